using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool jfg(std.UpdaterConstIterator* self, std.UpdaterConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal unsafe static std.UpdaterConstIterator* jfi(std.UpdaterConstIterator* self, boost.UpdaterSharedPtr* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal unsafe static void jfj(std.UpdaterConstIterator* self, std.UpdaterConstIterator* other)
    {
    }

    internal unsafe static boost.TLSharedPtr* jfo(std.TLConstIterator _First, std.TLConstIterator _Last, boost.TLSharedPtr* _Dest, std.TLAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.jgm(_First, _Last, _Dest, _Al, iteratorTag);
    }

    internal unsafe static boost.GevInterfaceSharedPtr* jfp(boost.GevInterfaceSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static boost.GevInterfaceSharedPtr* jfr(boost.GevInterfaceSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag jfs(boost.UpdaterSharedPtr* left, boost.UpdaterSharedPtr* right)
    {
        std._Nonscalar_ptr_iterator_tag objNonscalarptr = new std._Nonscalar_ptr_iterator_tag();
        return objNonscalarptr;
    }

    /// <summary>
    /// Destroys each 8-byte element in [_First, _Last). An empty range does nothing.
    /// </summary>
    internal unsafe static void jdz(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, std.UpdaterAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        boost.UpdaterSharedPtr* pObject = _First;
        if (pObject != _Last)
        {
            do
            {
                Module1.jbf(pObject);
                pObject = (boost.UpdaterSharedPtr*)((byte*)pObject + 8);
            }
            while (pObject != _Last);
        }
    }

    internal unsafe static boost.GevInterfaceSharedPtr* jft(boost.GevInterfaceSharedPtr* _First, boost.GevInterfaceSharedPtr* _Last, boost.GevInterfaceSharedPtr* _Dest, std.GevInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.jgp(_First, _Last, _Dest, _Al, 0, iteratorTag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag jfu(boost.GevInterfaceSharedPtr* left, boost.GevInterfaceSharedPtr* right)
    {
        std._Nonscalar_ptr_iterator_tag objNonscalarptr = new std._Nonscalar_ptr_iterator_tag();
        return objNonscalarptr;
    }

    internal unsafe static void jeb(boost.GevInterfaceSharedPtr* _First, boost.GevInterfaceSharedPtr* _Last, std.GevInterfaceAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        boost.GevInterfaceSharedPtr* p = _First;
        if (p != _Last)
        {
            do
            {
                Module1.edf(p);
                p = (boost.GevInterfaceSharedPtr*)((byte*)p + 8);
            }
            while (p != _Last);
        }
    }

    internal unsafe static std.UpdaterVector* jfv(std.UpdaterVector* _Arg)
    {
        return _Arg;
    }

    internal unsafe static boost.UpdaterSharedPtr* jfw(boost.UpdaterSharedPtr* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool jga(std.UpdaterAllocator* _Left, std.UpdaterAllocator* _Right)
    {
        return false;
    }

    internal unsafe static boost.UpdaterSharedPtr* jgb(boost.UpdaterSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static boost.UpdaterSharedPtr* jgc(boost.UpdaterSharedPtr* _Val)
    {
        return _Val;
    }

    internal unsafe static boost.UpdaterSharedPtr* jge(std.UpdaterVector* self, boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.jhi(_First, _Last, _Ptr, (std.UpdaterAllocator*)((byte*)self + 12), 0, iteratorTag);
    }

    /// <summary>
    /// Copy-constructs the elements of [_First, _Last) into _Dest one 8-byte step at a time, and
    /// returns the end of the destination. _Dest must have room for the whole range.
    /// </summary>
    internal unsafe static boost.UpdaterSharedPtr* jgf(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Dest)
    {
        boost.UpdaterSharedPtr* pObject = _Dest;
        boost.UpdaterSharedPtr* _First2 = _First;
        if (_First != _Last)
        {
            do
            {
                Module1.jgy(pObject, _First2);
                pObject = (boost.UpdaterSharedPtr*)((byte*)pObject + 8);
                _First2 = (boost.UpdaterSharedPtr*)((byte*)_First2 + 8);
            }
            while (_First2 != _Last);
        }
        return pObject;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag jgl(std.TLConstIterator* iterator, boost.TLSharedPtr** pointer)
    {
        std._Nonscalar_ptr_iterator_tag objNonscalarptr = new std._Nonscalar_ptr_iterator_tag();
        return objNonscalarptr;
    }

    internal unsafe static void jgn(std.UpdaterAllocator* _Alval, boost.UpdaterSharedPtr* _Pdest)
    {
        Module1.jbf(_Pdest);
    }

    internal unsafe static boost.GevInterfaceSharedPtr* jgo(boost.GevInterfaceSharedPtr* self)
    {
        return null;
    }

    internal unsafe static void jgq(std.GevInterfaceAllocator* _Alval, boost.GevInterfaceSharedPtr* _Pdest)
    {
        Module1.edf(_Pdest);
    }

    internal unsafe static boost.UpdaterSharedPtr* jgr(boost.UpdaterSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static boost.UpdaterSharedPtr* jgt(boost.UpdaterSharedPtr* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool jgu(std.UpdaterAllocator* left, std.UpdaterAllocator* right)
    {
        return true;
    }

    internal unsafe static boost.UpdaterSharedPtr* jgv(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Dest, std.UpdaterAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.jhi(_First, _Last, _Dest, _Al, 0, iteratorTag);
    }

    internal unsafe static boost.UpdaterSharedPtr* jgf(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        boost.UpdaterSharedPtr* pObject = _Dest;
        boost.UpdaterSharedPtr* _First2 = _First;
        if (_First != _Last)
        {
            do
            {
                Module1.jgy(pObject, _First2);
                pObject = (boost.UpdaterSharedPtr*)((byte*)pObject + 8);
                _First2 = (boost.UpdaterSharedPtr*)((byte*)_First2 + 8);
            }
            while (_First2 != _Last);
        }
        return pObject;
    }

    internal unsafe static void jgx(std.UpdaterAllocator* allocator, boost.UpdaterSharedPtr* _Ptr)
    {
        Module1.jbf(_Ptr);
    }

    internal unsafe static void jgz(std.GevInterfaceAllocator* allocator, boost.GevInterfaceSharedPtr* _Ptr)
    {
        Module1.edf(_Ptr);
    }

    /// <summary>
    /// Swaps both 32-bit words of the two 8-byte objects: the pointee at offset 0 and the
    /// sp_counted_base count at offset 4. No reference count changes.
    /// </summary>
    internal unsafe static void jha(boost.UpdaterSharedPtr* self, boost.UpdaterSharedPtr* _Other)
    {
        boost.detail.sp_counted_base* objSpcountedbase;
        IUpdater* v1 = (IUpdater*)*(int*)self;
        *(int*)self = *(int*)_Other;
        *(int*)_Other = (int)v1;
        objSpcountedbase = (boost.detail.sp_counted_base*)*(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = (int)objSpcountedbase;
    }

    internal unsafe static boost.detail.sp_any_pointer* jhc(boost.detail.sp_any_pointer* self, boost.UpdaterSharedPtr* pointer)
    {
        return self;
    }

    internal unsafe static boost.detail.sp_any_pointer* jhd(boost.detail.sp_any_pointer* self, CTLUpdater* updater)
    {
        return self;
    }

    internal unsafe static boost.detail.sp_any_pointer* jhf(boost.detail.sp_any_pointer* self, CIFUpdater* updater)
    {
        return self;
    }

    internal unsafe static boost.UpdaterSharedPtr* jhh(boost.UpdaterSharedPtr* self)
    {
        return null;
    }

    internal unsafe static boost.UpdaterSharedPtr* jhj(boost.UpdaterSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void jhk(boost.UpdaterSharedPtr* _Ptr)
    {
        Module1.jbf(_Ptr);
    }

    internal unsafe static void jhl(boost.GevInterfaceSharedPtr* _Ptr)
    {
        Module1.edf(_Ptr);
    }

    internal unsafe static void jhm(IUpdater** _Left, IUpdater** _Right)
    {
        IUpdater* v1 = (IUpdater*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)v1;
    }

    /// <summary>
    /// Runs the destructor jbf, and frees the memory only when bit 0 of the flags is set. The
    /// pointer is returned either way.
    /// </summary>
    internal unsafe static void* jhn(boost.UpdaterSharedPtr* self, uint uintFlags)
    {
        Module1.jbf(self);
        if ((uintFlags & 1) != 0)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    internal unsafe static void* jho(boost.GevInterfaceSharedPtr* self, uint uintFlags)
    {
        Module1.edf(self);
        if ((uintFlags & 1) != 0)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    internal unsafe static void* jhr(boost.detail.aur* self, type_info* typeInfo)
    {
        return null;
    }

    internal unsafe static void* jhs(boost.detail.aur* self)
    {
        return null;
    }

    internal unsafe static void* jhv(boost.detail.aus* self, type_info* typeInfo)
    {
        return null;
    }

    internal unsafe static void* jhw(boost.detail.aus* self)
    {
        return null;
    }

    internal unsafe static boost.GevInterfaceSharedPtr* jid(boost.GevInterfaceSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static IUpdater** jie(IUpdater** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void jii(GenApi_3_0.IPort* self)
    {
    }

    internal unsafe static GenApi_3_0._EAccessMode jir(CPort* self)
    {
        return GenApi_3_0._EAccessMode.RW;
    }

    internal unsafe static GenApi_3_0.CNodeMapRef* jjb(CXMLAnalyzer* self)
    {
        return (GenApi_3_0.CNodeMapRef*)*(int*)((byte*)self + 32);
    }

    /// <summary>
    /// Any exception from jjd, including a corrupted-state exception, runs jje and is then passed
    /// on to the caller.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    internal unsafe static void jjc(CXMLAnalyzer* self)
    {
        try
        {
            Module1.jjd(self);
        }
        catch
        {
            Module1.jje(self);
            throw;
        }
    }

    internal unsafe static std.NodeMapRefPtr* jjf(std.NodeMapRefPtr* self, GenApi_3_0.CNodeMapRef* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static GenApi_3_0.CNodeMapRef* jji(std.NodeMapRefPtr* self)
    {
        return (GenApi_3_0.CNodeMapRef*)*(int*)self;
    }

    internal unsafe static GenApi_3_0.CNodeMapRef* jjj(std.NodeMapRefPtr* self)
    {
        return (GenApi_3_0.CNodeMapRef*)*(int*)self;
    }

    internal unsafe static std.PortPtr* jjl(std.PortPtr* self, CPort* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static CPort* jjo(std.PortPtr* self)
    {
        return (CPort*)*(int*)self;
    }

    /// <summary>
    /// Hands over ownership: the pointer goes to _Right and the source is set to null, so only one
    /// holder will free it.
    /// </summary>
    internal unsafe static std.PortPtrRef* jjr(std.PortPtr* self, std.PortPtrRef* _Right)
    {
        *(int*)_Right = *(int*)self;
        *(int*)self = 0;
        return _Right;
    }

    internal unsafe static std.NodeMapRefPtrRef* jjs(std.NodeMapRefPtr* self, std.NodeMapRefPtrRef* _Right)
    {
        *(int*)_Right = *(int*)self;
        *(int*)self = 0;
        return _Right;
    }

    internal unsafe static std.PortPtrRef* jjt(std.PortPtrRef* self, CPort* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    internal unsafe static std.NodeMapRefPtrRef* jju(std.NodeMapRefPtrRef* self, GenApi_3_0.CNodeMapRef* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    /// <summary>
    /// Resets the string at offset 0. A capacity of 16 or more means the text lives on the heap and
    /// must be freed. It then goes back to the 15-character inline buffer with length 0 and an
    /// empty first character.
    /// </summary>
    internal unsafe static void jjy(CXMLLoader.URL_LOCAL_INFO* self)
    {
        int* pCapacity = (int*)((byte*)self + 20);
        if (16u <= (uint)*pCapacity)
        {
            Module1.delete((void*)*(int*)self);
        }
        *pCapacity = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
    }

    internal unsafe static void jjz(CXMLLoader.URL_FILE_INFO* self)
    {
        int* pCapacity = (int*)((byte*)self + 20);
        if (16u <= (uint)*pCapacity)
        {
            Module1.delete((void*)*(int*)self);
        }
        *pCapacity = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
    }

    internal unsafe static CXMLLoader* jka(CXMLLoader* self, CGenTLLib* objGenTLLib, void* hPort)
    {
        *(int*)((byte*)self + 4) = (int)objGenTLLib;
        *(int*)self = (int)hPort;
        return self;
    }

    internal unsafe static CXMLLoader.URL_FILE_INFO* jkg(CXMLLoader.URL_FILE_INFO* self, CXMLLoader.URL_FILE_INFO* _Right)
    {
        Module1.drk((std.String*)self, (std.String*)_Right, 0, unchecked((uint)(-1)));
        return self;
    }

    internal unsafe static CXMLLoader.URL_LOCAL_INFO* jkh(CXMLLoader.URL_LOCAL_INFO* self, CXMLLoader.URL_LOCAL_INFO* _Right)
    {
        // Beyond the string, also copies the 8 bytes at offset 32 and the 4 bytes at offset 40.
        Module1.drk((std.String*)self, (std.String*)_Right, 0, unchecked((uint)(-1)));
        *(long*)((byte*)self + 32) = *(long*)((byte*)_Right + 32);
        *(int*)((byte*)self + 40) = *(int*)((byte*)_Right + 40);
        return self;
    }

    /// <summary>
    /// Sets up an empty inline string before copying, so drk never reads uninitialised capacity or
    /// length.
    /// </summary>
    [SpecialName]
    internal unsafe static CXMLLoader.URL_FILE_INFO* jjw(CXMLLoader.URL_FILE_INFO* self, CXMLLoader.URL_FILE_INFO* _Right)
    {
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
        Module1.drk((std.String*)self, (std.String*)_Right, 0, unchecked((uint)(-1)));
        return self;
    }

    /// <summary>
    /// Finds the length of the zero-terminated _Ptr, then calls the overload that takes an explicit
    /// length. An empty string gives length 0.
    /// </summary>
    internal unsafe static uint ffs(std.String* self, sbyte* _Ptr, uint _Off)
    {
        sbyte* pEnd = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                pEnd = pEnd + 1;
            }
            while (*pEnd != 0);
        }
        int length = (int)(pEnd - _Ptr);
        return Module1.ffs(self, _Ptr, _Off, (uint)length);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool jkn(std.InputFileStream* self)
    {
        return *(int*)((byte*)self + 100) != 0;
    }

    internal unsafe static std.ByteVector* jkq(std.ByteVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Releases the buffer only when it was allocated. All three pointers are cleared afterwards,
    /// so calling this twice is harmless.
    /// </summary>
    internal unsafe static void jkr(std.ByteVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.jps((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool jks(std.FileBuffer* self)
    {
        return *(int*)((byte*)self + 84) != 0;
    }

    internal unsafe static void jkt(std.ByteVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.jps((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    internal unsafe static std.ByteVectorVal* jku(std.ByteVectorVal* self, std.ByteAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal unsafe static void jkv(std.ByteVectorVal* self)
    {
    }

    internal unsafe static std.ByteAllocator* jkw(std.ByteAllocator* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static std.ByteAllocator* jkw(std.ByteAllocator* self, std.ByteAllocator* _Right)
    {
        return self;
    }

    internal unsafe static void jkx(std.ByteVector* self, sbyte* _First, sbyte* _Last)
    {
        std.input_iterator_tag iteratorTag = new std.input_iterator_tag();
        Module1.jla(self, _First, _Last, iteratorTag);
    }

    internal unsafe static std.String* jky(std.String* self, std.ByteVectorIterator _First, std.ByteVectorIterator _Last)
    {
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
        std.forward_iterator_tag iteratorTag = new std.forward_iterator_tag();
        Module1.jlc(self, _First, _Last, iteratorTag);
        return self;
    }

    internal unsafe static std.random_access_iterator_tag* jkz(std.random_access_iterator_tag* self, sbyte** iterator)
    {
        return self;
    }

    internal unsafe static std.random_access_iterator_tag* jlb(std.random_access_iterator_tag* self, std.ByteVectorIterator* iterator)
    {
        return self;
    }

    internal unsafe static byte* jld(std.ByteVectorIterator* self)
    {
        return (byte*)*(int*)self;
    }

    internal unsafe static std.ByteVectorIterator* jle(std.ByteVectorIterator* self)
    {
        *(int*)self = *(int*)self + 1;
        return self;
    }

    internal unsafe static void jlf(std.ByteVector* self, std.ByteVectorConstIterator _Where, sbyte* _First, sbyte* _Last)
    {
        std.forward_iterator_tag iteratorTag = new std.forward_iterator_tag();
        Module1.jlh(self, _Where, _First, _Last, iteratorTag);
    }

    internal unsafe static int jlj(std.ByteVectorIterator* self, std.ByteVectorConstIterator* _Right)
    {
        return *(int*)self - *(int*)_Right;
    }

    internal unsafe static void jlk(sbyte* _First, sbyte* _Last, uint* _Off)
    {
        *(int*)_Off = (int)(*(int*)_Off + (_Last - _First));
    }

    internal unsafe static byte* jll(std.ByteVector* self, sbyte* _First, sbyte* _Last, byte* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.jlp(_First, _Last, _Ptr, (std.ByteAllocator*)((byte*)self + 12), iteratorTag);
    }

    internal unsafe static void jlm(sbyte* _First, sbyte* _Last, uint* _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(int*)_Off = (int)(*(int*)_Off + (_Last - _First));
    }

    internal unsafe static byte* jln(sbyte* _First, sbyte* _Last, byte* _Dest, std.ByteAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.jlp(_First, _Last, _Dest, _Al, iteratorTag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag jlo(sbyte* source, byte* destination)
    {
        std._Nonscalar_ptr_iterator_tag objNonscalarptr = new std._Nonscalar_ptr_iterator_tag();
        return objNonscalarptr;
    }

    internal unsafe static GenTLZip* jlr(GenTLZip* self)
    {
        return self;
    }

    internal unsafe static void jls(GenTLZip* self)
    {
    }

    internal static double pow(double _X, int _Y)
    {
        return Module1.jmo(_X, _Y);
    }

    internal static double kap(double _X, int _Y)
    {
        return Module1.jmp(_X, _Y);
    }

    internal unsafe static int jlw(Cipcalc* self, uint dwIP, uint dwMask)
    {
        int n = 0;
        int i = 0;
        do
        {
            if ((((uint)Module1.pow(2, i)) & dwMask) != 0)
            {
                n = n + 1;
            }
            i = i + 1;
        }
        while (i < 32);
        sbyte CLASS;
        // Classful test on the top bits: 0xxx is A, 10xx is B, 110x is C, 1110 is D, anything else
        // is E. The class letter is held as its character code.
        if ((dwIP & 2147483648) == 0)
        {
            CLASS = unchecked((sbyte)65);
        }
        else if ((dwIP & 3221225472) == 2147483648)
        {
            CLASS = unchecked((sbyte)66);
        }
        else if ((dwIP & 3758096384) == 3221225472)
        {
            CLASS = unchecked((sbyte)67);
        }
        else if ((dwIP & 4026531840) == 3758096384)
        {
            CLASS = unchecked((sbyte)68);
        }
        else
        {
            CLASS = unchecked((sbyte)69);
        }
        sbyte cclass = CLASS;
        switch (cclass)
        {
            case 65:
                return n - 8;
            case 66:
                return n - 16;
            case 67:
                return n - 24;
        }
        return -1;
    }

    /// <summary>
    /// Derives a count from the bits that jlw returns: 2^n - 2, or 1 when that result is zero.
    /// Example: 8 bits gives 256 - 2 = 254. A -1 from jlw (class D or E) gives (uint)0.5 - 2, which
    /// is -2.
    /// </summary>
    internal unsafe static int jly(Cipcalc* self, uint dwIP, uint dwMask)
    {
        int eff_bits = Module1.jlw(self, dwIP, dwMask);
        int n;
        if (eff_bits == 0)
        {
            n = 1;
        }
        else
        {
            n = (int)((uint)Module1.kap(2, eff_bits)) - 2;
        }
        return n;
    }

    /// <summary>
    /// Uses 32 - classBits - jlw as the exponent, so the result is 2^n - 2. Example: class C with a
    /// /26 mask gives classBits 24 and jlw 2, so 2^6 - 2 = 62.
    /// </summary>
    internal unsafe static int jlz(Cipcalc* self, uint dwIP, uint dwMask)
    {
        sbyte CLASS;
        if ((dwIP & 2147483648) == 0)
        {
            CLASS = unchecked((sbyte)65);
        }
        else if ((dwIP & 3221225472) == 2147483648)
        {
            CLASS = unchecked((sbyte)66);
        }
        else if ((dwIP & 3758096384) == 3221225472)
        {
            CLASS = unchecked((sbyte)67);
        }
        else if ((dwIP & 4026531840) == 3758096384)
        {
            CLASS = unchecked((sbyte)68);
        }
        else
        {
            CLASS = unchecked((sbyte)69);
        }
        sbyte cclass = CLASS;
        // The character code maps to the class prefix: 'A' (65) gives 8, 'B' gives 16, 'C' gives
        // 24, 'D' gives 32 and 'E' gives 40. Classes D and E take the -1 return below.
        int theMask_bits = cclass * 8 - 512;
        if (theMask_bits > 24)
        {
            return -1;
        }
        return (int)Module1.kap(2, 32 - theMask_bits - Module1.jlw(self, dwIP, dwMask)) - 2;
    }

    internal unsafe static sbyte jmc(Cipcalc* self, uint dwIP)
    {
        if ((dwIP & 2147483648) == 0)
        {
            return unchecked((sbyte)65);
        }
        if ((dwIP & 3221225472) == 2147483648)
        {
            return unchecked((sbyte)66);
        }
        if ((dwIP & 3758096384) == 3221225472)
        {
            return unchecked((sbyte)67);
        }
        if ((dwIP & 4026531840) == 3758096384)
        {
            return unchecked((sbyte)68);
        }
        return unchecked((sbyte)69);
    }

    /// <summary>
    /// Counts set bits with no check that they are contiguous; jmf checks contiguity on its own.
    /// </summary>
    internal unsafe static int jme(Cipcalc* self, uint dwMask)
    {
        int n = 0;
        int i = 0;
        do
        {
            if ((((uint)Module1.pow(2, i)) & dwMask) != 0)
            {
                n = n + 1;
            }
            i = i + 1;
        }
        while (i < 32);
        return n;
    }

    /// <summary>
    /// Accepts only a mask that is neither 0 nor all ones, has at most 30 bits, and is a contiguous
    /// run of leading ones. For classes A, B and C the prefix must also be the class default or at
    /// least 2 bits longer than it. Example: a /9 mask on a class A address is rejected, while /8
    /// and /10 pass.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool jmf(Cipcalc* self, uint dwIP, uint themask)
    {
        int lsb = 31;
        if (themask != 0 && themask != unchecked((uint)(-1)))
        {
            int mask_bits = Module1.jme(self, themask);
            if (mask_bits > 30)
            {
                return false;
            }
            // Skips over the leading run of ones, and then the loop below skips over the zeros
            // after it. lsb only reaches -1 when no one bit appears after the first zero, so any
            // gap in the mask makes it return false.
            if ((((uint)Module1.pow(2, 31)) & themask) != 0)
            {
                while (lsb >= 0)
                {
                    lsb = lsb - 1;
                    if ((((uint)Module1.pow(2, lsb)) & themask) == 0)
                    {
                        break;
                    }
                }
            }
            if ((((uint)Module1.pow(2, lsb)) & themask) == 0)
            {
                while (lsb >= 0)
                {
                    lsb = lsb - 1;
                    if ((((uint)Module1.pow(2, lsb)) & themask) != 0)
                    {
                        break;
                    }
                }
            }
            if (lsb != -1)
            {
                return false;
            }
            switch (Module1.jmc(self, dwIP))
            {
                case 65:
                    if (mask_bits == 8)
                    {
                        return true;
                    }
                    if (mask_bits >= 10)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case 66:
                    if (mask_bits == 16)
                    {
                        return true;
                    }
                    if (mask_bits >= 18)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case 67:
                    if (mask_bits == 24)
                    {
                        return true;
                    }
                    if (mask_bits >= 26)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Splits the address into four ints, most significant octet first. Example: 0xC0A80101 gives
    /// 192, 168, 1, 1.
    /// </summary>
    internal unsafe static void jmg(Cipcalc* self, uint dwIP, int* nField)
    {
        *nField = (int)((uint)dwIP >> 24);
        *(int*)((byte*)nField + 4) = (int)((uint)((uint)dwIP >> 16 & 255));
        *(int*)((byte*)nField + 8) = (int)((uint)((uint)dwIP >> 8 & 255));
        *(int*)((byte*)nField + 12) = ((int)dwIP & 255);
    }

    internal unsafe static void jmh(Cipcalc* self, uint dwIP, int bits, int* first_ip_bytes, int* last_ip_bytes)
    {
        int tmp;
        int tmp2;
        int tnf = 32 - bits;
        uint dwTmp = dwIP >> tnf;
        tmp2 = (int)dwTmp << tnf;
        *first_ip_bytes = (int)((uint)tmp2 >> 24);
        *(int*)((byte*)first_ip_bytes + 4) = tmp2 >> 16 & 255;
        *(int*)((byte*)first_ip_bytes + 8) = tmp2 >> 8 & 255;
        *(int*)((byte*)first_ip_bytes + 12) = tmp2 & 255;
        // (net + 1) << tnf, minus 1, sets every host bit, which gives the broadcast address.
        tmp = ((int)dwTmp + 1 << tnf) - 1;
        *last_ip_bytes = (int)((uint)tmp >> 24);
        *(int*)((byte*)last_ip_bytes + 4) = tmp >> 16 & 255;
        *(int*)((byte*)last_ip_bytes + 8) = tmp >> 8 & 255;
        *(int*)((byte*)last_ip_bytes + 12) = tmp & 255;
        *(int*)((byte*)first_ip_bytes + 12) = *(int*)((byte*)first_ip_bytes + 12) + 1;
        *(int*)((byte*)last_ip_bytes + 12) = *(int*)((byte*)last_ip_bytes + 12) + -1;
    }

    internal unsafe static uint jmi(Cipcalc* self, uint dwIP, uint dwMask)
    {
        return dwIP & dwMask;
    }

    internal unsafe static uint jmj(Cipcalc* self, uint dwIP, uint dwMask)
    {
        int i;
        uint network = dwIP & dwMask;
        int mask_bits = 0;
        i = 0;
        do
        {
            if ((((uint)Module1.pow(2, i)) & dwMask) != 0)
            {
                mask_bits = mask_bits + 1;
            }
            i = i + 1;
        }
        while (i < 32);
        return network + (uint)Module1.kap(2, 32 - mask_bits) - 1;
    }

    /// <summary>
    /// Writes 35 characters, four groups of 8 binary digits with spaces between them, followed by a
    /// terminating zero, so binIp must hold at least 36 bytes. The groups are filled from the
    /// right, starting with the last octet, and each octet's least significant bit goes in its
    /// rightmost position.
    /// </summary>
    internal unsafe static void jmk(Cipcalc* self, int* nField, sbyte* binIp)
    {
        int i = 34;
        int i2 = 3;
        do
        {
            int temp = nField[i2];
            for (int bit = 0; bit < 8; bit++)
            {
                binIp[i - bit] = (sbyte)((temp % 2 == 0) ? 48 : 49);
                temp = temp / 2;
            }
            i = i - 8;
            // After the first octet, i falls to -1, so no separator is written in front of it.
            if (i == -1)
            {
                break;
            }
            binIp[i] = 32;
            i = i - 1;
            i2 = i2 - 1;
        }
        while (i2 > -1);
        binIp[35] = 0;
    }

    /// <summary>
    /// Joins four octets into one address with the first octet highest. It is the inverse of jmg
    /// for values from 0 to 255.
    /// </summary>
    internal unsafe static uint jml(Cipcalc* self, int* nField)
    {
        return (uint)(((*nField * 256 + *(int*)((byte*)nField + 4)) * 256 + *(int*)((byte*)nField + 8)) * 256 + *(int*)((byte*)nField + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool jmm(Cipcalc* self, uint dwIP1, uint dwIP2, uint dwMask)
    {
        return (dwIP1 & dwMask) == (dwIP2 & dwMask);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool jmn(Cipcalc* self, uint dwIP, uint dwMask)
    {
        if (dwIP - 16777216u <= 4261412864u)
        {
            int IPinvalid;
            if (dwIP != (dwIP & dwMask) && dwIP != Module1.jmj(self, dwIP, dwMask))
            {
                IPinvalid = 1;
            }
            else
            {
                IPinvalid = 0;
            }
            return IPinvalid != 0;
        }
        return false;
    }

    /// <summary>
    /// Exponentiation by squaring, taking O(log |y|) multiplications. A negative exponent returns
    /// the reciprocal. jmp is the same routine.
    /// </summary>
    internal static double jmo(double _X, int _Y)
    {
        uint idx;
        if (_Y >= 0)
        {
            idx = (uint)_Y;
        }
        else
        {
            idx = (uint)(-_Y);
        }
        double value = 1;
        while (true)
        {
            if ((idx & 1) != 0)
            {
                value *= _X;
            }
            idx >>= 1;
            if (idx == 0)
            {
                break;
            }
            _X *= _X;
        }
        if (_Y < 0)
        {
            return 1 / value;
        }
        return value;
    }

    internal static double jmp(double _X, int _Y)
    {
        uint idx;
        if (_Y >= 0)
        {
            idx = (uint)_Y;
        }
        else
        {
            idx = (uint)(-_Y);
        }
        double value = 1;
        while (true)
        {
            if ((idx & 1) != 0)
            {
                value *= _X;
            }
            idx >>= 1;
            if (idx == 0)
            {
                break;
            }
            _X *= _X;
        }
        if (_Y < 0)
        {
            return 1 / value;
        }
        return value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jmq()
    {
        return __native_dllmain_reason != unchecked((uint)(-1));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jmr()
    {
        return __native_dllmain_reason == 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jms()
    {
        return __native_dllmain_reason == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jmt()
    {
        return __native_vcclrit_reason != unchecked((uint)(-1));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jmu()
    {
        if (__native_dllmain_reason == unchecked((uint)(-1)))
        {
            return true;
        }
        if (__native_vcclrit_reason != unchecked((uint)(-1)))
        {
            return true;
        }

        // True when no DllMain reason has been recorded, when a vcclrit reason is set, or when the
        // DllMain reason is neither attach (1) nor detach (0).
        return __native_dllmain_reason != 1 && __native_dllmain_reason != 0;
    }

    internal static void jmv(Exception innerException, Exception nestedException)
    {
        throw new ModuleStartup.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void jmw(string errorMessage)
    {
        throw new ModuleStartup.ModuleLoadException(errorMessage);
    }

    internal static void jmw(string errorMessage, Exception innerException)
    {
        throw new ModuleStartup.ModuleLoadException(errorMessage, innerException);
    }

    internal static void jmx(EventHandler handler)
    {
        ModuleStartup.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [SecuritySafeCritical]
    internal unsafe static Guid jmy(_GUID* guid)
    {
        return new Guid(*(uint*)guid, *(ushort*)((byte*)guid + 4), *(ushort*)((byte*)guid + 6), *((byte*)guid + 8), *((byte*)guid + 9), *((byte*)guid + 10), *((byte*)guid + 11), *((byte*)guid + 12), *((byte*)guid + 13), *((byte*)guid + 14), *((byte*)guid + 15));
    }

    [SecuritySafeCritical]
    internal unsafe static int jnb(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jne()
    {
        // True when the first test holds and dou is clear, or when the second test holds, dow is
        // clear and native startup state is 0.
        return jnc() && !Module1.dou || jnd() && !Module1.dow && (int)__native_startup_state == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jnf()
    {
        return Module1.dov;
    }

    internal static void jnh()
    {
        Module1.dom = 0;
    }
}
