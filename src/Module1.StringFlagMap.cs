/*
 * Low-level helpers that work directly on the byte layout of native containers and GenTL wrapper
 * objects through fixed pointer offsets. Pointer vectors are three 32-bit words (first, last, end
 * of storage). Their size and capacity are pointer differences, element access adds an index with
 * no bounds check, and moves copy 4 bytes per element with memmove. A map from strings to booleans
 * is a tree whose header node sits at offset 4. Lookups, iteration and teardown walk node fields
 * at fixed offsets, and every stored string is reset to its empty inline form before its memory
 * goes. The other methods pass stored handles and IDs to GenTL library calls, hand destruction of
 * info and exception objects to their bases, and manage a loaded-library handle and a buffer's
 * owned memory.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Permissions;
using GenApi_3_0;
using GenTL.Client;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// Copies [first, last) to destination as raw bytes and returns the pointer just past the last
    /// copied slot. Elements count as 4 bytes each, so 3 elements give byteCount 12 and a return of
    /// destination + 3. memmove allows the ranges to overlap, and the allocator is never read.
    /// </summary>
    internal static unsafe bool** BoolPtrUninitializedMove(bool** first, bool** last, bool** destination, std.BoolPtrAllocator* allocator)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (bool**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    /// <summary>
    /// Returns an empty tag value whose only use is its type, which picks the overloads that take a
    /// category argument.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag BoolPtrPointerCategory(bool** first, bool** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Does nothing, because the elements are plain pointers with no destructor to run. The memory
    /// of the range stays as it is.
    /// </summary>
    internal static unsafe void BoolPtrDestroyRange(bool** first, bool** last, std.BoolPtrAllocator* allocator, std._Scalar_ptr_iterator_tag category)
    {
    }

    /// <summary>
    /// Same byte-copy move as BoolPtrUninitializedMove, applied to uint pointers: 4 bytes per
    /// element, and the result is the end of the copied range.
    /// </summary>
    internal static unsafe uint** UIntPtrUninitializedMove(uint** first, uint** last, uint** destination, std.UIntPtrAllocator* allocator)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (uint**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe std._Scalar_ptr_iterator_tag UIntPtrPointerCategory(uint** first, uint** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void UIntPtrDestroyRange(uint** first, uint** last, std.UIntPtrAllocator* allocator, std._Scalar_ptr_iterator_tag category)
    {
    }

    /// <summary>
    /// Always returns null. The value serves only as a type marker for the matching
    /// UninitializedMoveScalar overload, which never reads its valueType argument.
    /// </summary>
    internal static unsafe int* IntValueTypePointer(int* pointer)
    {
        return null;
    }

    /// <summary>
    /// An int is 4 bytes, so byteCount is element count times 4; 5 ints move 20 bytes. valueType,
    /// category and the allocator are ignored.
    /// </summary>
    internal static unsafe int* IntUninitializedMoveScalar(int* first, int* last, int* destination, std.IntAllocator* allocator, int* valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (int*)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe std.String** StringPtrValueTypePointer(std.String** pointer)
    {
        return null;
    }

    /// <summary>
    /// Only the 4-byte pointers to the strings are copied. The strings they point to are neither
    /// touched nor duplicated.
    /// </summary>
    internal static unsafe std.String** StringPtrUninitializedMoveScalar(std.String** first, std.String** last, std.String** destination, std.StringPtrAllocator* allocator, std.String** valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (std.String**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe bool** BoolPtrValueTypePointer(bool** pointer)
    {
        return null;
    }

    /// <summary>
    /// Same byte-copy move for bool pointers. The marker and tag arguments exist only to select
    /// this overload.
    /// </summary>
    internal static unsafe bool** BoolPtrUninitializedMoveScalar(bool** first, bool** last, bool** destination, std.BoolPtrAllocator* allocator, bool** valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (bool**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe uint** UIntPtrValueTypePointer(uint** pointer)
    {
        return null;
    }

    internal static unsafe uint** UIntPtrUninitializedMoveScalar(uint** first, uint** last, uint** destination, std.UIntPtrAllocator* allocator, uint** valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (uint**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    /// <summary>
    /// Passes the int at +12, the int at +4 and the unsigned value at +8 to the library call along
    /// with the caller's pID and pSize. The library's return code is returned unchanged.
    /// </summary>
    internal static unsafe int DeviceIDGetID(CDeviceID* self, sbyte* pID, uint* pSize)
    {
        return GenTLLibGetDeviceID(*(int*)((byte*)self + 12), *(int*)((byte*)self + 4), *(uint*)((byte*)self + 8), pID, pSize);
    }

    /// <summary>
    /// Destruction goes wholly to the CGxInformation teardown. The cast assumes the base part
    /// starts at offset 0 of this object.
    /// </summary>
    internal static unsafe void DeviceInformationFromHandleDestruct(CDeviceInformationFromHandle* self)
    {
        GxInformationDestruct((CGxInformation*)self);
    }

    /// <summary>
    /// Passes the handle words at +8 and +4 together with the caller's info command and output
    /// pointers, and returns the library's status code.
    /// </summary>
    internal static unsafe int DeviceInformationFromHandleGetInfo(CDeviceInformationFromHandle* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return GenTLLibGetDeviceInfo(*(int*)((byte*)self + 8), *(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    /// <summary>
    /// Zeroes first, last and end of storage, so the vector is empty with no storage and Size and
    /// Capacity both read 0.
    /// </summary>
    internal static unsafe std.IntPtrVector* IntPtrVectorConstruct(std.IntPtrVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Appends one element. After the value is stored, the last word at +4 moves forward by one
    /// 4-byte slot.
    /// </summary>
    internal static unsafe void IntPtrVectorPushBack(std.IntPtrVector* self, int** value)
    {
        int** first = *(int***)self;
        int** last = *(int***)((byte*)self + 4);
        bool insideVector = value < last && first <= value;
        if (insideVector)
        {
            // When value points into the vector's own storage, its index is saved before the
            // reserve call. The source is then re-read as first + index from the reloaded header,
            // so the copy still reads the right element if the call moved the storage. Example:
            // pushing a pointer to element 2 reads index 2 of the current block.
            long index = value - first;
            // Last equal to end of storage means no spare slot, so IntPtrVectorReserve is called
            // before writing.
            if (last == *(int***)((byte*)self + 8))
            {
                IntPtrVectorReserve(self, 1u);
            }
            int** source = *(int***)self + index;
            // The slot is reloaded from the header rather than taken from the earlier last,
            // because the reserve call may have changed it. When the slot is null, the write is
            // skipped.
            int** slot = *(int***)((byte*)self + 4);
            if (slot != null)
            {
                *slot = *source;
            }
        }
        else
        {
            // The same full-vector check applies when value comes from outside the storage, whose
            // address stays valid across the reserve call.
            if (last == *(int***)((byte*)self + 8))
            {
                IntPtrVectorReserve(self, 1u);
            }
            int** slot = *(int***)((byte*)self + 4);
            if (slot != null)
            {
                *slot = *value;
            }
        }
        *(int***)((byte*)self + 4) = *(int***)((byte*)self + 4) + 1;
    }

    /// <summary>
    /// Orphans iterators and frees the storage only when first is non-null. The three words are
    /// zeroed in both cases, so a second call finds an empty vector and frees nothing.
    /// </summary>
    internal static unsafe void IntPtrVectorDestruct(std.IntPtrVector* self)
    {
        if (*(void**)self != null)
        {
            ContainerBaseOrphanAll((std._Container_base0*)self);
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// True only for pointers in [first, last). A pointer into spare capacity past last counts as
    /// outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntPtrVectorInside(std.IntPtrVector* self, int** pointer)
    {
        return pointer < *(int***)((byte*)self + 4) && *(int***)self <= pointer;
    }

    /// <summary>
    /// Same steps as IntPtrVectorDestruct: release the storage if there is any, then leave all
    /// three header words at zero.
    /// </summary>
    internal static unsafe void IntPtrVectorTidy(std.IntPtrVector* self)
    {
        if (*(void**)self != null)
        {
            ContainerBaseOrphanAll((std._Container_base0*)self);
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    internal static unsafe void IntPtrVectorDestroyRange(std.IntPtrVector* self, int** first, int** last)
    {
    }

    /// <summary>
    /// Zeroes the same three words as IntPtrVectorConstruct. The allocator argument is not read.
    /// </summary>
    internal static unsafe std.IntPtrVectorVal* IntPtrVectorValConstruct(std.IntPtrVectorVal* self, std.IntPtrAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void IntPtrVectorValDestruct(std.IntPtrVectorVal* self)
    {
    }

    internal static unsafe std.IntPtrAllocator* IntPtrAllocatorConstruct(std.IntPtrAllocator* self)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.IntPtrAllocator* IntPtrAllocatorConstruct(std.IntPtrAllocator* self, std.IntPtrAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Capacity in elements is end of storage minus first; 32 bytes of storage give 8.
    /// </summary>
    internal static unsafe uint IntPtrVectorCapacity(std.IntPtrVector* self)
    {
        return (uint)(*(int***)((byte*)self + 8) - *(int***)self);
    }

    /// <summary>
    /// Size is last minus first, counted in 4-byte elements, so 12 bytes in use give 3.
    /// </summary>
    internal static unsafe uint IntPtrVectorSize(std.IntPtrVector* self)
    {
        return (uint)(*(int***)((byte*)self + 4) - *(int***)self);
    }

    /// <summary>
    /// Fixed limit that IntPtrVectorGrowTo also uses as its ceiling. self is never read.
    /// </summary>
    internal static unsafe uint IntPtrVectorMaxSize(std.IntPtrVector* self)
    {
        return 1073741823u;
    }

    internal static unsafe void IntPtrVectorOrphanRange(std.IntPtrVector* self, int** first, int** last)
    {
    }

    /// <summary>
    /// New capacity is the current capacity plus half of it, raised to count if that is still too
    /// small. Capacity 10 gives 15, and with count 20 the result is 20. An empty vector gives 0 and
    /// so returns count.
    /// </summary>
    internal static unsafe uint IntPtrVectorGrowTo(std.IntPtrVector* self, uint count)
    {
        uint capacity = (uint)(*(int***)((byte*)self + 8) - *(int***)self);
        uint half = capacity >> 1;
        uint newCapacity;
        // If adding half would go past 1073741823, newCapacity becomes 0 and the count check below
        // returns count instead. Example: capacity 1,000,000,000 with half 500,000,000 fails the
        // test.
        if (1073741823u - half < capacity)
        {
            newCapacity = 0u;
        }
        else
        {
            newCapacity = half + capacity;
        }
        if (newCapacity < count)
        {
            newCapacity = count;
        }
        return newCapacity;
    }

    /// <summary>
    /// The count argument is ignored, and the whole block is released with a single delete.
    /// </summary>
    internal static unsafe void IntPtrAllocatorDeallocate(std.IntPtrAllocator* self, int** pointer, uint count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Hands the element count to AllocateIntPointers with a second argument of 0.
    /// </summary>
    internal static unsafe int** IntPtrAllocatorAllocate(std.IntPtrAllocator* self, uint count)
    {
        return AllocateIntPointers(count, 0);
    }

    internal static unsafe uint IntPtrAllocatorMaxSize(std.IntPtrAllocator* self)
    {
        return 1073741823u;
    }

    internal static unsafe int** IntPtrForward(int** value)
    {
        return value;
    }

    internal static unsafe int** IntPtrMove(int** argument)
    {
        return argument;
    }

    /// <summary>
    /// Copies *source into destination only when destination is non-null. A null destination is
    /// skipped without error.
    /// </summary>
    internal static unsafe void IntPtrConsValue(std.IntPtrAllocator* allocator, int** destination, int** source)
    {
        if (destination != null)
        {
            *destination = *source;
        }
    }

    /// <summary>
    /// self is not read. The move is the same 4-bytes-per-element memmove, returning the end of the
    /// destination range.
    /// </summary>
    internal static unsafe int** IntPtrVectorUninitializedMove(std.IntPtrVector* self, int** first, int** last, int** destination)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (int**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe void IntPtrDestroyRange(int** first, int** last, std.IntPtrAllocator* allocator)
    {
    }

    /// <summary>
    /// Same null-guarded copy as IntPtrConsValue, reached through the allocator.
    /// </summary>
    internal static unsafe void IntPtrAllocatorConstructElement(std.IntPtrAllocator* self, int** destination, int** value)
    {
        if (destination != null)
        {
            *destination = *value;
        }
    }

    internal static unsafe int** IntPtrUninitializedMove(int** first, int** last, int** destination, std.IntPtrAllocator* allocator)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (int**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe std._Scalar_ptr_iterator_tag IntPtrPointerCategory(int** first, int** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void IntPtrDestroyRange(int** first, int** last, std.IntPtrAllocator* allocator, std._Scalar_ptr_iterator_tag category)
    {
    }

    /// <summary>
    /// Null type marker that selects IntPtrUninitializedMoveScalar.
    /// </summary>
    internal static unsafe int** IntPtrValueTypePointer(int** pointer)
    {
        return null;
    }

    internal static unsafe int** IntPtrUninitializedMoveScalar(int** first, int** last, int** destination, std.IntPtrAllocator* allocator, int** valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (int**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    /// <summary>
    /// The ID string sits at +8. If its capacity word at +20 is 16 or more, the text is on the heap
    /// behind the pointer at the string's offset 0. Otherwise the characters are stored inline in
    /// the string's first 16 bytes, as with capacity 15. The handle at +36 lies just after the
    /// 28-byte string.
    /// </summary>
    internal static unsafe int DeviceInformationFromIDGetInfo(CDeviceInformationFromID* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        std.String* id = (std.String*)((byte*)self + 8);
        sbyte* text;
        if (16u <= *(uint*)((byte*)id + 20))
        {
            text = *(sbyte**)id;
        }
        else
        {
            text = (sbyte*)id;
        }
        return GenTLLibGetDeviceInfoByID(*(int*)((byte*)self + 36), *(int*)((byte*)self + 4), text, nInfoCmd, pType, pBuffer, pSize);
    }

    /// <summary>
    /// Returns first + position without a bounds check. A position at or past size yields a pointer
    /// outside the valid elements.
    /// </summary>
    internal static unsafe int* IntVectorAt(std.IntVector* self, uint position)
    {
        return *(int**)self + position;
    }

    internal static unsafe uint** UIntPtrVectorAt(std.UIntPtrVector* self, uint position)
    {
        return *(uint***)self + position;
    }

    internal static unsafe bool** BoolPtrVectorAt(std.BoolPtrVector* self, uint position)
    {
        return *(bool***)self + position;
    }

    internal static unsafe bool** BoolPtrVectorAtConst(std.BoolPtrVector* self, uint position)
    {
        return *(bool***)self + position;
    }

    internal static unsafe int** IntPtrVectorAt(std.IntPtrVector* self, uint position)
    {
        return *(int***)self + position;
    }

    /// <summary>
    /// The elements are pointers to 8-byte values, but each slot is still one pointer, so size
    /// counts slots.
    /// </summary>
    internal static unsafe uint UInt64PtrVectorSize(std.UInt64PtrVector* self)
    {
        return (uint)(*(ulong***)((byte*)self + 4) - *(ulong***)self);
    }

    internal static unsafe ulong** UInt64PtrVectorAt(std.UInt64PtrVector* self, uint position)
    {
        return *(ulong***)self + position;
    }

    internal static unsafe uint VoidPtrPtrVectorSize(std.VoidPtrPtrVector* self)
    {
        return (uint)(*(void****)((byte*)self + 4) - *(void****)self);
    }

    /// <summary>
    /// Same unchecked indexing as the other At helpers: first plus position slots.
    /// </summary>
    internal static unsafe void*** VoidPtrPtrVectorAt(std.VoidPtrPtrVector* self, uint position)
    {
        return *(void****)self + position;
    }

    internal static unsafe std.String** StringPtrVectorAt(std.StringPtrVector* self, uint position)
    {
        return *(std.String***)self + position;
    }

    /// <summary>
    /// Teardown goes to the shared CGxInformation base, as for the other info classes.
    /// </summary>
    internal static unsafe void TLInfomationFromEmptyDestruct(CTLInfomationFromEmpty* self)
    {
        GxInformationDestruct((CGxInformation*)self);
    }

    internal static unsafe void TLInfomationFromHandleDestruct(CTLInfomationFromHandle* self)
    {
        GxInformationDestruct((CGxInformation*)self);
    }

    internal static unsafe void InterfaceInformationFromHandleDestruct(CInterfaceInformationFromHandle* self)
    {
        GxInformationDestruct((CGxInformation*)self);
    }

    internal static unsafe void PortInformationFromHandleDestruct(CPortInformationFromHandle* self)
    {
        GxInformationDestruct((CGxInformation*)self);
    }

    /// <summary>
    /// Same forwarding pattern as DeviceIDGetID: the ints at +12 and +4 and the unsigned value at
    /// +8, then the caller's output pointers.
    /// </summary>
    internal static unsafe int InterfaceIDGetID(CInterfaceID* self, sbyte* pID, uint* pSize)
    {
        return GenTLLibGetInterfaceID(*(int*)((byte*)self + 12), *(int*)((byte*)self + 4), *(uint*)((byte*)self + 8), pID, pSize);
    }

    internal static unsafe int InterfaceInformationFromHandleGetInfo(CInterfaceInformationFromHandle* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return GenTLLibGetInterfaceInfo(*(int*)((byte*)self + 8), *(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    /// <summary>
    /// Reads the ID string at +8 in the same inline-or-heap way as DeviceInformationFromIDGetInfo
    /// before calling the by-ID interface query with the word at +36.
    /// </summary>
    internal static unsafe int InterfaceInformationFromIDGetInfo(CInterfaceInformationFromID* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        std.String* id = (std.String*)((byte*)self + 8);
        sbyte* text;
        if (16u <= *(uint*)((byte*)id + 20))
        {
            text = *(sbyte**)id;
        }
        else
        {
            text = (sbyte*)id;
        }
        return GenTLLibGetInterfaceInfoByID(*(int*)((byte*)self + 36), *(int*)((byte*)self + 4), text, nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe int PortInformationFromHandleGetInfo(CPortInformationFromHandle* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return GenTLLibGetPortInfo(*(int*)((byte*)self + 8), *(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    /// <summary>
    /// This info object has only one stored word to pass, the one at +4, with no second handle.
    /// </summary>
    internal static unsafe int TLInfomationFromEmptyGetInfo(CTLInfomationFromEmpty* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return GenTLLibGetInfo(*(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe int TLInfomationFromHandleGetInfo(CTLInfomationFromHandle* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return GenTLLibGetTLInfo(*(int*)((byte*)self + 8), *(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    /// <summary>
    /// Destruction is handed to the CGxException base teardown.
    /// </summary>
    internal static unsafe void NotFoundTLErrorDestruct(CNotFoundTLError* self)
    {
        GxExceptionDestructNative((CGxException*)self);
    }

    /// <summary>
    /// Each element is a 28-byte string, so position n starts 28n bytes in; position 3 is 84 bytes
    /// past first. There is no bounds check.
    /// </summary>
    internal static unsafe std.String* StringVectorAtConst(std.StringVector* self, uint position)
    {
        return (std.String*)(*(byte**)self + position * 28u);
    }

    /// <summary>
    /// All map cleanup is done by the tree destructor.
    /// </summary>
    internal static unsafe void StringBoolMapDestruct(std.StringBoolMap* self)
    {
        StringBoolTreeDestruct((std.StringBoolTree*)self);
    }

    /// <summary>
    /// Takes the raw pointer as its own. GxLibraryPtrDestruct deletes it unless it is first given
    /// up through GxLibraryPtrReleaseToRef.
    /// </summary>
    internal static unsafe std.GxLibraryPtr* GxLibraryPtrConstruct(std.GxLibraryPtr* self, CGxLibrary* pointer)
    {
        *(CGxLibrary**)self = pointer;
        return self;
    }

    internal static unsafe void GxLibraryPtrDestruct(std.GxLibraryPtr* self)
    {
        delete(*(void**)self);
    }

    internal static unsafe CGxLibrary* GxLibraryPtrArrow(std.GxLibraryPtr* self)
    {
        return *(CGxLibrary**)self;
    }

    /// <summary>
    /// The end iterator holds the header node stored at +4, not a real element, so it must not be
    /// dereferenced.
    /// </summary>
    internal static unsafe std.StringBoolMapIterator* StringBoolTreeEnd(std.StringBoolTree* self, std.StringBoolMapIterator* result)
    {
        *(void**)result = *(void**)((byte*)self + 4);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringBoolMapIteratorNotEquals(std.StringBoolMapIterator* self, std.StringBoolMapIterator* right)
    {
        return *(void**)self != *(void**)right;
    }

    /// <summary>
    /// The key/value pair sits 12 bytes into a node, after the left, parent and right links.
    /// </summary>
    internal static unsafe std.StringBoolPair* StringBoolMapIteratorArrow(std.StringBoolMapIteratorBase* self)
    {
        return (std.StringBoolPair*)(*(byte**)self + 12);
    }

    internal static unsafe CGxLibrary* GxLibraryPtrGet(std.GxLibraryPtr* self)
    {
        return *(CGxLibrary**)self;
    }

    /// <summary>
    /// Deletes the current object only when the new pointer differs, so resetting to the same
    /// pointer keeps it alive. Passing null deletes the current object and leaves the holder empty.
    /// </summary>
    internal static unsafe void GxLibraryPtrReset(std.GxLibraryPtr* self, CGxLibrary* pointer)
    {
        CGxLibrary* current = *(CGxLibrary**)self;
        if (pointer != current)
        {
            delete(current);
        }
        *(CGxLibrary**)self = pointer;
    }

    /// <summary>
    /// Wraps the node returned by StringBoolTreeLowerBoundNode for key into result.
    /// </summary>
    internal static unsafe std.StringBoolMapIterator* StringBoolTreeLowerBound(std.StringBoolTree* self, std.StringBoolMapIterator* result, std.String* key)
    {
        *(std.StringBoolMapNodeBase._Node**)result = StringBoolTreeLowerBoundNode(self, key);
        return result;
    }

    /// <summary>
    /// Frees the header node whose pointer is at +4. The word itself is not cleared.
    /// </summary>
    internal static unsafe void StringBoolMapValFreeHead(std.StringBoolMapVal* self)
    {
        delete(*(void**)((byte*)self + 4));
    }

    internal static unsafe std.String* StringBoolMapNodeKey(std.StringBoolMapNodeBase._Node* node)
    {
        return (std.String*)((byte*)node + 12);
    }

    internal static unsafe std.StringBoolPairAllocator* StringBoolPairAllocatorConstruct(std.StringBoolPairAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Compares the whole of left's text from position 0 with right's text, resolved inline or on
    /// the heap by its capacity. It returns true only for a negative result, so equal strings are
    /// false in both directions and count as the same key.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringLessInvoke(std.StringLess* self, std.String* left, std.String* right)
    {
        sbyte* rightText;
        uint rightSize = *(uint*)((byte*)right + 16);
        if (16u <= *(uint*)((byte*)right + 20))
        {
            rightText = *(sbyte**)right;
        }
        else
        {
            rightText = (sbyte*)right;
        }
        return StringCompareCore(left, 0u, *(uint*)((byte*)left + 16), rightText, rightSize) < 0;
    }

    /// <summary>
    /// Only the node pointer is stored. The list argument is not kept.
    /// </summary>
    internal static unsafe std.StringBoolMapIterator* StringBoolMapIteratorConstruct(std.StringBoolMapIterator* self, std.StringBoolMapNodeBase._Node* node, std.StringBoolMapVal* list)
    {
        *(std.StringBoolMapNodeBase._Node**)self = node;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringBoolMapIteratorEquals(std.StringBoolMapIterator* self, std.StringBoolMapIterator* right)
    {
        return *(void**)self == *(void**)right;
    }

    internal static unsafe std.StringBoolPair* StringBoolMapIteratorDereference(std.StringBoolMapIteratorBase* self)
    {
        return (std.StringBoolPair*)(*(byte**)self + 12);
    }

    internal static unsafe std.StringBoolMapNodeBase._Node* StringBoolMapIteratorNode(std.StringBoolMapIteratorBase* self)
    {
        return *(std.StringBoolMapNodeBase._Node**)self;
    }

    internal static unsafe std.StringBoolMapConstIterator* StringBoolTreeEnd(std.StringBoolTree* self, std.StringBoolMapConstIterator* result)
    {
        *(void**)result = *(void**)((byte*)self + 4);
        return result;
    }

    internal static unsafe std.StringBoolPair* StringBoolMapNodeValue(std.StringBoolMapNodeBase._Node* node)
    {
        return (std.StringBoolPair*)((byte*)node + 12);
    }

    [SpecialName]
    internal static unsafe std.StringBoolPairAllocator* StringBoolPairAllocatorConstruct(std.StringBoolPairAllocator* self, std.StringBoolPairAllocator* other)
    {
        return self;
    }

    internal static unsafe void StringBoolMapNodeAllocatorDeallocate(std.StringBoolMapNodeAllocator* self, std.StringBoolMapNodeBase._Node* pointer, uint count)
    {
        delete(pointer);
    }

    internal static unsafe std.StringBoolMapIteratorBase* StringBoolMapIteratorBaseConstruct(std.StringBoolMapIteratorBase* self, std.StringBoolMapNodeBase._Node* node, std.StringBoolMapVal* list)
    {
        *(std.StringBoolMapNodeBase._Node**)self = node;
        return self;
    }

    /// <summary>
    /// The header node's left link holds the leftmost node, its parent link at +4 holds the root,
    /// and its right link at +8 holds the rightmost node.
    /// </summary>
    internal static unsafe std.StringBoolMapNodeBase._Node** StringBoolTreeLeftmost(std.StringBoolTree* self)
    {
        return (std.StringBoolMapNodeBase._Node**)*(byte**)((byte*)self + 4);
    }

    internal static unsafe std.StringBoolMapNodeBase._Node** StringBoolTreeRoot(std.StringBoolTree* self)
    {
        return (std.StringBoolMapNodeBase._Node**)(*(byte**)((byte*)self + 4) + 4);
    }

    /// <summary>
    /// The color byte is at node offset 44 and the nil flag at 45, both after the pair that starts
    /// at 12.
    /// </summary>
    internal static unsafe sbyte* StringBoolMapNodeColor(std.StringBoolMapNodeBase._Node* node)
    {
        return (sbyte*)((byte*)node + 44);
    }

    internal static unsafe sbyte* StringBoolMapNodeIsNil(std.StringBoolMapNodeBase._Node* node)
    {
        return (sbyte*)((byte*)node + 45);
    }

    internal static unsafe std.StringBoolMapNodeBase._Node** StringBoolMapNodeLeft(std.StringBoolMapNodeBase._Node* node)
    {
        return (std.StringBoolMapNodeBase._Node**)node;
    }

    internal static unsafe std.StringBoolMapNodeBase._Node** StringBoolMapNodeParent(std.StringBoolMapNodeBase._Node* node)
    {
        return (std.StringBoolMapNodeBase._Node**)((byte*)node + 4);
    }

    internal static unsafe std.StringBoolMapNodeBase._Node** StringBoolMapNodeRight(std.StringBoolMapNodeBase._Node* node)
    {
        return (std.StringBoolMapNodeBase._Node**)((byte*)node + 8);
    }

    internal static unsafe std.StringBoolMapNodeBase* StringBoolMapNodeBaseConstruct(std.StringBoolMapNodeBase* self, std.StringLess* comparer, std.StringBoolPairAllocator* allocator)
    {
        return self;
    }

    internal static unsafe std.StringBoolMapNodeBase._Node* StringBoolMapNodeAllocatorAllocate(std.StringBoolMapNodeAllocator* self, uint count)
    {
        return AllocateStringBoolMapNodes(count, 0);
    }

    internal static unsafe std.StringBoolMapConstIterator* StringBoolMapConstIteratorConstruct(std.StringBoolMapConstIterator* self, std.StringBoolMapNodeBase._Node* node, std.StringBoolMapVal* list)
    {
        *(std.StringBoolMapNodeBase._Node**)self = node;
        return self;
    }

    /// <summary>
    /// Frees a subtree. Each right child is handled by recursion while the loop walks down the left
    /// links, so the recursion depth grows only along right branches. The loop stops at a node
    /// whose nil byte at +45 is non-zero, and such a node is never freed here.
    /// </summary>
    internal static unsafe void StringBoolTreeEraseSubtree(std.StringBoolTree* self, std.StringBoolMapNodeBase._Node* rootNode)
    {
        std.StringBoolMapNodeBase._Node* node = rootNode;
        while (*((sbyte*)node + 45) == 0)
        {
            StringBoolTreeEraseSubtree(self, *(std.StringBoolMapNodeBase._Node**)((byte*)node + 8));
            // The left link is read before the node is deleted, because it is the next node the
            // loop visits.
            std.StringBoolMapNodeBase._Node* next = *(std.StringBoolMapNodeBase._Node**)node;
            std.StringBoolPair* value = (std.StringBoolPair*)((byte*)node + 12);
            uint* capacity = (uint*)((byte*)value + 20);
            // The key's heap text is freed only when the capacity is 16 or more. The string is
            // then set to its empty inline state (capacity 15, size 0, first char 0) before the
            // node is deleted.
            if (16u <= *capacity)
            {
                delete(*(void**)value);
            }
            *capacity = 15u;
            *(int*)((byte*)value + 16) = 0;
            *(sbyte*)value = 0;
            delete(node);
            node = next;
        }
    }

    internal static unsafe std.StringBoolMapNodeBase._Node** StringBoolTreeRightmost(std.StringBoolTree* self)
    {
        return (std.StringBoolMapNodeBase._Node**)(*(byte**)((byte*)self + 4) + 8);
    }

    internal static unsafe std.StringBoolMapTraits* StringBoolMapTraitsConstruct(std.StringBoolMapTraits* self, std.StringLess comparer)
    {
        return self;
    }

    /// <summary>
    /// Steps back through StringBoolMapIteratorBaseDecrement and returns the same iterator.
    /// </summary>
    internal static unsafe std.StringBoolMapIterator* StringBoolMapIteratorDecrement(std.StringBoolMapIterator* self)
    {
        StringBoolMapIteratorBaseDecrement((std.StringBoolMapIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// Copies the pointer out and nulls the holder, so GxLibraryPtrDestruct no longer deletes it.
    /// Ownership passes to the ref.
    /// </summary>
    internal static unsafe std.GxLibraryPtrRef* GxLibraryPtrReleaseToRef(std.GxLibraryPtr* self, std.GxLibraryPtrRef* result)
    {
        *(void**)result = *(void**)self;
        *(void**)self = null;
        return result;
    }

    /// <summary>
    /// Builds a node from value with StringBoolMapBuyNode, then passes it to
    /// StringBoolTreeInsertNode with false. The insert outcome is written into result. The four
    /// overloads differ only in the source pair type.
    /// </summary>
    internal static unsafe std.StringBoolMapInsertResult* StringBoolTreeInsert(std.StringBoolTree* self, std.StringBoolMapInsertResult* result, std.akv* value)
    {
        StringBoolTreeInsertNode(self, result, StringBoolMapBuyNode((std.StringBoolMapVal*)self, value), false);
        return result;
    }

    internal static unsafe std.StringBoolMapInsertResult* StringBoolTreeInsert(std.StringBoolTree* self, std.StringBoolMapInsertResult* result, std.akx* value)
    {
        StringBoolTreeInsertNode(self, result, StringBoolMapBuyNode((std.StringBoolMapVal*)self, value), false);
        return result;
    }

    internal static unsafe std.StringBoolMapInsertResult* StringBoolTreeInsert(std.StringBoolTree* self, std.StringBoolMapInsertResult* result, std.aky* value)
    {
        StringBoolTreeInsertNode(self, result, StringBoolMapBuyNode((std.StringBoolMapVal*)self, value), false);
        return result;
    }

    internal static unsafe std.StringBoolMapInsertResult* StringBoolTreeInsert(std.StringBoolTree* self, std.StringBoolMapInsertResult* result, std.akz* value)
    {
        StringBoolTreeInsertNode(self, result, StringBoolMapBuyNode((std.StringBoolMapVal*)self, value), false);
        return result;
    }

    internal static unsafe std.String* StringBoolPairKey(std.StringBoolPair* value)
    {
        return (std.String*)value;
    }

    /// <summary>
    /// Same ordering as StringLessInvoke, without a comparer object: true only when left sorts
    /// strictly before right.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringLessThan(std.String* left, std.String* right)
    {
        sbyte* rightText;
        uint rightSize = *(uint*)((byte*)right + 16);
        if (16u <= *(uint*)((byte*)right + 20))
        {
            rightText = *(sbyte**)right;
        }
        else
        {
            rightText = (sbyte*)right;
        }
        return StringCompareCore(left, 0u, *(uint*)((byte*)left + 16), rightText, rightSize) < 0;
    }

    /// <summary>
    /// Exchanges two single characters in place through a temporary.
    /// </summary>
    internal static unsafe void SwapChars(sbyte* left, sbyte* right)
    {
        sbyte temporary = *left;
        *left = *right;
        *right = temporary;
    }

    internal static unsafe std.StringBoolPair* StringBoolPairAddressOf(std.StringBoolPair* value)
    {
        return value;
    }

    /// <summary>
    /// Releases the key's heap text when the capacity is 16 or more and resets it to empty inline.
    /// The pair's own memory is not freed.
    /// </summary>
    internal static unsafe void StringBoolPairDestroyValue(std.StringBoolPairAllocator* allocator, std.StringBoolPair* destination)
    {
        uint* capacity = (uint*)((byte*)destination + 20);
        if (16u <= *capacity)
        {
            delete(*(void**)destination);
        }
        *capacity = 15u;
        *(int*)((byte*)destination + 16) = 0;
        *(sbyte*)destination = 0;
    }

    internal static unsafe std.StringBoolMapNodeAllocator* StringBoolMapNodeAllocatorConstruct(std.StringBoolMapNodeAllocator* self, std.StringBoolPairAllocator* allocator)
    {
        return self;
    }

    internal static unsafe void StringBoolPairAllocatorDestroy(std.StringBoolPairAllocator* self, std.StringBoolPair* pointer)
    {
        uint* capacity = (uint*)((byte*)pointer + 20);
        if (16u <= *capacity)
        {
            delete(*(void**)pointer);
        }
        *capacity = 15u;
        *(int*)((byte*)pointer + 16) = 0;
        *(sbyte*)pointer = 0;
    }

    internal static unsafe std.GxLibraryPtrRef* GxLibraryPtrRefConstruct(std.GxLibraryPtrRef* self, CGxLibrary* right)
    {
        *(CGxLibrary**)self = right;
        return self;
    }

    /// <summary>
    /// Advancing goes to StringBoolMapIteratorBaseIncrement, and the same iterator is returned for
    /// chaining.
    /// </summary>
    internal static unsafe std.StringBoolMapConstIterator* StringBoolMapConstIteratorIncrement(std.StringBoolMapConstIterator* self)
    {
        StringBoolMapIteratorBaseIncrement((std.StringBoolMapIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// Fixed limit that does not depend on the tree's contents.
    /// </summary>
    internal static unsafe uint StringBoolTreeMaxSize(std.StringBoolTree* self)
    {
        return 134217727u;
    }

    internal static unsafe std.StringBoolMapIterator* StringBoolMapIteratorIncrement(std.StringBoolMapIterator* self)
    {
        StringBoolMapIteratorBaseIncrement((std.StringBoolMapIteratorBase*)self);
        return self;
    }

    internal static unsafe uint StringBoolPairAllocatorMaxSize(std.StringBoolPairAllocator* self)
    {
        return 134217727u;
    }

    internal static unsafe std.akv* StringBoolSourcePairForward(std.akv* argument)
    {
        return argument;
    }

    internal static unsafe std.akx* StringBoolSourcePairForward(std.akx* argument)
    {
        return argument;
    }

    internal static unsafe std.aky* StringBoolSourcePairForward(std.aky* argument)
    {
        return argument;
    }

    internal static unsafe std.akz* StringBoolSourcePairForward(std.akz* argument)
    {
        return argument;
    }

    internal static unsafe sbyte* CharArrayForward(sbyte* argument)
    {
        return argument;
    }

    internal static unsafe void StringBoolPairDestroy(std.StringBoolPair* pointer)
    {
        uint* capacity = (uint*)((byte*)pointer + 20);
        if (16u <= *capacity)
        {
            delete(*(void**)pointer);
        }
        *capacity = 15u;
        *(int*)((byte*)pointer + 16) = 0;
        *(sbyte*)pointer = 0;
    }

    internal static unsafe std.StringBoolMapConstIterator* StringBoolMapConstIteratorForward(std.StringBoolMapConstIterator* argument)
    {
        return argument;
    }

    internal static unsafe bool* BoolForward(bool* argument)
    {
        return argument;
    }

    /// <summary>
    /// Always resets the key string first. Bit 0 of flags then decides whether the pair's own
    /// memory is also deleted: flags 1 frees it, flags 0 only clears the contents.
    /// </summary>
    internal static unsafe void* StringBoolPairScalarDelete(std.StringBoolPair* self, uint flags)
    {
        uint* capacity = (uint*)((byte*)self + 20);
        if (16u <= *capacity)
        {
            delete(*(void**)self);
        }
        *capacity = 15u;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void StringBoolPairDestruct(std.StringBoolPair* self)
    {
        uint* capacity = (uint*)((byte*)self + 20);
        if (16u <= *capacity)
        {
            delete(*(void**)self);
        }
        *capacity = 15u;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
    }

    /// <summary>
    /// Applies the same string reset to a pair base at offset 0: heap text freed when the capacity
    /// is 16 or more, then capacity 15, size 0 and an empty first char.
    /// </summary>
    internal static unsafe void StringBoolPairBaseDestruct(std.alb* self)
    {
        uint* capacity = (uint*)((byte*)self + 20);
        if (16u <= *capacity)
        {
            delete(*(void**)self);
        }
        *capacity = 15u;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
    }

    internal static unsafe sbyte** CharPtrForward(sbyte** argument)
    {
        return argument;
    }

    internal static unsafe std.StringBoolMapConstIterator* StringBoolMapConstIteratorMove(std.StringBoolMapConstIterator* argument)
    {
        return argument;
    }

    internal static unsafe bool* BoolMove(bool* argument)
    {
        return argument;
    }

    /// <summary>
    /// A null handle means no library is loaded, which GxLibraryFree treats as nothing to free.
    /// </summary>
    internal static unsafe CGxLibrary* GxLibraryConstruct(CGxLibrary* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// A null handle returns true without calling FreeLibrary. Otherwise the result is FreeLibrary
    /// returning 1. The handle is cleared even when freeing fails, so a second call returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GxLibraryFree(CGxLibrary* self)
    {
        HINSTANCE__* module = *(HINSTANCE__**)self;
        if (module == null)
        {
            return true;
        }
        bool freed = FreeLibrary(module) == 1;
        *(HINSTANCE__**)self = null;
        return freed;
    }

    internal static unsafe void FeaturePersistanceDestruct(CFeaturePersistance* self)
    {
    }

    /// <summary>
    /// Empty when first equals last. Reserved capacity does not matter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DataStreamVectorEmpty(std.DataStreamVector* self)
    {
        return *(void**)self == *(void**)((byte*)self + 4);
    }

    /// <summary>
    /// Returns the first element's address without an empty check. On an empty vector that is
    /// first, which may be null.
    /// </summary>
    internal static unsafe boost.StreamSharedPtr* DataStreamVectorFront(std.DataStreamVector* self)
    {
        return *(boost.StreamSharedPtr**)self;
    }

    internal static unsafe std.DataStreamIterator* DataStreamVectorBegin(std.DataStreamVector* self, std.DataStreamIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    internal static unsafe boost.StreamSharedPtr* DataStreamIteratorDereference(std.DataStreamIterator* self)
    {
        return *(boost.StreamSharedPtr**)self;
    }

    /// <summary>
    /// The vector argument is ignored; the iterator is only the raw element pointer.
    /// </summary>
    internal static unsafe std.DataStreamIterator* DataStreamIteratorConstruct(std.DataStreamIterator* self, boost.StreamSharedPtr* pointer, std._Container_base0* vector)
    {
        *(boost.StreamSharedPtr**)self = pointer;
        return self;
    }

    internal static unsafe boost.StreamSharedPtr* DataStreamConstIteratorDereference(std.DataStreamConstIterator* self)
    {
        return *(boost.StreamSharedPtr**)self;
    }

    internal static unsafe std.DataStreamConstIterator* DataStreamConstIteratorConstruct(std.DataStreamConstIterator* self, boost.StreamSharedPtr* pointer, std._Container_base0* vector)
    {
        *(boost.StreamSharedPtr**)self = pointer;
        return self;
    }

    /// <summary>
    /// Stores the library and data-stream handle, then zeroes three words. The word at +8 is the
    /// handle later passed to info queries, +12 is the block that BufferFreeData deletes, and +16
    /// is cleared together with it.
    /// </summary>
    internal static unsafe CBuffer* BufferConstruct(CBuffer* self, CGenTLLib* objGenTLLib, void* hDataStream)
    {
        *(CGenTLLib**)self = objGenTLLib;
        *(void**)((byte*)self + 4) = hDataStream;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        return self;
    }

    /// <summary>
    /// Revoke runs first, while the memory at +12 is still allocated. Then the block is deleted and
    /// +12 and +16 are zeroed.
    /// </summary>
    internal static unsafe void BufferDestruct(CBuffer* self)
    {
        BufferRevoke(self);
        delete(*(void**)((byte*)self + 12));
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
    }

    /// <summary>
    /// Frees the same block as BufferDestruct but skips the revoke. Clearing +12 makes a later free
    /// delete null.
    /// </summary>
    internal static unsafe void BufferFreeData(CBuffer* self)
    {
        delete(*(void**)((byte*)self + 12));
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
    }

    /// <summary>
    /// Queries through the library object using the stream handle at +4 and the buffer handle at
    /// +8, and fills the caller's result.
    /// </summary>
    internal static unsafe BUFFER_INFO* BufferGetInfo(CBuffer* self, BUFFER_INFO* result)
    {
        GenTLLibQueryBufferInfo(result, *(CGenTLLib**)self, *(void**)((byte*)self + 4), *(void**)((byte*)self + 8));
        return result;
    }

    /// <summary>
    /// Gives the chunk adapter the memory pointer at +12 without checking it. After BufferFreeData
    /// that pointer is null.
    /// </summary>
    internal static unsafe void BufferAttachChunkAdapter(CBuffer* self, GenApi_3_0.CChunkAdapterGeneric* objChunkAdapter)
    {
        ChunkAdapterAttachBuffer((GenApi_3_0.CChunkAdapter*)objChunkAdapter, *(byte**)((byte*)self + 12));
    }

    /// <summary>
    /// The three header words are zeroed first, so ChunkVectorCopyElements starts from an empty
    /// vector with no storage.
    /// </summary>
    internal static unsafe std.ChunkVector* ChunkVectorConstructCopy(std.ChunkVector* self, std.ChunkVector* right)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        ChunkVectorCopyElements(self, right);
        return self;
    }

    internal static unsafe std.ChunkConstIterator* ChunkVectorConstBegin(std.ChunkVector* self, std.ChunkConstIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// The end iterator is the last pointer at +4, one past the final chunk record.
    /// </summary>
    internal static unsafe std.ChunkConstIterator* ChunkVectorConstEnd(std.ChunkVector* self, std.ChunkConstIterator* result)
    {
        *(void**)result = *(void**)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Chunk records are 16 bytes each, so position 2 starts 32 bytes past first. There is no
    /// bounds check.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkVectorAtConst(std.ChunkVector* self, uint position)
    {
        return (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*(byte**)self + position * 16u);
    }

    /// <summary>
    /// Gives the raw record pointer held by the iterator, with no check against the vector's end.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkConstIteratorArrow(std.ChunkConstIterator* self)
    {
        return *(GenTL.Client.S_SINGLE_CHUNK_DATA**)self;
    }
}
