/*
 * Implements growable arrays of 48-byte interface-info and device-info records, kept as three raw
 * pointers per array: the first element, one past the last used element, and one past the end of
 * the allocated block. Size and capacity are the byte distance between two of these pointers
 * divided by 48. Appending checks whether the array is full, calls the matching Reserve, builds
 * the new element in the slot at the end pointer with the record's copy constructor, then moves
 * the end pointer forward one record. Move construction and move assignment tidy the target, swap
 * container bases, take the other array's three pointers and clear them in the source. Iterators
 * are bare element pointers stepped 48 bytes at a time; the rest of the file is small constructors
 * for feature and device-information holders and a field-by-field DEV_INFO assignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Move-constructs an interface-info vector from other. On return, vector holds other's buffer
    /// and other holds three null pointers, so other's size and capacity both compute as 0.
    /// </summary>
    internal static unsafe std.IfInfoVector* IfInfoVectorMoveConstruct(std.IfInfoVector* vector, std.IfInfoVector* other)
    {
        GEV_IF_INFO** fields = (GEV_IF_INFO**)vector;
        GEV_IF_INFO** otherFields = (GEV_IF_INFO**)other;
        // The target is set to null pointers first, so the Tidy call below works on an empty
        // vector instead of whatever bytes the storage held.
        fields[0] = null;
        fields[1] = null;
        fields[2] = null;
        // When vector and other are the same address, the swap and transfer are skipped and the
        // vector keeps the null pointers written above.
        if (vector != other)
        {
            IfInfoVectorTidy(vector);
            // The container bases are swapped before the element pointers are copied, so both sets
            // of bookkeeping move together.
            ContainerBaseSwapAll((std._Container_base0*)vector, (std._Container_base0*)other);
            fields[0] = otherFields[0];
            fields[1] = otherFields[1];
            fields[2] = otherFields[2];
            // Clearing other's pointers leaves the buffer with exactly one owner; a later tidy or
            // destroy on other then finds an empty range.
            otherFields[0] = null;
            otherFields[1] = null;
            otherFields[2] = null;
        }
        return vector;
    }

    /// <summary>
    /// Destruction is entirely IfInfoVectorTidy; there is no other cleanup step.
    /// </summary>
    internal static unsafe void IfInfoVectorDestroy(std.IfInfoVector* vector)
    {
        IfInfoVectorTidy(vector);
    }

    /// <summary>
    /// Appends a copy of *value to the end of the vector, growing the storage first when it is
    /// full.
    /// </summary>
    internal static unsafe void IfInfoVectorPushBack(std.IfInfoVector* vector, GEV_IF_INFO* value)
    {
        GEV_IF_INFO** fields = (GEV_IF_INFO**)vector;
        GEV_IF_INFO* oldLast = fields[1];
        GEV_IF_INFO* source = value;
        // The half-open test first <= value < last catches a source element that lives in the
        // vector itself; a pointer equal to last is treated as outside.
        if (value < oldLast && fields[0] <= value)
        {
            // The value lives inside the vector: remember its index across a reallocation.
            long index = ((byte*)value - (byte*)fields[0]) / 48;
            // The vector is full when the last-used pointer has reached the end-of-capacity
            // pointer.
            if (oldLast == fields[2])
            {
                IfInfoVectorReserve(vector, 1u);
            }
            // Rebuilds the source address from the saved index and the current first pointer.
            // Example: value at first + 96 gives index 2; if Reserve switched buffers, source
            // becomes new first + 96.
            source = (GEV_IF_INFO*)((byte*)fields[0] + index * 48);
        }
        else if (oldLast == fields[2])
        {
            // A value from outside the vector needs no index bookkeeping; the storage only has to
            // have room.
            IfInfoVectorReserve(vector, 1u);
        }

        // fields[1] is read again here, after any Reserve, so the destination lies in the current
        // buffer.
        GEV_IF_INFO* destination = fields[1];
        bool constructed = false;
        try
        {
            // A null destination skips construction but still counts as success, so the end
            // pointer is still advanced below.
            if (destination != null)
            {
                IfInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            // Runs only when IfInfoCopyConstruct threw; the partly built slot is passed to delete
            // before the exception continues.
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
        // Advances the end pointer one 48-byte record. Example: with first at 0x1000 and last at
        // 0x1060 (size 2), last becomes 0x1090 and the size reads 3.
        fields[1] = (GEV_IF_INFO*)((byte*)fields[1] + 48);
    }

    /// <summary>
    /// Initializes an empty device-info vector: all three pointers null, so size and capacity are
    /// 0.
    /// </summary>
    internal static unsafe std.DevInfoVector* DevInfoVectorConstruct(std.DevInfoVector* vector)
    {
        GEV_DEV_INFO** fields = (GEV_DEV_INFO**)vector;
        fields[0] = null;
        fields[1] = null;
        fields[2] = null;
        return vector;
    }

    /// <summary>
    /// Same steps as IfInfoVectorMoveConstruct, for device-info records: clear the target, then,
    /// unless it is a self-move, tidy, swap container bases, take other's pointers and null them.
    /// </summary>
    internal static unsafe std.DevInfoVector* DevInfoVectorMoveConstruct(std.DevInfoVector* vector, std.DevInfoVector* other)
    {
        GEV_DEV_INFO** fields = (GEV_DEV_INFO**)vector;
        GEV_DEV_INFO** otherFields = (GEV_DEV_INFO**)other;
        fields[0] = null;
        fields[1] = null;
        fields[2] = null;
        if (vector != other)
        {
            DevInfoVectorTidy(vector);
            ContainerBaseSwapAll((std._Container_base0*)vector, (std._Container_base0*)other);
            fields[0] = otherFields[0];
            fields[1] = otherFields[1];
            fields[2] = otherFields[2];
            otherFields[0] = null;
            otherFields[1] = null;
            otherFields[2] = null;
        }
        return vector;
    }

    /// <summary>
    /// Destruction is entirely DevInfoVectorTidy.
    /// </summary>
    internal static unsafe void DevInfoVectorDestroy(std.DevInfoVector* vector)
    {
        DevInfoVectorTidy(vector);
    }

    /// <summary>
    /// Appends a copy of *value to a device-info vector, following the same order as
    /// IfInfoVectorPushBack: locate an inside source by index, reserve if full, rebuild the source
    /// pointer, copy-construct at the end slot, advance by 48 bytes.
    /// </summary>
    internal static unsafe void DevInfoVectorPushBack(std.DevInfoVector* vector, GEV_DEV_INFO* value)
    {
        GEV_DEV_INFO** fields = (GEV_DEV_INFO**)vector;
        GEV_DEV_INFO* oldLast = fields[1];
        GEV_DEV_INFO* source = value;
        if (value < oldLast && fields[0] <= value)
        {
            // The value lives inside the vector: remember its index across a reallocation.
            long index = ((byte*)value - (byte*)fields[0]) / 48;
            // The index has already been taken, so the pointer can be rebuilt even if Reserve
            // changes fields[0].
            if (oldLast == fields[2])
            {
                DevInfoVectorReserve(vector, 1u);
            }
            source = (GEV_DEV_INFO*)((byte*)fields[0] + index * 48);
        }
        else if (oldLast == fields[2])
        {
            DevInfoVectorReserve(vector, 1u);
        }

        GEV_DEV_INFO* destination = fields[1];
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                // Only a successful copy sets constructed to true; an exception leaves it false
                // for the finally block.
                DevInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
        // The end pointer is bumped only after construction succeeded; an exception from the copy
        // leaves the size unchanged.
        fields[1] = (GEV_DEV_INFO*)((byte*)fields[1] + 48);
    }

    /// <summary>
    /// Move-assigns other into vector. The current contents are tidied first; then the container
    /// bases are swapped and other's pointers are taken and set to null. Self-assignment leaves
    /// everything untouched.
    /// </summary>
    internal static unsafe void IfInfoVectorMoveAssign(std.IfInfoVector* vector, std.IfInfoVector* other)
    {
        if (vector != other)
        {
            GEV_IF_INFO** fields = (GEV_IF_INFO**)vector;
            GEV_IF_INFO** otherFields = (GEV_IF_INFO**)other;
            // Tidy runs before the pointers are overwritten; doing it afterwards would act on
            // other's buffer instead of vector's own.
            IfInfoVectorTidy(vector);
            ContainerBaseSwapAll((std._Container_base0*)vector, (std._Container_base0*)other);
            fields[0] = otherFields[0];
            fields[1] = otherFields[1];
            fields[2] = otherFields[2];
            otherFields[0] = null;
            otherFields[1] = null;
            otherFields[2] = null;
        }
    }

    /// <summary>
    /// Capacity in records. Example: first at 0x2000 and end at 0x21E0 are 480 bytes apart, giving
    /// 10.
    /// </summary>
    internal static unsafe uint IfInfoVectorCapacity(std.IfInfoVector* vector)
    {
        GEV_IF_INFO** fields = (GEV_IF_INFO**)vector;
        return (uint)(((byte*)fields[2] - (byte*)fields[0]) / 48);
    }

    /// <summary>
    /// Element count in records. Example: 144 bytes between first and last gives 3; an all-null
    /// vector gives 0.
    /// </summary>
    internal static unsafe uint IfInfoVectorSize(std.IfInfoVector* vector)
    {
        GEV_IF_INFO** fields = (GEV_IF_INFO**)vector;
        return (uint)(((byte*)fields[1] - (byte*)fields[0]) / 48);
    }

    /// <summary>
    /// Fixed upper bound on element count, independent of the vector's contents; IfInfoVectorGrowTo
    /// clamps against the same value.
    /// </summary>
    internal static unsafe uint IfInfoVectorMaxSize(std.IfInfoVector* vector)
    {
        return 89478485u;
    }

    /// <summary>
    /// U1 marshals the bool as a single byte. Returns true only for pointers in the half-open range
    /// [first, last), so the end pointer itself is not contained.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IfInfoVectorContains(std.IfInfoVector* vector, GEV_IF_INFO* pointer)
    {
        GEV_IF_INFO** fields = (GEV_IF_INFO**)vector;
        return pointer < fields[1] && fields[0] <= pointer;
    }

    /// <summary>
    /// Has an empty body; calling it changes nothing.
    /// </summary>
    internal static unsafe void IfInfoVectorOrphanRange(std.IfInfoVector* vector, GEV_IF_INFO* first, GEV_IF_INFO* last)
    {
    }

    /// <summary>
    /// Initializes the raw three-pointer storage to null; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.IfInfoVectorVal* IfInfoVectorValConstruct(std.IfInfoVectorVal* storage, std.IfInfoAllocator* allocator)
    {
        GEV_IF_INFO** fields = (GEV_IF_INFO**)storage;
        fields[0] = null;
        fields[1] = null;
        fields[2] = null;
        return storage;
    }

    internal static unsafe void IfInfoVectorValDestroy(std.IfInfoVectorVal* storage)
    {
    }

    /// <summary>
    /// The allocator has no fields to set, so construction only returns the same pointer.
    /// </summary>
    internal static unsafe std.IfInfoAllocator* IfInfoAllocatorConstruct(std.IfInfoAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Copy-constructs an allocator; nothing is copied from other.
    /// </summary>
    [SpecialName]
    internal static unsafe std.IfInfoAllocator* IfInfoAllocatorConstruct(std.IfInfoAllocator* allocator, std.IfInfoAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Frees the block with a single delete; count is not used.
    /// </summary>
    internal static unsafe void IfInfoAllocatorDeallocate(std.IfInfoAllocator* allocator, GEV_IF_INFO* pointer, uint count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Hands the request to AllocateIfInfos with count and a null second argument.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoAllocatorAllocate(std.IfInfoAllocator* allocator, uint count)
    {
        return AllocateIfInfos(count, null);
    }

    /// <summary>
    /// Device-info counterpart of IfInfoVectorMoveAssign: tidy the target, swap container bases,
    /// take other's pointers and leave other empty, skipping everything on self-assignment.
    /// </summary>
    internal static unsafe void DevInfoVectorMoveAssign(std.DevInfoVector* vector, std.DevInfoVector* other)
    {
        if (vector != other)
        {
            GEV_DEV_INFO** fields = (GEV_DEV_INFO**)vector;
            GEV_DEV_INFO** otherFields = (GEV_DEV_INFO**)other;
            DevInfoVectorTidy(vector);
            ContainerBaseSwapAll((std._Container_base0*)vector, (std._Container_base0*)other);
            fields[0] = otherFields[0];
            fields[1] = otherFields[1];
            fields[2] = otherFields[2];
            otherFields[0] = null;
            otherFields[1] = null;
            otherFields[2] = null;
        }
    }

    /// <summary>
    /// Capacity in 48-byte records, computed from first and end-of-capacity.
    /// </summary>
    internal static unsafe uint DevInfoVectorCapacity(std.DevInfoVector* vector)
    {
        GEV_DEV_INFO** fields = (GEV_DEV_INFO**)vector;
        return (uint)(((byte*)fields[2] - (byte*)fields[0]) / 48);
    }

    /// <summary>
    /// True only for pointers in [first, last) of the device-info vector.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DevInfoVectorContains(std.DevInfoVector* vector, GEV_DEV_INFO* pointer)
    {
        GEV_DEV_INFO** fields = (GEV_DEV_INFO**)vector;
        return pointer < fields[1] && fields[0] <= pointer;
    }

    /// <summary>
    /// Has an empty body; calling it changes nothing.
    /// </summary>
    internal static unsafe void DevInfoVectorOrphanRange(std.DevInfoVector* vector, GEV_DEV_INFO* first, GEV_DEV_INFO* last)
    {
    }

    /// <summary>
    /// Stateless allocator construction: returns the pointer unchanged.
    /// </summary>
    internal static unsafe std.DevInfoAllocator* DevInfoAllocatorConstruct(std.DevInfoAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Same code as IfInfoVectorPushBack; the new element is built with IfInfoCopyConstruct, so the
    /// source record is copied, not emptied.
    /// </summary>
    internal static unsafe void IfInfoVectorPushBackMoved(std.IfInfoVector* vector, GEV_IF_INFO* value)
    {
        GEV_IF_INFO** fields = (GEV_IF_INFO**)vector;
        GEV_IF_INFO* oldLast = fields[1];
        GEV_IF_INFO* source = value;
        if (value < oldLast && fields[0] <= value)
        {
            // Computed before Reserve; a raw pointer into the old buffer could not be used after
            // the storage changes.
            long index = ((byte*)value - (byte*)fields[0]) / 48;
            if (oldLast == fields[2])
            {
                IfInfoVectorReserve(vector, 1u);
            }
            source = (GEV_IF_INFO*)((byte*)fields[0] + index * 48);
        }
        else if (oldLast == fields[2])
        {
            IfInfoVectorReserve(vector, 1u);
        }

        GEV_IF_INFO* destination = fields[1];
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                IfInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
        fields[1] = (GEV_IF_INFO*)((byte*)fields[1] + 48);
    }

    /// <summary>
    /// Writes the first-element pointer into the iterator's storage and returns that storage.
    /// </summary>
    internal static unsafe std.IfInfoIterator* IfInfoVectorBegin(std.IfInfoVector* vector, std.IfInfoIterator* iterator)
    {
        *(GEV_IF_INFO**)iterator = ((GEV_IF_INFO**)vector)[0];
        return iterator;
    }

    /// <summary>
    /// Writes the last-used pointer, one past the final element; an empty vector yields equal Begin
    /// and End.
    /// </summary>
    internal static unsafe std.IfInfoIterator* IfInfoVectorEnd(std.IfInfoVector* vector, std.IfInfoIterator* iterator)
    {
        *(GEV_IF_INFO**)iterator = ((GEV_IF_INFO**)vector)[1];
        return iterator;
    }

    /// <summary>
    /// Returns the caller's allocator storage unchanged; nothing is read from the vector.
    /// </summary>
    internal static unsafe std.IfInfoAllocator* IfInfoVectorGetAllocator(std.IfInfoVector* vector, std.IfInfoAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Picks a new capacity of 1.5 times the current one, but at least count. Example: capacity 10
    /// gives half 5 and grown 15; count 11 returns 15, count 20 returns 20. Capacity 0 or 1 gives
    /// half 0, and count is returned whenever it exceeds capacity.
    /// </summary>
    internal static unsafe uint IfInfoVectorGrowTo(std.IfInfoVector* vector, uint count)
    {
        GEV_IF_INFO** fields = (GEV_IF_INFO**)vector;
        uint capacity = (uint)(((byte*)fields[2] - (byte*)fields[0]) / 48);
        uint half = capacity >> 1;
        // Growth would go past the 89478485 cap when cap - half < capacity; grown is then 0, so
        // the comparison below returns count.
        uint grown = 89478485u - half < capacity ? 0u : half + capacity;
        // Whichever of grown and count is larger wins.
        return grown < count ? count : grown;
    }

    /// <summary>
    /// Same cap as IfInfoVectorMaxSize.
    /// </summary>
    internal static unsafe uint IfInfoAllocatorMaxSize(std.IfInfoAllocator* allocator)
    {
        return 89478485u;
    }

    /// <summary>
    /// Same code as DevInfoVectorPushBack; the element is built with DevInfoCopyConstruct.
    /// </summary>
    internal static unsafe void DevInfoVectorPushBackMoved(std.DevInfoVector* vector, GEV_DEV_INFO* value)
    {
        GEV_DEV_INFO** fields = (GEV_DEV_INFO**)vector;
        GEV_DEV_INFO* oldLast = fields[1];
        GEV_DEV_INFO* source = value;
        if (value < oldLast && fields[0] <= value)
        {
            long index = ((byte*)value - (byte*)fields[0]) / 48;
            if (oldLast == fields[2])
            {
                DevInfoVectorReserve(vector, 1u);
            }
            source = (GEV_DEV_INFO*)((byte*)fields[0] + index * 48);
        }
        else if (oldLast == fields[2])
        {
            DevInfoVectorReserve(vector, 1u);
        }

        GEV_DEV_INFO* destination = fields[1];
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                DevInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
        fields[1] = (GEV_DEV_INFO*)((byte*)fields[1] + 48);
    }

    /// <summary>
    /// Iterator set to the first device-info element.
    /// </summary>
    internal static unsafe std.DevInfoIterator* DevInfoVectorBegin(std.DevInfoVector* vector, std.DevInfoIterator* iterator)
    {
        *(GEV_DEV_INFO**)iterator = ((GEV_DEV_INFO**)vector)[0];
        return iterator;
    }

    /// <summary>
    /// Iterator set one past the last used device-info element.
    /// </summary>
    internal static unsafe std.DevInfoIterator* DevInfoVectorEnd(std.DevInfoVector* vector, std.DevInfoIterator* iterator)
    {
        *(GEV_DEV_INFO**)iterator = ((GEV_DEV_INFO**)vector)[1];
        return iterator;
    }

    /// <summary>
    /// Returns the caller's allocator storage unchanged.
    /// </summary>
    internal static unsafe std.DevInfoAllocator* DevInfoVectorGetAllocator(std.DevInfoVector* vector, std.DevInfoAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Device-info version of IfInfoVectorGrowTo: capacity plus half of it, or count if that is
    /// larger or if growth would pass 89478485.
    /// </summary>
    internal static unsafe uint DevInfoVectorGrowTo(std.DevInfoVector* vector, uint count)
    {
        GEV_DEV_INFO** fields = (GEV_DEV_INFO**)vector;
        uint capacity = (uint)(((byte*)fields[2] - (byte*)fields[0]) / 48);
        uint half = capacity >> 1;
        uint grown = 89478485u - half < capacity ? 0u : half + capacity;
        return grown < count ? count : grown;
    }

    /// <summary>
    /// An iterator is a single element pointer; dereferencing just reads it.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoIteratorDereference(std.IfInfoIterator* iterator)
    {
        return *(GEV_IF_INFO**)iterator;
    }

    /// <summary>
    /// Steps the iterator one 48-byte record forward in place and returns the same iterator.
    /// </summary>
    internal static unsafe std.IfInfoIterator* IfInfoIteratorIncrement(std.IfInfoIterator* iterator)
    {
        *(GEV_IF_INFO**)iterator = (GEV_IF_INFO*)((byte*)*(GEV_IF_INFO**)iterator + 48);
        return iterator;
    }

    /// <summary>
    /// Iterators compare by the stored address only.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IfInfoConstIteratorNotEquals(std.IfInfoConstIterator* iterator, std.IfInfoConstIterator* other)
    {
        return *(GEV_IF_INFO**)iterator != *(GEV_IF_INFO**)other;
    }

    internal static unsafe GEV_DEV_INFO* DevInfoIteratorDereference(std.DevInfoIterator* iterator)
    {
        return *(GEV_DEV_INFO**)iterator;
    }

    /// <summary>
    /// Steps a device-info iterator forward by 48 bytes.
    /// </summary>
    internal static unsafe std.DevInfoIterator* DevInfoIteratorIncrement(std.DevInfoIterator* iterator)
    {
        *(GEV_DEV_INFO**)iterator = (GEV_DEV_INFO*)((byte*)*(GEV_DEV_INFO**)iterator + 48);
        return iterator;
    }

    /// <summary>
    /// Stores the element pointer; the container argument is ignored.
    /// </summary>
    internal static unsafe std.IfInfoIterator* IfInfoIteratorConstruct(std.IfInfoIterator* iterator, GEV_IF_INFO* pointer, std._Container_base0* container)
    {
        *(GEV_IF_INFO**)iterator = pointer;
        return iterator;
    }

    internal static unsafe GEV_IF_INFO* IfInfoConstIteratorDereference(std.IfInfoConstIterator* iterator)
    {
        return *(GEV_IF_INFO**)iterator;
    }

    internal static unsafe std.IfInfoConstIterator* IfInfoConstIteratorIncrement(std.IfInfoConstIterator* iterator)
    {
        *(GEV_IF_INFO**)iterator = (GEV_IF_INFO*)((byte*)*(GEV_IF_INFO**)iterator + 48);
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IfInfoConstIteratorEquals(std.IfInfoConstIterator* iterator, std.IfInfoConstIterator* other)
    {
        return *(GEV_IF_INFO**)iterator == *(GEV_IF_INFO**)other;
    }

    internal static unsafe std.DevInfoIterator* DevInfoIteratorConstruct(std.DevInfoIterator* iterator, GEV_DEV_INFO* pointer, std._Container_base0* container)
    {
        *(GEV_DEV_INFO**)iterator = pointer;
        return iterator;
    }

    internal static unsafe std.IfInfoConstIterator* IfInfoConstIteratorConstruct(std.IfInfoConstIterator* iterator, GEV_IF_INFO* pointer, std._Container_base0* container)
    {
        *(GEV_IF_INFO**)iterator = pointer;
        return iterator;
    }

    /// <summary>
    /// Has an empty body; calling it changes nothing.
    /// </summary>
    internal static unsafe void IfInfoConstIteratorCompat(std.IfInfoConstIterator* iterator, std.IfInfoConstIterator* other)
    {
    }

    /// <summary>
    /// Returns its argument; no ownership changes here, and the transfer happens in the move
    /// constructor or move assignment that receives it.
    /// </summary>
    internal static unsafe std.IfInfoVector* MoveIfInfoVector(std.IfInfoVector* vector)
    {
        return vector;
    }

    /// <summary>
    /// Passes first, last and destination to the six-argument IfInfoUninitializedMove, using the
    /// address 12 bytes into the vector as the allocator argument.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoVectorUninitializedMove(std.IfInfoVector* vector, GEV_IF_INFO* first, GEV_IF_INFO* last, GEV_IF_INFO* destination)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return IfInfoUninitializedMove(first, last, destination, (std.IfInfoAllocator*)((byte*)vector + 12), null, category);
    }

    internal static unsafe GEV_IF_INFO* ForwardIfInfo(GEV_IF_INFO* value)
    {
        return value;
    }

    /// <summary>
    /// Copy-constructs one record at destination; a null destination is skipped, and a throwing
    /// copy sends destination to delete before the exception continues.
    /// </summary>
    internal static unsafe void IfInfoConstructCopy(std.IfInfoAllocator* allocator, GEV_IF_INFO* destination, GEV_IF_INFO* source)
    {
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                IfInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
    }

    /// <summary>
    /// Despite the name this builds the record with IfInfoCopyConstruct, exactly like
    /// IfInfoConstructCopy.
    /// </summary>
    internal static unsafe void IfInfoConstructMove(std.IfInfoAllocator* allocator, GEV_IF_INFO* destination, GEV_IF_INFO* source)
    {
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                IfInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
    }

    internal static unsafe std.DevInfoVector* MoveDevInfoVector(std.DevInfoVector* vector)
    {
        return vector;
    }

    internal static unsafe GEV_DEV_INFO* DevInfoVectorUninitializedMove(std.DevInfoVector* vector, GEV_DEV_INFO* first, GEV_DEV_INFO* last, GEV_DEV_INFO* destination)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return DevInfoUninitializedMove(first, last, destination, (std.DevInfoAllocator*)((byte*)vector + 12), null, category);
    }

    internal static unsafe GEV_DEV_INFO* ForwardDevInfo(GEV_DEV_INFO* value)
    {
        return value;
    }

    /// <summary>
    /// Device-info copy construction with the same null skip and failure cleanup as
    /// IfInfoConstructCopy.
    /// </summary>
    internal static unsafe void DevInfoConstructCopy(std.DevInfoAllocator* allocator, GEV_DEV_INFO* destination, GEV_DEV_INFO* source)
    {
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                DevInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
    }

    /// <summary>
    /// Always false, so any two interface-info allocators count as interchangeable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IfInfoAllocatorsDiffer(std.IfInfoAllocator* left, std.IfInfoAllocator* right)
    {
        return false;
    }

    /// <summary>
    /// Identity: the pointer is its own raw form.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoUnwrap(GEV_IF_INFO* pointer)
    {
        return pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DevInfoAllocatorsDiffer(std.DevInfoAllocator* left, std.DevInfoAllocator* right)
    {
        return false;
    }

    internal static unsafe GEV_DEV_INFO* DevInfoUnwrap(GEV_DEV_INFO* pointer)
    {
        return pointer;
    }

    internal static unsafe GEV_IF_INFO* MoveIfInfo(GEV_IF_INFO* value)
    {
        return value;
    }

    /// <summary>
    /// Builds the record with IfInfoCopyConstruct, as in the other construct helpers.
    /// </summary>
    internal static unsafe void IfInfoConstructForwarded(std.IfInfoAllocator* allocator, GEV_IF_INFO* destination, GEV_IF_INFO* source)
    {
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                IfInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
    }

    internal static unsafe GEV_DEV_INFO* MoveDevInfo(GEV_DEV_INFO* value)
    {
        return value;
    }

    /// <summary>
    /// Builds the record with DevInfoCopyConstruct, as in the other device-info construct helpers.
    /// </summary>
    internal static unsafe void DevInfoConstructForwarded(std.DevInfoAllocator* allocator, GEV_DEV_INFO* destination, GEV_DEV_INFO* source)
    {
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                DevInfoCopyConstruct(destination, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(destination, destination);
            }
        }
    }

    /// <summary>
    /// Dispatches to the four-argument IfInfoCopy with a default iterator tag.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoCopy(GEV_IF_INFO* first, GEV_IF_INFO* last, GEV_IF_INFO* destination)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return IfInfoCopy(first, last, destination, category);
    }

    /// <summary>
    /// Dispatches to the four-argument DevInfoCopy with a default iterator tag.
    /// </summary>
    internal static unsafe GEV_DEV_INFO* DevInfoCopy(GEV_DEV_INFO* first, GEV_DEV_INFO* last, GEV_DEV_INFO* destination)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return DevInfoCopy(first, last, destination, category);
    }

    /// <summary>
    /// Copy-constructs *value into pointer, skipping a null pointer and sending the slot to delete
    /// if the copy throws; the allocator is not read.
    /// </summary>
    internal static unsafe void IfInfoAllocatorConstructElement(std.IfInfoAllocator* allocator, GEV_IF_INFO* pointer, GEV_IF_INFO* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                IfInfoCopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    /// <summary>
    /// Same code as IfInfoAllocatorConstructElement, including the call to IfInfoCopyConstruct.
    /// </summary>
    internal static unsafe void IfInfoAllocatorConstructElementMove(std.IfInfoAllocator* allocator, GEV_IF_INFO* pointer, GEV_IF_INFO* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                IfInfoCopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    /// <summary>
    /// Device-info element construction via DevInfoCopyConstruct, with the same null skip and
    /// failure cleanup.
    /// </summary>
    internal static unsafe void DevInfoAllocatorConstructElementMove(std.DevInfoAllocator* allocator, GEV_DEV_INFO* pointer, GEV_DEV_INFO* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                DevInfoCopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    /// <summary>
    /// Forwards to the six-argument overload with a null fifth argument and a default iterator tag.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoUninitializedMove(GEV_IF_INFO* first, GEV_IF_INFO* last, GEV_IF_INFO* destination, std.IfInfoAllocator* allocator)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return IfInfoUninitializedMove(first, last, destination, allocator, null, category);
    }

    internal static unsafe GEV_IF_INFO* IfInfoUnchecked(GEV_IF_INFO* pointer)
    {
        return pointer;
    }

    internal static unsafe void IfInfoAllocatorConstructElementForwarded(std.IfInfoAllocator* allocator, GEV_IF_INFO* pointer, GEV_IF_INFO* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                IfInfoCopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal static unsafe GEV_IF_INFO* IfInfoRechecked(GEV_IF_INFO* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Forwards to the six-argument DevInfoUninitializedMove with a null fifth argument and a
    /// default tag.
    /// </summary>
    internal static unsafe GEV_DEV_INFO* DevInfoUninitializedMove(GEV_DEV_INFO* first, GEV_DEV_INFO* last, GEV_DEV_INFO* destination, std.DevInfoAllocator* allocator)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return DevInfoUninitializedMove(first, last, destination, allocator, null, category);
    }

    internal static unsafe GEV_DEV_INFO* DevInfoUnchecked(GEV_DEV_INFO* pointer)
    {
        return pointer;
    }

    internal static unsafe void DevInfoAllocatorConstructElementForwarded(std.DevInfoAllocator* allocator, GEV_DEV_INFO* pointer, GEV_DEV_INFO* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                DevInfoCopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    /// <summary>
    /// Always true, consistent with IfInfoAllocatorsDiffer returning false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IfInfoAllocatorsEqual(std.IfInfoAllocator* left, std.IfInfoAllocator* right)
    {
        return true;
    }

    /// <summary>
    /// Returns a default tag; first and last are not read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag IfInfoIteratorCategory(GEV_IF_INFO* first, GEV_IF_INFO* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DevInfoAllocatorsEqual(std.DevInfoAllocator* left, std.DevInfoAllocator* right)
    {
        return true;
    }

    /// <summary>
    /// Assigns the records in [first, last) to consecutive slots starting at destination and
    /// returns one past the last slot written. Example: two source records give destination + 96;
    /// an empty range returns destination unchanged.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoCopy(GEV_IF_INFO* first, GEV_IF_INFO* last, GEV_IF_INFO* destination, std._Nonscalar_ptr_iterator_tag category)
    {
        for (byte* source = (byte*)first; source != (byte*)last; source += 48)
        {
            // Only bytes 8 through 43 of each record are written: four 8-byte words, then four
            // single bytes. Bytes 0 to 7 and 44 to 47 of the target keep their previous contents.
            byte* target = (byte*)destination;
            *(long*)(target + 8) = *(long*)(source + 8);
            *(long*)(target + 16) = *(long*)(source + 16);
            *(long*)(target + 24) = *(long*)(source + 24);
            *(long*)(target + 32) = *(long*)(source + 32);
            target[40] = source[40];
            target[41] = source[41];
            target[42] = source[42];
            target[43] = source[43];
            // The next target is 48 bytes on, matching the source step in the loop header.
            destination = (GEV_IF_INFO*)(target + 48);
        }
        return destination;
    }

    /// <summary>
    /// Device-info version of the record copy, writing the same byte spans (8 to 43) of each
    /// 48-byte record.
    /// </summary>
    internal static unsafe GEV_DEV_INFO* DevInfoCopy(GEV_DEV_INFO* first, GEV_DEV_INFO* last, GEV_DEV_INFO* destination, std._Nonscalar_ptr_iterator_tag category)
    {
        for (byte* source = (byte*)first; source != (byte*)last; source += 48)
        {
            byte* target = (byte*)destination;
            *(long*)(target + 8) = *(long*)(source + 8);
            *(long*)(target + 16) = *(long*)(source + 16);
            *(long*)(target + 24) = *(long*)(source + 24);
            *(long*)(target + 32) = *(long*)(source + 32);
            target[40] = source[40];
            target[41] = source[41];
            target[42] = source[42];
            target[43] = source[43];
            destination = (GEV_DEV_INFO*)(target + 48);
        }
        return destination;
    }

    /// <summary>
    /// Copy-constructs one record at pointer with the same null skip and delete-on-throw cleanup as
    /// the other construct helpers.
    /// </summary>
    internal static unsafe void IfInfoConstruct(GEV_IF_INFO* pointer, GEV_IF_INFO* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                IfInfoCopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    /// <summary>
    /// Returns null regardless of the argument.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoValueType(GEV_IF_INFO* pointer)
    {
        return null;
    }

    internal static unsafe GEV_DEV_INFO* DevInfoValueType(GEV_DEV_INFO* pointer)
    {
        return null;
    }

    internal static unsafe GEV_IF_INFO* IfInfoPointer(GEV_IF_INFO* pointer)
    {
        return pointer;
    }

    internal static unsafe GEV_DEV_INFO* DevInfoPointer(GEV_DEV_INFO* pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Stores objFeatureControl in the first pointer-sized slot of the feature object.
    /// </summary>
    internal static unsafe CGevInterfaceFeature* GevInterfaceFeatureConstruct(CGevInterfaceFeature* feature, IFeatureControl* objFeatureControl)
    {
        *(IFeatureControl**)feature = objFeatureControl;
        return feature;
    }

    /// <summary>
    /// Stores objFeatureControl in the first pointer-sized slot of the TL feature object.
    /// </summary>
    internal static unsafe CGevTLFeature* GevTLFeatureConstruct(CGevTLFeature* feature, IFeatureControl* objFeatureControl)
    {
        *(IFeatureControl**)feature = objFeatureControl;
        return feature;
    }

    /// <summary>
    /// The interface handle goes in slot 0 and the library pointer in slot 1; the write order does
    /// not matter because the slots are separate.
    /// </summary>
    internal static unsafe CAllDeviceInformationFromIFHandle* AllDeviceInformationFromIFHandleConstruct(CAllDeviceInformationFromIFHandle* information, void* hInterface, CGenTLLib* objGenTLLib)
    {
        void** fields = (void**)information;
        fields[1] = objGenTLLib;
        fields[0] = hInterface;
        return information;
    }

    /// <summary>
    /// Assigns source into target field by field and returns target.
    /// </summary>
    internal static unsafe DEV_INFO* DevInfoAssign(DEV_INFO* target, DEV_INFO* source)
    {
        byte* to = (byte*)target;
        byte* from = (byte*)source;
        // Five text fields of 28 bytes each.
        for (int offset = 0; offset <= 112; offset += 28)
        {
            // Each string is assigned from position 0 with a count of uint.MaxValue through
            // StringAssignCore, at offsets 0, 28, 56, 84 and 112.
            StringAssignCore((std.String*)(to + offset), (std.String*)(from + offset), 0u, uint.MaxValue);
        }
        // Six 4-byte integers at offsets 140, 144, 148, 152, 156 and 160 are copied.
        for (int offset = 140; offset <= 160; offset += 4)
        {
            *(int*)(to + offset) = *(int*)(from + offset);
        }
        // Nine single bytes at offsets 164 through 172 inclusive are copied one at a time.
        for (int offset = 164; offset <= 172; offset++)
        {
            to[offset] = from[offset];
        }
        return target;
    }

    /// <summary>
    /// Initializes an empty device-information vector with three null pointers.
    /// </summary>
    internal static unsafe std.DeviceInfoVector* DeviceInfoVectorConstruct(std.DeviceInfoVector* vector)
    {
        void** fields = (void**)vector;
        fields[0] = null;
        fields[1] = null;
        fields[2] = null;
        return vector;
    }

    /// <summary>
    /// Move construction for this vector type, with the same steps as IfInfoVectorMoveConstruct:
    /// clear, and unless other is the same address, tidy, swap container bases, take other's
    /// pointers and null them.
    /// </summary>
    internal static unsafe std.DeviceInfoVector* DeviceInfoVectorConstruct(std.DeviceInfoVector* vector, std.DeviceInfoVector* other)
    {
        void** fields = (void**)vector;
        void** otherFields = (void**)other;
        fields[0] = null;
        fields[1] = null;
        fields[2] = null;
        if (vector != other)
        {
            DeviceInfoVectorTidy(vector);
            ContainerBaseSwapAll((std._Container_base0*)vector, (std._Container_base0*)other);
            fields[0] = otherFields[0];
            fields[1] = otherFields[1];
            fields[2] = otherFields[2];
            otherFields[0] = null;
            otherFields[1] = null;
            otherFields[2] = null;
        }
        return vector;
    }

    /// <summary>
    /// Destruction is entirely DeviceInfoVectorTidy.
    /// </summary>
    internal static unsafe void DeviceInfoVectorDestroy(std.DeviceInfoVector* vector)
    {
        DeviceInfoVectorTidy(vector);
    }
}
