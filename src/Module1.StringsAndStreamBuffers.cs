/*
 * Helpers that read and write fields of 32-bit native objects at fixed byte offsets. The objects
 * are narrow strings (28 bytes, 16-byte inline buffer, size at +16, capacity at +20), wide strings
 * (inline below capacity 8), vectors held as first, last and end words, shared pointers whose
 * first word is the object, and string and file stream buffers. Text conversion goes through
 * MultiByteToWideChar: GetWideCharCount measures the result before ConvertToWideChar fills a
 * buffer. GetStringBufferMode turns an open mode into the flags at +64 that StringBufferPutBack,
 * StringBufferUnderflow and StringBufferTidy test. For file buffers, InitFileBuffer and
 * CloseFileBuffer set the FILE at +84 and the converter at +68, which the put-back path reads, and
 * UseFileBufferPutBackChar saves a get area that RestoreFileBufferGet restores.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies one 32-bit word from _Val into the slot at _Ptr, and skips the copy when _Ptr is
    /// null. The allocator is not read. ConstructOfflineEventFromValue and
    /// ConstructOfflineEventInPlace follow the same steps.
    /// </summary>
    internal static unsafe void ConstructOfflineEvent(std.OfflineEventAllocator* allocator, CDeviceOfflineEvent** _Ptr, CDeviceOfflineEvent** _Val)
    {
        CDeviceOfflineEvent** target;
        void* place = _Ptr;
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
            // constructed stays false only if the copy threw, so a slot whose copy finished is
            // never passed to delete.
            if (!constructed)
            {
                delete(target, place);
            }
        }
    }

    /// <summary>
    /// Stores the lock pointer as the holder's first 32-bit word and returns self; nothing here
    /// takes or releases the lock.
    /// </summary>
    internal static unsafe std.LockPtrRef* ConstructLockHolder(std.LockPtrRef* self, TLClass.CLock* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    /// <summary>
    /// The name at +8 is always brought up to DeviceName. The node map at +4 and the counter
    /// pointer at +80 are replaced only when both pNodeMap and pRefCount are non-null.
    /// </summary>
    internal static unsafe void AttachNodeMap(GenApi_3_0.RefCountedNodeMapRef* self, GenApi_3_0.INodeMap* pNodeMap, GenICam_3_0.gcstring* DeviceName, int* pRefCount)
    {
        GenICam_3_0.gcstring* name = (GenICam_3_0.gcstring*)((byte*)self + 8);
        // Addresses are compared so that passing self's own name as DeviceName skips a
        // self-assignment.
        if (name != DeviceName)
        {
            GcStringAssign(name, DeviceName);
        }
        // The shared counter is raised before the pointers are stored, so the count already
        // includes this holder once it refers to the map. If either argument is null, neither the
        // counter nor the stored pointers change, and any earlier map stays attached.
        if (pNodeMap != null && pRefCount != null)
        {
            *pRefCount = *pRefCount + 1;
            *(int*)((byte*)self + 4) = (int)pNodeMap;
            *(int*)((byte*)self + 80) = (int)pRefCount;
        }
    }

    /// <summary>
    /// Returns its argument unchanged; MoveOfflineEvent does the same.
    /// </summary>
    internal static unsafe CDeviceOfflineEvent** ForwardOfflineEvent(CDeviceOfflineEvent** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructOfflineEventFromValue(std.OfflineEventAllocator* allocator, CDeviceOfflineEvent** _Ptr, CDeviceOfflineEvent** _Val)
    {
        CDeviceOfflineEvent** target = _Ptr;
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
                delete(target, _Ptr);
            }
        }
    }

    internal static unsafe CDeviceOfflineEvent** MoveOfflineEvent(CDeviceOfflineEvent** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default-valued tag. Only its type matters: it lets callers pick the plain-pointer
    /// overloads such as CopyOfflineEvents.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetIteratorCategory(CDeviceOfflineEvent** first, CDeviceOfflineEvent** last)
    {
        std._Scalar_ptr_iterator_tag category = default(std._Scalar_ptr_iterator_tag);
        return category;
    }

    /// <summary>
    /// Copies the 4-byte slots in [_First, _Last) to _Dest with memmove, which also handles
    /// overlapping ranges, and returns the address one past the last slot written.
    /// </summary>
    internal static unsafe CDeviceOfflineEvent** CopyOfflineEvents(CDeviceOfflineEvent** _First, CDeviceOfflineEvent** _Last, CDeviceOfflineEvent** _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount;
        // Shifting right by 2 and multiplying by 4 rounds the byte distance down to whole slots.
        // Example: a 12-byte span gives 3 slots, 12 bytes, and the result _Dest + 12. An empty
        // range copies 0 bytes and returns _Dest.
        byteCount = (uint)(int)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        memmove(_Dest, _First, byteCount);
        return (CDeviceOfflineEvent**)((byte*)_Dest + (int)byteCount);
    }

    internal static unsafe void DestroyRange(CDeviceOfflineEvent** _First, CDeviceOfflineEvent** _Last, std.OfflineEventAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag GetIteratorCategory(CNewBufferEvent** first, CNewBufferEvent** last)
    {
        std._Scalar_ptr_iterator_tag category = default(std._Scalar_ptr_iterator_tag);
        return category;
    }

    internal static unsafe void DestroyRange(CNewBufferEvent** _First, CNewBufferEvent** _Last, std.NewBufferEventAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Uses the same byte arithmetic as CopyOfflineEvents. memmove returns its destination, so the
    /// result is again _Dest plus the byte count. The allocator is not read.
    /// </summary>
    internal static unsafe CDeviceOfflineEvent** MoveOfflineEvents(CDeviceOfflineEvent** _First, CDeviceOfflineEvent** _Last, CDeviceOfflineEvent** _Dest, std.OfflineEventAllocator* _Al)
    {
        uint byteCount = (uint)(int)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (CDeviceOfflineEvent**)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    internal static unsafe void ConstructOfflineEventInPlace(CDeviceOfflineEvent** _Ptr, CDeviceOfflineEvent** _Val)
    {
        CDeviceOfflineEvent** target;
        void* place = _Ptr;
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
                delete(target, place);
            }
        }
    }

    /// <summary>
    /// Returns null whatever value is passed.
    /// </summary>
    internal static unsafe CDeviceOfflineEvent** GetNullOfflineEvent(CDeviceOfflineEvent** value)
    {
        return null;
    }

    /// <summary>
    /// Gives the same result as MoveOfflineEvents; valueType and tag only select this overload and
    /// are not read.
    /// </summary>
    internal static unsafe CDeviceOfflineEvent** UncheckedCopyOfflineEvents(CDeviceOfflineEvent** _First, CDeviceOfflineEvent** _Last, CDeviceOfflineEvent** _Dest, std.OfflineEventAllocator* _Al, CDeviceOfflineEvent** valueType, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (CDeviceOfflineEvent**)((byte*)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Returns the number of UTF-16 units that _count bytes of _str become, plus one for a
    /// terminating zero. It uses the thread's ANSI code page (CP_THREAD_ACP, 3) with a null output
    /// buffer, so MultiByteToWideChar only measures. Example: 5 single-byte characters measure 5
    /// and return 6, and _count 0 returns 1 without throwing.
    /// </summary>
    internal static unsafe uint GetWideCharCount(sbyte* _str, uint _count)
    {
        // MultiByteToWideChar takes an int length, so counts above INT_MAX are refused before the
        // cast could make them negative.
        if (_count > 2147483647u)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint charCount = (uint)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
        // A zero result means failure only for non-empty input; for empty input zero is the
        // expected count.
        if (charCount == 0u && _count != 0u)
        {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        return charCount + 1u;
    }

    /// <summary>
    /// Converts _count bytes into _dest, which holds _size wide characters including the
    /// terminator, and then writes that terminator. _size is meant to come from GetWideCharCount.
    /// Example: _size 6 and 5 input characters convert to 5, and 5 &lt; 6, so _dest[5] gets the
    /// zero.
    /// </summary>
    internal static unsafe void ConvertToWideChar(char* _dest, uint _size, sbyte* _src, uint _count)
    {
        if (_size > 2147483647u || _count > 2147483647u)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint charCount = (uint)MultiByteToWideChar(3u, 0u, _src, (int)_count, _dest, (int)_size);
        // The converted count must leave one slot for the terminator, so a count of _size or more
        // fails. Zero is accepted only when _size is 1, the empty-input case, where just the
        // terminator is written at _dest[0].
        if (charCount >= _size || (charCount == 0u && _size != 1u))
        {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        _dest[charCount] = '\0';
    }

    /// <summary>
    /// Reads the 32-bit code stored at byte offset 128 of the error object.
    /// </summary>
    internal static unsafe int GetUnexpectedErrorCode(CUnexpectedError* error)
    {
        return *(int*)((byte*)error + 128);
    }

    /// <summary>
    /// Each DestroyError overload casts its error to CGxException and runs the shared native
    /// destructor, so it relies on every such error beginning with that base.
    /// </summary>
    internal static unsafe void DestroyError(CInvalidAccessError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    internal static unsafe void DestroyError(CInvalidParameterError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    internal static unsafe void DestroyError(CNotInitApiError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    internal static unsafe void DestroyError(COutOfRangeError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    /// <summary>
    /// Allocates room for _size wide characters by doubling the count to bytes; counts above
    /// INT_MAX become uint.MaxValue instead of wrapping. Example: _size 10 requests 20 bytes, while
    /// 0x80000000 would double to 0 and is replaced. The pointer sits in self's first word, which
    /// GetWideBuffer reads and FreeWideBuffer passes to DeleteArray.
    /// </summary>
    internal static unsafe msclr.interop.details.WideCharBuffer* AllocateWideBuffer(msclr.interop.details.WideCharBuffer* self, uint _size)
    {
        uint newSize;
        if (_size <= 2147483647u)
        {
            newSize = _size << 1;
        }
        else
        {
            newSize = uint.MaxValue;
        }
        *(int*)self = (int)NewArray(newSize);
        return self;
    }

    internal static unsafe void FreeWideBuffer(msclr.interop.details.WideCharBuffer* self)
    {
        DeleteArray((void*)*(int*)self);
    }

    internal static unsafe char* GetWideBuffer(msclr.interop.details.WideCharBuffer* self)
    {
        return (char*)*(int*)self;
    }

    /// <summary>
    /// Unlike AllocateWideBuffer, _size is already a byte count and goes to NewArray unchanged.
    /// </summary>
    internal static unsafe msclr.interop.details.NarrowCharBuffer* AllocateNarrowBuffer(msclr.interop.details.NarrowCharBuffer* self, uint _size)
    {
        *(int*)self = (int)NewArray(_size);
        return self;
    }

    internal static unsafe void FreeNarrowBuffer(msclr.interop.details.NarrowCharBuffer* self)
    {
        DeleteArray((void*)*(int*)self);
    }

    internal static unsafe sbyte* GetNarrowBuffer(msclr.interop.details.NarrowCharBuffer* self)
    {
        return (sbyte*)*(int*)self;
    }

    /// <summary>
    /// The slot is zeroed so that a later FreeNarrowBuffer on this object passes 0 to DeleteArray rather
    /// than the returned buffer; the caller now owns the pointer.
    /// </summary>
    internal static unsafe sbyte* ReleaseNarrowBuffer(msclr.interop.details.NarrowCharBuffer* self)
    {
        int buffer = *(int*)self;
        *(int*)self = 0;
        return (sbyte*)buffer;
    }

    /// <summary>
    /// Scans forward to the first zero byte and passes the pointer and byte count to the
    /// two-argument ToManagedString. A null pointer gives null, and an empty C string gives count
    /// 0. Example: the bytes 'a', 'b', 0 stop end at offset 2, so count is 2.
    /// </summary>
    internal static unsafe string ToManagedString(sbyte* _from_object)
    {
        sbyte* end;
        string str;
        if (_from_object == null)
        {
            str = null;
        }
        else
        {
            end = _from_object;
            // This check stops the do-while from stepping past a terminator that is the very first
            // byte.
            if (*_from_object != 0)
            {
                do
                {
                    end++;
                }
                while (*end != 0);
            }
            int count = (int)(end - _from_object);
            str = ToManagedString(_from_object, (uint)count);
        }
        return str;
    }

    internal static unsafe CUnCopyable* ConstructUnCopyable(CUnCopyable* self)
    {
        return self;
    }

    internal static unsafe void DestroyUnCopyable(CUnCopyable* self)
    {
    }

    /// <summary>
    /// Marks the agency active by setting its first byte to 1, which IsFunctionAgencyActive reports
    /// as true.
    /// </summary>
    internal static unsafe CFunctionAgency* ConstructFunctionAgency(CFunctionAgency* self)
    {
        *(sbyte*)self = 1;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFunctionAgencyActive(CFunctionAgency* self)
    {
        return *(byte*)self != 0;
    }

    internal static unsafe void DestroyError(CDeviceOfflineError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    internal static unsafe void DestroyError(CNotImplementedError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    internal static unsafe void DestroyError(CTimeoutError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    internal static unsafe void DestroyFunctionAgency(CFunctionAgency* self)
    {
    }

    /// <summary>
    /// Returns the first 32-bit word of the shared pointer, the object pointer, without touching
    /// the reference count. GetDevice, GetDeviceImplementation and GetGevInterface read the same
    /// word.
    /// </summary>
    internal static unsafe IDataStream* GetDataStream(boost.StreamSharedPtr* pointer)
    {
        return (IDataStream*)*(int*)pointer;
    }

    internal static unsafe void DestroyError(CInvalidCallError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    internal static unsafe BASE_INFO* ConstructBaseInfo(BASE_INFO* self)
    {
        return self;
    }

    /// <summary>
    /// Only NI counts as not implemented; any other access mode, NA included, returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsImplemented(GenApi_3_0._EAccessMode AccessMode)
    {
        int implemented;
        if (AccessMode == GenApi_3_0._EAccessMode.NI)
        {
            implemented = 0;
        }
        else
        {
            implemented = 1;
        }
        return (byte)implemented != 0;
    }

    /// <summary>
    /// NA and NI both return false and every other mode returns true, so a mode reported available
    /// is also reported implemented by IsImplemented.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAvailable(GenApi_3_0._EAccessMode AccessMode)
    {
        int available;
        if (AccessMode == GenApi_3_0._EAccessMode.NA)
        {
            available = 0;
        }
        else
        {
            if (AccessMode == GenApi_3_0._EAccessMode.NI)
            {
                available = 0;
            }
            else
            {
                available = 1;
            }
        }
        return (byte)available != 0;
    }

    /// <summary>
    /// Returns the character count at +16, the field the string constructors zero before assigning.
    /// The inline buffer and the capacity at +20 are not consulted.
    /// </summary>
    internal static unsafe uint GetStringLength(std.String* self)
    {
        return (uint)(*(int*)((byte*)self + 16));
    }

    internal static unsafe void DestroyBoolStruct(std._Bool_struct* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Returns -1, the value StringBufferPutBack, StringBufferUnderflow and FileBufferPutBack
    /// return on failure, so their results can be compared against it.
    /// </summary>
    internal static int GetEndOfFile()
    {
        return -1;
    }

    internal static unsafe void DestroyFacet(std.locale.facet* facet)
    {
        LocaleFacetDestruct(facet);
    }

    /// <summary>
    /// A zero counter pointer is the empty state, in which no object is shared.
    /// </summary>
    internal static unsafe boost.detail.shared_count* ConstructSharedCount(boost.detail.shared_count* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Exchanges the counter pointers of the two objects. Each still holds exactly one pointer
    /// afterwards, so no reference count is changed.
    /// </summary>
    internal static unsafe void SwapSharedCount(boost.detail.shared_count* self, boost.detail.shared_count* r)
    {
        boost.detail.sp_counted_base* counter;

        counter = (boost.detail.sp_counted_base*)*(int*)r;
        *(int*)r = *(int*)self;
        *(int*)self = (int)counter;
    }

    internal static unsafe void DestroyError(CInvalidHandleError* error)
    {
        GxExceptionDestructNative((CGxException*)error);
    }

    /// <summary>
    /// Bit 0 of flags decides whether the memory itself is freed after DeviceSharedPtrDestruct. The returned pointer
    /// may then refer to freed memory and must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteDevicePointer(boost.DeviceSharedPtr* self, uint flags)
    {
        DeviceSharedPtrDestruct(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Works on the object at +80 inside self: its buffer is tidied first, then its stream base is
    /// destructed.
    /// </summary>
    internal static unsafe void DestroyFileStreamBuffer(std.OutputStringStream* self)
    {
        std.OutputStringStream* buffer;
        buffer = (std.OutputStringStream*)((byte*)self + 80);
        OutputStringStreamTidyBuffer(buffer);
        BasicIosDestruct((std.BasicIos*)buffer);
    }

    internal static unsafe std.String* AssignString(std.String* self, std.String* _Right)
    {
        return StringAssignCore(self, _Right);
    }

    /// <summary>
    /// The empty inline state (capacity 7, size 0, leading zero character) must be set before WideStringAssign,
    /// so that the assignment starts from a valid string rather than from uninitialised fields.
    /// </summary>
    internal static unsafe std.WideString* ConstructWideString(std.WideString* self, char* _Ptr, uint _Count)
    {
        *(int*)((byte*)self + 20) = 7;
        *(int*)((byte*)self + 16) = 0;
        *(short*)self = 0;
        WideStringAssign(self, _Ptr, _Count);
        return self;
    }

    /// <summary>
    /// The empty inline state is set first because MoveAssignWideString frees self's buffer when
    /// the capacity is 8 or more. Leftover field values could otherwise make it free a pointer self
    /// does not own.
    /// </summary>
    internal static unsafe std.WideString* MoveConstructWideString(std.WideString* self, std.WideString* _Right)
    {
        *(int*)((byte*)self + 20) = 7;
        *(int*)((byte*)self + 16) = 0;
        *(short*)self = 0;
        MoveAssignWideString(self, _Right);
        return self;
    }

    /// <summary>
    /// Empty means the size at +16 is zero, whatever the capacity.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWideStringEmpty(std.WideString* self)
    {
        return *(int*)((byte*)self + 16) == 0;
    }

    /// <summary>
    /// Putting back needs at least one character already read (StreamBufferGetAreaNext above StreamBufferGetAreaBegin). A value that differs
    /// from the previous character is refused while flag 2 is set, which GetStringBufferMode sets
    /// when the open mode lacks bit 2.
    /// </summary>
    internal static unsafe int StringBufferPutBack(std.StringBuffer* self, int _Meta)
    {
        if (StreamBufferGetAreaNext((std.StreamBuffer*)self) != null && StreamBufferGetAreaNext((std.StreamBuffer*)self) > StreamBufferGetAreaBegin((std.StreamBuffer*)self))
        {
            // When _Meta is -1, nothing is written; the get position only steps back over the
            // previous character.
            if (_Meta != -1)
            {
                sbyte* previous = StreamBufferGetAreaNext((std.StreamBuffer*)self) - 1;
                // The cast compares only the low byte of _Meta with the stored character.
                if ((sbyte)_Meta != *previous && (*(int*)((byte*)self + 64) & 2) != 0)
                {
                    return -1;
                }
            }
            StreamBufferGetAreaBump((std.StreamBuffer*)self, -1);
            if (_Meta != -1)
            {
                *StreamBufferGetAreaNext((std.StreamBuffer*)self) = (sbyte)_Meta;
            }
            // Success returns _Meta, or 0 when EOF was put back, so a successful call never
            // returns -1.
            return (_Meta != -1) ? _Meta : 0;
        }
        return -1;
    }

    /// <summary>
    /// Flag 4, set when the open mode lacks bit 1, blocks reading past StreamBufferGetAreaEnd. The mark at +60 is
    /// raised to StreamBufferPutAreaNext when lower, so characters written beyond the old end become readable.
    /// </summary>
    internal static unsafe int StringBufferUnderflow(std.StringBuffer* self)
    {
        int result;
        if (StreamBufferGetAreaNext((std.StreamBuffer*)self) == null)
        {
            result = -1;
        }
        else
        {
            // While characters remain in the get area, the next one is returned without advancing.
            if (StreamBufferGetAreaNext((std.StreamBuffer*)self) < StreamBufferGetAreaEnd((std.StreamBuffer*)self))
            {
                // Reading through byte makes characters 0x80..0xFF come back as 128..255, so none
                // of them equals -1. Example: a stored 0xFF returns 255.
                result = (byte)(*StreamBufferGetAreaNext((std.StreamBuffer*)self));
            }
            else
            {
                // Past the get end, the area is extended only if reading past the end is allowed
                // and either the put position or the mark at +60 lies beyond the current read
                // position.
                if ((*(int*)((byte*)self + 64) & 4) == 0 && StreamBufferPutAreaNext((std.StreamBuffer*)self) != null && (StreamBufferPutAreaNext((std.StreamBuffer*)self) > StreamBufferGetAreaNext((std.StreamBuffer*)self) || (sbyte*)*(int*)((byte*)self + 60) > StreamBufferGetAreaNext((std.StreamBuffer*)self)))
                {
                    if ((sbyte*)*(int*)((byte*)self + 60) < StreamBufferPutAreaNext((std.StreamBuffer*)self))
                    {
                        *(int*)((byte*)self + 60) = (int)StreamBufferPutAreaNext((std.StreamBuffer*)self);
                    }
                    // Begin and next stay the same while the end moves to the mark. Example: with
                    // 3 characters written and next and end both at offset 1, the end becomes
                    // offset 3 and the character at offset 1 is returned.
                    StreamBufferSetGetArea((std.StreamBuffer*)self, StreamBufferGetAreaBegin((std.StreamBuffer*)self), StreamBufferGetAreaNext((std.StreamBuffer*)self), (sbyte*)*(int*)((byte*)self + 60));
                    result = (byte)(*StreamBufferGetAreaNext((std.StreamBuffer*)self));
                }
                else
                {
                    result = -1;
                }
            }
        }
        return result;
    }

    internal static unsafe IDevice* GetDevice(boost.DeviceSharedPtr* pointer)
    {
        return (IDevice*)*(int*)pointer;
    }

    internal static unsafe CDevice* GetDeviceImplementation(boost.DeviceImplSharedPtr* pointer)
    {
        return (CDevice*)*(int*)pointer;
    }

    internal static unsafe CGevInterface* GetGevInterface(boost.GevInterfaceSharedPtr* pointer)
    {
        return (CGevInterface*)*(int*)pointer;
    }

    internal static unsafe void DestroyDataStreamVector(std.DataStreamVector* self)
    {
        TidyDataStreamVector(self);
    }

    /// <summary>
    /// Elements are 8 bytes, so the byte span between the first and last words is shifted right by
    /// 3. Example: 24 bytes give 3 streams.
    /// </summary>
    internal static unsafe uint GetDataStreamCount(std.DataStreamVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 3);
    }

    /// <summary>
    /// The FILE pointer lives at +84. The lock is taken only while a file is attached, and
    /// UnlockFileBuffer mirrors this, so calls must pair while the same file stays attached.
    /// </summary>
    internal static unsafe void LockFileBuffer(std.FileBuffer* self)
    {
        _iobuf* file;
        file = (_iobuf*)*(int*)((byte*)self + 84);
        if (file != null)
        {
            _lock_file(file);
        }
    }

    internal static unsafe void UnlockFileBuffer(std.FileBuffer* self)
    {
        _iobuf* file;
        file = (_iobuf*)*(int*)((byte*)self + 84);
        if (file != null)
        {
            _unlock_file(file);
        }
    }

    /// <summary>
    /// Tries three ways to put _Meta back, in order. First it steps back in the get area when the
    /// previous byte matches or _Meta is -1. Next it calls ungetc on the FILE when +68 holds no
    /// converter. Last it uses the one-byte slot at +72. It returns _Meta, 0 for a stepped-back
    /// EOF, or -1.
    /// </summary>
    internal static unsafe int FileBufferPutBack(std.FileBuffer* self, int _Meta)
    {
        if (StreamBufferGetAreaNext((std.StreamBuffer*)self) != null && StreamBufferGetAreaBegin((std.StreamBuffer*)self) < StreamBufferGetAreaNext((std.StreamBuffer*)self))
        {
            if (_Meta == -1 || (byte)(*(StreamBufferGetAreaNext((std.StreamBuffer*)self) - 1)) == _Meta)
            {
                StreamBufferGetAreaDecrement((std.StreamBuffer*)self);
                return (_Meta != -1) ? _Meta : 0;
            }
        }
        _iobuf* file = (_iobuf*)*(int*)((byte*)self + 84);
        // From here on EOF cannot be put back, and without an open file there is nowhere to push a
        // character.
        if (file != null && _Meta != -1)
        {
            // ungetc is tried only when +68 holds no converter; if it fails, or a converter is
            // set, the slot at +72 is used.
            if (*(int*)((byte*)self + 68) == 0)
            {
                if (ungetc((byte)_Meta, file) != -1)
                {
                    return _Meta;
                }
            }
            sbyte* putBackChar = (sbyte*)((byte*)self + 72);
            // If the get area is already the slot, it holds an earlier put-back character, and a
            // second one is refused with -1.
            if (StreamBufferGetAreaNext((std.StreamBuffer*)self) != putBackChar)
            {
                *putBackChar = (sbyte)_Meta;
                UseFileBufferPutBackChar(self);
                return _Meta;
            }
            return -1;
        }
        return -1;
    }

    /// <summary>
    /// Hands the caller's buffer to setvbuf. A null buffer with zero count selects mode 4 (_IONBF,
    /// unbuffered), and anything else mode 0 (_IOFBF) with _Count bytes. On success the object is
    /// reinitialised on the same FILE with _Openfl and self is returned. With no file, or when
    /// setvbuf fails, the result is null.
    /// </summary>
    internal static unsafe std.StreamBuffer* FileBufferSetBuffer(std.FileBuffer* self, sbyte* _Buffer, long _Count)
    {
        int mode;
        _iobuf* file;
        file = (_iobuf*)*(int*)((byte*)self + 84);
        if (file != null)
        {
            if (_Buffer == null && _Count == 0L)
            {
                mode = 4;
            }
            else
            {
                mode = 0;
            }
            if (setvbuf(file, _Buffer, mode, (uint)_Count) == 0)
            {
                InitFileBuffer(self, (_iobuf*)*(int*)((byte*)self + 84), std.FileBuffer._Initfl._Openfl);
                return (std.StreamBuffer*)self;
            }
        }
        return null;
    }

    /// <summary>
    /// When CodecvtAlwaysNoconv returns true, +68 is set to 0, which FileBufferPutBack reads as no converter.
    /// </summary>
    internal static unsafe void FileBufferImbue(std.FileBuffer* self, std.locale* _Loc)
    {
        std.CharCodecvt* converter = LocaleGetCodecvt(_Loc);
        if (CodecvtAlwaysNoconv((std.codecvt_base*)converter))
        {
            *(int*)((byte*)self + 68) = 0;
        }
        else
        {
            *(int*)((byte*)self + 68) = (int)converter;
            StreamBufferInit((std.StreamBuffer*)self);
        }
    }

    internal static unsafe void DestroyStringVector(std.StringVector* self)
    {
        TidyStringVector(self);
    }

    /// <summary>
    /// Strings take 28 bytes here, so the byte span is divided by 28. Example: 56 bytes give 2
    /// strings.
    /// </summary>
    internal static unsafe uint GetStringCount(std.StringVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 28);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStringVectorEmpty(std.StringVector* self)
    {
        // The vector is empty when its first and last words are equal, which includes the all-zero
        // state TidyStringVector leaves.
        return *(int*)self == *(int*)((byte*)self + 4);
    }

    /// <summary>
    /// Indexes from the first word at a 28-byte stride without any check, so _Pos must be below
    /// GetStringCount.
    /// </summary>
    internal static unsafe std.String* GetStringAt(std.StringVector* self, uint _Pos)
    {
        return (std.String*)((int)(_Pos * 28u) + *(int*)self);
    }

    /// <summary>
    /// Capacity 15 with size 0 and a leading zero byte is the empty inline state; StringAssignCore then fills
    /// it.
    /// </summary>
    internal static unsafe std.String* ConstructString(std.String* self, uint _Count, sbyte _Ch)
    {
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
        StringAssignCore(self, _Count, _Ch);
        return self;
    }

    /// <summary>
    /// A capacity of 16 or more means the characters are on the heap and the first word points to
    /// them; below that they sit inline at self. Example: capacity 15 after ConstructString gives
    /// begin equal to self.
    /// </summary>
    internal static unsafe std.StringConstIterator* GetStringBegin(std.String* self, std.StringConstIterator* iterator)
    {
        sbyte* begin;
        if (16u <= (uint)(*(int*)((byte*)self + 20)))
        {
            begin = (sbyte*)*(int*)self;
        }
        else
        {
            begin = (sbyte*)self;
        }
        *(int*)iterator = (int)begin;
        return iterator;
    }

    internal static unsafe std.WideString* MoveAssignWideString(std.WideString* self, std.WideString* _Right)
    {
        // A self-move is skipped; otherwise the free below would release the very buffer being
        // moved.
        if (self != _Right)
        {
            if (8u <= (uint)(*(int*)((byte*)self + 20)))
            {
                delete((void*)*(int*)self);
            }
            *(int*)((byte*)self + 20) = 7;
            *(int*)((byte*)self + 16) = 0;
            *(short*)self = 0;
            // Below capacity 8 the characters are copied out of _Right's inline buffer; otherwise
            // the heap pointer is taken and _Right's pointer is zeroed. Either way _Right ends
            // with size and capacity 0.
            if ((uint)(*(int*)((byte*)_Right + 20)) < 8u)
            {
                // Copies size + 1 characters so the terminator comes along. Example: size 3 copies
                // 3 * 2 + 2 = 8 bytes.
                memmove(self, _Right, (uint)(*(int*)((byte*)_Right + 16) * 2 + 2));
            }
            else
            {
                *(int*)self = *(int*)_Right;
                *(int*)_Right = 0;
            }
            *(int*)((byte*)self + 16) = *(int*)((byte*)_Right + 16);
            *(int*)((byte*)self + 20) = *(int*)((byte*)_Right + 20);
            *(int*)((byte*)_Right + 16) = 0;
            *(int*)((byte*)_Right + 20) = 0;
        }
        return self;
    }

    /// <summary>
    /// Frees the buffer only when flag 1 at +64 marks it as allocated here. Afterwards both areas,
    /// the mark at +60 and flag 1 are cleared, so a second call frees nothing.
    /// </summary>
    internal static unsafe void StringBufferTidy(std.StringBuffer* self)
    {
        if ((*(int*)((byte*)self + 64) & 1) != 0)
        {
            if (StreamBufferPutAreaNext((std.StreamBuffer*)self) != null)
            {
                StreamBufferPutAreaEnd((std.StreamBuffer*)self);
            }
            else
            {
                StreamBufferGetAreaEnd((std.StreamBuffer*)self);
            }
            StreamBufferGetAreaBegin((std.StreamBuffer*)self);
            // The block freed is the one whose address is the get area's begin.
            delete(StreamBufferGetAreaBegin((std.StreamBuffer*)self));
        }
        StreamBufferSetGetArea((std.StreamBuffer*)self, null, null, null);
        StreamBufferSetPutArea((std.StreamBuffer*)self, null, null);
        *(int*)((byte*)self + 60) = 0;
        *(int*)((byte*)self + 64) = *(int*)((byte*)self + 64) & -2;
    }

    /// <summary>
    /// Assignment copies nothing and returns self, as do the other AssignAllocator overloads.
    /// </summary>
    [SpecialName]
    internal static unsafe std.IntAllocator* AssignAllocator(std.IntAllocator* self, std.IntAllocator* other)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.CallbackAllocator* AssignAllocator(std.CallbackAllocator* self, std.CallbackAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// A device vector keeps its first element pointer in word 0 and its last in word 4, and the
    /// begin and end iterators copy those words.
    /// </summary>
    internal static unsafe std.DeviceConstIterator* GetDeviceVectorBegin(std.DeviceVector* self, std.DeviceConstIterator* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe std.DeviceConstIterator* GetDeviceVectorEnd(std.DeviceVector* self, std.DeviceConstIterator* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    /// <summary>
    /// Device elements are 8-byte shared pointers, so the span is shifted right by 3. Example: 16
    /// bytes give 2 devices.
    /// </summary>
    internal static unsafe uint GetDeviceCount(std.DeviceVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 3);
    }

    /// <summary>
    /// Destroys each 8-byte shared pointer in [_First, _Last) in place without freeing the storage;
    /// an empty range does nothing.
    /// </summary>
    internal static unsafe void DestroyRange(std.DeviceVector* self, boost.DeviceSharedPtr* _First, boost.DeviceSharedPtr* _Last)
    {
        boost.DeviceSharedPtr* current;
        current = _First;
        if (_First != _Last)
        {
            do
            {
                DeviceSharedPtrDestruct(current);
                current = (boost.DeviceSharedPtr*)((byte*)current + 8);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Each 8-byte element goes through DeviceSharedPtrDestruct before the storage is freed. All three words are zeroed
    /// afterwards, so calling this again does nothing.
    /// </summary>
    internal static unsafe void TidyDeviceVector(std.DeviceVector* self)
    {
        // A zero first word means no storage was allocated, so only the reset to zeros below runs.
        if (*(int*)self != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)self);
            boost.DeviceSharedPtr* current;
            boost.DeviceSharedPtr* last = (boost.DeviceSharedPtr*)*(int*)((byte*)self + 4);
            current = (boost.DeviceSharedPtr*)*(int*)self;
            if (current != last)
            {
                do
                {
                    DeviceSharedPtrDestruct(current);
                    current = (boost.DeviceSharedPtr*)((byte*)current + 8);
                }
                while (current != last);
            }
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// All-zero first, last and end words form the empty vector, the same state the Tidy functions
    /// leave. The allocator is not read.
    /// </summary>
    internal static unsafe std.DeviceVectorVal* ConstructVectorValue(std.DeviceVectorVal* self, std.DeviceAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyVectorValue(std.DeviceVectorVal* self)
    {
    }

    [SpecialName]
    internal static unsafe std.DeviceAllocator* AssignAllocator(std.DeviceAllocator* self, std.DeviceAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Frees the block with delete whatever count is passed.
    /// </summary>
    internal static unsafe void Deallocate(std.DeviceAllocator* allocator, boost.DeviceSharedPtr* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    [SpecialName]
    internal static unsafe std.SpecialInfoAllocator* AssignAllocator(std.SpecialInfoAllocator* self, std.SpecialInfoAllocator* other)
    {
        return self;
    }

    internal static unsafe std.DevInfoConstIterator* GetGevDeviceVectorBegin(std.DevInfoVector* self, std.DevInfoConstIterator* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe std.DevInfoConstIterator* GetGevDeviceVectorEnd(std.DevInfoVector* self, std.DevInfoConstIterator* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    /// <summary>
    /// GEV_DEV_INFO entries take 48 bytes, so the span is divided by 48. Example: 144 bytes give 3
    /// entries.
    /// </summary>
    internal static unsafe uint GetGevDeviceCount(std.DevInfoVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 48);
    }

    internal static unsafe std.DevInfoVectorVal* ConstructVectorValue(std.DevInfoVectorVal* self, std.DevInfoAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyVectorValue(std.DevInfoVectorVal* self)
    {
    }

    [SpecialName]
    internal static unsafe std.DevInfoAllocator* AssignAllocator(std.DevInfoAllocator* self, std.DevInfoAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Like TidyDeviceVector, but each element goes through StreamSharedPtrDestruct.
    /// </summary>
    internal static unsafe void TidyDataStreamVector(std.DataStreamVector* self)
    {
        if (*(int*)self != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)self);
            boost.StreamSharedPtr* current;
            boost.StreamSharedPtr* last = (boost.StreamSharedPtr*)*(int*)((byte*)self + 4);
            current = (boost.StreamSharedPtr*)*(int*)self;
            if (current != last)
            {
                do
                {
                    StreamSharedPtrDestruct(current);
                    current = (boost.StreamSharedPtr*)((byte*)current + 8);
                }
                while (current != last);
            }
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    internal static unsafe void DestroyVectorValue(std.DataStreamVectorVal* self)
    {
    }

    /// <summary>
    /// fclose is attempted even when FileBufferEndWrite fails, and either failure makes the result null. The
    /// fields are reset in every case so the object can be opened again.
    /// </summary>
    internal static unsafe std.FileBuffer* CloseFileBuffer(std.FileBuffer* self)
    {
        std.FileBuffer* result = self;
        // With no FILE at +84 there is nothing to close and the result is null, but the reset
        // below still runs.
        if (*(int*)((byte*)self + 84) == 0)
        {
            result = null;
        }
        else
        {
            if (!FileBufferEndWrite(self))
            {
                result = null;
            }
            if (fclose((_iobuf*)*(int*)((byte*)self + 84)) != 0)
            {
                result = null;
            }
        }
        *(sbyte*)((byte*)self + 80) = 0;
        *(sbyte*)((byte*)self + 73) = 0;
        StreamBufferInit((std.StreamBuffer*)self);
        *(int*)((byte*)self + 84) = 0;
        *(int*)((byte*)self + 76) = ms_nInitialConversionState;
        *(int*)((byte*)self + 68) = 0;
        return result;
    }

    /// <summary>
    /// Resets the file buffer and attaches _File. The byte at +80 becomes 1 only for _Openfl, +73
    /// is cleared, the conversion state at +76 restarts from ms_nInitialConversionState, and the
    /// converter at +68 is cleared.
    /// </summary>
    internal static unsafe void InitFileBuffer(std.FileBuffer* self, _iobuf* _File, std.FileBuffer._Initfl _Which)
    {
        *(sbyte*)((byte*)self + 80) = (sbyte)(_Which == std.FileBuffer._Initfl._Openfl ? 1 : 0);
        *(sbyte*)((byte*)self + 73) = 0;
        StreamBufferInit((std.StreamBuffer*)self);
        // The stream buffer is pointed at the FILE's own fields: the current pointer at offset 0,
        // the count at 4 and the base at 8, passed once for the get area and once for the put
        // area.
        if (_File != null)
        {
            sbyte** bufferBase = (sbyte**)((byte*)_File + 8);
            int* count = (int*)((byte*)_File + 4);
            StreamBufferInit((std.StreamBuffer*)self, bufferBase, (sbyte**)_File, count, bufferBase, (sbyte**)_File, count);
        }
        *(int*)((byte*)self + 84) = (int)_File;
        *(int*)((byte*)self + 76) = ms_nInitialConversionState;
        *(int*)((byte*)self + 68) = 0;
    }

    /// <summary>
    /// Applies the same rule as FileBufferImbue, but the converter is passed directly instead of
    /// being taken from a locale.
    /// </summary>
    internal static unsafe void FileBufferSetCodecvt(std.FileBuffer* self, std.CharCodecvt* _Newpcvt)
    {
        if (CodecvtAlwaysNoconv((std.codecvt_base*)_Newpcvt))
        {
            *(int*)((byte*)self + 68) = 0;
        }
        else
        {
            *(int*)((byte*)self + 68) = (int)_Newpcvt;
            StreamBufferInit((std.StreamBuffer*)self);
        }
    }

    /// <summary>
    /// Undoes UseFileBufferPutBackChar. When the get area is the slot at +72, it restores the saved
    /// begin from +60 and end from +64, with next set to end.
    /// </summary>
    internal static unsafe void RestoreFileBufferGet(std.FileBuffer* self)
    {
        if (StreamBufferGetAreaBegin((std.StreamBuffer*)self) == (sbyte*)((byte*)self + 72))
        {
            sbyte* end = (sbyte*)*(int*)((byte*)self + 64);
            StreamBufferSetGetArea((std.StreamBuffer*)self, (sbyte*)*(int*)((byte*)self + 60), end, end);
        }
    }

    /// <summary>
    /// Switches the get area to the single byte from +72 to +73. The current begin and end are
    /// saved at +60 and +64 only when the area is not already the slot, so a repeated call cannot
    /// overwrite the saved area with the slot's own addresses.
    /// </summary>
    internal static unsafe void UseFileBufferPutBackChar(std.FileBuffer* self)
    {
        sbyte* putBackChar = (sbyte*)((byte*)self + 72);
        if (StreamBufferGetAreaBegin((std.StreamBuffer*)self) != putBackChar)
        {
            *(int*)((byte*)self + 60) = (int)StreamBufferGetAreaBegin((std.StreamBuffer*)self);
            *(int*)((byte*)self + 64) = (int)StreamBufferGetAreaEnd((std.StreamBuffer*)self);
        }
        StreamBufferSetGetArea((std.StreamBuffer*)self, putBackChar, putBackChar, (sbyte*)((byte*)self + 73));
    }

    /// <summary>
    /// Each 28-byte string frees its heap buffer when its capacity is 16 or more and is reset to
    /// the empty inline state. Then the storage is freed and all three words are zeroed.
    /// </summary>
    internal static unsafe void TidyStringVector(std.StringVector* self)
    {
        if (*(int*)self != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)self);
            std.String* current;
            std.String* last = (std.String*)*(int*)((byte*)self + 4);
            current = (std.String*)*(int*)self;
            if (current != last)
            {
                do
                {
                    if (16u <= (uint)(*(int*)((byte*)current + 20)))
                    {
                        delete((void*)*(int*)current);
                    }
                    *(int*)((byte*)current + 20) = 15;
                    *(int*)((byte*)current + 16) = 0;
                    *(sbyte*)current = 0;
                    current = (std.String*)((byte*)current + 28);
                }
                while (current != last);
            }
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    internal static unsafe void DestroyVectorValue(std.StringVectorVal* self)
    {
    }

    internal static unsafe sbyte* GetIteratorPointer(std.StringConstIterator* iterator)
    {
        return (sbyte*)*(int*)iterator;
    }

    /// <summary>
    /// Sets the same empty state as the fill overload before StringAssignCore copies _Count bytes
    /// from _Ptr.
    /// </summary>
    internal static unsafe std.String* ConstructString(std.String* self, sbyte* _Ptr, uint _Count)
    {
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
        StringAssignCore(self, _Ptr, _Count);
        return self;
    }

    internal static unsafe std.WideStringIterator* MakeWideStringIterator(std.WideString* self, std.WideStringIterator* iterator)
    {
        return iterator;
    }

    /// <summary>
    /// True only when _Ptr lies within the first size characters of the current buffer, heap or
    /// inline; a null _Ptr gives false. Example: size 3 starting at B accepts B, B+2 and B+4 but
    /// rejects B+6, where the terminator sits.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInsideWideString(std.WideString* self, char* _Ptr)
    {
        if (_Ptr != null)
        {
            char* begin;
            char* first;
            uint reserved = (uint)(*(int*)((byte*)self + 20));
            if (8u <= reserved)
            {
                first = (char*)*(int*)self;
            }
            else
            {
                first = (char*)self;
            }
            if (_Ptr >= first)
            {
                if (8u <= reserved)
                {
                    begin = (char*)*(int*)self;
                }
                else
                {
                    begin = (char*)self;
                }
                if ((byte*)begin + *(int*)((byte*)self + 16) * 2 > (byte*)_Ptr)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Maps open-mode bits to buffer flags: a missing bit 1 gives 4, a missing bit 2 gives 2, bit 8
    /// gives 8 and bit 4 gives 16. Example: mode 3 gives 0, mode 1 gives 2, and mode 12 gives 4 | 2
    /// | 8 | 16 = 30.
    /// </summary>
    internal static unsafe int GetStringBufferMode(std.StringBuffer* self, int _Mode)
    {
        int state = 0;
        if ((_Mode & 1) == 0)
        {
            state = 4;
        }
        if ((_Mode & 2) == 0)
        {
            state |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            state |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            state |= 16;
        }
        return state;
    }

    /// <summary>
    /// 536870911 (0x1FFFFFFF) is the largest count whose size at the 8-byte stride of
    /// GetDeviceCount fits in 32 bits: 0x1FFFFFFF * 8 = 0xFFFFFFF8, while one more element would
    /// reach 2^32.
    /// </summary>
    internal static unsafe uint MaxSize(std.DeviceVector* self)
    {
        return 536870911u;
    }

    /// <summary>
    /// Delegates to AllocateDevicePointers with _Count and null; the allocator object is not read.
    /// </summary>
    internal static unsafe boost.DeviceSharedPtr* AllocateDevices(std.DeviceAllocator* allocator, uint _Count)
    {
        return AllocateDevicePointers(_Count, null);
    }

    /// <summary>
    /// 89478485 * 48 = 4,294,967,280 still fits in 32 bits, while 89478486 * 48 exceeds
    /// 4,294,967,295; 48 is the stride GetGevDeviceCount divides by.
    /// </summary>
    internal static unsafe uint MaxSize(std.DevInfoVector* self)
    {
        return 89478485u;
    }

    internal static unsafe void Deallocate(std.DevInfoAllocator* allocator, GEV_DEV_INFO* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe GEV_DEV_INFO* AllocateGevDevices(std.DevInfoAllocator* allocator, uint _Count)
    {
        return AllocateDevInfos(_Count, null);
    }

    internal static unsafe void Deallocate(std.StringAllocator* allocator, std.String* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Destroys each 8-byte stream pointer in the range in place, keeping the storage; an empty
    /// range does nothing.
    /// </summary>
    internal static unsafe void DestroyRange(std.DataStreamVector* self, boost.StreamSharedPtr* _First, boost.StreamSharedPtr* _Last)
    {
        boost.StreamSharedPtr* current;
        current = _First;
        if (_First != _Last)
        {
            do
            {
                StreamSharedPtrDestruct(current);
                current = (boost.StreamSharedPtr*)((byte*)current + 8);
            }
            while (current != _Last);
        }
    }

    internal static unsafe void Deallocate(std.DataStreamAllocator* allocator, boost.StreamSharedPtr* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Applies the same per-string reset as TidyStringVector but keeps the storage, leaving each
    /// string empty and inline.
    /// </summary>
    internal static unsafe void DestroyRange(std.StringVector* self, std.String* _First, std.String* _Last)
    {
        std.String* current;
        current = _First;
        if (_First != _Last)
        {
            do
            {
                if (16u <= (uint)(*(int*)((byte*)current + 20)))
                {
                    delete((void*)*(int*)current);
                }
                *(int*)((byte*)current + 20) = 15;
                *(int*)((byte*)current + 16) = 0;
                *(sbyte*)current = 0;
                current = (std.String*)((byte*)current + 28);
            }
            while (current != _Last);
        }
    }

    /// <summary>
    /// Only the character pointer is stored; the container argument is ignored, as in the other
    /// ConstructIterator overloads.
    /// </summary>
    internal static unsafe std.StringConstIterator* ConstructIterator(std.StringConstIterator* self, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe sbyte* GetIteratorPointer(std.StringIterator* iterator)
    {
        return (sbyte*)*(int*)iterator;
    }

    internal static unsafe std.DeviceConstIterator* ConstructIterator(std.DeviceConstIterator* self, boost.DeviceSharedPtr* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Two iterators differ exactly when their stored element pointers differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsDiffer(std.DeviceConstIterator* self, std.DeviceConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe std.DevInfoConstIterator* ConstructIterator(std.DevInfoConstIterator* self, GEV_DEV_INFO* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe uint MaxSize(std.DeviceAllocator* self)
    {
        return 536870911u;
    }

    internal static unsafe uint MaxSize(std.DevInfoAllocator* self)
    {
        return 89478485u;
    }

    internal static unsafe std.StringIterator* ConstructIterator(std.StringIterator* self, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
}
