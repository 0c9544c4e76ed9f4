/*
 * Implements, over raw 32-bit memory, the helper routines behind growable arrays of 168-byte
 * IF_INFO records and of int, std.String*, bool* and uint* values, plus thin wrappers that pass
 * stored handle values to GenTL query functions. Each array is three 4-byte words at offsets 0, 4
 * and 8: the start of storage, one past the last element, and one past the end of capacity. Size
 * and capacity are the byte gaps from the start word divided by 4. Appending tests whether the
 * value lives inside the array, checks for a full buffer, grows through the matching Reserve
 * routine, constructs at the end word and bumps that word by 4. Construct helpers guard each copy
 * with a flag and a finally block, while Tidy and Destruct helpers orphan iterators, free the
 * buffer and zero all three words. Tagged overloads give IF_INFO records per-element teardown and
 * plain scalar ranges none.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1
    {
        /// <summary>
        /// Forwards to InterfaceInfoUninitializedMove with the allocator at offset 12 of a. The returned pointer is whatever
        /// InterfaceInfoUninitializedMove gives back.
        /// </summary>
        internal static unsafe IF_INFO* InterfaceInfoVectorUninitializedMove(
            std.InterfaceInfoVector* a,
            IF_INFO* _First,
            IF_INFO* _Last,
            IF_INFO* _Ptr)
        {
            // The tag carries no data; only its type matters, because it picks the overload of
            // InterfaceInfoUninitializedMove that is written for non-scalar IF_INFO elements.
            std._Nonscalar_ptr_iterator_tag _Ptr_iter_cat;
            _Ptr_iter_cat = default(std._Nonscalar_ptr_iterator_tag);
            // The allocator field sits 12 bytes into a. This offset must match the native layout
            // of std.InterfaceInfoVector.
            return InterfaceInfoUninitializedMove(_First, _Last, _Ptr, (std.InterfaceInfoAllocator*)((int)a + 12), 0, _Ptr_iter_cat);
        }

        /// <summary>
        /// Calls InterfaceInfoDestruct on every record in [_First, _Last), stepping by the record size. If the range
        /// is empty, nothing is called. _Al is never used.
        /// </summary>
        internal static unsafe void InterfaceInfoDestroyRange(
            IF_INFO* _First,
            IF_INFO* _Last,
            std.InterfaceInfoAllocator* _Al)
        {
            // Walks a local copy, so _First keeps its value; when _First equals _Last the do-while
            // is never entered, so an empty range calls InterfaceInfoDestruct zero times.
            IF_INFO* _UFirst1 = _First;
            if (_UFirst1 != _Last)
            {
                do
                {
                        InterfaceInfoDestruct(_UFirst1);
                        // 0xa8 (168) is the byte size of one IF_INFO record, the same stride
                        // InterfaceInfoCopy uses; the loop stops only on exact equality, so _Last
                        // must sit a whole number of records past _First.
                        _UFirst1 = (IF_INFO*)((int)_UFirst1 + 0xa8);
                }
                while (_UFirst1 != _Last);
            }
        }

        /// <summary>
        /// Untagged entry point for copying records: it supplies a default non-scalar tag and
        /// returns whatever the tagged InterfaceInfoCopy returns, which is the destination position
        /// just after the last record written.
        /// </summary>
        internal static unsafe IF_INFO* InterfaceInfoCopy(
            IF_INFO* _First,
            IF_INFO* _Last,
            IF_INFO* _Dest)
        {
            std._Nonscalar_ptr_iterator_tag c;
            c = default(std._Nonscalar_ptr_iterator_tag);
            return InterfaceInfoCopy(_First, _Last, _Dest, c);
        }

        /// <summary>
        /// Constructs a copy of *_Val at _Ptr; a null _Ptr skips the copy. The flag is set only
        /// after InterfaceInfoCopyConstruct returns. So the finally block frees the slot only when the copy throws.
        /// </summary>
        internal static unsafe void InterfaceInfoAllocatorConstructElement(
            std.InterfaceInfoAllocator* a,
            IF_INFO* _Ptr,
            IF_INFO* _Val)
        {
            // Both locals hold the same address, one typed as a record and one as a raw slot; they
            // are the two arguments delete receives if the copy fails.
            IF_INFO* _Ptrv5;
            void* _Ptrv6;
            _Ptrv6 = _Ptr;
            _Ptrv5 = _Ptr;
            // Starts false so that an exception leaving InterfaceInfoCopyConstruct reaches the
            // finally block with the flag still unset.
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                // A null slot means there is nowhere to build; the copy is skipped and the call
                // still ends as a success with the flag set.
                if (_Ptr != null)
                    InterfaceInfoCopyConstruct(_Ptr, _Val);
                // Reached only when the copy returned normally; once set, the finally block leaves
                // the new record in place for its owner.
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                // On failure the slot goes back through delete while the exception keeps
                // propagating, so the caller never ends up holding a half-built record at _Ptr.
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv5, _Ptrv6);
            }
        }

        /// <summary>
        /// Same guarded copy-construct as InterfaceInfoAllocatorConstructElement. Here the raw slot passed to delete is _Ptr itself.
        /// </summary>
        internal static unsafe void InterfaceInfoAllocatorConstructElementForwarded(
            std.InterfaceInfoAllocator* a,
            IF_INFO* _Ptr,
            IF_INFO* _Val)
        {
            // Only one extra copy of _Ptr is kept; it and _Ptr itself are the pair passed to
            // delete when the copy throws.
            IF_INFO* _Ptrv1 = _Ptr;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                if (_Ptr != null)
                    InterfaceInfoCopyConstruct(_Ptr, _Val);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                // Same rollback as InterfaceInfoAllocatorConstructElement: an exception from
                // InterfaceInfoCopyConstruct frees the slot before it leaves this method.
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv1, _Ptr);
            }
        }

        /// <summary>
        /// Returns the pointer it was given, so later steps work on the caller's own record; no
        /// record is read or copied here.
        /// </summary>
        internal static unsafe IF_INFO* InterfaceInfoForward(
            IF_INFO* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same guarded copy-construct as InterfaceInfoAllocatorConstructElementForwarded.
        /// </summary>
        internal static unsafe void InterfaceInfoAllocatorConstructElementMove(
            std.InterfaceInfoAllocator* a,
            IF_INFO* _Ptr,
            IF_INFO* _Val)
        {
            // Builds the element with InterfaceInfoCopyConstruct, just as the copy variants do; no
            // separate move routine is called on this path.
            IF_INFO* _Ptrv1 = _Ptr;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                if (_Ptr != null)
                    InterfaceInfoCopyConstruct(_Ptr, _Val);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv1, _Ptr);
            }
        }

        /// <summary>
        /// Identity: the same record pointer comes back and nothing at that address is touched.
        /// </summary>
        internal static unsafe IF_INFO* InterfaceInfoMove(
            IF_INFO* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// MarshalAs U1 makes the returned bool a single byte across the native boundary.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool InterfaceInfoAllocatorsEqual(
            std.InterfaceInfoAllocator* a,
            std.InterfaceInfoAllocator* b)
        {
            // Returns true for any a and b, so callers that compare allocators before exchanging
            // storage always take the equal path.
            return true;
        }

        /// <summary>
        /// Forwards to InterfaceInfoUninitializedMove with an extra 0 argument.
        /// </summary>
        internal static unsafe IF_INFO* InterfaceInfoUninitializedMove(
            IF_INFO* _First,
            IF_INFO* _Last,
            IF_INFO* _Dest,
            std.InterfaceInfoAllocator* _Al)
        {
            // Supplies the literal 0 and a default non-scalar tag, giving the same six-argument
            // call that InterfaceInfoVectorUninitializedMove makes directly.
            std._Nonscalar_ptr_iterator_tag _UP_f;
            _UP_f = default(std._Nonscalar_ptr_iterator_tag);
            return InterfaceInfoUninitializedMove(_First, _Last, _Dest, _Al, 0, _UP_f);
        }

        /// <summary>
        /// Returns an empty non-scalar tag whatever a and b are; the tag's type is what selects the
        /// per-record overloads, such as the tagged InterfaceInfoDestroyRange below.
        /// </summary>
        internal static unsafe std._Nonscalar_ptr_iterator_tag InterfaceInfoIteratorCategory(
            IF_INFO* a,
            IF_INFO* b)
        {
            std._Nonscalar_ptr_iterator_tag _Tag = default(std._Nonscalar_ptr_iterator_tag);
            return _Tag;
        }

        /// <summary>
        /// Tagged overload with the same behaviour as the untagged InterfaceInfoDestroyRange. _First is advanced in
        /// place.
        /// </summary>
        internal static unsafe void InterfaceInfoDestroyRange(
            IF_INFO* _First,
            IF_INFO* _Last,
            std.InterfaceInfoAllocator* _Al,
            std._Nonscalar_ptr_iterator_tag _UChar_cat)
        {
            // The equality test comes first because a do-while would otherwise run its body once
            // even for an empty range.
            if (_First != _Last)
            {
                do
                {
                        InterfaceInfoDestruct(_First);
                        // Same 0xa8-byte step as the untagged overload; e.g. a range of three
                        // records starting at p ends when _First reaches p + 0x1f8.
                        _First = (IF_INFO*)((int)_First + 0xa8);
                }
                while (_First != _Last);
            }
        }

        internal static unsafe IF_INFO* InterfaceInfoCopy(
            IF_INFO* _First,
            IF_INFO* _Last,
            IF_INFO* _Dest,
            std._Nonscalar_ptr_iterator_tag _UChar_cat)
        {
            // The destination cursor moves in step with the source and is returned, so for n
            // records the result is _Dest + n * 0xa8, and _Dest itself for an empty range.
            IF_INFO* _UDest1 = _Dest;
            if (_First != _Last)
            {
                // The source cursor is kept 0x38 bytes into each record, so the middle string is
                // read at _UFirst1 and the other fields at fixed offsets from it.
                IF_INFO* _UFirst1 = (IF_INFO*)((int)_First + 0x38);
                // Subtracting 0x38 recovers the record start for the end test; e.g. after two
                // records from s the test compares s + 0x150 with _Last.
                while ((int)_UFirst1 - 0x38 != (int)_Last)
                {
                        // Each record holds five 0x1c-byte members at offsets 0, 0x1c, 0x38, 0x54
                        // and 0x70. Each is assigned with StringAssignCore, position 0, count 0xffffffff,
                        // meaning the whole member.
                        StringAssignCore((std.String*)_UDest1, (std.String*)((uint)((int)_UFirst1 - 0x38)), 0, 0xffffffff);
                        // Second string: destination offset 0x1c, read from the source record
                        // start + 0x1c, written as _UFirst1 - 0x1c.
                        StringAssignCore((std.String*)((int)_UDest1 + 0x1c), (std.String*)((uint)((int)_UFirst1 - 0x1c)), 0, 0xffffffff);
                        // Third string sits at offset 0x38 on both sides, which is exactly where
                        // _UFirst1 points.
                        StringAssignCore((std.String*)((int)_UDest1 + 0x38), (std.String*)_UFirst1, 0, 0xffffffff);
                        uint _Ix;
                        IF_INFO* _UDest3 = (IF_INFO*)((int)_UDest1 + 0x54);
                        // _L2 is the fixed byte distance from the destination record to the source
                        // record, so _UDest3 + _L2 always names the matching source field while
                        // only _UDest3 moves.
                        int _L2 = ((int)_UFirst1 - 0x38) - (int)_UDest1;
                        // Two passes copy the fourth and fifth strings: the first reads source +
                        // 0x54 into destination + 0x54, the second source + 0x70 into destination
                        // + 0x70.
                        for (_Ix = 0x2; _Ix > 0x0; --_Ix)
                        {
                                StringAssignCore((std.String*)_UDest3, (std.String*)((int)_UDest3 + _L2), 0, 0xffffffff);
                                _UDest3 = (IF_INFO*)((int)_UDest3 + 0x1c);
                        }
                        *((uint*)((int)_UDest1 + 0x8c)) = *((uint*)((int)_UFirst1 + 0x54));
                        *((uint*)((int)_UDest1 + 0x90)) = *((uint*)((int)_UFirst1 + 0x58));
                        *((uint*)((int)_UDest1 + 0x94)) = *((uint*)((int)_UFirst1 + 0x5c));
                        *((uint*)((int)_UDest1 + 0x98)) = *((uint*)((int)_UFirst1 + 0x60));
                        *((byte*)((int)_UDest1 + 0x9c)) = *((byte*)((int)_UFirst1 + 0x64));
                        *((byte*)((int)_UDest1 + 0x9d)) = *((byte*)((int)_UFirst1 + 0x65));
                        *((byte*)((int)_UDest1 + 0x9e)) = *((byte*)((int)_UFirst1 + 0x66));
                        *((byte*)((int)_UDest1 + 0x9f)) = *((byte*)((int)_UFirst1 + 0x67));
                        *((byte*)((int)_UDest1 + 0xa0)) = *((byte*)((int)_UFirst1 + 0x68));
                        *((byte*)((int)_UDest1 + 0xa1)) = *((byte*)((int)_UFirst1 + 0x69));
                        *((byte*)((int)_UDest1 + 0xa2)) = *((byte*)((int)_UFirst1 + 0x6a));
                        *((byte*)((int)_UDest1 + 0xa3)) = *((byte*)((int)_UFirst1 + 0x6b));
                        *((byte*)((int)_UDest1 + 0xa4)) = *((byte*)((int)_UFirst1 + 0x6c));
                        // Both cursors advance by one 168-byte record; the scalar block above
                        // copied source offsets 0x8c to 0xa4, written as _UFirst1 + 0x54 to +
                        // 0x6c, into the same destination offsets.
                        _UDest1 = (IF_INFO*)((int)_UDest1 + 0xa8);
                        _UFirst1 = (IF_INFO*)((int)_UFirst1 + 0xa8);
                }
            }
            return _UDest1;
        }

        /// <summary>
        /// Guarded copy-construct with the same cleanup rule as InterfaceInfoAllocatorConstructElement, without an allocator argument.
        /// </summary>
        internal static unsafe void InterfaceInfoConstructInPlace(
            IF_INFO* _Ptr,
            IF_INFO* _Val)
        {
            // Same paired record-typed and raw views of one address as in
            // InterfaceInfoAllocatorConstructElement, kept for the delete call in the finally
            // block.
            IF_INFO* _Ptrv2;
            void* _Ptrv3;
            _Ptrv3 = _Ptr;
            _Ptrv2 = _Ptr;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                // A null _Ptr skips construction and still counts as success, so nothing is freed.
                if (_Ptr != null)
                    InterfaceInfoCopyConstruct(_Ptr, _Val);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                // Only a throwing InterfaceInfoCopyConstruct reaches delete; the exception then
                // continues to the caller.
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv2, _Ptrv3);
            }
        }

        /// <summary>
        /// Returns a null record pointer for any argument; only the IF_INFO* return type carries
        /// meaning for a caller.
        /// </summary>
        internal static unsafe IF_INFO* InterfaceInfoValueType(
            IF_INFO* a)
        {
            return (IF_INFO*)0;
        }

        /// <summary>
        /// Calls InterfaceInfoDestruct on the single record at _Pdest. The allocator is not used.
        /// </summary>
        internal static unsafe void InterfaceInfoDestroyValue(
            std.InterfaceInfoAllocator* _Alval,
            IF_INFO* _Pdest)
        {
            InterfaceInfoDestruct(_Pdest);
        }

        /// <summary>
        /// Identity: _Arg is returned as given, with no copy of the record.
        /// </summary>
        internal static unsafe IF_INFO* InterfaceInfoMoveArgument(
            IF_INFO* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Tears down the record at _Ptr through InterfaceInfoDestruct but does not free its
        /// memory; releasing the slot is left to whoever owns the storage.
        /// </summary>
        internal static unsafe void InterfaceInfoAllocatorDestroy(
            std.InterfaceInfoAllocator* a,
            IF_INFO* _Ptr)
        {
            InterfaceInfoDestruct(_Ptr);
        }

        /// <summary>
        /// Same teardown as InterfaceInfoAllocatorDestroy, callable without an allocator pointer.
        /// </summary>
        internal static unsafe void InterfaceInfoDestroy(
            IF_INFO* _Ptr)
        {
            InterfaceInfoDestruct(_Ptr);
        }

        /// <summary>
        /// Calls InterfaceInfoDestruct on the record. Bit 0 of b then decides whether its memory is also released.
        /// The pointer is returned either way, so after a delete it must not be dereferenced.
        /// </summary>
        internal static unsafe void* InterfaceInfoScalarDelete(
            IF_INFO* a,
            uint b)
        {
            // Destruction runs before the bit test, so the record is torn down even when its
            // memory stays allocated; e.g. b = 1 or 3 also frees it, b = 0 or 2 does not.
            InterfaceInfoDestruct(a);
            if ((b & 0x1) != 0)
            {
                    delete(a);
            }
            return a;
        }

        /// <summary>
        /// Passes the object to GxInformationDestruct as its CGxInformation base.
        /// </summary>
        internal static unsafe void BufferInformationFromHandleDestruct(
            CBufferInformationFromHandle* a)
        {
            GxInformationDestruct((CGxInformation*)a);
        }

        /// <summary>
        /// Forwards the query to GenTLLibGetBufferInfo. The three ints stored at offsets 0xc, 0x4 and 0x8 go first,
        /// in that order, and the native status code is returned unchanged.
        /// </summary>
        internal static unsafe int BufferInformationFromHandleGetInfo(
            CBufferInformationFromHandle* a,
            int nInfoCmd,
            int* pType,
            void* pBuffer,
            uint* pSize)
        {
            // The three stored ints are read fresh on every call, so a change to them applies to
            // the next query.
            return GenTLLibGetBufferInfo(*((int*)((int)a + 0xc)), *((int*)((int)a + 0x4)), *((int*)((int)a + 0x8)), nInfoCmd, pType, pBuffer, pSize);
        }

        /// <summary>
        /// Forwards the ID query to GenTLLibGetDataStreamID with the fields at 0xc and 0x4, plus the field at 0x8 as
        /// unsigned. pSize follows the driver's in/out size convention.
        /// </summary>
        internal static unsafe int DataStreamIDGetID(
            CDataStreamID* a,
            sbyte* pID,
            uint* pSize)
        {
            // Only the third stored value is cast to uint; the cast keeps its bits, so e.g. -1
            // reaches GenTLLibGetDataStreamID as 0xffffffff.
            return GenTLLibGetDataStreamID(*((int*)((int)a + 0xc)), *((int*)((int)a + 0x4)), (uint)(*((int*)((int)a + 0x8))), pID, pSize);
        }

        /// <summary>
        /// Passes the object to GxInformationDestruct as its CGxInformation base.
        /// </summary>
        internal static unsafe void DataStreamInformationFromHandleDestruct(
            CDataStreamInformationFromHandle* a)
        {
            GxInformationDestruct((CGxInformation*)a);
        }

        /// <summary>
        /// Forwards the query to GenTLLibGetDataStreamInfo with the fields at 0x8 and 0x4. The native status code is
        /// returned unchanged.
        /// </summary>
        internal static unsafe int DataStreamInformationFromHandleGetInfo(
            CDataStreamInformationFromHandle* a,
            int nInfoCmd,
            int* pType,
            void* pBuffer,
            uint* pSize)
        {
            // Unlike the buffer query, only two stored ints are passed, in the order 0x8 then 0x4;
            // the word at 0xc is not part of this call.
            return GenTLLibGetDataStreamInfo(*((int*)((int)a + 0x8)), *((int*)((int)a + 0x4)), nInfoCmd, pType, pBuffer, pSize);
        }

        /// <summary>
        /// Returns a string-like field at the start of DS_INFO to its empty state, freeing
        /// separately allocated storage when there is any.
        /// </summary>
        internal static unsafe void DsInfoDestruct(
            DS_INFO* a)
        {
            DS_INFO* _V;
            // The word at 0x14 decides how offset 0 is read: 0x10 or more means offset 0 holds a
            // pointer to a separately allocated buffer.
            _V = (DS_INFO*)((int)a + 0x14);
            // E.g. 0x1f at 0x14 frees that buffer, while 0xf or less leaves offset 0 alone; either
            // way 0x14 becomes 0xf, 0x10 becomes 0 and the first byte becomes 0.
            if (0x10 <= (uint)(*((int*)_V)))
                delete((void*)(*((int*)a)));
            *((int*)_V) = 0xf;
            *((int*)((int)a + 0x10)) = 0;
            *((sbyte*)a) = 0;
        }

        /// <summary>
        /// Appends one int. It first checks whether _Val points into this vector's own storage.
        /// That matters because IntVectorReserve may reallocate and leave _Val dangling.
        /// </summary>
        internal static unsafe void IntVectorPushBack(
            std.IntVector* a,
            int* _Val)
        {
            // _Cap_vec holds the word at offset 4, one past the last element; the end of capacity
            // is the separate word at offset 8.
            uint _Cap_vec;
            _Cap_vec = (uint)(*((int*)((int)a + 0x4)));
            int _Inside;
            // Inside means start <= _Val < end, the same test IntVectorInside makes; e.g. with
            // start 0x1000 and end 0x100c, 0x1008 is inside and 0x100c is not.
            if (((uint)_Val >= _Cap_vec)
                || ((uint)(*((int*)a)) > (uint)_Val))
                _Inside = 0;
            else
                _Inside = 1;
            if (_Inside != 0)
            {
                // Saves the position as an element index, which stays valid after the buffer
                // moves; e.g. _Val = start + 8 gives index 2.
                int _Idx = ((int)_Val - *((int*)a)) >> 2;
                // Full when the end word equals the capacity word at offset 8; only then is
                // IntVectorReserve called, and that is the only step here that can move the
                // storage.
                if ((int)_Cap_vec == *((int*)((int)a + 0x8)))
                    IntVectorReserve(a, 0x1);
                // Rebuilds the source address from the start word read after any growth, so the
                // value comes from the live buffer rather than the old one.
                int* _Src = (int*)(_Idx * 4 + *((int*)a));
                // The new element goes at the end word, also read after any growth, which is the
                // first free slot.
                int* _Ptrv9 = (int*)(*((int*)((int)a + 0x4)));
                void* _Ptrv10 = _Ptrv9;
                bool _Cpp_init_aware_objects_cctor = false;
                try
                {
                    // A null slot skips the write, but the end word is still advanced by 4 after
                    // the try block.
                    if (_Ptrv9 != null)
                        *_Ptrv9 = *_Src;
                    _Cpp_init_aware_objects_cctor = true;
                }
                finally
                {
                    if (!_Cpp_init_aware_objects_cctor)
                        delete(_Ptrv9, _Ptrv10);
                }
                *((int*)((int)a + 0x4)) = *((int*)((int)a + 4)) + 0x4;
            }
            else
            {
                // Here _Val lies outside the buffer, so moving the storage cannot invalidate it
                // and it is read directly after the capacity check.
                if ((int)_Cap_vec == *((int*)((int)a + 0x8)))
                    IntVectorReserve(a, 0x1);
                int* _Ptrv9 = (int*)(*((int*)((int)a + 0x4)));
                void* _Ptrv10 = _Ptrv9;
                bool _Cpp_init_aware_objects_cctor = false;
                try
                {
                    if (_Ptrv9 != null)
                        *_Ptrv9 = *_Val;
                    _Cpp_init_aware_objects_cctor = true;
                }
                finally
                {
                    if (!_Cpp_init_aware_objects_cctor)
                        delete(_Ptrv9, _Ptrv10);
                }
                *((int*)((int)a + 0x4)) = *((int*)((int)a + 4)) + 0x4;
            }
        }

        /// <summary>
        /// Zeroes the start, end and capacity words, the empty state every helper here treats as
        /// having no buffer; size and capacity then both compute to 0.
        /// </summary>
        internal static unsafe std.StringPtrVector* StringPtrVectorConstruct(
            std.StringPtrVector* a)
        {
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
            return a;
        }

        /// <summary>
        /// Same self-aliasing-safe append as IntVectorPushBack, for a vector of std.String pointers that grows
        /// through StringPtrVectorReserve.
        /// </summary>
        internal static unsafe void StringPtrVectorPushBack(
            std.StringPtrVector* a,
            std.String** _Val)
        {
            uint _Cap_vec;
            _Cap_vec = (uint)(*((int*)((int)a + 0x4)));
            int _Inside;
            if (((uint)_Val >= _Cap_vec)
                || ((uint)(*((int*)a)) > (uint)_Val))
                _Inside = 0;
            else
                _Inside = 1;
            if (_Inside != 0)
            {
                // Element index of _Val in 4-byte pointer slots; e.g. an offset of 12 bytes is
                // index 3.
                int _Idx = ((int)_Val - *((int*)a)) >> 2;
                if ((int)_Cap_vec == *((int*)((int)a + 0x8)))
                    StringPtrVectorReserve(a, 0x1);
                std.String** _Src = (std.String**)(_Idx * 4 + *((int*)a));
                std.String** _Ptrv9 = (std.String**)(*((int*)((int)a + 0x4)));
                void* _Ptrv10 = _Ptrv9;
                bool _Cpp_init_aware_objects_cctor = false;
                try
                {
                    // Copies only the 32-bit pointer value; the std.String it points to is not
                    // copied, so the vector and the caller then refer to the same string.
                    if (_Ptrv9 != null)
                        *((int*)_Ptrv9) = *((int*)_Src);
                    _Cpp_init_aware_objects_cctor = true;
                }
                finally
                {
                    if (!_Cpp_init_aware_objects_cctor)
                        delete(_Ptrv9, _Ptrv10);
                }
                *((int*)((int)a + 0x4)) = *((int*)((int)a + 4)) + 0x4;
            }
            else
            {
                if ((int)_Cap_vec == *((int*)((int)a + 0x8)))
                    StringPtrVectorReserve(a, 0x1);
                std.String** _Ptrv9 = (std.String**)(*((int*)((int)a + 0x4)));
                void* _Ptrv10 = _Ptrv9;
                bool _Cpp_init_aware_objects_cctor = false;
                try
                {
                    if (_Ptrv9 != null)
                        *((int*)_Ptrv9) = *((int*)_Val);
                    _Cpp_init_aware_objects_cctor = true;
                }
                finally
                {
                    if (!_Cpp_init_aware_objects_cctor)
                        delete(_Ptrv9, _Ptrv10);
                }
                *((int*)((int)a + 0x4)) = *((int*)((int)a + 4)) + 0x4;
            }
        }

        /// <summary>
        /// Releases the buffer and returns the vector to its empty state; the strings the elements
        /// point to are not freed by this method.
        /// </summary>
        internal static unsafe void StringPtrVectorDestruct(
            std.StringPtrVector* a)
        {
            int _Ptrv43;
            _Ptrv43 = *((int*)a);
            // A zero start word means there is no buffer, so both the orphaning and the delete are
            // skipped.
            if (_Ptrv43 != 0)
            {
                    // ContainerBaseOrphanAll runs before the buffer is freed.
                    ContainerBaseOrphanAll((std._Container_base0*)a);
                    // The three words are zeroed below, so a second call finds a zero start word
                    // and frees nothing again.
                    delete((void*)(*((int*)a)));
            }
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
        }

        /// <summary>
        /// Same zeroed empty state as StringPtrVectorConstruct: start, end and capacity words all
        /// 0.
        /// </summary>
        internal static unsafe std.BoolPtrVector* BoolPtrVectorConstruct(
            std.BoolPtrVector* a)
        {
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
            return a;
        }

        /// <summary>
        /// Same self-aliasing-safe append as IntVectorPushBack, for bool* elements, growing through BoolPtrVectorReserve.
        /// </summary>
        internal static unsafe void BoolPtrVectorPushBack(
            std.BoolPtrVector* a,
            bool** _Val)
        {
            uint _Cap_vec;
            _Cap_vec = (uint)(*((int*)((int)a + 0x4)));
            int _Inside;
            if (((uint)_Val >= _Cap_vec)
                || ((uint)(*((int*)a)) > (uint)_Val))
                _Inside = 0;
            else
                _Inside = 1;
            if (_Inside != 0)
            {
                int _Idx = ((int)_Val - *((int*)a)) >> 2;
                if ((int)_Cap_vec == *((int*)((int)a + 0x8)))
                    BoolPtrVectorReserve(a, 0x1);
                // The index-based source lookup stays valid even if BoolPtrVectorReserve moves the
                // buffer.
                bool** _Src = (bool**)(_Idx * 4 + *((int*)a));
                bool** _Ptrv9 = (bool**)(*((int*)((int)a + 0x4)));
                void* _Ptrv10 = _Ptrv9;
                bool _Cpp_init_aware_objects_cctor = false;
                try
                {
                    // Stores only the bool* value; the bool it points to is shared with the
                    // caller's pointer.
                    if (_Ptrv9 != null)
                        *((int*)_Ptrv9) = *((int*)_Src);
                    _Cpp_init_aware_objects_cctor = true;
                }
                finally
                {
                    if (!_Cpp_init_aware_objects_cctor)
                        delete(_Ptrv9, _Ptrv10);
                }
                *((int*)((int)a + 0x4)) = *((int*)((int)a + 4)) + 0x4;
            }
            else
            {
                // _Val is outside the buffer here, so it is read as given after the capacity
                // check.
                if ((int)_Cap_vec == *((int*)((int)a + 0x8)))
                    BoolPtrVectorReserve(a, 0x1);
                bool** _Ptrv9 = (bool**)(*((int*)((int)a + 0x4)));
                void* _Ptrv10 = _Ptrv9;
                bool _Cpp_init_aware_objects_cctor = false;
                try
                {
                    if (_Ptrv9 != null)
                        *((int*)_Ptrv9) = *((int*)_Val);
                    _Cpp_init_aware_objects_cctor = true;
                }
                finally
                {
                    if (!_Cpp_init_aware_objects_cctor)
                        delete(_Ptrv9, _Ptrv10);
                }
                *((int*)((int)a + 0x4)) = *((int*)((int)a + 4)) + 0x4;
            }
        }

        /// <summary>
        /// Same release-and-empty rule as StringPtrVectorDestruct.
        /// </summary>
        internal static unsafe void BoolPtrVectorDestruct(
            std.BoolPtrVector* a)
        {
            int _Ptrv44;
            _Ptrv44 = *((int*)a);
            if (_Ptrv44 != 0)
            {
                    ContainerBaseOrphanAll((std._Container_base0*)a);
                    delete((void*)(*((int*)a)));
            }
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
        }

        /// <summary>
        /// Zeroes all three words, giving a size and capacity of 0 until the first append grows it.
        /// </summary>
        internal static unsafe std.UIntPtrVector* UIntPtrVectorConstruct(
            std.UIntPtrVector* a)
        {
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
            return a;
        }

        /// <summary>
        /// Same self-aliasing-safe append as IntVectorPushBack, for uint* elements, growing through UIntPtrVectorReserve.
        /// </summary>
        internal static unsafe void UIntPtrVectorPushBack(
            std.UIntPtrVector* a,
            uint** _Val)
        {
            uint _Cap_vec;
            _Cap_vec = (uint)(*((int*)((int)a + 0x4)));
            int _Inside;
            if (((uint)_Val >= _Cap_vec)
                || ((uint)(*((int*)a)) > (uint)_Val))
                _Inside = 0;
            else
                _Inside = 1;
            if (_Inside != 0)
            {
                // Byte offset from the start word, shifted right by 2, gives the uint* slot index;
                // e.g. an offset of 8 is slot 2.
                int _Idx = ((int)_Val - *((int*)a)) >> 2;
                if ((int)_Cap_vec == *((int*)((int)a + 0x8)))
                    UIntPtrVectorReserve(a, 0x1);
                uint** _Src = (uint**)(_Idx * 4 + *((int*)a));
                uint** _Ptrv9 = (uint**)(*((int*)((int)a + 0x4)));
                void* _Ptrv10 = _Ptrv9;
                bool _Cpp_init_aware_objects_cctor = false;
                try
                {
                    if (_Ptrv9 != null)
                        *((int*)_Ptrv9) = *((int*)_Src);
                    _Cpp_init_aware_objects_cctor = true;
                }
                finally
                {
                    if (!_Cpp_init_aware_objects_cctor)
                        delete(_Ptrv9, _Ptrv10);
                }
                *((int*)((int)a + 0x4)) = *((int*)((int)a + 4)) + 0x4;
            }
            else
            {
                if ((int)_Cap_vec == *((int*)((int)a + 0x8)))
                    UIntPtrVectorReserve(a, 0x1);
                uint** _Ptrv9 = (uint**)(*((int*)((int)a + 0x4)));
                void* _Ptrv10 = _Ptrv9;
                bool _Cpp_init_aware_objects_cctor = false;
                try
                {
                    // Copies the uint* value itself; the uint it points to is not copied.
                    if (_Ptrv9 != null)
                        *((int*)_Ptrv9) = *((int*)_Val);
                    _Cpp_init_aware_objects_cctor = true;
                }
                finally
                {
                    if (!_Cpp_init_aware_objects_cctor)
                        delete(_Ptrv9, _Ptrv10);
                }
                *((int*)((int)a + 0x4)) = *((int*)((int)a + 4)) + 0x4;
            }
        }

        /// <summary>
        /// Same release-and-empty rule as StringPtrVectorDestruct.
        /// </summary>
        internal static unsafe void UIntPtrVectorDestruct(
            std.UIntPtrVector* a)
        {
            int _Ptrv45;
            _Ptrv45 = *((int*)a);
            if (_Ptrv45 != 0)
            {
                    ContainerBaseOrphanAll((std._Container_base0*)a);
                    delete((void*)(*((int*)a)));
            }
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
        }

        /// <summary>
        /// Half-open test start &lt;= _Ptr &lt; end; the end address itself and any pointer into an
        /// empty vector (start equal to end) give false.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool IntVectorInside(
            std.IntVector* a,
            int* _Ptr)
        {
            int _T3;
            if (((uint)_Ptr >= (uint)(*((int*)((int)a + 0x4))))
                || ((uint)(*((int*)a)) > (uint)_Ptr))
                _T3 = 0;
            else
                _T3 = 1;
            return _T3 != 0;
        }

        /// <summary>
        /// The body is empty, so a call has no effect for any b and c.
        /// </summary>
        internal static unsafe void IntVectorOrphanRange(
            std.IntVector* a,
            int* b,
            int* c)
        {
        }

        /// <summary>
        /// Same half-open test as IntVectorInside, over 4-byte String* slots.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool StringPtrVectorInside(
            std.StringPtrVector* a,
            std.String** _Ptr)
        {
            int _T4;
            if (((uint)_Ptr >= (uint)(*((int*)((int)a + 0x4))))
                || ((uint)(*((int*)a)) > (uint)_Ptr))
                _T4 = 0;
            else
                _T4 = 1;
            return _T4 != 0;
        }

        /// <summary>
        /// Same release-and-empty rule as StringPtrVectorDestruct.
        /// </summary>
        internal static unsafe void StringPtrVectorTidy(
            std.StringPtrVector* a)
        {
            int _Ptrv46;
            _Ptrv46 = *((int*)a);
            if (_Ptrv46 != 0)
            {
                    ContainerBaseOrphanAll((std._Container_base0*)a);
                    delete((void*)(*((int*)a)));
            }
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
        }

        /// <summary>
        /// Empty body: a call has no effect for any range.
        /// </summary>
        internal static unsafe void StringPtrVectorOrphanRange(
            std.StringPtrVector* a,
            std.String** b,
            std.String** c)
        {
        }

        /// <summary>
        /// Writes only the three words as zero; no allocator state is kept in the value.
        /// </summary>
        internal static unsafe std.StringPtrVectorVal* StringPtrVectorValConstruct(
            std.StringPtrVectorVal* a,
            std.StringPtrAllocator* _Al)
        {
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
            return a;
        }

        /// <summary>
        /// Nothing is released here; freeing the buffer at offset 0 is done by StringPtrVectorTidy
        /// or StringPtrVectorDestruct.
        /// </summary>
        internal static unsafe void StringPtrVectorValDestruct(
            std.StringPtrVectorVal* a)
        {
        }

        /// <summary>
        /// Writes nothing and returns a, so construction has no cost.
        /// </summary>
        internal static unsafe std.StringPtrAllocator* StringPtrAllocatorConstruct(
            std.StringPtrAllocator* a)
        {
            return a;
        }

        /// <summary>
        /// Copy form: b is not read and a is returned as is.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.StringPtrAllocator* StringPtrAllocatorConstruct(
            std.StringPtrAllocator* a,
            std.StringPtrAllocator* b)
        {
            return a;
        }

        /// <summary>
        /// Same half-open test as IntVectorInside, over bool* slots.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool BoolPtrVectorInside(
            std.BoolPtrVector* a,
            bool** _Ptr)
        {
            int _T5;
            if (((uint)_Ptr >= (uint)(*((int*)((int)a + 0x4))))
                || ((uint)(*((int*)a)) > (uint)_Ptr))
                _T5 = 0;
            else
                _T5 = 1;
            return _T5 != 0;
        }

        /// <summary>
        /// Same release-and-empty rule as StringPtrVectorDestruct.
        /// </summary>
        internal static unsafe void BoolPtrVectorTidy(
            std.BoolPtrVector* a)
        {
            int _Ptrv47;
            _Ptrv47 = *((int*)a);
            if (_Ptrv47 != 0)
            {
                    ContainerBaseOrphanAll((std._Container_base0*)a);
                    delete((void*)(*((int*)a)));
            }
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
        }

        /// <summary>
        /// Empty body: a call has no effect for any range.
        /// </summary>
        internal static unsafe void BoolPtrVectorOrphanRange(
            std.BoolPtrVector* a,
            bool** b,
            bool** c)
        {
        }

        /// <summary>
        /// Writes only the three words as zero, as StringPtrVectorValConstruct does.
        /// </summary>
        internal static unsafe std.BoolPtrVectorVal* BoolPtrVectorValConstruct(
            std.BoolPtrVectorVal* a,
            std.BoolPtrAllocator* _Al)
        {
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
            return a;
        }

        /// <summary>
        /// Nothing is released here; BoolPtrVectorTidy and BoolPtrVectorDestruct free the buffer.
        /// </summary>
        internal static unsafe void BoolPtrVectorValDestruct(
            std.BoolPtrVectorVal* a)
        {
        }

        /// <summary>
        /// Writes nothing and returns a.
        /// </summary>
        internal static unsafe std.BoolPtrAllocator* BoolPtrAllocatorConstruct(
            std.BoolPtrAllocator* a)
        {
            return a;
        }

        /// <summary>
        /// Copy form: returns a; b is not read.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.BoolPtrAllocator* BoolPtrAllocatorConstruct(
            std.BoolPtrAllocator* a,
            std.BoolPtrAllocator* b)
        {
            return a;
        }

        /// <summary>
        /// Same half-open test as IntVectorInside, over uint* slots.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool UIntPtrVectorInside(
            std.UIntPtrVector* a,
            uint** _Ptr)
        {
            int _T6;
            if (((uint)_Ptr >= (uint)(*((int*)((int)a + 0x4))))
                || ((uint)(*((int*)a)) > (uint)_Ptr))
                _T6 = 0;
            else
                _T6 = 1;
            return _T6 != 0;
        }

        /// <summary>
        /// Same release-and-empty rule as StringPtrVectorDestruct.
        /// </summary>
        internal static unsafe void UIntPtrVectorTidy(
            std.UIntPtrVector* a)
        {
            int _Ptrv48;
            _Ptrv48 = *((int*)a);
            if (_Ptrv48 != 0)
            {
                    ContainerBaseOrphanAll((std._Container_base0*)a);
                    delete((void*)(*((int*)a)));
            }
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
        }

        /// <summary>
        /// Empty body: a call has no effect for any range.
        /// </summary>
        internal static unsafe void UIntPtrVectorOrphanRange(
            std.UIntPtrVector* a,
            uint** b,
            uint** c)
        {
        }

        /// <summary>
        /// Writes only the three words as zero, as the other Val constructors do.
        /// </summary>
        internal static unsafe std.UIntPtrVectorVal* UIntPtrVectorValConstruct(
            std.UIntPtrVectorVal* a,
            std.UIntPtrAllocator* _Al)
        {
            *((int*)a) = 0;
            *((int*)((int)a + 0x4)) = 0;
            *((int*)((int)a + 0x8)) = 0;
            return a;
        }

        /// <summary>
        /// Nothing is released here; UIntPtrVectorTidy and UIntPtrVectorDestruct free the buffer.
        /// </summary>
        internal static unsafe void UIntPtrVectorValDestruct(
            std.UIntPtrVectorVal* a)
        {
        }

        /// <summary>
        /// Writes nothing and returns a.
        /// </summary>
        internal static unsafe std.UIntPtrAllocator* UIntPtrAllocatorConstruct(
            std.UIntPtrAllocator* a)
        {
            return a;
        }

        /// <summary>
        /// Copy form: returns a; b is not read.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.UIntPtrAllocator* UIntPtrAllocatorConstruct(
            std.UIntPtrAllocator* a,
            std.UIntPtrAllocator* b)
        {
            return a;
        }

        /// <summary>
        /// Capacity in elements is (capacity word at 8 - start) / 4; e.g. words 0x2000 and 0x2028
        /// give 10.
        /// </summary>
        internal static unsafe uint IntVectorCapacity(
            std.IntVector* a)
        {
            return (uint)((*((int*)((int)a + 0x8)) - *((int*)a)) / 0x4);
        }

        /// <summary>
        /// Element count is (end word at 4 - start) / 4; e.g. 0x2000 and 0x200c give 3.
        /// </summary>
        internal static unsafe uint IntVectorSize(
            std.IntVector* a)
        {
            return (uint)((*((int*)((int)a + 0x4)) - *((int*)a)) / 0x4);
        }

        /// <summary>
        /// 0x3fffffff is the largest count whose byte size, times 4, still fits in 32 bits
        /// (0xfffffffc).
        /// </summary>
        internal static unsafe uint IntVectorMaxSize(
            std.IntVector* a)
        {
            return 0x3fffffff;
        }

        /// <summary>
        /// Picks a new capacity of 1.5 times the current one, or _Count when that is larger.
        /// </summary>
        internal static unsafe uint IntVectorGrowTo(
            std.IntVector* a,
            uint _Count)
        {
            uint _T7;
            uint _Max_node;
            uint _Size;
            _Max_node = (uint)((*((int*)((int)a + 0x8)) - *((int*)a)) / 0x4);
            // Half the current capacity, rounded down; e.g. capacity 10 gives 5 and capacity 1
            // gives 0.
            _Size = (uint)((int)_Max_node / 0x2);
            // Overflow guard: if adding the half would pass 0x3fffffff, the grown size is taken as
            // 0, and the comparison below then replaces it with _Count.
            if (0x3fffffff - _Size < _Max_node)
                _T7 = 0;
            else
                _T7 = (uint)((int)_Size + (int)_Max_node);
            uint _Ans_vec;
            _Ans_vec = _T7;
            uint _T8;
            // Worked cases: capacity 10 with _Count 11 gives 15, capacity 10 with _Count 20 gives
            // 20, and capacity 0 with _Count 1 gives 1, since 0 + 0 is 0.
            if (_Ans_vec < _Count)
                _T8 = _Count;
            else
                _T8 = _Ans_vec;
            return _T8;
        }

        /// <summary>
        /// Capacity in elements, as in IntVectorCapacity.
        /// </summary>
        internal static unsafe uint StringPtrVectorCapacity(
            std.StringPtrVector* a)
        {
            return (uint)((*((int*)((int)a + 0x8)) - *((int*)a)) / 0x4);
        }

        /// <summary>
        /// Size in elements, as in IntVectorSize.
        /// </summary>
        internal static unsafe uint StringPtrVectorSize(
            std.StringPtrVector* a)
        {
            return (uint)((*((int*)((int)a + 0x4)) - *((int*)a)) / 0x4);
        }

        /// <summary>
        /// Same element-count limit as IntVectorMaxSize.
        /// </summary>
        internal static unsafe uint StringPtrVectorMaxSize(
            std.StringPtrVector* a)
        {
            return 0x3fffffff;
        }

        /// <summary>
        /// Empty body: the elements are plain pointers, so nothing is done per element and the
        /// strings they name are untouched.
        /// </summary>
        internal static unsafe void StringPtrVectorDestroyRange(
            std.StringPtrVector* a,
            std.String** _First,
            std.String** _Last)
        {
        }

        /// <summary>
        /// Same 1.5× growth rule as IntVectorGrowTo.
        /// </summary>
        internal static unsafe uint StringPtrVectorGrowTo(
            std.StringPtrVector* a,
            uint _Count)
        {
            uint _T9;
            uint _Max_node;
            uint _Size;
            _Max_node = (uint)((*((int*)((int)a + 0x8)) - *((int*)a)) / 0x4);
            _Size = (uint)((int)_Max_node / 0x2);
            // Same guard as IntVectorGrowTo; e.g. capacity 0x30000000 gives half 0x18000000, and
            // 0x3fffffff - 0x18000000 = 0x27ffffff < 0x30000000, so the result falls back to
            // _Count.
            if (0x3fffffff - _Size < _Max_node)
                _T9 = 0;
            else
                _T9 = (uint)((int)_Size + (int)_Max_node);
            uint _Ans_vec;
            _Ans_vec = _T9;
            uint _T10;
            if (_Ans_vec < _Count)
                _T10 = _Count;
            else
                _T10 = _Ans_vec;
            return _T10;
        }

        /// <summary>
        /// Frees the whole block with delete; the count argument plays no part in the release.
        /// </summary>
        internal static unsafe void StringPtrAllocatorDeallocate(
            std.StringPtrAllocator* a,
            std.String** _Ptr,
            uint __unnamed001)
        {
            delete(_Ptr);
        }

        /// <summary>
        /// Capacity in elements, by the same arithmetic as IntVectorCapacity.
        /// </summary>
        internal static unsafe uint BoolPtrVectorCapacity(
            std.BoolPtrVector* a)
        {
            return (uint)((*((int*)((int)a + 0x8)) - *((int*)a)) / 0x4);
        }

        /// <summary>
        /// Element count, by the same arithmetic as IntVectorSize.
        /// </summary>
        internal static unsafe uint BoolPtrVectorSize(
            std.BoolPtrVector* a)
        {
            return (uint)((*((int*)((int)a + 0x4)) - *((int*)a)) / 0x4);
        }

        /// <summary>
        /// Same element-count limit as IntVectorMaxSize.
        /// </summary>
        internal static unsafe uint BoolPtrVectorMaxSize(
            std.BoolPtrVector* a)
        {
            return 0x3fffffff;
        }

        /// <summary>
        /// Empty body: the bools the pointers name are not touched.
        /// </summary>
        internal static unsafe void BoolPtrVectorDestroyRange(
            std.BoolPtrVector* a,
            bool** _First,
            bool** _Last)
        {
        }

        /// <summary>
        /// Same 1.5× growth rule as IntVectorGrowTo.
        /// </summary>
        internal static unsafe uint BoolPtrVectorGrowTo(
            std.BoolPtrVector* a,
            uint _Count)
        {
            uint _T11;
            uint _Max_node;
            uint _Size;
            _Max_node = (uint)((*((int*)((int)a + 0x8)) - *((int*)a)) / 0x4);
            _Size = (uint)((int)_Max_node / 0x2);
            // E.g. capacity 4 gives half 2; 0x3fffffff - 2 is not below 4, so the grown size is 6
            // unless _Count is larger.
            if (0x3fffffff - _Size < _Max_node)
                _T11 = 0;
            else
                _T11 = (uint)((int)_Size + (int)_Max_node);
            uint _Ans_vec;
            _Ans_vec = _T11;
            uint _T12;
            if (_Ans_vec < _Count)
                _T12 = _Count;
            else
                _T12 = _Ans_vec;
            return _T12;
        }

        /// <summary>
        /// Frees the whole block with delete; the count argument plays no part in the release.
        /// </summary>
        internal static unsafe void BoolPtrAllocatorDeallocate(
            std.BoolPtrAllocator* a,
            bool** _Ptr,
            uint __unnamed001)
        {
            delete(_Ptr);
        }

        /// <summary>
        /// Capacity in elements, by the same arithmetic as IntVectorCapacity.
        /// </summary>
        internal static unsafe uint UIntPtrVectorCapacity(
            std.UIntPtrVector* a)
        {
            return (uint)((*((int*)((int)a + 0x8)) - *((int*)a)) / 0x4);
        }

        /// <summary>
        /// Element count, by the same arithmetic as IntVectorSize.
        /// </summary>
        internal static unsafe uint UIntPtrVectorSize(
            std.UIntPtrVector* a)
        {
            return (uint)((*((int*)((int)a + 0x4)) - *((int*)a)) / 0x4);
        }

        /// <summary>
        /// Same element-count limit as IntVectorMaxSize.
        /// </summary>
        internal static unsafe uint UIntPtrVectorMaxSize(
            std.UIntPtrVector* a)
        {
            return 0x3fffffff;
        }

        /// <summary>
        /// Empty body: the uints the pointers name are not touched.
        /// </summary>
        internal static unsafe void UIntPtrVectorDestroyRange(
            std.UIntPtrVector* a,
            uint** _First,
            uint** _Last)
        {
        }

        /// <summary>
        /// Same 1.5× growth rule as IntVectorGrowTo.
        /// </summary>
        internal static unsafe uint UIntPtrVectorGrowTo(
            std.UIntPtrVector* a,
            uint _Count)
        {
            uint _T13;
            uint _Max_node;
            uint _Size;
            _Max_node = (uint)((*((int*)((int)a + 0x8)) - *((int*)a)) / 0x4);
            _Size = (uint)((int)_Max_node / 0x2);
            // E.g. capacity 7 gives half 3 (rounded down), so the grown size is 10 unless _Count
            // is larger.
            if (0x3fffffff - _Size < _Max_node)
                _T13 = 0;
            else
                _T13 = (uint)((int)_Size + (int)_Max_node);
            uint _Ans_vec;
            _Ans_vec = _T13;
            uint _T14;
            if (_Ans_vec < _Count)
                _T14 = _Count;
            else
                _T14 = _Ans_vec;
            return _T14;
        }

        /// <summary>
        /// Frees the whole block with delete; the count argument plays no part in the release.
        /// </summary>
        internal static unsafe void UIntPtrAllocatorDeallocate(
            std.UIntPtrAllocator* a,
            uint** _Ptr,
            uint __unnamed001)
        {
            delete(_Ptr);
        }

        /// <summary>
        /// Allocates room for _Count ints through AllocateInts.
        /// </summary>
        internal static unsafe int* IntAllocatorAllocate(
            std.IntAllocator* a,
            uint _Count)
        {
            // Passes _Count straight through with 0 as the second argument and returns the block
            // as int*.
            return AllocateInts(_Count, 0);
        }

        /// <summary>
        /// Same limit as IntVectorMaxSize, so a size check against either gives the same answer.
        /// </summary>
        internal static unsafe uint IntAllocatorMaxSize(
            std.IntAllocator* a)
        {
            return 0x3fffffff;
        }

        internal static unsafe std.String** StringPtrAllocatorAllocate(
            std.StringPtrAllocator* a,
            uint _Count)
        {
            // Passes _Count straight through with 0 as the second argument to
            // AllocateStringPointers.
            return AllocateStringPointers(_Count, 0);
        }

        internal static unsafe uint StringPtrAllocatorMaxSize(
            std.StringPtrAllocator* a)
        {
            // Same 0x3fffffff limit as the other 4-byte element types.
            return 0x3fffffff;
        }

        internal static unsafe bool** BoolPtrAllocatorAllocate(
            std.BoolPtrAllocator* a,
            uint _Count)
        {
            // Passes _Count straight through with 0 as the second argument to
            // AllocateBoolPointers.
            return AllocateBoolPointers(_Count, 0);
        }

        internal static unsafe uint BoolPtrAllocatorMaxSize(
            std.BoolPtrAllocator* a)
        {
            // Same 0x3fffffff limit as the other 4-byte element types.
            return 0x3fffffff;
        }

        internal static unsafe uint** UIntPtrAllocatorAllocate(
            std.UIntPtrAllocator* a,
            uint _Count)
        {
            // Passes _Count straight through with 0 as the second argument to
            // AllocateUIntPointers.
            return AllocateUIntPointers(_Count, 0);
        }

        internal static unsafe uint UIntPtrAllocatorMaxSize(
            std.UIntPtrAllocator* a)
        {
            // Same 0x3fffffff limit as the other 4-byte element types.
            return 0x3fffffff;
        }

        internal static unsafe int* IntForward(
            int* _Val)
        {
            // Identity: returns _Val unchanged.
            return _Val;
        }

        internal static unsafe int* IntMove(
            int* _Arg)
        {
            // Identity: returns _Arg unchanged; the int is not read.
            return _Arg;
        }

        /// <summary>
        /// Writes *_Src into the slot at _Pdest; a null _Pdest skips the write but still sets the
        /// flag, so nothing is freed.
        /// </summary>
        internal static unsafe void IntConsValue(
            std.IntAllocator* _Alval,
            int* _Pdest,
            int* _Src)
        {
            int* _Ptrv1;
            _Ptrv1 = _Pdest;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                if (_Pdest != null)
                    *_Pdest = *_Src;
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                // Reached with the flag unset only if the assignment did not complete; the slot is
                // then handed to delete and the exception continues.
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv1, _Pdest);
            }
        }

        internal static unsafe std.String** StringPtrForward(
            std.String** _Val)
        {
            // Identity: returns the slot pointer unchanged.
            return _Val;
        }

        internal static unsafe std.String** StringPtrMove(
            std.String** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Stores the 32-bit pointer value from *_Src at _Pdest; the std.String itself is not
        /// copied.
        /// </summary>
        internal static unsafe void StringPtrConsValue(
            std.StringPtrAllocator* _Alval,
            std.String** _Pdest,
            std.String** _Src)
        {
            std.String** _Ptr1;
            _Ptr1 = _Pdest;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                if (_Pdest != null)
                    *((int*)_Pdest) = *((int*)_Src);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptr1, _Pdest);
            }
        }

        internal static unsafe bool** BoolPtrForward(
            bool** _Val)
        {
            // Identity: returns the slot pointer unchanged.
            return _Val;
        }

        internal static unsafe bool** BoolPtrMove(
            bool** _Arg)
        {
            return _Arg;
        }

        internal static unsafe void BoolPtrConsValue(
            std.BoolPtrAllocator* _Alval,
            bool** _Pdest,
            bool** _Src)
        {
            bool** _Ptr1;
            _Ptr1 = _Pdest;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                // Copies only the bool* value into the slot when _Pdest is non-null.
                if (_Pdest != null)
                    *((int*)_Pdest) = *((int*)_Src);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptr1, _Pdest);
            }
        }

        internal static unsafe uint** UIntPtrForward(
            uint** _Val)
        {
            // Identity: returns the slot pointer unchanged.
            return _Val;
        }

        internal static unsafe uint** UIntPtrMove(
            uint** _Arg)
        {
            return _Arg;
        }

        internal static unsafe void UIntPtrConsValue(
            std.UIntPtrAllocator* _Alval,
            uint** _Pdest,
            uint** _Src)
        {
            uint** _Ptr1;
            _Ptr1 = _Pdest;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                // Copies only the uint* value into the slot when _Pdest is non-null.
                if (_Pdest != null)
                    *((int*)_Pdest) = *((int*)_Src);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptr1, _Pdest);
            }
        }

        /// <summary>
        /// Moves [_First, _Last) to _Ptr with memmove, which gives the right result even when the
        /// two ranges overlap, and returns the end of the destination.
        /// </summary>
        internal static unsafe int* IntVectorUninitializedMove(
            std.IntVector* a,
            int* _First,
            int* _Last,
            int* _Ptr)
        {
            uint _Count;
            // Byte count in whole elements: a 12-byte gap gives 3 * 4 = 12, and an empty range
            // gives 0, so memmove copies nothing and _Ptr comes back.
            _Count = (uint)((((int)_Last - (int)_First) / 0x4) * 0x4);
            // memmove returns its destination, so adding _Count gives the slot after the last
            // moved element.
            return (int*)((int)memmove(_Ptr, _First, _Count) + (int)_Count);
        }

        /// <summary>
        /// Same overlapping-safe move as IntVectorUninitializedMove, for pointer elements.
        /// </summary>
        internal static unsafe std.String** StringPtrVectorUninitializedMove(
            std.StringPtrVector* a,
            std.String** _First,
            std.String** _Last,
            std.String** _Ptr)
        {
            uint _Count;
            _Count = (uint)((((int)_Last - (int)_First) / 0x4) * 0x4);
            return (std.String**)((int)memmove(_Ptr, _First, _Count) + (int)_Count);
        }

        /// <summary>
        /// Empty body: the strings the pointers name are not destroyed by this call.
        /// </summary>
        internal static unsafe void StringPtrDestroyRange(
            std.String** _First,
            std.String** _Last,
            std.StringPtrAllocator* _Al)
        {
        }

        /// <summary>
        /// Same overlapping-safe move as IntVectorUninitializedMove.
        /// </summary>
        internal static unsafe bool** BoolPtrVectorUninitializedMove(
            std.BoolPtrVector* a,
            bool** _First,
            bool** _Last,
            bool** _Ptr)
        {
            uint _Count;
            _Count = (uint)((((int)_Last - (int)_First) / 0x4) * 0x4);
            return (bool**)((int)memmove(_Ptr, _First, _Count) + (int)_Count);
        }

        /// <summary>
        /// Empty body: the bools the pointers name are not touched.
        /// </summary>
        internal static unsafe void BoolPtrDestroyRange(
            bool** _First,
            bool** _Last,
            std.BoolPtrAllocator* _Al)
        {
        }

        /// <summary>
        /// Same overlapping-safe move as IntVectorUninitializedMove.
        /// </summary>
        internal static unsafe uint** UIntPtrVectorUninitializedMove(
            std.UIntPtrVector* a,
            uint** _First,
            uint** _Last,
            uint** _Ptr)
        {
            uint _Count;
            _Count = (uint)((((int)_Last - (int)_First) / 0x4) * 0x4);
            return (uint**)((int)memmove(_Ptr, _First, _Count) + (int)_Count);
        }

        /// <summary>
        /// Empty body: the uints the pointers name are not touched.
        /// </summary>
        internal static unsafe void UIntPtrDestroyRange(
            uint** _First,
            uint** _Last,
            std.UIntPtrAllocator* _Al)
        {
        }

        /// <summary>
        /// Guarded single-value construct with the same cleanup rule as IntConsValue.
        /// </summary>
        internal static unsafe void IntAllocatorConstructElement(
            std.IntAllocator* a,
            int* _Ptr,
            int* _Val)
        {
            int* _Ptrv1;
            _Ptrv1 = _Ptr;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                if (_Ptr != null)
                    *_Ptr = *_Val;
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv1, _Ptr);
            }
        }

        /// <summary>
        /// Stores the 32-bit pointer value from *_Val into the slot; a null _Ptr skips the store
        /// and nothing is freed.
        /// </summary>
        internal static unsafe void StringPtrAllocatorConstructElement(
            std.StringPtrAllocator* a,
            std.String** _Ptr,
            std.String** _Val)
        {
            std.String** _Ptrv1;
            _Ptrv1 = _Ptr;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                if (_Ptr != null)
                    *((int*)_Ptr) = *((int*)_Val);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv1, _Ptr);
            }
        }

        /// <summary>
        /// Same guarded single-pointer store as StringPtrAllocatorConstructElement, for bool*
        /// slots.
        /// </summary>
        internal static unsafe void BoolPtrAllocatorConstructElement(
            std.BoolPtrAllocator* a,
            bool** _Ptr,
            bool** _Val)
        {
            bool** _Ptrv1;
            _Ptrv1 = _Ptr;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                if (_Ptr != null)
                    *((int*)_Ptr) = *((int*)_Val);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv1, _Ptr);
            }
        }

        /// <summary>
        /// Same guarded single-pointer store as StringPtrAllocatorConstructElement, for uint*
        /// slots.
        /// </summary>
        internal static unsafe void UIntPtrAllocatorConstructElement(
            std.UIntPtrAllocator* a,
            uint** _Ptr,
            uint** _Val)
        {
            uint** _Ptrv1;
            _Ptrv1 = _Ptr;
            bool _Cpp_init_aware_objects_cctor = false;
            try
            {
                if (_Ptr != null)
                    *((int*)_Ptr) = *((int*)_Val);
                _Cpp_init_aware_objects_cctor = true;
            }
            finally
            {
                if (!_Cpp_init_aware_objects_cctor)
                    delete(_Ptrv1, _Ptr);
            }
        }

        /// <summary>
        /// Same byte-count rule as IntVectorUninitializedMove without a vector argument; e.g.
        /// moving 5 ints writes 20 bytes and returns _Dest + 5.
        /// </summary>
        internal static unsafe int* IntUninitializedMove(
            int* _First,
            int* _Last,
            int* _Dest,
            std.IntAllocator* _Al)
        {
            uint _Count;
            _Count = (uint)((((int)_Last - (int)_First) / 0x4) * 0x4);
            return (int*)((int)memmove(_Dest, _First, _Count) + (int)_Count);
        }

        /// <summary>
        /// Same memmove copy as IntUninitializedMove, for pointer elements.
        /// </summary>
        internal static unsafe std.String** StringPtrUninitializedMove(
            std.String** _First,
            std.String** _Last,
            std.String** _Dest,
            std.StringPtrAllocator* _Al)
        {
            uint _Count;
            _Count = (uint)((((int)_Last - (int)_First) / 0x4) * 0x4);
            return (std.String**)((int)memmove(_Dest, _First, _Count) + (int)_Count);
        }

        /// <summary>
        /// Returns an empty scalar tag; its type routes String* ranges to overloads such as the
        /// tagged StringPtrDestroyRange below, which does nothing.
        /// </summary>
        internal static unsafe std._Scalar_ptr_iterator_tag StringPtrIteratorCategory(
            std.String** a,
            std.String** b)
        {
            std._Scalar_ptr_iterator_tag _Tag = default(std._Scalar_ptr_iterator_tag);
            return _Tag;
        }

        /// <summary>
        /// Scalar-tagged teardown does no per-element work, unlike the non-scalar
        /// InterfaceInfoDestroyRange, which calls InterfaceInfoDestruct on each record.
        /// </summary>
        internal static unsafe void StringPtrDestroyRange(
            std.String** _First,
            std.String** _Last,
            std.StringPtrAllocator* _Al,
            std._Scalar_ptr_iterator_tag _UChar_cat)
        {
        }
    }
