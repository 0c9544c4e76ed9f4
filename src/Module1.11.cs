using System.Runtime.InteropServices;

internal partial class Module1
{
    unsafe internal static boost.DeviceSharedPtr* ilm(boost.DeviceSharedPtr* _First, boost.DeviceSharedPtr* _Last, boost.DeviceSharedPtr* _Dest, std.DeviceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return ilw(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static void iln(SPECIAL_INFO** _First, uint _Count, SPECIAL_INFO** _Pval, std.SpecialInfoAllocator* allocator, SPECIAL_INFO** unusedPointer, std._Scalar_ptr_iterator_tag iteratorTag)
    {
        SPECIAL_INFO** dest;
        uint remaining = _Count;
        dest = _First;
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

    unsafe internal static std.DeviceIterator* ilo(std.DeviceIterator* self, boost.DeviceSharedPtr* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    unsafe internal static boost.DeviceSharedPtr* ilp(std.DeviceIterator* self)
    {
        return *(boost.DeviceSharedPtr**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ilq(std.DeviceInfoBinder* self, boost.DeviceSharedPtr* _Left)
    {
        return ikb((DeviceInfoIdMatch.COMPARE*)self, _Left, (DEV_INFO*)((sbyte*)self + 4));
    }

    unsafe internal static boost.detail.sp_any_pointer* ils(boost.detail.sp_any_pointer* self, boost.DeviceSharedPtr* pointer)
    {
        return self;
    }

    unsafe internal static boost.detail.sp_any_pointer* ilt(boost.detail.sp_any_pointer* self, CDevice* device)
    {
        return self;
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag ilu(std.ObjectConstIterator* self, boost.GcObjectSharedPtr** pVal)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static void ilx(SPECIAL_INFO** _Dest, uint _Count, SPECIAL_INFO** _Val)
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

    unsafe internal static void* ima(boost.detail.DeviceCountedImpl* self, type_info* typeInfo)
    {
        return default(void*);
    }

    unsafe internal static void* imb(boost.detail.DeviceCountedImpl* self)
    {
        return default(void*);
    }

    unsafe internal static ITLManager* imf()
    {
        return (ITLManager*)iuj();
    }

    unsafe internal static std.TLLibPairAllocator* img(std.TLLibPairAllocator* self, std.TLLibPairAllocator* other)
    {
        return self;
    }

    unsafe internal static void imi(IUpdater* self)
    {
    }

    unsafe internal static void imr(ITL* self)
    {
        hwi((CGcObject*)self);
    }

    unsafe internal static void ims(CTL* self, IFeatureControl* featureControl)
    {
    }

    unsafe internal static void imu(CTL* self)
    {
    }

    unsafe internal static void imv(CTL* self, IFeatureControl* featureControl)
    {
    }

    unsafe internal static void imw(CTL* self)
    {
    }

    unsafe internal static void* imx(CTL.CTLOpenAgency* self)
    {
        return *(void**)((sbyte*)self + 8u);
    }

    unsafe internal static TL_INFO* inf(TL_INFO* _dst, TL_INFO* _src)
    {
        drk(((std.String*)_dst), ((std.String*)_src), 0u, 4294967295u);
        drk(((std.String*)(((sbyte*)_dst + 28))), ((std.String*)(((sbyte*)_src + 28))), 0u, 4294967295u);
        drk(((std.String*)(((sbyte*)_dst + 56))), ((std.String*)(((sbyte*)_src + 56))), 0u, 4294967295u);
        drk(((std.String*)(((sbyte*)_dst + 84))), ((std.String*)(((sbyte*)_src + 84))), 0u, 4294967295u);
        drk(((std.String*)(((sbyte*)_dst + 112))), ((std.String*)(((sbyte*)_src + 112))), 0u, 4294967295u);
        drk(((std.String*)(((sbyte*)_dst + 140))), ((std.String*)(((sbyte*)_src + 140))), 0u, 4294967295u);
        drk(((std.String*)(((sbyte*)_dst + 168))), ((std.String*)(((sbyte*)_src + 168))), 0u, 4294967295u);
        TL_INFO* field = (TL_INFO*)(((sbyte*)_dst + 196));
        uint remaining;
        int sourceOffset = (int)((sbyte*)_src - (sbyte*)_dst);
        remaining = 2u;
        do
        {
            drk(((std.String*)field), ((std.String*)((sbyte*)field + sourceOffset)), 0u, 4294967295u);
            field = (TL_INFO*)((sbyte*)field + 28);
            --remaining;
        } while (remaining > 0u);
        *(sbyte*)((sbyte*)_dst + 252u) = *(sbyte*)((sbyte*)_src + 252u);
        *(sbyte*)((sbyte*)_dst + 253u) = *(sbyte*)((sbyte*)_src + 253u);
        *(sbyte*)((sbyte*)_dst + 254u) = *(sbyte*)((sbyte*)_src + 254u);
        *(sbyte*)((sbyte*)_dst + 255u) = *(sbyte*)((sbyte*)_src + 255u);
        *(sbyte*)((sbyte*)_dst + 256u) = *(sbyte*)((sbyte*)_src + 256u);
        *(sbyte*)((sbyte*)_dst + 257u) = *(sbyte*)((sbyte*)_src + 257u);
        *(sbyte*)((sbyte*)_dst + 258u) = *(sbyte*)((sbyte*)_src + 258u);
        *(sbyte*)((sbyte*)_dst + 259u) = *(sbyte*)((sbyte*)_src + 259u);
        *(sbyte*)((sbyte*)_dst + 260u) = *(sbyte*)((sbyte*)_src + 260u);
        return _dst;
    }

    unsafe internal static void inm(std.InterfaceBinder* self)
    {
        hqs((boost.InterfaceImplSharedPtr*)((sbyte*)self + 4));
    }

    unsafe internal static void inq(std.InterfaceInfoBinder* self)
    {
        gmh((IF_INFO*)((sbyte*)self + 4));
    }

    unsafe internal static std.InterfaceInfoBinder* inr(std.InterfaceInfoBinder* self, std.InterfaceInfoBinder* other)
    {
        ecv((IF_INFO*)((sbyte*)self + 4), (IF_INFO*)((sbyte*)other + 4));
        return self;
    }

    unsafe internal static std.CInterfaceVector* inx(std.CInterfaceVector* self)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }

    unsafe internal static std.CInterfaceVector* kaf(std.CInterfaceVector* self, std.CInterfaceVector* _Right)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        if (self != _Right)
        {
            ipg(self);
            jsa((std._Container_base0*)self, (std._Container_base0*)_Right);
            *(void**)self = *(void**)_Right;
            *(void**)((sbyte*)self + 4u) = *(void**)((sbyte*)_Right + 4u);
            *(void**)((sbyte*)self + 8u) = *(void**)((sbyte*)_Right + 8u);
            *(int*)_Right = 0;
            *(int*)((sbyte*)_Right + 4u) = 0;
            *(int*)((sbyte*)_Right + 8u) = 0;
        }
        return self;
    }

    unsafe internal static void inz(std.CInterfaceVector* self)
    {
        ipg(self);
    }

    unsafe internal static std.CInterfaceIterator* ioc(std.CInterfaceVector* self, std.CInterfaceIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.CInterfaceConstIterator* ioc(std.CInterfaceVector* self, std.CInterfaceConstIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.CInterfaceIterator* iod(std.CInterfaceVector* self, std.CInterfaceIterator* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    unsafe internal static std.CInterfaceConstIterator* iod(std.CInterfaceVector* self, std.CInterfaceConstIterator* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    unsafe internal static uint ioe(std.CInterfaceVector* self)
    {
        return (uint)*(int*)((sbyte*)self + 4u) - *(uint*)self >> 3;
    }

    unsafe internal static void kag(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _Val)
    {
        uint last = *(uint*)((sbyte*)self + 4u);
        if (!((uint)_Val >= last) && !(*(uint*)self > (uint)_Val))
        {
            uint index = (uint)((int)_Val - *(int*)self >> 3);
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                ipf(self, 1u);
            }
            iqt(((std.CInterfaceAllocator*)((sbyte*)self + 12u)), *(boost.InterfaceImplSharedPtr**)((sbyte*)self + 4u), (boost.InterfaceImplSharedPtr*)((sbyte*)*(boost.InterfaceImplSharedPtr**)self + index * 8u));
            *(int*)((sbyte*)self + 4u) += 8;
        }
        else
        {
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                ipf(self, 1u);
            }
            iqu(((std.CInterfaceAllocator*)((sbyte*)self + 12u)), *(boost.InterfaceImplSharedPtr**)((sbyte*)self + 4u), _Val);
            *(int*)((sbyte*)self + 4u) += 8;
        }
    }

    unsafe internal static std.TLOpenAgencyPtr* ioj(std.TLOpenAgencyPtr* self, CTL.CTLOpenAgency* _Ptr)
    {
        *(void**)self = _Ptr;
        return self;
    }

    unsafe internal static CTL.CTLOpenAgency* iol(std.TLOpenAgencyPtr* self)
    {
        return *(CTL.CTLOpenAgency**)self;
    }

    unsafe internal static std.InterfaceInfoIterator* gmw(std.InterfaceInfoVector* self, std.InterfaceInfoIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.InterfaceInfoIterator* gmx(std.InterfaceInfoVector* self, std.InterfaceInfoIterator* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    unsafe internal static std.AcquireInterfaceSpecialInfoPtr* ion(std.AcquireInterfaceSpecialInfoPtr* self, CTL.CDoAcquireAllInterfaceSpecialInformation* _Ptr)
    {
        *(void**)self = _Ptr;
        return self;
    }

    unsafe internal static CTL.CDoAcquireAllInterfaceSpecialInformation* iop(std.AcquireInterfaceSpecialInfoPtr* self)
    {
        return *(CTL.CDoAcquireAllInterfaceSpecialInformation**)self;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* ioq(std.CInterfaceIterator* self)
    {
        return *(boost.InterfaceImplSharedPtr**)self;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* ios(std.CInterfaceConstIterator* self)
    {
        return *(boost.InterfaceImplSharedPtr**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool iou(std.CInterfaceConstIterator* self, std.CInterfaceConstIterator* _Right)
    {
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool iov(std.CInterfaceConstIterator* self, std.CInterfaceConstIterator* _Right)
    {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    unsafe internal static void ioy(std.CInterfaceVector* self, std.CInterfaceVector* _Right)
    {
        if (self != _Right)
        {
            ipg(self);
            jsa((std._Container_base0*)self, (std._Container_base0*)_Right);
            *(void**)self = *(void**)_Right;
            *(void**)((sbyte*)self + 4u) = *(void**)((sbyte*)_Right + 4u);
            *(void**)((sbyte*)self + 8u) = *(void**)((sbyte*)_Right + 8u);
            *(int*)_Right = 0;
            *(int*)((sbyte*)_Right + 4u) = 0;
            *(int*)((sbyte*)_Right + 8u) = 0;
        }
    }

    unsafe internal static uint ioz(std.CInterfaceVector* self)
    {
        return (uint)*(int*)((sbyte*)self + 8u) - *(uint*)self >> 3;
    }

    unsafe internal static uint ipb(std.CInterfaceVector* self)
    {
        return 536870911u;
    }

    unsafe internal static void ipd(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last)
    {
        boost.InterfaceImplSharedPtr* current = _First;
        if (_First != _Last)
        {
            do
            {
                hqs(current);
                current = (boost.InterfaceImplSharedPtr*)((sbyte*)current + 8);
            } while (current != _Last);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ipe(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _Ptr)
    {
        byte inside;
        if (!((uint)_Ptr >= *(uint*)((sbyte*)self + 4u)) && !(*(uint*)self > (uint)_Ptr))
        {
            inside = (byte)1;
        }
        else
        {
            inside = (byte)0;
        }
        return inside != 0;
    }

    unsafe internal static void ipg(std.CInterfaceVector* self)
    {
        if (*(int*)self != 0)
        {
            jps((std._Container_base0*)self);
            boost.InterfaceImplSharedPtr* current;
            boost.InterfaceImplSharedPtr* last = *(boost.InterfaceImplSharedPtr**)((sbyte*)self + 4u);
            current = *(boost.InterfaceImplSharedPtr**)self;
            if (current != last)
            {
                do
                {
                    hqs(current);
                    current = (boost.InterfaceImplSharedPtr*)((sbyte*)current + 8);
                } while (current != last);
            }
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
    }

    unsafe internal static void ipj(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* first, boost.InterfaceImplSharedPtr* last)
    {
    }

    unsafe internal static std.CInterfaceVectorVal* ipk(std.CInterfaceVectorVal* self, std.CInterfaceAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }

    unsafe internal static void ipl(std.CInterfaceVectorVal* self)
    {
    }

    unsafe internal static std.CInterfaceAllocator* ipm(std.CInterfaceAllocator* self)
    {
        return self;
    }

    unsafe internal static std.CInterfaceAllocator* ipm(std.CInterfaceAllocator* self, std.CInterfaceAllocator* other)
    {
        return self;
    }

    unsafe internal static void ipn(std.CInterfaceAllocator* self, boost.InterfaceImplSharedPtr* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* ipo(std.CInterfaceAllocator* self, uint _Count)
    {
        return iqy(_Count, 0u);
    }

    unsafe internal static CTL.CTLOpenAgency* ipq(std.TLOpenAgencyPtr* self)
    {
        return *(CTL.CTLOpenAgency**)self;
    }

    unsafe internal static CTL.CDoAcquireAllInterfaceSpecialInformation* ips(std.AcquireInterfaceSpecialInfoPtr* self)
    {
        return *(CTL.CDoAcquireAllInterfaceSpecialInformation**)self;
    }

    unsafe internal static std.CInterfaceIterator* ipt(std.CInterfaceIterator* self, boost.InterfaceImplSharedPtr* _Parg, std._Container_base0* _Pvector)
    {
        *(void**)self = _Parg;
        return self;
    }

    unsafe internal static std.CInterfaceIterator* ior(std.CInterfaceIterator* self)
    {
        *(int*)self += 8;
        return self;
    }

    unsafe internal static std.CInterfaceConstIterator* ipu(std.CInterfaceConstIterator* self, boost.InterfaceImplSharedPtr* _Parg, std._Container_base0* _Pvector)
    {
        *(void**)self = _Parg;
        return self;
    }

    unsafe internal static std.CInterfaceConstIterator* iot(std.CInterfaceConstIterator* self)
    {
        *(int*)self += 8;
        return self;
    }

    unsafe internal static void ipv(std.CInterfaceConstIterator* self, std.CInterfaceConstIterator* other)
    {
    }

    unsafe internal static std.CInterfaceAllocator* ipw(std.CInterfaceVector* self, std.CInterfaceAllocator* result)
    {
        return result;
    }

    unsafe internal static uint ipx(std.CInterfaceVector* self, uint _Count)
    {
        uint grown;
        uint capacity = (uint)*(int*)((sbyte*)self + 8u) - *(uint*)self >> 3;
        uint half = capacity >> 1;
        if (536870911u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    unsafe internal static uint ipy(std.CInterfaceAllocator* self)
    {
        return 536870911u;
    }

    unsafe internal static void iqa(std.CInterfaceVector* self, std.CInterfaceConstIterator _Where, std.CInterfaceIterator _First, std.CInterfaceIterator _Last)
    {
        std.forward_iterator_tag iteratorTag = default(std.forward_iterator_tag);
        ird(self, _Where, _First, _Last, iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqk(std.CInterfaceVector* self, std.CInterfaceConstIterator _First, std.CInterfaceConstIterator _Last, boost.InterfaceImplSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        std.CInterfaceConstIterator last = _Last;
        std.CInterfaceConstIterator first = _First;
        return isn(first, last, _Ptr, ((std.CInterfaceAllocator*)((sbyte*)self + 12u)), iteratorTag);
    }

    unsafe internal static std.CInterfaceVector* iql(std.CInterfaceVector* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqm(boost.InterfaceImplSharedPtr* _Val)
    {
        return _Val;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqn(boost.InterfaceImplSharedPtr* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqp(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest)
    {
        boost.InterfaceImplSharedPtr* source;
        boost.InterfaceImplSharedPtr* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                irx(dest, source);
                dest = (boost.InterfaceImplSharedPtr*)((sbyte*)dest + 8);
                source = (boost.InterfaceImplSharedPtr*)((sbyte*)source + 8);
            } while (source != _Last);
        }
        return dest;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqq(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iso(_First, _Last, _Ptr, ((std.CInterfaceAllocator*)((sbyte*)self + 12u)), iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqr(std.CInterfaceVector* self, boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return isq(_First, _Last, _Ptr, ((std.CInterfaceAllocator*)((sbyte*)self + 12u)), 0u, iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqs(boost.InterfaceImplSharedPtr* _Val)
    {
        return _Val;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqv(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest)
    {
        boost.InterfaceImplSharedPtr* source;
        boost.InterfaceImplSharedPtr* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                kai(dest, source);
                dest = (boost.InterfaceImplSharedPtr*)((sbyte*)dest + 8);
                source = (boost.InterfaceImplSharedPtr*)((sbyte*)source + 8);
            } while (source != _Last);
        }
        return dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool iqw(std.CInterfaceAllocator* _Left, std.CInterfaceAllocator* _Right)
    {
        return false;
    }

    unsafe internal static void iqx(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, std.CInterfaceAllocator* _Al)
    {
        boost.InterfaceImplSharedPtr* current = _First;
        if (_First != _Last)
        {
            do
            {
                hqs(current);
                current = (boost.InterfaceImplSharedPtr*)((sbyte*)current + 8);
            } while (current != _Last);
        }
    }

    unsafe internal static CInterface* ira(boost.InterfaceImplSharedPtr* self)
    {
        return *(CInterface**)self;
    }

    unsafe internal static void jzb(std.InterfaceVector* self, boost.InterfaceSharedPtr* _Val)
    {
        uint last = *(uint*)((sbyte*)self + 4u);
        if (!((uint)_Val >= last) && !(*(uint*)self > (uint)_Val))
        {
            uint index = (uint)((int)_Val - *(int*)self >> 3);
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                etm(self, 1u);
            }
            ibp(((std.InterfaceAllocator*)((sbyte*)self + 12u)), *(boost.InterfaceSharedPtr**)((sbyte*)self + 4u), (boost.InterfaceSharedPtr*)((sbyte*)*(boost.InterfaceSharedPtr**)self + index * 8u));
            *(int*)((sbyte*)self + 4u) += 8;
        }
        else
        {
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                etm(self, 1u);
            }
            irw(((std.InterfaceAllocator*)((sbyte*)self + 12u)), *(boost.InterfaceSharedPtr**)((sbyte*)self + 4u), _Val);
            *(int*)((sbyte*)self + 4u) += 8;
        }
    }

    unsafe internal static std.InterfaceInfoBinder* inr(std.InterfaceInfoBinder* self, InterfaceInfoIdMatch.COMPARE* _Func, IF_INFO* _Right)
    {
        ecv((IF_INFO*)((sbyte*)self + 4), _Right);
        return self;
    }

    unsafe internal static std.random_access_iterator_tag* irc(std.random_access_iterator_tag* self, std.CInterfaceIterator* iterator)
    {
        return self;
    }

    unsafe internal static std.CInterfaceConstIterator* irj(std.CInterfaceConstIterator* _Iter, boost.InterfaceImplSharedPtr* _Right)
    {
        *(void**)_Iter = _Right;
        return _Iter;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* irm(std.CInterfaceConstIterator _First, std.CInterfaceConstIterator _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return isn(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag irn(boost.InterfaceImplSharedPtr* first, boost.InterfaceImplSharedPtr* last)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqp(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                irx(_Dest, _First);
                _Dest = (boost.InterfaceImplSharedPtr*)((sbyte*)_Dest + 8);
                _First = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
        return _Dest;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iro(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iso(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* irp(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return isq(_First, _Last, _Dest, _Al, 0u, iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* irq(boost.InterfaceImplSharedPtr* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* irs(boost.InterfaceImplSharedPtr* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* iqv(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, boost.InterfaceImplSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                kai(_Dest, _First);
                _Dest = (boost.InterfaceImplSharedPtr*)((sbyte*)_Dest + 8);
                _First = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
        return _Dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool irt(std.CInterfaceAllocator* left, std.CInterfaceAllocator* right)
    {
        return true;
    }

    unsafe internal static void iqx(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, std.CInterfaceAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                hqs(_First);
                _First = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
    }

    unsafe internal static boost.InterfaceSharedPtr* irv(boost.InterfaceSharedPtr* _Val)
    {
        return _Val;
    }

    unsafe internal static std.CInterfaceConstIterator* iry(std.CInterfaceConstIterator* self, boost.InterfaceImplSharedPtr* _Right)
    {
        *(void**)self = _Right;
        return self;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* irz(std.CInterfaceConstIterator* self)
    {
        return *(boost.InterfaceImplSharedPtr**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool isa(std.InterfaceBinder* self, boost.InterfaceImplSharedPtr* _Left)
    {
        return inl((InterfaceIdMatch.COMPARE*)self, _Left, ((boost.InterfaceImplSharedPtr*)((sbyte*)self + 4)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool isb(std.InterfaceInfoBinder* self, boost.InterfaceImplSharedPtr* _Left)
    {
        return inp((InterfaceInfoIdMatch.COMPARE*)self, _Left, ((IF_INFO*)((sbyte*)self + 4)));
    }

    unsafe internal static void isc(boost.InterfaceImplSharedPtr* self, boost.InterfaceImplSharedPtr* other)
    {
        boost.detail.sp_counted_base* counter;
        CInterface* pointer = *(CInterface**)self;
        *(CInterface**)self = *(CInterface**)other;
        *(CInterface**)other = pointer;
        counter = *(boost.detail.sp_counted_base**)((sbyte*)other + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)other + 4u) = *(boost.detail.sp_counted_base**)((sbyte*)self + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)self + 4u) = counter;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* isf(std.CInterfaceVector* self, std.CInterfaceIterator _First, std.CInterfaceIterator _Last, boost.InterfaceImplSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        std.CInterfaceIterator last = _Last;
        std.CInterfaceIterator first = _First;
        return its(first, last, _Ptr, ((std.CInterfaceAllocator*)((sbyte*)self + 12u)), iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* isg(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Mid, boost.InterfaceImplSharedPtr* _Last)
    {
        if ((_First != _Mid) && (_Mid != _Last))
        {
            itu(_First, _Mid, _Last, null, null);
            _First = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + (((sbyte*)_Last - (sbyte*)_Mid) >> 3) * 8);
        }
        return _First;
    }

    unsafe internal static boost.detail.sp_any_pointer* isk(boost.detail.sp_any_pointer* self, boost.InterfaceImplSharedPtr* pointer)
    {
        return self;
    }

    unsafe internal static boost.detail.sp_any_pointer* isl(boost.detail.sp_any_pointer* self, CInterface* pointer)
    {
        return self;
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag ism(std.CInterfaceConstIterator* self, boost.InterfaceImplSharedPtr** pVal)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static boost.InterfaceImplSharedPtr* isp(boost.InterfaceImplSharedPtr* self)
    {
        return default(boost.InterfaceImplSharedPtr*);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* isr(boost.InterfaceImplSharedPtr* _Arg)
    {
        return _Arg;
    }

    unsafe internal static void iss(std.CInterfaceAllocator* _Alval, boost.InterfaceImplSharedPtr* _Pdest)
    {
        hqs(_Pdest);
    }

    unsafe internal static boost.InterfaceSharedPtr* ist(boost.InterfaceSharedPtr* _Arg)
    {
        return _Arg;
    }

    unsafe internal static void isv(CInterface** _Left, CInterface** _Right)
    {
        CInterface* leftValue = default(CInterface*), rightValue;
        leftValue = *(CInterface**)_Left;
        rightValue = *(CInterface**)_Right;
        *(CInterface**)_Left = rightValue;
        *(CInterface**)_Right = leftValue;
    }

    unsafe internal static void isw(std.CInterfaceAllocator* self, boost.InterfaceImplSharedPtr* _Ptr)
    {
        hqs(_Ptr);
    }

    unsafe internal static void* isz(boost.detail.InterfaceCountedImpl* self, type_info* typeInfo)
    {
        return default(void*);
    }

    unsafe internal static void* ita(boost.detail.InterfaceCountedImpl* self)
    {
        return default(void*);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* itf(std.CInterfaceIterator _First, std.CInterfaceIterator _Last, boost.InterfaceImplSharedPtr* _Dest, std.CInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return its(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static boost.InterfaceImplSharedPtr* itg(boost.InterfaceImplSharedPtr* _Src)
    {
        return _Src;
    }

    unsafe internal static std.random_access_iterator_tag* ith(std.random_access_iterator_tag* self, boost.InterfaceImplSharedPtr** iterator)
    {
        return self;
    }

    unsafe internal static void iti(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Mid, boost.InterfaceImplSharedPtr* _Last, std.random_access_iterator_tag iteratorTag)
    {
        itu(_First, _Mid, _Last, null, null);
    }

    unsafe internal static int itj(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last)
    {
        return (int)(((sbyte*)_Last - (sbyte*)_First) >> 3);
    }

    unsafe internal static void itk(boost.InterfaceImplSharedPtr** _Where, int _Off)
    {
        *(sbyte**)_Where += _Off << 3;
    }

    unsafe internal static CInterface** itm(CInterface** _Arg)
    {
        return _Arg;
    }

    unsafe internal static void itn(boost.InterfaceImplSharedPtr* _Ptr)
    {
        hqs(_Ptr);
    }

    unsafe internal static void* ito(boost.InterfaceImplSharedPtr* self, uint flags)
    {
        hqs(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    unsafe internal static int itp(std.CInterfaceIterator* self, std.CInterfaceConstIterator* _Right)
    {
        return *(int*)self - *(int*)_Right >> 3;
    }

    unsafe internal static int itq(std.CInterfaceConstIterator* self, std.CInterfaceConstIterator* _Right)
    {
        return *(int*)self - *(int*)_Right >> 3;
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag itr(std.CInterfaceIterator* self, boost.InterfaceImplSharedPtr** pVal)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static int* itt(boost.InterfaceImplSharedPtr* self)
    {
        return default(int*);
    }

    unsafe internal static void itu(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Mid, boost.InterfaceImplSharedPtr* _Last, int* unusedDistance, boost.InterfaceImplSharedPtr* unusedValue)
    {
        boost.InterfaceImplSharedPtr* next;
        int cycles;
        int shift = (int)(((sbyte*)_Mid - (sbyte*)_First) >> 3);
        boost.InterfaceImplSharedPtr* hole, start, following;
        int divisor, remaining;
        boost.InterfaceImplSharedPtr* candidate;
        int rest;
        int count = (int)(((sbyte*)_Last - (sbyte*)_First) >> 3);
        cycles = count;
        divisor = shift;
        if (shift != 0)
        {
            do
            {
                rest = cycles % divisor;
                cycles = divisor;
                divisor = rest;
            } while (rest != 0);
        }
        if (cycles < count && 0 < cycles)
        {
            start = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + cycles * 8);
            do
            {
                boost.detail.sp_counted_base* counter;
                hole = start;
                candidate = (boost.InterfaceImplSharedPtr*)((sbyte*)start + shift * 8);
                boost.InterfaceImplSharedPtr* wrapped;
                if (candidate == _Last)
                {
                    wrapped = _First;
                }
                else
                {
                    wrapped = candidate;
                }
                next = wrapped;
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
                    remaining = (int)(((sbyte*)_Last - (sbyte*)next) >> 3);
                    if (shift < remaining)
                    {
                        following = (boost.InterfaceImplSharedPtr*)((sbyte*)next + shift * 8);
                    }
                    else
                    {
                        following = (boost.InterfaceImplSharedPtr*)((sbyte*)_First + (shift - remaining) * 8);
                    }
                    next = following;
                } while (following != start);
                cycles = cycles - 1;
                start = (boost.InterfaceImplSharedPtr*)((sbyte*)start - 8);
            } while (0 < cycles);
        }
    }

    unsafe internal static void itv(boost.InterfaceImplSharedPtr* _First, boost.InterfaceImplSharedPtr* _Last, int* _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(uint*)_Off += (uint)_Last - (uint)_First >> 3;
    }

    unsafe internal static void itw(boost.InterfaceImplSharedPtr** _Where, int _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(sbyte**)_Where += _Off << 3;
    }

    unsafe internal static void itx(boost.InterfaceImplSharedPtr* _Left, boost.InterfaceImplSharedPtr* _Right)
    {
        boost.detail.sp_counted_base* counter;
        CInterface* pointer = *(CInterface**)_Left;
        *(CInterface**)_Left = *(CInterface**)_Right;
        *(CInterface**)_Right = pointer;
        counter = *(boost.detail.sp_counted_base**)((sbyte*)_Right + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)_Right + 4u) = *(boost.detail.sp_counted_base**)((sbyte*)_Left + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)_Left + 4u) = counter;
    }

    unsafe internal static void ity(boost.InterfaceImplSharedPtr* self, boost.InterfaceImplSharedPtr* other)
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
        return SetEnvironmentVariableA(lpName, lpValue);
    }

    unsafe internal static CTLManager.CInitAgency* iuq(CTLManager.CInitAgency* self, CTLManager* objGenTLManager, std.StringVector* vecCtiFiles)
    {
        *(sbyte*)self = 1;
        *(CTLManager**)((sbyte*)self + 4u) = objGenTLManager;
        ium(objGenTLManager, vecCtiFiles);
        return self;
    }

    unsafe internal static void iur(CTLManager.CInitAgency* self)
    {
        if (*(byte*)self != 0u)
        {
            iup(*(CTLManager**)((sbyte*)self + 4u));
        }
    }

    unsafe internal static std.TLLibPairVector* ivb(std.TLLibPairVector* self)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }
}
