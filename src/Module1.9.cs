using System.Windows.Forms;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe std.qc* SetDeviceIterator(std.qc* iterator, boost.mn* target)
    {
        *(boost.mn**)iterator = target;
        return iterator;
    }

    internal static unsafe boost.mn* ForwardDevice(boost.mn* device)
    {
        return device;
    }

    internal static unsafe std.qc* InitDeviceIterator(std.qc* iterator, boost.mn* target)
    {
        *(boost.mn**)iterator = target;
        return iterator;
    }

    internal static unsafe boost.mn* DereferenceDeviceIterator(std.qc* iterator)
    {
        return *(boost.mn**)iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DevicePointersEqual(boost.mn* left, boost.mn* right)
    {
        // Equality compares only the pointed-to object pointers, ignoring the counter half.
        return *(void**)left == *(void**)right;
    }

    /// <summary>
    /// The flag byte at offset 0 marks that the analyzer at offset 4 was initialised with hPort, so
    /// release undoes only what init did.
    /// </summary>
    internal static unsafe MainModule.CXMLLoadAgency* InitXmlLoadAgency(MainModule.CXMLLoadAgency* agency, CXMLAnalyzer* objXMLAnalyzer, void* hPort)
    {
        *(byte*)agency = 1;
        *(CXMLAnalyzer**)((byte*)agency + 4) = objXMLAnalyzer;
        jiy(objXMLAnalyzer, hPort);
        return agency;
    }

    internal static unsafe void ReleaseXmlLoadAgency(MainModule.CXMLLoadAgency* agency)
    {
        // Release runs only when the flag set by init is still nonzero.
        if (*(byte*)agency != 0)
        {
            jiz(*(CXMLAnalyzer**)((byte*)agency + 4));
        }
    }

    internal static unsafe CDataStream* CreateDataStream(CGenTLLib* objTLLib, boost.mn* objParent, void* hDevice, std.bp* stID)
    {
        // Storage is allocated first and only freed here if construction throws. If the allocation
        // returns null, the result is null and nothing is constructed.
        CDataStream* stream = (CDataStream*)@new(224u);
        bool constructed = false;
        CDataStream* result;
        try
        {
            if (stream != null)
            {
                result = hic(stream, objTLLib, objParent, hDevice, stID);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            // Reached only when hic threw, so the raw 224-byte block would otherwise leak.
            if (!constructed)
            {
                delete((void*)stream);
            }
        }
        return result;
    }

    internal static unsafe IFeatureControl* GetFeatureControl(CGcObject* gcObject)
    {
        return *(IFeatureControl**)((byte*)gcObject + 48);
    }

    internal static unsafe GenApi_3_0.CNodeMapRef* GetNodeMapRef(CGcObject* gcObject)
    {
        return jjb((CXMLAnalyzer*)((byte*)gcObject + 8));
    }

    internal static unsafe std.aoe* InitObjectVector(std.aoe* vector)
    {
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
        return vector;
    }

    internal static unsafe void DestroyObjectVector(std.aoe* vector)
    {
        ObjectVectorTidy(vector);
    }

    internal static unsafe std.apk* ObjectVectorBegin(std.aoe* vector, std.apk* iterator)
    {
        *(void**)iterator = *(void**)vector;
        return iterator;
    }

    internal static unsafe std.apk* ObjectVectorEnd(std.aoe* vector, std.apk* iterator)
    {
        *(void**)iterator = *(void**)((byte*)vector + 4);
        return iterator;
    }

    internal static unsafe void ObjectVectorPushBack(std.aoe* vector, boost.mq* value)
    {
        boost.mq* last = *(boost.mq**)((byte*)vector + 4);
        // Checks whether value points inside [begin, end) of this vector, which decides if it must
        // survive a reallocation.
        if (value < last && *(boost.mq**)vector <= value)
        {
            // Value aliases an element of this vector: remember it as an index, because growing
            // may move the storage and leave the pointer dangling. Elements are 8 bytes, so a byte
            // offset of 24 gives index 3.
            uint index = (uint)(((byte*)value - *(byte**)vector) >> 3);
            // A full vector (end equal to capacity end) is grown by at least one slot before
            // constructing the new element at end.
            if (last == *(boost.mq**)((byte*)vector + 8))
            {
                hxi(vector, 1u);
            }
            // The source is re-derived from the possibly new base pointer after growth, never
            // taken from the original value pointer.
            hyf((std.apm*)((byte*)vector + 12), *(boost.mq**)((byte*)vector + 4), (boost.mq*)(*(byte**)vector + index * 8u));
            *(byte**)((byte*)vector + 4) += 8;
        }
        else
        {
            if (last == *(boost.mq**)((byte*)vector + 8))
            {
                hxi(vector, 1u);
            }
            // Value lies outside the vector, so it stays valid across growth and is copied
            // straight into the slot at end.
            hyg((std.apm*)((byte*)vector + 12), *(boost.mq**)((byte*)vector + 4), value);
            *(byte**)((byte*)vector + 4) += 8;
        }
    }

    internal static unsafe boost.mq* DereferenceObjectIterator(std.apk* iterator)
    {
        return *(boost.mq**)iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectConstIteratorsDiffer(std.apl* iterator, std.apl* right)
    {
        return *(void**)iterator != *(void**)right;
    }

    internal static unsafe boost.mq* InitObjectPointer(boost.mq* pointer)
    {
        *(void**)pointer = null;
        *(void**)((byte*)pointer + 4) = null;
        return pointer;
    }

    internal static unsafe uint ObjectVectorCapacity(std.aoe* vector)
    {
        // Capacity counts 8-byte elements between begin and the capacity end at offset 8.
        return (uint)((*(byte**)((byte*)vector + 8) - *(byte**)vector) >> 3);
    }

    internal static unsafe void ObjectVectorDestroyRange(std.aoe* vector, boost.mq* first, boost.mq* last)
    {
        boost.mq* current = first;
        if (first != last)
        {
            do
            {
                edb(current);
                current = (boost.mq*)((byte*)current + 8);
            } while (current != last);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectVectorOwns(std.aoe* vector, boost.mq* pointer)
    {
        return pointer < *(boost.mq**)((byte*)vector + 4) && *(boost.mq**)vector <= pointer;
    }

    /// <summary>
    /// Destroys every element in [begin, end), frees the block, then nulls all three pointers so a
    /// second tidy is a no-op.
    /// </summary>
    internal static unsafe void ObjectVectorTidy(std.aoe* vector)
    {
        if (*(void**)vector != null)
        {
            jps((std._Container_base0*)vector);
            boost.mq* end = *(boost.mq**)((byte*)vector + 4);
            boost.mq* current = *(boost.mq**)vector;
            if (current != end)
            {
                do
                {
                    edb(current);
                    current = (boost.mq*)((byte*)current + 8);
                } while (current != end);
            }
            delete(*(void**)vector);
        }
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
    }

    internal static unsafe void ObjectVectorOrphanRange(std.aoe* vector, boost.mq* first, boost.mq* last)
    {
    }

    internal static unsafe std.apo* InitObjectVectorValue(std.apo* value, std.apm* allocator)
    {
        *(void**)value = null;
        *(void**)((byte*)value + 4) = null;
        *(void**)((byte*)value + 8) = null;
        return value;
    }

    internal static unsafe void DestroyObjectVectorValue(std.apo* value)
    {
    }

    internal static unsafe std.apm* InitObjectAllocator(std.apm* allocator)
    {
        return allocator;
    }

    internal static unsafe std.apm* CopyObjectAllocator(std.apm* allocator, std.apm* other)
    {
        return allocator;
    }

    internal static unsafe void DeallocateObjects(std.apm* allocator, boost.mq* pointer, uint count)
    {
        delete((void*)pointer);
    }

    internal static unsafe std.apk* InitObjectIterator(std.apk* iterator, boost.mq* target, std._Container_base0* container)
    {
        *(boost.mq**)iterator = target;
        return iterator;
    }

    internal static unsafe std.apk* IncrementObjectIterator(std.apk* iterator)
    {
        *(byte**)iterator += 8;
        return iterator;
    }

    internal static unsafe boost.mq* DereferenceObjectConstIterator(std.apl* iterator)
    {
        return *(boost.mq**)iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectConstIteratorsEqual(std.apl* iterator, std.apl* right)
    {
        return *(void**)iterator == *(void**)right;
    }

    internal static unsafe uint ObjectVectorMaxSize(std.aoe* vector)
    {
        // The largest element count with 8-byte elements that fits a 32-bit byte size: 536870911 *
        // 8 stays below 2^32.
        return 536870911u;
    }

    internal static unsafe uint ObjectVectorGrowTo(std.aoe* vector, uint count)
    {
        uint grown;
        uint capacity = (uint)((*(byte**)((byte*)vector + 8) - *(byte**)vector) >> 3);
        uint half = capacity >> 1;
        // Guards overflow when adding half the capacity: with capacity 400 000 000, half 200 000
        // 000, 536870911 - 200 000 000 is below 400 000 000, so growth yields 0 and the requested
        // count is used instead.
        if (536870911u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            // Geometric growth by half: capacity 10 becomes 15. If the request is larger, the
            // request wins.
            grown = half + capacity;
        }
        uint result = grown;
        if (grown < count)
        {
            result = count;
        }
        return result;
    }

    internal static unsafe boost.mq* AllocateObjects(std.apm* allocator, uint count)
    {
        return hyk(count, null);
    }

    internal static unsafe std.apl* InitObjectConstIterator(std.apl* iterator, boost.mq* target, std._Container_base0* container)
    {
        *(boost.mq**)iterator = target;
        return iterator;
    }

    internal static unsafe std.apl* IncrementObjectConstIterator(std.apl* iterator)
    {
        *(byte**)iterator += 8;
        return iterator;
    }

    internal static unsafe void CompareObjectIterators(std.apl* iterator, std.apl* right)
    {
    }

    internal static unsafe uint ObjectAllocatorMaxSize(std.apm* allocator)
    {
        return 536870911u;
    }

    internal static unsafe boost.mq* ConstructObjects(boost.mq* first, boost.mq* last, boost.mq* destination)
    {
        boost.mq* source;
        boost.mq* target = destination;
        source = first;
        if (first != last)
        {
            do
            {
                hyz(target, source);
                target = (boost.mq*)((byte*)target + 8);
                source = (boost.mq*)((byte*)source + 8);
            } while (source != last);
        }
        return target;
    }

    internal static unsafe boost.mq* ObjectVectorMoveInto(std.aoe* vector, boost.mq* first, boost.mq* last, boost.mq* destination)
    {
        return hze(first, last, destination, (std.apm*)((byte*)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.mq* UnwrapObject(boost.mq* value)
    {
        return value;
    }

    internal static unsafe boost.mq* AssignObjects(boost.mq* first, boost.mq* last, boost.mq* destination)
    {
        boost.mq* source;
        boost.mq* target = destination;
        source = first;
        if (first != last)
        {
            do
            {
                kac(target, source);
                target = (boost.mq*)((byte*)target + 8);
                source = (boost.mq*)((byte*)source + 8);
            } while (source != last);
        }
        return target;
    }

    internal static unsafe void DestroyObjects(boost.mq* first, boost.mq* last, std.apm* allocator)
    {
        boost.mq* current = first;
        if (first != last)
        {
            do
            {
                edb(current);
                current = (boost.mq*)((byte*)current + 8);
            } while (current != last);
        }
    }

    internal static unsafe boost.mq* ObjectVectorCopyInto(std.aoe* vector, boost.mq* first, boost.mq* last, boost.mq* destination)
    {
        return hzi(first, last, destination, (std.apm*)((byte*)vector + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Compacts every element whose object pointer differs from value's toward the front, starting
    /// after first, and returns the new logical end. The caller must destroy the tail.
    /// </summary>
    internal static unsafe boost.mq* RemoveObject(boost.mq* first, boost.mq* last, boost.mq* value)
    {
        boost.mq* next = first;
        first = (boost.mq*)((byte*)first + 8);
        if (first != last)
        {
            do
            {
                // Matching compares only the object pointer, not the counter half.
                if (*(void**)first != *(void**)value)
                {
                    boost.mq* target = next;
                    next = (boost.mq*)((byte*)next + 8);
                    kac(target, first);
                }
                first = (boost.mq*)((byte*)first + 8);
            } while (first != last);
        }
        return next;
    }

    internal static unsafe std.apk* SetObjectIterator(std.apk* iterator, boost.mq* target)
    {
        *(boost.mq**)iterator = target;
        return iterator;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetObjectPointerCategory(boost.mq* first, boost.mq* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe boost.mq* ConstructObjects(boost.mq* first, boost.mq* last, boost.mq* destination, std._Nonscalar_ptr_iterator_tag category)
    {
        if (first != last)
        {
            do
            {
                hyz(destination, first);
                destination = (boost.mq*)((byte*)destination + 8);
                first = (boost.mq*)((byte*)first + 8);
            } while (first != last);
        }
        return destination;
    }

    internal static unsafe boost.mq* UninitializedMoveObjects(boost.mq* first, boost.mq* last, boost.mq* destination, std.apm* allocator)
    {
        return hze(first, last, destination, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.mq* MoveObject(boost.mq* value)
    {
        return value;
    }

    internal static unsafe boost.mq* ForwardObject(boost.mq* value)
    {
        return value;
    }

    internal static unsafe boost.mq* AssignObjects(boost.mq* first, boost.mq* last, boost.mq* destination, std._Nonscalar_ptr_iterator_tag category)
    {
        if (first != last)
        {
            do
            {
                kac(destination, first);
                destination = (boost.mq*)((byte*)destination + 8);
                first = (boost.mq*)((byte*)first + 8);
            } while (first != last);
        }
        return destination;
    }

    internal static unsafe void DestroyObjects(boost.mq* first, boost.mq* last, std.apm* allocator, std._Nonscalar_ptr_iterator_tag category)
    {
        if (first != last)
        {
            do
            {
                edb(first);
                first = (boost.mq*)((byte*)first + 8);
            } while (first != last);
        }
    }

    internal static unsafe boost.mq* UninitializedCopyObjects(boost.mq* first, boost.mq* last, boost.mq* destination, std.apm* allocator)
    {
        return hzi(first, last, destination, allocator, 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std.apk* InitObjectIteratorAt(std.apk* iterator, boost.mq* target)
    {
        *(boost.mq**)iterator = target;
        return iterator;
    }

    internal static unsafe boost.mq* ObjectIteratorValue(std.apk* iterator)
    {
        return *(boost.mq**)iterator;
    }

    internal static unsafe void SwapObjectPointers(boost.mq* pointer, boost.mq* other)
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
    /// Returns last when no element's object pointer matches, including on an empty range.
    /// </summary>
    internal static unsafe boost.mq* FindObject(boost.mq* first, boost.mq* last, boost.mq* value)
    {
        if (first != last)
        {
            void* target = *(void**)value;
            while (*(void**)first != target)
            {
                first = (boost.mq*)((byte*)first + 8);
                if (first == last)
                {
                    break;
                }
            }
        }
        return first;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectPointersEqual(boost.mq* left, boost.mq* right)
    {
        return *(void**)left == *(void**)right;
    }

    internal static unsafe boost.mq* ObjectAddress(boost.mq* value)
    {
        return value;
    }

    internal static unsafe boost.mq* ForwardObjectValue(boost.mq* value)
    {
        return value;
    }

    internal static unsafe void DestroyObjectAt(std.apm* allocator, boost.mq* destination)
    {
        edb(destination);
    }

    internal static unsafe boost.mq* NullObjectPointer(boost.mq* pointer)
    {
        return null;
    }

    internal static unsafe void SwapObjects(CGcObject** left, CGcObject** right)
    {
        CGcObject* temp = *left;
        *left = *right;
        *right = temp;
    }

    internal static unsafe void DestroyAllocatedObject(std.apm* allocator, boost.mq* pointer)
    {
        edb(pointer);
    }

    internal static unsafe CGcObject** MoveObjectHandle(CGcObject** handle)
    {
        return handle;
    }

    internal static unsafe void DestroyObjectPointer(boost.mq* pointer)
    {
        edb(pointer);
    }

    /// <summary>
    /// Destroys the element in place. Bit 0 of flags also frees its storage, so a caller that owns
    /// the memory must set it.
    /// </summary>
    internal static unsafe void* DeleteObjectPointer(boost.mq* pointer, uint flags)
    {
        edb(pointer);
        if ((flags & 1u) != 0u)
        {
            delete((void*)pointer);
        }
        return (void*)pointer;
    }

    internal static unsafe boost.mq* MoveObjectValue(boost.mq* value)
    {
        return value;
    }

    internal static unsafe std.sq* SequenceBegin(std.mp* sequence, std.sq* iterator)
    {
        *(void**)iterator = *(void**)sequence;
        return iterator;
    }

    internal static unsafe std.sq* SequenceEnd(std.mp* sequence, std.sq* iterator)
    {
        *(void**)iterator = *(void**)((byte*)sequence + 4);
        return iterator;
    }

    /// <summary>
    /// The target is zeroed before the check, so moving from itself leaves an empty vector.
    /// Otherwise it takes right's three pointers and empties right, which now owns nothing.
    /// </summary>
    internal static unsafe std.uo* MoveInterfaceVector(std.uo* vector, std.uo* right)
    {
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
        if (vector != right)
        {
            eqv(vector);
            jsa((std._Container_base0*)vector, (std._Container_base0*)right);
            *(void**)vector = *(void**)right;
            *(void**)((byte*)vector + 4) = *(void**)((byte*)right + 4);
            *(void**)((byte*)vector + 8) = *(void**)((byte*)right + 8);
            *(void**)right = null;
            *(void**)((byte*)right + 4) = null;
            *(void**)((byte*)right + 8) = null;
        }
        return vector;
    }

    internal static unsafe void InterfaceVectorInsertRange(std.uo* vector, std.st where, std.va first, std.va last)
    {
        iac(vector, where, first, last, default(std.forward_iterator_tag));
    }

    internal static unsafe void DeviceVectorInsertRange(std.qm* vector, std.qc where, std.rd first, std.rd last)
    {
        iae(vector, where, first, last, default(std.forward_iterator_tag));
    }

    internal static unsafe std.random_access_iterator_tag* GetInterfaceIteratorCategory(std.random_access_iterator_tag* category, std.va* iterator)
    {
        return category;
    }

    internal static unsafe std.random_access_iterator_tag* GetDeviceIteratorCategory(std.random_access_iterator_tag* category, std.rd* iterator)
    {
        return category;
    }

    internal static unsafe boost.ni* InterfaceVectorCopyInto(std.uo* vector, std.va first, std.va last, boost.ni* destination)
    {
        return ibe(first, last, destination, (std.ut*)((byte*)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.ni* RotateInterfaces(boost.ni* first, boost.ni* mid, boost.ni* last)
    {
        if (first != mid && mid != last)
        {
            RotateInterfaces(first, mid, last, null, null);
            // Returns where the old first element ends up: first advanced by the length of [mid,
            // last).
            first = (boost.ni*)((byte*)first + (((byte*)last - (byte*)mid) >> 3) * 8);
        }
        return first;
    }

    internal static unsafe boost.mn* DeviceVectorCopyInto(std.qm* vector, std.rd first, std.rd last, boost.mn* destination)
    {
        return ibk(first, last, destination, (std.qv*)((byte*)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.mn* RotateDevices(boost.mn* first, boost.mn* mid, boost.mn* last)
    {
        if (first != mid && mid != last)
        {
            RotateDevices(first, mid, last, null, null);
            // Returns the new position of the original first element, first plus the element count
            // of [mid, last).
            first = (boost.mn*)((byte*)first + (((byte*)last - (byte*)mid) >> 3) * 8);
        }
        return first;
    }

    internal static unsafe boost.ni* UninitializedCopyInterfaces(std.va first, std.va last, boost.ni* destination, std.ut* allocator)
    {
        return ibe(first, last, destination, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.ni* InterfaceAddress(boost.ni* source)
    {
        return source;
    }

    internal static unsafe std.random_access_iterator_tag* GetInterfacePointerCategory(std.random_access_iterator_tag* category, boost.ni** pointer)
    {
        return category;
    }

    internal static unsafe void RotateInterfaces(boost.ni* first, boost.ni* mid, boost.ni* last, std.random_access_iterator_tag category)
    {
        RotateInterfaces(first, mid, last, null, null);
    }

    internal static unsafe int InterfaceDistance(boost.ni* first, boost.ni* last)
    {
        return (int)(((byte*)last - (byte*)first) >> 3);
    }

    internal static unsafe void AdvanceInterface(boost.ni** where, int offset)
    {
        *(byte**)where += offset << 3;
    }

    internal static unsafe boost.mn* UninitializedCopyDevices(std.rd first, std.rd last, boost.mn* destination, std.qv* allocator)
    {
        return ibk(first, last, destination, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.mn* DeviceAddress(boost.mn* source)
    {
        return source;
    }

    internal static unsafe std.random_access_iterator_tag* GetDevicePointerCategory(std.random_access_iterator_tag* category, boost.mn** pointer)
    {
        return category;
    }

    internal static unsafe void RotateDevices(boost.mn* first, boost.mn* mid, boost.mn* last, std.random_access_iterator_tag category)
    {
        RotateDevices(first, mid, last, null, null);
    }

    internal static unsafe int DeviceDistance(boost.mn* first, boost.mn* last)
    {
        return (int)(((byte*)last - (byte*)first) >> 3);
    }

    internal static unsafe void AdvanceDevice(boost.mn** where, int offset)
    {
        *(byte**)where += offset << 3;
    }

    internal static unsafe int InterfaceIteratorDifference(std.va* iterator, std.st* right)
    {
        return (int)((*(byte**)iterator - *(byte**)right) >> 3);
    }

    internal static unsafe int DeviceIteratorDifference(std.rd* iterator, std.qc* right)
    {
        return (int)((*(byte**)iterator - *(byte**)right) >> 3);
    }

    internal static unsafe int InterfaceIteratorDifference(std.st* iterator, std.st* right)
    {
        return (int)((*(byte**)iterator - *(byte**)right) >> 3);
    }

    internal static unsafe int DeviceIteratorDifference(std.qc* iterator, std.qc* right)
    {
        return (int)((*(byte**)iterator - *(byte**)right) >> 3);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetInterfaceCopyCategory(std.va* iterator, boost.ni** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe int* InterfaceDifferenceType(boost.ni* pointer)
    {
        return null;
    }

    internal static unsafe void RotateInterfaces(boost.ni* first, boost.ni* mid, boost.ni* last, int* differenceType, boost.ni* valueType)
    {
        // Rotation by cycles: shift is the element count of [first, mid), count the total. The
        // loop below computes their greatest common divisor, which is the number of independent
        // cycles. For count 6 and shift 4 the gcd is 2, so two cycles of three moves each.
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
        // A gcd equal to count (shift 0) or of 0 means nothing to rotate.
        if (factor < count && 0 < factor)
        {
            boost.ni* hole = (boost.ni*)((byte*)first + factor * 8);
            do
            {
                boost.ni* current = hole;
                boost.ni* shifted = (boost.ni*)((byte*)hole + shift * 8);
                boost.ni* next;
                if (shifted == last)
                {
                    next = first;
                }
                else
                {
                    next = shifted;
                }
                boost.ni* following;
                do
                {
                    // Swaps both halves of the 8-byte element, the object pointer and the counter
                    // pointer at offset 4, so ownership moves without touching reference counts.
                    IInterface* target = *(IInterface**)current;
                    *(IInterface**)current = *(IInterface**)next;
                    *(IInterface**)next = target;
                    boost.detail.sp_counted_base* counter = *(boost.detail.sp_counted_base**)((byte*)next + 4);
                    *(boost.detail.sp_counted_base**)((byte*)next + 4) = *(boost.detail.sp_counted_base**)((byte*)current + 4);
                    *(boost.detail.sp_counted_base**)((byte*)current + 4) = counter;
                    current = next;
                    int remaining = (int)(((byte*)last - (byte*)next) >> 3);
                    // Steps forward by shift, wrapping past last back to first. For count 6, shift
                    // 4 and next at index 3: remaining is 3, so following is index 1.
                    if (shift < remaining)
                    {
                        following = (boost.ni*)((byte*)next + shift * 8);
                    }
                    else
                    {
                        following = (boost.ni*)((byte*)first + (shift - remaining) * 8);
                    }
                    next = following;
                } while (following != hole);
                factor = factor - 1;
                // Each cycle starts one slot lower, from first + gcd - 1 down to first.
                hole = (boost.ni*)((byte*)hole - 8);
            } while (factor > 0);
        }
    }

    internal static unsafe void AddInterfaceDistance(boost.ni* first, boost.ni* last, int* offset, std.random_access_iterator_tag category)
    {
        *offset = (int)(*offset + (((byte*)last - (byte*)first) >> 3));
    }

    internal static unsafe void AdvanceInterface(boost.ni** where, int offset, std.random_access_iterator_tag category)
    {
        *(byte**)where += offset << 3;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetDeviceCopyCategory(std.rd* iterator, boost.mn** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe int* DeviceDifferenceType(boost.mn* pointer)
    {
        return null;
    }

    internal static unsafe void RotateDevices(boost.mn* first, boost.mn* mid, boost.mn* last, int* differenceType, boost.mn* valueType)
    {
        // Same cycle rotation as RotateInterfaces, for device elements. Shift is the length of
        // [first, mid) and the gcd of count and shift gives the number of cycles.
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
        if (factor < count && 0 < factor)
        {
            boost.mn* hole = (boost.mn*)((byte*)first + factor * 8);
            do
            {
                boost.mn* current = hole;
                boost.mn* shifted = (boost.mn*)((byte*)hole + shift * 8);
                boost.mn* next;
                if (shifted == last)
                {
                    next = first;
                }
                else
                {
                    next = shifted;
                }
                boost.mn* following;
                do
                {
                    IDevice* target = *(IDevice**)current;
                    *(IDevice**)current = *(IDevice**)next;
                    *(IDevice**)next = target;
                    // Pointer and counter are swapped together so each element keeps a matching
                    // pair and no count changes.
                    boost.detail.sp_counted_base* counter = *(boost.detail.sp_counted_base**)((byte*)next + 4);
                    *(boost.detail.sp_counted_base**)((byte*)next + 4) = *(boost.detail.sp_counted_base**)((byte*)current + 4);
                    *(boost.detail.sp_counted_base**)((byte*)current + 4) = counter;
                    current = next;
                    int remaining = (int)(((byte*)last - (byte*)next) >> 3);
                    if (shift < remaining)
                    {
                        following = (boost.mn*)((byte*)next + shift * 8);
                    }
                    else
                    {
                        following = (boost.mn*)((byte*)first + (shift - remaining) * 8);
                    }
                    next = following;
                } while (following != hole);
                factor = factor - 1;
                hole = (boost.mn*)((byte*)hole - 8);
            } while (factor > 0);
        }
    }

    internal static unsafe void AddDeviceDistance(boost.mn* first, boost.mn* last, int* offset, std.random_access_iterator_tag category)
    {
        *offset = (int)(*offset + (((byte*)last - (byte*)first) >> 3));
    }

    internal static unsafe void AdvanceDevice(boost.mn** where, int offset, std.random_access_iterator_tag category)
    {
        *(byte**)where += offset << 3;
    }

    internal static unsafe void SwapInterfaces(boost.ni* left, boost.ni* right)
    {
        boost.detail.sp_counted_base* counter;
        IInterface* target = *(IInterface**)left;
        *(IInterface**)left = *(IInterface**)right;
        *(IInterface**)right = target;
        counter = *(boost.detail.sp_counted_base**)((byte*)right + 4);
        *(boost.detail.sp_counted_base**)((byte*)right + 4) = *(boost.detail.sp_counted_base**)((byte*)left + 4);
        *(boost.detail.sp_counted_base**)((byte*)left + 4) = counter;
    }

    internal static unsafe void SwapDevices(boost.mn* left, boost.mn* right)
    {
        boost.detail.sp_counted_base* counter;
        IDevice* target = *(IDevice**)left;
        *(IDevice**)left = *(IDevice**)right;
        *(IDevice**)right = target;
        counter = *(boost.detail.sp_counted_base**)((byte*)right + 4);
        *(boost.detail.sp_counted_base**)((byte*)right + 4) = *(boost.detail.sp_counted_base**)((byte*)left + 4);
        *(boost.detail.sp_counted_base**)((byte*)left + 4) = counter;
    }

    internal static unsafe boost.ni* MoveInterface(boost.ni* value)
    {
        return value;
    }

    internal static unsafe void SwapInterfacePointers(boost.ni* left, boost.ni* right)
    {
        boost.detail.sp_counted_base* counter;
        IInterface* target = *(IInterface**)left;
        *(IInterface**)left = *(IInterface**)right;
        *(IInterface**)right = target;
        counter = *(boost.detail.sp_counted_base**)((byte*)right + 4);
        *(boost.detail.sp_counted_base**)((byte*)right + 4) = *(boost.detail.sp_counted_base**)((byte*)left + 4);
        *(boost.detail.sp_counted_base**)((byte*)left + 4) = counter;
    }

    internal static unsafe void SwapDevicePointers(boost.mn* left, boost.mn* right)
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
    /// The address is stored as a 64-bit value at a fixed offset of 616 in the device object.
    /// </summary>
    internal static unsafe void SetGevDeviceIPAddress(CGevDevice* device, long nGevDeviceIPAddress)
    {
        *(long*)((byte*)device + 616) = nGevDeviceIPAddress;
    }

    internal static unsafe std.qn* InitSpecialInfoVector(std.qn* vector)
    {
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
        return vector;
    }

    internal static unsafe std.qn* CopySpecialInfoVector(std.qn* vector, std.qn* right)
    {
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
        icz(vector, right);
        return vector;
    }

    internal static unsafe void SpecialInfoVectorPushBack(std.qn* vector, SPECIAL_INFO** value)
    {
        SPECIAL_INFO** last = *(SPECIAL_INFO***)((byte*)vector + 4);
        if (value < last && *(SPECIAL_INFO***)vector <= value)
        {
            // Value aliases an element: keep its index (4-byte elements, so a byte offset of 12
            // gives index 3) because growth may move the storage.
            long index = ((byte*)value - *(byte**)vector) >> 2;
            if (last == *(SPECIAL_INFO***)((byte*)vector + 8))
            {
                idb(vector, 1u);
            }
            // Rebuilt from the current base pointer after any growth, so the copy reads from live
            // storage.
            SPECIAL_INFO** source = (SPECIAL_INFO**)(*(byte**)vector + index * 4);
            SPECIAL_INFO** slot = *(SPECIAL_INFO***)((byte*)vector + 4);
            bool stored = false;
            try
            {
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
                    // Only reached if storing the element failed; the end pointer is then left
                    // unadvanced.
                    delete((void*)slot, (void*)slot);
                }
            }
            *(byte**)((byte*)vector + 4) += 4;
        }
        else
        {
            if (last == *(SPECIAL_INFO***)((byte*)vector + 8))
            {
                idb(vector, 1u);
            }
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
                    delete((void*)slot, (void*)slot);
                }
            }
            *(byte**)((byte*)vector + 4) += 4;
        }
    }

    /// <summary>
    /// Elements are raw pointers and are not destroyed, only the block is freed. All three pointers
    /// are then nulled.
    /// </summary>
    internal static unsafe void SpecialInfoVectorTidy(std.qn* vector)
    {
        if (*(void**)vector != null)
        {
            jps((std._Container_base0*)vector);
            delete(*(void**)vector);
        }
        *(void**)vector = null;
        *(void**)((byte*)vector + 4) = null;
        *(void**)((byte*)vector + 8) = null;
    }

    internal static unsafe std.qo* MoveAssignVector(std.qo* vector, std.qo* right)
    {
        // Self-assignment is skipped, and the existing contents are released before taking over
        // right's buffer.
        if (vector != right)
        {
            ega(vector);
            jsa((std._Container_base0*)vector, (std._Container_base0*)right);
            *(void**)vector = *(void**)right;
            *(void**)((byte*)vector + 4) = *(void**)((byte*)right + 4);
            *(void**)((byte*)vector + 8) = *(void**)((byte*)right + 8);
            *(void**)right = null;
            *(void**)((byte*)right + 4) = null;
            *(void**)((byte*)right + 8) = null;
        }
        return vector;
    }

    internal static unsafe void DestroyEntryVector(std.aqm* vector)
    {
        idh(vector);
    }

    internal static unsafe uint EntryVectorSize(std.aqm* vector)
    {
        // Size counts 8-byte elements between begin and end.
        return (uint)((*(byte**)((byte*)vector + 4) - *(byte**)vector) >> 3);
    }
}
