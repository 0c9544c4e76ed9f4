// Vector growth, tidy and range copies, the map's node and iterator steps, boost shared pointer
// copies and releases, and the copies of the info records, on the same 32-bit layouts as the
// other Module1 files (a pointer is an int at the offset the comments give). Windows and CRT
// calls are DllImports. So are the methods of the native classes (the GenTL library, the data
// stream and its new-buffer event, the XML analyzer, the GenApi chunk adapter) whose work depends
// on state no file here lays out; they are declared against the native module that
// Module1.FeatureControlVectors.cs imports from.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    #region Windows and CRT

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "FreeLibrary")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FreeLibrary(HINSTANCE__* hLibModule);

    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "??2@YAPAXI@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(uint size);

    #endregion

    #region Allocation

    /// <summary>
    /// Storage for count 48-byte interface records; nothing is constructed.
    /// </summary>
    internal static unsafe GEV_IF_INFO* AllocateIfInfos(uint count, GEV_IF_INFO* valueType)
    {
        return (GEV_IF_INFO*)@new(count * 48u);
    }

    internal static unsafe int** AllocateIntPointers(uint count, int valueType)
    {
        return (int**)@new(count * 4u);
    }

    /// <summary>
    /// Map nodes are 48 bytes: three links, the 28-byte key and its 4-byte value, then the colour
    /// and sentinel bytes at 44 and 45.
    /// </summary>
    internal static unsafe std.StringBoolMapNodeBase._Node* AllocateStringBoolMapNodes(uint count, int valueType)
    {
        return (std.StringBoolMapNodeBase._Node*)@new(count * 48u);
    }

    internal static unsafe CBuffer** AllocateBuffers(uint count, uint valueType)
    {
        return (CBuffer**)@new(count * 4u);
    }

    internal static unsafe CNewBufferEvent** AllocateNewBufferEvents(uint count, uint valueType)
    {
        return (CNewBufferEvent**)@new(count * 4u);
    }

    internal static unsafe boost.GcObjectSharedPtr* AllocateGcObjectPointers(uint count, boost.GcObjectSharedPtr* valueType)
    {
        return (boost.GcObjectSharedPtr*)@new(count * 8u);
    }

    internal static unsafe SPECIAL_INFO** AllocateSpecialInfos(uint count, SPECIAL_INFO** valueType)
    {
        return (SPECIAL_INFO**)@new(count * 4u);
    }

    internal static unsafe GevDeviceSharedPtr* AllocateGevDevicePointers(uint count, GevDeviceSharedPtr* valueType)
    {
        return (GevDeviceSharedPtr*)@new(count * 8u);
    }

    #endregion

    #region Vector growth

    /// <summary>
    /// Makes room for count more interface records. Only when size + count passes the capacity is
    /// a block of the grown capacity allocated; the records move into it, the old block is freed
    /// and the words at 0, 4 and 8 point into the new one.
    /// </summary>
    internal static unsafe void IfInfoVectorReserve(std.IfInfoVector* vector, uint count)
    {
        uint size = IfInfoVectorSize(vector);
        if (IfInfoVectorCapacity(vector) < size + count)
        {
            uint capacity = IfInfoVectorGrowTo(vector, size + count);
            std.IfInfoAllocator* allocator = (std.IfInfoAllocator*)((byte*)vector + 12);
            GEV_IF_INFO* storage = IfInfoAllocatorAllocate(allocator, capacity);
            IfInfoVectorUninitializedMove(vector, (GEV_IF_INFO*)*(int*)vector, (GEV_IF_INFO*)*(int*)((byte*)vector + 4), storage);
            if (*(int*)vector != 0)
            {
                IfInfoAllocatorDeallocate(allocator, (GEV_IF_INFO*)*(int*)vector, IfInfoVectorCapacity(vector));
            }
            VectorAdoptStorage(vector, storage, size, capacity, 48u);
        }
    }

    /// <summary>
    /// Same growth as IfInfoVectorReserve, for the 48-byte device records.
    /// </summary>
    internal static unsafe void DevInfoVectorReserve(std.DevInfoVector* vector, uint count)
    {
        uint size = GetGevDeviceCount(vector);
        if (DevInfoVectorCapacity(vector) < size + count)
        {
            uint capacity = DevInfoVectorGrowTo(vector, size + count);
            std.DevInfoAllocator* allocator = (std.DevInfoAllocator*)((byte*)vector + 12);
            GEV_DEV_INFO* storage = AllocateGevDevices(allocator, capacity);
            DevInfoVectorUninitializedMove(vector, (GEV_DEV_INFO*)*(int*)vector, (GEV_DEV_INFO*)*(int*)((byte*)vector + 4), storage);
            if (*(int*)vector != 0)
            {
                Deallocate(allocator, (GEV_DEV_INFO*)*(int*)vector, DevInfoVectorCapacity(vector));
            }
            VectorAdoptStorage(vector, storage, size, capacity, 48u);
        }
    }

    /// <summary>
    /// Same growth as IfInfoVectorReserve, for the vector of 4-byte int pointers.
    /// </summary>
    internal static unsafe void IntPtrVectorReserve(std.IntPtrVector* self, uint count)
    {
        uint size = IntPtrVectorSize(self);
        if (IntPtrVectorCapacity(self) < size + count)
        {
            uint capacity = IntPtrVectorGrowTo(self, size + count);
            std.IntPtrAllocator* allocator = (std.IntPtrAllocator*)((byte*)self + 12);
            int** storage = IntPtrAllocatorAllocate(allocator, capacity);
            IntPtrVectorUninitializedMove(self, (int**)*(int*)self, (int**)*(int*)((byte*)self + 4), storage);
            if (*(int*)self != 0)
            {
                IntPtrAllocatorDeallocate(allocator, (int**)*(int*)self, IntPtrVectorCapacity(self));
            }
            VectorAdoptStorage(self, storage, size, capacity, 4u);
        }
    }

    /// <summary>
    /// Same growth as IfInfoVectorReserve, for the vector of buffer pointers.
    /// </summary>
    internal static unsafe void BufferVectorReserve(std.BufferVector* vector, uint count)
    {
        uint size = BufferVectorSize(vector);
        if (BufferVectorCapacity(vector) < size + count)
        {
            uint capacity = BufferVectorGrowTo(vector, size + count);
            std.BufferAllocator* allocator = (std.BufferAllocator*)((byte*)vector + 12);
            CBuffer** storage = BufferAllocatorAllocate(allocator, capacity);
            BufferVectorUninitializedMove(vector, (CBuffer**)*(int*)vector, (CBuffer**)*(int*)((byte*)vector + 4), storage);
            if (*(int*)vector != 0)
            {
                BufferAllocatorDeallocate(allocator, (CBuffer**)*(int*)vector, BufferVectorCapacity(vector));
            }
            VectorAdoptStorage(vector, storage, size, capacity, 4u);
        }
    }

    /// <summary>
    /// Same growth as IfInfoVectorReserve, for the vector of new-buffer event pointers.
    /// </summary>
    internal static unsafe void NewBufferEventVectorReserve(std.NewBufferEventVector* vector, uint count)
    {
        uint size = NewBufferEventVectorSize(vector);
        if (NewBufferEventVectorCapacity(vector) < size + count)
        {
            uint capacity = NewBufferEventVectorGrowTo(vector, size + count);
            CNewBufferEvent** storage = NewBufferEventAllocatorAllocate((std.NewBufferEventAllocator*)((byte*)vector + 12), capacity);
            NewBufferEventVectorUninitializedMove(vector, (CNewBufferEvent**)*(int*)vector, (CNewBufferEvent**)*(int*)((byte*)vector + 4), storage);
            if (*(int*)vector != 0)
            {
                delete((void*)*(int*)vector);
            }
            VectorAdoptStorage(vector, storage, size, capacity, 4u);
        }
    }

    /// <summary>
    /// Same growth as IfInfoVectorReserve, for the 8-byte object pointers; the moved-from elements are destroyed
    /// before their block is freed.
    /// </summary>
    internal static unsafe void ObjectVectorReserve(std.ObjectVector* vector, uint count)
    {
        boost.GcObjectSharedPtr* first = (boost.GcObjectSharedPtr*)*(int*)vector;
        boost.GcObjectSharedPtr* last = (boost.GcObjectSharedPtr*)*(int*)((byte*)vector + 4);
        uint size = (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 3);
        if (ObjectVectorCapacity(vector) < size + count)
        {
            uint capacity = ObjectVectorGrowTo(vector, size + count);
            std.ObjectAllocator* allocator = (std.ObjectAllocator*)((byte*)vector + 12);
            boost.GcObjectSharedPtr* storage = AllocateObjects(allocator, capacity);
            ObjectVectorMoveInto(vector, first, last, storage);
            if (first != null)
            {
                ObjectVectorDestroyRange(vector, first, last);
                DeallocateObjects(allocator, first, ObjectVectorCapacity(vector));
            }
            VectorAdoptStorage(vector, storage, size, capacity, 8u);
        }
    }

    /// <summary>
    /// Same growth as IfInfoVectorReserve, for the 4-byte special-info pointers.
    /// </summary>
    internal static unsafe void SpecialInfoVectorReserve(std.SpecialInfoVector* vector, uint count)
    {
        uint size = SpecialInfoVectorSize(vector);
        if (SpecialInfoVectorCapacity(vector) < size + count)
        {
            uint capacity = SpecialInfoVectorGrowTo(vector, size + count);
            std.SpecialInfoAllocator* allocator = (std.SpecialInfoAllocator*)((byte*)vector + 12);
            SPECIAL_INFO** storage = SpecialInfoAllocatorAllocate(allocator, capacity);
            SpecialInfoVectorUninitializedMove(vector, (SPECIAL_INFO**)*(int*)vector, (SPECIAL_INFO**)*(int*)((byte*)vector + 4), storage);
            if (*(int*)vector != 0)
            {
                SpecialInfoAllocatorDeallocate(allocator, (SPECIAL_INFO**)*(int*)vector, SpecialInfoVectorCapacity(vector));
            }
            VectorAdoptStorage(vector, storage, size, capacity, 4u);
        }
    }

    /// <summary>
    /// Same growth as ObjectVectorReserve, for the 8-byte device pointers.
    /// </summary>
    internal static unsafe void DeviceVectorReserve(std.GevDeviceVector* self, uint count)
    {
        GevDeviceSharedPtr* first = (GevDeviceSharedPtr*)*(int*)self;
        GevDeviceSharedPtr* last = (GevDeviceSharedPtr*)*(int*)((byte*)self + 4);
        uint size = (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 3);
        if (DeviceVectorCapacity(self) < size + count)
        {
            uint capacity = DeviceVectorGrowTo(self, size + count);
            std.GevDeviceAllocator* allocator = (std.GevDeviceAllocator*)((byte*)self + 12);
            GevDeviceSharedPtr* storage = DeviceAllocatorAllocate(allocator, capacity);
            DeviceVectorUninitializedMove(self, first, last, storage);
            if (first != null)
            {
                DeviceDestroyRange(first, last, allocator);
                DeviceAllocatorDeallocate(allocator, first, DeviceVectorCapacity(self));
            }
            VectorAdoptStorage(self, storage, size, capacity, 8u);
        }
    }

    #endregion

    #region Vector tidy, copy and insert

    /// <summary>
    /// Frees the interface records' block (the records need no destructor) and zeroes the words
    /// at 0, 4 and 8, so a second tidy does nothing.
    /// </summary>
    internal static unsafe void IfInfoVectorTidy(std.IfInfoVector* vector)
    {
        if (*(int*)vector != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    /// <summary>
    /// Same tidy as IfInfoVectorTidy, for the device records.
    /// </summary>
    internal static unsafe void DevInfoVectorTidy(std.DevInfoVector* vector)
    {
        if (*(int*)vector != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    /// <summary>
    /// Each 176-byte DEV_INFO is destroyed with DeviceInfoDestruct before the block is freed.
    /// </summary>
    internal static unsafe void DeviceInfoVectorTidy(std.DeviceInfoVector* vector)
    {
        if (*(int*)vector != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            for (byte* element = (byte*)*(int*)vector; element != (byte*)*(int*)((byte*)vector + 4); element += 176)
            {
                DeviceInfoDestruct((DEV_INFO*)element);
            }
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    /// <summary>
    /// Each 8-byte interface pointer is released before the block is freed.
    /// </summary>
    internal static unsafe void InterfaceVectorTidy(std.InterfaceVector* vector)
    {
        if (*(int*)vector != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            DestroyRange((boost.InterfaceSharedPtr*)*(int*)vector, (boost.InterfaceSharedPtr*)*(int*)((byte*)vector + 4), (std.InterfaceAllocator*)((byte*)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    /// <summary>
    /// The entry vector is the device vector of Module1.SpecialInfoVector.cs, so its tidy is DeviceVectorTidy.
    /// </summary>
    internal static unsafe void EntryVectorTidy(std.GevDeviceVector* vector)
    {
        DeviceVectorTidy(vector);
    }

    /// <summary>
    /// Copy construction into a zeroed vector: a block for right's size is taken (none for an
    /// empty right) and right's pointers are copied into it.
    /// </summary>
    internal static unsafe void SpecialInfoVectorCopyElements(std.SpecialInfoVector* vector, std.SpecialInfoVector* right)
    {
        uint count = SpecialInfoVectorSize(right);
        if (count != 0u)
        {
            SPECIAL_INFO** storage = SpecialInfoAllocatorAllocate((std.SpecialInfoAllocator*)((byte*)vector + 12), count);
            *(int*)vector = (int)storage;
            *(int*)((byte*)vector + 8) = (int)storage + (int)(count * 4u);
            *(int*)((byte*)vector + 4) = (int)SpecialInfoUninitializedCopy((SPECIAL_INFO**)*(int*)right, (SPECIAL_INFO**)*(int*)((byte*)right + 4), storage);
        }
    }

    /// <summary>
    /// Copy construction of the 16-byte chunk entries into a zeroed vector: ChunkVectorBuy takes the block
    /// for right's size (and reports false for an empty right), ChunkVectorUninitializedCopy copies the entries.
    /// </summary>
    internal static unsafe void ChunkVectorCopyElements(std.ChunkVector* self, std.ChunkVector* right)
    {
        GenTL.Client.S_SINGLE_CHUNK_DATA* first = (GenTL.Client.S_SINGLE_CHUNK_DATA*)*(int*)right;
        GenTL.Client.S_SINGLE_CHUNK_DATA* last = (GenTL.Client.S_SINGLE_CHUNK_DATA*)*(int*)((byte*)right + 4);
        if (ChunkVectorBuy(self, (uint)((*(int*)((byte*)right + 4) - *(int*)right) >> 4)))
        {
            *(int*)((byte*)self + 4) = (int)ChunkVectorUninitializedCopy(self, first, last, (GenTL.Client.S_SINGLE_CHUNK_DATA*)*(int*)self);
        }
    }

    /// <summary>
    /// Inserts the interface pointers [first, last) before where. If they do not fit, a block of
    /// the grown capacity (half again, at least the new size) takes the front part, the new
    /// elements and the back part, and the old block is released. Otherwise they are copied
    /// after the end and rotated into place.
    /// </summary>
    internal static unsafe void InterfaceVectorInsertRange(std.InterfaceVector* vector, std.InterfaceConstIterator where, std.InterfaceIterator first, std.InterfaceIterator last, std.forward_iterator_tag category)
    {
        boost.InterfaceSharedPtr* position = (boost.InterfaceSharedPtr*)*(int*)&where;
        uint count = (uint)((*(int*)&last - *(int*)&first) >> 3);
        boost.InterfaceSharedPtr* begin = (boost.InterfaceSharedPtr*)*(int*)vector;
        boost.InterfaceSharedPtr* end = (boost.InterfaceSharedPtr*)*(int*)((byte*)vector + 4);
        uint size = (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 3);
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 3);
        if (count == 0u)
        {
            return;
        }
        if (capacity < size + count)
        {
            uint newCapacity = 536870911u - capacity / 2u < capacity ? 0u : capacity + capacity / 2u;
            if (newCapacity < size + count)
            {
                newCapacity = size + count;
            }
            boost.InterfaceSharedPtr* storage = (boost.InterfaceSharedPtr*)@new(newCapacity * 8u);
            boost.InterfaceSharedPtr* next = VectorUmove(vector, begin, position, storage);
            next = InterfaceVectorCopyInto(vector, first, last, next);
            VectorUmove(vector, position, end, next);
            if (begin != null)
            {
                DestroyRange(begin, end, (std.InterfaceAllocator*)((byte*)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
                delete(begin);
            }
            VectorAdoptStorage(vector, storage, size + count, newCapacity, 8u);
        }
        else
        {
            InterfaceVectorCopyInto(vector, first, last, end);
            RotateInterfaces(position, end, (boost.InterfaceSharedPtr*)((byte*)end + count * 8u));
            *(int*)((byte*)vector + 4) = (int)end + (int)(count * 8u);
        }
    }

    /// <summary>
    /// Same insertion as InterfaceVectorInsertRange, for the device pointers.
    /// </summary>
    internal static unsafe void DeviceVectorInsertRange(std.DeviceVector* vector, std.DeviceConstIterator where, std.DeviceIterator first, std.DeviceIterator last, std.forward_iterator_tag category)
    {
        boost.DeviceSharedPtr* position = (boost.DeviceSharedPtr*)*(int*)&where;
        uint count = (uint)((*(int*)&last - *(int*)&first) >> 3);
        boost.DeviceSharedPtr* begin = (boost.DeviceSharedPtr*)*(int*)vector;
        boost.DeviceSharedPtr* end = (boost.DeviceSharedPtr*)*(int*)((byte*)vector + 4);
        uint size = GetDeviceCount(vector);
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 3);
        if (count == 0u)
        {
            return;
        }
        if (capacity < size + count)
        {
            uint newCapacity = 536870911u - capacity / 2u < capacity ? 0u : capacity + capacity / 2u;
            if (newCapacity < size + count)
            {
                newCapacity = size + count;
            }
            std.DeviceAllocator* allocator = (std.DeviceAllocator*)((byte*)vector + 12);
            boost.DeviceSharedPtr* storage = AllocateDevices(allocator, newCapacity);
            boost.DeviceSharedPtr* next = NodeVectorUninitializedMove(vector, begin, position, storage);
            next = DeviceVectorCopyInto(vector, first, last, next);
            NodeVectorUninitializedMove(vector, position, end, next);
            if (begin != null)
            {
                DestroyRange(vector, begin, end);
                Deallocate(allocator, begin, capacity);
            }
            VectorAdoptStorage(vector, storage, size + count, newCapacity, 8u);
        }
        else
        {
            DeviceVectorCopyInto(vector, first, last, end);
            RotateDevices(position, end, (boost.DeviceSharedPtr*)((byte*)end + count * 8u));
            *(int*)((byte*)vector + 4) = (int)end + (int)(count * 8u);
        }
    }

    #endregion

    #region Range copies

    /// <summary>
    /// Moves the interface records into raw storage one by one and returns the end of the moved
    /// range.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoUninitializedMove(GEV_IF_INFO* first, GEV_IF_INFO* last, GEV_IF_INFO* destination, std.IfInfoAllocator* allocator, GEV_IF_INFO* valueType, std._Nonscalar_ptr_iterator_tag category)
    {
        for (; first != last; first = (GEV_IF_INFO*)((byte*)first + 48))
        {
            IfInfoConstructMove(allocator, destination, first);
            destination = (GEV_IF_INFO*)((byte*)destination + 48);
        }
        return destination;
    }

    internal static unsafe GEV_DEV_INFO* DevInfoUninitializedMove(GEV_DEV_INFO* first, GEV_DEV_INFO* last, GEV_DEV_INFO* destination, std.DevInfoAllocator* allocator, GEV_DEV_INFO* valueType, std._Nonscalar_ptr_iterator_tag category)
    {
        for (; first != last; first = (GEV_DEV_INFO*)((byte*)first + 48))
        {
            DevInfoAllocatorConstructElementMove(allocator, destination, first);
            destination = (GEV_DEV_INFO*)((byte*)destination + 48);
        }
        return destination;
    }

    /// <summary>
    /// Copies the interface records between the two iterators into raw storage.
    /// </summary>
    internal static unsafe GEV_IF_INFO* InterfaceInfoUninitializedMove(std.IfInfoConstIterator first, std.IfInfoConstIterator last, GEV_IF_INFO* destination, std.IfInfoAllocator* allocator, std._Nonscalar_ptr_iterator_tag category)
    {
        for (byte* source = (byte*)*(int*)&first; source != (byte*)*(int*)&last; source += 48)
        {
            IfInfoConstruct(destination, (GEV_IF_INFO*)source);
            destination = (GEV_IF_INFO*)((byte*)destination + 48);
        }
        return destination;
    }

    /// <summary>
    /// Fills count 16-byte chunk entries with copies of *value.
    /// </summary>
    internal static unsafe void ChunkUninitializedFill(GenTL.Client.S_SINGLE_CHUNK_DATA* first, uint count, GenTL.Client.S_SINGLE_CHUNK_DATA* value, std.ChunkAllocator* allocator, uint valueType, std._Nonscalar_ptr_iterator_tag category)
    {
        for (; count > 0u; count--)
        {
            *(long*)first = *(long*)value;
            *(long*)((byte*)first + 8) = *(long*)((byte*)value + 8);
            first = (GenTL.Client.S_SINGLE_CHUNK_DATA*)((byte*)first + 16);
        }
    }

    /// <summary>
    /// Copies the 16-byte chunk entries [first, last) into raw storage and returns its end.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkUninitializedCopy(GenTL.Client.S_SINGLE_CHUNK_DATA* first, GenTL.Client.S_SINGLE_CHUNK_DATA* last, GenTL.Client.S_SINGLE_CHUNK_DATA* destination, std.ChunkAllocator* allocator, uint valueType, std._Nonscalar_ptr_iterator_tag category)
    {
        for (; first != last; first = (GenTL.Client.S_SINGLE_CHUNK_DATA*)((byte*)first + 16))
        {
            *(long*)destination = *(long*)first;
            *(long*)((byte*)destination + 8) = *(long*)((byte*)first + 8);
            destination = (GenTL.Client.S_SINGLE_CHUNK_DATA*)((byte*)destination + 16);
        }
        return destination;
    }

    /// <summary>
    /// Moves the 8-byte shared pointers into raw storage: each takes the object and counter words
    /// and leaves the source empty, so no count changes.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* UninitializedMoveObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination, std.ObjectAllocator* allocator, std._Nonscalar_ptr_iterator_tag category)
    {
        for (; first != last; first = (boost.GcObjectSharedPtr*)((byte*)first + 8))
        {
            *(int*)destination = *(int*)first;
            *(int*)((byte*)destination + 4) = *(int*)((byte*)first + 4);
            *(int*)first = 0;
            *(int*)((byte*)first + 4) = 0;
            destination = (boost.GcObjectSharedPtr*)((byte*)destination + 8);
        }
        return destination;
    }

    /// <summary>
    /// Same move as UninitializedMoveObjects: a device pointer is the same two-word shared pointer.
    /// </summary>
    internal static unsafe GevDeviceSharedPtr* DeviceUninitializedMove(GevDeviceSharedPtr* first, GevDeviceSharedPtr* last, GevDeviceSharedPtr* destination, std.GevDeviceAllocator* allocator, GevDeviceSharedPtr* valueType, std._Nonscalar_ptr_iterator_tag category)
    {
        return (GevDeviceSharedPtr*)UninitializedMoveObjects((boost.GcObjectSharedPtr*)first, (boost.GcObjectSharedPtr*)last, (boost.GcObjectSharedPtr*)destination, (std.ObjectAllocator*)allocator, category);
    }

    /// <summary>
    /// Same move as UninitializedMoveObjects, for the device pointers of the node vector.
    /// </summary>
    internal static unsafe boost.DeviceSharedPtr* NodeUninitializedMove(boost.DeviceSharedPtr* first, boost.DeviceSharedPtr* last, boost.DeviceSharedPtr* destination, std.DeviceAllocator* allocator, std._Nonscalar_ptr_iterator_tag category)
    {
        return (boost.DeviceSharedPtr*)UninitializedMoveObjects((boost.GcObjectSharedPtr*)first, (boost.GcObjectSharedPtr*)last, (boost.GcObjectSharedPtr*)destination, (std.ObjectAllocator*)allocator, category);
    }

    internal static unsafe boost.GcObjectSharedPtr* UninitializedCopyObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination, std.ObjectAllocator* allocator, int valueType, std._Nonscalar_ptr_iterator_tag category)
    {
        return ConstructObjects(first, last, destination, category);
    }

    internal static unsafe boost.GcObjectSharedPtr* ElementUninitializedMove(std.ObjectConstIterator first, std.ObjectConstIterator last, boost.GcObjectSharedPtr* destination, std.ObjectAllocator* allocator, std._Nonscalar_ptr_iterator_tag category)
    {
        return ConstructObjects((boost.GcObjectSharedPtr*)*(int*)&first, (boost.GcObjectSharedPtr*)*(int*)&last, destination, category);
    }

    internal static unsafe boost.InterfaceSharedPtr* UninitializedCopyInterfaces(std.InterfaceIterator first, std.InterfaceIterator last, boost.InterfaceSharedPtr* destination, std.InterfaceAllocator* allocator, std._Nonscalar_ptr_iterator_tag category)
    {
        return UninitializedCopy((boost.InterfaceSharedPtr*)*(int*)&first, (boost.InterfaceSharedPtr*)*(int*)&last, destination);
    }

    internal static unsafe boost.DeviceSharedPtr* UninitializedCopyDevices(std.DeviceIterator first, std.DeviceIterator last, boost.DeviceSharedPtr* destination, std.DeviceAllocator* allocator, std._Nonscalar_ptr_iterator_tag category)
    {
        return NodeUninitializedCopy((boost.DeviceSharedPtr*)*(int*)&first, (boost.DeviceSharedPtr*)*(int*)&last, destination);
    }

    #endregion

    #region boost shared pointers

    /// <summary>
    /// Copy construction: the object word at 0 and the counter word at 4 are copied, and the
    /// counter gains a use.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* GcObjectSharedPtrCopyConstruct(boost.GcObjectSharedPtr* pointer, boost.GcObjectSharedPtr* source)
    {
        *(int*)pointer = *(int*)source;
        *(int*)((byte*)pointer + 4) = *(int*)((byte*)source + 4);
        AddRefSharedCount(*(int*)((byte*)pointer + 4));
        return pointer;
    }

    /// <summary>
    /// Same copy as GcObjectSharedPtrCopyConstruct: the device pointer has the same two words.
    /// </summary>
    internal static unsafe GevDeviceSharedPtr* GevDeviceSharedPtrCopyConstruct(GevDeviceSharedPtr* pointer, GevDeviceSharedPtr* source)
    {
        return (GevDeviceSharedPtr*)GcObjectSharedPtrCopyConstruct((boost.GcObjectSharedPtr*)pointer, (boost.GcObjectSharedPtr*)source);
    }

    /// <summary>
    /// Same copy as GcObjectSharedPtrCopyConstruct, for the device pointers of the node vector.
    /// </summary>
    internal static unsafe boost.DeviceSharedPtr* DeviceSharedPtrCopyConstruct(boost.DeviceSharedPtr* pointer, boost.DeviceSharedPtr* source)
    {
        return (boost.DeviceSharedPtr*)GcObjectSharedPtrCopyConstruct((boost.GcObjectSharedPtr*)pointer, (boost.GcObjectSharedPtr*)source);
    }

    /// <summary>
    /// Allocator construction of a copy at destination; a null destination constructs nothing.
    /// </summary>
    internal static unsafe void ObjectAllocatorConstructElement(std.ObjectAllocator* allocator, boost.GcObjectSharedPtr* destination, boost.GcObjectSharedPtr* source)
    {
        if (destination != null)
        {
            GcObjectSharedPtrCopyConstruct(destination, source);
        }
    }

    internal static unsafe void ObjectConsValue(std.ObjectAllocator* allocator, boost.GcObjectSharedPtr* destination, boost.GcObjectSharedPtr* source)
    {
        ObjectAllocatorConstructElement(allocator, destination, source);
    }

    internal static unsafe void DeviceAllocatorConstructElement(std.GevDeviceAllocator* allocator, GevDeviceSharedPtr* destination, GevDeviceSharedPtr* source)
    {
        if (destination != null)
        {
            GevDeviceSharedPtrCopyConstruct(destination, source);
        }
    }

    internal static unsafe void DeviceConsValue(std.GevDeviceAllocator* allocator, GevDeviceSharedPtr* destination, GevDeviceSharedPtr* source)
    {
        DeviceAllocatorConstructElement(allocator, destination, source);
    }

    /// <summary>
    /// Destruction: the counter at +4, if any, loses a use.
    /// </summary>
    internal static unsafe void GcObjectSharedPtrDestruct(boost.GcObjectSharedPtr* pointer)
    {
        ReleaseSharedCount(*(int*)((byte*)pointer + 4));
    }

    /// <summary>
    /// Same release as GcObjectSharedPtrDestruct: the device pointer has the same two words.
    /// </summary>
    internal static unsafe void GevDeviceSharedPtrDestruct(GevDeviceSharedPtr* pointer)
    {
        GcObjectSharedPtrDestruct((boost.GcObjectSharedPtr*)pointer);
    }

    /// <summary>
    /// Copy assignment: takes right's object word; when the counters differ, right's gains a use
    /// before the old one is released, so assigning a pointer to itself changes nothing.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* GcObjectSharedPtrAssign(boost.GcObjectSharedPtr* pointer, boost.GcObjectSharedPtr* right)
    {
        int counter = *(int*)((byte*)right + 4);
        *(int*)pointer = *(int*)right;
        if (counter != *(int*)((byte*)pointer + 4))
        {
            AddRefSharedCount(counter);
            ReleaseSharedCount(*(int*)((byte*)pointer + 4));
            *(int*)((byte*)pointer + 4) = counter;
        }
        return pointer;
    }

    #endregion

    #region Info records

    /// <summary>
    /// Copy construction of an interface record: the same field copy as GevIfInfoAssign.
    /// </summary>
    internal static unsafe GEV_IF_INFO* IfInfoCopyConstruct(GEV_IF_INFO* self, GEV_IF_INFO* source)
    {
        return GevIfInfoAssign(self, source);
    }

    /// <summary>
    /// Copy construction of a device record: the same field copy as GevDevInfoAssign.
    /// </summary>
    internal static unsafe GEV_DEV_INFO* DevInfoCopyConstruct(GEV_DEV_INFO* self, GEV_DEV_INFO* source)
    {
        return GevDevInfoAssign(self, source);
    }

    /// <summary>
    /// Copy construction of a DEV_INFO: its five 28-byte strings start empty (capacity 15, length
    /// 0) and DevInfoAssign then copies every field.
    /// </summary>
    internal static unsafe DEV_INFO* DeviceInfoCopyConstruct(DEV_INFO* self, DEV_INFO* source)
    {
        for (int offset = 0; offset <= 112; offset += 28)
        {
            *(int*)((byte*)self + offset + 20) = 15;
            *(int*)((byte*)self + offset + 16) = 0;
            *((byte*)self + offset) = 0;
        }
        return DevInfoAssign(self, source);
    }

    /// <summary>
    /// Destroys the five strings of a DEV_INFO; the rest is plain data.
    /// </summary>
    internal static unsafe void DeviceInfoDestruct(DEV_INFO* self)
    {
        for (int offset = 112; offset >= 0; offset -= 28)
        {
            _Tidy((std.String*)((byte*)self + offset));
        }
    }

    /// <summary>
    /// Assigns an IF_INFO: five 28-byte strings, four words at 140 to 152 and nine bytes at 156 to
    /// 164, the same fields the record copy in Module1.PointerVectors.cs writes.
    /// </summary>
    internal static unsafe IF_INFO* InterfaceInfoAssign(IF_INFO* self, IF_INFO* source)
    {
        for (int offset = 0; offset <= 112; offset += 28)
        {
            StringAssignCore((std.String*)((byte*)self + offset), (std.String*)((byte*)source + offset), 0u, uint.MaxValue);
        }
        for (int offset = 140; offset <= 152; offset += 4)
        {
            *(int*)((byte*)self + offset) = *(int*)((byte*)source + offset);
        }
        for (int offset = 156; offset <= 164; offset++)
        {
            *((byte*)self + offset) = *((byte*)source + offset);
        }
        return self;
    }

    /// <summary>
    /// The information base holds only its vtable word, so its destructor releases nothing.
    /// </summary>
    internal static unsafe void GxInformationDestruct(CGxInformation* self)
    {
    }

    /// <summary>
    /// The agency's destructor is the release in Module1.GcObjectVector.cs.
    /// </summary>
    internal static unsafe void XmlLoadAgencyDestruct(MainModule.CXMLLoadAgency* agency)
    {
        ReleaseXmlLoadAgency(agency);
    }

    #endregion

    #region Map of strings

    /// <summary>
    /// Destroys the map: every node is freed from the root (the head at +4 holds the root at its
    /// +4), the head is reset to an empty tree and the size at +8 to 0, then the head is freed.
    /// </summary>
    internal static unsafe void StringBoolTreeDestruct(std.StringBoolTree* self)
    {
        byte* head = (byte*)*(int*)((byte*)self + 4);
        StringBoolTreeEraseSubtree(self, (std.StringBoolMapNodeBase._Node*)*(int*)(head + 4));
        *(int*)(head + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)(head + 8) = (int)head;
        *(int*)((byte*)self + 8) = 0;
        delete(head);
    }

    /// <summary>
    /// Lower bound: the first node whose key (at +12) is not less than key, or the head when
    /// there is none. Left, parent and right links are at 0, 4 and 8; +45 marks the sentinel.
    /// </summary>
    internal static unsafe std.StringBoolMapNodeBase._Node* StringBoolTreeLowerBoundNode(std.StringBoolTree* self, std.String* key)
    {
        byte* where = (byte*)*(int*)((byte*)self + 4);
        byte* node = (byte*)*(int*)(where + 4);
        while (*(node + 45) == 0)
        {
            if (StringLessInvoke((std.StringLess*)self, (std.String*)(node + 12), key))
            {
                node = (byte*)*(int*)(node + 8);
            }
            else
            {
                where = node;
                node = (byte*)*(int*)node;
            }
        }
        return (std.StringBoolMapNodeBase._Node*)where;
    }

    /// <summary>
    /// Steps the iterator back: from the head to the rightmost node, else to the largest node of
    /// the left subtree, else up to the first ancestor it lies right of.
    /// </summary>
    internal static unsafe void StringBoolMapIteratorBaseDecrement(std.StringBoolMapIteratorBase* self)
    {
        byte* node = (byte*)*(int*)self;
        if (*(node + 45) != 0)
        {
            node = (byte*)*(int*)(node + 8);
        }
        else if (*((byte*)*(int*)node + 45) == 0)
        {
            node = (byte*)*(int*)node;
            while (*((byte*)*(int*)(node + 8) + 45) == 0)
            {
                node = (byte*)*(int*)(node + 8);
            }
        }
        else
        {
            byte* parent;
            while (*((parent = (byte*)*(int*)(node + 4)) + 45) == 0 && node == (byte*)*(int*)parent)
            {
                node = parent;
            }
            if (*(node + 45) == 0)
            {
                node = parent;
            }
        }
        *(int*)self = (int)node;
    }

    /// <summary>
    /// Steps the iterator on: the head stays put; else to the smallest node of the right subtree,
    /// else up to the first ancestor it lies left of.
    /// </summary>
    internal static unsafe void StringBoolMapIteratorBaseIncrement(std.StringBoolMapIteratorBase* self)
    {
        byte* node = (byte*)*(int*)self;
        if (*(node + 45) != 0)
        {
            return;
        }
        if (*((byte*)*(int*)(node + 8) + 45) == 0)
        {
            node = (byte*)*(int*)(node + 8);
            while (*((byte*)*(int*)node + 45) == 0)
            {
                node = (byte*)*(int*)node;
            }
        }
        else
        {
            byte* parent;
            while (*((parent = (byte*)*(int*)(node + 4)) + 45) == 0 && node == (byte*)*(int*)(parent + 8))
            {
                node = parent;
            }
            node = parent;
        }
        *(int*)self = (int)node;
    }

    /// <summary>
    /// Builds a node for an inserted pair: its links point at the head, its key string is made
    /// from the text pointer at +0 of the pair and its flag from the byte at +4, coloured red
    /// (0) and not the sentinel.
    /// </summary>
    internal static unsafe std.StringBoolMapNodeBase._Node* StringBoolMapBuyNode(std.StringBoolMapVal* self, std.akv* value)
    {
        byte* node = (byte*)AllocateStringBoolMapNodes(1u, 0);
        byte* head = (byte*)*(int*)((byte*)self + 4);
        *(int*)node = (int)head;
        *(int*)(node + 4) = (int)head;
        *(int*)(node + 8) = (int)head;
        sbyte* text = (sbyte*)*(int*)value;
        uint length = 0u;
        while (text[length] != 0)
        {
            length++;
        }
        ConstructString((std.String*)(node + 12), text, length);
        *(node + 40) = *((byte*)value + 4);
        *(node + 44) = 0;
        *(node + 45) = 0;
        return (std.StringBoolMapNodeBase._Node*)node;
    }

    /// <summary>
    /// The four pairs the map is filled from share one layout, so their nodes are built by StringBoolMapBuyNode.
    /// </summary>
    internal static unsafe std.StringBoolMapNodeBase._Node* StringBoolMapBuyNode(std.StringBoolMapVal* self, std.akx* value)
    {
        return StringBoolMapBuyNode(self, (std.akv*)value);
    }

    internal static unsafe std.StringBoolMapNodeBase._Node* StringBoolMapBuyNode(std.StringBoolMapVal* self, std.aky* value)
    {
        return StringBoolMapBuyNode(self, (std.akv*)value);
    }

    internal static unsafe std.StringBoolMapNodeBase._Node* StringBoolMapBuyNode(std.StringBoolMapVal* self, std.akz* value)
    {
        return StringBoolMapBuyNode(self, (std.akv*)value);
    }

    /// <summary>
    /// Inserts a built node unless its key is already there. The result pair holds the node
    /// (+0) and whether it went in (+4); a node not inserted is destroyed and the result names
    /// the existing one. After linking, the size at +8 grows and the red-black rules are
    /// restored by recolouring and rotating up from the new node; the root ends black.
    /// </summary>
    internal static unsafe std.StringBoolMapInsertResult* StringBoolTreeInsertNode(std.StringBoolTree* self, std.StringBoolMapInsertResult* result, std.StringBoolMapNodeBase._Node* newNode, bool leftish)
    {
        byte* head = (byte*)*(int*)((byte*)self + 4);
        byte* node = (byte*)newNode;
        std.String* key = (std.String*)(node + 12);
        byte* tryNode = (byte*)*(int*)(head + 4);
        byte* whereNode = head;
        bool addLeft = true;
        while (*(tryNode + 45) == 0)
        {
            whereNode = tryNode;
            addLeft = leftish ? !StringLessInvoke((std.StringLess*)self, (std.String*)(tryNode + 12), key) : StringLessInvoke((std.StringLess*)self, key, (std.String*)(tryNode + 12));
            tryNode = (byte*)*(int*)(addLeft ? tryNode : tryNode + 8);
        }
        int where = (int)whereNode;
        if (!addLeft || whereNode != (byte*)*(int*)head)
        {
            if (addLeft)
            {
                StringBoolMapIteratorBaseDecrement((std.StringBoolMapIteratorBase*)&where);
            }
            if (!StringLessInvoke((std.StringLess*)self, (std.String*)((byte*)where + 12), key))
            {
                _Tidy(key);
                delete(node);
                *(int*)result = where;
                *((byte*)result + 4) = 0;
                return result;
            }
        }
        *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
        *(int*)(node + 4) = (int)whereNode;
        if (whereNode == head)
        {
            *(int*)(head + 4) = (int)node;
            *(int*)head = (int)node;
            *(int*)(head + 8) = (int)node;
        }
        else if (addLeft)
        {
            *(int*)whereNode = (int)node;
            if (whereNode == (byte*)*(int*)head)
            {
                *(int*)head = (int)node;
            }
        }
        else
        {
            *(int*)(whereNode + 8) = (int)node;
            if (whereNode == (byte*)*(int*)(head + 8))
            {
                *(int*)(head + 8) = (int)node;
            }
        }
        // Left of a parent is link 0 and right is link 8; side is the offset of the link on the
        // parent's side, other the opposite one.
        byte* current = node;
        while (*((byte*)*(int*)(current + 4) + 44) == 0)
        {
            byte* parent = (byte*)*(int*)(current + 4);
            byte* grandparent = (byte*)*(int*)(parent + 4);
            int side = parent == (byte*)*(int*)grandparent ? 0 : 8;
            int other = 8 - side;
            byte* uncle = (byte*)*(int*)(grandparent + other);
            if (*(uncle + 44) == 0)
            {
                *(parent + 44) = 1;
                *(uncle + 44) = 1;
                *(grandparent + 44) = 0;
                current = grandparent;
            }
            else
            {
                if (current == (byte*)*(int*)(parent + other))
                {
                    current = parent;
                    {
                        // Rotates current toward side: its child on the other side rises.
                        byte* pivot = (byte*)*(int*)(current + other);
                        *(int*)(current + other) = *(int*)(pivot + side);
                        if (*((byte*)*(int*)(pivot + side) + 45) == 0)
                        {
                            *(int*)((byte*)*(int*)(pivot + side) + 4) = (int)current;
                        }
                        *(int*)(pivot + 4) = *(int*)(current + 4);
                        byte* up = (byte*)*(int*)(current + 4);
                        if (current == (byte*)*(int*)(head + 4))
                        {
                            *(int*)(head + 4) = (int)pivot;
                        }
                        else if (current == (byte*)*(int*)up)
                        {
                            *(int*)up = (int)pivot;
                        }
                        else
                        {
                            *(int*)(up + 8) = (int)pivot;
                        }
                        *(int*)(pivot + side) = (int)current;
                        *(int*)(current + 4) = (int)pivot;
                    }
                }
                parent = (byte*)*(int*)(current + 4);
                grandparent = (byte*)*(int*)(parent + 4);
                *(parent + 44) = 1;
                *(grandparent + 44) = 0;
                {
                    // Rotates grandparent toward other: its child on side rises.
                    byte* pivot = (byte*)*(int*)(grandparent + side);
                    *(int*)(grandparent + side) = *(int*)(pivot + other);
                    if (*((byte*)*(int*)(pivot + other) + 45) == 0)
                    {
                        *(int*)((byte*)*(int*)(pivot + other) + 4) = (int)grandparent;
                    }
                    *(int*)(pivot + 4) = *(int*)(grandparent + 4);
                    byte* up = (byte*)*(int*)(grandparent + 4);
                    if (grandparent == (byte*)*(int*)(head + 4))
                    {
                        *(int*)(head + 4) = (int)pivot;
                    }
                    else if (grandparent == (byte*)*(int*)up)
                    {
                        *(int*)up = (int)pivot;
                    }
                    else
                    {
                        *(int*)(up + 8) = (int)pivot;
                    }
                    *(int*)(pivot + other) = (int)grandparent;
                    *(int*)(grandparent + 4) = (int)pivot;
                }
            }
        }
        *((byte*)*(int*)(head + 4) + 44) = 1;
        *(int*)result = (int)node;
        *((byte*)result + 4) = 1;
        return result;
    }

    #endregion

    #region Native methods

    // The methods below belong to native classes whose state no file here lays out, so their
    // bodies cannot be worked out from their callers; like the imports of
    // Module1.FeatureControlVectors.cs they are declared against the module's native side. The GenTL queries take the library object's
    // address and the handle, then the command and the type/buffer/size triple.

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gyd")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetInfo(int objGenTLLib, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gyk")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetPortInfo(int objGenTLLib, int hPort, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gyu")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetTLInfo(int objGenTLLib, int hTL, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gyw")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetInterfaceID(int objGenTLLib, int hTL, uint nIndex, sbyte* pID, uint* pSize);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gyx")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetInterfaceInfoByID(int objGenTLLib, int hTL, sbyte* pID, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gzb")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetInterfaceInfo(int objGenTLLib, int hInterface, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gzd")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetDeviceID(int objGenTLLib, int hInterface, uint nIndex, sbyte* pID, uint* pSize);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gzf")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetDeviceInfoByID(int objGenTLLib, int hInterface, sbyte* pID, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gzl")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetDeviceInfo(int objGenTLLib, int hDevice, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    /// <summary>
    /// Releases the callback registered under callbackHandle with the object CInterface keeps at
    /// +4.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gza")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void UnregisterCallback(int self, uint callbackHandle);

    /// <summary>
    /// Fills result with the information on hBuffer of the data stream hDataStream.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gwn")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern BUFFER_INFO* GenTLLibQueryBufferInfo(BUFFER_INFO* result, CGenTLLib* objGenTLLib, void* hDataStream, void* hBuffer);

    /// <summary>
    /// Hands the buffer back through the transport layer.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "hgc")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void BufferRevoke(CBuffer* self);

    /// <summary>
    /// Points the chunk adapter at the data of a filled buffer.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "jtq")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ChunkAdapterAttachBuffer(GenApi_3_0.CChunkAdapter* self, byte* pBaseAddress);

    /// <summary>
    /// Attaches the chunk adapter to a node map.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "jtr")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ChunkAdapterAttachNodeMap(GenApi_3_0.CChunkAdapter* self, GenApi_3_0.INodeMap* objNodeMap);

    /// <summary>
    /// Storage for a new-buffer event, which NewBufferEventConstruct constructs on the GenTL library.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "dwe")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CNewBufferEvent* NewBufferEventAllocate();

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "dwf")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CNewBufferEvent* NewBufferEventConstruct(CNewBufferEvent* self, int objGenTLLib);

    /// <summary>
    /// Destroys a new-buffer event; the caller frees its memory.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "frh")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NewBufferEventDestruct(CNewBufferEvent* self);

    /// <summary>
    /// Starts getting new buffers of hDataStream; NewBufferEventStopGetNewBuffer undoes it.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fri")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NewBufferEventStartGetNewBuffer(CNewBufferEvent* self, void* hDataStream, TLClass.IBufferInitInfo* objBufferInitInfo, GenApi_3_0.CChunkAdapterGeneric* objChunkAdapter);

    /// <summary>
    /// Registers, unregisters and reports the capture callback of the event the data stream
    /// keeps at +168.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "frl")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NewBufferEventRegisterCaptureCallback(int self, INewBufferCallback* objNewBufferCallback);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "frm")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NewBufferEventUnregisterCaptureCallback(int self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "frp")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NewBufferEventHasCaptureCallback(int self);

    /// <summary>
    /// Tests the signal of the object the new-buffer event keeps at +28 (and the updaters at
    /// +40), the one VxThreadGetId and VxThreadCancel also work on.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fgq")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsThreadStarted(int self);

    /// <summary>
    /// Constructs a data stream in the 224 bytes at self.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "hic")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CDataStream* DataStreamConstruct(CDataStream* self, CGenTLLib* objTLLib, boost.DeviceSharedPtr* objParent, void* hDevice, std.String* stID);

    /// <summary>
    /// Announces the stream's buffers; DataStreamRevokeBuffers revokes them.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "hiy")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DataStreamAnnounceBuffers(CDataStream* self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "hiz")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DataStreamRevokeBuffers(int self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void hjs(CDataStream* self, [MarshalAs(UnmanagedType.U1)] bool bFlag);

    /// <summary>
    /// Destroys the agency that keeps the stream's transport-layer parameters locked.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "hjh")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreamParamsLockedAgencyDestruct(CDataStream.CStreamTLParamsLockedAgency* self);

    /// <summary>
    /// Destroys the base object shared by the data stream and the interface.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "hwi")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GcObjectDestruct(CGcObject* self);

    /// <summary>
    /// Loads the analyzer from the port hPort; XmlAnalyzerRelease releases what it loaded.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "jiy")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void XmlAnalyzerLoad(CXMLAnalyzer* self, void* hPort);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "jiz")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void XmlAnalyzerRelease(CXMLAnalyzer* self);

    #endregion
}
