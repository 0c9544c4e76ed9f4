/*
 * Implements the raw memory operations behind a GenTL data stream: growable pointer arrays for
 * buffers and new-buffer events, a 16-byte-element chunk array, owning single-pointer holders, and
 * scope guards that undo stream setup steps. Each array is three 32-bit pointers (first element,
 * one past the last element, end of storage), so size and capacity are byte differences shifted
 * down by the element size. Each guard object stores an active byte at offset 0 and its target at
 * offset 4; constructing it performs a step such as announcing buffers, and destroying it while
 * the byte is set runs the matching undo. Stream accessors read fields at fixed byte offsets, and
 * the event at offset 168 carries capture-callback registration and buffer retrieval.
 */
using System;

unsafe internal partial class Module1
{
    /// <summary>
    /// Moves _Right's storage into self. Self-assignment is skipped because freeing self's block
    /// first would also free _Right's. Self's old block is released and its three pointers are
    /// zeroed before _Right's pointers are copied, so nothing leaks. _Right is then nulled so only
    /// one vector owns the block and it is freed once.
    /// </summary>
    internal static void ChunkVectorMoveAssign(std.ChunkVector* self, std.ChunkVector* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            if (*(int*)self != 0)
            {
                // Detaches iterators bound to self before its block is freed.
                ContainerBaseOrphanAll((std._Container_base0*)self);
                delete((void*)(*(int*)self));
            }
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
            // Exchanges container-base bookkeeping so iterator ownership moves along with the
            // storage.
            ContainerBaseSwapAll((std._Container_base0*)self, (std._Container_base0*)_Right);
            *(int*)self = *(int*)(_Right);
            *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
            *(int*)(_Right) = 0;
            *(int*)((nint)_Right + 4) = 0;
            *(int*)((nint)_Right + 8) = 0;
        }
    }

    /// <summary>
    /// A chunk iterator is one 32-bit address; dereferencing returns it as an element pointer.
    /// </summary>
    internal static GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkConstIteratorDereference(std.ChunkConstIterator* iterator)
    {
        return (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*(int*)(iterator));
    }

    /// <summary>
    /// Advances by one element: each S_SINGLE_CHUNK_DATA takes 16 bytes in this layout.
    /// </summary>
    internal static std.ChunkConstIterator* ChunkConstIteratorIncrement(std.ChunkConstIterator* iterator)
    {
        *(int*)(iterator) = *(int*)(iterator) + 16;
        return iterator;
    }

    /// <summary>
    /// The allocator has no state, so the caller's result slot is returned untouched.
    /// </summary>
    internal static std.ChunkAllocator* ChunkVectorGetAllocator(std.ChunkVector* self, std.ChunkAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Picks a new capacity for a chunk vector that must hold at least _Count elements. Capacity is
    /// (end of storage - first) &gt;&gt; 4 because elements are 16 bytes. It grows by half:
    /// capacity 10 gives 10 + 5 = 15, and if _Count is 20 the result is 20.
    /// </summary>
    internal static uint ChunkVectorGrowTo(std.ChunkVector* self, uint _Count)
    {
        uint grownCapacity;
        uint capacity = (uint)((*(int*)((nint)self + 8) - *(int*)self) >> 4);
        uint half = capacity >> 1;
        // Guards the addition: 268435455 is 2^28 - 1, the most 16-byte elements whose byte size
        // fits in 32 bits. When adding half would pass that, the grown value becomes 0 and the
        // later comparison makes _Count the result.
        if (268435455U - half < capacity)
        {
            grownCapacity = 0U;
        }
        else
        {
            grownCapacity = half + capacity;
        }
        uint newCapacity = grownCapacity;
        if (grownCapacity < _Count)
        {
            newCapacity = _Count;
        }
        return newCapacity;
    }

    /// <summary>
    /// Same as the const iterator: the stored address is the element pointer.
    /// </summary>
    internal static GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkIteratorDereference(std.ChunkIterator* iterator)
    {
        return (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*(int*)(iterator));
    }

    internal static std.ChunkIterator* ChunkIteratorIncrement(std.ChunkIterator* iterator)
    {
        *(int*)(iterator) = *(int*)(iterator) + 16;
        return iterator;
    }

    /// <summary>
    /// Moves by _Off whole 16-byte elements; a negative _Off moves backwards, so _Off = -2
    /// subtracts 32 bytes.
    /// </summary>
    internal static std.ChunkIterator* ChunkIteratorAdvance(std.ChunkIterator* iterator, int _Off)
    {
        *(int*)(iterator) = *(int*)(iterator) + _Off * 16;
        return iterator;
    }

    /// <summary>
    /// True only when _Ptr lies in the half-open range [first, last) of live elements; unsigned
    /// comparison treats addresses as plain 32-bit numbers. Spare capacity past last counts as
    /// outside.
    /// </summary>
    internal static bool ChunkVectorInside(std.ChunkVector* self, GenTL.Client.S_SINGLE_CHUNK_DATA* _Ptr)
    {
        int inside;
        if ((uint)_Ptr >= (uint)(*(int*)((nint)self + 4)) || (uint)(*(int*)(self)) > (uint)_Ptr)
        {
            inside = 0;
        }
        else
        {
            inside = 1;
        }
        return inside != 0;
    }

    /// <summary>
    /// Has no body, so callers may invoke it for any range at no cost.
    /// </summary>
    internal static void ChunkVectorOrphanRange(std.ChunkVector* self, GenTL.Client.S_SINGLE_CHUNK_DATA* first, GenTL.Client.S_SINGLE_CHUNK_DATA* last)
    {
    }

    /// <summary>
    /// Same 16-byte stride as the mutable chunk iterator.
    /// </summary>
    internal static std.ChunkConstIterator* ChunkConstIteratorAdvance(std.ChunkConstIterator* iterator, int _Off)
    {
        *(int*)(iterator) = *(int*)(iterator) + _Off * 16;
        return iterator;
    }

    /// <summary>
    /// Returns its argument unchanged; used where a move conversion is expected.
    /// </summary>
    internal static std.ChunkVector* ChunkVectorMove(std.ChunkVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to the six-argument overload with a zero flag and a default iterator-category tag,
    /// which selects that overload.
    /// </summary>
    internal static void ChunkUninitializedFill(GenTL.Client.S_SINGLE_CHUNK_DATA* _First, uint _Count, GenTL.Client.S_SINGLE_CHUNK_DATA* _Pval, std.ChunkAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorCategory = default(std._Nonscalar_ptr_iterator_tag);

        ChunkUninitializedFill(_First, _Count, _Pval, _Al, 0U, iteratorCategory);
    }

    /// <summary>
    /// The allocator has no state, so two instances never differ; ChunkAllocatorEqual below is its
    /// counterpart.
    /// </summary>
    internal static bool ChunkAllocatorNotEqual(std.ChunkAllocator* _Left, std.ChunkAllocator* _Right)
    {
        return false;
    }

    internal static GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkForward(GenTL.Client.S_SINGLE_CHUNK_DATA* _Arg)
    {
        return _Arg;
    }

    internal static GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkMoveValue(GenTL.Client.S_SINGLE_CHUNK_DATA* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Fills new storage at _Ptr from [_First, _Last) by calling ChunkUninitializedCopy; no
    /// separate move step happens. The vector's allocator sits at offset 12, after the three array
    /// pointers, and its address is passed along.
    /// </summary>
    internal static GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkVectorUninitializedMove(std.ChunkVector* self, GenTL.Client.S_SINGLE_CHUNK_DATA* _First, GenTL.Client.S_SINGLE_CHUNK_DATA* _Last, GenTL.Client.S_SINGLE_CHUNK_DATA* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorCategory = default(std._Nonscalar_ptr_iterator_tag);

        return ChunkUninitializedCopy(_First, _Last, _Ptr, (std.ChunkAllocator*)((nint)self + 12), 0U, iteratorCategory);
    }

    /// <summary>
    /// Ignores its argument and returns null.
    /// </summary>
    internal static GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkNullPointer(GenTL.Client.S_SINGLE_CHUNK_DATA* pointer)
    {
        return null;
    }

    internal static bool ChunkAllocatorEqual(std.ChunkAllocator* left, std.ChunkAllocator* right)
    {
        return true;
    }

    /// <summary>
    /// Forwards with a zero flag and a default iterator-category tag to the six-argument copy
    /// overload, whose result it returns.
    /// </summary>
    internal static GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkUninitializedCopy(GenTL.Client.S_SINGLE_CHUNK_DATA* _First, GenTL.Client.S_SINGLE_CHUNK_DATA* _Last, GenTL.Client.S_SINGLE_CHUNK_DATA* _Dest, std.ChunkAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorCategory = default(std._Nonscalar_ptr_iterator_tag);

        return ChunkUninitializedCopy(_First, _Last, _Dest, _Al, 0U, iteratorCategory);
    }

    /// <summary>
    /// Runs the object destructor through the CGcObject view of the stream; this call does not free
    /// the memory.
    /// </summary>
    internal static void DestroyDataStreamObject(IDataStream* dataStream)
    {
        GcObjectDestruct((CGcObject*)dataStream);
    }

    /// <summary>
    /// Passes the 32-bit value at offset 28 of the event to IsThreadStarted and returns that
    /// result.
    /// </summary>
    internal static bool NewBufferEventTestSignal(CNewBufferEvent* newBufferEvent)
    {
        return IsThreadStarted(*(int*)((nint)newBufferEvent + 28));
    }

    /// <summary>
    /// Passes the same offset-28 value that NewBufferEventTestSignal reads to VxThreadCancel.
    /// </summary>
    internal static void NewBufferEventSignal(CNewBufferEvent* newBufferEvent)
    {
        VxThreadCancel(*(int*)((nint)newBufferEvent + 28));
    }

    /// <summary>
    /// One-byte flag at offset 140; any nonzero byte reads as true.
    /// </summary>
    internal static bool DataStreamGetStateFlag(CDataStream* dataStream)
    {
        return *(sbyte*)((nint)dataStream + 140) != 0;
    }

    /// <summary>
    /// One-byte flag at offset 176; any nonzero byte reads as true.
    /// </summary>
    internal static bool DataStreamGetAcquisitionFlag(CDataStream* dataStream)
    {
        return *(sbyte*)((nint)dataStream + 176) != 0;
    }

    /// <summary>
    /// The stream handle is stored as a 32-bit value at offset 108.
    /// </summary>
    internal static void* DataStreamGetHandle(CDataStream* dataStream)
    {
        return (void*)(*(int*)((nint)dataStream + 108));
    }

    /// <summary>
    /// The GenTL library pointer at offset 92 is also handed to each new-buffer event this file
    /// creates.
    /// </summary>
    internal static CGenTLLib* DataStreamGetGenTLLib(CDataStream* dataStream)
    {
        return (CGenTLLib*)(*(int*)((nint)dataStream + 92));
    }

    /// <summary>
    /// A 64-bit count at offset 160, written by DataStreamSetBufferNumber.
    /// </summary>
    internal static long DataStreamGetBufferNumber(CDataStream* dataStream)
    {
        return *(long*)((nint)dataStream + 160);
    }

    /// <summary>
    /// The agency keeps its handle at offset 8.
    /// </summary>
    internal static void* DevOpenDataStreamAgencyGetHandle(CDataStream.CDevOpenDataStreamAgency* agency)
    {
        return (void*)(*(int*)((nint)agency + 8));
    }

    /// <summary>
    /// Creates the stream's new-buffer event only when the slot at offset 168 is empty, so repeated
    /// calls reuse one event. The event is built from the GenTL library pointer at offset 92. After
    /// that, hjs is called with false and the callback is registered on the event, so a later
    /// registration goes to the same event object.
    /// </summary>
    internal static void DataStreamRegisterCaptureCallback(CDataStream* dataStream, INewBufferCallback* objNewBufferCallback)
    {
        if (*(int*)((nint)dataStream + 168) == 0)
        {
            CNewBufferEvent* previousEvent;
            CNewBufferEvent* newBufferEvent = NewBufferEventConstruct(NewBufferEventAllocate(), *(int*)((nint)dataStream + 92));
            int previousAddress = *(int*)((nint)dataStream + 168);
            // Replaces the old event only when the new pointer differs from the one already
            // stored, so an object is never deleted while it is being stored.
            if (newBufferEvent != (CNewBufferEvent*)previousAddress)
            {
                previousEvent = (CNewBufferEvent*)previousAddress;
                if (previousEvent != null)
                {
                    NewBufferEventDestruct(previousEvent);
                    delete(previousEvent);
                }
            }
            *(int*)((nint)dataStream + 168) = (int)newBufferEvent;
        }
        // Runs hjs on the stream with false before the callback is attached to the event.
        hjs(dataStream, false);
        NewBufferEventRegisterCaptureCallback(*(int*)((nint)dataStream + 168), objNewBufferCallback);
    }

    /// <summary>
    /// Forwards to the event held at offset 168, the one DataStreamRegisterCaptureCallback creates.
    /// </summary>
    internal static void DataStreamUnregisterCaptureCallback(CDataStream* dataStream)
    {
        NewBufferEventUnregisterCaptureCallback(*(int*)((nint)dataStream + 168));
    }

    /// <summary>
    /// Whether a callback is set is decided by the event at offset 168.
    /// </summary>
    internal static bool DataStreamHasCaptureCallback(CDataStream* dataStream)
    {
        return NewBufferEventHasCaptureCallback(*(int*)((nint)dataStream + 168));
    }

    /// <summary>
    /// Buffers come from the stream's new-buffer event; nTimeOut and bIsThrowError go to it
    /// unchanged, and its result is returned as is.
    /// </summary>
    internal static CBuffer* DataStreamGetBuffer(CDataStream* dataStream, BUFFER_INFO* stBufferInfo, uint nTimeOut, bool bIsThrowError)
    {
        return NewBufferEventGetBuffer((CNewBufferEvent*)*(int*)((nint)dataStream + 168), stBufferInfo, nTimeOut, bIsThrowError);
    }

    /// <summary>
    /// Always runs the destructor; memory is freed only when bit 0 of flags is set, so a caller can
    /// destroy an object in place without releasing it. The same pointer is returned either way.
    /// </summary>
    internal static void* BufferScalarDelete(CBuffer* buffer, uint flags)
    {
        BufferDestruct(buffer);
        if ((flags & 1U) != 0U)
        {
            delete(buffer);
        }
        return buffer;
    }

    /// <summary>
    /// Rounds nOriginalSize up to a multiple of the alignment at offset 44 of objDSInfo, but only
    /// when the byte at offset 69 is nonzero and that alignment is above zero. Otherwise the size
    /// is returned unchanged.
    /// </summary>
    internal static uint DataStreamAlignBufferSize(CDataStream* dataStream, uint nOriginalSize, DS_INFO* objDSInfo)
    {
        uint alignment;
        uint alignedSize = nOriginalSize;
        if (*(sbyte*)((nint)objDSInfo + 69) != 0 && (uint)(*(int*)((nint)objDSInfo + 44)) > 0U)
        {
            alignment = (uint)(*(int*)((nint)objDSInfo + 44));
            // Classic round-up: with size 1000 and alignment 64, (1000 + 63) / 64 = 16, and 16 *
            // 64 = 1024. A size already aligned, such as 1024, stays 1024.
            alignedSize = (nOriginalSize + alignment - 1U) / alignment * alignment;
        }
        return alignedSize;
    }

    /// <summary>
    /// Stores the count as a signed 64-bit value at offset 160; DataStreamGetBufferNumber reads it
    /// back.
    /// </summary>
    internal static void DataStreamSetBufferNumber(CDataStream* dataStream, ulong nBufferNum)
    {
        *(long*)((nint)dataStream + 160) = (long)nBufferNum;
    }

    /// <summary>
    /// Chooses how many buffers to allocate for a payload size. nPayloadSize must be nonzero,
    /// because the first step divides by it and integer division by zero throws. The first guess is
    /// how many payloads fit in 8388608 bytes (8 MiB), capped at 450. Example: 16384-byte payloads
    /// give 512, capped to 450; 1 MiB payloads give 8.
    /// </summary>
    internal static uint DataStreamCalculateBufferNumber(CDataStream* dataStream, uint nPayloadSize)
    {
        uint bufferNumber;
        uint limitedNumber;
        uint fittingNumber = 8388608U / nPayloadSize;
        if (fittingNumber >= 450U)
        {
            limitedNumber = 450U;
        }
        else
        {
            limitedNumber = fittingNumber;
        }
        bufferNumber = limitedNumber;
        // Fewer than 10 payloads fit, so the count comes from a 134217728-byte (128 MiB) budget
        // instead. With 1 MiB payloads, 10 MiB fits, so the result is 10.
        if (limitedNumber < 10U)
        {
            if (nPayloadSize * 10U <= 134217728U)
            {
                bufferNumber = 10U;
            }
            else if (nPayloadSize >= 134217728U)
            {
                bufferNumber = 1U;
            }
            else
            {
                // Payloads too large for 10 buffers but under 128 MiB: a 20 MiB payload doubled is
                // 40 MiB, under the budget, so 4. A 100 MiB payload doubled is 200 MiB, so 2.
                int smallNumber;
                if (nPayloadSize << 1 < 134217728U)
                {
                    smallNumber = 4;
                }
                else
                {
                    smallNumber = 2;
                }
                bufferNumber = (uint)smallNumber;
            }
        }
        return bufferNumber;
    }

    /// <summary>
    /// Marks the guard active, remembers the chunk adapter at offset 4, and attaches objNodeMap to
    /// that adapter.
    /// </summary>
    internal static CDataStream.CAttachNodeMapAgency* AttachNodeMapAgencyConstruct(CDataStream.CAttachNodeMapAgency* agency, GenApi_3_0.CChunkAdapterGeneric* objChunkAdapter, GenApi_3_0.INodeMap* objNodeMap)
    {
        *(sbyte*)agency = 1;
        *(int*)((nint)agency + 4) = (int)objChunkAdapter;
        ChunkAdapterAttachNodeMap((GenApi_3_0.CChunkAdapter*)objChunkAdapter, objNodeMap);
        return agency;
    }

    /// <summary>
    /// Marks the guard active and keeps the event at offset 4 before starting buffer retrieval.
    /// That way the destructor can stop retrieval on the same event.
    /// </summary>
    internal static CDataStream.CStartGetNewBufferAgency* StartGetNewBufferAgencyConstruct(CDataStream.CStartGetNewBufferAgency* agency, CNewBufferEvent* pobjNewBufferEvent, void* hDataStream, TLClass.IBufferInitInfo* objBufferInitInfo, GenApi_3_0.CChunkAdapterGeneric* objChunkAdapter)
    {
        *(sbyte*)agency = 1;
        *(int*)((nint)agency + 4) = (int)pobjNewBufferEvent;
        NewBufferEventStartGetNewBuffer(pobjNewBufferEvent, hDataStream, objBufferInitInfo, objChunkAdapter);
        return agency;
    }

    /// <summary>
    /// Stops retrieval only when the active byte is set; the true argument is passed on to
    /// NewBufferEventStopGetNewBuffer.
    /// </summary>
    internal static void StartGetNewBufferAgencyDestruct(CDataStream.CStartGetNewBufferAgency* agency)
    {
        if (*(sbyte*)agency != 0)
        {
            NewBufferEventStopGetNewBuffer((CNewBufferEvent*)*(int*)((nint)agency + 4), true);
        }
    }

    /// <summary>
    /// Announces the stream's buffers after storing the stream at offset 4, so the destructor below
    /// can revoke them.
    /// </summary>
    internal static CDataStream.CAnnouceBuffersAgency* AnnounceBuffersAgencyConstruct(CDataStream.CAnnouceBuffersAgency* agency, CDataStream* objDataStream)
    {
        *(sbyte*)agency = 1;
        *(int*)((nint)agency + 4) = (int)objDataStream;
        DataStreamAnnounceBuffers(objDataStream);
        return agency;
    }

    /// <summary>
    /// Undoes DataStreamAnnounceBuffers on the stored stream while the active byte is nonzero.
    /// </summary>
    internal static void AnnounceBuffersAgencyDestruct(CDataStream.CAnnouceBuffersAgency* agency)
    {
        if (*(sbyte*)agency != 0)
        {
            DataStreamRevokeBuffers(*(int*)((nint)agency + 4));
        }
    }

    /// <summary>
    /// Registers the event on hDataStream and keeps the event at offset 4 for unregistration. The
    /// m_objGenTLLib argument is not used here.
    /// </summary>
    internal static CDataStream.CGCRegisterEventAgencyHandle* RegisterEventAgencyConstruct(CDataStream.CGCRegisterEventAgencyHandle* agency, CGenTLLib* m_objGenTLLib, void* hDataStream, CNewBufferEvent* objNewBufferEvent)
    {
        *(sbyte*)agency = 1;
        *(int*)((nint)agency + 4) = (int)objNewBufferEvent;
        NewBufferEventRegisterEvent(objNewBufferEvent, hDataStream);
        return agency;
    }

    /// <summary>
    /// Unregisters the stored event only when the guard is active.
    /// </summary>
    internal static void RegisterEventAgencyDestruct(CDataStream.CGCRegisterEventAgencyHandle* agency)
    {
        if (*(sbyte*)agency != 0)
        {
            NewBufferEventUnregisterEvent((CNewBufferEvent*)*(int*)((nint)agency + 4));
        }
    }

    /// <summary>
    /// Same pattern as BufferScalarDelete: always destructs, and frees only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static void* NewBufferEventScalarDelete(CNewBufferEvent* newBufferEvent, uint flags)
    {
        NewBufferEventDestruct(newBufferEvent);
        if ((flags & 1U) != 0U)
        {
            delete(newBufferEvent);
        }
        return newBufferEvent;
    }

    /// <summary>
    /// Takes ownership of _Ptr by storing its address; no destruct function for this holder appears
    /// here.
    /// </summary>
    internal static std.FeatureControlPtr* FeatureControlPtrConstruct(std.FeatureControlPtr* pointer, IFeatureControl* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    internal static IFeatureControl* FeatureControlPtrGet(std.FeatureControlPtr* pointer)
    {
        return (IFeatureControl*)(*(int*)(pointer));
    }

    internal static IFeatureControl* FeatureControlPtrArrow(std.FeatureControlPtr* pointer)
    {
        return (IFeatureControl*)(*(int*)(pointer));
    }

    /// <summary>
    /// Starts empty: first, last and end of storage are all null, so size and capacity both compute
    /// as 0.
    /// </summary>
    internal static std.BufferVector* BufferVectorConstruct(std.BufferVector* vector)
    {
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Frees the element block if one exists and nulls all three pointers, so a second call finds
    /// nothing to free. The stored CBuffer pointers are not destroyed; only the array holding them
    /// is freed.
    /// </summary>
    internal static void BufferVectorDestruct(std.BufferVector* vector)
    {
        if (*(int*)(vector) != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            delete((void*)(*(int*)(vector)));
        }
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// The end iterator is the last pointer at offset 4.
    /// </summary>
    internal static std.BufferIterator* BufferVectorEnd(std.BufferVector* vector, std.BufferIterator* result)
    {
        *(int*)(result) = *(int*)((nint)vector + 4);
        return result;
    }

    /// <summary>
    /// Element count: bytes in use divided by 4, the size of one stored pointer. For example, 12
    /// bytes in use means 3 elements.
    /// </summary>
    internal static uint BufferVectorSize(std.BufferVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) >> 2);
    }

    /// <summary>
    /// Empty exactly when first equals last, which includes the all-null state left by
    /// construction.
    /// </summary>
    internal static bool BufferVectorEmpty(std.BufferVector* vector)
    {
        return *(int*)(vector) == *(int*)((nint)vector + 4);
    }

    /// <summary>
    /// Appends *_Val. Because _Val may point into this vector's own storage, and reserving can move
    /// that storage to a new block, its index is recorded first. The source pointer is then rebuilt
    /// from the possibly new first pointer.
    /// </summary>
    internal static void BufferVectorPushBack(std.BufferVector* vector, CBuffer** _Val)
    {
        int last = *(int*)((nint)vector + 4);
        int inside;
        // Half-open test against [first, last), the same rule BufferVectorInside uses.
        if ((uint)_Val >= (uint)last || (uint)(*(int*)(vector)) > (uint)_Val)
        {
            inside = 0;
        }
        else
        {
            inside = 1;
        }
        CBuffer** source = _Val;
        if (inside != 0)
        {
            // Example: _Val at first + 8 gives index 2; after a reallocation the source becomes
            // new first + 8.
            nint index = ((nint)_Val - *(int*)(vector)) >> 2;
            // Reserves one more slot only when the array is full, that is when last has reached
            // end of storage.
            if (last == *(int*)((nint)vector + 8))
            {
                BufferVectorReserve(vector, 1U);
            }
            source = (CBuffer**)(index * 4 + *(int*)(vector));
        }
        else
        {
            if (last == *(int*)((nint)vector + 8))
            {
                BufferVectorReserve(vector, 1U);
            }
        }
        // Reads last again, because a reallocation may have moved it.
        CBuffer** slot = (CBuffer**)(*(int*)((nint)vector + 4));
        bool constructed = false;
        try
        {
            // A null slot is skipped, but last still advances below.
            if (slot != null)
            {
                *(int*)slot = *(int*)source;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(slot, slot);
            }
        }
        *(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 4;
    }

    /// <summary>
    /// Owning holder: the stored event is destroyed and freed when the holder is destructed or
    /// reset.
    /// </summary>
    internal static std.NewBufferEventPtr* NewBufferEventPtrConstruct(std.NewBufferEventPtr* pointer, CNewBufferEvent* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    /// <summary>
    /// A null holder does nothing; otherwise the event is destructed and its memory released.
    /// </summary>
    internal static void NewBufferEventPtrDestruct(std.NewBufferEventPtr* pointer)
    {
        CNewBufferEvent* newBufferEvent = (CNewBufferEvent*)(*(int*)(pointer));
        if (newBufferEvent != null)
        {
            NewBufferEventDestruct(newBufferEvent);
            delete(newBufferEvent);
        }
    }

    internal static CNewBufferEvent* NewBufferEventPtrGet(std.NewBufferEventPtr* pointer)
    {
        return (CNewBufferEvent*)(*(int*)(pointer));
    }

    internal static CNewBufferEvent* NewBufferEventPtrArrow(std.NewBufferEventPtr* pointer)
    {
        return (CNewBufferEvent*)(*(int*)(pointer));
    }

    /// <summary>
    /// Gives up ownership: returns the event and nulls the slot, so a later destruct frees nothing.
    /// </summary>
    internal static CNewBufferEvent* NewBufferEventPtrRelease(std.NewBufferEventPtr* pointer)
    {
        int released = *(int*)(pointer);
        *(int*)(pointer) = 0;
        return (CNewBufferEvent*)released;
    }

    /// <summary>
    /// Destroys the old event only when it differs from _Ptr, so resetting to the same pointer does
    /// not free the object the holder keeps.
    /// </summary>
    internal static void NewBufferEventPtrReset(std.NewBufferEventPtr* pointer, CNewBufferEvent* _Ptr)
    {
        CNewBufferEvent* current;
        if (_Ptr != (CNewBufferEvent*)(*(int*)(pointer)))
        {
            current = (CNewBufferEvent*)(*(int*)(pointer));
            if (current != null)
            {
                NewBufferEventDestruct(current);
                delete(current);
            }
        }
        *(int*)(pointer) = (int)_Ptr;
    }

    internal static std.ChunkAdapterPtr* ChunkAdapterPtrConstruct(std.ChunkAdapterPtr* pointer, GenApi_3_0.CChunkAdapterGeneric* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    internal static GenApi_3_0.CChunkAdapterGeneric* ChunkAdapterPtrGet(std.ChunkAdapterPtr* pointer)
    {
        return (GenApi_3_0.CChunkAdapterGeneric*)(*(int*)(pointer));
    }

    internal static GenApi_3_0.CChunkAdapterGeneric* ChunkAdapterPtrArrow(std.ChunkAdapterPtr* pointer)
    {
        return (GenApi_3_0.CChunkAdapterGeneric*)(*(int*)(pointer));
    }

    /// <summary>
    /// Begin is the first pointer at offset 0.
    /// </summary>
    internal static std.NewBufferEventIterator* NewBufferEventVectorBegin(std.NewBufferEventVector* vector, std.NewBufferEventIterator* result)
    {
        *(int*)(result) = *(int*)(vector);
        return result;
    }

    /// <summary>
    /// End is the last pointer at offset 4.
    /// </summary>
    internal static std.NewBufferEventIterator* NewBufferEventVectorEnd(std.NewBufferEventVector* vector, std.NewBufferEventIterator* result)
    {
        *(int*)(result) = *(int*)((nint)vector + 4);
        return result;
    }

    /// <summary>
    /// Same append procedure as BufferVectorPushBack, for event pointers. If _Val points inside the
    /// array, its index is kept across a possible reallocation by NewBufferEventVectorReserve.
    /// </summary>
    internal static void NewBufferEventVectorPushBack(std.NewBufferEventVector* vector, CNewBufferEvent** _Val)
    {
        int last = *(int*)((nint)vector + 4);
        int inside;
        // Half-open test against [first, last), the same rule NewBufferEventVectorInside uses.
        if ((uint)_Val >= (uint)last || (uint)(*(int*)(vector)) > (uint)_Val)
        {
            inside = 0;
        }
        else
        {
            inside = 1;
        }
        CNewBufferEvent** source = _Val;
        if (inside != 0)
        {
            // Byte offset from first divided by 4 gives the element index.
            nint index = ((nint)_Val - *(int*)(vector)) >> 2;
            if (last == *(int*)((nint)vector + 8))
            {
                NewBufferEventVectorReserve(vector, 1U);
            }
            source = (CNewBufferEvent**)(index * 4 + *(int*)(vector));
        }
        else
        {
            if (last == *(int*)((nint)vector + 8))
            {
                NewBufferEventVectorReserve(vector, 1U);
            }
        }
        // Reads last again after the possible reserve.
        CNewBufferEvent** slot = (CNewBufferEvent**)(*(int*)((nint)vector + 4));
        bool constructed = false;
        try
        {
            if (slot != null)
            {
                *(int*)slot = *(int*)source;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(slot, slot);
            }
        }
        *(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 4;
    }

    /// <summary>
    /// Stores the agency address; no destruct for this holder appears here.
    /// </summary>
    internal static std.DevOpenDataStreamAgencyPtr* DevOpenDataStreamAgencyPtrConstruct(std.DevOpenDataStreamAgencyPtr* pointer, CDataStream.CDevOpenDataStreamAgency* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    internal static CDataStream.CDevOpenDataStreamAgency* DevOpenDataStreamAgencyPtrGet(std.DevOpenDataStreamAgencyPtr* pointer)
    {
        return (CDataStream.CDevOpenDataStreamAgency*)(*(int*)(pointer));
    }

    internal static std.XmlLoadAgencyPtr* XmlLoadAgencyPtrConstruct(std.XmlLoadAgencyPtr* pointer, MainModule.CXMLLoadAgency* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    /// <summary>
    /// Destroys and frees the held XML load agency when the slot is non-null.
    /// </summary>
    internal static void XmlLoadAgencyPtrDestruct(std.XmlLoadAgencyPtr* pointer)
    {
        MainModule.CXMLLoadAgency* agency = (MainModule.CXMLLoadAgency*)(*(int*)(pointer));
        if (agency != null)
        {
            XmlLoadAgencyDestruct(agency);
            delete(agency);
        }
    }

    internal static MainModule.CXMLLoadAgency* XmlLoadAgencyPtrGet(std.XmlLoadAgencyPtr* pointer)
    {
        return (MainModule.CXMLLoadAgency*)(*(int*)(pointer));
    }

    internal static std.RegisterEventAgencyPtr* RegisterEventAgencyPtrConstruct(std.RegisterEventAgencyPtr* pointer, CDataStream.CGCRegisterEventAgencyHandle* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    /// <summary>
    /// Runs the same conditional unregister as RegisterEventAgencyDestruct before freeing the
    /// guard, so deleting the holder also undoes the registration.
    /// </summary>
    internal static void RegisterEventAgencyPtrDestruct(std.RegisterEventAgencyPtr* pointer)
    {
        CDataStream.CGCRegisterEventAgencyHandle* agency = (CDataStream.CGCRegisterEventAgencyHandle*)(*(int*)(pointer));
        if (agency != null)
        {
            if (*(sbyte*)agency != 0)
            {
                NewBufferEventUnregisterEvent((CNewBufferEvent*)*(int*)((nint)agency + 4));
            }
            delete(agency);
        }
    }

    internal static CDataStream.CGCRegisterEventAgencyHandle* RegisterEventAgencyPtrGet(std.RegisterEventAgencyPtr* pointer)
    {
        return (CDataStream.CGCRegisterEventAgencyHandle*)(*(int*)(pointer));
    }

    internal static std.StreamParamsLockedAgencyPtr* StreamParamsLockedAgencyPtrConstruct(std.StreamParamsLockedAgencyPtr* pointer, CDataStream.CStreamTLParamsLockedAgency* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    /// <summary>
    /// A null slot does nothing; otherwise the agency is destructed and then freed.
    /// </summary>
    internal static void StreamParamsLockedAgencyPtrDestruct(std.StreamParamsLockedAgencyPtr* pointer)
    {
        CDataStream.CStreamTLParamsLockedAgency* agency = (CDataStream.CStreamTLParamsLockedAgency*)(*(int*)(pointer));
        if (agency != null)
        {
            StreamParamsLockedAgencyDestruct(agency);
            delete(agency);
        }
    }

    internal static CDataStream.CStreamTLParamsLockedAgency* StreamParamsLockedAgencyPtrGet(std.StreamParamsLockedAgencyPtr* pointer)
    {
        return (CDataStream.CStreamTLParamsLockedAgency*)(*(int*)(pointer));
    }

    internal static std.StartGetNewBufferAgencyPtr* StartGetNewBufferAgencyPtrConstruct(std.StartGetNewBufferAgencyPtr* pointer, CDataStream.CStartGetNewBufferAgency* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    /// <summary>
    /// Stops retrieval on the stored event while the guard is active, then frees the guard.
    /// </summary>
    internal static void StartGetNewBufferAgencyPtrDestruct(std.StartGetNewBufferAgencyPtr* pointer)
    {
        CDataStream.CStartGetNewBufferAgency* agency = (CDataStream.CStartGetNewBufferAgency*)(*(int*)(pointer));
        if (agency != null)
        {
            if (*(sbyte*)agency != 0)
            {
                NewBufferEventStopGetNewBuffer((CNewBufferEvent*)*(int*)((nint)agency + 4), true);
            }
            delete(agency);
        }
    }

    internal static CDataStream.CStartGetNewBufferAgency* StartGetNewBufferAgencyPtrGet(std.StartGetNewBufferAgencyPtr* pointer)
    {
        return (CDataStream.CStartGetNewBufferAgency*)(*(int*)(pointer));
    }

    internal static std.AnnounceBuffersAgencyPtr* AnnounceBuffersAgencyPtrConstruct(std.AnnounceBuffersAgencyPtr* pointer, CDataStream.CAnnouceBuffersAgency* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    /// <summary>
    /// Revokes announced buffers while the guard is active, then frees it.
    /// </summary>
    internal static void AnnounceBuffersAgencyPtrDestruct(std.AnnounceBuffersAgencyPtr* pointer)
    {
        CDataStream.CAnnouceBuffersAgency* agency = (CDataStream.CAnnouceBuffersAgency*)(*(int*)(pointer));
        if (agency != null)
        {
            if (*(sbyte*)agency != 0)
            {
                DataStreamRevokeBuffers(*(int*)((nint)agency + 4));
            }
            delete(agency);
        }
    }

    internal static CDataStream.CAnnouceBuffersAgency* AnnounceBuffersAgencyPtrGet(std.AnnounceBuffersAgencyPtr* pointer)
    {
        return (CDataStream.CAnnouceBuffersAgency*)(*(int*)(pointer));
    }

    internal static std.FlushQueueAgencyPtr* FlushQueueAgencyPtrConstruct(std.FlushQueueAgencyPtr* pointer, CDataStream.CDSFlushQueueAgency* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    internal static CDataStream.CDSFlushQueueAgency* FlushQueueAgencyPtrGet(std.FlushQueueAgencyPtr* pointer)
    {
        return (CDataStream.CDSFlushQueueAgency*)(*(int*)(pointer));
    }

    internal static std.StartAcquisitionAgencyPtr* StartAcquisitionAgencyPtrConstruct(std.StartAcquisitionAgencyPtr* pointer, CDataStream.CDSStartAcquisitionAgency* _Ptr)
    {
        *(int*)(pointer) = (int)_Ptr;
        return pointer;
    }

    internal static CDataStream.CDSStartAcquisitionAgency* StartAcquisitionAgencyPtrGet(std.StartAcquisitionAgencyPtr* pointer)
    {
        return (CDataStream.CDSStartAcquisitionAgency*)(*(int*)(pointer));
    }

    /// <summary>
    /// A buffer iterator's stored address is already the element pointer.
    /// </summary>
    internal static CBuffer** BufferConstIteratorDereference(std.BufferConstIterator* iterator)
    {
        return (CBuffer**)(*(int*)(iterator));
    }

    /// <summary>
    /// A default iterator holds a null address.
    /// </summary>
    internal static std.NewBufferEventIterator* NewBufferEventIteratorConstruct(std.NewBufferEventIterator* iterator)
    {
        *(int*)(iterator) = 0;
        return iterator;
    }

    internal static CNewBufferEvent** NewBufferEventIteratorDereference(std.NewBufferEventIterator* iterator)
    {
        return (CNewBufferEvent**)(*(int*)(iterator));
    }

    /// <summary>
    /// True when the two stored addresses differ; computed as the negation of the equality test.
    /// </summary>
    internal static bool NewBufferEventConstIteratorNotEqual(std.NewBufferEventConstIterator* iterator, std.NewBufferEventConstIterator* _Right)
    {
        int equal;
        int notEqual;
        if (*(int*)(iterator) == *(int*)(_Right))
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        if (equal == 0)
        {
            notEqual = 1;
        }
        else
        {
            notEqual = 0;
        }
        return notEqual != 0;
    }

    /// <summary>
    /// Destructs the agency and frees it when flags bit 0 is set; the pointer is returned either
    /// way.
    /// </summary>
    internal static void* XmlLoadAgencyScalarDelete(MainModule.CXMLLoadAgency* agency, uint flags)
    {
        XmlLoadAgencyDestruct(agency);
        if ((flags & 1U) != 0U)
        {
            delete(agency);
        }
        return agency;
    }

    /// <summary>
    /// Runs the guard's conditional unregister, then frees the memory when flags bit 0 is set.
    /// </summary>
    internal static void* RegisterEventAgencyScalarDelete(CDataStream.CGCRegisterEventAgencyHandle* agency, uint flags)
    {
        if (*(sbyte*)agency != 0)
        {
            NewBufferEventUnregisterEvent((CNewBufferEvent*)*(int*)((nint)agency + 4));
        }
        if ((flags & 1U) != 0U)
        {
            delete(agency);
        }
        return agency;
    }

    /// <summary>
    /// Always destructs; frees only when flags bit 0 is set.
    /// </summary>
    internal static void* StreamParamsLockedAgencyScalarDelete(CDataStream.CStreamTLParamsLockedAgency* agency, uint flags)
    {
        StreamParamsLockedAgencyDestruct(agency);
        if ((flags & 1U) != 0U)
        {
            delete(agency);
        }
        return agency;
    }

    /// <summary>
    /// Stops retrieval if the guard is active, then frees it if flags bit 0 is set.
    /// </summary>
    internal static void* StartGetNewBufferAgencyScalarDelete(CDataStream.CStartGetNewBufferAgency* agency, uint flags)
    {
        if (*(sbyte*)agency != 0)
        {
            NewBufferEventStopGetNewBuffer((CNewBufferEvent*)*(int*)((nint)agency + 4), true);
        }
        if ((flags & 1U) != 0U)
        {
            delete(agency);
        }
        return agency;
    }

    /// <summary>
    /// Revokes buffers if the guard is active, then frees it if flags bit 0 is set.
    /// </summary>
    internal static void* AnnounceBuffersAgencyScalarDelete(CDataStream.CAnnouceBuffersAgency* agency, uint flags)
    {
        if (*(sbyte*)agency != 0)
        {
            DataStreamRevokeBuffers(*(int*)((nint)agency + 4));
        }
        if ((flags & 1U) != 0U)
        {
            delete(agency);
        }
        return agency;
    }

    /// <summary>
    /// Returns the held pointer and nulls the slot, so ownership passes to the caller.
    /// </summary>
    internal static IFeatureControl* FeatureControlPtrRelease(std.FeatureControlPtr* pointer)
    {
        int released = *(int*)(pointer);
        *(int*)(pointer) = 0;
        return (IFeatureControl*)released;
    }

    /// <summary>
    /// Has no body; calling it on any range changes nothing.
    /// </summary>
    internal static void BufferVectorOrphanRange(std.BufferVector* vector, CBuffer** _First, CBuffer** _Last)
    {
    }

    /// <summary>
    /// True only for addresses in [first, last); unsigned comparison treats addresses as plain
    /// 32-bit numbers.
    /// </summary>
    internal static bool BufferVectorInside(std.BufferVector* vector, CBuffer** _Ptr)
    {
        int inside;
        if ((uint)_Ptr >= (uint)(*(int*)((nint)vector + 4)) || (uint)(*(int*)(vector)) > (uint)_Ptr)
        {
            inside = 0;
        }
        else
        {
            inside = 1;
        }
        return inside != 0;
    }

    /// <summary>
    /// Same steps as BufferVectorDestruct. Afterwards the vector is empty and can be filled again.
    /// </summary>
    internal static void BufferVectorTidy(std.BufferVector* vector)
    {
        if (*(int*)(vector) != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            delete((void*)(*(int*)(vector)));
        }
        *(int*)(vector) = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
    }

    /// <summary>
    /// Stored elements are raw pointers, so destroying a range needs no work and the pointed-to
    /// buffers stay alive.
    /// </summary>
    internal static void BufferVectorDestroyRange(std.BufferVector* vector, CBuffer** first, CBuffer** last)
    {
    }

    /// <summary>
    /// The allocator argument is ignored; the three array pointers start null.
    /// </summary>
    internal static std.BufferVectorVal* BufferVectorValueConstruct(std.BufferVectorVal* value, std.BufferAllocator* _Al)
    {
        *(int*)(value) = 0;
        *(int*)((nint)value + 4) = 0;
        *(int*)((nint)value + 8) = 0;
        return value;
    }

    internal static void BufferVectorValueDestruct(std.BufferVectorVal* value)
    {
    }

    /// <summary>
    /// The allocator has no fields, so constructing and assigning it leave memory untouched.
    /// </summary>
    internal static std.BufferAllocator* BufferAllocatorConstruct(std.BufferAllocator* allocator)
    {
        return allocator;
    }

    internal static std.BufferAllocator* BufferAllocatorAssign(std.BufferAllocator* allocator, std.BufferAllocator* other)
    {
        return allocator;
    }

    internal static GenApi_3_0.CChunkAdapterGeneric* ChunkAdapterPtrRaw(std.ChunkAdapterPtr* pointer)
    {
        return (GenApi_3_0.CChunkAdapterGeneric*)(*(int*)(pointer));
    }

    /// <summary>
    /// Same half-open [first, last) test as BufferVectorInside.
    /// </summary>
    internal static bool NewBufferEventVectorInside(std.NewBufferEventVector* vector, CNewBufferEvent** _Ptr)
    {
        int inside;
        if ((uint)_Ptr >= (uint)(*(int*)((nint)vector + 4)) || (uint)(*(int*)(vector)) > (uint)_Ptr)
        {
            inside = 0;
        }
        else
        {
            inside = 1;
        }
        return inside != 0;
    }

    internal static void NewBufferEventVectorOrphanRange(std.NewBufferEventVector* vector, CNewBufferEvent** first, CNewBufferEvent** last)
    {
    }

    /// <summary>
    /// The Raw accessors return the held pointer just like the Get accessors and leave ownership
    /// with the holder.
    /// </summary>
    internal static CDataStream.CDevOpenDataStreamAgency* DevOpenDataStreamAgencyPtrRaw(std.DevOpenDataStreamAgencyPtr* pointer)
    {
        return (CDataStream.CDevOpenDataStreamAgency*)(*(int*)(pointer));
    }

    internal static MainModule.CXMLLoadAgency* XmlLoadAgencyPtrRaw(std.XmlLoadAgencyPtr* pointer)
    {
        return (MainModule.CXMLLoadAgency*)(*(int*)(pointer));
    }

    internal static CDataStream.CGCRegisterEventAgencyHandle* RegisterEventAgencyPtrRaw(std.RegisterEventAgencyPtr* pointer)
    {
        return (CDataStream.CGCRegisterEventAgencyHandle*)(*(int*)(pointer));
    }

    internal static CDataStream.CStreamTLParamsLockedAgency* StreamParamsLockedAgencyPtrRaw(std.StreamParamsLockedAgencyPtr* pointer)
    {
        return (CDataStream.CStreamTLParamsLockedAgency*)(*(int*)(pointer));
    }

    internal static CDataStream.CStartGetNewBufferAgency* StartGetNewBufferAgencyPtrRaw(std.StartGetNewBufferAgencyPtr* pointer)
    {
        return (CDataStream.CStartGetNewBufferAgency*)(*(int*)(pointer));
    }

    internal static CDataStream.CAnnouceBuffersAgency* AnnounceBuffersAgencyPtrRaw(std.AnnounceBuffersAgencyPtr* pointer)
    {
        return (CDataStream.CAnnouceBuffersAgency*)(*(int*)(pointer));
    }

    internal static CDataStream.CDSFlushQueueAgency* FlushQueueAgencyPtrRaw(std.FlushQueueAgencyPtr* pointer)
    {
        return (CDataStream.CDSFlushQueueAgency*)(*(int*)(pointer));
    }

    internal static CDataStream.CDSStartAcquisitionAgency* StartAcquisitionAgencyPtrRaw(std.StartAcquisitionAgencyPtr* pointer)
    {
        return (CDataStream.CDSStartAcquisitionAgency*)(*(int*)(pointer));
    }

    /// <summary>
    /// Only the element address is kept; the container argument is not stored.
    /// </summary>
    internal static std.BufferIterator* BufferIteratorConstruct(std.BufferIterator* iterator, CBuffer** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)(iterator) = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Moves back _Off pointer-sized steps: _Off = 3 lowers the address by 12 bytes.
    /// </summary>
    internal static std.BufferIterator* BufferIteratorSubtractAssign(std.BufferIterator* iterator, int _Off)
    {
        *(int*)(iterator) = *(int*)(iterator) + _Off * -4;
        return iterator;
    }

    /// <summary>
    /// Only the element address is kept; the container argument is ignored.
    /// </summary>
    internal static std.NewBufferEventIterator* NewBufferEventIteratorConstruct(std.NewBufferEventIterator* iterator, CNewBufferEvent** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)(iterator) = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// One step is 4 bytes, the size of a stored pointer.
    /// </summary>
    internal static std.NewBufferEventIterator* NewBufferEventIteratorIncrement(std.NewBufferEventIterator* iterator)
    {
        *(int*)(iterator) = *(int*)(iterator) + 4;
        return iterator;
    }

    internal static std.NewBufferEventConstIterator* NewBufferEventConstIteratorConstruct(std.NewBufferEventConstIterator* iterator)
    {
        *(int*)(iterator) = 0;
        return iterator;
    }

    internal static CNewBufferEvent** NewBufferEventConstIteratorDereference(std.NewBufferEventConstIterator* iterator)
    {
        return (CNewBufferEvent**)(*(int*)(iterator));
    }

    internal static bool NewBufferEventConstIteratorEqual(std.NewBufferEventConstIterator* iterator, std.NewBufferEventConstIterator* _Right)
    {
        return *(int*)(iterator) == *(int*)(_Right);
    }

    /// <summary>
    /// Allocated slots: (end of storage - first) / 4.
    /// </summary>
    internal static uint BufferVectorCapacity(std.BufferVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 8) - *(int*)(vector)) >> 2);
    }

    /// <summary>
    /// 1073741823 is 2^30 - 1, the most 4-byte elements whose byte size fits in 32 bits.
    /// </summary>
    internal static uint BufferVectorMaxSize(std.BufferVector* vector)
    {
        return 1073741823U;
    }

    /// <summary>
    /// Same 1.5x growth as ChunkVectorGrowTo, for 4-byte elements: capacity 4 becomes 6, and a
    /// request for 7 returns 7.
    /// </summary>
    internal static uint BufferVectorGrowTo(std.BufferVector* vector, uint _Count)
    {
        uint grownCapacity;
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)(vector)) >> 2);
        uint half = capacity >> 1;
        // Overflow guard: when growth would pass the 2^30 - 1 limit, the grown value becomes 0, so
        // _Count decides the result.
        if (1073741823U - half < capacity)
        {
            grownCapacity = 0U;
        }
        else
        {
            grownCapacity = half + capacity;
        }
        uint newCapacity = grownCapacity;
        if (grownCapacity < _Count)
        {
            newCapacity = _Count;
        }
        return newCapacity;
    }

    /// <summary>
    /// The count is ignored; the block is freed with one delete.
    /// </summary>
    internal static void BufferAllocatorDeallocate(std.BufferAllocator* allocator, CBuffer** _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static uint NewBufferEventVectorCapacity(std.NewBufferEventVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 8) - *(int*)(vector)) >> 2);
    }

    internal static uint NewBufferEventVectorSize(std.NewBufferEventVector* vector)
    {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)(vector)) >> 2);
    }

    internal static uint NewBufferEventVectorMaxSize(std.NewBufferEventVector* vector)
    {
        return 1073741823U;
    }

    /// <summary>
    /// Same 1.5x growth with overflow guard as BufferVectorGrowTo: capacity 8 grows to 12 unless
    /// _Count is larger.
    /// </summary>
    internal static uint NewBufferEventVectorGrowTo(std.NewBufferEventVector* vector, uint _Count)
    {
        uint grownCapacity;
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)(vector)) >> 2);
        uint half = capacity >> 1;
        if (1073741823U - half < capacity)
        {
            grownCapacity = 0U;
        }
        else
        {
            grownCapacity = half + capacity;
        }
        uint newCapacity = grownCapacity;
        if (grownCapacity < _Count)
        {
            newCapacity = _Count;
        }
        return newCapacity;
    }

    internal static std.BufferConstIterator* BufferConstIteratorConstruct(std.BufferConstIterator* iterator, CBuffer** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)(iterator) = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Moves forward _Off steps of 4 bytes; _Off &lt;&lt; 2 equals _Off * 4.
    /// </summary>
    internal static std.BufferIterator* BufferIteratorAddAssign(std.BufferIterator* iterator, int _Off)
    {
        *(int*)(iterator) = *(int*)(iterator) + (_Off << 2);
        return iterator;
    }

    internal static std.NewBufferEventConstIterator* NewBufferEventConstIteratorConstruct(std.NewBufferEventConstIterator* iterator, CNewBufferEvent** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)(iterator) = (int)_Parg;
        return iterator;
    }

    internal static std.NewBufferEventConstIterator* NewBufferEventConstIteratorIncrement(std.NewBufferEventConstIterator* iterator)
    {
        *(int*)(iterator) = *(int*)(iterator) + 4;
        return iterator;
    }

    /// <summary>
    /// Has no body; any two iterators are accepted.
    /// </summary>
    internal static void NewBufferEventConstIteratorCompatible(std.NewBufferEventConstIterator* iterator, std.NewBufferEventConstIterator* other)
    {
    }

    /// <summary>
    /// Delegates the request for _Count pointer slots to AllocateBuffers with a zero second
    /// argument.
    /// </summary>
    internal static CBuffer** BufferAllocatorAllocate(std.BufferAllocator* allocator, uint _Count)
    {
        return AllocateBuffers(_Count, 0U);
    }

    internal static uint BufferAllocatorMaxSize(std.BufferAllocator* allocator)
    {
        return 1073741823U;
    }

    /// <summary>
    /// Delegates the request for _Count event-pointer slots to AllocateNewBufferEvents with a zero
    /// second argument.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventAllocatorAllocate(std.NewBufferEventAllocator* allocator, uint _Count)
    {
        return AllocateNewBufferEvents(_Count, 0U);
    }

    internal static uint NewBufferEventAllocatorMaxSize(std.NewBufferEventAllocator* allocator)
    {
        return 1073741823U;
    }

    internal static std.BufferConstIterator* BufferConstIteratorAddAssign(std.BufferConstIterator* iterator, int _Off)
    {
        *(int*)(iterator) = *(int*)(iterator) + (_Off << 2);
        return iterator;
    }

    /// <summary>
    /// Moves the held adapter pointer into result and nulls the holder, so only result refers to it
    /// afterwards.
    /// </summary>
    internal static std.ChunkAdapterPtrRef* ChunkAdapterPtrReleaseToRef(std.ChunkAdapterPtr* pointer, std.ChunkAdapterPtrRef* result)
    {
        *(int*)(result) = *(int*)(pointer);
        *(int*)(pointer) = 0;
        return result;
    }

    /// <summary>
    /// Moves the held event into result and nulls the holder, so the holder's destructor no longer
    /// frees it.
    /// </summary>
    internal static std.NewBufferEventPtrRef* NewBufferEventPtrReleaseToRef(std.NewBufferEventPtr* pointer, std.NewBufferEventPtrRef* result)
    {
        *(int*)(result) = *(int*)(pointer);
        *(int*)(pointer) = 0;
        return result;
    }
}
