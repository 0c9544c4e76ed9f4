/*
 * Provides two kinds of helpers. The first is a classful IPv4 calculator over 32-bit addresses:
 * address class, mask checks, network and broadcast addresses, host ranges and subnet counts. It
 * tests single mask bits through pow(2, i), which rests on exponentiation by squaring in PowImpl.
 * GetSubnetBits feeds GetSubnetCount and GetHostsPerSubnet, while IsValidSubnetMask combines
 * CountMaskBits with GetAddressClass. The Cipcalc pointer is passed along but never read. The
 * second kind reads and writes raw 32-bit memory layouts for shared pointers, vectors, strings,
 * iterators and module-startup state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Each iterator is one 32-bit pointer word at offset 0. Two iterators are equal only when
    /// those words hold the same element address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool UpdaterConstIteratorEqual(std.UpdaterConstIterator* self, std.UpdaterConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Stores the element address as the iterator's only word. The container argument is not read,
    /// so the iterator keeps no link to its vector.
    /// </summary>
    internal unsafe static std.UpdaterConstIterator* UpdaterConstIteratorConstruct(std.UpdaterConstIterator* self, boost.UpdaterSharedPtr* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal unsafe static void UpdaterConstIteratorCompat(std.UpdaterConstIterator* self, std.UpdaterConstIterator* other)
    {
    }

    /// <summary>
    /// Builds an iterator tag and hands the call to the tag-taking overload, which does the
    /// copying.
    /// </summary>
    internal unsafe static boost.TLSharedPtr* TLUninitializedCopy(std.TLConstIterator _First, std.TLConstIterator _Last, boost.TLSharedPtr* _Dest, std.TLAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.TLUninitializedCopy(_First, _Last, _Dest, _Al, iteratorTag);
    }

    /// <summary>
    /// Returns its argument unchanged. The other Move, MoveArgument, Forward, MoveValue and
    /// MoveElement helpers here do the same and only pass the same address on.
    /// </summary>
    internal unsafe static boost.GevInterfaceSharedPtr* GevInterfaceMove(boost.GevInterfaceSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static boost.GevInterfaceSharedPtr* GevInterfaceMoveArgument(boost.GevInterfaceSharedPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a new tag whatever the two pointers are. The pointers serve only to choose the
    /// overload, as in GevInterfacePointerCategory, TLCopyCategory and CharToBytePointerCategory.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag UpdaterPointerCategory(boost.UpdaterSharedPtr* left, boost.UpdaterSharedPtr* right)
    {
        std._Nonscalar_ptr_iterator_tag objNonscalarptr = new std._Nonscalar_ptr_iterator_tag();
        return objNonscalarptr;
    }

    /// <summary>
    /// Destroys each shared pointer in [_First, _Last) in place, stepping 8 bytes per element: an
    /// object word and a count word, as UpdaterSharedPointerSwap shows. The memory is not freed and
    /// the allocator is not read. An empty range does nothing because the test comes before the
    /// first destruct.
    /// </summary>
    internal unsafe static void UpdaterDestroyRange(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, std.UpdaterAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        boost.UpdaterSharedPtr* pObject = _First;
        if (pObject != _Last)
        {
            do
            {
                Module1.UpdaterSharedPtrDestruct(pObject);
                // The distance from _First to _Last must be a multiple of 8, because the loop
                // stops only when the pointer equals _Last exactly.
                pObject = (boost.UpdaterSharedPtr*)((byte*)pObject + 8);
            }
            while (pObject != _Last);
        }
    }

    /// <summary>
    /// Passes 0 and a fresh tag to the six-argument overload, which does the moving.
    /// </summary>
    internal unsafe static boost.GevInterfaceSharedPtr* GevInterfaceUninitializedMove(boost.GevInterfaceSharedPtr* _First, boost.GevInterfaceSharedPtr* _Last, boost.GevInterfaceSharedPtr* _Dest, std.GevInterfaceAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.GevInterfaceUninitializedMove(_First, _Last, _Dest, _Al, 0, iteratorTag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag GevInterfacePointerCategory(boost.GevInterfaceSharedPtr* left, boost.GevInterfaceSharedPtr* right)
    {
        std._Nonscalar_ptr_iterator_tag objNonscalarptr = new std._Nonscalar_ptr_iterator_tag();
        return objNonscalarptr;
    }

    /// <summary>
    /// Same walk as UpdaterDestroyRange, for GevInterface shared pointers that are also 8 bytes
    /// each.
    /// </summary>
    internal unsafe static void GevInterfaceDestroyRange(boost.GevInterfaceSharedPtr* _First, boost.GevInterfaceSharedPtr* _Last, std.GevInterfaceAllocator* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        boost.GevInterfaceSharedPtr* p = _First;
        if (p != _Last)
        {
            do
            {
                Module1.GevInterfaceSharedPtrDestruct(p);
                p = (boost.GevInterfaceSharedPtr*)((byte*)p + 8);
            }
            while (p != _Last);
        }
    }

    internal unsafe static std.UpdaterVector* UpdaterVectorMove(std.UpdaterVector* _Arg)
    {
        return _Arg;
    }

    internal unsafe static boost.UpdaterSharedPtr* UpdaterForward(boost.UpdaterSharedPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The allocators always compare as interchangeable: NotEqual always returns false and
    /// UpdaterAllocatorEqual always returns true, whatever instances are passed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool UpdaterAllocatorNotEqual(std.UpdaterAllocator* _Left, std.UpdaterAllocator* _Right)
    {
        return false;
    }

    internal unsafe static boost.UpdaterSharedPtr* UpdaterMove(boost.UpdaterSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static boost.UpdaterSharedPtr* UpdaterForwardArgument(boost.UpdaterSharedPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The vector's allocator sits 12 bytes into the vector, after its three pointer words. Its
    /// address is passed on with the range and the destination.
    /// </summary>
    internal unsafe static boost.UpdaterSharedPtr* UpdaterVectorUninitializedMove(std.UpdaterVector* self, boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.UpdaterUninitializedMove(_First, _Last, _Ptr, (std.UpdaterAllocator*)((byte*)self + 12), 0, iteratorTag);
    }

    /// <summary>
    /// Copy-constructs each source element into raw memory starting at _Dest, in order, and returns
    /// the address one past the last element built. Example: copying three elements to D returns D
    /// + 24. An empty range builds nothing and returns _Dest.
    /// </summary>
    internal unsafe static boost.UpdaterSharedPtr* UpdaterUninitializedCopy(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Dest)
    {
        boost.UpdaterSharedPtr* pObject = _Dest;
        boost.UpdaterSharedPtr* _First2 = _First;
        if (_First != _Last)
        {
            do
            {
                // Source and destination advance together by one 8-byte element per step.
                Module1.UpdaterSharedPtrCopyConstruct(pObject, _First2);
                pObject = (boost.UpdaterSharedPtr*)((byte*)pObject + 8);
                _First2 = (boost.UpdaterSharedPtr*)((byte*)_First2 + 8);
            }
            while (_First2 != _Last);
        }
        return pObject;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag TLCopyCategory(std.TLConstIterator* iterator, boost.TLSharedPtr** pointer)
    {
        std._Nonscalar_ptr_iterator_tag objNonscalarptr = new std._Nonscalar_ptr_iterator_tag();
        return objNonscalarptr;
    }

    internal unsafe static void UpdaterDestroyValue(std.UpdaterAllocator* _Alval, boost.UpdaterSharedPtr* _Pdest)
    {
        Module1.UpdaterSharedPtrDestruct(_Pdest);
    }

    internal unsafe static boost.GevInterfaceSharedPtr* GevInterfaceNullPointer(boost.GevInterfaceSharedPtr* self)
    {
        return null;
    }

    internal unsafe static void GevInterfaceDestroyValue(std.GevInterfaceAllocator* _Alval, boost.GevInterfaceSharedPtr* _Pdest)
    {
        Module1.GevInterfaceSharedPtrDestruct(_Pdest);
    }

    internal unsafe static boost.UpdaterSharedPtr* UpdaterMoveArgument(boost.UpdaterSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static boost.UpdaterSharedPtr* UpdaterMoveValue(boost.UpdaterSharedPtr* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool UpdaterAllocatorEqual(std.UpdaterAllocator* left, std.UpdaterAllocator* right)
    {
        return true;
    }

    internal unsafe static boost.UpdaterSharedPtr* UpdaterUninitializedMove(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Dest, std.UpdaterAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.UpdaterUninitializedMove(_First, _Last, _Dest, _Al, 0, iteratorTag);
    }

    /// <summary>
    /// Same steps as the three-argument overload; the tag only selects this signature.
    /// </summary>
    internal unsafe static boost.UpdaterSharedPtr* UpdaterUninitializedCopy(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, boost.UpdaterSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        boost.UpdaterSharedPtr* pObject = _Dest;
        boost.UpdaterSharedPtr* _First2 = _First;
        if (_First != _Last)
        {
            do
            {
                Module1.UpdaterSharedPtrCopyConstruct(pObject, _First2);
                pObject = (boost.UpdaterSharedPtr*)((byte*)pObject + 8);
                _First2 = (boost.UpdaterSharedPtr*)((byte*)_First2 + 8);
            }
            while (_First2 != _Last);
        }
        return pObject;
    }

    internal unsafe static void UpdaterAllocatorDestroy(std.UpdaterAllocator* allocator, boost.UpdaterSharedPtr* _Ptr)
    {
        Module1.UpdaterSharedPtrDestruct(_Ptr);
    }

    internal unsafe static void GevInterfaceAllocatorDestroy(std.GevInterfaceAllocator* allocator, boost.GevInterfaceSharedPtr* _Ptr)
    {
        Module1.GevInterfaceSharedPtrDestruct(_Ptr);
    }

    /// <summary>
    /// Exchanges both words of two shared pointers: the object pointer at offset 0 and the count
    /// pointer at offset 4. Each count block moves together with its object pointer, so no count
    /// needs changing.
    /// </summary>
    internal unsafe static void UpdaterSharedPointerSwap(boost.UpdaterSharedPtr* self, boost.UpdaterSharedPtr* _Other)
    {
        boost.detail.sp_counted_base* objSpcountedbase;
        IUpdater* v1 = (IUpdater*)*(int*)self;
        *(int*)self = *(int*)_Other;
        *(int*)_Other = (int)v1;
        objSpcountedbase = (boost.detail.sp_counted_base*)*(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = (int)objSpcountedbase;
    }

    /// <summary>
    /// Returns self unchanged and does not read the pointer argument, as do the two AnyPointerFrom
    /// overloads after it.
    /// </summary>
    internal unsafe static boost.detail.sp_any_pointer* AnyPointerFromUpdaterShared(boost.detail.sp_any_pointer* self, boost.UpdaterSharedPtr* pointer)
    {
        return self;
    }

    internal unsafe static boost.detail.sp_any_pointer* AnyPointerFromTLUpdater(boost.detail.sp_any_pointer* self, CTLUpdater* updater)
    {
        return self;
    }

    internal unsafe static boost.detail.sp_any_pointer* AnyPointerFromIFUpdater(boost.detail.sp_any_pointer* self, CIFUpdater* updater)
    {
        return self;
    }

    /// <summary>
    /// Always returns null; self is not read. GevInterfaceNullPointer behaves the same way.
    /// </summary>
    internal unsafe static boost.UpdaterSharedPtr* UpdaterNullPointer(boost.UpdaterSharedPtr* self)
    {
        return null;
    }

    internal unsafe static boost.UpdaterSharedPtr* UpdaterMoveElement(boost.UpdaterSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void UpdaterDestroy(boost.UpdaterSharedPtr* _Ptr)
    {
        Module1.UpdaterSharedPtrDestruct(_Ptr);
    }

    internal unsafe static void GevInterfaceDestroy(boost.GevInterfaceSharedPtr* _Ptr)
    {
        Module1.GevInterfaceSharedPtrDestruct(_Ptr);
    }

    /// <summary>
    /// Swaps the two raw pointer values through a temporary. Nothing they point to is touched.
    /// </summary>
    internal unsafe static void UpdaterPointerSwap(IUpdater** _Left, IUpdater** _Right)
    {
        IUpdater* v1 = (IUpdater*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)v1;
    }

    /// <summary>
    /// Runs the destructor UpdaterSharedPtrDestruct, and frees the memory only when bit 0 of the flags is set. The
    /// pointer is returned either way.
    /// </summary>
    internal unsafe static void* UpdaterSharedPointerScalarDelete(boost.UpdaterSharedPtr* self, uint uintFlags)
    {
        Module1.UpdaterSharedPtrDestruct(self);
        if ((uintFlags & 1) != 0)
        {
            Module1.delete(self);
        }
        return self;
    }

    /// <summary>
    /// Follows the same flag rule as UpdaterSharedPointerScalarDelete, for GevInterface shared
    /// pointers.
    /// </summary>
    internal unsafe static void* GevInterfaceSharedPointerScalarDelete(boost.GevInterfaceSharedPtr* self, uint uintFlags)
    {
        Module1.GevInterfaceSharedPtrDestruct(self);
        if ((uintFlags & 1) != 0)
        {
            Module1.delete(self);
        }
        return self;
    }

    /// <summary>
    /// All four deleter lookups return null, whatever type is asked for.
    /// </summary>
    internal unsafe static void* UpdaterCounterGetDeleter(boost.detail.aur* self, type_info* typeInfo)
    {
        return null;
    }

    internal unsafe static void* UpdaterCounterGetUntypedDeleter(boost.detail.aur* self)
    {
        return null;
    }

    internal unsafe static void* UpdaterCounterGetDeleter(boost.detail.aus* self, type_info* typeInfo)
    {
        return null;
    }

    internal unsafe static void* UpdaterCounterGetUntypedDeleter(boost.detail.aus* self)
    {
        return null;
    }

    internal unsafe static boost.GevInterfaceSharedPtr* GevInterfaceMoveElement(boost.GevInterfaceSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static IUpdater** UpdaterPointerMove(IUpdater** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void IPortDestruct(GenApi_3_0.IPort* self)
    {
    }

    /// <summary>
    /// Always reports read-write access; the port is not read.
    /// </summary>
    internal unsafe static GenApi_3_0._EAccessMode PortGetAccessMode(CPort* self)
    {
        return GenApi_3_0._EAccessMode.RW;
    }

    /// <summary>
    /// The node map reference pointer is stored at byte offset 32 of the analyzer.
    /// </summary>
    internal unsafe static GenApi_3_0.CNodeMapRef* XmlAnalyzerGetNodeMapRef(CXMLAnalyzer* self)
    {
        return (GenApi_3_0.CNodeMapRef*)*(int*)((byte*)self + 32);
    }

    /// <summary>
    /// Any exception from XmlAnalyzerCleanupBody, including a corrupted-state exception, runs XmlAnalyzerCleanupUnwind and is then passed
    /// on to the caller.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    internal unsafe static void XmlAnalyzerCleanup(CXMLAnalyzer* self)
    {
        try
        {
            Module1.XmlAnalyzerCleanupBody(self);
        }
        catch
        {
            Module1.XmlAnalyzerCleanupUnwind(self);
            // A bare throw passes on the same exception object, so the caller sees the original
            // failure after the unwind step has run.
            throw;
        }
    }

    /// <summary>
    /// NodeMapRefPtr holds a single pointer word. Get and Raw both read it back and leave it in
    /// place.
    /// </summary>
    internal unsafe static std.NodeMapRefPtr* NodeMapRefPtrConstruct(std.NodeMapRefPtr* self, GenApi_3_0.CNodeMapRef* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static GenApi_3_0.CNodeMapRef* NodeMapRefPtrGet(std.NodeMapRefPtr* self)
    {
        return (GenApi_3_0.CNodeMapRef*)*(int*)self;
    }

    internal unsafe static GenApi_3_0.CNodeMapRef* NodeMapRefPtrRaw(std.NodeMapRefPtr* self)
    {
        return (GenApi_3_0.CNodeMapRef*)*(int*)self;
    }

    internal unsafe static std.PortPtr* PortPtrConstruct(std.PortPtr* self, CPort* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static CPort* PortPtrGet(std.PortPtr* self)
    {
        return (CPort*)*(int*)self;
    }

    /// <summary>
    /// Copies the pointer into _Right and then zeroes the source, so afterwards only the ref holds
    /// the port address. NodeMapRefPtrReleaseToRef does the same for node maps.
    /// </summary>
    internal unsafe static std.PortPtrRef* PortPtrReleaseToRef(std.PortPtr* self, std.PortPtrRef* _Right)
    {
        *(int*)_Right = *(int*)self;
        *(int*)self = 0;
        return _Right;
    }

    internal unsafe static std.NodeMapRefPtrRef* NodeMapRefPtrReleaseToRef(std.NodeMapRefPtr* self, std.NodeMapRefPtrRef* _Right)
    {
        *(int*)_Right = *(int*)self;
        *(int*)self = 0;
        return _Right;
    }

    internal unsafe static std.PortPtrRef* PortPtrRefConstruct(std.PortPtrRef* self, CPort* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    internal unsafe static std.NodeMapRefPtrRef* NodeMapRefPtrRefConstruct(std.NodeMapRefPtrRef* self, GenApi_3_0.CNodeMapRef* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    /// <summary>
    /// The string's layout is text or pointer at offset 0, length at offset 16 and capacity at
    /// offset 20. A capacity of 16 or more means the text lives in a separate block whose address
    /// is at offset 0, and that block is freed here. The string is then reset to an empty inline
    /// state: capacity 15, length 0, first byte 0.
    /// </summary>
    internal unsafe static void UrlLocalInfoDestruct(CXMLLoader.URL_LOCAL_INFO* self)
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

    /// <summary>
    /// Uses the same layout and reset steps as UrlLocalInfoDestruct.
    /// </summary>
    internal unsafe static void UrlFileInfoDestruct(CXMLLoader.URL_FILE_INFO* self)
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

    /// <summary>
    /// Stores the port handle at offset 0 and the library pointer at offset 4. Nothing else is
    /// initialised.
    /// </summary>
    internal unsafe static CXMLLoader* XmlLoaderConstruct(CXMLLoader* self, CGenTLLib* objGenTLLib, void* hPort)
    {
        *(int*)((byte*)self + 4) = (int)objGenTLLib;
        *(int*)self = (int)hPort;
        return self;
    }

    internal unsafe static CXMLLoader.URL_FILE_INFO* UrlFileInfoAssign(CXMLLoader.URL_FILE_INFO* self, CXMLLoader.URL_FILE_INFO* _Right)
    {
        // A start of 0 and a count of uint max, written as unchecked -1, take the whole of
        // _Right's string.
        Module1.StringAssignCore((std.String*)self, (std.String*)_Right, 0, unchecked((uint)(-1)));
        return self;
    }

    internal unsafe static CXMLLoader.URL_LOCAL_INFO* UrlLocalInfoAssign(CXMLLoader.URL_LOCAL_INFO* self, CXMLLoader.URL_LOCAL_INFO* _Right)
    {
        // After the string, the 8 bytes at offset 32 and the 4 bytes at offset 40 are copied as
        // raw values.
        Module1.StringAssignCore((std.String*)self, (std.String*)_Right, 0, unchecked((uint)(-1)));
        *(long*)((byte*)self + 32) = *(long*)((byte*)_Right + 32);
        *(int*)((byte*)self + 40) = *(int*)((byte*)_Right + 40);
        return self;
    }

    /// <summary>
    /// Sets up an empty inline string before copying, so StringAssignCore never reads uninitialised capacity or
    /// length.
    /// </summary>
    [SpecialName]
    internal unsafe static CXMLLoader.URL_FILE_INFO* UrlFileInfoCopyConstruct(CXMLLoader.URL_FILE_INFO* self, CXMLLoader.URL_FILE_INFO* _Right)
    {
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
        Module1.StringAssignCore((std.String*)self, (std.String*)_Right, 0, unchecked((uint)(-1)));
        return self;
    }

    /// <summary>
    /// Measures _Ptr up to its terminating zero and passes that length on. Example: "ab" gives
    /// length 2. An empty string skips the loop and gives 0.
    /// </summary>
    internal unsafe static uint StringFind(std.String* self, sbyte* _Ptr, uint _Off)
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
        return Module1.StringFind(self, _Ptr, _Off, (uint)length);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InputFileStreamIsOpen(std.InputFileStream* self)
    {
        // An open stream is detected by a nonzero word at offset 100; FileBufferIsOpen uses offset
        // 84 the same way.
        return *(int*)((byte*)self + 100) != 0;
    }

    /// <summary>
    /// The vector is three pointer words at offsets 0, 4 and 8. All three zero means empty with no
    /// storage.
    /// </summary>
    internal unsafe static std.ByteVector* ByteVectorConstruct(std.ByteVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Calls ContainerBaseOrphanAll and frees the block only when the first word is nonzero. It
    /// then zeroes all three words, so a second call finds nothing to free.
    /// </summary>
    internal unsafe static void ByteVectorDestruct(std.ByteVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.ContainerBaseOrphanAll((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FileBufferIsOpen(std.FileBuffer* self)
    {
        return *(int*)((byte*)self + 84) != 0;
    }

    /// <summary>
    /// Takes the same steps as ByteVectorDestruct.
    /// </summary>
    internal unsafe static void ByteVectorTidy(std.ByteVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.ContainerBaseOrphanAll((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// Zeroes the three pointer words; the allocator argument is not read.
    /// </summary>
    internal unsafe static std.ByteVectorVal* ByteVectorValConstruct(std.ByteVectorVal* self, std.ByteAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal unsafe static void ByteVectorValDestruct(std.ByteVectorVal* self)
    {
    }

    internal unsafe static std.ByteAllocator* ByteAllocatorConstruct(std.ByteAllocator* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static std.ByteAllocator* ByteAllocatorConstruct(std.ByteAllocator* self, std.ByteAllocator* _Right)
    {
        return self;
    }

    internal unsafe static void ByteVectorConstructFromRange(std.ByteVector* self, sbyte* _First, sbyte* _Last)
    {
        std.input_iterator_tag iteratorTag = new std.input_iterator_tag();
        Module1.ByteVectorConstructFromRange(self, _First, _Last, iteratorTag);
    }

    /// <summary>
    /// Sets up an empty inline string (capacity 15, length 0, zero first byte) before handing the
    /// range to the tag overload, so the builder starts from a known length and capacity.
    /// </summary>
    internal unsafe static std.String* StringConstructFromByteRange(std.String* self, std.ByteVectorIterator _First, std.ByteVectorIterator _Last)
    {
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
        std.forward_iterator_tag iteratorTag = new std.forward_iterator_tag();
        Module1.StringConstructFromByteRange(self, _First, _Last, iteratorTag);
        return self;
    }

    internal unsafe static std.random_access_iterator_tag* CharPointerIteratorCategory(std.random_access_iterator_tag* self, sbyte** iterator)
    {
        return self;
    }

    internal unsafe static std.random_access_iterator_tag* ByteVectorIteratorCategory(std.random_access_iterator_tag* self, std.ByteVectorIterator* iterator)
    {
        return self;
    }

    /// <summary>
    /// The iterator is one pointer word, returned here as a byte address.
    /// ByteVectorIteratorIncrement adds 1 because each element is a single byte.
    /// </summary>
    internal unsafe static byte* ByteVectorIteratorDereference(std.ByteVectorIterator* self)
    {
        return (byte*)*(int*)self;
    }

    internal unsafe static std.ByteVectorIterator* ByteVectorIteratorIncrement(std.ByteVectorIterator* self)
    {
        *(int*)self = *(int*)self + 1;
        return self;
    }

    internal unsafe static void ByteVectorInsertRange(std.ByteVector* self, std.ByteVectorConstIterator _Where, sbyte* _First, sbyte* _Last)
    {
        std.forward_iterator_tag iteratorTag = new std.forward_iterator_tag();
        Module1.ByteVectorInsertRange(self, _Where, _First, _Last, iteratorTag);
    }

    /// <summary>
    /// With 1-byte elements, the element count equals the byte difference. Example: addresses 1016
    /// and 1000 give 16.
    /// </summary>
    internal unsafe static int ByteVectorIteratorDifference(std.ByteVectorIterator* self, std.ByteVectorConstIterator* _Right)
    {
        return *(int*)self - *(int*)_Right;
    }

    /// <summary>
    /// Adds the distance to *_Off rather than overwriting it, so callers must set it first.
    /// Example: *_Off of 5 and a 3-byte range give 8.
    /// </summary>
    internal unsafe static void CharPointerDistance(sbyte* _First, sbyte* _Last, uint* _Off)
    {
        *(int*)_Off = (int)(*(int*)_Off + (_Last - _First));
    }

    internal unsafe static byte* ByteVectorUninitializedCopy(std.ByteVector* self, sbyte* _First, sbyte* _Last, byte* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        // The byte allocator sits 12 bytes into the vector, after its three pointer words.
        return Module1.CharToByteUninitializedCopy(_First, _Last, _Ptr, (std.ByteAllocator*)((byte*)self + 12), iteratorTag);
    }

    internal unsafe static void CharPointerDistance(sbyte* _First, sbyte* _Last, uint* _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(int*)_Off = (int)(*(int*)_Off + (_Last - _First));
    }

    internal unsafe static byte* CharToByteUninitializedCopy(sbyte* _First, sbyte* _Last, byte* _Dest, std.ByteAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = new std._Nonscalar_ptr_iterator_tag();
        return Module1.CharToByteUninitializedCopy(_First, _Last, _Dest, _Al, iteratorTag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag CharToBytePointerCategory(sbyte* source, byte* destination)
    {
        std._Nonscalar_ptr_iterator_tag objNonscalarptr = new std._Nonscalar_ptr_iterator_tag();
        return objNonscalarptr;
    }

    internal unsafe static GenTLZip* GenTLZipConstruct(GenTLZip* self)
    {
        return self;
    }

    internal unsafe static void GenTLZipDestruct(GenTLZip* self)
    {
    }

    /// <summary>
    /// Both pow and PowInt use exponentiation by squaring. Cast to uint, pow(2, i) gives a one-bit
    /// mask, for example pow(2, 31) is 2147483648, the top bit. pow(2, -1) is 0.5, which casts to
    /// 0.
    /// </summary>
    internal static double pow(double _X, int _Y)
    {
        return Module1.PowImpl(_X, _Y);
    }

    internal static double PowInt(double _X, int _Y)
    {
        return Module1.PowIntImpl(_X, _Y);
    }

    internal unsafe static int GetSubnetBits(Cipcalc* self, uint dwIP, uint dwMask)
    {
        int n = 0;
        int i = 0;
        do
        {
            // Tests bit i by building 2^i. The loop runs 32 times, so every set bit is counted
            // wherever it sits.
            if ((((uint)Module1.pow(2, i)) & dwMask) != 0)
            {
                n = n + 1;
            }
            i = i + 1;
        }
        while (i < 32);
        sbyte CLASS;
        // The class code comes from the leading bits: top bit clear gives 65, top bits 10 give 66,
        // 110 gives 67, 1110 gives 68, and anything else gives 69. Each mask keeps just the bits
        // being compared.
        if ((dwIP & 2147483648) == 0)
        {
            CLASS = unchecked(65);
        }
        else if ((dwIP & 3221225472) == 2147483648)
        {
            CLASS = unchecked(66);
        }
        else if ((dwIP & 3758096384) == 3221225472)
        {
            CLASS = unchecked(67);
        }
        else if ((dwIP & 4026531840) == 3758096384)
        {
            CLASS = unchecked(68);
        }
        else
        {
            CLASS = unchecked(69);
        }
        sbyte cclass = CLASS;
        // Codes 68 and 69 have no case here and fall through to -1.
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
    /// Derives a count from the bits that GetSubnetBits returns: 2^n - 2, or 1 when that result is zero.
    /// Example: 8 bits gives 256 - 2 = 254. A -1 from GetSubnetBits (class D or E) gives (uint)0.5 - 2, which
    /// is -2.
    /// </summary>
    internal unsafe static int GetSubnetCount(Cipcalc* self, uint dwIP, uint dwMask)
    {
        int eff_bits = Module1.GetSubnetBits(self, dwIP, dwMask);
        int n;
        // When the mask equals the class default, the bit count is 0 and the result is 1 rather
        // than 2^0 - 2 = -1.
        if (eff_bits == 0)
        {
            n = 1;
        }
        else
        {
            // Example: a class B address with a /20 mask gives 20 - 16 = 4 bits, so 16 - 2 = 14.
            n = (int)((uint)Module1.PowInt(2, eff_bits)) - 2;
        }
        return n;
    }

    /// <summary>
    /// Uses 32 - classBits - GetSubnetBits as the exponent, so the result is 2^n - 2. Example: class C with a
    /// /26 mask gives classBits 24 and GetSubnetBits 2, so 2^6 - 2 = 62.
    /// </summary>
    internal unsafe static int GetHostsPerSubnet(Cipcalc* self, uint dwIP, uint dwMask)
    {
        sbyte CLASS;
        if ((dwIP & 2147483648) == 0)
        {
            CLASS = unchecked(65);
        }
        else if ((dwIP & 3221225472) == 2147483648)
        {
            CLASS = unchecked(66);
        }
        else if ((dwIP & 3758096384) == 3221225472)
        {
            CLASS = unchecked(67);
        }
        else if ((dwIP & 4026531840) == 3758096384)
        {
            CLASS = unchecked(68);
        }
        else
        {
            CLASS = unchecked(69);
        }
        sbyte cclass = CLASS;
        // Maps the class code to its default prefix: 65*8 - 512 = 8, 66 gives 16, 67 gives 24, 68
        // gives 32 and 69 gives 40. Codes above 67 exceed 24 and return -1.
        int theMask_bits = cclass * 8 - 512;
        if (theMask_bits > 24)
        {
            return -1;
        }
        return (int)Module1.PowInt(2, 32 - theMask_bits - Module1.GetSubnetBits(self, dwIP, dwMask)) - 2;
    }

    /// <summary>
    /// Uses the same leading-bit tests as GetSubnetBits and returns the code directly.
    /// </summary>
    internal unsafe static sbyte GetAddressClass(Cipcalc* self, uint dwIP)
    {
        if ((dwIP & 2147483648) == 0)
        {
            return unchecked(65);
        }
        if ((dwIP & 3221225472) == 2147483648)
        {
            return unchecked(66);
        }
        if ((dwIP & 3758096384) == 3221225472)
        {
            return unchecked(67);
        }
        if ((dwIP & 4026531840) == 3758096384)
        {
            return unchecked(68);
        }
        return unchecked(69);
    }

    /// <summary>
    /// Counts set bits with no check that they are contiguous; IsValidSubnetMask checks contiguity on its own.
    /// </summary>
    internal unsafe static int CountMaskBits(Cipcalc* self, uint dwMask)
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

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsValidSubnetMask(Cipcalc* self, uint dwIP, uint themask)
    {
        // lsb starts at the top bit and moves down through the mask.
        int lsb = 31;
        // A zero or all-ones mask skips every check and returns false.
        if (themask != 0 && themask != unchecked((uint)(-1)))
        {
            int mask_bits = Module1.CountMaskBits(self, themask);
            // More than 30 bits leaves fewer than 2 host bits, so a /31 mask is rejected here.
            if (mask_bits > 30)
            {
                return false;
            }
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
            // From that clear bit, this loop looks for another set bit further down. Finding one
            // means the ones are not contiguous, and lsb stays at 0 or above. Reaching -1 means
            // none was found, since pow(2, -1) casts to 0. A mask with its top bit clear starts
            // here at bit 31, finds a set bit, and is rejected.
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
            // Each class accepts exactly its default prefix, or at least 2 bits more; 9, 17 and 25
            // bits are rejected. Codes 68 and 69 accept any contiguous mask that passed the checks
            // above.
            switch (Module1.GetAddressClass(self, dwIP))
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

    internal unsafe static void AddressToOctets(Cipcalc* self, uint dwIP, int* nField)
    {
        *nField = (int)(dwIP >> 24);
        *(int*)((byte*)nField + 4) = (int)(dwIP >> 16 & 255);
        *(int*)((byte*)nField + 8) = (int)(dwIP >> 8 & 255);
        *(int*)((byte*)nField + 12) = ((int)dwIP & 255);
    }

    internal unsafe static void GetHostRange(Cipcalc* self, uint dwIP, int bits, int* first_ip_bytes, int* last_ip_bytes)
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
        tmp = ((int)dwTmp + 1 << tnf) - 1;
        *last_ip_bytes = (int)((uint)tmp >> 24);
        *(int*)((byte*)last_ip_bytes + 4) = tmp >> 16 & 255;
        *(int*)((byte*)last_ip_bytes + 8) = tmp >> 8 & 255;
        *(int*)((byte*)last_ip_bytes + 12) = tmp & 255;
        *(int*)((byte*)first_ip_bytes + 12) = *(int*)((byte*)first_ip_bytes + 12) + 1;
        *(int*)((byte*)last_ip_bytes + 12) = *(int*)((byte*)last_ip_bytes + 12) + -1;
    }

    internal unsafe static uint GetNetworkAddress(Cipcalc* self, uint dwIP, uint dwMask)
    {
        return dwIP & dwMask;
    }

    internal unsafe static uint GetBroadcastAddress(Cipcalc* self, uint dwIP, uint dwMask)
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
        return network + (uint)Module1.PowInt(2, 32 - mask_bits) - 1;
    }

    /// <summary>
    /// Writes 35 characters into binIp: four 8-digit groups, most significant bit first, separated
    /// by spaces at 8, 17 and 26, with a terminating zero at 35. The buffer must hold 36 bytes.
    /// </summary>
    internal unsafe static void OctetsToBinaryString(Cipcalc* self, int* nField, sbyte* binIp)
    {
        int i = 34;
        int i2 = 3;
        do
        {
            // Octets are filled from the last, index 3, to the first, and each group right to left
            // using %2 and /2. Example: 5 gives 00000101. Only the low 8 bits of each value are
            // written.
            int temp = nField[i2];
            for (int bit = 0; bit < 8; bit++)
            {
                binIp[i - bit] = (sbyte)((temp % 2 == 0) ? 48 : 49);
                temp = temp / 2;
            }
            i = i - 8;
            // After the first octet, i reaches -1 and the loop ends before a separator is written.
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
    /// Joins four octets into one address with the first octet highest. It is the inverse of AddressToOctets
    /// for values from 0 to 255.
    /// </summary>
    internal unsafe static uint OctetsToAddress(Cipcalc* self, int* nField)
    {
        return (uint)(((*nField * 256 + *(int*)((byte*)nField + 4)) * 256 + *(int*)((byte*)nField + 8)) * 256 + *(int*)((byte*)nField + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSameSubnet(Cipcalc* self, uint dwIP1, uint dwIP2, uint dwMask)
    {
        return (dwIP1 & dwMask) == (dwIP2 & dwMask);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsValidHostAddress(Cipcalc* self, uint dwIP, uint dwMask)
    {
        if (dwIP - 16777216u <= 4261412864u)
        {
            int IPinvalid;
            if (dwIP != (dwIP & dwMask) && dwIP != Module1.GetBroadcastAddress(self, dwIP, dwMask))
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
    /// the reciprocal. PowIntImpl is the same routine.
    /// </summary>
    internal static double PowImpl(double _X, int _Y)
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
        // Example 2^5: idx 5 is 101 in binary. The loop gives value 2 and _X 4, then skips a bit
        // and sets _X to 16, then reaches value 32 with idx 0.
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

    internal static double PowIntImpl(double _X, int _Y)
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
    internal static bool IsNativeDllMainReasonSet()
    {
        // The reason fields use uint max, written as unchecked -1, to mean not set. These checks
        // compare against it and against 1 and 0.
        return __native_dllmain_reason != unchecked((uint)(-1));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeDllMainAttach()
    {
        return __native_dllmain_reason == 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeDllMainDetach()
    {
        return __native_dllmain_reason == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeVcclritReasonSet()
    {
        return __native_vcclrit_reason != unchecked((uint)(-1));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsOutsideDllMainAttachDetach()
    {
        // Returns false only when the dllmain reason is 1 or 0 and the vcclrit reason is not set.
        if (__native_dllmain_reason == unchecked((uint)(-1)))
        {
            return true;
        }
        if (__native_vcclrit_reason != unchecked((uint)(-1)))
        {
            return true;
        }

        return __native_dllmain_reason != 1 && __native_dllmain_reason != 0;
    }

    /// <summary>
    /// Each of these three helpers always throws and never returns normally.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new ModuleStartup.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new ModuleStartup.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new ModuleStartup.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        // Adds the handler to the shared ModuleUninitializer list.
        ModuleStartup.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [SecuritySafeCritical]
    internal unsafe static Guid ToManagedGuid(_GUID* guid)
    {
        // Reads the GUID layout as a 32-bit value at 0, 16-bit values at 4 and 6, and eight bytes
        // from 8 to 15. This matches the parameter order of the Guid constructor.
        return new Guid(*(uint*)guid, *(ushort*)((byte*)guid + 4), *(ushort*)((byte*)guid + 6), *((byte*)guid + 8), *((byte*)guid + 9), *((byte*)guid + 10), *((byte*)guid + 11), *((byte*)guid + 12), *((byte*)guid + 13), *((byte*)guid + 14), *((byte*)guid + 15));
    }

    [SecuritySafeCritical]
    internal unsafe static int NoOpCookieCallback(void* cookie)
    {
        // Always returns 0; the cookie is not read.
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization()
    {
        // True when the first test holds and ms_bPerProcessInitialized is clear, or when the second
        // test holds, ms_bNativeInitialized is clear and native startup state is 0.
        return HasPerProcessInitializers() && !Module1.ms_bPerProcessInitialized || HasNativeInitializers() && !Module1.ms_bNativeInitialized && __native_startup_state == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool jnf()
    {
        // Returns the static dov flag as it stands.
        return Module1.dov;
    }

    internal static void jnh()
    {
        // Sets the static dom field to 0.
        Module1.dom = 0;
    }
}
