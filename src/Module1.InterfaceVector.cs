/*
 * Provides the low-level operations behind several native-layout containers. The main one is a
 * vector of 8-byte shared pointers: its first, last and end-of-storage pointers sit at offsets 0,
 * 4 and 8, and its allocator at offset 12. Alongside it are the vector's one-word iterators and
 * range helpers that copy, destroy, swap and rotate those elements by stepping 8 bytes at a time.
 * Push-back, move, tidy, size and capacity read and write the three storage words directly.
 * Element lifetime goes through InterfaceImplSharedPtrCopyConstruct, InterfaceImplSharedPtrCopy
 * and InterfaceImplSharedPtrDestruct, while swaps and rotation exchange each element's two words
 * in place. Many other members only forward to another routine, hold a raw pointer, or return self
 * or a default.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Passes the device range to NodeUninitializedMove with a default non-scalar tag and returns
    /// whatever end pointer that routine gives for the destination.
    /// </summary>
    unsafe internal static boost.DeviceSharedPtr* UninitializedCopyDevices(boost.DeviceSharedPtr* _First, boost.DeviceSharedPtr* _Last, boost.DeviceSharedPtr* _Dest, std.DeviceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return NodeUninitializedMove(_First, _Last, _Dest, _Al, iteratorTag);
    }

    /// <summary>
    /// Writes the pointer held in *_Pval into each of _Count consecutive slots starting at _First,
    /// as a plain word copy; the allocator and the pointer argument before the tag are not read.
    /// Example: _Count 3 fills _First[0], _First[1] and _First[2] with the same pointer.
    /// </summary>
    unsafe internal static void SpecialInfoUninitializedFill(SPECIAL_INFO** _First, uint _Count, SPECIAL_INFO** _Pval, std.SpecialInfoAllocator* allocator, SPECIAL_INFO** unusedPointer, std._Scalar_ptr_iterator_tag iteratorTag)
    {
        SPECIAL_INFO** dest;
        uint remaining = _Count;
        dest = _First;
        // The guard is needed because the do-while body runs before its test: with _Count 0 it
        // would write one slot and then wrap remaining from 0 to uint.MaxValue.
        if (0u < _Count)
        {
            do
            {
                *(void**)dest = *(void**)_Pval;
                --remaining;
                dest++;
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Stores _Right into the iterator's first word as an int and returns the iterator;
    /// DeviceIteratorUnchecked reads that same word back as a pointer.
    /// </summary>
    unsafe internal static std.DeviceIterator* DeviceIteratorRechecked(std.DeviceIterator* self, boost.DeviceSharedPtr* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    unsafe internal static boost.DeviceSharedPtr* DeviceIteratorUnchecked(std.DeviceIterator* self)
    {
        return *(boost.DeviceSharedPtr**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool DeviceInfoBinderMatches(std.DeviceInfoBinder* self, boost.DeviceSharedPtr* _Left)
    {
        // The binder keeps its compare object at offset 0 and the bound DEV_INFO at offset 4. The
        // binder itself is passed as the compare object, together with _Left as the element and
        // the stored DEV_INFO as the value to match.
        return DeviceInfoIdMatchCompare((DeviceInfoIdMatch.COMPARE*)self, _Left, (DEV_INFO*)((sbyte*)self + 4));
    }

    /// <summary>
    /// The pointer argument is not read; the object is returned unchanged, as in the device
    /// overload below.
    /// </summary>
    unsafe internal static boost.detail.sp_any_pointer* AnyPointerFromShared(boost.detail.sp_any_pointer* self, boost.DeviceSharedPtr* pointer)
    {
        return self;
    }

    unsafe internal static boost.detail.sp_any_pointer* AnyPointerFromDevice(boost.detail.sp_any_pointer* self, CDevice* device)
    {
        return self;
    }

    /// <summary>
    /// Neither argument is read; the result is only a default non-scalar tag that selects an
    /// overload.
    /// </summary>
    unsafe internal static std._Nonscalar_ptr_iterator_tag GetObjectCopyCategory(std.ObjectConstIterator* self, boost.GcObjectSharedPtr** pVal)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    /// <summary>
    /// Same fill as SpecialInfoUninitializedFill but steps _Dest and _Count directly; the
    /// zero-count guard keeps the do-while from wrapping _Count.
    /// </summary>
    unsafe internal static void SpecialInfoFillN(SPECIAL_INFO** _Dest, uint _Count, SPECIAL_INFO** _Val)
    {
        if (0u < _Count)
        {
            do
            {
                *(void**)_Dest = *(void**)_Val;
                --_Count;
                _Dest++;
            } while (_Count > 0u);
        }
    }

    /// <summary>
    /// Returns null whatever type is asked for, so no deleter is ever found through this counter;
    /// the untyped lookup below does the same.
    /// </summary>
    unsafe internal static void* SharedCounterGetDeleter(boost.detail.DeviceCountedImpl* self, type_info* typeInfo)
    {
        return default(void*);
    }

    unsafe internal static void* SharedCounterGetUntypedDeleter(boost.detail.DeviceCountedImpl* self)
    {
        return default(void*);
    }

    unsafe internal static ITLManager* GetTLManager()
    {
        // Reinterprets the value from GetNativeTLManager as an ITLManager pointer; whatever comes
        // back, including null, is passed on as is.
        return (ITLManager*)GetNativeTLManager();
    }

    unsafe internal static std.TLLibPairAllocator* TLLibPairAllocatorConstruct(std.TLLibPairAllocator* self, std.TLLibPairAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Empty body: destroying an updater through this routine does nothing.
    /// </summary>
    unsafe internal static void UpdaterDestruct(IUpdater* self)
    {
    }

    /// <summary>
    /// Teardown is delegated to GcObjectDestruct at the same address, which treats the start of the
    /// ITL object as its CGcObject part.
    /// </summary>
    unsafe internal static void TLDestruct(ITL* self)
    {
        GcObjectDestruct((CGcObject*)self);
    }

    /// <summary>
    /// The attach, open, detach and close hooks of CTL have empty bodies, so calls to them change
    /// nothing.
    /// </summary>
    unsafe internal static void TLAttachFeatureControl(CTL* self, IFeatureControl* featureControl)
    {
    }

    unsafe internal static void TLOnOpen(CTL* self)
    {
    }

    unsafe internal static void TLDetachFeatureControl(CTL* self, IFeatureControl* featureControl)
    {
    }

    unsafe internal static void TLOnClose(CTL* self)
    {
    }

    unsafe internal static void* TLOpenAgencyGetHandle(CTL.CTLOpenAgency* self)
    {
        // Returns the pointer-sized word stored at offset 8 of the agency object as its handle.
        return *(void**)((sbyte*)self + 8u);
    }

    /// <summary>
    /// Copies a TL_INFO field by field and returns _dst. Nine strings spaced 28 bytes apart, at
    /// offsets 0 to 224, are copied first, then nine single bytes at offsets 252 to 260. Every
    /// string goes through StringAssignCore with start 0 and count uint.MaxValue.
    /// </summary>
    unsafe internal static TL_INFO* TLInfoAssign(TL_INFO* _dst, TL_INFO* _src)
    {
        StringAssignCore(((std.String*)_dst), ((std.String*)_src), 0u, 4294967295u);
        StringAssignCore(((std.String*)(((sbyte*)_dst + 28))), ((std.String*)(((sbyte*)_src + 28))), 0u, 4294967295u);
        StringAssignCore(((std.String*)(((sbyte*)_dst + 56))), ((std.String*)(((sbyte*)_src + 56))), 0u, 4294967295u);
        StringAssignCore(((std.String*)(((sbyte*)_dst + 84))), ((std.String*)(((sbyte*)_src + 84))), 0u, 4294967295u);
        StringAssignCore(((std.String*)(((sbyte*)_dst + 112))), ((std.String*)(((sbyte*)_src + 112))), 0u, 4294967295u);
        StringAssignCore(((std.String*)(((sbyte*)_dst + 140))), ((std.String*)(((sbyte*)_src + 140))), 0u, 4294967295u);
        StringAssignCore(((std.String*)(((sbyte*)_dst + 168))), ((std.String*)(((sbyte*)_src + 168))), 0u, 4294967295u);
        // The last two strings are copied in a loop. field walks the destination, and
        // sourceOffset, the byte distance from _dst to _src, finds the matching source string.
        // Example: _dst at 0x1000 and _src at 0x2000 give sourceOffset 0x1000, so field 0x10C4
        // reads from 0x20C4.
        TL_INFO* field = (TL_INFO*)(((sbyte*)_dst + 196));
        uint remaining;
        int sourceOffset = (int)((sbyte*)_src - (sbyte*)_dst);
        // Two passes cover offsets 196 and 224; afterwards field stands at 252, where the byte
        // copies begin.
        remaining = 2u;
        do
        {
            StringAssignCore(((std.String*)field), ((std.String*)((sbyte*)field + sourceOffset)), 0u, 4294967295u);
            field = (TL_INFO*)((sbyte*)field + 28);
            --remaining;
        } while (remaining > 0u);
        *((sbyte*)_dst + 252u) = *((sbyte*)_src + 252u);
        *((sbyte*)_dst + 253u) = *((sbyte*)_src + 253u);
        *((sbyte*)_dst + 254u) = *((sbyte*)_src + 254u);
        *((sbyte*)_dst + 255u) = *((sbyte*)_src + 255u);
        *((sbyte*)_dst + 256u) = *((sbyte*)_src + 256u);
        *((sbyte*)_dst + 257u) = *((sbyte*)_src + 257u);
        *((sbyte*)_dst + 258u) = *((sbyte*)_src + 258u);
        *((sbyte*)_dst + 259u) = *((sbyte*)_src + 259u);
        *((sbyte*)_dst + 260u) = *((sbyte*)_src + 260u);
        return _dst;
    }

    /// <summary>
    /// Only the bound shared pointer at offset 4 is destroyed; the compare word at offset 0 is left
    /// untouched.
    /// </summary>
    unsafe internal static void InterfaceBinderDestruct(std.InterfaceBinder* self)
    {
        InterfaceImplSharedPtrDestruct((boost.InterfaceImplSharedPtr*)((sbyte*)self + 4));
    }

    unsafe internal static void InterfaceInfoBinderDestruct(std.InterfaceInfoBinder* self)
    {
        // Destroys only the IF_INFO held at offset 4 of the binder.
        InterfaceInfoDestruct((IF_INFO*)((sbyte*)self + 4));
    }

    unsafe internal static std.InterfaceInfoBinder* InterfaceInfoBinderConstruct(std.InterfaceInfoBinder* self, std.InterfaceInfoBinder* other)
    {
        // Copy-constructs only the IF_INFO at offset 4 from other's; offset 0 is not written.
        InterfaceInfoCopyConstruct((IF_INFO*)((sbyte*)self + 4), (IF_INFO*)((sbyte*)other + 4));
        return self;
    }

    /// <summary>
    /// An empty vector has first, last and end-of-storage all zero; Tidy, Size, Capacity and
    /// PushBack read these three words at offsets 0, 4 and 8.
    /// </summary>
    unsafe internal static std.CInterfaceVector* CInterfaceVectorConstruct(std.CInterfaceVector* self)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }

    unsafe internal static std.CInterfaceVector* CInterfaceVectorMoveConstruct(std.CInterfaceVector* self, std.CInterfaceVector* _Right)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        // Zeroing self first lets Tidy below see an empty vector and skip freeing. On a self-move
        // nothing more happens, so the vector ends up empty.
        if (self != _Right)
        {
            CInterfaceVectorTidy(self);
            // After the container swap, the three storage words are taken from _Right and then
            // cleared there. Only self owns the block afterwards, and destroying _Right frees
            // nothing.
            ContainerBaseSwapAll((std._Container_base0*)self, (std._Container_base0*)_Right);
            *(void**)self = *(void**)_Right;
            *(void**)((sbyte*)self + 4u) = *(void**)((sbyte*)_Right + 4u);
            *(void**)((sbyte*)self + 8u) = *(void**)((sbyte*)_Right + 8u);
            *(int*)_Right = 0;
            *(int*)((sbyte*)_Right + 4u) = 0;
            *(int*)((sbyte*)_Right + 8u) = 0;
        }
        return self;
    }

    unsafe internal static void CInterfaceVectorDestruct(std.CInterfaceVector* self)
    {
        // Destruction is just Tidy: every element is destroyed and the block is freed when first
        // is nonzero, then all three words are zeroed.
        CInterfaceVectorTidy(self);
    }

    /// <summary>
    /// Iterators are a single pointer word. Begin copies the vector's first word, and End copies
    /// the last word at offset 4.
    /// </summary>
    unsafe internal static std.CInterfaceIterator* CInterfaceVectorBegin(std.CInterfaceVector* self, std.CInterfaceIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.CInterfaceConstIterator* CInterfaceVectorBegin(std.CInterfaceVector* self, std.CInterfaceConstIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.CInterfaceIterator* CInterfaceVectorEnd(std.CInterfaceVector* self, std.CInterfaceIterator* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    unsafe internal static std.CInterfaceConstIterator* CInterfaceVectorEnd(std.CInterfaceVector* self, std.CInterfaceConstIterator* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    unsafe internal static uint CInterfaceVectorSize(std.CInterfaceVector* self)
    {
        // The element count is (last - first) / 8, since each shared pointer is 8 bytes; the
        // subtraction binds before the shift. Example: first 0x1000 and last 0x1018 give 24 bytes,
        // so the size is 3.
        return (uint)*(int*)((sbyte*)self + 4u) - *(uint*)self >> 3;
    }

    /// <summary>
    /// Appends a copy of *_Val and handles the case where _Val points at an element of this same
    /// vector.
    /// </summary>
    unsafe internal static void CInterfaceVectorPushBack(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _Val)
    {
        uint last = *(uint*)((sbyte*)self + 4u);
        // _Val lies inside when first <= _Val < last. Its position is then kept as an index,
        // because the reserve call may move the storage and leave _Val pointing at freed memory.
        if (!((uint)_Val >= last) && !(*(uint*)self > (uint)_Val))
        {
            // Example: first 0x1000 and _Val 0x1010 give index 2, so the source is later rebuilt
            // as the current first plus 16 bytes.
            uint index = (uint)((int)_Val - *(int*)self >> 3);
            // last equal to end-of-storage means there is no free slot, so Reserve(1) runs before
            // anything is built at last.
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                CInterfaceVectorReserve(self, 1u);
            }
            // The new element is constructed at the slot last points to, through the allocator at
            // offset 12; last then advances by one 8-byte element.
            CInterfaceAllocatorConstructFromElement(((std.CInterfaceAllocator*)((sbyte*)self + 12u)), *(boost.InterfaceImplSharedPtr**)((sbyte*)self + 4u), (boost.InterfaceImplSharedPtr*)((sbyte*)*(boost.InterfaceImplSharedPtr**)self + index * 8u));
            *(int*)((sbyte*)self + 4u) += 8;
        }
        else
        {
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                CInterfaceVectorReserve(self, 1u);
            }
            // _Val lies outside the storage here, so any reallocation by Reserve leaves it valid
            // and it is used directly.
            CInterfaceAllocatorConstructFromValue(((std.CInterfaceAllocator*)((sbyte*)self + 12u)), *(boost.InterfaceImplSharedPtr**)((sbyte*)self + 4u), _Val);
            *(int*)((sbyte*)self + 4u) += 8;
        }
    }

    /// <summary>
    /// Holds the raw agency pointer in the first word; Get and Dereference return that word
    /// unchanged.
    /// </summary>
    unsafe internal static std.TLOpenAgencyPtr* TLOpenAgencyPtrConstruct(std.TLOpenAgencyPtr* self, CTL.CTLOpenAgency* _Ptr)
    {
        *(void**)self = _Ptr;
        return self;
    }

    unsafe internal static CTL.CTLOpenAgency* TLOpenAgencyPtrGet(std.TLOpenAgencyPtr* self)
    {
        return *(CTL.CTLOpenAgency**)self;
    }

    /// <summary>
    /// Same begin/end pattern for InterfaceInfoVector: the first word is at offset 0 and the last
    /// at offset 4.
    /// </summary>
    unsafe internal static std.InterfaceInfoIterator* InterfaceInfoVectorBegin(std.InterfaceInfoVector* self, std.InterfaceInfoIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.InterfaceInfoIterator* InterfaceInfoVectorEnd(std.InterfaceInfoVector* self, std.InterfaceInfoIterator* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    /// <summary>
    /// Holds the raw pointer in the first word; Get and Dereference below return it unchanged.
    /// </summary>
    unsafe internal static std.AcquireInterfaceSpecialInfoPtr* AcquireInterfaceSpecialInfoPtrConstruct(std.AcquireInterfaceSpecialInfoPtr* self, CTL.CDoAcquireAllInterfaceSpecialInformation* _Ptr)
    {
        *(void**)self = _Ptr;
        return self;
    }

    unsafe internal static CTL.CDoAcquireAllInterfaceSpecialInformation* AcquireInterfaceSpecialInfoPtrGet(std.AcquireInterfaceSpecialInfoPtr* self)
    {
        return *(CTL.CDoAcquireAllInterfaceSpecialInformation**)self;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* CInterfaceIteratorDereference(std.CInterfaceIterator* self)
    {
        return *(boost.InterfaceImplSharedPtr**)self;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* CInterfaceConstIteratorDereference(std.CInterfaceConstIterator* self)
    {
        return *(boost.InterfaceImplSharedPtr**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CInterfaceConstIteratorEqual(std.CInterfaceConstIterator* self, std.CInterfaceConstIterator* _Right)
    {
        // Equality compares only the stored addresses; the byte conversions reduce to a plain
        // bool.
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CInterfaceConstIteratorNotEqual(std.CInterfaceConstIterator* self, std.CInterfaceConstIterator* _Right)
    {
        // Not-equal is the negation of the same address comparison.
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Unlike the move constructor, self is not zeroed first. Tidy therefore destroys self's own
    /// elements and frees its block before _Right's storage is taken over; self-assignment does
    /// nothing.
    /// </summary>
    unsafe internal static void CInterfaceVectorMoveAssign(std.CInterfaceVector* self, std.CInterfaceVector* _Right)
    {
        if (self != _Right)
        {
            CInterfaceVectorTidy(self);
            ContainerBaseSwapAll((std._Container_base0*)self, (std._Container_base0*)_Right);
            *(void**)self = *(void**)_Right;
            *(void**)((sbyte*)self + 4u) = *(void**)((sbyte*)_Right + 4u);
            *(void**)((sbyte*)self + 8u) = *(void**)((sbyte*)_Right + 8u);
            *(int*)_Right = 0;
            *(int*)((sbyte*)_Right + 4u) = 0;
            *(int*)((sbyte*)_Right + 8u) = 0;
        }
    }

    unsafe internal static uint CInterfaceVectorCapacity(std.CInterfaceVector* self)
    {
        // Capacity counts slots up to end-of-storage: (end - first) / 8.
        return (uint)*(int*)((sbyte*)self + 8u) - *(uint*)self >> 3;
    }

    unsafe internal static uint CInterfaceVectorMaxSize(std.CInterfaceVector* self)
    {
        // 536870911 is uint.MaxValue divided by 8: the largest count of 8-byte elements whose byte
        // size still fits in a uint.
        return 536870911u;
    }

    /// <summary>
    /// Destroys each element in [_First, _Last) in address order, 8 bytes at a time, without
    /// freeing storage; self is not read, and an empty range is skipped before the do-while.
    /// </summary>
    unsafe internal static void CInterfaceVectorDestroy(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last)
    {
        boost.InterfaceImplSharedPtr* current = _First;
        if (_First != _Last)
        {
            do
            {
                InterfaceImplSharedPtrDestruct(current);
                current = (boost.InterfaceImplSharedPtr*)((sbyte*)current + 8);
            } while (current != _Last);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CInterfaceVectorInside(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _Ptr)
    {
        byte inside;
        if (!((uint)_Ptr >= *(uint*)((sbyte*)self + 4u)) && !(*(uint*)self > (uint)_Ptr))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        return inside != 0;
    }

    /// <summary>
    /// Releases every element and the block, then leaves all three words zero, so a second call
    /// finds nothing to free.
    /// </summary>
    unsafe internal static void CInterfaceVectorTidy(std.CInterfaceVector* self)
    {
        // A zero first word means nothing was allocated, so orphaning, destruction and delete are
        // all skipped; the three words are zeroed either way.
        if (*(int*)self != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)self);
            boost.InterfaceImplSharedPtr* current;
            boost.InterfaceImplSharedPtr* last = *(boost.InterfaceImplSharedPtr**)((sbyte*)self + 4u);
            current = *(boost.InterfaceImplSharedPtr**)self;
            // Elements must be destroyed before delete frees the block that holds them.
            if (current != last)
            {
                do
                {
                    InterfaceImplSharedPtrDestruct(current);
                    current = (boost.InterfaceImplSharedPtr*)((sbyte*)current + 8);
                } while (current != last);
            }
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
    }

    unsafe internal static void CInterfaceVectorOrphanRange(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* first, boost.InterfaceImplSharedPtr* last)
    {
    }

    /// <summary>
    /// The value part starts with three zero words; the allocator argument is not read.
    /// </summary>
    unsafe internal static std.CInterfaceVectorVal* CInterfaceVectorValConstruct(std.CInterfaceVectorVal* self, std.CInterfaceAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }

    unsafe internal static void CInterfaceVectorValDestruct(std.CInterfaceVectorVal* self)
    {
    }

    unsafe internal static std.CInterfaceAllocator* CInterfaceAllocatorConstruct(std.CInterfaceAllocator* self)
    {
        return self;
    }

    unsafe internal static std.CInterfaceAllocator* CInterfaceAllocatorConstruct(std.CInterfaceAllocator* self, std.CInterfaceAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Frees _Ptr with delete; the element count is not used.
    /// </summary>
    unsafe internal static void CInterfaceAllocatorDeallocate(std.CInterfaceAllocator* self, boost.InterfaceImplSharedPtr* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* CInterfaceAllocatorAllocate(std.CInterfaceAllocator* self, uint _Count)
    {
        // Forwards the element count, with a zero second argument, to AllocateInterfaceImpls.
        return AllocateInterfaceImpls(_Count, 0u);
    }

    unsafe internal static CTL.CTLOpenAgency* TLOpenAgencyPtrDereference(std.TLOpenAgencyPtr* self)
    {
        return *(CTL.CTLOpenAgency**)self;
    }

    unsafe internal static CTL.CDoAcquireAllInterfaceSpecialInformation* AcquireInterfaceSpecialInfoPtrDereference(std.AcquireInterfaceSpecialInfoPtr* self)
    {
        return *(CTL.CDoAcquireAllInterfaceSpecialInformation**)self;
    }

    /// <summary>
    /// The container pointer is ignored; the iterator keeps only the element address.
    /// </summary>
    unsafe internal static std.CInterfaceIterator* CInterfaceIteratorConstruct(std.CInterfaceIterator* self, boost.InterfaceImplSharedPtr* _Parg, std._Container_base0* _Pvector)
    {
        *(void**)self = _Parg;
        return self;
    }

    /// <summary>
    /// Incrementing adds 8 bytes, exactly one element.
    /// </summary>
    unsafe internal static std.CInterfaceIterator* CInterfaceIteratorIncrement(std.CInterfaceIterator* self)
    {
        *(int*)self += 8;
        return self;
    }

    unsafe internal static std.CInterfaceConstIterator* CInterfaceConstIteratorConstruct(std.CInterfaceConstIterator* self, boost.InterfaceImplSharedPtr* _Parg, std._Container_base0* _Pvector)
    {
        *(void**)self = _Parg;
        return self;
    }

    unsafe internal static std.CInterfaceConstIterator* CInterfaceConstIteratorIncrement(std.CInterfaceConstIterator* self)
    {
        *(int*)self += 8;
        return self;
    }

    /// <summary>
    /// Empty body: iterators are never checked against each other here.
    /// </summary>
    unsafe internal static void CInterfaceConstIteratorCompat(std.CInterfaceConstIterator* self, std.CInterfaceConstIterator* other)
    {
    }

    /// <summary>
    /// Returns result as given, without writing anything into it.
    /// </summary>
    unsafe internal static std.CInterfaceAllocator* CInterfaceVectorGetAllocator(std.CInterfaceVector* self, std.CInterfaceAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Computes a new capacity: 1.5 times the current one, or _Count if that is larger.
    /// </summary>
    unsafe internal static uint CInterfaceVectorGrowTo(std.CInterfaceVector* self, uint _Count)
    {
        uint grown;
        uint capacity = (uint)*(int*)((sbyte*)self + 8u) - *(uint*)self >> 3;
        uint half = capacity >> 1;
        // Overflow guard so that capacity + capacity / 2 cannot pass 536870911. Example: capacity
        // 400000000 gives half 200000000, and 536870911 - 200000000 = 336870911 is less than
        // 400000000, so grown is 0 and the result falls back to _Count.
        if (536870911u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            // Example: capacity 10 gives half 5 and grown 15; with _Count 20 the result is 20, and
            // with _Count 12 it is 15.
            grown = half + capacity;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    unsafe internal static uint CInterfaceAllocatorMaxSize(std.CInterfaceAllocator* self)
    {
        return 536870911u;
    }

    /// <summary>
    /// Tags the iterators as forward iterators and calls the tagged overload.
    /// </summary>
    unsafe internal static void CInterfaceVectorInsertRange(std.CInterfaceVector* self, std.CInterfaceConstIterator _Where, std.CInterfaceIterator _First, std.CInterfaceIterator _Last)
    {
        std.forward_iterator_tag iteratorTag = default(std.forward_iterator_tag);
        CInterfaceVectorInsertRange(self, _Where, _First, _Last, iteratorTag);
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into raw storage at _Ptr through the vector's allocator at
    /// offset 12 and returns the end of the constructed range.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* CInterfaceVectorCopyInto(std.CInterfaceVector* self, std.CInterfaceConstIterator _First, std.CInterfaceConstIterator _Last, boost.InterfaceImplSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        std.CInterfaceConstIterator last = _Last;
        std.CInterfaceConstIterator first = _First;
        return CInterfaceUninitializedCopy(first, last, _Ptr, ((std.CInterfaceAllocator*)((sbyte*)self + 12u)), iteratorTag);
    }

    unsafe internal static std.CInterfaceVector* CInterfaceVectorMove(std.CInterfaceVector* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplForward(boost.InterfaceImplSharedPtr* _Val)
    {
        return _Val;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplMove(boost.InterfaceImplSharedPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs each source element into the matching uninitialized destination slot and
    /// returns the slot after the last one written; an empty range returns _Dest.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplUninitializedCopy(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest)
    {
        boost.InterfaceImplSharedPtr* source;
        boost.InterfaceImplSharedPtr* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                InterfaceImplSharedPtrCopyConstruct(dest, source);
                dest = (boost.InterfaceImplSharedPtr*)((sbyte*)dest + 8);
                source = (boost.InterfaceImplSharedPtr*)((sbyte*)source + 8);
            } while (source != _Last);
        }
        return dest;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* CInterfaceVectorCopyInto(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return CInterfaceUninitializedCopy(_First, _Last, _Ptr, ((std.CInterfaceAllocator*)((sbyte*)self + 12u)), iteratorTag);
    }

    /// <summary>
    /// Same as CopyInto but uses the move routine, passing 0 as its extra argument.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* CInterfaceVectorUninitializedMove(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return CInterfaceUninitializedMove(_First, _Last, _Ptr, ((std.CInterfaceAllocator*)((sbyte*)self + 12u)), 0u, iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplForwardArgument(boost.InterfaceImplSharedPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Assigns into destination elements that are already constructed, through
    /// InterfaceImplSharedPtrCopy, whereas the uninitialized copy constructs them.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplCopy(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest)
    {
        boost.InterfaceImplSharedPtr* source;
        boost.InterfaceImplSharedPtr* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                InterfaceImplSharedPtrCopy(dest, source);
                dest = (boost.InterfaceImplSharedPtr*)((sbyte*)dest + 8);
                source = (boost.InterfaceImplSharedPtr*)((sbyte*)source + 8);
            } while (source != _Last);
        }
        return dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CInterfaceAllocatorNotEqual(std.CInterfaceAllocator* _Left, std.CInterfaceAllocator* _Right)
    {
        // Every pair of allocators compares as not different; CInterfaceAllocatorEqual likewise
        // returns true for any pair.
        return false;
    }

    /// <summary>
    /// Destroys each element of [_First, _Last); the allocator argument is unused.
    /// </summary>
    unsafe internal static void InterfaceImplDestroyRange(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, std.CInterfaceAllocator* _Al)
    {
        boost.InterfaceImplSharedPtr* current = _First;
        if (_First != _Last)
        {
            do
            {
                InterfaceImplSharedPtrDestruct(current);
                current = (boost.InterfaceImplSharedPtr*)((sbyte*)current + 8);
            } while (current != _Last);
        }
    }

    /// <summary>
    /// Reads the object pointer at offset 0 of the shared pointer; the counter at offset 4 is not
    /// touched.
    /// </summary>
    unsafe internal static CInterface* GetInterfaceImplementation(boost.InterfaceImplSharedPtr* self)
    {
        return *(CInterface**)self;
    }

    /// <summary>
    /// Same append logic as CInterfaceVectorPushBack, applied to InterfaceVector and its allocator
    /// at offset 12, including the saved index when _Val points into the vector.
    /// </summary>
    unsafe internal static void InterfaceVectorPushBack(std.InterfaceVector* self, boost.InterfaceSharedPtr* _Val)
    {
        uint last = *(uint*)((sbyte*)self + 4u);
        if (!((uint)_Val >= last) && !(*(uint*)self > (uint)_Val))
        {
            uint index = (uint)((int)_Val - *(int*)self >> 3);
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                InterfaceVectorReserve(self, 1u);
            }
            InterfaceAllocatorConstructFromElement(((std.InterfaceAllocator*)((sbyte*)self + 12u)), *(boost.InterfaceSharedPtr**)((sbyte*)self + 4u), (boost.InterfaceSharedPtr*)((sbyte*)*(boost.InterfaceSharedPtr**)self + index * 8u));
            *(int*)((sbyte*)self + 4u) += 8;
        }
        else
        {
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                InterfaceVectorReserve(self, 1u);
            }
            InterfaceAllocatorConstructFromValue(((std.InterfaceAllocator*)((sbyte*)self + 12u)), *(boost.InterfaceSharedPtr**)((sbyte*)self + 4u), _Val);
            *(int*)((sbyte*)self + 4u) += 8;
        }
    }

    /// <summary>
    /// Only the IF_INFO at offset 4 is copy-constructed from _Right; _Func is not stored.
    /// </summary>
    unsafe internal static std.InterfaceInfoBinder* InterfaceInfoBinderConstruct(std.InterfaceInfoBinder* self, InterfaceInfoIdMatch.COMPARE* _Func, IF_INFO* _Right)
    {
        InterfaceInfoCopyConstruct((IF_INFO*)((sbyte*)self + 4), _Right);
        return self;
    }

    unsafe internal static std.random_access_iterator_tag* GetCInterfaceIteratorCategory(std.random_access_iterator_tag* self, std.CInterfaceIterator* iterator)
    {
        return self;
    }

    /// <summary>
    /// Points _Iter at _Right and returns _Iter.
    /// </summary>
    unsafe internal static std.CInterfaceConstIterator* CInterfaceRechecked(std.CInterfaceConstIterator* _Iter, boost.InterfaceImplSharedPtr* _Right)
    {
        *(void**)_Iter = _Right;
        return _Iter;
    }

    /// <summary>
    /// Wraps CInterfaceUninitializedCopy with a default non-scalar tag and returns its end pointer.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplUninitializedCopy(std.CInterfaceConstIterator _First, std.CInterfaceConstIterator _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return CInterfaceUninitializedCopy(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag InterfaceImplPointerCategory(boost.InterfaceImplSharedPtr* first, boost.InterfaceImplSharedPtr* last)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    /// <summary>
    /// Copy-constructs element by element and returns the destination end; for an empty range _Dest
    /// comes back unchanged.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplUninitializedCopy(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                InterfaceImplSharedPtrCopyConstruct(_Dest, _First);
                _Dest = (boost.InterfaceImplSharedPtr*)((sbyte*)_Dest + 8);
                _First = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
        return _Dest;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplUninitializedCopy(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return CInterfaceUninitializedCopy(_First, _Last, _Dest, _Al, iteratorTag);
    }

    /// <summary>
    /// Moves rather than copies, passing 0 as the extra argument to CInterfaceUninitializedMove.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplUninitializedMove(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return CInterfaceUninitializedMove(_First, _Last, _Dest, _Al, 0u, iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplMoveArgument(boost.InterfaceImplSharedPtr* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplMoveValue(boost.InterfaceImplSharedPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Assigns element by element into constructed destinations and returns the slot after the last
    /// one written.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplCopy(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                InterfaceImplSharedPtrCopy(_Dest, _First);
                _Dest = (boost.InterfaceImplSharedPtr*)((sbyte*)_Dest + 8);
                _First = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
        return _Dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool CInterfaceAllocatorEqual(std.CInterfaceAllocator* left, std.CInterfaceAllocator* right)
    {
        return true;
    }

    /// <summary>
    /// Destroys each element of [_First, _Last), stepping 8 bytes; an empty range does nothing.
    /// </summary>
    unsafe internal static void InterfaceImplDestroyRange(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, std.CInterfaceAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                InterfaceImplSharedPtrDestruct(_First);
                _First = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
    }

    unsafe internal static boost.InterfaceSharedPtr* ForwardInterface(boost.InterfaceSharedPtr* _Val)
    {
        return _Val;
    }

    unsafe internal static std.CInterfaceConstIterator* CInterfaceConstIteratorRechecked(std.CInterfaceConstIterator* self, boost.InterfaceImplSharedPtr* _Right)
    {
        *(void**)self = _Right;
        return self;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* CInterfaceConstIteratorUnchecked(std.CInterfaceConstIterator* self)
    {
        return *(boost.InterfaceImplSharedPtr**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool InterfaceBinderMatches(std.InterfaceBinder* self, boost.InterfaceImplSharedPtr* _Left)
    {
        // Same binder pattern: the compare object is at offset 0 and the bound shared pointer at
        // offset 4.
        return InterfaceIdMatchCompare((InterfaceIdMatch.COMPARE*)self, _Left, ((boost.InterfaceImplSharedPtr*)((sbyte*)self + 4)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool InterfaceInfoBinderMatches(std.InterfaceInfoBinder* self, boost.InterfaceImplSharedPtr* _Left)
    {
        return InterfaceInfoIdMatchCompare((InterfaceInfoIdMatch.COMPARE*)self, _Left, ((IF_INFO*)((sbyte*)self + 4)));
    }

    /// <summary>
    /// Swaps both words of the two shared pointers directly, the object pointer at offset 0 and the
    /// counter at offset 4, so no reference count changes and each value keeps its ownership.
    /// </summary>
    unsafe internal static void InterfaceImplSharedPtrSwap(boost.InterfaceImplSharedPtr* self, boost.InterfaceImplSharedPtr* other)
    {
        boost.detail.sp_counted_base* counter;
        CInterface* pointer = *(CInterface**)self;
        *(CInterface**)self = *(CInterface**)other;
        *(CInterface**)other = pointer;
        counter = *(boost.detail.sp_counted_base**)((sbyte*)other + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)other + 4u) = *(boost.detail.sp_counted_base**)((sbyte*)self + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)self + 4u) = counter;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* CInterfaceVectorCopyInto(std.CInterfaceVector* self, std.CInterfaceIterator _First, std.CInterfaceIterator _Last, boost.InterfaceImplSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        std.CInterfaceIterator last = _Last;
        std.CInterfaceIterator first = _First;
        return CInterfaceUninitializedCopy(first, last, _Ptr, ((std.CInterfaceAllocator*)((sbyte*)self + 12u)), iteratorTag);
    }

    /// <summary>
    /// Rotates the range so the element at _Mid becomes first, and returns where the element
    /// originally at _First ends up.
    /// </summary>
    unsafe internal static boost.InterfaceImplSharedPtr* RotateInterfaceImpls(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Mid, boost.InterfaceImplSharedPtr* _Last)
    {
        // An empty left or right part means no change, and _First is returned as it was.
        if ((_First != _Mid) && (_Mid != _Last))
        {
            RotateInterfaceImpls(_First, _Mid, _Last, null, null);
            // The old first element lands at _First plus the length of [_Mid, _Last). Example: 6
            // elements with _Mid at index 2 return _First plus 4 elements, or 32 bytes.
            _First = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + (((sbyte*)_Last - (sbyte*)_Mid) >> 3) * 8);
        }
        return _First;
    }

    unsafe internal static boost.detail.sp_any_pointer* AnyPointerFromShared(boost.detail.sp_any_pointer* self, boost.InterfaceImplSharedPtr* pointer)
    {
        return self;
    }

    unsafe internal static boost.detail.sp_any_pointer* AnyPointerFromInterface(boost.detail.sp_any_pointer* self, CInterface* pointer)
    {
        return self;
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag GetCInterfaceCopyCategory(std.CInterfaceConstIterator* self, boost.InterfaceImplSharedPtr** pVal)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplNullPointer(boost.InterfaceImplSharedPtr* self)
    {
        return default(boost.InterfaceImplSharedPtr*);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplMoveElement(boost.InterfaceImplSharedPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys one element; the allocator argument is not read.
    /// </summary>
    unsafe internal static void InterfaceImplDestroyValue(std.CInterfaceAllocator* _Alval, boost.InterfaceImplSharedPtr* _Pdest)
    {
        InterfaceImplSharedPtrDestruct(_Pdest);
    }

    unsafe internal static boost.InterfaceSharedPtr* ForwardInterfaceArgument(boost.InterfaceSharedPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps the two raw CInterface pointers through locals.
    /// </summary>
    unsafe internal static void SwapPointers(CInterface** _Left, CInterface** _Right)
    {
        CInterface* leftValue = default(CInterface*), rightValue;
        leftValue = *_Left;
        rightValue = *_Right;
        *_Left = rightValue;
        *_Right = leftValue;
    }

    unsafe internal static void CInterfaceAllocatorDestroy(std.CInterfaceAllocator* self, boost.InterfaceImplSharedPtr* _Ptr)
    {
        InterfaceImplSharedPtrDestruct(_Ptr);
    }

    unsafe internal static void* SharedCounterGetDeleter(boost.detail.InterfaceCountedImpl* self, type_info* typeInfo)
    {
        return default(void*);
    }

    unsafe internal static void* SharedCounterGetUntypedDeleter(boost.detail.InterfaceCountedImpl* self)
    {
        return default(void*);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplUninitializedCopy(std.CInterfaceIterator _First, std.CInterfaceIterator _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return CInterfaceUninitializedCopy(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* InterfaceImplUnchecked(boost.InterfaceImplSharedPtr* _Src)
    {
        return _Src;
    }

    unsafe internal static std.random_access_iterator_tag* GetInterfaceImplPointerCategory(std.random_access_iterator_tag* self, boost.InterfaceImplSharedPtr** iterator)
    {
        return self;
    }

    unsafe internal static void RotateInterfaceImpls(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Mid, boost.InterfaceImplSharedPtr* _Last, std.random_access_iterator_tag iteratorTag)
    {
        RotateInterfaceImpls(_First, _Mid, _Last, null, null);
    }

    unsafe internal static int InterfaceImplDistance(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last)
    {
        return (int)(((sbyte*)_Last - (sbyte*)_First) >> 3);
    }

    unsafe internal static void AdvanceInterfaceImpl(boost.InterfaceImplSharedPtr** _Where, int _Off)
    {
        *(sbyte**)_Where += _Off << 3;
    }

    unsafe internal static CInterface** CInterfacePointerMove(CInterface** _Arg)
    {
        return _Arg;
    }

    unsafe internal static void InterfaceImplDestroy(boost.InterfaceImplSharedPtr* _Ptr)
    {
        InterfaceImplSharedPtrDestruct(_Ptr);
    }

    /// <summary>
    /// Destroys the shared pointer, frees its memory only when bit 0 of flags is set, and returns
    /// self either way.
    /// </summary>
    unsafe internal static void* InterfaceImplScalarDelete(boost.InterfaceImplSharedPtr* self, uint flags)
    {
        InterfaceImplSharedPtrDestruct(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Distance in elements is the address difference divided by 8.
    /// </summary>
    unsafe internal static int CInterfaceIteratorDifference(std.CInterfaceIterator* self, std.CInterfaceConstIterator* _Right)
    {
        return *(int*)self - *(int*)_Right >> 3;
    }

    unsafe internal static int CInterfaceIteratorDifference(std.CInterfaceConstIterator* self, std.CInterfaceConstIterator* _Right)
    {
        return *(int*)self - *(int*)_Right >> 3;
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag GetCInterfaceCopyCategory(std.CInterfaceIterator* self, boost.InterfaceImplSharedPtr** pVal)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static int* InterfaceImplDifferenceType(boost.InterfaceImplSharedPtr* self)
    {
        return default(int*);
    }

    /// <summary>
    /// Rotates [_First, _Last) left by shift = _Mid - _First elements in place by following
    /// permutation cycles; the last two arguments are not read.
    /// </summary>
    unsafe internal static void RotateInterfaceImpls(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Mid, boost.InterfaceImplSharedPtr* _Last, int* unusedDistance, boost.InterfaceImplSharedPtr* unusedValue)
    {
        boost.InterfaceImplSharedPtr* next;
        int cycles;
        // shift and count are element counts, taken from byte differences divided by 8.
        int shift = (int)(((sbyte*)_Mid - (sbyte*)_First) >> 3);
        boost.InterfaceImplSharedPtr* hole, start, following;
        int divisor, remaining;
        boost.InterfaceImplSharedPtr* candidate;
        int rest;
        int count = (int)(((sbyte*)_Last - (sbyte*)_First) >> 3);
        cycles = count;
        divisor = shift;
        // Euclid's algorithm leaves gcd(count, shift) in cycles, which is the number of
        // independent cycles. Example: count 6 and shift 2 give 6 % 2 = 0, so cycles becomes 2.
        if (shift != 0)
        {
            do
            {
                rest = cycles % divisor;
                cycles = divisor;
                divisor = rest;
            } while (rest != 0);
        }
        // A shift of 0 leaves cycles equal to count, so nothing is moved.
        if (cycles < count && 0 < cycles)
        {
            // Cycles start at offsets cycles, cycles - 1, down to 1 from _First. These offsets
            // fall in different residues modulo the gcd, so together they reach every element.
            start = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + cycles * 8);
            do
            {
                boost.detail.sp_counted_base* counter;
                hole = start;
                candidate = (boost.InterfaceImplSharedPtr*)((sbyte*)start + shift * 8);
                boost.InterfaceImplSharedPtr* wrapped;
                // The first partner is start + shift, wrapped to _First if it lands exactly on
                // _Last.
                if (candidate == _Last)
                {
                    wrapped = _First;
                }
                else
                {
                    wrapped = candidate;
                }
                next = wrapped;
                // Each step swaps the elements at hole and next, which carries the element from
                // next back into hole; the hole then moves forward by shift, wrapping past _Last.
                do
                {
                    CInterface* pointer;
                    pointer = *(CInterface**)hole;
                    *(CInterface**)hole = *(CInterface**)next;
                    *(CInterface**)next = pointer;
                    counter = *(boost.detail.sp_counted_base**)((sbyte*)next + 4u);
                    *(boost.detail.sp_counted_base**)((sbyte*)next + 4u) = *(boost.detail.sp_counted_base**)((sbyte*)hole + 4u);
                    *(boost.detail.sp_counted_base**)((sbyte*)hole + 4u) = counter;
                    hole = next;
                    // remaining counts the elements from next up to _Last. If shift is not below
                    // it, the position wraps to _First + (shift - remaining).
                    remaining = (int)(((sbyte*)_Last - (sbyte*)next) >> 3);
                    if (shift < remaining)
                    {
                        following = (boost.InterfaceImplSharedPtr*)((sbyte*)next + shift * 8);
                    }
                    else
                    {
                        following = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + (shift - remaining) * 8);
                    }
                    // Example: count 6, shift 2 and start at index 2. Indexes 2 and 4 are swapped,
                    // then 4 wraps to 0 and 4 and 0 are swapped, then 0 steps to 2 and the cycle
                    // ends. Indexes 0, 2 and 4 now hold the old elements from 2, 4 and 0.
                    next = following;
                } while (following != start);
                cycles = cycles - 1;
                start = (boost.InterfaceImplSharedPtr*)((sbyte*)start - 8);
            } while (0 < cycles);
        }
    }

    /// <summary>
    /// Adds the element count of [_First, _Last) to *_Off, computed in unsigned arithmetic.
    /// </summary>
    unsafe internal static void AddInterfaceImplDistance(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, int* _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(uint*)_Off += (uint)_Last - (uint)_First >> 3;
    }

    /// <summary>
    /// Moves the pointer by _Off elements of 8 bytes each; a negative _Off moves it backward.
    /// </summary>
    unsafe internal static void AdvanceInterfaceImpl(boost.InterfaceImplSharedPtr** _Where, int _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(sbyte**)_Where += _Off << 3;
    }

    /// <summary>
    /// Same two-word exchange as InterfaceImplSharedPtrSwap, leaving reference counts alone.
    /// </summary>
    unsafe internal static void SwapInterfaceImpls(boost.InterfaceImplSharedPtr* _Left, boost.InterfaceImplSharedPtr* _Right)
    {
        boost.detail.sp_counted_base* counter;
        CInterface* pointer = *(CInterface**)_Left;
        *(CInterface**)_Left = *(CInterface**)_Right;
        *(CInterface**)_Right = pointer;
        counter = *(boost.detail.sp_counted_base**)((sbyte*)_Right + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)_Right + 4u) = *(boost.detail.sp_counted_base**)((sbyte*)_Left + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)_Left + 4u) = counter;
    }

    unsafe internal static void SwapInterfaceImplPointers(boost.InterfaceImplSharedPtr* self, boost.InterfaceImplSharedPtr* other)
    {
        boost.detail.sp_counted_base* counter;
        CInterface* pointer = *(CInterface**)self;
        *(CInterface**)self = *(CInterface**)other;
        *(CInterface**)other = pointer;
        counter = *(boost.detail.sp_counted_base**)((sbyte*)other + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)other + 4u) = *(boost.detail.sp_counted_base**)((sbyte*)self + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)self + 4u) = counter;
    }

    unsafe internal static int SetEnvironmentVariable(sbyte* lpName, sbyte* lpValue)
    {
        // Forwards to the Win32 ANSI SetEnvironmentVariableA and returns its result, which is
        // nonzero on success.
        return SetEnvironmentVariableA(lpName, lpValue);
    }

    /// <summary>
    /// Sets the flag byte at offset 0 and stores the manager at offset 4 before TLManagerInitialize
    /// runs, so the destructor knows which manager to uninitialize.
    /// </summary>
    unsafe internal static CTLManager.CInitAgency* TLManagerInitAgencyConstruct(CTLManager.CInitAgency* self, CTLManager* objGenTLManager, std.StringVector* vecCtiFiles)
    {
        *(sbyte*)self = 1;
        *(CTLManager**)((sbyte*)self + 4u) = objGenTLManager;
        TLManagerInitialize(objGenTLManager, vecCtiFiles);
        return self;
    }

    unsafe internal static void TLManagerInitAgencyDestruct(CTLManager.CInitAgency* self)
    {
        // Uninitialization runs only while the flag byte is nonzero; the constructor shown always
        // sets it to 1.
        if (*(byte*)self != 0u)
        {
            TLManagerUninitialize(*(CTLManager**)((sbyte*)self + 4u));
        }
    }

    /// <summary>
    /// Starts empty, with first, last and end-of-storage all zero.
    /// </summary>
    unsafe internal static std.TLLibPairVector* TLLibPairVectorConstruct(std.TLLibPairVector* self)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }
}
