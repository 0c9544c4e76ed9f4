// Module start-up state, vector reserves, range copies and insertion, allocation, the interface
// and device records and the search predicates, on the same 32-bit layouts as the other Module1
// files (a pointer is an int at the offset the comments give). Where an operation has its body in
// another file (shared pointer copies and releases, string assignment and search, record
// assignment), the function here forwards to it. Windows calls are DllImports; so are the methods
// of the vendor's native classes whose work depends on state no file here lays out, declared
// against the native module that Module1.FeatureControlVectors.cs imports from.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    #region Module start-up state

    /// <summary>
    /// Why the native DllMain last ran: 1 attach, 0 detach, uint.MaxValue while it has not run.
    /// </summary>
    internal static uint __native_dllmain_reason = uint.MaxValue;

    /// <summary>
    /// Same convention as __native_dllmain_reason, for the vcclrit entry; uint.MaxValue means none.
    /// </summary>
    internal static uint __native_vcclrit_reason = uint.MaxValue;

    /// <summary>
    /// 0 until native start-up has begun; NeedsNativeInitialization starts native initialization only while it is 0.
    /// </summary>
    internal static int __native_startup_state;

    internal static int dom;

    /// <summary>
    /// Set once the per-process initializers have run; NeedsNativeInitialization then no longer asks for them.
    /// </summary>
    internal static bool ms_bPerProcessInitialized;

    internal static bool dov;

    /// <summary>
    /// Set once the native initializers have run; NeedsNativeInitialization then no longer asks for them.
    /// </summary>
    internal static bool ms_bNativeInitialized;

    /// <summary>
    /// The first test of NeedsNativeInitialization: whether the module holds per-process initializers. Every initializer
    /// of this assembly is managed, so there is none.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasPerProcessInitializers()
    {
        return false;
    }

    /// <summary>
    /// The second test of NeedsNativeInitialization: whether the module holds native initializers. There is none here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasNativeInitializers()
    {
        return false;
    }

    #endregion

    #region Windows calls

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "QueryPerformanceCounter")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int QueryPerformanceCounter(_LARGE_INTEGER* lpPerformanceCount);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "SetEnvironmentVariableA")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetEnvironmentVariableA(sbyte* lpName, sbyte* lpValue);

    #endregion

    #region Shared pointers (8 bytes: object at 0, count block at 4)

    /// <summary>
    /// Copy construction, the same as GcObjectSharedPtrCopyConstruct: every shared pointer here has the same two words.
    /// </summary>
    internal static unsafe void InterfaceImplSharedPtrCopyConstruct(boost.InterfaceImplSharedPtr* self, boost.InterfaceImplSharedPtr* _Right)
    {
        GcObjectSharedPtrCopyConstruct((boost.GcObjectSharedPtr*)self, (boost.GcObjectSharedPtr*)_Right);
    }

    /// <summary>
    /// Release, the same as GcObjectSharedPtrDestruct.
    /// </summary>
    internal static unsafe void InterfaceImplSharedPtrDestruct(boost.InterfaceImplSharedPtr* self)
    {
        GcObjectSharedPtrDestruct((boost.GcObjectSharedPtr*)self);
    }

    /// <summary>
    /// Copy assignment, the same as GcObjectSharedPtrAssign.
    /// </summary>
    internal static unsafe void TLImplSharedPtrAssign(boost.TLImplSharedPtr* self, boost.TLImplSharedPtr* _Right)
    {
        GcObjectSharedPtrAssign((boost.GcObjectSharedPtr*)self, (boost.GcObjectSharedPtr*)_Right);
    }

    internal static unsafe void GenTLLibSharedPtrAssign(boost.GenTLLibSharedPtr* self, boost.GenTLLibSharedPtr* _Right)
    {
        TLImplSharedPtrAssign((boost.TLImplSharedPtr*)self, (boost.TLImplSharedPtr*)_Right);
    }

    internal static unsafe void InterfaceImplSharedPtrCopy(boost.InterfaceImplSharedPtr* self, boost.InterfaceImplSharedPtr* _Right)
    {
        InterfaceImplSharedPtrCopyConstruct(self, _Right);
    }

    internal static unsafe void CInterfaceAllocatorConstructFromElement(std.CInterfaceAllocator* _Alval, boost.InterfaceImplSharedPtr* _Pdest, boost.InterfaceImplSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct(_Pdest, _Src);
    }

    internal static unsafe void CInterfaceAllocatorConstructFromValue(std.CInterfaceAllocator* _Alval, boost.InterfaceImplSharedPtr* _Pdest, boost.InterfaceImplSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct(_Pdest, _Src);
    }

    internal static unsafe void InterfaceAllocatorConstructFromElement(std.InterfaceAllocator* _Alval, boost.InterfaceSharedPtr* _Pdest, boost.InterfaceSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void InterfaceAllocatorConstructFromValue(std.InterfaceAllocator* _Alval, boost.InterfaceSharedPtr* _Pdest, boost.InterfaceSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void GevInterfaceAllocatorConstructFromElement(std.GevInterfaceAllocator* _Alval, boost.GevInterfaceSharedPtr* _Pdest, boost.GevInterfaceSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void GevInterfaceAllocatorConstructFromValue(std.GevInterfaceAllocator* _Alval, boost.GevInterfaceSharedPtr* _Pdest, boost.GevInterfaceSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void UpdaterAllocatorConstructFromElement(std.UpdaterAllocator* _Alval, boost.UpdaterSharedPtr* _Pdest, boost.UpdaterSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void UpdaterAllocatorConstructFromValue(std.UpdaterAllocator* _Alval, boost.UpdaterSharedPtr* _Pdest, boost.UpdaterSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void UpdaterSharedPtrCopyConstruct(boost.UpdaterSharedPtr* self, boost.UpdaterSharedPtr* _Right)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)self, (boost.InterfaceImplSharedPtr*)_Right);
    }

    internal static unsafe void DataStreamAllocatorConstructFromElement(std.DataStreamAllocator* _Alval, boost.StreamSharedPtr* _Pdest, boost.StreamSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void DataStreamAllocatorConstructFromValue(std.DataStreamAllocator* _Alval, boost.StreamSharedPtr* _Pdest, boost.StreamSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void StreamSharedPtrCopyConstruct(boost.StreamSharedPtr* self, boost.StreamSharedPtr* _Right)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)self, (boost.InterfaceImplSharedPtr*)_Right);
    }

    internal static unsafe void DeviceAllocatorConstructFromElement(std.DeviceAllocator* _Alval, boost.DeviceSharedPtr* _Pdest, boost.DeviceSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void DeviceAllocatorConstructFromValue(std.DeviceAllocator* _Alval, boost.DeviceSharedPtr* _Pdest, boost.DeviceSharedPtr* _Src)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Pdest, (boost.InterfaceImplSharedPtr*)_Src);
    }

    internal static unsafe void GevInterfaceSharedPtrDestruct(boost.GevInterfaceSharedPtr* self)
    {
        InterfaceImplSharedPtrDestruct((boost.InterfaceImplSharedPtr*)self);
    }

    internal static unsafe void UpdaterSharedPtrDestruct(boost.UpdaterSharedPtr* self)
    {
        InterfaceImplSharedPtrDestruct((boost.InterfaceImplSharedPtr*)self);
    }

    /// <summary>
    /// Constructs the 16-byte pair at self from its two halves: the CTL pointer at offset 0 and
    /// the library pointer at offset 8, each copied as a shared pointer.
    /// </summary>
    internal static unsafe void TLLibPairBaseConstruct(std.TLLibPairBase* self, boost.TLImplSharedPtr* _Val1, boost.GenTLLibSharedPtr* _Val2)
    {
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)self, (boost.InterfaceImplSharedPtr*)_Val1);
        InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)((byte*)self + 8), (boost.InterfaceImplSharedPtr*)_Val2);
    }

    internal static unsafe void TLLibPairBaseConstructForwarded(std.TLLibPairBase* self, boost.TLImplSharedPtr* _Val1, boost.GenTLLibSharedPtr* _Val2)
    {
        TLLibPairBaseConstruct(self, _Val1, _Val2);
    }

    #endregion

    #region Allocation (operator new for _Count elements)

    internal static unsafe boost.InterfaceImplSharedPtr* AllocateInterfaceImpls(uint _Count, uint unused)
    {
        return (boost.InterfaceImplSharedPtr*)@new(_Count * 8u);
    }

    internal static unsafe std.TLLibPair* AllocateTLLibPairs(uint _Count, int unused)
    {
        return (std.TLLibPair*)@new(_Count * 16u);
    }

    internal static unsafe boost.GevInterfaceSharedPtr* AllocateGevInterfaces(uint _Count, int unused)
    {
        return (boost.GevInterfaceSharedPtr*)@new(_Count * 8u);
    }

    internal static unsafe boost.UpdaterSharedPtr* AllocateUpdaters(uint _Count, int unused)
    {
        return (boost.UpdaterSharedPtr*)@new(_Count * 8u);
    }

    internal static unsafe boost.StreamSharedPtr* AllocateDataStreams(uint _Count, boost.StreamSharedPtr* unused)
    {
        return (boost.StreamSharedPtr*)@new(_Count * 8u);
    }

    internal static unsafe int* AllocateInts(uint _Count, int unused)
    {
        return (int*)@new(_Count * 4u);
    }

    internal static unsafe std.String** AllocateStringPointers(uint _Count, int unused)
    {
        return (std.String**)@new(_Count * 4u);
    }

    internal static unsafe bool** AllocateBoolPointers(uint _Count, int unused)
    {
        return (bool**)@new(_Count * 4u);
    }

    internal static unsafe uint** AllocateUIntPointers(uint _Count, int unused)
    {
        return (uint**)@new(_Count * 4u);
    }

    /// <summary>
    /// Device info records are 180 bytes each.
    /// </summary>
    internal static unsafe COMMON_DEVICE_INFO* AllocateDeviceInfos(uint _Count, int unused)
    {
        return (COMMON_DEVICE_INFO*)@new(_Count * 180u);
    }

    internal static unsafe CFeatureControl.IFeatureCallbackHandle** AllocateCallbackHandles(uint _Count, int unused)
    {
        return (CFeatureControl.IFeatureCallbackHandle**)@new(_Count * 4u);
    }

    /// <summary>
    /// Enum entries are 72 bytes each.
    /// </summary>
    internal static unsafe FEATURE_ENUM_ENTRY_INFORMATION* AllocateEnumEntries(uint _Count, int unused)
    {
        return (FEATURE_ENUM_ENTRY_INFORMATION*)@new(_Count * 72u);
    }

    #endregion

    #region Element ranges

    /// <summary>
    /// Copy-constructs the shared pointers of [_First, _Last), given as two vector iterators that
    /// each hold an element address, into raw memory at _Dest; returns the end of the copies.
    /// </summary>
    internal static unsafe boost.InterfaceImplSharedPtr* CInterfaceUninitializedCopy(std.CInterfaceConstIterator _First, std.CInterfaceConstIterator _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (int source = *(int*)&_First; source != *(int*)&_Last; source += 8)
        {
            InterfaceImplSharedPtrCopyConstruct(_Dest, (boost.InterfaceImplSharedPtr*)source);
            _Dest = (boost.InterfaceImplSharedPtr*)((byte*)_Dest + 8);
        }
        return _Dest;
    }

    internal static unsafe boost.InterfaceImplSharedPtr* CInterfaceUninitializedCopy(std.CInterfaceIterator _First, std.CInterfaceIterator _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (int source = *(int*)&_First; source != *(int*)&_Last; source += 8)
        {
            InterfaceImplSharedPtrCopyConstruct(_Dest, (boost.InterfaceImplSharedPtr*)source);
            _Dest = (boost.InterfaceImplSharedPtr*)((byte*)_Dest + 8);
        }
        return _Dest;
    }

    internal static unsafe boost.InterfaceImplSharedPtr* CInterfaceUninitializedCopy(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return InterfaceImplUninitializedCopy(_First, _Last, _Dest, iteratorTag);
    }

    /// <summary>
    /// The move form copies: the caller destroys the sources afterwards, so each count ends where
    /// it started.
    /// </summary>
    internal static unsafe boost.InterfaceImplSharedPtr* CInterfaceUninitializedMove(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al, uint unused, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return InterfaceImplUninitializedCopy(_First, _Last, _Dest, iteratorTag);
    }

    internal static unsafe boost.TLSharedPtr* TLUninitializedCopy(std.TLConstIterator _First, std.TLConstIterator _Last, boost.TLSharedPtr* _Dest, std.TLAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (int source = *(int*)&_First; source != *(int*)&_Last; source += 8)
        {
            InterfaceImplSharedPtrCopyConstruct((boost.InterfaceImplSharedPtr*)_Dest, (boost.InterfaceImplSharedPtr*)source);
            _Dest = (boost.TLSharedPtr*)((byte*)_Dest + 8);
        }
        return _Dest;
    }

    internal static unsafe boost.GevInterfaceSharedPtr* GevInterfaceUninitializedMove(boost.GevInterfaceSharedPtr* _First, boost.GevInterfaceSharedPtr* _Last, boost.GevInterfaceSharedPtr* _Dest, std.GevInterfaceAllocator* _Al, int unused, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return (boost.GevInterfaceSharedPtr*)InterfaceImplUninitializedCopy((boost.InterfaceImplSharedPtr*)_First, (boost.InterfaceImplSharedPtr*)_Last, (boost.InterfaceImplSharedPtr*)_Dest, iteratorTag);
    }

    internal static unsafe boost.UpdaterSharedPtr* UpdaterUninitializedMove(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Dest, std.UpdaterAllocator* _Al, int unused, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return UpdaterUninitializedCopy(_First, _Last, _Dest, iteratorTag);
    }

    internal static unsafe boost.StreamSharedPtr* DataStreamUninitializedMove(boost.StreamSharedPtr* _First, boost.StreamSharedPtr* _Last, boost.StreamSharedPtr* _Dest, std.DataStreamAllocator* _Al, boost.StreamSharedPtr* unused, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        return StreamSharedPtrUninitializedCopy(_First, _Last, _Dest, iteratorTag);
    }

    /// <summary>
    /// Constructs each 16-byte pair of [_First, _Last) at _Dest with TLLibPairBaseConstruct and returns the end of the
    /// copies.
    /// </summary>
    internal static unsafe std.TLLibPair* TLLibPairUninitializedMove(std.TLLibPair* _First, std.TLLibPair* _Last, std.TLLibPair* _Dest, std.TLLibPairAllocator* _Al, int unused, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (; _First != _Last; _First = (std.TLLibPair*)((byte*)_First + 16))
        {
            TLLibPairBaseConstruct((std.TLLibPairBase*)_Dest, (boost.TLImplSharedPtr*)_First, (boost.GenTLLibSharedPtr*)((byte*)_First + 8));
            _Dest = (std.TLLibPair*)((byte*)_Dest + 16);
        }
        return _Dest;
    }

    /// <summary>
    /// Assigns each pair of [_First, _Last) over the live pair at _Dest with TLLibPairAssign.
    /// </summary>
    internal static unsafe std.TLLibPair* TLLibPairCopy(std.TLLibPair* _First, std.TLLibPair* _Last, std.TLLibPair* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (; _First != _Last; _First = (std.TLLibPair*)((byte*)_First + 16))
        {
            TLLibPairAssign(_Dest, _First);
            _Dest = (std.TLLibPair*)((byte*)_Dest + 16);
        }
        return _Dest;
    }

    /// <summary>
    /// Destroys each pair of [_First, _Last): the library pointer at offset 8 first, then the CTL
    /// pointer at offset 0.
    /// </summary>
    internal static unsafe void TLLibPairDestroyRange(std.TLLibPair* _First, std.TLLibPair* _Last, std.TLLibPairAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (; _First != _Last; _First = (std.TLLibPair*)((byte*)_First + 16))
        {
            InterfaceImplSharedPtrDestruct((boost.InterfaceImplSharedPtr*)((byte*)_First + 8));
            InterfaceImplSharedPtrDestruct((boost.InterfaceImplSharedPtr*)_First);
        }
    }

    internal static unsafe IF_INFO* InterfaceInfoUninitializedMove(IF_INFO* _First, IF_INFO* _Last, IF_INFO* _Dest, std.InterfaceInfoAllocator* _Al, int unused, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (; _First != _Last; _First = (IF_INFO*)((byte*)_First + 168))
        {
            InterfaceInfoCopyConstruct(_Dest, _First);
            _Dest = (IF_INFO*)((byte*)_Dest + 168);
        }
        return _Dest;
    }

    internal static unsafe COMMON_DEVICE_INFO* UninitializedMoveDeviceInfos(COMMON_DEVICE_INFO* _First, COMMON_DEVICE_INFO* _Last, COMMON_DEVICE_INFO* _Dest, std.CommonDeviceInfoAllocator* _Al, int unused, std._Nonscalar_ptr_iterator_tag category)
    {
        for (; _First != _Last; _First++)
        {
            CopyConstructDeviceInfo(_Dest, _First);
            _Dest++;
        }
        return _Dest;
    }

    internal static unsafe byte* CharToByteUninitializedCopy(sbyte* _First, sbyte* _Last, byte* _Dest, std.ByteAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (; _First != _Last; _First++)
        {
            *_Dest = (byte)*_First;
            _Dest++;
        }
        return _Dest;
    }

    internal static unsafe void DestroyEnumEntries(FEATURE_ENUM_ENTRY_INFORMATION* _First, FEATURE_ENUM_ENTRY_INFORMATION* _Last, std.EnumEntryAllocator* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
        EnumEntryDestroyRange(_First, _Last, _Al, category);
    }

    #endregion

    #region Vector growth (_Reserve: room for _Count more elements)

    /// <summary>
    /// When size plus _Count passes the capacity, the elements are copied into a buffer of the
    /// capacity CInterfaceVectorGrowTo proposes, the old ones are destroyed and their buffer freed, and first, last
    /// and end (offsets 0, 4, 8) move to the new buffer. Otherwise nothing changes.
    /// </summary>
    internal static unsafe void CInterfaceVectorReserve(std.CInterfaceVector* self, uint _Count)
    {
        uint size = CInterfaceVectorSize(self);
        if (CInterfaceVectorCapacity(self) < size + _Count)
        {
            uint capacity = CInterfaceVectorGrowTo(self, size + _Count);
            boost.InterfaceImplSharedPtr* ptr = CInterfaceAllocatorAllocate((std.CInterfaceAllocator*)((byte*)self + 12), capacity);
            boost.InterfaceImplSharedPtr* first = (boost.InterfaceImplSharedPtr*)*(int*)self;
            boost.InterfaceImplSharedPtr* last = (boost.InterfaceImplSharedPtr*)*(int*)((byte*)self + 4);
            CInterfaceVectorUninitializedMove(self, first, last, ptr);
            if (first != null)
            {
                CInterfaceVectorDestroy(self, first, last);
                CInterfaceAllocatorDeallocate((std.CInterfaceAllocator*)((byte*)self + 12), first, CInterfaceVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, size, capacity, 8u);
        }
    }

    /// <summary>
    /// Same growth as CInterfaceVectorReserve for the 8-byte interface pointers, with the 1.5 times rule capped at
    /// 0x1FFFFFFF elements worked out here.
    /// </summary>
    internal static unsafe void InterfaceVectorReserve(std.InterfaceVector* self, uint _Count)
    {
        boost.InterfaceSharedPtr* first = (boost.InterfaceSharedPtr*)*(int*)self;
        boost.InterfaceSharedPtr* last = (boost.InterfaceSharedPtr*)*(int*)((byte*)self + 4);
        uint size = (uint)(*(int*)((byte*)self + 4) - *(int*)self) >> 3;
        uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self) >> 3;
        if (capacity < size + _Count)
        {
            uint half = capacity >> 1;
            capacity = 0x1FFFFFFFu - half < capacity ? 0u : capacity + half;
            if (capacity < size + _Count)
            {
                capacity = size + _Count;
            }
            boost.InterfaceSharedPtr* ptr = (boost.InterfaceSharedPtr*)@new(capacity * 8u);
            VectorUmove(self, first, last, ptr);
            if (first != null)
            {
                DestroyRange(first, last, (std.InterfaceAllocator*)((byte*)self + 12), default(std._Nonscalar_ptr_iterator_tag));
                delete(first);
            }
            VectorAdoptStorage(self, ptr, size, capacity, 8u);
        }
    }

    internal static unsafe void TLLibPairVectorReserve(std.TLLibPairVector* self, uint _Count)
    {
        uint size = TLLibPairVectorSize(self);
        if (TLLibPairVectorCapacity(self) < size + _Count)
        {
            uint capacity = TLLibPairVectorGrowTo(self, size + _Count);
            std.TLLibPair* ptr = TLLibPairAllocatorAllocate((std.TLLibPairAllocator*)((byte*)self + 12), capacity);
            std.TLLibPair* first = (std.TLLibPair*)*(int*)self;
            std.TLLibPair* last = (std.TLLibPair*)*(int*)((byte*)self + 4);
            TLLibPairVectorUninitializedMove(self, first, last, ptr);
            if (first != null)
            {
                TLLibPairVectorDestroy(self, first, last);
                TLLibPairAllocatorDeallocate((std.TLLibPairAllocator*)((byte*)self + 12), first, TLLibPairVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, size, capacity, 16u);
        }
    }

    internal static unsafe void GevInterfaceVectorReserve(std.GevInterfaceVector* self, uint _Count)
    {
        uint size = GevInterfaceVectorSize(self);
        if (GevInterfaceVectorCapacity(self) < size + _Count)
        {
            uint capacity = GevInterfaceVectorGrowTo(self, size + _Count);
            boost.GevInterfaceSharedPtr* ptr = GevInterfaceAllocatorAllocate((std.GevInterfaceAllocator*)((byte*)self + 12), capacity);
            boost.GevInterfaceSharedPtr* first = (boost.GevInterfaceSharedPtr*)*(int*)self;
            boost.GevInterfaceSharedPtr* last = (boost.GevInterfaceSharedPtr*)*(int*)((byte*)self + 4);
            GevInterfaceVectorUninitializedMove(self, first, last, ptr);
            if (first != null)
            {
                GevInterfaceVectorDestroy(self, first, last);
                GevInterfaceAllocatorDeallocate((std.GevInterfaceAllocator*)((byte*)self + 12), first, GevInterfaceVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, size, capacity, 8u);
        }
    }

    internal static unsafe void UpdaterVectorReserve(std.UpdaterVector* self, uint _Count)
    {
        uint size = UpdaterVectorSize(self);
        if (UpdaterVectorCapacity(self) < size + _Count)
        {
            uint capacity = UpdaterVectorGrowTo(self, size + _Count);
            boost.UpdaterSharedPtr* ptr = UpdaterAllocatorAllocate((std.UpdaterAllocator*)((byte*)self + 12), capacity);
            boost.UpdaterSharedPtr* first = (boost.UpdaterSharedPtr*)*(int*)self;
            boost.UpdaterSharedPtr* last = (boost.UpdaterSharedPtr*)*(int*)((byte*)self + 4);
            UpdaterVectorUninitializedMove(self, first, last, ptr);
            if (first != null)
            {
                UpdaterVectorDestroy(self, first, last);
                UpdaterAllocatorDeallocate((std.UpdaterAllocator*)((byte*)self + 12), first, UpdaterVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, size, capacity, 8u);
        }
    }

    /// <summary>
    /// Growth for the 8-byte data stream pointers, using DataStreamVectorCapacity, DataStreamVectorGrowTo, DataStreamAllocatorAllocate and DataStreamVectorUninitializedMove; the old elements
    /// are destroyed one by one.
    /// </summary>
    internal static unsafe void DataStreamVectorReserve(std.DataStreamVector* self, uint _Count)
    {
        boost.StreamSharedPtr* first = (boost.StreamSharedPtr*)*(int*)self;
        boost.StreamSharedPtr* last = (boost.StreamSharedPtr*)*(int*)((byte*)self + 4);
        uint size = (uint)(*(int*)((byte*)self + 4) - *(int*)self) >> 3;
        if (DataStreamVectorCapacity(self) < size + _Count)
        {
            uint capacity = DataStreamVectorGrowTo(self, size + _Count);
            boost.StreamSharedPtr* ptr = DataStreamAllocatorAllocate((std.DataStreamAllocator*)((byte*)self + 12), capacity);
            DataStreamVectorUninitializedMove(self, first, last, ptr);
            if (first != null)
            {
                for (boost.StreamSharedPtr* current = first; current != last; current = (boost.StreamSharedPtr*)((byte*)current + 8))
                {
                    InterfaceImplSharedPtrDestruct((boost.InterfaceImplSharedPtr*)current);
                }
                delete(first);
            }
            VectorAdoptStorage(self, ptr, size, capacity, 8u);
        }
    }

    /// <summary>
    /// Growth for the 8-byte device pointers, with the 1.5 times rule capped at 0x1FFFFFFF
    /// elements worked out here.
    /// </summary>
    internal static unsafe void DeviceVectorReserve(std.DeviceVector* self, uint _Count)
    {
        boost.DeviceSharedPtr* first = (boost.DeviceSharedPtr*)*(int*)self;
        boost.DeviceSharedPtr* last = (boost.DeviceSharedPtr*)*(int*)((byte*)self + 4);
        uint size = (uint)(*(int*)((byte*)self + 4) - *(int*)self) >> 3;
        uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self) >> 3;
        if (capacity < size + _Count)
        {
            uint half = capacity >> 1;
            capacity = 0x1FFFFFFFu - half < capacity ? 0u : capacity + half;
            if (capacity < size + _Count)
            {
                capacity = size + _Count;
            }
            boost.DeviceSharedPtr* ptr = (boost.DeviceSharedPtr*)@new(capacity * 8u);
            NodeVectorUninitializedMove(self, first, last, ptr);
            if (first != null)
            {
                for (boost.DeviceSharedPtr* current = first; current != last; current = (boost.DeviceSharedPtr*)((byte*)current + 8))
                {
                    InterfaceImplSharedPtrDestruct((boost.InterfaceImplSharedPtr*)current);
                }
                delete(first);
            }
            VectorAdoptStorage(self, ptr, size, capacity, 8u);
        }
    }

    /// <summary>
    /// Growth for a vector of 4-byte ints. The values are moved with IntVectorUninitializedMove (memmove) and need no
    /// destruction.
    /// </summary>
    internal static unsafe void IntVectorReserve(std.IntVector* self, uint _Count)
    {
        uint size = IntVectorSize(self);
        if (IntVectorCapacity(self) < size + _Count)
        {
            uint capacity = IntVectorGrowTo(self, size + _Count);
            int* ptr = IntAllocatorAllocate((std.IntAllocator*)((byte*)self + 12), capacity);
            int* first = (int*)*(int*)self;
            IntVectorUninitializedMove(self, first, (int*)*(int*)((byte*)self + 4), ptr);
            if (first != null)
            {
                Deallocate((std.IntAllocator*)((byte*)self + 12), first, IntVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, size, capacity, 4u);
        }
    }

    internal static unsafe void StringPtrVectorReserve(std.StringPtrVector* self, uint _Count)
    {
        uint size = StringPtrVectorSize(self);
        if (StringPtrVectorCapacity(self) < size + _Count)
        {
            uint capacity = StringPtrVectorGrowTo(self, size + _Count);
            std.String** ptr = StringPtrAllocatorAllocate((std.StringPtrAllocator*)((byte*)self + 12), capacity);
            std.String** first = (std.String**)*(int*)self;
            StringPtrVectorUninitializedMove(self, first, (std.String**)*(int*)((byte*)self + 4), ptr);
            if (first != null)
            {
                StringPtrAllocatorDeallocate((std.StringPtrAllocator*)((byte*)self + 12), first, StringPtrVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, size, capacity, 4u);
        }
    }

    internal static unsafe void BoolPtrVectorReserve(std.BoolPtrVector* self, uint _Count)
    {
        uint size = BoolPtrVectorSize(self);
        if (BoolPtrVectorCapacity(self) < size + _Count)
        {
            uint capacity = BoolPtrVectorGrowTo(self, size + _Count);
            bool** ptr = BoolPtrAllocatorAllocate((std.BoolPtrAllocator*)((byte*)self + 12), capacity);
            bool** first = (bool**)*(int*)self;
            BoolPtrVectorUninitializedMove(self, first, (bool**)*(int*)((byte*)self + 4), ptr);
            if (first != null)
            {
                BoolPtrAllocatorDeallocate((std.BoolPtrAllocator*)((byte*)self + 12), first, BoolPtrVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, size, capacity, 4u);
        }
    }

    internal static unsafe void UIntPtrVectorReserve(std.UIntPtrVector* self, uint _Count)
    {
        uint size = UIntPtrVectorSize(self);
        if (UIntPtrVectorCapacity(self) < size + _Count)
        {
            uint capacity = UIntPtrVectorGrowTo(self, size + _Count);
            uint** ptr = UIntPtrAllocatorAllocate((std.UIntPtrAllocator*)((byte*)self + 12), capacity);
            uint** first = (uint**)*(int*)self;
            UIntPtrVectorUninitializedMove(self, first, (uint**)*(int*)((byte*)self + 4), ptr);
            if (first != null)
            {
                UIntPtrAllocatorDeallocate((std.UIntPtrAllocator*)((byte*)self + 12), first, UIntPtrVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, size, capacity, 4u);
        }
    }

    /// <summary>
    /// Growth for the 180-byte device records: the records are copied into the new buffer and
    /// the old ones destroyed with the old buffer by DeviceInfoVectorTidy.
    /// </summary>
    internal static unsafe void DeviceInfoVectorReserve(std.CommonDeviceInfoVector* vector, uint _Count)
    {
        COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**)vector;
        uint size = DeviceInfoVectorSize(vector);
        if (DeviceInfoVectorCapacity(vector) < size + _Count)
        {
            uint capacity = DeviceInfoVectorGrowTo(vector, size + _Count);
            COMMON_DEVICE_INFO* ptr = DeviceInfoAllocatorAllocate((std.CommonDeviceInfoAllocator*)((byte*)vector + 12), capacity);
            DeviceInfoVectorUninitializedMove(vector, bounds[0], bounds[1], ptr);
            DeviceInfoVectorTidy(vector);
            bounds[2] = ptr + capacity;
            bounds[1] = ptr + size;
            bounds[0] = ptr;
        }
    }

    internal static unsafe void CallbackVectorReserve(std.CallbackVector* vector, uint _Count)
    {
        CFeatureControl.IFeatureCallbackHandle*** bounds = (CFeatureControl.IFeatureCallbackHandle***)vector;
        uint size = CallbackVectorSize(vector);
        if (CallbackVectorCapacity(vector) < size + _Count)
        {
            uint capacity = CallbackVectorGrowTo(vector, size + _Count);
            CFeatureControl.IFeatureCallbackHandle** ptr = CallbackAllocatorAllocate((std.CallbackAllocator*)((byte*)vector + 12), capacity);
            CopyCallbackHandles(bounds[0], bounds[1], ptr);
            if (bounds[0] != null)
            {
                Deallocate((std.CallbackAllocator*)((byte*)vector + 12), bounds[0], CallbackVectorCapacity(vector));
            }
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            bounds[2] = ptr + capacity;
            bounds[1] = ptr + size;
            bounds[0] = ptr;
        }
    }

    internal static unsafe void EnumEntryVectorReserve(std.EnumEntryVector* vector, uint _Count)
    {
        FEATURE_ENUM_ENTRY_INFORMATION** bounds = (FEATURE_ENUM_ENTRY_INFORMATION**)vector;
        uint size = EnumEntryVectorSize(vector);
        if (EnumEntryVectorCapacity(vector) < size + _Count)
        {
            uint capacity = EnumEntryVectorGrowTo(vector, size + _Count);
            FEATURE_ENUM_ENTRY_INFORMATION* ptr = EnumEntryAllocatorAllocate((std.EnumEntryAllocator*)((byte*)vector + 12), capacity);
            EnumEntryVectorUninitializedMove(vector, bounds[0], bounds[1], ptr);
            if (bounds[0] != null)
            {
                EnumEntryVectorDestroy(vector, bounds[0], bounds[1]);
                EnumEntryAllocatorDeallocate((std.EnumEntryAllocator*)((byte*)vector + 12), bounds[0], EnumEntryVectorCapacity(vector));
            }
            ContainerBaseOrphanAll((std._Container_base0*)vector);
            bounds[2] = ptr + capacity;
            bounds[1] = ptr + size;
            bounds[0] = ptr;
        }
    }

    #endregion

    #region Range insertion

    /// <summary>
    /// Inserts copies of [_First, _Last) before _Where (vector::_Insert for forward iterators;
    /// each iterator holds an element address). When they do not fit, the prefix, the new
    /// elements and the suffix are copied into a buffer of the grown capacity and the old buffer
    /// is released; otherwise the new elements are copied past the end and rotated into place.
    /// </summary>
    internal static unsafe void CInterfaceVectorInsertRange(std.CInterfaceVector* self, std.CInterfaceConstIterator _Where, std.CInterfaceIterator _First, std.CInterfaceIterator _Last, std.forward_iterator_tag iteratorTag)
    {
        uint count = (uint)(*(int*)&_Last - *(int*)&_First) >> 3;
        if (count == 0u)
        {
            return;
        }
        boost.InterfaceImplSharedPtr* first = (boost.InterfaceImplSharedPtr*)*(int*)self;
        boost.InterfaceImplSharedPtr* last = (boost.InterfaceImplSharedPtr*)*(int*)((byte*)self + 4);
        boost.InterfaceImplSharedPtr* position = (boost.InterfaceImplSharedPtr*)*(int*)&_Where;
        uint used = CInterfaceVectorSize(self);
        if (CInterfaceVectorCapacity(self) < used + count)
        {
            uint capacity = CInterfaceVectorGrowTo(self, used + count);
            boost.InterfaceImplSharedPtr* ptr = CInterfaceAllocatorAllocate((std.CInterfaceAllocator*)((byte*)self + 12), capacity);
            boost.InterfaceImplSharedPtr* next = CInterfaceVectorUninitializedMove(self, first, position, ptr);
            next = CInterfaceVectorCopyInto(self, _First, _Last, next);
            CInterfaceVectorUninitializedMove(self, position, last, next);
            if (first != null)
            {
                CInterfaceVectorDestroy(self, first, last);
                CInterfaceAllocatorDeallocate((std.CInterfaceAllocator*)((byte*)self + 12), first, CInterfaceVectorCapacity(self));
            }
            VectorAdoptStorage(self, ptr, used + count, capacity, 8u);
        }
        else
        {
            CInterfaceVectorCopyInto(self, _First, _Last, last);
            RotateInterfaceImpls(position, last, (boost.InterfaceImplSharedPtr*)((byte*)last + count * 8u));
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + (int)(count * 8u);
        }
    }

    /// <summary>
    /// Inserts the bytes of [_First, _Last) before _Where in the byte vector. When they do not
    /// fit, the prefix, the new bytes and the suffix go into a buffer of the capacity _Grow_to
    /// proposes; otherwise the suffix is shifted up and the new bytes written in the gap.
    /// </summary>
    internal static unsafe void ByteVectorInsertRange(std.ByteVector* self, std.ByteVectorConstIterator _Where, sbyte* _First, sbyte* _Last, std.forward_iterator_tag iteratorTag)
    {
        uint count = (uint)(_Last - _First);
        if (count == 0u)
        {
            return;
        }
        byte* first = (byte*)*(int*)self;
        byte* last = (byte*)*(int*)((byte*)self + 4);
        byte* position = (byte*)*(int*)&_Where;
        uint used = size(self);
        if (capacity(self) < used + count)
        {
            uint newCapacity = _Grow_to(self, used + count);
            byte* ptr = (byte*)@new(newCapacity);
            uint prefix = (uint)(position - first);
            memmove(ptr, first, prefix);
            memmove(ptr + prefix, _First, count);
            memmove(ptr + prefix + count, position, (uint)(last - position));
            if (first != null)
            {
                deallocate((std.ByteAllocator*)((byte*)self + 12), first, capacity(self));
            }
            ContainerBaseOrphanAll((std._Container_base0*)self);
            *(int*)((byte*)self + 8) = (int)ptr + (int)newCapacity;
            *(int*)((byte*)self + 4) = (int)ptr + (int)(used + count);
            *(int*)self = (int)ptr;
        }
        else
        {
            memmove(position + count, position, (uint)(last - position));
            memmove(position, _First, count);
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + (int)count;
        }
    }

    /// <summary>
    /// Builds the byte vector from [_First, _Last): it starts empty and the range is inserted at
    /// its start through ByteVectorInsertRange.
    /// </summary>
    internal static unsafe void ByteVectorConstructFromRange(std.ByteVector* self, sbyte* _First, sbyte* _Last, std.input_iterator_tag iteratorTag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        std.ByteVectorConstIterator _Where;
        *(int*)&_Where = 0;
        ByteVectorInsertRange(self, _Where, _First, _Last);
    }

    #endregion

    #region Strings and records

    internal static unsafe void StringAssign(std.String* self, std.String* _Right, uint _Roff, uint _Count)
    {
        StringAssignCore(self, _Right, _Roff, _Count);
    }

    internal static unsafe uint StringFind(std.String* self, sbyte* _Ptr, uint _Off, uint _Count)
    {
        return find(self, _Ptr, _Off, _Count);
    }

    internal static unsafe void StringConstructFromByteRange(std.String* self, std.ByteVectorIterator _First, std.ByteVectorIterator _Last, std.forward_iterator_tag iteratorTag)
    {
        _Construct2(self, *(std.ByteVectorConstIterator*)&_First, *(std.ByteVectorConstIterator*)&_Last, iteratorTag);
    }

    /// <summary>
    /// Compares at most _N0 characters of self from _Off with the _Count characters at _Ptr, as
    /// unsigned bytes. The first difference decides; when one is a prefix of the other, the
    /// shorter is less. The text is on the heap when the capacity at offset 20 is 16 or more.
    /// </summary>
    internal static unsafe int StringCompare(std.String* self, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        uint length = *(uint*)((byte*)self + 16);
        byte* text = 16u <= *(uint*)((byte*)self + 20) ? (byte*)*(int*)self : (byte*)self;
        if (length - _Off < _N0)
        {
            _N0 = length - _Off;
        }
        uint shorter = _N0 < _Count ? _N0 : _Count;
        for (uint index = 0u; index < shorter; index++)
        {
            int difference = text[_Off + index] - ((byte*)_Ptr)[index];
            if (difference != 0)
            {
                return difference;
            }
        }
        return _N0 < _Count ? -1 : (_N0 == _Count ? 0 : 1);
    }

    /// <summary>
    /// Copy-constructs a 168-byte interface record: its five strings (offsets 0 to 0x70, 28 bytes
    /// apart) start empty, then InterfaceInfoAssign assigns the whole record.
    /// </summary>
    internal static unsafe void InterfaceInfoCopyConstruct(IF_INFO* self, IF_INFO* _Right)
    {
        for (int offset = 0; offset <= 0x70; offset += 0x1c)
        {
            *(int*)((byte*)self + offset + 20) = 15;
            *(int*)((byte*)self + offset + 16) = 0;
            *((byte*)self + offset) = 0;
        }
        InterfaceInfoAssign(self, _Right);
    }

    /// <summary>
    /// Destroys an interface record: its five strings, last first, free their heap text (capacity
    /// 16 or more) and are left empty.
    /// </summary>
    internal static unsafe void InterfaceInfoDestruct(IF_INFO* self)
    {
        for (int offset = 0x70; offset >= 0; offset -= 0x1c)
        {
            byte* text = (byte*)self + offset;
            if (16u <= *(uint*)(text + 20))
            {
                delete((void*)*(int*)text);
            }
            *(int*)(text + 20) = 15;
            *(int*)(text + 16) = 0;
            *text = 0;
        }
    }

    /// <summary>
    /// Copy-constructs a 180-byte device record: the word at offset 0, which assignment leaves
    /// alone, is taken from _Val; the six strings (offsets 4 to 144) start empty; CommonDeviceInfoAssign then assigns
    /// the strings and the bytes at 172 to 177.
    /// </summary>
    internal static unsafe void CopyConstructDeviceInfo(COMMON_DEVICE_INFO* self, COMMON_DEVICE_INFO* _Val)
    {
        *(int*)self = *(int*)_Val;
        for (int offset = 4; offset < 172; offset += 28)
        {
            *(int*)((byte*)self + offset + 20) = 15;
            *(int*)((byte*)self + offset + 16) = 0;
            *((byte*)self + offset) = 0;
        }
        CommonDeviceInfoAssign(self, _Val);
    }

    internal static unsafe DEV_INFO* DevInfoCopyAssign(DEV_INFO* self, DEV_INFO* _Right)
    {
        return DevInfoAssign(self, _Right);
    }

    internal static unsafe void ConstructEnumEntry(FEATURE_ENUM_ENTRY_INFORMATION* _Ptr, FEATURE_ENUM_ENTRY_INFORMATION* _Val)
    {
        EnumEntryConstructInPlace(_Ptr, _Val);
    }

    internal static unsafe void EnumEntryAllocatorConstruct(std.EnumEntryAllocator* _Alval, FEATURE_ENUM_ENTRY_INFORMATION* _Pdest, FEATURE_ENUM_ENTRY_INFORMATION* _Src)
    {
        EnumEntryCopyConstruct(_Alval, _Pdest, _Src);
    }

    internal static unsafe void DeviceInfoVectorTidy(std.CommonDeviceInfoVector* vector)
    {
        DeviceInfoVectorTidyCore(vector);
    }

    internal static unsafe void ContainerBaseSwap(std._Container_base0* self, std._Container_base0* _Right)
    {
        ContainerBaseSwapAll(self, _Right);
    }

    internal static unsafe void DataStreamVectorTidy(std.DataStreamVector* self)
    {
        TidyDataStreamVector(self);
    }

    internal static unsafe void GxExceptionDestruct(CGxException* self)
    {
        GxExceptionDestructNative(self);
    }

    #endregion

    #region Search predicates

    /// <summary>
    /// Matches a device to a device record by ID: the first string of the device's record at
    /// offset 112 against the first string of _Right.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DeviceInfoIdMatchCompare(DeviceInfoIdMatch.COMPARE* self, boost.DeviceSharedPtr* _Left, DEV_INFO* _Right)
    {
        return StringEquals((std.String*)(*(int*)_Left + 112), (std.String*)_Right);
    }

    /// <summary>
    /// Matches two interfaces by ID: the first strings of their records at offset 108.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InterfaceIdMatchCompare(InterfaceIdMatch.COMPARE* self, boost.InterfaceImplSharedPtr* _Left, boost.InterfaceImplSharedPtr* _Right)
    {
        return StringEquals((std.String*)(*(int*)_Left + 108), (std.String*)(*(int*)_Right + 108));
    }

    /// <summary>
    /// Matches an interface to an interface record by ID: the first string of the interface's
    /// record at offset 108 against the first string of _Right.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InterfaceInfoIdMatchCompare(InterfaceInfoIdMatch.COMPARE* self, boost.InterfaceImplSharedPtr* _Left, IF_INFO* _Right)
    {
        return StringEquals((std.String*)(*(int*)_Left + 108), (std.String*)_Right);
    }

    #endregion

    #region Device offline event

    internal static unsafe void DeviceOfflineEventSetHandleDevice(CDeviceOfflineEvent* self, void* hRemoteDevicePort)
    {
        SetHandleDevice(self, hRemoteDevicePort);
    }

    internal static unsafe void DeviceOfflineEventUnregister(CDeviceOfflineEvent* self)
    {
        Unregister(self);
    }

    #endregion

    #region Native classes of the vendor's runtime

    /// <summary>
    /// Destroys the device offline event that OfflineEventPtrDestruct then frees.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fki")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOfflineEventDestruct(CDeviceOfflineEvent* self);

    /// <summary>
    /// Hands the offline callback registered as hCallback back to the event (DeviceUnregisterOfflineCallback).
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fkk")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOfflineEventUnregisterCallback(CDeviceOfflineEvent* self, void* hCallback);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool fkq(CDeviceOfflineEvent* self);

    /// <summary>
    /// Flushes the queue of remote device events (DeviceFlushRemoteEventQueue).
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "frx")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RemoteDeviceEventFlushQueue(CRemoteDeviceEvent* self);

    /// <summary>
    /// Starts the thread that gets the remote device events of hDevice into the node map; RemoteDeviceEventStopThread
    /// stops it.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fry")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RemoteDeviceEventStartThread(CRemoteDeviceEvent* self, void* hDevice, GenApi_3_0.CNodeMapRef* objNodeMapRef);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "frz")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RemoteDeviceEventStopThread(CRemoteDeviceEvent* self);

    /// <summary>
    /// The number of remote device events in the queue (DeviceGetRemoteEventCount).
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fsb")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint RemoteDeviceEventGetQueueCount(CRemoteDeviceEvent* self);

    /// <summary>
    /// The step that UpdateDSListAgencyConstruct guards for the device handle hDevice; UpdateDSListAgencyDestruct undoes it with GcObjectClearChildren.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "hrd")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceUpdateDSList(CDevice* self, void* hDevice);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "hwp")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GcObjectClearChildren(CGcObject* self);

    /// <summary>
    /// The transport-layer manager that GetTLManager hands out.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "iuj")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CTLManager* GetNativeTLManager();

    /// <summary>
    /// Loads the producers named in vecCtiFiles (TLManagerInitAgencyConstruct); TLManagerUninitialize undoes it.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "ium")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void TLManagerInitialize(CTLManager* self, std.StringVector* vecCtiFiles);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "iup")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void TLManagerUninitialize(CTLManager* self);

    /// <summary>
    /// Runs the updaters of the list within nTimeOut and sets bOneListChanged when one of them
    /// changed (GenericParallelUpdaterUpdate, GevParallelUpdaterUpdate).
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "jbn")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void TLVectorRunUpdaters(std.TLVector* self, ulong nTimeOut, bool* bOneListChanged);

    /// <summary>
    /// The body of the XML analyzer's clean-up; when it throws, XmlAnalyzerCleanup runs XmlAnalyzerCleanupUnwind and passes the exception on.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "jjd")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void XmlAnalyzerCleanupBody(CXMLAnalyzer* self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "jje")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void XmlAnalyzerCleanupUnwind(CXMLAnalyzer* self);

    /// <summary>
    /// The buffer information query of the GenTL library object, for hBuffer of hDataStream.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gzx")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetBufferInfo(int objGenTLLib, int hDataStream, int hBuffer, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    /// <summary>
    /// The data stream ID query of the GenTL library object, for stream nIndex of hDevice.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gzj")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetDataStreamID(int objGenTLLib, int hDevice, uint nIndex, sbyte* pID, uint* pSize);

    /// <summary>
    /// The data stream information query of the GenTL library object.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "gzs")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GenTLLibGetDataStreamInfo(int objGenTLLib, int hDataStream, int nInfoCmd, int* pType, void* pBuffer, uint* pSize);

    #endregion
}
