/*
 * Manages native containers laid out in raw memory, using 4-byte pointers. In each vector, the
 * words at bytes 0, 4 and 8 hold the start of the elements, the end of the elements and the end of
 * the storage, and the allocator sits at byte 12. A shared pointer is an 8-byte pair: the object
 * pointer at byte 0 and the counter pointer at byte 4. Push-back, growth, tidy, copy, assign,
 * find, remove and rotate routines walk these layouts with byte arithmetic, stepping 8 bytes per
 * shared pointer and 4 bytes per SPECIAL_INFO pointer. The tidy routines orphan iterators, free
 * the block and null all three words, so a tidied vector reads as empty. A few helpers also reach
 * into device, data stream and XML load agency objects at fixed byte offsets, and the agency pair
 * brackets an analyzer load with a matching release.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Stores the raw element address as the iterator's single word. The iterator holds no
    /// reference to its vector, so comparing two iterators means comparing two addresses.
    /// </summary>
    internal static unsafe std.DeviceConstIterator* SetDeviceIterator(std.DeviceConstIterator* iterator, boost.DeviceSharedPtr* target)
    {
        *(boost.DeviceSharedPtr**)iterator = target;
        return iterator;
    }

    internal static unsafe boost.DeviceSharedPtr* ForwardDevice(boost.DeviceSharedPtr* device)
    {
        return device;
    }

    /// <summary>
    /// Does the same work as SetDeviceIterator: it writes the element address into the iterator's
    /// first word and returns the iterator.
    /// </summary>
    internal static unsafe std.DeviceConstIterator* InitDeviceIterator(std.DeviceConstIterator* iterator, boost.DeviceSharedPtr* target)
    {
        *(boost.DeviceSharedPtr**)iterator = target;
        return iterator;
    }

    internal static unsafe boost.DeviceSharedPtr* DereferenceDeviceIterator(std.DeviceConstIterator* iterator)
    {
        return *(boost.DeviceSharedPtr**)iterator;
    }

    /// <summary>
    /// Compares only the object-pointer word at byte 0 and ignores the counter word at byte 4. Two
    /// empty pointers are therefore equal, and so are two pointers that reach the same device
    /// through different counters.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DevicePointersEqual(boost.DeviceSharedPtr* left, boost.DeviceSharedPtr* right)
    {
        return *(void**)left == *(void**)right;
    }

    /// <summary>
    /// The byte at offset 0 is the flag that ReleaseXmlLoadAgency tests, and the analyzer pointer
    /// is kept at byte 4.
    /// </summary>
    internal static unsafe MainModule.CXMLLoadAgency* InitXmlLoadAgency(MainModule.CXMLLoadAgency* agency, CXMLAnalyzer* objXMLAnalyzer, void* hPort)
    {
        *(byte*)agency = 1;
        *(CXMLAnalyzer**)((byte*)agency + 4) = objXMLAnalyzer;
        // Both fields are written before the load starts, so the agency already names the analyzer
        // that a later release will target.
        XmlAnalyzerLoad(objXMLAnalyzer, hPort);
        return agency;
    }

    internal static unsafe void ReleaseXmlLoadAgency(MainModule.CXMLLoadAgency* agency)
    {
        // The release runs only while the flag byte is nonzero, so clearing that byte makes the
        // agency skip the matching XmlAnalyzerRelease call.
        if (*(byte*)agency != 0)
        {
            XmlAnalyzerRelease(*(CXMLAnalyzer**)((byte*)agency + 4));
        }
    }

    /// <summary>
    /// DataStreamConstruct builds the object in place inside the 224-byte block, and the
    /// constructed object is returned. A null block yields null.
    /// </summary>
    internal static unsafe CDataStream* CreateDataStream(CGenTLLib* objTLLib, boost.DeviceSharedPtr* objParent, void* hDevice, std.String* stID)
    {
        CDataStream* stream = (CDataStream*)@new(224u);
        bool constructed = false;
        CDataStream* result;
        try
        {
            // A null result from @new skips construction and makes the method return null instead
            // of writing through a null pointer.
            if (stream != null)
            {
                result = DataStreamConstruct(stream, objTLLib, objParent, hDevice, stID);
            }
            else
            {
                result = null;
            }
            // This flag is set on both branches, so the finally block frees the block only when
            // DataStreamConstruct has thrown.
            constructed = true;
        }
        finally
        {
            // Reached only when DataStreamConstruct threw, so the raw 224-byte block would otherwise leak.
            if (!constructed)
            {
                delete(stream);
            }
        }
        return result;
    }

    /// <summary>
    /// Reads the feature-control pointer stored at byte 48 of the GenICam object.
    /// </summary>
    internal static unsafe IFeatureControl* GetFeatureControl(CGcObject* gcObject)
    {
        return *(IFeatureControl**)((byte*)gcObject + 48);
    }

    internal static unsafe GenApi_3_0.CNodeMapRef* GetNodeMapRef(CGcObject* gcObject)
    {
        // The analyzer is embedded at byte 8 of the object rather than referenced, so its address
        // is computed and passed on, not loaded from memory.
        return XmlAnalyzerGetNodeMapRef((CXMLAnalyzer*)((byte*)gcObject + 8));
    }

    /// <summary>
    /// Nulling all three words gives an empty vector with size 0 and capacity 0, and no storage is
    /// allocated.
    /// </summary>
    internal static unsafe std.ObjectVector* InitObjectVector(std.ObjectVector* vector)
    {
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
        return vector;
    }

    internal static unsafe void DestroyObjectVector(std.ObjectVector* vector)
    {
        // All teardown goes through ObjectVectorTidy: each element is destroyed, then the block is
        // freed.
        ObjectVectorTidy(vector);
    }

    /// <summary>
    /// The begin iterator copies the start-of-elements word at byte 0.
    /// </summary>
    internal static unsafe std.ObjectIterator* ObjectVectorBegin(std.ObjectVector* vector, std.ObjectIterator* iterator)
    {
        *(void**)iterator = *(void**)vector;
        return iterator;
    }

    /// <summary>
    /// The end iterator copies the end-of-elements word at byte 4, one past the last live element.
    /// </summary>
    internal static unsafe std.ObjectIterator* ObjectVectorEnd(std.ObjectVector* vector, std.ObjectIterator* iterator)
    {
        *(void**)iterator = *(void**)((byte*)vector + 4);
        return iterator;
    }

    /// <summary>
    /// Appends a copy of the shared pointer at value. The method handles the case where value
    /// points into this same vector's elements.
    /// </summary>
    internal static unsafe void ObjectVectorPushBack(std.ObjectVector* vector, boost.GcObjectSharedPtr* value)
    {
        boost.GcObjectSharedPtr* last = *(boost.GcObjectSharedPtr**)((byte*)vector + 4);
        // True when value lies in [start, end), that is, when the caller is pushing one of the
        // vector's own elements.
        if (value < last && *(boost.GcObjectSharedPtr**)vector <= value)
        {
            // Saves the element's position as an index, because the reserve call below may replace
            // the storage. For example, a value 24 bytes past the start gives index 24 >> 3 = 3.
            uint index = (uint)(((byte*)value - *(byte**)vector) >> 3);
            // Reserve only runs when the end of the elements has reached the end of the storage.
            if (last == *(boost.GcObjectSharedPtr**)((byte*)vector + 8))
            {
                ObjectVectorReserve(vector, 1u);
            }
            // The source address is rebuilt as start + index × 8 from the start word as it stands
            // after the reserve call, then copied into the slot at the end word.
            ObjectAllocatorConstructElement((std.ObjectAllocator*)((byte*)vector + 12), *(boost.GcObjectSharedPtr**)((byte*)vector + 4), (boost.GcObjectSharedPtr*)(*(byte**)vector + index * 8u));
            *(byte**)((byte*)vector + 4) += 8;
        }
        else
        {
            // When value is outside the vector, its address stays unchanged through the reserve
            // call, so it can be passed on as is.
            if (last == *(boost.GcObjectSharedPtr**)((byte*)vector + 8))
            {
                ObjectVectorReserve(vector, 1u);
            }
            // Copy-constructs the new element in the first unused slot. The end word is then
            // advanced by one 8-byte element.
            ObjectConsValue((std.ObjectAllocator*)((byte*)vector + 12), *(boost.GcObjectSharedPtr**)((byte*)vector + 4), value);
            *(byte**)((byte*)vector + 4) += 8;
        }
    }

    internal static unsafe boost.GcObjectSharedPtr* DereferenceObjectIterator(std.ObjectIterator* iterator)
    {
        return *(boost.GcObjectSharedPtr**)iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectConstIteratorsDiffer(std.ObjectConstIterator* iterator, std.ObjectConstIterator* right)
    {
        return *(void**)iterator != *(void**)right;
    }

    internal static unsafe boost.GcObjectSharedPtr* InitObjectPointer(boost.GcObjectSharedPtr* pointer)
    {
        *(void**)pointer = null;
        *(void**)((byte*)pointer + 4) = null;
        return pointer;
    }

    /// <summary>
    /// Counts the slots between the start and the end of the storage. For example, 80 bytes of
    /// storage gives 80 &gt;&gt; 3 = 10 elements.
    /// </summary>
    internal static unsafe uint ObjectVectorCapacity(std.ObjectVector* vector)
    {
        return (uint)((*(byte**)((byte*)vector + 8) - *(byte**)vector) >> 3);
    }

    /// <summary>
    /// Runs the destructor on each element in [first, last) without freeing memory, so the slots
    /// become raw storage. An empty range does nothing.
    /// </summary>
    internal static unsafe void ObjectVectorDestroyRange(std.ObjectVector* vector, boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last)
    {
        boost.GcObjectSharedPtr* current = first;
        if (first != last)
        {
            do
            {
                GcObjectSharedPtrDestruct(current);
                current = (boost.GcObjectSharedPtr*)((byte*)current + 8);
            } while (current != last);
        }
    }

    /// <summary>
    /// The range is half-open: the end address itself and any spare capacity after it are not
    /// treated as owned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectVectorOwns(std.ObjectVector* vector, boost.GcObjectSharedPtr* pointer)
    {
        return pointer < *(boost.GcObjectSharedPtr**)((byte*)vector + 4) && *(boost.GcObjectSharedPtr**)vector <= pointer;
    }

    /// <summary>
    /// Leaves the vector empty in every case, so calling it twice is harmless: the second call
    /// finds a null start and only rewrites the null words.
    /// </summary>
    internal static unsafe void ObjectVectorTidy(std.ObjectVector* vector)
    {
        if (*(void**)vector != null)
        {
            // Orphaning comes first so that the container proxy is detached before the storage it
            // describes is destroyed.
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            boost.GcObjectSharedPtr* end = *(boost.GcObjectSharedPtr**)((byte*)vector + 4);
            boost.GcObjectSharedPtr* current = *(boost.GcObjectSharedPtr**)vector;
            // A block with no live elements skips the destroy loop but is still freed below.
            if (current != end)
            {
                do
                {
                    GcObjectSharedPtrDestruct(current);
                    current = (boost.GcObjectSharedPtr*)((byte*)current + 8);
                } while (current != end);
            }
            // The block is freed only after every element's destructor has run, so each counter is
            // released while its slot is still readable.
            delete(*(void**)vector);
        }
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
    }

    /// <summary>
    /// The body is empty, so the range is left untouched and no iterators are affected.
    /// </summary>
    internal static unsafe void ObjectVectorOrphanRange(std.ObjectVector* vector, boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last)
    {
    }

    /// <summary>
    /// The allocator argument is not read. Only the three words are nulled, giving an empty value.
    /// </summary>
    internal static unsafe std.ObjectVectorVal* InitObjectVectorValue(std.ObjectVectorVal* value, std.ObjectAllocator* allocator)
    {
        *(void**)value = null;
        *(void**)((byte*)value + 4) = null;
        *(void**)((byte*)value + 8) = null;
        return value;
    }

    internal static unsafe void DestroyObjectVectorValue(std.ObjectVectorVal* value)
    {
    }

    internal static unsafe std.ObjectAllocator* InitObjectAllocator(std.ObjectAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe std.ObjectAllocator* CopyObjectAllocator(std.ObjectAllocator* allocator, std.ObjectAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// The count is not consulted. The whole block is freed as a single allocation.
    /// </summary>
    internal static unsafe void DeallocateObjects(std.ObjectAllocator* allocator, boost.GcObjectSharedPtr* pointer, uint count)
    {
        delete(pointer);
    }

    internal static unsafe std.ObjectIterator* InitObjectIterator(std.ObjectIterator* iterator, boost.GcObjectSharedPtr* target, std._Container_base0* container)
    {
        *(boost.GcObjectSharedPtr**)iterator = target;
        return iterator;
    }

    internal static unsafe std.ObjectIterator* IncrementObjectIterator(std.ObjectIterator* iterator)
    {
        *(byte**)iterator += 8;
        return iterator;
    }

    internal static unsafe boost.GcObjectSharedPtr* DereferenceObjectConstIterator(std.ObjectConstIterator* iterator)
    {
        return *(boost.GcObjectSharedPtr**)iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectConstIteratorsEqual(std.ObjectConstIterator* iterator, std.ObjectConstIterator* right)
    {
        return *(void**)iterator == *(void**)right;
    }

    /// <summary>
    /// 536870911 is 2^29 − 1, so the largest count times 8 bytes per element stays below 2^32.
    /// </summary>
    internal static unsafe uint ObjectVectorMaxSize(std.ObjectVector* vector)
    {
        return 536870911u;
    }

    /// <summary>
    /// Proposes a new capacity of 1.5 times the current one, but never less than count.
    /// </summary>
    internal static unsafe uint ObjectVectorGrowTo(std.ObjectVector* vector, uint count)
    {
        uint grown;
        uint capacity = (uint)((*(byte**)((byte*)vector + 8) - *(byte**)vector) >> 3);
        // The growth increment is half the capacity, rounded down. A capacity of 1 therefore grows
        // by 0, and count decides the result.
        uint half = capacity >> 1;
        // This test keeps capacity + half from passing the maximum size. For example, with
        // capacity 400000000 and half 200000000, 536870911 − 200000000 = 336870911 is less than
        // 400000000, so the proposal drops to 0 and count decides.
        if (536870911u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result = grown;
        // For example, with capacity 10 the proposal is 15. A request for 12 returns 15, and a
        // request for 20 returns 20.
        if (grown < count)
        {
            result = count;
        }
        return result;
    }

    /// <summary>
    /// The count is passed on unchanged. The allocator argument is not read.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* AllocateObjects(std.ObjectAllocator* allocator, uint count)
    {
        return AllocateGcObjectPointers(count, null);
    }

    internal static unsafe std.ObjectConstIterator* InitObjectConstIterator(std.ObjectConstIterator* iterator, boost.GcObjectSharedPtr* target, std._Container_base0* container)
    {
        *(boost.GcObjectSharedPtr**)iterator = target;
        return iterator;
    }

    internal static unsafe std.ObjectConstIterator* IncrementObjectConstIterator(std.ObjectConstIterator* iterator)
    {
        *(byte**)iterator += 8;
        return iterator;
    }

    internal static unsafe void CompareObjectIterators(std.ObjectConstIterator* iterator, std.ObjectConstIterator* right)
    {
    }

    internal static unsafe uint ObjectAllocatorMaxSize(std.ObjectAllocator* allocator)
    {
        return 536870911u;
    }

    /// <summary>
    /// Copy-constructs each source element into uninitialized destination slots and returns one
    /// past the last slot written. An empty range returns destination unchanged.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* ConstructObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination)
    {
        boost.GcObjectSharedPtr* source;
        boost.GcObjectSharedPtr* target = destination;
        source = first;
        if (first != last)
        {
            do
            {
                GcObjectSharedPtrCopyConstruct(target, source);
                target = (boost.GcObjectSharedPtr*)((byte*)target + 8);
                source = (boost.GcObjectSharedPtr*)((byte*)source + 8);
            } while (source != last);
        }
        return target;
    }

    /// <summary>
    /// The allocator used is the one embedded at byte 12 of the vector. The nonscalar tag selects
    /// element-by-element construction rather than a raw memory copy.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* ObjectVectorMoveInto(std.ObjectVector* vector, boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination)
    {
        return UninitializedMoveObjects(first, last, destination, (std.ObjectAllocator*)((byte*)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.GcObjectSharedPtr* UnwrapObject(boost.GcObjectSharedPtr* value)
    {
        return value;
    }

    /// <summary>
    /// Unlike ConstructObjects, the destination slots already hold live pointers, so assignment is
    /// used: each old value is released and the new one taken.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* AssignObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination)
    {
        boost.GcObjectSharedPtr* source;
        boost.GcObjectSharedPtr* target = destination;
        source = first;
        if (first != last)
        {
            do
            {
                GcObjectSharedPtrAssign(target, source);
                target = (boost.GcObjectSharedPtr*)((byte*)target + 8);
                source = (boost.GcObjectSharedPtr*)((byte*)source + 8);
            } while (source != last);
        }
        return target;
    }

    /// <summary>
    /// Destroys in place without freeing memory. The allocator argument is not read.
    /// </summary>
    internal static unsafe void DestroyObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, std.ObjectAllocator* allocator)
    {
        boost.GcObjectSharedPtr* current = first;
        if (first != last)
        {
            do
            {
                GcObjectSharedPtrDestruct(current);
                current = (boost.GcObjectSharedPtr*)((byte*)current + 8);
            } while (current != last);
        }
    }

    /// <summary>
    /// Copies into uninitialized memory using the vector's allocator at byte 12, with the nonscalar
    /// tag.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* ObjectVectorCopyInto(std.ObjectVector* vector, boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination)
    {
        return UninitializedCopyObjects(first, last, destination, (std.ObjectAllocator*)((byte*)vector + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Compacts the elements that differ from value down toward first and returns the new logical
    /// end. The range must not be empty: the element at first is treated as removed without being
    /// compared.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* RemoveObject(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* value)
    {
        boost.GcObjectSharedPtr* next = first;
        // Skips the first slot, which becomes the first write target. For example, [X, A, X, B]
        // with value X becomes [A, B, X, B], and the method returns first + 2.
        first = (boost.GcObjectSharedPtr*)((byte*)first + 8);
        if (first != last)
        {
            do
            {
                // Only the object-pointer words are compared, so a copy that shares the object
                // through a different counter still counts as a match.
                if (*(void**)first != *(void**)value)
                {
                    boost.GcObjectSharedPtr* target = next;
                    next = (boost.GcObjectSharedPtr*)((byte*)next + 8);
                    GcObjectSharedPtrAssign(target, first);
                }
                first = (boost.GcObjectSharedPtr*)((byte*)first + 8);
            } while (first != last);
        }
        // Slots from the returned address up to last still hold live values and are not destroyed
        // here.
        return next;
    }

    internal static unsafe std.ObjectIterator* SetObjectIterator(std.ObjectIterator* iterator, boost.GcObjectSharedPtr* target)
    {
        *(boost.GcObjectSharedPtr**)iterator = target;
        return iterator;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetObjectPointerCategory(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The tag argument only selects this overload. The loop is the same copy-construction as in
    /// the three-argument form.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* ConstructObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination, std._Nonscalar_ptr_iterator_tag category)
    {
        if (first != last)
        {
            do
            {
                GcObjectSharedPtrCopyConstruct(destination, first);
                destination = (boost.GcObjectSharedPtr*)((byte*)destination + 8);
                first = (boost.GcObjectSharedPtr*)((byte*)first + 8);
            } while (first != last);
        }
        return destination;
    }

    internal static unsafe boost.GcObjectSharedPtr* UninitializedMoveObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination, std.ObjectAllocator* allocator)
    {
        return UninitializedMoveObjects(first, last, destination, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.GcObjectSharedPtr* MoveObject(boost.GcObjectSharedPtr* value)
    {
        return value;
    }

    internal static unsafe boost.GcObjectSharedPtr* ForwardObject(boost.GcObjectSharedPtr* value)
    {
        return value;
    }

    /// <summary>
    /// Same assignment loop as the three-argument AssignObjects, chosen through the
    /// iterator-category tag.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* AssignObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination, std._Nonscalar_ptr_iterator_tag category)
    {
        if (first != last)
        {
            do
            {
                GcObjectSharedPtrAssign(destination, first);
                destination = (boost.GcObjectSharedPtr*)((byte*)destination + 8);
                first = (boost.GcObjectSharedPtr*)((byte*)first + 8);
            } while (first != last);
        }
        return destination;
    }

    /// <summary>
    /// The allocator and tag arguments are not read. Each element's destructor runs in order, and
    /// nothing is freed.
    /// </summary>
    internal static unsafe void DestroyObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, std.ObjectAllocator* allocator, std._Nonscalar_ptr_iterator_tag category)
    {
        if (first != last)
        {
            do
            {
                GcObjectSharedPtrDestruct(first);
                first = (boost.GcObjectSharedPtr*)((byte*)first + 8);
            } while (first != last);
        }
    }

    internal static unsafe boost.GcObjectSharedPtr* UninitializedCopyObjects(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* destination, std.ObjectAllocator* allocator)
    {
        return UninitializedCopyObjects(first, last, destination, allocator, 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std.ObjectIterator* InitObjectIteratorAt(std.ObjectIterator* iterator, boost.GcObjectSharedPtr* target)
    {
        *(boost.GcObjectSharedPtr**)iterator = target;
        return iterator;
    }

    internal static unsafe boost.GcObjectSharedPtr* ObjectIteratorValue(std.ObjectIterator* iterator)
    {
        return *(boost.GcObjectSharedPtr**)iterator;
    }

    /// <summary>
    /// Swaps both the object word and the counter word between the two slots. Ownership simply
    /// trades places, and no reference count changes.
    /// </summary>
    internal static unsafe void SwapObjectPointers(boost.GcObjectSharedPtr* pointer, boost.GcObjectSharedPtr* other)
    {
        boost.detail.sp_counted_base* counter;
        CGcObject* target = *(CGcObject**)pointer;
        *(CGcObject**)pointer = *(CGcObject**)other;
        *(CGcObject**)other = target;
        counter = *(boost.detail.sp_counted_base**)((byte*)other + 4);
        *(boost.detail.sp_counted_base**)((byte*)other + 4) = *(boost.detail.sp_counted_base**)((byte*)pointer + 4);
        *(boost.detail.sp_counted_base**)((byte*)pointer + 4) = counter;
    }

    /// <summary>
    /// Linear search on the object-pointer word. It returns last when no element matches, and an
    /// empty range returns first, which equals last.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* FindObject(boost.GcObjectSharedPtr* first, boost.GcObjectSharedPtr* last, boost.GcObjectSharedPtr* value)
    {
        if (first != last)
        {
            void* target = *(void**)value;
            // The searched-for object pointer is read once before the loop, so the search key does
            // not change while the scan runs.
            while (*(void**)first != target)
            {
                first = (boost.GcObjectSharedPtr*)((byte*)first + 8);
                if (first == last)
                {
                    break;
                }
            }
        }
        return first;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectPointersEqual(boost.GcObjectSharedPtr* left, boost.GcObjectSharedPtr* right)
    {
        return *(void**)left == *(void**)right;
    }

    internal static unsafe boost.GcObjectSharedPtr* ObjectAddress(boost.GcObjectSharedPtr* value)
    {
        return value;
    }

    internal static unsafe boost.GcObjectSharedPtr* ForwardObjectValue(boost.GcObjectSharedPtr* value)
    {
        return value;
    }

    internal static unsafe void DestroyObjectAt(std.ObjectAllocator* allocator, boost.GcObjectSharedPtr* destination)
    {
        GcObjectSharedPtrDestruct(destination);
    }

    /// <summary>
    /// Ignores its argument and always returns null.
    /// </summary>
    internal static unsafe boost.GcObjectSharedPtr* NullObjectPointer(boost.GcObjectSharedPtr* pointer)
    {
        return null;
    }

    /// <summary>
    /// Swaps the two raw object pointers only. No counter is involved.
    /// </summary>
    internal static unsafe void SwapObjects(CGcObject** left, CGcObject** right)
    {
        CGcObject* temp = *left;
        *left = *right;
        *right = temp;
    }

    internal static unsafe void DestroyAllocatedObject(std.ObjectAllocator* allocator, boost.GcObjectSharedPtr* pointer)
    {
        GcObjectSharedPtrDestruct(pointer);
    }

    internal static unsafe CGcObject** MoveObjectHandle(CGcObject** handle)
    {
        return handle;
    }

    internal static unsafe void DestroyObjectPointer(boost.GcObjectSharedPtr* pointer)
    {
        GcObjectSharedPtrDestruct(pointer);
    }

    /// <summary>
    /// Always runs the destructor. Bit 0 of flags also frees the block: flags 1 destroys and frees,
    /// flags 0 destroys only.
    /// </summary>
    internal static unsafe void* DeleteObjectPointer(boost.GcObjectSharedPtr* pointer, uint flags)
    {
        GcObjectSharedPtrDestruct(pointer);
        if ((flags & 1u) != 0u)
        {
            delete(pointer);
        }
        return pointer;
    }

    internal static unsafe boost.GcObjectSharedPtr* MoveObjectValue(boost.GcObjectSharedPtr* value)
    {
        return value;
    }

    /// <summary>
    /// The begin iterator copies the start-of-elements word at byte 0 of the sequence.
    /// </summary>
    internal static unsafe std.TLConstIterator* SequenceBegin(std.TLVector* sequence, std.TLConstIterator* iterator)
    {
        *(void**)iterator = *(void**)sequence;
        return iterator;
    }

    /// <summary>
    /// The end iterator copies the end-of-elements word at byte 4 of the sequence.
    /// </summary>
    internal static unsafe std.TLConstIterator* SequenceEnd(std.TLVector* sequence, std.TLConstIterator* iterator)
    {
        *(void**)iterator = *(void**)((byte*)sequence + 4);
        return iterator;
    }

    /// <summary>
    /// Move-constructs the vector: it starts empty, then takes right's three words and leaves right
    /// empty.
    /// </summary>
    internal static unsafe std.InterfaceVector* MoveInterfaceVector(std.InterfaceVector* vector, std.InterfaceVector* right)
    {
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
        // Only distinct vectors exchange storage. Otherwise the nulled words are returned as they
        // are.
        if (vector != right)
        {
            InterfaceVectorTidy(vector);
            // The container proxies are exchanged before the raw words move, so iterator
            // bookkeeping follows the storage it belongs to.
            ContainerBaseSwapAll((std._Container_base0*)vector, (std._Container_base0*)right);
            *(void**)vector = *(void**)right;
            *(void**)((byte*)vector + 4) = *(void**)((byte*)right + 4);
            *(void**)((byte*)vector + 8) = *(void**)((byte*)right + 8);
            *(void**)right = null;
            *(void**)((byte*)right + 4) = null;
            *(void**)((byte*)right + 8) = null;
        }
        return vector;
    }

    /// <summary>
    /// Forwards with a forward-iterator tag, which selects the range-insertion overload.
    /// </summary>
    internal static unsafe void InterfaceVectorInsertRange(std.InterfaceVector* vector, std.InterfaceConstIterator where, std.InterfaceIterator first, std.InterfaceIterator last)
    {
        InterfaceVectorInsertRange(vector, where, first, last, default(std.forward_iterator_tag));
    }

    /// <summary>
    /// Forwards with a forward-iterator tag, which selects the range-insertion overload for device
    /// vectors.
    /// </summary>
    internal static unsafe void DeviceVectorInsertRange(std.DeviceVector* vector, std.DeviceConstIterator where, std.DeviceIterator first, std.DeviceIterator last)
    {
        DeviceVectorInsertRange(vector, where, first, last, default(std.forward_iterator_tag));
    }

    internal static unsafe std.random_access_iterator_tag* GetInterfaceIteratorCategory(std.random_access_iterator_tag* category, std.InterfaceIterator* iterator)
    {
        return category;
    }

    internal static unsafe std.random_access_iterator_tag* GetDeviceIteratorCategory(std.random_access_iterator_tag* category, std.DeviceIterator* iterator)
    {
        return category;
    }

    /// <summary>
    /// Copies into uninitialized memory using the allocator embedded at byte 12 of the interface
    /// vector.
    /// </summary>
    internal static unsafe boost.InterfaceSharedPtr* InterfaceVectorCopyInto(std.InterfaceVector* vector, std.InterfaceIterator first, std.InterfaceIterator last, boost.InterfaceSharedPtr* destination)
    {
        return UninitializedCopyInterfaces(first, last, destination, (std.InterfaceAllocator*)((byte*)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Rotates [first, last) so that the element at mid comes first, and returns where the old
    /// first element now sits.
    /// </summary>
    internal static unsafe boost.InterfaceSharedPtr* RotateInterfaces(boost.InterfaceSharedPtr* first, boost.InterfaceSharedPtr* mid, boost.InterfaceSharedPtr* last)
    {
        // Nothing moves when mid equals first or last, and first is returned unchanged.
        if (first != mid && mid != last)
        {
            RotateInterfaces(first, mid, last, null, null);
            // The old first element ends up last − mid slots further on. For example, with 5
            // elements and mid at index 2, the method returns first + 3.
            first = (boost.InterfaceSharedPtr*)((byte*)first + (((byte*)last - (byte*)mid) >> 3) * 8);
        }
        return first;
    }

    /// <summary>
    /// Copies into uninitialized memory using the allocator embedded at byte 12 of the device
    /// vector.
    /// </summary>
    internal static unsafe boost.DeviceSharedPtr* DeviceVectorCopyInto(std.DeviceVector* vector, std.DeviceIterator first, std.DeviceIterator last, boost.DeviceSharedPtr* destination)
    {
        return UninitializedCopyDevices(first, last, destination, (std.DeviceAllocator*)((byte*)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Device counterpart of the three-argument RotateInterfaces: it rotates, then returns first +
    /// (last − mid) elements.
    /// </summary>
    internal static unsafe boost.DeviceSharedPtr* RotateDevices(boost.DeviceSharedPtr* first, boost.DeviceSharedPtr* mid, boost.DeviceSharedPtr* last)
    {
        if (first != mid && mid != last)
        {
            RotateDevices(first, mid, last, null, null);
            first = (boost.DeviceSharedPtr*)((byte*)first + (((byte*)last - (byte*)mid) >> 3) * 8);
        }
        return first;
    }

    internal static unsafe boost.InterfaceSharedPtr* UninitializedCopyInterfaces(std.InterfaceIterator first, std.InterfaceIterator last, boost.InterfaceSharedPtr* destination, std.InterfaceAllocator* allocator)
    {
        return UninitializedCopyInterfaces(first, last, destination, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.InterfaceSharedPtr* InterfaceAddress(boost.InterfaceSharedPtr* source)
    {
        return source;
    }

    internal static unsafe std.random_access_iterator_tag* GetInterfacePointerCategory(std.random_access_iterator_tag* category, boost.InterfaceSharedPtr** pointer)
    {
        return category;
    }

    /// <summary>
    /// The tag only selects this overload. The rotation itself runs in the five-argument form.
    /// </summary>
    internal static unsafe void RotateInterfaces(boost.InterfaceSharedPtr* first, boost.InterfaceSharedPtr* mid, boost.InterfaceSharedPtr* last, std.random_access_iterator_tag category)
    {
        RotateInterfaces(first, mid, last, null, null);
    }

    /// <summary>
    /// Converts a byte distance into a count of 8-byte elements. For example, 24 bytes gives 3.
    /// </summary>
    internal static unsafe int InterfaceDistance(boost.InterfaceSharedPtr* first, boost.InterfaceSharedPtr* last)
    {
        return (int)(((byte*)last - (byte*)first) >> 3);
    }

    /// <summary>
    /// Scales the element offset to bytes. A negative offset moves back, so −2 subtracts 16 bytes.
    /// </summary>
    internal static unsafe void AdvanceInterface(boost.InterfaceSharedPtr** where, int offset)
    {
        *(byte**)where += offset << 3;
    }

    internal static unsafe boost.DeviceSharedPtr* UninitializedCopyDevices(std.DeviceIterator first, std.DeviceIterator last, boost.DeviceSharedPtr* destination, std.DeviceAllocator* allocator)
    {
        return UninitializedCopyDevices(first, last, destination, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.DeviceSharedPtr* DeviceAddress(boost.DeviceSharedPtr* source)
    {
        return source;
    }

    internal static unsafe std.random_access_iterator_tag* GetDevicePointerCategory(std.random_access_iterator_tag* category, boost.DeviceSharedPtr** pointer)
    {
        return category;
    }

    internal static unsafe void RotateDevices(boost.DeviceSharedPtr* first, boost.DeviceSharedPtr* mid, boost.DeviceSharedPtr* last, std.random_access_iterator_tag category)
    {
        RotateDevices(first, mid, last, null, null);
    }

    /// <summary>
    /// Converts a byte distance into a count of 8-byte device elements. For example, 40 bytes gives
    /// 5.
    /// </summary>
    internal static unsafe int DeviceDistance(boost.DeviceSharedPtr* first, boost.DeviceSharedPtr* last)
    {
        return (int)(((byte*)last - (byte*)first) >> 3);
    }

    /// <summary>
    /// Moves the stored address by offset × 8 bytes, in either direction.
    /// </summary>
    internal static unsafe void AdvanceDevice(boost.DeviceSharedPtr** where, int offset)
    {
        *(byte**)where += offset << 3;
    }

    /// <summary>
    /// The result is signed, so it comes out negative when the iterator lies before right.
    /// </summary>
    internal static unsafe int InterfaceIteratorDifference(std.InterfaceIterator* iterator, std.InterfaceConstIterator* right)
    {
        return (int)((*(byte**)iterator - *(byte**)right) >> 3);
    }

    internal static unsafe int DeviceIteratorDifference(std.DeviceIterator* iterator, std.DeviceConstIterator* right)
    {
        return (int)((*(byte**)iterator - *(byte**)right) >> 3);
    }

    internal static unsafe int InterfaceIteratorDifference(std.InterfaceConstIterator* iterator, std.InterfaceConstIterator* right)
    {
        return (int)((*(byte**)iterator - *(byte**)right) >> 3);
    }

    internal static unsafe int DeviceIteratorDifference(std.DeviceConstIterator* iterator, std.DeviceConstIterator* right)
    {
        return (int)((*(byte**)iterator - *(byte**)right) >> 3);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetInterfaceCopyCategory(std.InterfaceIterator* iterator, boost.InterfaceSharedPtr** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns null. The rotate overload that receives this value never reads it.
    /// </summary>
    internal static unsafe int* InterfaceDifferenceType(boost.InterfaceSharedPtr* pointer)
    {
        return null;
    }

    /// <summary>
    /// Rotates in place by following gcd(count, shift) cycles, swapping elements along each cycle.
    /// For example, [A,B,C,D,E] with shift 2 has gcd 1; one cycle from index 1 swaps index pairs
    /// (1,3), (3,0), (0,2), (2,4) and gives [C,D,E,A,B].
    /// </summary>
    internal static unsafe void RotateInterfaces(boost.InterfaceSharedPtr* first, boost.InterfaceSharedPtr* mid, boost.InterfaceSharedPtr* last, int* differenceType, boost.InterfaceSharedPtr* valueType)
    {
        int shift = (int)(((byte*)mid - (byte*)first) >> 3);
        int count = (int)(((byte*)last - (byte*)first) >> 3);
        int factor = count;
        int divisor = shift;
        // A zero shift skips Euclid's algorithm, leaving factor equal to count, which makes the
        // rotation below a no-op.
        if (shift != 0)
        {
            int remainder;
            do
            {
                // Euclid's algorithm leaves the gcd in factor. For example, count 6 and shift 4
                // give 6 % 4 = 2, then 4 % 2 = 0, so factor is 2.
                remainder = factor % divisor;
                factor = divisor;
                divisor = remainder;
            } while (remainder != 0);
        }
        // The gcd reaches count only when shift is 0 or equals count, and in both cases the order
        // is already correct.
        if (factor < count && 0 < factor)
        {
            // Cycle starts go from first + gcd down to first + 1, so there is one start for each
            // remainder modulo the gcd, and every slot is visited once.
            boost.InterfaceSharedPtr* hole = (boost.InterfaceSharedPtr*)((byte*)first + factor * 8);
            do
            {
                boost.InterfaceSharedPtr* current = hole;
                boost.InterfaceSharedPtr* shifted = (boost.InterfaceSharedPtr*)((byte*)hole + shift * 8);
                boost.InterfaceSharedPtr* next;
                // Wraps to first when the step lands exactly on last.
                if (shifted == last)
                {
                    next = first;
                }
                else
                {
                    next = shifted;
                }
                boost.InterfaceSharedPtr* following;
                do
                {
                    // Both words are swapped together, so each pointer keeps its own counter and
                    // no reference count changes.
                    IInterface* target = *(IInterface**)current;
                    *(IInterface**)current = *(IInterface**)next;
                    *(IInterface**)next = target;
                    boost.detail.sp_counted_base* counter = *(boost.detail.sp_counted_base**)((byte*)next + 4);
                    *(boost.detail.sp_counted_base**)((byte*)next + 4) = *(boost.detail.sp_counted_base**)((byte*)current + 4);
                    *(boost.detail.sp_counted_base**)((byte*)current + 4) = counter;
                    current = next;
                    int remaining = (int)(((byte*)last - (byte*)next) >> 3);
                    // Steps forward by shift when it fits before last, and otherwise wraps around.
                    // For example, with 5 elements, shift 2 and next at index 3, the step wraps to
                    // first + (2 − 2), which is index 0.
                    if (shift < remaining)
                    {
                        following = (boost.InterfaceSharedPtr*)((byte*)next + shift * 8);
                    }
                    else
                    {
                        following = (boost.InterfaceSharedPtr*)((byte*)first + (shift - remaining) * 8);
                    }
                    next = following;
                } while (following != hole);
                factor = factor - 1;
                hole = (boost.InterfaceSharedPtr*)((byte*)hole - 8);
            } while (factor > 0);
        }
    }

    /// <summary>
    /// Adds the element count of [first, last) to *offset rather than overwriting it.
    /// </summary>
    internal static unsafe void AddInterfaceDistance(boost.InterfaceSharedPtr* first, boost.InterfaceSharedPtr* last, int* offset, std.random_access_iterator_tag category)
    {
        *offset = (int)(*offset + (((byte*)last - (byte*)first) >> 3));
    }

    internal static unsafe void AdvanceInterface(boost.InterfaceSharedPtr** where, int offset, std.random_access_iterator_tag category)
    {
        *(byte**)where += offset << 3;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetDeviceCopyCategory(std.DeviceIterator* iterator, boost.DeviceSharedPtr** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe int* DeviceDifferenceType(boost.DeviceSharedPtr* pointer)
    {
        return null;
    }

    /// <summary>
    /// Same gcd cycle rotation as the five-argument RotateInterfaces, applied to device shared
    /// pointers.
    /// </summary>
    internal static unsafe void RotateDevices(boost.DeviceSharedPtr* first, boost.DeviceSharedPtr* mid, boost.DeviceSharedPtr* last, int* differenceType, boost.DeviceSharedPtr* valueType)
    {
        int shift = (int)(((byte*)mid - (byte*)first) >> 3);
        int count = (int)(((byte*)last - (byte*)first) >> 3);
        int factor = count;
        int divisor = shift;
        if (shift != 0)
        {
            int remainder;
            do
            {
                remainder = factor % divisor;
                factor = divisor;
                divisor = remainder;
            } while (remainder != 0);
        }
        // Skips work when shift is 0 or equals count, where the gcd equals count.
        if (factor < count && 0 < factor)
        {
            boost.DeviceSharedPtr* hole = (boost.DeviceSharedPtr*)((byte*)first + factor * 8);
            do
            {
                boost.DeviceSharedPtr* current = hole;
                boost.DeviceSharedPtr* shifted = (boost.DeviceSharedPtr*)((byte*)hole + shift * 8);
                boost.DeviceSharedPtr* next;
                if (shifted == last)
                {
                    next = first;
                }
                else
                {
                    next = shifted;
                }
                boost.DeviceSharedPtr* following;
                do
                {
                    // The device pointer and its counter move as a pair, so ownership is
                    // unchanged.
                    IDevice* target = *(IDevice**)current;
                    *(IDevice**)current = *(IDevice**)next;
                    *(IDevice**)next = target;
                    boost.detail.sp_counted_base* counter = *(boost.detail.sp_counted_base**)((byte*)next + 4);
                    *(boost.detail.sp_counted_base**)((byte*)next + 4) = *(boost.detail.sp_counted_base**)((byte*)current + 4);
                    *(boost.detail.sp_counted_base**)((byte*)current + 4) = counter;
                    current = next;
                    int remaining = (int)(((byte*)last - (byte*)next) >> 3);
                    // Wraps past last back toward first by the part of the shift that overshoots.
                    if (shift < remaining)
                    {
                        following = (boost.DeviceSharedPtr*)((byte*)next + shift * 8);
                    }
                    else
                    {
                        following = (boost.DeviceSharedPtr*)((byte*)first + (shift - remaining) * 8);
                    }
                    next = following;
                } while (following != hole);
                factor = factor - 1;
                hole = (boost.DeviceSharedPtr*)((byte*)hole - 8);
            } while (factor > 0);
        }
    }

    internal static unsafe void AddDeviceDistance(boost.DeviceSharedPtr* first, boost.DeviceSharedPtr* last, int* offset, std.random_access_iterator_tag category)
    {
        *offset = (int)(*offset + (((byte*)last - (byte*)first) >> 3));
    }

    internal static unsafe void AdvanceDevice(boost.DeviceSharedPtr** where, int offset, std.random_access_iterator_tag category)
    {
        *(byte**)where += offset << 3;
    }

    /// <summary>
    /// Exchanges the object and counter words between the two slots, so no reference count changes.
    /// </summary>
    internal static unsafe void SwapInterfaces(boost.InterfaceSharedPtr* left, boost.InterfaceSharedPtr* right)
    {
        boost.detail.sp_counted_base* counter;
        IInterface* target = *(IInterface**)left;
        *(IInterface**)left = *(IInterface**)right;
        *(IInterface**)right = target;
        counter = *(boost.detail.sp_counted_base**)((byte*)right + 4);
        *(boost.detail.sp_counted_base**)((byte*)right + 4) = *(boost.detail.sp_counted_base**)((byte*)left + 4);
        *(boost.detail.sp_counted_base**)((byte*)left + 4) = counter;
    }

    /// <summary>
    /// Device counterpart of SwapInterfaces: both words are exchanged and the counts are untouched.
    /// </summary>
    internal static unsafe void SwapDevices(boost.DeviceSharedPtr* left, boost.DeviceSharedPtr* right)
    {
        boost.detail.sp_counted_base* counter;
        IDevice* target = *(IDevice**)left;
        *(IDevice**)left = *(IDevice**)right;
        *(IDevice**)right = target;
        counter = *(boost.detail.sp_counted_base**)((byte*)right + 4);
        *(boost.detail.sp_counted_base**)((byte*)right + 4) = *(boost.detail.sp_counted_base**)((byte*)left + 4);
        *(boost.detail.sp_counted_base**)((byte*)left + 4) = counter;
    }

    internal static unsafe boost.InterfaceSharedPtr* MoveInterface(boost.InterfaceSharedPtr* value)
    {
        return value;
    }

    internal static unsafe void SwapInterfacePointers(boost.InterfaceSharedPtr* left, boost.InterfaceSharedPtr* right)
    {
        boost.detail.sp_counted_base* counter;
        IInterface* target = *(IInterface**)left;
        *(IInterface**)left = *(IInterface**)right;
        *(IInterface**)right = target;
        counter = *(boost.detail.sp_counted_base**)((byte*)right + 4);
        *(boost.detail.sp_counted_base**)((byte*)right + 4) = *(boost.detail.sp_counted_base**)((byte*)left + 4);
        *(boost.detail.sp_counted_base**)((byte*)left + 4) = counter;
    }

    internal static unsafe void SwapDevicePointers(boost.DeviceSharedPtr* left, boost.DeviceSharedPtr* right)
    {
        boost.detail.sp_counted_base* counter;
        IDevice* target = *(IDevice**)left;
        *(IDevice**)left = *(IDevice**)right;
        *(IDevice**)right = target;
        counter = *(boost.detail.sp_counted_base**)((byte*)right + 4);
        *(boost.detail.sp_counted_base**)((byte*)right + 4) = *(boost.detail.sp_counted_base**)((byte*)left + 4);
        *(boost.detail.sp_counted_base**)((byte*)left + 4) = counter;
    }

    /// <summary>
    /// Writes the 64-bit address value at byte 616 of the device object. No range is checked.
    /// </summary>
    internal static unsafe void SetGevDeviceIPAddress(CGevDevice* device, long nGevDeviceIPAddress)
    {
        *(long*)((byte*)device + 616) = nGevDeviceIPAddress;
    }

    /// <summary>
    /// An empty vector of 4-byte SPECIAL_INFO pointers: all three words are null.
    /// </summary>
    internal static unsafe std.SpecialInfoVector* InitSpecialInfoVector(std.SpecialInfoVector* vector)
    {
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
        return vector;
    }

    /// <summary>
    /// The destination is nulled first, so the element copy starts from an empty vector instead of
    /// uninitialized words.
    /// </summary>
    internal static unsafe std.SpecialInfoVector* CopySpecialInfoVector(std.SpecialInfoVector* vector, std.SpecialInfoVector* right)
    {
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
        SpecialInfoVectorCopyElements(vector, right);
        return vector;
    }

    /// <summary>
    /// Appends the SPECIAL_INFO pointer found at value. Only the pointer is copied, never the
    /// structure it points to.
    /// </summary>
    internal static unsafe void SpecialInfoVectorPushBack(std.SpecialInfoVector* vector, SPECIAL_INFO** value)
    {
        SPECIAL_INFO** last = *(SPECIAL_INFO***)((byte*)vector + 4);
        // Detects a value that lives inside this vector's own elements, whose address the reserve
        // call below could invalidate.
        if (value < last && *(SPECIAL_INFO***)vector <= value)
        {
            // Elements are 4 bytes wide, so the shift is 2. For example, a value 12 bytes past the
            // start gives index 3.
            long index = ((byte*)value - *(byte**)vector) >> 2;
            if (last == *(SPECIAL_INFO***)((byte*)vector + 8))
            {
                SpecialInfoVectorReserve(vector, 1u);
            }
            // The source address is rebuilt from the start word as it stands after the reserve
            // call.
            SPECIAL_INFO** source = (SPECIAL_INFO**)(*(byte**)vector + index * 4);
            SPECIAL_INFO** slot = *(SPECIAL_INFO***)((byte*)vector + 4);
            bool stored = false;
            try
            {
                // The write happens only for a non-null slot. The end word then advances by 4
                // bytes in either case.
                if (slot != null)
                {
                    *slot = *source;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete(slot, slot);
                }
            }
            *(byte**)((byte*)vector + 4) += 4;
        }
        else
        {
            if (last == *(SPECIAL_INFO***)((byte*)vector + 8))
            {
                SpecialInfoVectorReserve(vector, 1u);
            }
            // For a value outside the vector, the new slot is the end word as it stands after any
            // reserve call.
            SPECIAL_INFO** slot = *(SPECIAL_INFO***)((byte*)vector + 4);
            bool stored = false;
            try
            {
                if (slot != null)
                {
                    *slot = *value;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                {
                    delete(slot, slot);
                }
            }
            *(byte**)((byte*)vector + 4) += 4;
        }
    }

    /// <summary>
    /// Frees the pointer block only. The SPECIAL_INFO structures the entries point to are not
    /// released here.
    /// </summary>
    internal static unsafe void SpecialInfoVectorTidy(std.SpecialInfoVector* vector)
    {
        if (*(void**)vector != null)
        {
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            delete(*(void**)vector);
        }
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
    }

    /// <summary>
    /// Move-assigns: the vector's existing contents are released, then right's three words are
    /// taken and right is left empty.
    /// </summary>
    internal static unsafe std.DevInfoVector* MoveAssignVector(std.DevInfoVector* vector, std.DevInfoVector* right)
    {
        // Assigning a vector to itself leaves its contents untouched.
        if (vector != right)
        {
            // The old elements are tidied before the incoming words overwrite the pointers to
            // them.
            DevInfoVectorTidy(vector);
            ContainerBaseSwapAll((std._Container_base0*)vector, (std._Container_base0*)right);
            *(void**)vector = *(void**)right;
            *(void**)((byte*)vector + 4) = *(void**)((byte*)right + 4);
            *(void**)((byte*)vector + 8) = *(void**)((byte*)right + 8);
            *(void**)right = null;
            *(void**)((byte*)right + 4) = null;
            *(void**)((byte*)right + 8) = null;
        }
        return vector;
    }

    /// <summary>
    /// Teardown is delegated entirely to EntryVectorTidy.
    /// </summary>
    internal static unsafe void DestroyEntryVector(std.GevDeviceVector* vector)
    {
        EntryVectorTidy(vector);
    }

    /// <summary>
    /// Entries are 8 bytes wide. For example, 40 bytes between start and end gives a size of 5.
    /// </summary>
    internal static unsafe uint EntryVectorSize(std.GevDeviceVector* vector)
    {
        return (uint)((*(byte**)((byte*)vector + 4) - *(byte**)vector) >> 3);
    }
}
