/*
 * Static helpers that work on native containers through raw 32-bit memory layouts, with every
 * pointer read and written as a 4-byte int. The pointer vectors for callback handles and node maps
 * are three words: first, last and end at offsets 0, 4 and 8. Enum entry records are 72 bytes each
 * and hold a string at offset 8. A string keeps an inline buffer or heap pointer at 0, its size at
 * 16 and its capacity at 20. Pointer ranges move with one memmove call, and enum entries go
 * through EnumEntryUninitializedCopy. Freeing goes through the native delete export, and the
 * stream helpers reload a string buffer at a fixed offset from a string's data and size.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using i64 = global::System.Int64;

#pragma warning disable 0169, 0219, 1591

unsafe internal partial class Module1
{
    /// <summary>
    /// Binds to the native library's deallocation export under its given entry name, using cdecl.
    /// It is the single-pointer form used to free heap string buffers, vector storage and whole
    /// entry records in this class.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "??3@YAXPAX@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* ptr);

    /// <summary>
    /// C runtime memmove exported by the same library. The count is in bytes, overlapping source
    /// and destination are allowed, and the return value is dest, which the range helpers add the
    /// byte count to.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "memmove")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* dest, void* src, uint count);

    /// <summary>
    /// Uses thiscall, so self is passed as the native this pointer. NodeMapVectorDestruct and
    /// NodeMapVectorTidy call it before freeing the storage block.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "?_Orphan_all@_Container_base0@std@@QAEXXZ")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ContainerBaseOrphanAll(global::std._Container_base0* self);

    /// <summary>
    /// Thiscall binding that takes the stream root as this. StringStreamDestruct calls it after
    /// StringStreamTidyBuffer.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "?clear@_Root_node@std@@QAEXXZ")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void BasicIosDestruct(global::std.BasicIos* self);

    /// <summary>
    /// Moves a range of 4-byte handle pointers into raw storage at _Ptr and returns the slot just
    /// past the last one written. self is not read.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackVectorUninitializedMove(global::std.CallbackVector* self, global::CFeatureControl.IFeatureCallbackHandle** _First, global::CFeatureControl.IFeatureCallbackHandle** _Last, global::CFeatureControl.IFeatureCallbackHandle** _Ptr)
    {
        uint _Count;
        // Computes the byte distance rounded down to whole 4-byte elements. For example,
        // first=0x1000 and last=0x100C give 12>>2=3 elements, times 4 is 12 bytes.
        _Count = (uint)((int)((((long)_Last - (long)_First) >> 2) * 4));
        // Relies on memmove returning its destination: 0x2000 plus 12 gives 0x200C, the new end of
        // the moved range.
        return (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)Module1.memmove(_Ptr, _First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Enum entries are not moved bytewise. They go through the nonscalar copy path, which builds
    /// each 72-byte record. The allocator used lives 12 bytes into the vector object.
    /// </summary>
    internal static global::FEATURE_ENUM_ENTRY_INFORMATION* EnumEntryVectorUninitializedMove(global::std.EnumEntryVector* self, global::FEATURE_ENUM_ENTRY_INFORMATION* _First, global::FEATURE_ENUM_ENTRY_INFORMATION* _Last, global::FEATURE_ENUM_ENTRY_INFORMATION* _Ptr)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return Module1.EnumEntryUninitializedCopy(_First, _Last, _Ptr, (global::std.EnumEntryAllocator*)((IntPtr)self + 12), 0, tag);
    }

    /// <summary>
    /// Picks the nonscalar overload by passing a default tag, so each entry's string is released.
    /// </summary>
    internal static void EnumEntryDestroyRange(global::FEATURE_ENUM_ENTRY_INFORMATION* _First, global::FEATURE_ENUM_ENTRY_INFORMATION* _Last, global::std.EnumEntryAllocator* _Al)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        Module1.EnumEntryDestroyRange(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Returns the capacity word at offset 20. A value of 16 or more means the string's characters
    /// live in a heap block whose pointer is at offset 0.
    /// </summary>
    internal static uint StringCapacity(global::std.String* self)
    {
        return (uint)(*(int*)((IntPtr)self + 20));
    }

    /// <summary>
    /// Copies one 4-byte handle value into the slot at _Ptr, but only when _Ptr is non-null. The
    /// constructed flag is set after the copy, so the finally block calls the two-argument delete
    /// only if the copy threw.
    /// </summary>
    internal static void CallbackAllocatorConstructElement(global::std.CallbackAllocator* self, global::CFeatureControl.IFeatureCallbackHandle** _Ptr, global::CFeatureControl.IFeatureCallbackHandle** _Val)
    {
        global::CFeatureControl.IFeatureCallbackHandle** target;
        void* memory = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, memory);
            }
        }
    }

    internal static void EnumEntryAllocatorConstructElement(global::std.EnumEntryAllocator* self, global::FEATURE_ENUM_ENTRY_INFORMATION* _Ptr, global::FEATURE_ENUM_ENTRY_INFORMATION* _Val)
    {
        Module1.EnumEntryConstructInPlace(_Ptr, _Val);
    }

    /// <summary>
    /// Linear search for the first slot whose 4-byte value equals *_Val. Returns that slot, or
    /// _Last if none matches; an empty range returns _First, which equals _Last.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleFind(global::CFeatureControl.IFeatureCallbackHandle** _First, global::CFeatureControl.IFeatureCallbackHandle** _Last, global::CFeatureControl.CFeatureCallbackHandle** _Val)
    {
        if (_First != _Last)
        {
            uint _Value;
            // Reads the wanted value once before the loop instead of on every comparison.
            _Value = (uint)(*(int*)_Val);
            while (*(int*)_First != (int)_Value)
            {
                // Steps by 4 bytes, one handle pointer. The loop stops either on a match or on
                // reaching _Last.
                _First = (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_First + 4);
                if (_First == _Last)
                {
                    break;
                }
            }
        }
        return _First;
    }

    /// <summary>
    /// Stores _Right as the iterator's only word and returns the same iterator.
    /// </summary>
    internal static global::std.CallbackIterator* CallbackIteratorRecheck(global::std.CallbackIterator* _Iter, global::CFeatureControl.IFeatureCallbackHandle** _Right)
    {
        *(int*)_Iter = (int)_Right;
        return _Iter;
    }

    /// <summary>
    /// Compacts the range in place, keeping every value not equal to *_Val, and returns the new
    /// logical end. The slot at _First is never tested. It is treated as already removed and is
    /// overwritten by the first kept value, so _First has to point at an element inside a non-empty
    /// range.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleRemove(global::CFeatureControl.IFeatureCallbackHandle** _First, global::CFeatureControl.IFeatureCallbackHandle** _Last, global::CFeatureControl.CFeatureCallbackHandle** _Val)
    {
        global::CFeatureControl.IFeatureCallbackHandle** _Result;
        _Result = _First;
        // Starting one past _First is what drops the first slot. Example: [A,B,A,C] with *_Val=A
        // writes B to slot 0, skips the second A, writes C to slot 1 and returns slot 2.
        _First = (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_First + 4);
        if (_First != _Last)
        {
            do
            {
                uint _Value;
                _Value = (uint)(*(int*)_First);
                // *_Val is re-read on every pass rather than cached as in CallbackHandleFind.
                if ((int)_Value != *(int*)_Val)
                {
                    *(int*)_Result = (int)_Value;
                    _Result = (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_Result + 4);
                }
                // Always advances the read position, while _Result moves only when a value is
                // kept. The gap between them is the number of removed values so far.
                _First = (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_First + 4);
            } while (_First != _Last);
        }
        return _Result;
    }

    /// <summary>
    /// Same compaction as CallbackHandleRemove, but the value to remove is given as an interface handle.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleRemove(global::CFeatureControl.IFeatureCallbackHandle** _First, global::CFeatureControl.IFeatureCallbackHandle** _Last, global::CFeatureControl.IFeatureCallbackHandle** _Val)
    {
        global::CFeatureControl.IFeatureCallbackHandle** _Result;
        _Result = _First;
        // As in the other overload, the value at the starting slot is skipped without comparison.
        _First = (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_First + 4);
        if (_First != _Last)
        {
            do
            {
                uint _Value;
                _Value = (uint)(*(int*)_First);
                if ((int)_Value != *(int*)_Val)
                {
                    *(int*)_Result = (int)_Value;
                    _Result = (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_Result + 4);
                }
                _First = (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_First + 4);
            } while (_First != _Last);
        }
        return _Result;
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleForwardArgument(global::CFeatureControl.IFeatureCallbackHandle** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded single-slot copy as CallbackAllocatorConstructElement, except the delete on
    /// failure receives _Ptr directly instead of a saved copy.
    /// </summary>
    internal static void CallbackAllocatorConstructElementForwarded(global::std.CallbackAllocator* self, global::CFeatureControl.IFeatureCallbackHandle** _Ptr, global::CFeatureControl.IFeatureCallbackHandle** _Val)
    {
        global::CFeatureControl.IFeatureCallbackHandle** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, _Ptr);
            }
        }
    }

    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleMove(global::CFeatureControl.IFeatureCallbackHandle** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Bytewise copy of whole handle pointers to _Dest. The scalar tag only selects this overload
    /// and is not read.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CopyCallbackHandles(global::CFeatureControl.IFeatureCallbackHandle** _First, global::CFeatureControl.IFeatureCallbackHandle** _Last, global::CFeatureControl.IFeatureCallbackHandle** _Dest, global::std._Scalar_ptr_iterator_tag tag)
    {
        uint _Count;
        // For example, 5 handles span 20 bytes, so 20 bytes are moved and _Dest+20 is returned.
        _Count = (uint)((int)((((long)_Last - (long)_First) >> 2) * 4));
        Module1.memmove(_Dest, _First, _Count);
        return (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_Dest + (int)_Count);
    }

    internal static global::FEATURE_ENUM_ENTRY_INFORMATION* EnumEntryForwardArgument(global::FEATURE_ENUM_ENTRY_INFORMATION* _Arg)
    {
        return _Arg;
    }

    internal static global::FEATURE_ENUM_ENTRY_INFORMATION* EnumEntryMove(global::FEATURE_ENUM_ENTRY_INFORMATION* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same byte-count rule and result as CallbackVectorUninitializedMove; the allocator argument
    /// is not read.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleUninitializedMove(global::CFeatureControl.IFeatureCallbackHandle** _First, global::CFeatureControl.IFeatureCallbackHandle** _Last, global::CFeatureControl.IFeatureCallbackHandle** _Dest, global::std.CallbackAllocator* _Al)
    {
        uint _Count;
        _Count = (uint)((int)((((long)_Last - (long)_First) >> 2) * 4));
        return (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)Module1.memmove(_Dest, _First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Unlike the handle ranges, entries are copied one by one through EnumEntryUninitializedCopy
    /// with the caller's allocator. A default nonscalar tag selects that path.
    /// </summary>
    internal static global::FEATURE_ENUM_ENTRY_INFORMATION* EnumEntryUninitializedMove(global::FEATURE_ENUM_ENTRY_INFORMATION* _First, global::FEATURE_ENUM_ENTRY_INFORMATION* _Last, global::FEATURE_ENUM_ENTRY_INFORMATION* _Dest, global::std.EnumEntryAllocator* _Al)
    {
        global::std._Nonscalar_ptr_iterator_tag tag = default(global::std._Nonscalar_ptr_iterator_tag);
        return Module1.EnumEntryUninitializedCopy(_First, _Last, _Dest, _Al, 0, tag);
    }

    /// <summary>
    /// Always yields the nonscalar tag, which sends enum entry ranges to per-element copy and
    /// destroy instead of memmove.
    /// </summary>
    internal static global::std._Nonscalar_ptr_iterator_tag EnumEntryPtrIteratorCategory(global::FEATURE_ENUM_ENTRY_INFORMATION* first, global::FEATURE_ENUM_ENTRY_INFORMATION* last)
    {
        return default(global::std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Releases the string inside each 72-byte entry from _First up to _Last. The records
    /// themselves are not freed. An empty range does nothing.
    /// </summary>
    internal static void EnumEntryDestroyRange(global::FEATURE_ENUM_ENTRY_INFORMATION* _First, global::FEATURE_ENUM_ENTRY_INFORMATION* _Last, global::std.EnumEntryAllocator* _Al, global::std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                global::std.String* _Pval;
                // Each entry's string sits 8 bytes into the record.
                _Pval = (global::std.String*)((IntPtr)_First + 8);
                // A capacity of 16 or more means the characters are on the heap, so that block is
                // freed. Smaller capacities use the inline buffer and need no free.
                if (16 <= (uint)(*(int*)((IntPtr)_Pval + 20)))
                {
                    // Frees the heap buffer whose pointer is stored in the first 4 bytes of the
                    // string.
                    Module1.delete((void*)*(int*)_Pval);
                }
                *(int*)((IntPtr)_Pval + 20) = 15;
                *(int*)((IntPtr)_Pval + 16) = 0;
                *(sbyte*)_Pval = 0;
                // Moves to the next record. Three entries span 216 bytes, so _Last has to be an
                // exact multiple of 72 bytes from _First for the loop to stop.
                _First = (global::FEATURE_ENUM_ENTRY_INFORMATION*)((IntPtr)_First + 72);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Guarded copy of one handle value into _Ptr, with the same delete-on-throw cleanup as the
    /// allocator's element construction.
    /// </summary>
    internal static void CallbackHandleConstructInPlace(global::CFeatureControl.IFeatureCallbackHandle** _Ptr, global::CFeatureControl.IFeatureCallbackHandle** _Val)
    {
        global::CFeatureControl.IFeatureCallbackHandle** target;
        void* memory = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, memory);
            }
        }
    }

    /// <summary>
    /// Overwrites the iterator's pointer word with _Right and returns the iterator for chaining.
    /// </summary>
    internal static global::std.CallbackIterator* CallbackIteratorSet(global::std.CallbackIterator* _Pnext, global::CFeatureControl.IFeatureCallbackHandle** _Right)
    {
        *(int*)_Pnext = (int)_Right;
        return _Pnext;
    }

    /// <summary>
    /// Reads the raw element pointer held in the iterator's first word.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackIteratorGetPointer(global::std.CallbackIterator* self)
    {
        return (global::CFeatureControl.IFeatureCallbackHandle**)*(int*)self;
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleUnwrap(global::CFeatureControl.IFeatureCallbackHandle** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same linear search as the other overload, with the wanted value given as an interface
    /// handle. Returns the first match or _Last.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleFind(global::CFeatureControl.IFeatureCallbackHandle** _First, global::CFeatureControl.IFeatureCallbackHandle** _Last, global::CFeatureControl.IFeatureCallbackHandle** _Val)
    {
        if (_First != _Last)
        {
            uint _Value;
            _Value = (uint)(*(int*)_Val);
            while (*(int*)_First != (int)_Value)
            {
                _First = (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)_First + 4);
                if (_First == _Last)
                {
                    break;
                }
            }
        }
        return _First;
    }

    /// <summary>
    /// Returns null whatever value is passed.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleNullPointer(global::CFeatureControl.IFeatureCallbackHandle** value)
    {
        return null;
    }

    /// <summary>
    /// Bytewise copy of the handle range to _Dest, returning one past the copied end. The
    /// allocator, valueType and tag arguments are not read.
    /// </summary>
    internal static global::CFeatureControl.IFeatureCallbackHandle** CallbackHandleUncheckedCopy(global::CFeatureControl.IFeatureCallbackHandle** _First, global::CFeatureControl.IFeatureCallbackHandle** _Last, global::CFeatureControl.IFeatureCallbackHandle** _Dest, global::std.CallbackAllocator* _Al, global::CFeatureControl.IFeatureCallbackHandle** valueType, global::std._Scalar_ptr_iterator_tag tag)
    {
        uint _Count;
        _Count = (uint)((int)((((long)_Last - (long)_First) >> 2) * 4));
        return (global::CFeatureControl.IFeatureCallbackHandle**)((IntPtr)Module1.memmove(_Dest, _First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Returns null whatever value is passed.
    /// </summary>
    internal static global::FEATURE_ENUM_ENTRY_INFORMATION* EnumEntryNullPointer(global::FEATURE_ENUM_ENTRY_INFORMATION* value)
    {
        return null;
    }

    /// <summary>
    /// Resets a single entry's string at offset 8 to the empty inline state. EnumEntryAllocatorDestroy and EnumEntryDestroy do the
    /// same.
    /// </summary>
    internal static void EnumEntryDestroyValue(global::std.EnumEntryAllocator* _Alval, global::FEATURE_ENUM_ENTRY_INFORMATION* _Pdest)
    {
        global::std.String* _Pval;
        _Pval = (global::std.String*)((IntPtr)_Pdest + 8);
        // Only a capacity of 16 or more has a heap block to free.
        if (16 <= (uint)(*(int*)((IntPtr)_Pval + 20)))
        {
            Module1.delete((void*)*(int*)_Pval);
        }
        *(int*)((IntPtr)_Pval + 20) = 15;
        *(int*)((IntPtr)_Pval + 16) = 0;
        *(sbyte*)_Pval = 0;
    }

    /// <summary>
    /// Resets one entry's string in place and leaves the record's memory allocated.
    /// </summary>
    internal static void EnumEntryAllocatorDestroy(global::std.EnumEntryAllocator* self, global::FEATURE_ENUM_ENTRY_INFORMATION* _Ptr)
    {
        global::std.String* _Pval;
        _Pval = (global::std.String*)((IntPtr)_Ptr + 8);
        if (16 <= (uint)(*(int*)((IntPtr)_Pval + 20)))
        {
            Module1.delete((void*)*(int*)_Pval);
        }
        *(int*)((IntPtr)_Pval + 20) = 15;
        *(int*)((IntPtr)_Pval + 16) = 0;
        *(sbyte*)_Pval = 0;
    }

    /// <summary>
    /// Forwards to EnumEntryCopyConstruct, so a move builds the destination the same way a copy
    /// does.
    /// </summary>
    internal static void EnumEntryConsValueMoved(global::std.EnumEntryAllocator* _Alval, global::FEATURE_ENUM_ENTRY_INFORMATION* _Pdest, global::FEATURE_ENUM_ENTRY_INFORMATION* _Src)
    {
        Module1.EnumEntryCopyConstruct(_Alval, _Pdest, _Src);
    }

    /// <summary>
    /// Resets the string at offset 8 of one entry; the record itself stays allocated.
    /// </summary>
    internal static void EnumEntryDestroy(global::FEATURE_ENUM_ENTRY_INFORMATION* _Ptr)
    {
        global::std.String* _Pval;
        _Pval = (global::std.String*)((IntPtr)_Ptr + 8);
        if (16 <= (uint)(*(int*)((IntPtr)_Pval + 20)))
        {
            Module1.delete((void*)*(int*)_Pval);
        }
        *(int*)((IntPtr)_Pval + 20) = 15;
        *(int*)((IntPtr)_Pval + 16) = 0;
        *(sbyte*)_Pval = 0;
    }

    /// <summary>
    /// Resets the entry's string like EnumEntryDestroy, then frees the record itself only when bit
    /// 0 of flags is set. The same pointer is returned either way.
    /// </summary>
    internal static void* EnumEntryScalarDelete(global::FEATURE_ENUM_ENTRY_INFORMATION* self, uint flags)
    {
        global::std.String* _Pval;
        _Pval = (global::std.String*)((IntPtr)self + 8);
        if (16 <= (uint)(*(int*)((IntPtr)_Pval + 20)))
        {
            Module1.delete((void*)*(int*)_Pval);
        }
        *(int*)((IntPtr)_Pval + 20) = 15;
        *(int*)((IntPtr)_Pval + 16) = 0;
        *(sbyte*)_Pval = 0;
        // Example: flags=1 frees self after the string reset, while flags=0 or 2 only resets the
        // string.
        if ((flags & 1u) != 0)
        {
            Module1.delete(self);
        }
        return self;
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static global::FEATURE_ENUM_ENTRY_INFORMATION* EnumEntryAddressOf(global::FEATURE_ENUM_ENTRY_INFORMATION* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Keeps only the low byte of the int as a signed char.
    /// </summary>
    internal static sbyte CharTraitsToCharType(int* _Meta)
    {
        return (sbyte)(*_Meta);
    }

    /// <summary>
    /// Going through byte zero-extends the char, so a stored 0xFF gives 255 rather than -1.
    /// </summary>
    internal static int CharTraitsToIntType(sbyte* _Ch)
    {
        return (byte)(*_Ch);
    }

    /// <summary>
    /// Clears the tree rooted at offset 96. StringStreamTidyBuffer runs before the root node itself is cleared.
    /// </summary>
    internal static void StringStreamDestruct(global::std.StringStream* self)
    {
        global::std.StringStream* _Myroot;
        // The root sits 96 bytes into the stream object. All later calls work on that address, not
        // on self.
        _Myroot = (global::std.StringStream*)((IntPtr)self + 96);
        // The buffer is tidied before the root is cleared.
        Module1.StringStreamTidyBuffer(_Myroot);
        Module1.BasicIosDestruct((global::std.BasicIos*)_Myroot);
    }

    /// <summary>
    /// Finds the length of the null-terminated _Ptr by scanning to its terminator, then forwards to
    /// the overload of StringFindFirstOf that takes an explicit length. An empty string gives length 0.
    /// </summary>
    internal static uint StringFindFirstOf(global::std.String* self, sbyte* _Ptr, uint _Off)
    {
        // Starts the scan at the first character. An empty string leaves _End equal to _Ptr.
        sbyte* _End = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                _End = (sbyte*)((IntPtr)_End + 1);
            } while (*_End != 0);
        }
        // For "abc" the scan stops on the terminator 3 bytes in, giving a length of 3.
        int _Length = (int)(_End - _Ptr);
        return Module1.StringFindFirstOf(self, _Ptr, _Off, (uint)_Length);
    }

    /// <summary>
    /// Measures the null-terminated _Ptr the same way as StringFindFirstOf, then forwards to the
    /// four-argument StringFindLastOf.
    /// </summary>
    internal static uint StringFindLastOf(global::std.String* self, sbyte* _Ptr, uint _Off)
    {
        sbyte* _End = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                _End = (sbyte*)((IntPtr)_End + 1);
            } while (*_End != 0);
        }
        int _Length = (int)(_End - _Ptr);
        return Module1.StringFindLastOf(self, _Ptr, _Off, (uint)_Length);
    }

    /// <summary>
    /// Replaces the stream's contents with a copy of _Newstr. It clears the buffer found at offset
    /// 24, then reloads it from the string's data and size.
    /// </summary>
    internal static void StringStreamSetString(global::std.StringStream* self, global::std.String* _Newstr)
    {
        global::std.StringBuffer* _Stringbuf;
        uint _Size;
        sbyte* _Ptr;
        _Stringbuf = (global::std.StringBuffer*)((IntPtr)self + 24);
        Module1.StringBufferClear(_Stringbuf);
        // The size at offset 16 is the character count, without any terminator.
        _Size = (uint)(*(int*)((IntPtr)_Newstr + 16));
        // Same capacity test as elsewhere: 16 or more means the data pointer is stored at offset
        // 0, otherwise the characters are inline at offset 0.
        if (16 <= (uint)(*(int*)((IntPtr)_Newstr + 20)))
        {
            _Ptr = (sbyte*)*(int*)_Newstr;
        }
        else
        {
            _Ptr = (sbyte*)_Newstr;
        }
        // Passes back the buffer's own word at offset 64 as the last argument, so reinitialising
        // keeps that setting.
        Module1.StringBufferInit(_Stringbuf, _Ptr, _Size, *(int*)((IntPtr)_Stringbuf + 64));
    }

    /// <summary>
    /// Sets first, last and end to zero, giving an empty vector with no storage.
    /// </summary>
    internal static global::std.NodeMapVector* NodeMapVectorConstruct(global::std.NodeMapVector* self)
    {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Frees the storage block only when first is non-null, then zeroes all three words so later
    /// size and capacity reads give 0.
    /// </summary>
    internal static void NodeMapVectorDestruct(global::std.NodeMapVector* self)
    {
        if (*(int*)self != 0)
        {
            // Orphaning runs while the storage is still allocated, before delete.
            Module1.ContainerBaseOrphanAll((global::std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
    }

    /// <summary>
    /// Writes the vector's first pointer into the caller-supplied iterator and returns it.
    /// </summary>
    internal static global::std.NodeMapIterator* NodeMapVectorBegin(global::std.NodeMapVector* self, global::std.NodeMapIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Writes the vector's last pointer, one past the final element, into the result iterator.
    /// </summary>
    internal static global::std.NodeMapIterator* NodeMapVectorEnd(global::std.NodeMapVector* self, global::std.NodeMapIterator* result)
    {
        *(int*)result = *(int*)((IntPtr)self + 4);
        return result;
    }

    /// <summary>
    /// Appends *_Val to the node map vector laid out as {first, last, end} at offsets 0, 4 and 8.
    /// If _Val points into the vector's own storage, its index is saved before any growth, because
    /// NodeMapVectorReserve can reallocate and leave _Val pointing at freed memory.
    /// </summary>
    internal static void NodeMapVectorPushBack(global::std.NodeMapVector* self, global::GenApi_3_0.INodeMap** _Val)
    {
        void* _Tmp;
        global::GenApi_3_0.INodeMap** _Tmp0;
        uint _Cap;
        // Despite its name, _Cap holds the last pointer at offset 4, one past the final element,
        // not the capacity.
        _Cap = (uint)(*(int*)((IntPtr)self + 4));
        // True when _Val lies inside [first, last), meaning the value being appended is itself an
        // element of this vector.
        if (((uint)_Val < _Cap) && ((uint)(*(int*)self) <= (uint)_Val))
        {
            int _Idx;
            // Saves the element's index from its byte offset. For example, first=0x2000 and
            // _Val=0x2008 give index 2.
            _Idx = ((int)_Val - *(int*)self) >> 2;
            // The vector is full when last equals end at offset 8, so room for one more element
            // has to be reserved first.
            if (_Cap == *(int*)((IntPtr)self + 8))
            {
                Module1.NodeMapVectorReserve(self, 1u);
            }
            global::GenApi_3_0.INodeMap** _Source;
            // Rebuilds the source address from the saved index and the current first. If reserve
            // moved the block to 0x3000, index 2 gives 0x3008.
            _Source = (global::GenApi_3_0.INodeMap**)(_Idx * 4 + *(int*)self);
            // The new element goes at the current last pointer, read again after any reserve.
            global::GenApi_3_0.INodeMap** _Dest = (global::GenApi_3_0.INodeMap**)*(int*)((IntPtr)self + 4);
            _Tmp0 = _Dest;
            bool constructed = false;
            try
            {
                if (_Dest != null)
                {
                    *(int*)_Dest = *(int*)_Source;
                }
                // The slot counts as built only once the copy finishes. The last pointer is
                // advanced by 4 after this try block.
                constructed = true;
            }
            finally
            {
                // Cleanup runs only when the copy threw before the flag was set.
                if (!constructed)
                {
                    Module1.delete(_Tmp0, _Dest);
                }
            }
            *(int*)((IntPtr)self + 4) = *(int*)((IntPtr)self + 4) + 4;
        }
        else
        {
            // Here _Val is outside the vector, so it stays valid across a reallocation and is read
            // directly.
            if (_Cap == *(int*)((IntPtr)self + 8))
            {
                Module1.NodeMapVectorReserve(self, 1u);
            }
            global::GenApi_3_0.INodeMap** _Target;
            // Reads last again after the possible reserve, since growth can move the storage.
            _Tmp = (void*)*(int*)((IntPtr)self + 4);
            _Target = (global::GenApi_3_0.INodeMap**)_Tmp;
            bool constructed = false;
            try
            {
                if (_Tmp != null)
                {
                    *(int*)_Tmp = *(int*)_Val;
                }
                constructed = true;
            }
            finally
            {
                // Same failure-only cleanup as the in-vector branch. Last is advanced by one slot
                // once construction succeeds.
                if (!constructed)
                {
                    Module1.delete(_Target, _Tmp);
                }
            }
            *(int*)((IntPtr)self + 4) = *(int*)((IntPtr)self + 4) + 4;
        }
    }

    /// <summary>
    /// Returns the first word of the vector as a String pointer, without checking that the vector
    /// holds any element.
    /// </summary>
    internal static global::std.String* StringVectorFront(global::std.StringVector* self)
    {
        return (global::std.String*)*(int*)self;
    }

    /// <summary>
    /// Clears the iterator's pointer to zero.
    /// </summary>
    internal static global::std.NodeMapIterator* NodeMapIteratorConstruct(global::std.NodeMapIterator* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns the element address stored in the iterator.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapIteratorDereference(global::std.NodeMapIterator* self)
    {
        return (global::GenApi_3_0.INodeMap**)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NodeMapConstIteratorNotEquals(global::std.NodeMapConstIterator* self, global::std.NodeMapConstIterator* _Right)
    {
        // Compares the two stored pointers and negates the result. Unequal pointers give true.
        return (((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Sets the single pointer word to zero and returns self.
    /// </summary>
    internal static global::std.sr* StringVectorConstIteratorConstruct(global::std.sr* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Sets the single pointer word to zero and returns self.
    /// </summary>
    internal static global::std.uy* StringVectorIteratorConstruct(global::std.uy* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static i64 StreamPosToOffset(global::std.StreamPos* self)
    {
        // Adds the 64-bit value at offset 0 to the low 32 bits of the value at offset 8, taken as
        // signed. For example, 100 and 5 give 105, and a stored -1 at offset 8 subtracts one.
        return (int)(*(i64*)((IntPtr)self + 8)) + *(i64*)self;
    }

    internal static global::std.String* StringAppendChar(global::std.String* self, sbyte _Ch)
    {
        // Appends exactly one copy of _Ch.
        return Module1.StringAppend(self, 1u, _Ch);
    }

    /// <summary>
    /// Same as StringStreamSetString, acting on the stream buffer directly.
    /// </summary>
    internal static void StringBufferSetString(global::std.StringBuffer* self, global::std.String* _Newstr)
    {
        // The buffer is cleared before its old contents are replaced, and the reload keeps the
        // buffer's own word at offset 64.
        uint _Size;
        sbyte* _Ptr;
        Module1.StringBufferClear(self);
        _Size = (uint)(*(int*)((IntPtr)_Newstr + 16));
        if (16 <= (uint)(*(int*)((IntPtr)_Newstr + 20)))
        {
            _Ptr = (sbyte*)*(int*)_Newstr;
        }
        else
        {
            _Ptr = (sbyte*)_Newstr;
        }
        Module1.StringBufferInit(self, _Ptr, _Size, *(int*)((IntPtr)self + 64));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NodeMapVectorInside(global::std.NodeMapVector* self, global::GenApi_3_0.INodeMap** _Ptr)
    {
        // True only when first <= _Ptr < last. Unsigned comparison means a pointer one past the
        // last element counts as outside.
        int _Inside;
        if (((uint)_Ptr < (uint)(*(int*)((IntPtr)self + 4))) && ((uint)(*(int*)self) <= (uint)_Ptr))
        {
            _Inside = 1;
        }
        else
        {
            _Inside = 0;
        }
        return (byte)_Inside != 0;
    }

    /// <summary>
    /// Same release as NodeMapVectorDestruct: free the storage if present, then zero first, last
    /// and end, leaving an empty, reusable vector.
    /// </summary>
    internal static void NodeMapVectorTidy(global::std.NodeMapVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.ContainerBaseOrphanAll((global::std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
    }

    /// <summary>
    /// Has no body, so no iterator ranges are updated here.
    /// </summary>
    internal static void NodeMapVectorOrphanRange(global::std.NodeMapVector* self, global::GenApi_3_0.INodeMap** first, global::GenApi_3_0.INodeMap** last)
    {
    }

    /// <summary>
    /// Starts with all three words zero. The allocator argument is not read.
    /// </summary>
    internal static global::std.NodeMapVectorVal* NodeMapVectorValConstruct(global::std.NodeMapVectorVal* self, global::std.NodeMapAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Has no body; no storage is released here.
    /// </summary>
    internal static void NodeMapVectorValDestruct(global::std.NodeMapVectorVal* self)
    {
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static global::std.NodeMapAllocator* NodeMapAllocatorConstruct(global::std.NodeMapAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Returns self unchanged and ignores other.
    /// </summary>
    [SpecialName]
    internal static global::std.NodeMapAllocator* NodeMapAllocatorConstruct(global::std.NodeMapAllocator* self, global::std.NodeMapAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Stores _Parg as the iterator position. The container argument is not recorded.
    /// </summary>
    internal static global::std.NodeMapIterator* NodeMapIteratorConstruct(global::std.NodeMapIterator* self, global::GenApi_3_0.INodeMap** _Parg, global::std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Moves forward one 4-byte element in place and returns the same iterator.
    /// </summary>
    internal static global::std.NodeMapIterator* NodeMapIteratorIncrement(global::std.NodeMapIterator* self)
    {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    /// <summary>
    /// Clears the iterator's pointer to zero.
    /// </summary>
    internal static global::std.NodeMapConstIterator* NodeMapConstIteratorConstruct(global::std.NodeMapConstIterator* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns the element address the iterator holds.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapConstIteratorDereference(global::std.NodeMapConstIterator* self)
    {
        return (global::GenApi_3_0.INodeMap**)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NodeMapConstIteratorEquals(global::std.NodeMapConstIterator* self, global::std.NodeMapConstIterator* _Right)
    {
        // Equal only when both iterators hold the same address.
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Elements here are 28 bytes, so _Off=3 moves 84 bytes forward. A negative _Off moves
    /// backward.
    /// </summary>
    internal static global::std.uy* StringVectorIteratorAddAssign(global::std.uy* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 28;
        return self;
    }

    internal static uint NodeMapVectorCapacity(global::std.NodeMapVector* self)
    {
        // Allocated slots are (end - first) / 4. A 32-byte block gives 8.
        return (uint)(*(int*)((IntPtr)self + 8) - *(int*)self >> 2);
    }

    internal static uint NodeMapVectorSize(global::std.NodeMapVector* self)
    {
        // Live elements are (last - first) / 4. An empty vector gives 0.
        return (uint)(*(int*)((IntPtr)self + 4) - *(int*)self >> 2);
    }

    internal static uint NodeMapVectorMaxSize(global::std.NodeMapVector* self)
    {
        // 1073741823 is 2^30 - 1, the largest count whose size at 4 bytes each still fits in 32
        // bits.
        return 1073741823u;
    }

    /// <summary>
    /// Has no body, so destroying INodeMap pointer slots does nothing.
    /// </summary>
    internal static void NodeMapVectorDestroyRange(global::std.NodeMapVector* self, global::GenApi_3_0.INodeMap** _First, global::GenApi_3_0.INodeMap** _Last)
    {
    }

    /// <summary>
    /// Picks a new capacity for holding at least _Count elements: one and a half times the current
    /// capacity, or _Count if that is larger.
    /// </summary>
    internal static uint NodeMapVectorGrowTo(global::std.NodeMapVector* self, uint _Count)
    {
        uint _Grown;
        uint _Half;
        uint _Capacity;
        _Capacity = (uint)(*(int*)((IntPtr)self + 8) - *(int*)self >> 2);
        _Half = _Capacity >> 1;
        // If adding half would pass the maximum count, _Grown becomes 0, and the later comparison
        // then makes _Count the result.
        if (1073741823u - _Half < _Capacity)
        {
            _Grown = 0;
        }
        else
        {
            // For example, capacity 10 gives half 5 and a grown size of 15. Capacity 0 gives 0,
            // and _Count wins.
            _Grown = _Half + _Capacity;
        }
        uint _Newsize;
        _Newsize = _Grown;
        // Example: a grown size of 15 with _Count 16 returns 16. With _Count 12 it returns 15.
        if (_Newsize < _Count)
        {
            _Newsize = _Count;
        }
        return _Newsize;
    }

    /// <summary>
    /// Frees the block through the single-pointer delete. count is not read.
    /// </summary>
    internal static void NodeMapAllocatorDeallocate(global::std.NodeMapAllocator* self, global::GenApi_3_0.INodeMap** _Ptr, uint count)
    {
        Module1.delete(_Ptr);
    }

    /// <summary>
    /// Stores _Parg as the position and does not record the container.
    /// </summary>
    internal static global::std.NodeMapConstIterator* NodeMapConstIteratorConstruct(global::std.NodeMapConstIterator* self, global::GenApi_3_0.INodeMap** _Parg, global::std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Moves forward one 4-byte element in place.
    /// </summary>
    internal static global::std.NodeMapConstIterator* NodeMapConstIteratorIncrement(global::std.NodeMapConstIterator* self)
    {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    /// <summary>
    /// Has no body, so it performs no check.
    /// </summary>
    internal static void NodeMapConstIteratorCompat(global::std.NodeMapConstIterator* self, global::std.NodeMapConstIterator* other)
    {
    }

    /// <summary>
    /// Moves forward by _Off elements of 28 bytes each, like StringVectorIteratorAddAssign.
    /// </summary>
    internal static global::std.sr* StringVectorConstIteratorAddAssign(global::std.sr* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 28;
        return self;
    }

    /// <summary>
    /// Forwards the element count to AllocateNodeMaps, passing 0 as the second argument.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapAllocatorAllocate(global::std.NodeMapAllocator* self, uint _Count)
    {
        return Module1.AllocateNodeMaps(_Count, 0);
    }

    /// <summary>
    /// Same 2^30 - 1 limit as NodeMapVectorMaxSize.
    /// </summary>
    internal static uint NodeMapAllocatorMaxSize(global::std.NodeMapAllocator* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// True when the two strings differ. It compares all of _Left's characters with all of
    /// _Right's, and any nonzero result from StringCompareCore counts as different.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringNotEquals(global::std.String* _Left, global::std.String* _Right)
    {
        sbyte* _Rptr;
        uint _Rsize;
        _Rsize = (uint)(*(int*)((IntPtr)_Right + 16));
        // Chooses _Right's heap pointer or inline buffer by its capacity, as in the other string
        // helpers.
        if (16 <= (uint)(*(int*)((IntPtr)_Right + 20)))
        {
            _Rptr = (sbyte*)*(int*)_Right;
        }
        else
        {
            _Rptr = (sbyte*)_Right;
        }
        return Module1.StringCompareCore(_Left, 0u, (uint)(*(int*)((IntPtr)_Left + 16)), _Rptr, _Rsize) != 0;
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapForward(global::GenApi_3_0.INodeMap** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Stores *_Src into the slot only when _Pdest is non-null. NodeMapConsValue, NodeMapConsValueMoved, NodeMapAllocatorConstructElement, NodeMapAllocatorConstructElementForwarded and NodeMapConstructInPlace all
    /// share this pattern.
    /// </summary>
    internal static void NodeMapConsValue(global::std.NodeMapAllocator* _Alval, global::GenApi_3_0.INodeMap** _Pdest, global::GenApi_3_0.INodeMap** _Src)
    {
        // The copy moves one 4-byte INodeMap pointer. The delete in finally runs only if that copy
        // threw.
        global::GenApi_3_0.INodeMap** target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, _Pdest);
            }
        }
    }

    /// <summary>
    /// Same guarded copy as NodeMapConsValue. Moving a raw pointer is a plain copy, and the source
    /// is left as it was.
    /// </summary>
    internal static void NodeMapConsValueMoved(global::std.NodeMapAllocator* _Alval, global::GenApi_3_0.INodeMap** _Pdest, global::GenApi_3_0.INodeMap** _Src)
    {
        global::GenApi_3_0.INodeMap** target;
        void* memory = _Pdest;
        target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, memory);
            }
        }
    }

    /// <summary>
    /// Moves whole INodeMap pointers with one memmove and returns _Ptr plus the bytes moved. self
    /// is not read.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapVectorUninitializedMove(global::std.NodeMapVector* self, global::GenApi_3_0.INodeMap** _First, global::GenApi_3_0.INodeMap** _Last, global::GenApi_3_0.INodeMap** _Ptr)
    {
        uint _Count;
        _Count = (uint)((int)((((long)_Last - (long)_First) >> 2) * 4));
        return (global::GenApi_3_0.INodeMap**)((IntPtr)Module1.memmove(_Ptr, _First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Has no body; pointer elements need no destruction.
    /// </summary>
    internal static void NodeMapDestroyRange(global::GenApi_3_0.INodeMap** _First, global::GenApi_3_0.INodeMap** _Last, global::std.NodeMapAllocator* _Al)
    {
    }

    /// <summary>
    /// Guarded copy of one INodeMap pointer into _Ptr, with delete-on-throw cleanup.
    /// </summary>
    internal static void NodeMapAllocatorConstructElement(global::std.NodeMapAllocator* self, global::GenApi_3_0.INodeMap** _Ptr, global::GenApi_3_0.INodeMap** _Val)
    {
        global::GenApi_3_0.INodeMap** target;
        void* memory = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, memory);
            }
        }
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static global::std.bw* Forward(global::std.bw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapForwardArgument(global::GenApi_3_0.INodeMap** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same as NodeMapAllocatorConstructElement, except the cleanup call receives _Ptr itself
    /// rather than a saved copy.
    /// </summary>
    internal static void NodeMapAllocatorConstructElementForwarded(global::std.NodeMapAllocator* self, global::GenApi_3_0.INodeMap** _Ptr, global::GenApi_3_0.INodeMap** _Val)
    {
        global::GenApi_3_0.INodeMap** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapMove(global::GenApi_3_0.INodeMap** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Byte-count memmove of the pointer range. The allocator argument is not read.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapUninitializedMove(global::GenApi_3_0.INodeMap** _First, global::GenApi_3_0.INodeMap** _Last, global::GenApi_3_0.INodeMap** _Dest, global::std.NodeMapAllocator* _Al)
    {
        uint _Count;
        _Count = (uint)((int)((((long)_Last - (long)_First) >> 2) * 4));
        return (global::GenApi_3_0.INodeMap**)((IntPtr)Module1.memmove(_Dest, _First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Always yields the scalar tag, which sends INodeMap pointer ranges to memmove-based copies.
    /// </summary>
    internal static global::std._Scalar_ptr_iterator_tag NodeMapPtrIteratorCategory(global::GenApi_3_0.INodeMap** first, global::GenApi_3_0.INodeMap** last)
    {
        return default(global::std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Has no body; the scalar overload has nothing to destroy.
    /// </summary>
    internal static void NodeMapDestroyRange(global::GenApi_3_0.INodeMap** _First, global::GenApi_3_0.INodeMap** _Last, global::std.NodeMapAllocator* _Al, global::std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Guarded copy of one INodeMap pointer into _Ptr, done only when _Ptr is non-null.
    /// </summary>
    internal static void NodeMapConstructInPlace(global::GenApi_3_0.INodeMap** _Ptr, global::GenApi_3_0.INodeMap** _Val)
    {
        global::GenApi_3_0.INodeMap** target;
        void* memory = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, memory);
            }
        }
    }

    /// <summary>
    /// Returns null whatever value is passed.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapNullPointer(global::GenApi_3_0.INodeMap** value)
    {
        return null;
    }

    /// <summary>
    /// Bytewise copy to _Dest, returning one past the end of the copied range. The allocator,
    /// valueType and tag arguments are not read.
    /// </summary>
    internal static global::GenApi_3_0.INodeMap** NodeMapUncheckedCopy(global::GenApi_3_0.INodeMap** _First, global::GenApi_3_0.INodeMap** _Last, global::GenApi_3_0.INodeMap** _Dest, global::std.NodeMapAllocator* _Al, global::GenApi_3_0.INodeMap** valueType, global::std._Scalar_ptr_iterator_tag tag)
    {
        uint _Count;
        _Count = (uint)((int)((((long)_Last - (long)_First) >> 2) * 4));
        return (global::GenApi_3_0.INodeMap**)((IntPtr)Module1.memmove(_Dest, _First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Stores the feature-control pointer as the object's first 4 bytes and returns self.
    /// </summary>
    internal static global::CGevDeviceFeature* GevDeviceFeatureConstruct(global::CGevDeviceFeature* self, global::IFeatureControl* objFeatureControl)
    {
        *(int*)self = (int)objFeatureControl;
        return self;
    }

    /// <summary>
    /// Copies offsets 8 to 39 as four 8-byte values, then the single bytes at 40 to 43. The first 8
    /// bytes of self keep their old contents.
    /// </summary>
    internal static global::GEV_IF_INFO* GevIfInfoAssign(global::GEV_IF_INFO* self, global::GEV_IF_INFO* source)
    {
        *(i64*)((IntPtr)self + 8) = *(i64*)((IntPtr)source + 8);
        *(i64*)((IntPtr)self + 16) = *(i64*)((IntPtr)source + 16);
        *(i64*)((IntPtr)self + 24) = *(i64*)((IntPtr)source + 24);
        *(i64*)((IntPtr)self + 32) = *(i64*)((IntPtr)source + 32);
        *(byte*)((IntPtr)self + 40) = *(byte*)((IntPtr)source + 40);
        *(byte*)((IntPtr)self + 41) = *(byte*)((IntPtr)source + 41);
        *(byte*)((IntPtr)self + 42) = *(byte*)((IntPtr)source + 42);
        *(byte*)((IntPtr)self + 43) = *(byte*)((IntPtr)source + 43);
        return self;
    }

    /// <summary>
    /// Returns self without copying anything from source.
    /// </summary>
    internal static global::SPECIAL_INFO* SpecialInfoAssign(global::SPECIAL_INFO* self, global::SPECIAL_INFO* source)
    {
        return self;
    }

    /// <summary>
    /// Same copy pattern as GevIfInfoAssign for the device record: offsets 8 to 39 as four 8-byte values, then
    /// four single bytes at 40 to 43. The first 8 bytes of the destination keep their old value.
    /// </summary>
    internal static global::GEV_DEV_INFO* GevDevInfoAssign(global::GEV_DEV_INFO* self, global::GEV_DEV_INFO* source)
    {
        *(i64*)((IntPtr)self + 8) = *(i64*)((IntPtr)source + 8);
        *(i64*)((IntPtr)self + 16) = *(i64*)((IntPtr)source + 16);
        *(i64*)((IntPtr)self + 24) = *(i64*)((IntPtr)source + 24);
        *(i64*)((IntPtr)self + 32) = *(i64*)((IntPtr)source + 32);
        *(byte*)((IntPtr)self + 40) = *(byte*)((IntPtr)source + 40);
        *(byte*)((IntPtr)self + 41) = *(byte*)((IntPtr)source + 41);
        *(byte*)((IntPtr)self + 42) = *(byte*)((IntPtr)source + 42);
        *(byte*)((IntPtr)self + 43) = *(byte*)((IntPtr)source + 43);
        return self;
    }

    /// <summary>
    /// Copies offsets 8 to 23 as two 8-byte values and then the bytes at 24 and 25. Bytes 0 to 7 of
    /// self are not touched.
    /// </summary>
    internal static global::GEV_TL_INFO* GevTLInfoAssign(global::GEV_TL_INFO* self, global::GEV_TL_INFO* source)
    {
        *(i64*)((IntPtr)self + 8) = *(i64*)((IntPtr)source + 8);
        *(i64*)((IntPtr)self + 16) = *(i64*)((IntPtr)source + 16);
        *(byte*)((IntPtr)self + 24) = *(byte*)((IntPtr)source + 24);
        *(byte*)((IntPtr)self + 25) = *(byte*)((IntPtr)source + 25);
        return self;
    }

    /// <summary>
    /// Sets first, last and end to zero, giving an empty vector with no storage.
    /// </summary>
    internal static global::std.IfInfoVector* IfInfoVectorConstruct(global::std.IfInfoVector* self)
    {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return self;
    }

}

#pragma warning restore 0169, 0219, 1591
