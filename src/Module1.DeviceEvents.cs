/*
 * Helpers that work on raw 32-bit object layouts by fixed byte offsets, covering four groups. The
 * first is vectors of 4-byte callback pointers and vectors of 16-byte chunk records, each held as
 * three words (first element, one past the last, end of storage) and copied with memmove or
 * ChunkUninitializedCopy. The second is owning-pointer holders whose release moves the stored word
 * into a ref and zeroes the source. The third is the start and stop state of the new-buffer event
 * objects, whose stop path wakes, cancels the wait, optionally cancels the thread, clears native
 * state and then drops the running flag, in that order. The fourth is copy-assignment of device
 * and interface info records string by string at fixed offsets.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Two const iterators are equal when their single pointer word at +0 matches. No container is
    /// compared, because OfflineCallbackConstIteratorConstruct stores only the element pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OfflineCallbackConstIteratorEquals(
        std.OfflineCallbackConstIterator* a,
        std.OfflineCallbackConstIterator* _Right)
    {
        return *(int*)a == *(int*)_Right ? true : false;
    }

    /// <summary>
    /// Capacity is the byte distance from the first-element word at +0 to the end-of-storage word
    /// at +8, shifted right by 2 for 4-byte elements. For example, first 0x1000 and end 0x1010 give
    /// 16 bytes, so the capacity is 4.
    /// </summary>
    internal static unsafe uint OfflineCallbackVectorCapacity(
        std.OfflineCallbackVector* a)
    {
        return (uint)(*(int*)((IntPtr)a + 8) - *(int*)(IntPtr)a >> 2);
    }

    /// <summary>
    /// Returns a fixed limit and ignores a. OfflineCallbackVectorGrowTo uses the same value as its
    /// ceiling when it grows by half.
    /// </summary>
    internal static unsafe uint OfflineCallbackVectorMaxSize(
        std.OfflineCallbackVector* a)
    {
        return 0x3FFFFFFFu;
    }

    /// <summary>
    /// Computes a new capacity as the current capacity plus half of it, and never less than _Count.
    /// For example, capacity 4 gives 4 + 2 = 6; a request for 10 returns 10, and a request for 5
    /// returns 6.
    /// </summary>
    internal static unsafe uint OfflineCallbackVectorGrowTo(
        std.OfflineCallbackVector* a,
        uint _Count)
    {
        uint num;
        uint num2 = (uint)(*(int*)((IntPtr)a + 8) - *(int*)(IntPtr)a >> 2);
        uint num3 = num2 >> 1;
        if (0x3FFFFFFFu - num3 < num2)
        {
            num = 0;
        }
        else
        {
            num = num3 + num2;
        }

        uint num4 = num;
        // With capacity 0 the half is 0 and num is 0, so an empty vector always grows to exactly
        // _Count.
        if (num < _Count)
        {
            num4 = _Count;
        }

        return num4;
    }

    /// <summary>
    /// The element count is ignored. The block is freed with delete whatever its size.
    /// </summary>
    internal static unsafe void OfflineCallbackAllocatorDeallocate(
        std.OfflineCallbackAllocator* a,
        IDeviceOfflineCallback** _Ptr,
        uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Moves the stored pointer back by _Off elements of 4 bytes each. For example, _Off 3
    /// subtracts 12 from the address, and a negative _Off moves it forward.
    /// </summary>
    internal static unsafe std.OfflineCallbackIterator* OfflineCallbackIteratorSubtractAssign(
        std.OfflineCallbackIterator* a,
        int _Off)
    {
        *(int*)(IntPtr)a = *(int*)(IntPtr)a + _Off * -4;
        return a;
    }

    /// <summary>
    /// Only the element pointer is written to the iterator. _Pvector is not recorded, so iterators
    /// from different vectors can be compared without error.
    /// </summary>
    internal static unsafe std.OfflineCallbackConstIterator* OfflineCallbackConstIteratorConstruct(
        std.OfflineCallbackConstIterator* a,
        IDeviceOfflineCallback** _Parg,
        std._Container_base0* _Pvector)
    {
        *(int*)(IntPtr)a = (int)_Parg;
        return a;
    }

    internal static unsafe void OfflineCallbackConstIteratorCompat(
        std.OfflineCallbackConstIterator* a,
        std.OfflineCallbackConstIterator* b)
    {
    }

    /// <summary>
    /// Storage for _Count callback pointers comes from AllocateOfflineCallbacks. The matching
    /// release is OfflineCallbackAllocatorDeallocate.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackAllocatorAllocate(
        std.OfflineCallbackAllocator* a,
        uint _Count)
    {
        return AllocateOfflineCallbacks(_Count, 0);
    }

    internal static unsafe uint OfflineCallbackAllocatorMaxSize(
        std.OfflineCallbackAllocator* a)
    {
        return 0x3FFFFFFFu;
    }

    /// <summary>
    /// Advances the stored pointer by _Off elements: _Off shifted left by 2 is the byte count, so
    /// _Off 2 adds 8 bytes.
    /// </summary>
    internal static unsafe std.OfflineCallbackIterator* OfflineCallbackIteratorAddAssign(
        std.OfflineCallbackIterator* a,
        int _Off)
    {
        *(int*)(IntPtr)a = *(int*)(IntPtr)a + (_Off << 2);
        return a;
    }

    /// <summary>
    /// Same arithmetic as the non-const iterator: _Off 2 moves the pointer by 8 bytes.
    /// </summary>
    internal static unsafe std.OfflineCallbackConstIterator* OfflineCallbackConstIteratorAddAssign(
        std.OfflineCallbackConstIterator* a,
        int _Off)
    {
        *(int*)(IntPtr)a = *(int*)(IntPtr)a + (_Off << 2);
        return a;
    }

    /// <summary>
    /// The event pointer is handed to the ref and the holder is zeroed, so only the ref owns it
    /// afterwards and the holder will not free it.
    /// </summary>
    internal static unsafe std.VxEventPtrRef* VxEventPtrReleaseToRef(
        std.VxEventPtr* a,
        std.VxEventPtrRef* b)
    {
        *(int*)b = *(int*)a;
        *(int*)a = (int)(IntPtr)(0);
        return b;
    }

    /// <summary>
    /// Same hand-off as VxEventPtrReleaseToRef, for the thread pointer. The source word is zero on
    /// return.
    /// </summary>
    internal static unsafe std.VxThreadPtrRef* VxThreadPtrReleaseToRef(
        std.VxThreadPtr* a,
        std.VxThreadPtrRef* b)
    {
        *(int*)b = *(int*)a;
        *(int*)a = (int)(IntPtr)(0);
        return b;
    }

    internal static unsafe IDeviceOfflineCallback** OfflineCallbackForward(
        IDeviceOfflineCallback** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Writes the single 4-byte value from _Src into _Pdest. The try/finally frees the destination
    /// only if the write did not finish.
    /// </summary>
    internal static unsafe void OfflineCallbackConsValue(
        std.OfflineCallbackAllocator* _Alval,
        IDeviceOfflineCallback** _Pdest,
        IDeviceOfflineCallback** _Src)
    {
        IDeviceOfflineCallback** ptr = _Pdest;
        bool flag = false;
        try
        {
            // A null destination counts as success: flag is set, nothing is written and nothing is
            // freed.
            if (_Pdest == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Pdest = *(int*)_Src;
                flag = true;
            }
        }
        finally
        {
            // flag is set right after the write on both branches, so this delete only runs when
            // the write itself raised an exception.
            if (!flag)
            {
                delete(ptr, _Pdest);
            }
        }
    }

    /// <summary>
    /// Same construction as OfflineCallbackConsValue. Here the delete target is kept in a separate
    /// void pointer taken before the try.
    /// </summary>
    internal static unsafe void OfflineCallbackConsValueMoved(
        std.OfflineCallbackAllocator* _Alval,
        IDeviceOfflineCallback** _Pdest,
        IDeviceOfflineCallback** _Src)
    {
        void* target = _Pdest;
        IDeviceOfflineCallback** ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Pdest = *(int*)_Src;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, target);
            }
        }
    }

    /// <summary>
    /// Copies the callback pointers in [_First, _Last) to _Dest as one raw block and returns the
    /// address just past the last copied pointer. Because memmove is used, source and destination
    /// may overlap.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackUninitializedCopy(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        IDeviceOfflineCallback** _Dest)
    {
        // The byte count is rounded down to whole 4-byte elements. For example, _First 0x2000 and
        // _Last 0x200C give 12 >> 2 = 3 elements, that is 12 bytes, and the return is _Dest + 12.
        // Equal pointers copy 0 bytes and return _Dest.
        int num = ((int)(_Last) - (int)(_First) >> 2) * 4;
        memmove(_Dest, _First, (uint)num);
        return (IDeviceOfflineCallback**)((IntPtr)(void*)_Dest + num);
    }

    internal static unsafe void OfflineCallbackDestroyRange(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        std.OfflineCallbackAllocator* _Al)
    {
    }

    /// <summary>
    /// Same block copy as OfflineCallbackUninitializedCopy. The result is built from memmove's
    /// return value, which C memmove defines as its destination argument, so it is again _Ptr plus
    /// the byte count.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackVectorUninitializedMove(
        std.OfflineCallbackVector* a,
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        IDeviceOfflineCallback** _Ptr)
    {
        int num = ((int)(_Last) - (int)(_First) >> 2) * 4;
        return (IDeviceOfflineCallback**)((IntPtr)(memmove(_Ptr, _First, (uint)num)) + num);
    }

    internal static unsafe void OfflineCallbackAllocatorConstructElement(
        std.OfflineCallbackAllocator* a,
        IDeviceOfflineCallback** _Ptr,
        IDeviceOfflineCallback** _Val)
    {
        void* target = _Ptr;
        IDeviceOfflineCallback** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, target);
            }
        }
    }

    /// <summary>
    /// Stores the raw event pointer in the ref. The ref takes the pointer as given and does not
    /// copy the event.
    /// </summary>
    internal static unsafe std.VxEventPtrRef* VxEventPtrRefConstruct(
        std.VxEventPtrRef* a,
        TLClass.CVxEvent* _Right)
    {
        *(int*)a = (int)_Right;
        return a;
    }

    internal static unsafe std.VxThreadPtrRef* VxThreadPtrRefConstruct(
        std.VxThreadPtrRef* a,
        TLClass.CVxThread* _Right)
    {
        *(int*)a = (int)_Right;
        return a;
    }

    /// <summary>
    /// Linear search for the first slot whose 32-bit value equals *_Val. It returns _Last when the
    /// range is empty or no slot matches.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackFind(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        void** _Val)
    {
        if ((uint)_First != (uint)_Last)
        {
            // The value being searched for is read once before the loop, so the comparison uses a
            // fixed number even if *_Val changes during the scan.
            uint num = (uint)(*(int*)_Val);
            while (*(int*)_First != (int)num)
            {
                _First = (IDeviceOfflineCallback**)((IntPtr)(void*)_First + 4);
                if ((uint)_First == (uint)_Last)
                {
                    break;
                }
            }
        }

        return _First;
    }

    /// <summary>
    /// Overwrites the iterator's pointer with _Right and returns the same iterator. No range or
    /// container check is made.
    /// </summary>
    internal static unsafe std.OfflineCallbackIterator* OfflineCallbackIteratorRecheck(
        std.OfflineCallbackIterator* _Iter,
        IDeviceOfflineCallback** _Right)
    {
        *(int*)_Iter = (int)_Right;
        return _Iter;
    }

    internal static unsafe IDeviceOfflineCallback** OfflineCallbackRemove(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        void** _Val)
    {
        IDeviceOfflineCallback** ptr = _First;
        _First = (IDeviceOfflineCallback**)((IntPtr)(void*)_First + 4);
        if ((uint)_First != (uint)_Last)
        {
            do
            {
                uint num = (uint)(*(int*)_First);
                if (num != (uint)(*(int*)_Val))
                {
                    *(int*)ptr = (int)num;
                    ptr = (IDeviceOfflineCallback**)((IntPtr)(void*)ptr + 4);
                }

                _First = (IDeviceOfflineCallback**)((IntPtr)(void*)_First + 4);
            }
            while ((uint)_First != (uint)_Last);
        }

        return ptr;
    }

    internal static unsafe IDeviceOfflineCallback** OfflineCallbackRemove(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        IDeviceOfflineCallback** _Val)
    {
        // This follows the same compaction as OfflineCallbackRemove. The first element is always kept, and later
        // elements equal to *_Val are dropped.
        IDeviceOfflineCallback** ptr = _First;
        _First = (IDeviceOfflineCallback**)((IntPtr)(void*)_First + 4);
        if ((uint)_First != (uint)_Last)
        {
            do
            {
                uint num = (uint)(*(int*)_First);
                if (num != (uint)(*(int*)_Val))
                {
                    *(int*)ptr = (int)num;
                    ptr = (IDeviceOfflineCallback**)((IntPtr)(void*)ptr + 4);
                }

                _First = (IDeviceOfflineCallback**)((IntPtr)(void*)_First + 4);
            }
            while ((uint)_First != (uint)_Last);
        }

        return ptr;
    }

    internal static unsafe IDeviceOfflineCallback** OfflineCallbackForwardArgument(
        IDeviceOfflineCallback** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void OfflineCallbackAllocatorConstructElementForwarded(
        std.OfflineCallbackAllocator* a,
        IDeviceOfflineCallback** _Ptr,
        IDeviceOfflineCallback** _Val)
    {
        IDeviceOfflineCallback** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static unsafe IDeviceOfflineCallback** OfflineCallbackMove(
        IDeviceOfflineCallback** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the scalar tag for plain pointers. The overloads that take this tag use a single
    /// memmove instead of copying element by element.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag OfflineCallbackPtrIteratorCategory(
        IDeviceOfflineCallback** a,
        IDeviceOfflineCallback** b)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Tag overload of the callback copy. It does the same rounded block memmove as the version
    /// without the tag and returns _Dest plus the bytes copied.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackUninitializedCopy(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        IDeviceOfflineCallback** _Dest,
        std._Scalar_ptr_iterator_tag __unnamed003)
    {
        int num = ((int)(_Last) - (int)(_First) >> 2) * 4;
        memmove(_Dest, _First, (uint)num);
        return (IDeviceOfflineCallback**)((IntPtr)(void*)_Dest + num);
    }

    internal static unsafe void OfflineCallbackDestroyRange(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        std.OfflineCallbackAllocator* _Al,
        std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Move and copy are the same here, because the elements are plain 4-byte pointers. The
    /// allocator argument is not used.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackUninitializedMove(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        IDeviceOfflineCallback** _Dest,
        std.OfflineCallbackAllocator* _Al)
    {
        int num = ((int)(_Last) - (int)(_First) >> 2) * 4;
        return (IDeviceOfflineCallback**)((IntPtr)(void*)((IntPtr)(memmove(_Dest, _First, (uint)num))) + num);
    }

    /// <summary>
    /// Same guarded write as OfflineCallbackAllocatorConstructElement, without an allocator. A null
    /// _Ptr writes nothing.
    /// </summary>
    internal static unsafe void OfflineCallbackConstructInPlace(
        IDeviceOfflineCallback** _Ptr,
        IDeviceOfflineCallback** _Val)
    {
        void* target = _Ptr;
        IDeviceOfflineCallback** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, target);
            }
        }
    }

    /// <summary>
    /// Sets the iterator's pointer word to _Right and returns the iterator, so calls can be
    /// chained.
    /// </summary>
    internal static unsafe std.OfflineCallbackIterator* OfflineCallbackIteratorSet(
        std.OfflineCallbackIterator* a,
        IDeviceOfflineCallback** _Right)
    {
        *(int*)a = (int)_Right;
        return a;
    }

    /// <summary>
    /// Reads the pointer word back out of the iterator. This is the reverse of
    /// OfflineCallbackIteratorSet.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackIteratorGetPointer(
        std.OfflineCallbackIterator* a)
    {
        return (IDeviceOfflineCallback**)(*(int*)a);
    }

    internal static unsafe IDeviceOfflineCallback** OfflineCallbackUnwrap(
        IDeviceOfflineCallback** _Arg)
    {
        return _Arg;
    }

    internal static unsafe IDeviceOfflineCallback** OfflineCallbackFind(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        IDeviceOfflineCallback** _Val)
    {
        if ((uint)_First != (uint)_Last)
        {
            uint num = (uint)(*(int*)_Val);
            while (*(int*)_First != (int)num)
            {
                _First = (IDeviceOfflineCallback**)((IntPtr)(void*)_First + 4);
                if ((uint)_First == (uint)_Last)
                {
                    break;
                }
            }
        }

        return _First;
    }

    /// <summary>
    /// Always returns null and ignores its argument.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackNullPointer(
        IDeviceOfflineCallback** a)
    {
        return null;
    }

    /// <summary>
    /// Only _First, _Last and _Dest are used. The allocator, the extra pointer and the tag are
    /// ignored, and the result matches the other block copies.
    /// </summary>
    internal static unsafe IDeviceOfflineCallback** OfflineCallbackUncheckedCopy(
        IDeviceOfflineCallback** _First,
        IDeviceOfflineCallback** _Last,
        IDeviceOfflineCallback** _Dest,
        std.OfflineCallbackAllocator* __unnamed003,
        IDeviceOfflineCallback** __unnamed004,
        std._Scalar_ptr_iterator_tag __unnamed005)
    {
        int num = ((int)(_Last) - (int)(_First) >> 2) * 4;
        return (IDeviceOfflineCallback**)((IntPtr)(void*)((IntPtr)(memmove(_Dest, _First, (uint)num))) + num);
    }

    /// <summary>
    /// This stores the library pointer at +0 and zeroes the two words after it. NativeDeviceOfflineEventIsRegistered relies on the
    /// word at +8 starting at 0.
    /// </summary>
    internal static unsafe CNativeDeviceOfflineEvent* NativeDeviceOfflineEventConstruct(
        CNativeDeviceOfflineEvent* a,
        CGenTLLib* objGenTLLib)
    {
        *(int*)a = (int)objGenTLLib;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        return a;
    }

    internal static unsafe void NativeDeviceOfflineEventDestruct(
        CNativeDeviceOfflineEvent* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NativeDeviceOfflineEventIsRegistered(
        CNativeDeviceOfflineEvent* a)
    {
        // The word at +8 is non-zero only after NativeDeviceOfflineEventConstruct has cleared it and something else has set it,
        // so this reports whether it is set.
        return !(0 == *(int*)((IntPtr)a + 8)) ? true : false;
    }

    /// <summary>
    /// Stores _Ptr in the holder's word at +0. OfflineCallbackVectorGrowTo-style checks are not
    /// involved; the holder only keeps the pointer.
    /// </summary>
    internal static unsafe std.NativeOfflineRegisterEventAgencyPtr* NativeOfflineRegisterEventAgencyPtrConstruct(
        std.NativeOfflineRegisterEventAgencyPtr* a,
        CNativeDeviceOfflineEvent.CNativeGCRegisterEventAgency* _Ptr)
    {
        *(int*)a = (int)_Ptr;
        return a;
    }

    /// <summary>
    /// Get and Arrow both return the same stored word unchanged; neither checks it for null.
    /// </summary>
    internal static unsafe CNativeDeviceOfflineEvent.CNativeGCRegisterEventAgency* NativeOfflineRegisterEventAgencyPtrGet(
        std.NativeOfflineRegisterEventAgencyPtr* a)
    {
        return (CNativeDeviceOfflineEvent.CNativeGCRegisterEventAgency*)(*(int*)a);
    }

    internal static unsafe CNativeDeviceOfflineEvent.CNativeGCRegisterEventAgency* NativeOfflineRegisterEventAgencyPtrArrow(
        std.NativeOfflineRegisterEventAgencyPtr* a)
    {
        return (CNativeDeviceOfflineEvent.CNativeGCRegisterEventAgency*)(*(int*)a);
    }

    /// <summary>
    /// Hands the agency pointer to the ref and zeroes the holder, so the holder no longer refers to
    /// it.
    /// </summary>
    internal static unsafe std.NativeOfflineRegisterEventAgencyPtrRef* NativeOfflineRegisterEventAgencyPtrReleaseToRef(
        std.NativeOfflineRegisterEventAgencyPtr* a,
        std.NativeOfflineRegisterEventAgencyPtrRef* b)
    {
        *(int*)b = *(int*)a;
        *(int*)a = (int)(IntPtr)(0);
        return b;
    }

    internal static unsafe std.NativeOfflineRegisterEventAgencyPtrRef* NativeOfflineRegisterEventAgencyPtrRefConstruct(
        std.NativeOfflineRegisterEventAgencyPtrRef* a,
        CNativeDeviceOfflineEvent.CNativeGCRegisterEventAgency* _Right)
    {
        *(int*)a = (int)_Right;
        return a;
    }

    internal static unsafe void NativeNewBufferEventStartGetNewBuffer(
        CNativeNewBufferEvent* a,
        void* hDataStream,
        TLClass.IBufferInitInfo* objBufferInitInfo,
        GenApi_3_0.CChunkAdapterGeneric* objChunkAdapter)
    {
        // The byte at +12 marks the event as set up, so a second call will not overwrite the
        // buffer info or the chunk adapter until NativeNewBufferEventStopGetNewBuffer resets it.
        if (*(sbyte*)((IntPtr)a + 12) == 0)
        {
            // The caller's buffer info is copied into the record embedded at +16.
            // NativeNewBufferEventStopGetNewBuffer later clears the words at +20 through +48 of
            // this record.
            BufferInitInfoCopyFrom((TLClass.CBufferInitInfo*)((IntPtr)a + 16), objBufferInitInfo);
            *(int*)((IntPtr)a + 56) = (int)objChunkAdapter;
            // The chunk vector at +60 is emptied so that records from an earlier run do not stay
            // visible. Its storage itself is not freed here.
            ChunkVectorClear((std.ChunkVector*)((IntPtr)a + 60));
            *(sbyte*)((IntPtr)a + 12) = 1;
        }
    }

    internal static unsafe void NativeNewBufferEventStopGetNewBuffer(
        CNativeNewBufferEvent* a)
    {
        // This undoes NativeNewBufferEventStartGetNewBuffer only when the event was set up. It clears the adapter pointer and the
        // copied buffer-info fields, then drops the set-up flag last.
        if (*(sbyte*)((IntPtr)a + 12) != 0)
        {
            *(int*)((IntPtr)a + 56) = (int)(IntPtr)(0);
            *(int*)((IntPtr)a + 16 + 4) = (int)(IntPtr)(0);
            *(int*)((IntPtr)a + 16 + 8) = (int)(IntPtr)(0);
            *(int*)((IntPtr)a + 16 + 12) = (int)(IntPtr)(0);
            *(int*)((IntPtr)a + 16 + 16) = (int)(IntPtr)(0);
            *(int*)((IntPtr)a + 16 + 20) = (int)(IntPtr)(0);
            *(long*)((IntPtr)a + 16 + 24) = 0;
            *(sbyte*)((IntPtr)a + 16 + 32) = 0;
            *(sbyte*)((IntPtr)a + 12) = 0;
        }
    }

    /// <summary>
    /// Returns the raw word at +12 of the agency as the handle. No check is made on it.
    /// </summary>
    internal static unsafe void* NativeNewBufferRegisterEventAgencyGetHandle(
        CNativeNewBufferEvent.CGCRegisterEventAgency* a)
    {
        return (void*)(*(int*)((IntPtr)a + 12));
    }

    /// <summary>
    /// Three zero words make an empty vector with no storage, so ChunkVectorSize and
    /// ChunkVectorCapacity both return 0 and ChunkVectorDestruct skips the delete.
    /// </summary>
    internal static unsafe std.ChunkVector* ChunkVectorConstruct(
        std.ChunkVector* a)
    {
        *(int*)a = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 4) = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 8) = (int)(IntPtr)(0);
        return a;
    }

    /// <summary>
    /// Releases the storage when the first word is non-null. Iterators are orphaned before the
    /// block is freed, so none of them is left pointing into freed memory.
    /// </summary>
    internal static unsafe void ChunkVectorDestruct(
        std.ChunkVector* a)
    {
        if (*(int*)a != (int)(IntPtr)(0))
        {
            ContainerBaseOrphanAll((std._Container_base0*)a);
            // The words are zeroed after the delete, so a second destruct or tidy finds a null
            // first word and frees nothing.
            delete((void*)(*(int*)a));
        }

        *(int*)a = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 4) = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 8) = (int)(IntPtr)(0);
    }

    /// <summary>
    /// Copy-assigns chunk records from _Right into a. Which of three paths runs depends on a's
    /// current size and capacity, counted in 16-byte records.
    /// </summary>
    internal static unsafe std.ChunkVector* ChunkVectorAssign(
        std.ChunkVector* a,
        std.ChunkVector* _Right)
    {
        int num;
        int num2;
        int num3;
        GenTL.Client.S_SINGLE_CHUNK_DATA* ptr;
        int num4;
        // Self-assignment is skipped entirely, so iterators are not orphaned and no data is
        // copied.
        if (a != _Right)
        {
            ContainerBaseOrphanAll((std._Container_base0*)a);
            int num5 = *((int*)_Right + 1);
            num2 = *(int*)_Right;
            // The source count is its byte span shifted right by 4. For example, first 0x3000 and
            // last 0x3030 give 48 bytes, so 3 records.
            num3 = num5 - num2 >> 4;
            // An empty source only clears the target by way of ChunkVectorClear. The existing storage is kept.
            if (num3 == 0)
            {
                ChunkVectorClear(a);
            }
            else
            {
                num = *(int*)a;
                num4 = (*((int*)a + 1) - num >> 4);
                // Case one: the source fits within a's current size. The records are copied over
                // existing ones and nothing new is built.
                if ((uint)num3 <= (uint)num4)
                {
                    // After the copy, last is set to first + count × 16. For 3 records over a
                    // target of size 5 it becomes first + 48, so the 2 extra records fall outside
                    // the vector.
                    ChunkCopy((GenTL.Client.S_SINGLE_CHUNK_DATA*)num2, (GenTL.Client.S_SINGLE_CHUNK_DATA*)num5, (GenTL.Client.S_SINGLE_CHUNK_DATA*)num);
                    *((int*)a + 1) = (*((int*)_Right + 1) - *(int*)_Right >> 4) * 16 + *(int*)a;
                }
                else if ((uint)num3 <= (uint)(*((int*)a + 2) - num >> 4))
                {
                    // Case two: the source is larger than a's size but within its capacity. ptr
                    // marks the source record at index num4. For example, size 2, capacity 8 and
                    // source 5: ptr is source first + 32, 2 records are copied over, and 3 are
                    // built after a's last.
                    ptr = (GenTL.Client.S_SINGLE_CHUNK_DATA*)(num4 * 16 + num2);
                    ChunkCopy((GenTL.Client.S_SINGLE_CHUNK_DATA*)num2, ptr, (GenTL.Client.S_SINGLE_CHUNK_DATA*)num);
                    *((int*)a + 1) = (int)ChunkVectorUninitializedCopy(a, ptr, (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*((int*)_Right + 1)), (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*((int*)a + 1)));
                }
                else
                {
                    // Case three: the buffer is too small. The old block is freed before ChunkVectorBuy
                    // reallocates for num6 records. If ChunkVectorBuy reports failure, no records are copied.
                    if (num != (int)(IntPtr)(0))
                    {
                        delete((void*)num);
                    }

                    // The new count is read again from _Right, in case the source was changed
                    // while a's old block was freed.
                    uint num6 = (uint)(*((int*)_Right + 1) - *(int*)_Right >> 4);
                    if (ChunkVectorBuy(a, num6))
                    {
                        *((int*)a + 1) = (int)ChunkVectorUninitializedCopy(a, (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*(int*)_Right), (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*((int*)_Right + 1)), (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*(int*)a));
                    }
                }
            }
        }

        return a;
    }

    /// <summary>
    /// Size is (last − first) &gt;&gt; 4. For example, a span of 80 bytes gives 5 records.
    /// </summary>
    internal static unsafe uint ChunkVectorSize(
        std.ChunkVector* a)
    {
        return (uint)(*(int*)((IntPtr)a + 4) - *(int*)a >> 4);
    }

    /// <summary>
    /// The address is first + _Pos × 16. For example, _Pos 2 gives first + 32. The index is not
    /// compared with the size.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkVectorAt(
        std.ChunkVector* a,
        uint _Pos)
    {
        return (GenTL.Client.S_SINGLE_CHUNK_DATA*)((int)(_Pos * 16u) + *(int*)a);
    }

    internal static unsafe std.NativeNewBufferRegisterEventAgencyPtr* NativeNewBufferRegisterEventAgencyPtrConstruct(
        std.NativeNewBufferRegisterEventAgencyPtr* a,
        CNativeNewBufferEvent.CGCRegisterEventAgency* _Ptr)
    {
        *(int*)a = (int)_Ptr;
        return a;
    }

    internal static unsafe CNativeNewBufferEvent.CGCRegisterEventAgency* NativeNewBufferRegisterEventAgencyPtrGet(
        std.NativeNewBufferRegisterEventAgencyPtr* a)
    {
        return (CNativeNewBufferEvent.CGCRegisterEventAgency*)(*(int*)a);
    }

    /// <summary>
    /// Capacity uses the end-of-storage word at +8. The 16-byte record size is the same as in
    /// ChunkVectorSize.
    /// </summary>
    internal static unsafe uint ChunkVectorCapacity(
        std.ChunkVector* a)
    {
        return (uint)(*(int*)((IntPtr)a + 8) - *(int*)a >> 4);
    }

    /// <summary>
    /// Begin and End copy the first and last words into the iterator. The range [begin, end)
    /// therefore has exactly ChunkVectorSize records.
    /// </summary>
    internal static unsafe std.ChunkIterator* ChunkVectorBegin(
        std.ChunkVector* a,
        std.ChunkIterator* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    internal static unsafe std.ChunkIterator* ChunkVectorEnd(
        std.ChunkVector* a,
        std.ChunkIterator* b)
    {
        *(int*)b = *(int*)((IntPtr)a + 4);
        return b;
    }

    internal static unsafe void ChunkVectorDestroyRange(
        std.ChunkVector* a,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _First,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Last)
    {
    }

    /// <summary>
    /// Same release as ChunkVectorDestruct. Afterwards the vector is empty with no storage and can
    /// be filled again.
    /// </summary>
    internal static unsafe void ChunkVectorTidy(
        std.ChunkVector* a)
    {
        if (*(int*)a != (int)(IntPtr)(0))
        {
            ContainerBaseOrphanAll((std._Container_base0*)a);
            delete((void*)(*(int*)a));
        }

        *(int*)a = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 4) = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 8) = (int)(IntPtr)(0);
    }

    /// <summary>
    /// Zeroes the three words to an empty state. _Al is not stored.
    /// </summary>
    internal static unsafe std.ChunkVectorVal* ChunkVectorValConstruct(
        std.ChunkVectorVal* a,
        std.ChunkAllocator* _Al)
    {
        *(int*)a = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 4) = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 8) = (int)(IntPtr)(0);
        return a;
    }

    internal static unsafe void ChunkVectorValDestruct(
        std.ChunkVectorVal* a)
    {
    }

    internal static unsafe std.ChunkAllocator* ChunkAllocatorConstruct(
        std.ChunkAllocator* a)
    {
        return a;
    }

    internal static unsafe std.ChunkAllocator* ChunkAllocatorConstruct(
        std.ChunkAllocator* a,
        std.ChunkAllocator* b)
    {
        return a;
    }

    /// <summary>
    /// The count is ignored. The record block is freed with delete whatever its length.
    /// </summary>
    internal static unsafe void ChunkAllocatorDeallocate(
        std.ChunkAllocator* a,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Ptr,
        uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe CNativeNewBufferEvent.CGCRegisterEventAgency* NativeNewBufferRegisterEventAgencyPtrRaw(
        std.NativeNewBufferRegisterEventAgencyPtr* a)
    {
        return (CNativeNewBufferEvent.CGCRegisterEventAgency*)(*(int*)a);
    }

    internal static unsafe uint ChunkVectorMaxSize(
        std.ChunkVector* a)
    {
        return 0x0FFFFFFFu;
    }

    /// <summary>
    /// Storage for _Count 16-byte records comes from AllocateChunks. ChunkAllocatorDeallocate frees
    /// it.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkAllocatorAllocate(
        std.ChunkAllocator* a,
        uint _Count)
    {
        return AllocateChunks(_Count, 0);
    }

    /// <summary>
    /// Only the record pointer is stored; _Pvector is ignored, as it is for the callback iterators.
    /// </summary>
    internal static unsafe std.ChunkIterator* ChunkIteratorConstruct(
        std.ChunkIterator* a,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Parg,
        std._Container_base0* _Pvector)
    {
        *(int*)a = (int)(IntPtr)_Parg;
        return a;
    }

    /// <summary>
    /// Inequality compares only the stored pointer words. It is the negation of
    /// ChunkConstIteratorEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChunkConstIteratorNotEqual(
        std.ChunkConstIterator* a,
        std.ChunkConstIterator* _Right)
    {
        return !(*(int*)a == *(int*)_Right) ? true : false;
    }

    internal static unsafe uint ChunkAllocatorMaxSize(
        std.ChunkAllocator* a)
    {
        return 0x0FFFFFFFu;
    }

    internal static unsafe std.ChunkConstIterator* ChunkConstIteratorConstruct(
        std.ChunkConstIterator* a,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Parg,
        std._Container_base0* _Pvector)
    {
        *(int*)a = (int)(IntPtr)_Parg;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChunkConstIteratorEqual(
        std.ChunkConstIterator* a,
        std.ChunkConstIterator* _Right)
    {
        return *(int*)a == *(int*)_Right ? true : false;
    }

    internal static unsafe void ChunkConstIteratorCompat(
        std.ChunkConstIterator* a,
        std.ChunkConstIterator* b)
    {
    }

    /// <summary>
    /// The allocator passed on is the one at +12, just after the vector's three pointer words. The
    /// nonscalar tag sends the copy through ChunkUninitializedCopy instead of a block memmove.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkVectorUninitializedCopy(
        std.ChunkVector* a,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _First,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Last,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return ChunkUninitializedCopy(_First, _Last, _Ptr, (std.ChunkAllocator*)((IntPtr)a + 12), nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void ChunkDestroyRange(
        GenTL.Client.S_SINGLE_CHUNK_DATA* _First,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Last,
        std.ChunkAllocator* _Al)
    {
    }

    /// <summary>
    /// Chunk records get the nonscalar tag, while callback pointers use the scalar one. This
    /// chooses element-wise construction over memmove in the copy overloads.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ChunkPtrIteratorCategory(
        GenTL.Client.S_SINGLE_CHUNK_DATA* a,
        GenTL.Client.S_SINGLE_CHUNK_DATA* b)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return nonscalar_ptr_iterator_tag;
    }

    /// <summary>
    /// Forwards to ChunkUninitializedCopy with a default nonscalar tag and returns its end pointer.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkUninitializedCopyRange(
        GenTL.Client.S_SINGLE_CHUNK_DATA* _First,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Last,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Dest,
        std.ChunkAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return ChunkUninitializedCopy(_First, _Last, _Dest, _Al, nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void ChunkDestroyRange(
        GenTL.Client.S_SINGLE_CHUNK_DATA* _First,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Last,
        std.ChunkAllocator* _Al,
        std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkMove(
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ChunkDestroyValue(
        std.ChunkAllocator* _Alval,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Pdest)
    {
    }

    internal static unsafe void ChunkAllocatorDestroy(
        std.ChunkAllocator* a,
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Ptr)
    {
    }

    internal static unsafe void ChunkDestroy(
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Ptr)
    {
    }

    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkAddressOf(
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The thread handle of this event is the word at +28. NewBufferEventStopGetNewBuffer also
    /// passes it to VxThreadCancel.
    /// </summary>
    internal static unsafe uint NewBufferEventGetThreadId(
        CNewBufferEvent* a)
    {
        return VxThreadGetId(*(int*)((IntPtr)a + 28));
    }

    /// <summary>
    /// The native event is embedded at +32 of this object, not pointed to. Every forwarding method
    /// below uses this same address.
    /// </summary>
    internal static unsafe CNativeNewBufferEvent* NewBufferEventGetNativeEvent(
        CNewBufferEvent* a)
    {
        return (CNativeNewBufferEvent*)((IntPtr)a + 32);
    }

    /// <summary>
    /// Stops buffer delivery only while the running byte at +16 is set. Clearing that byte at the
    /// end makes a second call do nothing.
    /// </summary>
    internal static unsafe void NewBufferEventStopGetNewBuffer(
        CNewBufferEvent* a,
        [MarshalAs(UnmanagedType.U1)] bool bIsCloseDataStream)
    {
        // The byte at +18 is set to 1 before NewBufferEventWake, so the value is already in place
        // when the wake is signalled.
        if (*(sbyte*)((IntPtr)a + 16) != 0)
        {
            *(sbyte*)((IntPtr)a + 18) = 1;
            NewBufferEventWake(*(int*)((IntPtr)a + 24));
            // The embedded native event at +32 is typed as CNewBufferEvent here and cast back at
            // each call. The address does not change.
            CNewBufferEvent* ptr = (CNewBufferEvent*)((IntPtr)a + 32);
            NativeNewBufferEventCancelWait((CNativeNewBufferEvent*)ptr);
            // The handle at +28 is passed to VxThreadCancel only when the caller asks for the data stream to
            // be closed. The handle at +24 is always passed to NewBufferEventWake.
            if (bIsCloseDataStream)
            {
                VxThreadCancel(*(int*)((IntPtr)a + 28));
            }

            // NativeNewBufferEventStopGetNewBuffer runs after NativeNewBufferEventCancelWait and the optional stream close, so the native event state is
            // cleared last.
            NativeNewBufferEventStopGetNewBuffer((CNativeNewBufferEvent*)ptr);
            *(sbyte*)((IntPtr)a + 16) = 0;
        }
    }

    /// <summary>
    /// Forwards to the embedded native event. nTimeOut and bIsThrowError are passed through
    /// unchanged, so timeout and error handling depend entirely on NativeNewBufferEventGetBuffer.
    /// </summary>
    internal static unsafe CBuffer* NewBufferEventGetBuffer(
        CNewBufferEvent* a,
        BUFFER_INFO* stBufferInfo,
        uint nTimeOut,
        [MarshalAs(UnmanagedType.U1)] bool bIsThrowError)
    {
        return NativeNewBufferEventGetBuffer((CNativeNewBufferEvent*)((IntPtr)a + 32), stBufferInfo, nTimeOut, bIsThrowError);
    }

    /// <summary>
    /// Registration and unregistration both forward the native event at +32. hDataStream is passed
    /// on as given.
    /// </summary>
    internal static unsafe void NewBufferEventRegisterEvent(
        CNewBufferEvent* a,
        void* hDataStream)
    {
        NativeNewBufferEventRegister((CNativeNewBufferEvent*)((IntPtr)a + 32), hDataStream);
    }

    internal static unsafe void NewBufferEventUnregisterEvent(
        CNewBufferEvent* a)
    {
        NativeNewBufferEventUnregister((CNativeNewBufferEvent*)((IntPtr)a + 32));
    }

    /// <summary>
    /// Get and Arrow return the raw stored event pointer. Neither checks it for null.
    /// </summary>
    internal static unsafe TLClass.CVxEvent* VxEventPtrGet(
        std.VxEventPtr* a)
    {
        return (TLClass.CVxEvent*)(*(int*)a);
    }

    internal static unsafe TLClass.CVxEvent* VxEventPtrArrow(
        std.VxEventPtr* a)
    {
        return (TLClass.CVxEvent*)(*(int*)a);
    }

    /// <summary>
    /// This event type keeps its thread handle at +12, not at +28 as CNewBufferEvent does.
    /// </summary>
    internal static unsafe uint RemoteDeviceEventGetThreadId(
        CRemoteDeviceEvent* a)
    {
        return VxThreadGetId(*(int*)((IntPtr)a + 12));
    }

    /// <summary>
    /// Stores _Ptr as the owned agency. RemoteEventAttachNodeMapAgencyPtrDestruct later destroys
    /// and frees it.
    /// </summary>
    internal static unsafe std.RemoteEventAttachNodeMapAgencyPtr* RemoteEventAttachNodeMapAgencyPtrConstruct(
        std.RemoteEventAttachNodeMapAgencyPtr* a,
        CRemoteDeviceEvent.CAttachNodeMapAgency* _Ptr)
    {
        *(int*)a = (int)_Ptr;
        return a;
    }

    internal static unsafe void RemoteEventAttachNodeMapAgencyPtrDestruct(
        std.RemoteEventAttachNodeMapAgencyPtr* a)
    {
        CRemoteDeviceEvent.CAttachNodeMapAgency* ptr = (CRemoteDeviceEvent.CAttachNodeMapAgency*)(*(int*)a);
        if (ptr != null)
        {
            // RemoteEventAttachNodeMapAgencyDestruct runs before the block is freed. A null pointer is skipped.
            RemoteEventAttachNodeMapAgencyDestruct(ptr);
            delete(ptr);
        }
    }

    /// <summary>
    /// Get and Raw both read the owned word without releasing it, so the holder still frees it on
    /// destruct.
    /// </summary>
    internal static unsafe CRemoteDeviceEvent.CAttachNodeMapAgency* RemoteEventAttachNodeMapAgencyPtrGet(
        std.RemoteEventAttachNodeMapAgencyPtr* a)
    {
        return (CRemoteDeviceEvent.CAttachNodeMapAgency*)(*(int*)a);
    }

    internal static unsafe std.RemoteEventRegisterEventAgencyPtr* RemoteEventRegisterEventAgencyPtrConstruct(
        std.RemoteEventRegisterEventAgencyPtr* a,
        CRemoteDeviceEvent.CGCRegisterEventAgency* _Ptr)
    {
        *(int*)a = (int)_Ptr;
        return a;
    }

    internal static unsafe CRemoteDeviceEvent.CGCRegisterEventAgency* RemoteEventRegisterEventAgencyPtrGet(
        std.RemoteEventRegisterEventAgencyPtr* a)
    {
        return (CRemoteDeviceEvent.CGCRegisterEventAgency*)(*(int*)a);
    }

    /// <summary>
    /// Runs the destructor and then frees a, or only destructs it, depending on bit 0 of b. For
    /// example, b = 1 frees a, and b = 0 leaves the memory allocated.
    /// </summary>
    internal static unsafe void* RemoteEventAttachNodeMapAgencyScalarDelete(
        CRemoteDeviceEvent.CAttachNodeMapAgency* a,
        uint b)
    {
        RemoteEventAttachNodeMapAgencyDestruct(a);
        // Bit 0 of b chooses whether to free a after RemoteEventAttachNodeMapAgencyDestruct. Either way the now-invalid a is
        // returned.
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    internal static unsafe CRemoteDeviceEvent.CAttachNodeMapAgency* RemoteEventAttachNodeMapAgencyPtrRaw(
        std.RemoteEventAttachNodeMapAgencyPtr* a)
    {
        return (CRemoteDeviceEvent.CAttachNodeMapAgency*)(*(int*)a);
    }

    internal static unsafe CRemoteDeviceEvent.CGCRegisterEventAgency* RemoteEventRegisterEventAgencyPtrRaw(
        std.RemoteEventRegisterEventAgencyPtr* a)
    {
        return (CRemoteDeviceEvent.CGCRegisterEventAgency*)(*(int*)a);
    }

    /// <summary>
    /// Moves the agency pointer into the ref and zeroes the holder, so only the ref keeps it.
    /// </summary>
    internal static unsafe std.RemoteEventRegisterEventAgencyPtrRef* RemoteEventRegisterEventAgencyPtrReleaseToRef(
        std.RemoteEventRegisterEventAgencyPtr* a,
        std.RemoteEventRegisterEventAgencyPtrRef* b)
    {
        *(int*)b = *(int*)a;
        *(int*)a = (int)(IntPtr)(0);
        return b;
    }

    internal static unsafe std.RemoteEventRegisterEventAgencyPtrRef* RemoteEventRegisterEventAgencyPtrRefConstruct(
        std.RemoteEventRegisterEventAgencyPtrRef* a,
        CRemoteDeviceEvent.CGCRegisterEventAgency* _Right)
    {
        *(int*)a = (int)_Right;
        return a;
    }

    /// <summary>
    /// Stores objFeatureControl at +0 as the only field written. The object is not copied.
    /// </summary>
    internal static unsafe CCommonDeviceFeature* CommonDeviceFeatureConstruct(
        CCommonDeviceFeature* a,
        IFeatureControl* objFeatureControl)
    {
        *(int*)a = (int)objFeatureControl;
        return a;
    }

    internal static unsafe COMMON_DEVICE_INFO* CommonDeviceInfoAssign(
        COMMON_DEVICE_INFO* a,
        COMMON_DEVICE_INFO* b)
    {
        // Each StringAssignCore call assigns the whole string at that offset, from position 0 with count
        // uint.MaxValue, so no part of the source is cut off. The three single strings sit at
        // offsets 4, 32 and 60, which are 28 bytes apart.
        StringAssignCore((std.String*)((IntPtr)a + 4), (std.String*)((IntPtr)b + 4), 0, uint.MaxValue);
        StringAssignCore((std.String*)((IntPtr)a + 32), (std.String*)((IntPtr)b + 32), 0, uint.MaxValue);
        StringAssignCore((std.String*)((IntPtr)a + 60), (std.String*)((IntPtr)b + 60), 0, uint.MaxValue);
        // The loop copies three more strings at a+88, a+116 and a+144. offset is b − a, so ptr +
        // offset is the matching source field. For example, at a+88 the source is b+88.
        COMMON_DEVICE_INFO* ptr = (COMMON_DEVICE_INFO*)((IntPtr)a + 88);
        int offset = (int)((byte*)b - (byte*)a);
        uint num = 3u;
        do
        {
            StringAssignCore((std.String*)ptr, (std.String*)((byte*)ptr + offset),
                0, uint.MaxValue);
            // Each string field is 28 bytes. After three rounds ptr has reached a+172, where the
            // six single-byte fields that are copied next begin.
            ptr = (COMMON_DEVICE_INFO*)((IntPtr)(void*)ptr + 28);
            num--;
        }
        while (num > 0);
        *(sbyte*)((IntPtr)a + 172) = *(sbyte*)((IntPtr)b + 172);
        *(sbyte*)((IntPtr)a + 173) = *(sbyte*)((IntPtr)b + 173);
        *(sbyte*)((IntPtr)a + 174) = *(sbyte*)((IntPtr)b + 174);
        *(sbyte*)((IntPtr)a + 175) = *(sbyte*)((IntPtr)b + 175);
        *(sbyte*)((IntPtr)a + 176) = *(sbyte*)((IntPtr)b + 176);
        *(sbyte*)((IntPtr)a + 177) = *(sbyte*)((IntPtr)b + 177);
        return a;
    }

    /// <summary>
    /// Nothing is copied; a is returned unchanged and b is not read.
    /// </summary>
    internal static unsafe COMMON_INFO* CommonInfoAssign(
        COMMON_INFO* a,
        COMMON_INFO* b)
    {
        return a;
    }

    /// <summary>
    /// Copies one string at +4 and then three at +32, +60 and +88, using the same b − a offset
    /// method as CommonDeviceInfoAssign.
    /// </summary>
    internal static unsafe COMMON_INTERFACE_INFO* CommonInterfaceInfoAssign(
        COMMON_INTERFACE_INFO* a,
        COMMON_INTERFACE_INFO* b)
    {
        StringAssignCore((std.String*)((IntPtr)a + 4), (std.String*)((IntPtr)b + 4), 0, uint.MaxValue);
        COMMON_INTERFACE_INFO* ptr = (COMMON_INTERFACE_INFO*)((IntPtr)a + 32);
        int offset = (int)((byte*)b - (byte*)a);
        uint num = 3u;
        do
        {
            StringAssignCore((std.String*)ptr, (std.String*)((byte*)ptr + offset),
                0, uint.MaxValue);
            // Advancing 28 bytes three times takes ptr from a+32 to a+116, where the four
            // single-byte fields copied next begin.
            ptr = (COMMON_INTERFACE_INFO*)((IntPtr)(void*)ptr + 28);
            num--;
        }
        while (num > 0);
        *(sbyte*)((IntPtr)a + 116) = *(sbyte*)((IntPtr)b + 116);
        *(sbyte*)((IntPtr)a + 117) = *(sbyte*)((IntPtr)b + 117);
        *(sbyte*)((IntPtr)a + 118) = *(sbyte*)((IntPtr)b + 118);
        *(sbyte*)((IntPtr)a + 119) = *(sbyte*)((IntPtr)b + 119);
        return a;
    }

    /// <summary>
    /// An empty vector with no storage: all three words are zero.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoVector* CommonDeviceInfoVectorConstruct(
        std.CommonDeviceInfoVector* a)
    {
        *(int*)a = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 4) = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 8) = (int)(IntPtr)(0);
        return a;
    }

    internal static unsafe std.CommonDeviceInfoVector* CommonDeviceInfoVectorConstruct(
        std.CommonDeviceInfoVector* a,
        std.CommonDeviceInfoVector* _Right)
    {
        *(int*)a = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 4) = (int)(IntPtr)(0);
        *(int*)((IntPtr)a + 8) = (int)(IntPtr)(0);
        // The target is first set to empty. When the two differ, any old storage is released by
        // DeviceInfoVectorTidyCore and the three words of _Right are taken over. _Right is then left empty, so the
        // storage has one owner only.
        if ((IntPtr)a != (IntPtr)_Right)
        {
            DeviceInfoVectorTidyCore(a);
            ContainerBaseSwapAll((std._Container_base0*)a, (std._Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = (int)(IntPtr)(0);
            *((int*)_Right + 1) = (int)(IntPtr)(0);
            *((int*)_Right + 2) = (int)(IntPtr)(0);
        }

        return a;
    }

    /// <summary>
    /// DeviceInfoVectorTidyCore releases the storage. It is also called by the move constructor
    /// before it takes over _Right's words.
    /// </summary>
    internal static unsafe void CommonDeviceInfoVectorDestruct(
        std.CommonDeviceInfoVector* a)
    {
        DeviceInfoVectorTidyCore(a);
    }
}
