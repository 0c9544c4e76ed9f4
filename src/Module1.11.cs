using System.Runtime.InteropServices;

internal partial class Module1
{
    unsafe internal static boost.mn* ilm(boost.mn* _First, boost.mn* _Last, boost.mn* _Dest, std.qv* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return ilw(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static void iln(SPECIAL_INFO** _First, uint _Count, SPECIAL_INFO** _Pval, std.qx* allocator, SPECIAL_INFO** unusedPointer, std._Scalar_ptr_iterator_tag iteratorTag)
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

    unsafe internal static std.rd* ilo(std.rd* self, boost.mn* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    unsafe internal static boost.mn* ilp(std.rd* self)
    {
        return *(boost.mn**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ilq(std.ark* self, boost.mn* _Left)
    {
        return ikb((i.__l4.COMPARE*)self, _Left, (DEV_INFO*)((sbyte*)self + 4));
    }

    unsafe internal static boost.detail.sp_any_pointer* ils(boost.detail.sp_any_pointer* self, boost.mn* pointer)
    {
        return self;
    }

    unsafe internal static boost.detail.sp_any_pointer* ilt(boost.detail.sp_any_pointer* self, CDevice* device)
    {
        return self;
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag ilu(std.apl* self, boost.mq** pVal)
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

    unsafe internal static void* ima(boost.detail.arn* self, type_info* typeInfo)
    {
        return default(void*);
    }

    unsafe internal static void* imb(boost.detail.arn* self)
    {
        return default(void*);
    }

    unsafe internal static ITLManager* imf()
    {
        return (ITLManager*)iuj();
    }

    unsafe internal static std.arx* img(std.arx* self, std.arx* other)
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
        drk(((std.bp*)_dst), ((std.bp*)_src), 0u, 4294967295u);
        drk(((std.bp*)(((sbyte*)_dst + 28))), ((std.bp*)(((sbyte*)_src + 28))), 0u, 4294967295u);
        drk(((std.bp*)(((sbyte*)_dst + 56))), ((std.bp*)(((sbyte*)_src + 56))), 0u, 4294967295u);
        drk(((std.bp*)(((sbyte*)_dst + 84))), ((std.bp*)(((sbyte*)_src + 84))), 0u, 4294967295u);
        drk(((std.bp*)(((sbyte*)_dst + 112))), ((std.bp*)(((sbyte*)_src + 112))), 0u, 4294967295u);
        drk(((std.bp*)(((sbyte*)_dst + 140))), ((std.bp*)(((sbyte*)_src + 140))), 0u, 4294967295u);
        drk(((std.bp*)(((sbyte*)_dst + 168))), ((std.bp*)(((sbyte*)_src + 168))), 0u, 4294967295u);
        TL_INFO* field = (TL_INFO*)(((sbyte*)_dst + 196));
        uint remaining;
        int sourceOffset = (int)((sbyte*)_src - (sbyte*)_dst);
        remaining = 2u;
        do
        {
            drk(((std.bp*)field), ((std.bp*)((sbyte*)field + sourceOffset)), 0u, 4294967295u);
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

    unsafe internal static void inm(std.asv* self)
    {
        hqs((boost.aoa*)((sbyte*)self + 4));
    }

    unsafe internal static void inq(std.asw* self)
    {
        gmh((IF_INFO*)((sbyte*)self + 4));
    }

    unsafe internal static std.asw* inr(std.asw* self, std.asw* other)
    {
        ecv((IF_INFO*)((sbyte*)self + 4), (IF_INFO*)((sbyte*)other + 4));
        return self;
    }

    unsafe internal static std.asu* inx(std.asu* self)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }

    unsafe internal static std.asu* kaf(std.asu* self, std.asu* _Right)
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

    unsafe internal static void inz(std.asu* self)
    {
        ipg(self);
    }

    unsafe internal static std.ass* ioc(std.asu* self, std.ass* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.ast* ioc(std.asu* self, std.ast* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.ass* iod(std.asu* self, std.ass* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    unsafe internal static std.ast* iod(std.asu* self, std.ast* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    unsafe internal static uint ioe(std.asu* self)
    {
        return (uint)*(int*)((sbyte*)self + 4u) - *(uint*)self >> 3;
    }

    unsafe internal static void kag(std.asu* self, boost.aoa* _Val)
    {
        uint last = *(uint*)((sbyte*)self + 4u);
        if (!((uint)_Val >= last) && !(*(uint*)self > (uint)_Val))
        {
            uint index = (uint)((int)_Val - *(int*)self >> 3);
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                ipf(self, 1u);
            }
            iqt(((std.asz*)((sbyte*)self + 12u)), *(boost.aoa**)((sbyte*)self + 4u), (boost.aoa*)((sbyte*)*(boost.aoa**)self + index * 8u));
            *(int*)((sbyte*)self + 4u) += 8;
        }
        else
        {
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                ipf(self, 1u);
            }
            iqu(((std.asz*)((sbyte*)self + 12u)), *(boost.aoa**)((sbyte*)self + 4u), _Val);
            *(int*)((sbyte*)self + 4u) += 8;
        }
    }

    unsafe internal static std.asx* ioj(std.asx* self, CTL.CTLOpenAgency* _Ptr)
    {
        *(void**)self = _Ptr;
        return self;
    }

    unsafe internal static CTL.CTLOpenAgency* iol(std.asx* self)
    {
        return *(CTL.CTLOpenAgency**)self;
    }

    unsafe internal static std.aik* gmw(std.ail* self, std.aik* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    unsafe internal static std.aik* gmx(std.ail* self, std.aik* result)
    {
        *(void**)result = *(void**)((sbyte*)self + 4u);
        return result;
    }

    unsafe internal static std.asy* ion(std.asy* self, CTL.CDoAcquireAllInterfaceSpecialInformation* _Ptr)
    {
        *(void**)self = _Ptr;
        return self;
    }

    unsafe internal static CTL.CDoAcquireAllInterfaceSpecialInformation* iop(std.asy* self)
    {
        return *(CTL.CDoAcquireAllInterfaceSpecialInformation**)self;
    }

    unsafe internal static boost.aoa* ioq(std.ass* self)
    {
        return *(boost.aoa**)self;
    }

    unsafe internal static boost.aoa* ios(std.ast* self)
    {
        return *(boost.aoa**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool iou(std.ast* self, std.ast* _Right)
    {
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool iov(std.ast* self, std.ast* _Right)
    {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    unsafe internal static void ioy(std.asu* self, std.asu* _Right)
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

    unsafe internal static uint ioz(std.asu* self)
    {
        return (uint)*(int*)((sbyte*)self + 8u) - *(uint*)self >> 3;
    }

    unsafe internal static uint ipb(std.asu* self)
    {
        return 536870911u;
    }

    unsafe internal static void ipd(std.asu* self, boost.aoa* _First, boost.aoa* _Last)
    {
        boost.aoa* current = _First;
        if (_First != _Last)
        {
            do
            {
                hqs(current);
                current = (boost.aoa*)((sbyte*)current + 8);
            } while (current != _Last);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ipe(std.asu* self, boost.aoa* _Ptr)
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

    unsafe internal static void ipg(std.asu* self)
    {
        if (*(int*)self != 0)
        {
            jps((std._Container_base0*)self);
            boost.aoa* current;
            boost.aoa* last = *(boost.aoa**)((sbyte*)self + 4u);
            current = *(boost.aoa**)self;
            if (current != last)
            {
                do
                {
                    hqs(current);
                    current = (boost.aoa*)((sbyte*)current + 8);
                } while (current != last);
            }
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
    }

    unsafe internal static void ipj(std.asu* self, boost.aoa* first, boost.aoa* last)
    {
    }

    unsafe internal static std.atb* ipk(std.atb* self, std.asz* _Al)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }

    unsafe internal static void ipl(std.atb* self)
    {
    }

    unsafe internal static std.asz* ipm(std.asz* self)
    {
        return self;
    }

    unsafe internal static std.asz* ipm(std.asz* self, std.asz* other)
    {
        return self;
    }

    unsafe internal static void ipn(std.asz* self, boost.aoa* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    unsafe internal static boost.aoa* ipo(std.asz* self, uint _Count)
    {
        return iqy(_Count, 0u);
    }

    unsafe internal static CTL.CTLOpenAgency* ipq(std.asx* self)
    {
        return *(CTL.CTLOpenAgency**)self;
    }

    unsafe internal static CTL.CDoAcquireAllInterfaceSpecialInformation* ips(std.asy* self)
    {
        return *(CTL.CDoAcquireAllInterfaceSpecialInformation**)self;
    }

    unsafe internal static std.ass* ipt(std.ass* self, boost.aoa* _Parg, std._Container_base0* _Pvector)
    {
        *(void**)self = _Parg;
        return self;
    }

    unsafe internal static std.ass* ior(std.ass* self)
    {
        *(int*)self += 8;
        return self;
    }

    unsafe internal static std.ast* ipu(std.ast* self, boost.aoa* _Parg, std._Container_base0* _Pvector)
    {
        *(void**)self = _Parg;
        return self;
    }

    unsafe internal static std.ast* iot(std.ast* self)
    {
        *(int*)self += 8;
        return self;
    }

    unsafe internal static void ipv(std.ast* self, std.ast* other)
    {
    }

    unsafe internal static std.asz* ipw(std.asu* self, std.asz* result)
    {
        return result;
    }

    unsafe internal static uint ipx(std.asu* self, uint _Count)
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

    unsafe internal static uint ipy(std.asz* self)
    {
        return 536870911u;
    }

    unsafe internal static void iqa(std.asu* self, std.ast _Where, std.ass _First, std.ass _Last)
    {
        std.forward_iterator_tag iteratorTag = default(std.forward_iterator_tag);
        ird(self, _Where, _First, _Last, iteratorTag);
    }

    unsafe internal static boost.aoa* iqk(std.asu* self, std.ast _First, std.ast _Last, boost.aoa* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        std.ast last = _Last;
        std.ast first = _First;
        return isn(first, last, _Ptr, ((std.asz*)((sbyte*)self + 12u)), iteratorTag);
    }

    unsafe internal static std.asu* iql(std.asu* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.aoa* iqm(boost.aoa* _Val)
    {
        return _Val;
    }

    unsafe internal static boost.aoa* iqn(boost.aoa* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.aoa* iqp(boost.aoa* _First, boost.aoa* _Last, boost.aoa* _Dest)
    {
        boost.aoa* source;
        boost.aoa* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                irx(dest, source);
                dest = (boost.aoa*)((sbyte*)dest + 8);
                source = (boost.aoa*)((sbyte*)source + 8);
            } while (source != _Last);
        }
        return dest;
    }

    unsafe internal static boost.aoa* iqq(std.asu* self, boost.aoa* _First, boost.aoa* _Last, boost.aoa* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iso(_First, _Last, _Ptr, ((std.asz*)((sbyte*)self + 12u)), iteratorTag);
    }

    unsafe internal static boost.aoa* iqr(std.asu* self, boost.aoa* _First, boost.aoa* _Last, boost.aoa* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return isq(_First, _Last, _Ptr, ((std.asz*)((sbyte*)self + 12u)), 0u, iteratorTag);
    }

    unsafe internal static boost.aoa* iqs(boost.aoa* _Val)
    {
        return _Val;
    }

    unsafe internal static boost.aoa* iqv(boost.aoa* _First, boost.aoa* _Last, boost.aoa* _Dest)
    {
        boost.aoa* source;
        boost.aoa* dest = _Dest;
        source = _First;
        if (_First != _Last)
        {
            do
            {
                kai(dest, source);
                dest = (boost.aoa*)((sbyte*)dest + 8);
                source = (boost.aoa*)((sbyte*)source + 8);
            } while (source != _Last);
        }
        return dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool iqw(std.asz* _Left, std.asz* _Right)
    {
        return false;
    }

    unsafe internal static void iqx(boost.aoa* _First, boost.aoa* _Last, std.asz* _Al)
    {
        boost.aoa* current = _First;
        if (_First != _Last)
        {
            do
            {
                hqs(current);
                current = (boost.aoa*)((sbyte*)current + 8);
            } while (current != _Last);
        }
    }

    unsafe internal static CInterface* ira(boost.aoa* self)
    {
        return *(CInterface**)self;
    }

    unsafe internal static void jzb(std.uo* self, boost.ni* _Val)
    {
        uint last = *(uint*)((sbyte*)self + 4u);
        if (!((uint)_Val >= last) && !(*(uint*)self > (uint)_Val))
        {
            uint index = (uint)((int)_Val - *(int*)self >> 3);
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                etm(self, 1u);
            }
            ibp(((std.ut*)((sbyte*)self + 12u)), *(boost.ni**)((sbyte*)self + 4u), (boost.ni*)((sbyte*)*(boost.ni**)self + index * 8u));
            *(int*)((sbyte*)self + 4u) += 8;
        }
        else
        {
            if ((last == *(uint*)((sbyte*)self + 8u)))
            {
                etm(self, 1u);
            }
            irw(((std.ut*)((sbyte*)self + 12u)), *(boost.ni**)((sbyte*)self + 4u), _Val);
            *(int*)((sbyte*)self + 4u) += 8;
        }
    }

    unsafe internal static std.asw* inr(std.asw* self, j.__l4.COMPARE* _Func, IF_INFO* _Right)
    {
        ecv((IF_INFO*)((sbyte*)self + 4), _Right);
        return self;
    }

    unsafe internal static std.random_access_iterator_tag* irc(std.random_access_iterator_tag* self, std.ass* iterator)
    {
        return self;
    }

    unsafe internal static std.ast* irj(std.ast* _Iter, boost.aoa* _Right)
    {
        *(void**)_Iter = _Right;
        return _Iter;
    }

    unsafe internal static boost.aoa* irm(std.ast _First, std.ast _Last, boost.aoa* _Dest, std.asz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return isn(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag irn(boost.aoa* first, boost.aoa* last)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static boost.aoa* iqp(boost.aoa* _First, boost.aoa* _Last, boost.aoa* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                irx(_Dest, _First);
                _Dest = (boost.aoa*)((sbyte*)_Dest + 8);
                _First = (boost.aoa*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
        return _Dest;
    }

    unsafe internal static boost.aoa* iro(boost.aoa* _First, boost.aoa* _Last, boost.aoa* _Dest, std.asz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iso(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static boost.aoa* irp(boost.aoa* _First, boost.aoa* _Last, boost.aoa* _Dest, std.asz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return isq(_First, _Last, _Dest, _Al, 0u, iteratorTag);
    }

    unsafe internal static boost.aoa* irq(boost.aoa* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.aoa* irs(boost.aoa* _Arg)
    {
        return _Arg;
    }

    unsafe internal static boost.aoa* iqv(boost.aoa* _First, boost.aoa* _Last, boost.aoa* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                kai(_Dest, _First);
                _Dest = (boost.aoa*)((sbyte*)_Dest + 8);
                _First = (boost.aoa*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
        return _Dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool irt(std.asz* left, std.asz* right)
    {
        return true;
    }

    unsafe internal static void iqx(boost.aoa* _First, boost.aoa* _Last, std.asz* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                hqs(_First);
                _First = (boost.aoa*)((sbyte*)_First + 8);
            } while (_First != _Last);
        }
    }

    unsafe internal static boost.ni* irv(boost.ni* _Val)
    {
        return _Val;
    }

    unsafe internal static std.ast* iry(std.ast* self, boost.aoa* _Right)
    {
        *(void**)self = _Right;
        return self;
    }

    unsafe internal static boost.aoa* irz(std.ast* self)
    {
        return *(boost.aoa**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool isa(std.asv* self, boost.aoa* _Left)
    {
        return inl((k.__l4.COMPARE*)self, _Left, ((boost.aoa*)((sbyte*)self + 4)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool isb(std.asw* self, boost.aoa* _Left)
    {
        return inp((j.__l4.COMPARE*)self, _Left, ((IF_INFO*)((sbyte*)self + 4)));
    }

    unsafe internal static void isc(boost.aoa* self, boost.aoa* other)
    {
        boost.detail.sp_counted_base* counter;
        CInterface* pointer = *(CInterface**)self;
        *(CInterface**)self = *(CInterface**)other;
        *(CInterface**)other = pointer;
        counter = *(boost.detail.sp_counted_base**)((sbyte*)other + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)other + 4u) = *(boost.detail.sp_counted_base**)((sbyte*)self + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)self + 4u) = counter;
    }

    unsafe internal static boost.aoa* isf(std.asu* self, std.ass _First, std.ass _Last, boost.aoa* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        std.ass last = _Last;
        std.ass first = _First;
        return its(first, last, _Ptr, ((std.asz*)((sbyte*)self + 12u)), iteratorTag);
    }

    unsafe internal static boost.aoa* isg(boost.aoa* _First, boost.aoa* _Mid, boost.aoa* _Last)
    {
        if ((_First != _Mid) && (_Mid != _Last))
        {
            itu(_First, _Mid, _Last, null, null);
            _First = (boost.aoa*)((sbyte*)_First + (((sbyte*)_Last - (sbyte*)_Mid) >> 3) * 8);
        }
        return _First;
    }

    unsafe internal static boost.detail.sp_any_pointer* isk(boost.detail.sp_any_pointer* self, boost.aoa* pointer)
    {
        return self;
    }

    unsafe internal static boost.detail.sp_any_pointer* isl(boost.detail.sp_any_pointer* self, CInterface* pointer)
    {
        return self;
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag ism(std.ast* self, boost.aoa** pVal)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static boost.aoa* isp(boost.aoa* self)
    {
        return default(boost.aoa*);
    }

    unsafe internal static boost.aoa* isr(boost.aoa* _Arg)
    {
        return _Arg;
    }

    unsafe internal static void iss(std.asz* _Alval, boost.aoa* _Pdest)
    {
        hqs(_Pdest);
    }

    unsafe internal static boost.ni* ist(boost.ni* _Arg)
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

    unsafe internal static void isw(std.asz* self, boost.aoa* _Ptr)
    {
        hqs(_Ptr);
    }

    unsafe internal static void* isz(boost.detail.atc* self, type_info* typeInfo)
    {
        return default(void*);
    }

    unsafe internal static void* ita(boost.detail.atc* self)
    {
        return default(void*);
    }

    unsafe internal static boost.aoa* itf(std.ass _First, std.ass _Last, boost.aoa* _Dest, std.asz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag;
        iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return its(_First, _Last, _Dest, _Al, iteratorTag);
    }

    unsafe internal static boost.aoa* itg(boost.aoa* _Src)
    {
        return _Src;
    }

    unsafe internal static std.random_access_iterator_tag* ith(std.random_access_iterator_tag* self, boost.aoa** iterator)
    {
        return self;
    }

    unsafe internal static void iti(boost.aoa* _First, boost.aoa* _Mid, boost.aoa* _Last, std.random_access_iterator_tag iteratorTag)
    {
        itu(_First, _Mid, _Last, null, null);
    }

    unsafe internal static int itj(boost.aoa* _First, boost.aoa* _Last)
    {
        return (int)(((sbyte*)_Last - (sbyte*)_First) >> 3);
    }

    unsafe internal static void itk(boost.aoa** _Where, int _Off)
    {
        *(sbyte**)_Where += _Off << 3;
    }

    unsafe internal static CInterface** itm(CInterface** _Arg)
    {
        return _Arg;
    }

    unsafe internal static void itn(boost.aoa* _Ptr)
    {
        hqs(_Ptr);
    }

    unsafe internal static void* ito(boost.aoa* self, uint flags)
    {
        hqs(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    unsafe internal static int itp(std.ass* self, std.ast* _Right)
    {
        return *(int*)self - *(int*)_Right >> 3;
    }

    unsafe internal static int itq(std.ast* self, std.ast* _Right)
    {
        return *(int*)self - *(int*)_Right >> 3;
    }

    unsafe internal static std._Nonscalar_ptr_iterator_tag itr(std.ass* self, boost.aoa** pVal)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }

    unsafe internal static int* itt(boost.aoa* self)
    {
        return default(int*);
    }

    unsafe internal static void itu(boost.aoa* _First, boost.aoa* _Mid, boost.aoa* _Last, int* unusedDistance, boost.aoa* unusedValue)
    {
        boost.aoa* next;
        int cycles;
        int shift = (int)(((sbyte*)_Mid - (sbyte*)_First) >> 3);
        boost.aoa* hole, start, following;
        int divisor, remaining;
        boost.aoa* candidate;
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
            start = (boost.aoa*)((sbyte*)_First + cycles * 8);
            do
            {
                boost.detail.sp_counted_base* counter;
                hole = start;
                candidate = (boost.aoa*)((sbyte*)start + shift * 8);
                boost.aoa* wrapped;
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
                        following = (boost.aoa*)((sbyte*)next + shift * 8);
                    }
                    else
                    {
                        following = (boost.aoa*)((sbyte*)_First + (shift - remaining) * 8);
                    }
                    next = following;
                } while (following != start);
                cycles = cycles - 1;
                start = (boost.aoa*)((sbyte*)start - 8);
            } while (0 < cycles);
        }
    }

    unsafe internal static void itv(boost.aoa* _First, boost.aoa* _Last, int* _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(uint*)_Off += (uint)_Last - (uint)_First >> 3;
    }

    unsafe internal static void itw(boost.aoa** _Where, int _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(sbyte**)_Where += _Off << 3;
    }

    unsafe internal static void itx(boost.aoa* _Left, boost.aoa* _Right)
    {
        boost.detail.sp_counted_base* counter;
        CInterface* pointer = *(CInterface**)_Left;
        *(CInterface**)_Left = *(CInterface**)_Right;
        *(CInterface**)_Right = pointer;
        counter = *(boost.detail.sp_counted_base**)((sbyte*)_Right + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)_Right + 4u) = *(boost.detail.sp_counted_base**)((sbyte*)_Left + 4u);
        *(boost.detail.sp_counted_base**)((sbyte*)_Left + 4u) = counter;
    }

    unsafe internal static void ity(boost.aoa* self, boost.aoa* other)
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

    unsafe internal static CTLManager.CInitAgency* iuq(CTLManager.CInitAgency* self, CTLManager* objGenTLManager, std.qq* vecCtiFiles)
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

    unsafe internal static std.arw* ivb(std.arw* self)
    {
        *(int*)self = 0;
        *(int*)((sbyte*)self + 4u) = 0;
        *(int*)((sbyte*)self + 8u) = 0;
        return self;
    }
}
