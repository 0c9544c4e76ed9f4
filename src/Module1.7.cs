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
    internal static unsafe bool** gti(bool** first, bool** last, bool** destination, std.ajc* allocator)
    {
        // Elements are 4-byte pointers, so the byte count is the element count times 4; three
        // elements move 12 bytes. Memmove allows overlapping ranges, and the returned pointer is
        // one past the last copied element.
        uint byteCount = (uint)(last - first) * 4u;
        return (bool**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe std._Scalar_ptr_iterator_tag gtj(bool** first, bool** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void gsu(bool** first, bool** last, std.ajc* allocator, std._Scalar_ptr_iterator_tag category)
    {
    }

    internal static unsafe uint** gtk(uint** first, uint** last, uint** destination, std.aje* allocator)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (uint**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe std._Scalar_ptr_iterator_tag gtl(uint** first, uint** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void gsw(uint** first, uint** last, std.aje* allocator, std._Scalar_ptr_iterator_tag category)
    {
    }

    internal static unsafe int* gtm(int* pointer)
    {
        return null;
    }

    internal static unsafe int* gtn(int* first, int* last, int* destination, std.qr* allocator, int* valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (int*)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe std.bp** gto(std.bp** pointer)
    {
        return null;
    }

    internal static unsafe std.bp** gtp(std.bp** first, std.bp** last, std.bp** destination, std.aja* allocator, std.bp** valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (std.bp**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe bool** gtq(bool** pointer)
    {
        return null;
    }

    internal static unsafe bool** gtr(bool** first, bool** last, bool** destination, std.ajc* allocator, bool** valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (bool**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe uint** gts(uint** pointer)
    {
        return null;
    }

    internal static unsafe uint** gtt(uint** first, uint** last, uint** destination, std.aje* allocator, uint** valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (uint**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe int gtv(CDeviceID* self, sbyte* pID, uint* pSize)
    {
        // Forwards the fields stored at offsets 12, 4 and 8 to the device ID query; pSize carries
        // the buffer size in and the needed size out.
        return gzd(*(int*)((byte*)self + 12), *(int*)((byte*)self + 4), *(uint*)((byte*)self + 8), pID, pSize);
    }

    internal static unsafe void gty(CDeviceInformationFromHandle* self)
    {
        gvk((CGxInformation*)self);
    }

    internal static unsafe int gtz(CDeviceInformationFromHandle* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return gzl(*(int*)((byte*)self + 8), *(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe std.ajk* gub(std.ajk* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Appends one element to the vector of int pointers, laid out as first, last and
    /// end-of-capacity at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe void guc(std.ajk* self, int** value)
    {
        int** first = *(int***)self;
        int** last = *(int***)((byte*)self + 4);
        // The value may point into this vector's own storage. Its index is saved first because
        // growing may move the storage and leave the pointer dangling.
        bool insideVector = value < last && first <= value;
        if (insideVector)
        {
            long index = value - first;
            // Storage is full, so it grows by one element before the slot past the end is written;
            // the source is then re-read through the saved index from the new storage.
            if (last == *(int***)((byte*)self + 8))
            {
                guf(self, 1u);
            }
            int** source = *(int***)self + index;
            int** slot = *(int***)((byte*)self + 4);
            if (slot != null)
            {
                *slot = *source;
            }
        }
        else
        {
            if (last == *(int***)((byte*)self + 8))
            {
                guf(self, 1u);
            }
            // The value lies outside the vector, so growing cannot move it and it is copied
            // directly.
            int** slot = *(int***)((byte*)self + 4);
            if (slot != null)
            {
                *slot = *value;
            }
        }
        *(int***)((byte*)self + 4) = *(int***)((byte*)self + 4) + 1;
    }

    /// <summary>
    /// Releases the storage and resets all three pointers to null, leaving an empty vector; an
    /// already empty vector only has its pointers zeroed.
    /// </summary>
    internal static unsafe void gud(std.ajk* self)
    {
        if (*(void**)self != null)
        {
            jps((std._Container_base0*)self);
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gue(std.ajk* self, int** pointer)
    {
        // True only when the pointer lies in the range from first up to but not including last.
        return pointer < *(int***)((byte*)self + 4) && *(int***)self <= pointer;
    }

    internal static unsafe void gug(std.ajk* self)
    {
        if (*(void**)self != null)
        {
            jps((std._Container_base0*)self);
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    internal static unsafe void guh(std.ajk* self, int** first, int** last)
    {
    }

    internal static unsafe std.ajn* gui(std.ajn* self, std.ajl* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void guj(std.ajn* self)
    {
    }

    internal static unsafe std.ajl* guk(std.ajl* self)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.ajl* guk(std.ajl* self, std.ajl* other)
    {
        return self;
    }

    internal static unsafe uint gum(std.ajk* self)
    {
        // Capacity in elements, taken from end-of-capacity minus first.
        return (uint)(*(int***)((byte*)self + 8) - *(int***)self);
    }

    internal static unsafe uint gun(std.ajk* self)
    {
        // Number of stored elements, taken from last minus first.
        return (uint)(*(int***)((byte*)self + 4) - *(int***)self);
    }

    internal static unsafe uint guo(std.ajk* self)
    {
        return 1073741823u;
    }

    internal static unsafe void gup(std.ajk* self, int** first, int** last)
    {
    }

    /// <summary>
    /// Computes the next capacity for the pointer vector: grow by half, but at least to the
    /// requested count. With capacity 10 and count 11, half is 5 and the result is 15; with
    /// capacity 0 and count 1 the result is 1.
    /// </summary>
    internal static unsafe uint guq(std.ajk* self, uint count)
    {
        uint capacity = (uint)(*(int***)((byte*)self + 8) - *(int***)self);
        uint half = capacity >> 1;
        uint newCapacity;
        // Guards the addition against passing the 1073741823 element limit; in that case growth by
        // half is abandoned and the result falls back to the requested count.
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

    internal static unsafe void gus(std.ajl* self, int** pointer, uint count)
    {
        delete(pointer);
    }

    internal static unsafe int** gut(std.ajl* self, uint count)
    {
        return gva(count, 0);
    }

    internal static unsafe uint guu(std.ajl* self)
    {
        return 1073741823u;
    }

    internal static unsafe int** guv(int** value)
    {
        return value;
    }

    internal static unsafe int** guw(int** argument)
    {
        return argument;
    }

    internal static unsafe void gux(std.ajl* allocator, int** destination, int** source)
    {
        if (destination != null)
        {
            *destination = *source;
        }
    }

    internal static unsafe int** guy(std.ajk* self, int** first, int** last, int** destination)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (int**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe void guz(int** first, int** last, std.ajl* allocator)
    {
    }

    internal static unsafe void gvb(std.ajl* self, int** destination, int** value)
    {
        if (destination != null)
        {
            *destination = *value;
        }
    }

    internal static unsafe int** gvc(int** first, int** last, int** destination, std.ajl* allocator)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (int**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe std._Scalar_ptr_iterator_tag gvd(int** first, int** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void guz(int** first, int** last, std.ajl* allocator, std._Scalar_ptr_iterator_tag category)
    {
    }

    internal static unsafe int** gve(int** pointer)
    {
        return null;
    }

    internal static unsafe int** gvf(int** first, int** last, int** destination, std.ajl* allocator, int** valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(last - first) * 4u;
        return (int**)((byte*)memmove(destination, first, byteCount) + byteCount);
    }

    internal static unsafe int gvi(CDeviceInformationFromID* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        // The ID string sits inline at offset 8. A capacity of 16 or more at offset 20 means the
        // text is on the heap behind the pointer; smaller strings are stored in place.
        std.bp* id = (std.bp*)((byte*)self + 8);
        sbyte* text;
        if (16u <= *(uint*)((byte*)id + 20))
        {
            text = *(sbyte**)id;
        }
        else
        {
            text = (sbyte*)id;
        }
        // The field at offset 36 follows the 28-byte string that starts at offset 8.
        return gzf(*(int*)((byte*)self + 36), *(int*)((byte*)self + 4), text, nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe int* gvt(std.qk* self, uint position)
    {
        return *(int**)self + position;
    }

    internal static unsafe uint** gvu(std.aiz* self, uint position)
    {
        return *(uint***)self + position;
    }

    internal static unsafe bool** gvv(std.aiy* self, uint position)
    {
        return *(bool***)self + position;
    }

    internal static unsafe bool** jzv(std.aiy* self, uint position)
    {
        return *(bool***)self + position;
    }

    internal static unsafe int** gvw(std.ajk* self, uint position)
    {
        return *(int***)self + position;
    }

    internal static unsafe uint gvx(std.ajo* self)
    {
        return (uint)(*(ulong***)((byte*)self + 4) - *(ulong***)self);
    }

    internal static unsafe ulong** gvy(std.ajo* self, uint position)
    {
        return *(ulong***)self + position;
    }

    internal static unsafe uint gvz(std.ajp* self)
    {
        return (uint)(*(void****)((byte*)self + 4) - *(void****)self);
    }

    internal static unsafe void*** gwa(std.ajp* self, uint position)
    {
        return *(void****)self + position;
    }

    internal static unsafe std.bp** gwb(std.aix* self, uint position)
    {
        return *(std.bp***)self + position;
    }

    internal static unsafe void gwd(CTLInfomationFromEmpty* self)
    {
        gvk((CGxInformation*)self);
    }

    internal static unsafe void gwf(CTLInfomationFromHandle* self)
    {
        gvk((CGxInformation*)self);
    }

    internal static unsafe void gwi(CInterfaceInformationFromHandle* self)
    {
        gvk((CGxInformation*)self);
    }

    internal static unsafe void gwp(CPortInformationFromHandle* self)
    {
        gvk((CGxInformation*)self);
    }

    internal static unsafe int gws(CInterfaceID* self, sbyte* pID, uint* pSize)
    {
        return gyw(*(int*)((byte*)self + 12), *(int*)((byte*)self + 4), *(uint*)((byte*)self + 8), pID, pSize);
    }

    internal static unsafe int gwv(CInterfaceInformationFromHandle* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return gzb(*(int*)((byte*)self + 8), *(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe int gwz(CInterfaceInformationFromID* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        std.bp* id = (std.bp*)((byte*)self + 8);
        sbyte* text;
        if (16u <= *(uint*)((byte*)id + 20))
        {
            text = *(sbyte**)id;
        }
        else
        {
            text = (sbyte*)id;
        }
        return gyx(*(int*)((byte*)self + 36), *(int*)((byte*)self + 4), text, nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe int gxi(CPortInformationFromHandle* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return gyk(*(int*)((byte*)self + 8), *(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe int gxm(CTLInfomationFromEmpty* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return gyd(*(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe int gxq(CTLInfomationFromHandle* self, int nInfoCmd, int* pType, void* pBuffer, uint* pSize)
    {
        return gyu(*(int*)((byte*)self + 8), *(int*)((byte*)self + 4), nInfoCmd, pType, pBuffer, pSize);
    }

    internal static unsafe void gxu(CNotFoundTLError* self)
    {
        dvw((CGxException*)self);
    }

    internal static unsafe std.bp* jym(std.qq* self, uint position)
    {
        // String elements are 28 bytes apiece, so element 2 starts 56 bytes in.
        return (std.bp*)(*(byte**)self + position * 28u);
    }

    internal static unsafe void gya(std.aki* self)
    {
        hal((std.akk*)self);
    }

    internal static unsafe std.akj* hag(std.akj* self, CGxLibrary* pointer)
    {
        *(CGxLibrary**)self = pointer;
        return self;
    }

    internal static unsafe void hai(std.akj* self)
    {
        delete(*(void**)self);
    }

    internal static unsafe CGxLibrary* haj(std.akj* self)
    {
        return *(CGxLibrary**)self;
    }

    internal static unsafe std.akg* ham(std.akk* self, std.akg* result)
    {
        *(void**)result = *(void**)((byte*)self + 4);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hao(std.akg* self, std.akg* right)
    {
        return *(void**)self != *(void**)right;
    }

    internal static unsafe std.akm* hap(std.akl* self)
    {
        return (std.akm*)(*(byte**)self + 12);
    }

    internal static unsafe CGxLibrary* haq(std.akj* self)
    {
        return *(CGxLibrary**)self;
    }

    /// <summary>
    /// Replaces the owned library object; the old one is deleted only when it differs from the new
    /// one, so resetting to the same pointer does not free it.
    /// </summary>
    internal static unsafe void har(std.akj* self, CGxLibrary* pointer)
    {
        CGxLibrary* current = *(CGxLibrary**)self;
        if (pointer != current)
        {
            delete(current);
        }
        *(CGxLibrary**)self = pointer;
    }

    internal static unsafe std.akg* hat(std.akk* self, std.akg* result, std.bp* key)
    {
        *(std.akr._Node**)result = hbf(self, key);
        return result;
    }

    internal static unsafe void hav(std.akq* self)
    {
        delete(*(void**)((byte*)self + 4));
    }

    internal static unsafe std.bp* haw(std.akr._Node* node)
    {
        return (std.bp*)((byte*)node + 12);
    }

    internal static unsafe std.akn* hax(std.akn* self)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hay(std.akh* self, std.bp* left, std.bp* right)
    {
        // Orders map keys as strings: true when left sorts before right. Both size and text
        // pointer follow the inline-or-heap rule at offsets 16 and 20.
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
        return eoi(left, 0u, *(uint*)((byte*)left + 16), rightText, rightSize) < 0;
    }

    internal static unsafe std.akg* haz(std.akg* self, std.akr._Node* node, std.akq* list)
    {
        *(std.akr._Node**)self = node;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hba(std.akg* self, std.akg* right)
    {
        return *(void**)self == *(void**)right;
    }

    internal static unsafe std.akm* hbb(std.akl* self)
    {
        return (std.akm*)(*(byte**)self + 12);
    }

    internal static unsafe std.akr._Node* hbc(std.akl* self)
    {
        return *(std.akr._Node**)self;
    }

    internal static unsafe std.aks* ham(std.akk* self, std.aks* result)
    {
        *(void**)result = *(void**)((byte*)self + 4);
        return result;
    }

    internal static unsafe std.akm* hbh(std.akr._Node* node)
    {
        return (std.akm*)((byte*)node + 12);
    }

    [SpecialName]
    internal static unsafe std.akn* hax(std.akn* self, std.akn* other)
    {
        return self;
    }

    internal static unsafe void hbi(std.akt* self, std.akr._Node* pointer, uint count)
    {
        delete(pointer);
    }

    internal static unsafe std.akl* hbj(std.akl* self, std.akr._Node* node, std.akq* list)
    {
        *(std.akr._Node**)self = node;
        return self;
    }

    internal static unsafe std.akr._Node** hbl(std.akk* self)
    {
        return (std.akr._Node**)*(byte**)((byte*)self + 4);
    }

    internal static unsafe std.akr._Node** hbm(std.akk* self)
    {
        return (std.akr._Node**)(*(byte**)((byte*)self + 4) + 4);
    }

    /// <summary>
    /// Byte at offset 44 of the node; offset 45 holds the sentinel flag.
    /// </summary>
    internal static unsafe sbyte* hbn(std.akr._Node* node)
    {
        return (sbyte*)((byte*)node + 44);
    }

    internal static unsafe sbyte* hbo(std.akr._Node* node)
    {
        return (sbyte*)((byte*)node + 45);
    }

    /// <summary>
    /// Node links sit at offsets 0, 4 and 8, and the stored value starts at offset 12.
    /// </summary>
    internal static unsafe std.akr._Node** hbp(std.akr._Node* node)
    {
        return (std.akr._Node**)node;
    }

    internal static unsafe std.akr._Node** hbq(std.akr._Node* node)
    {
        return (std.akr._Node**)((byte*)node + 4);
    }

    internal static unsafe std.akr._Node** hbr(std.akr._Node* node)
    {
        return (std.akr._Node**)((byte*)node + 8);
    }

    internal static unsafe std.akr* hbs(std.akr* self, std.akh* comparer, std.akn* allocator)
    {
        return self;
    }

    internal static unsafe std.akr._Node* hbt(std.akt* self, uint count)
    {
        return hcu(count, 0);
    }

    internal static unsafe std.aks* hbu(std.aks* self, std.akr._Node* node, std.akq* list)
    {
        *(std.akr._Node**)self = node;
        return self;
    }

    /// <summary>
    /// Frees a subtree: the right branch is freed recursively and the loop follows the left branch,
    /// so recursion depth tracks only right links. A nonzero byte at offset 45 marks the sentinel
    /// node where the walk stops.
    /// </summary>
    internal static unsafe void hbw(std.akk* self, std.akr._Node* rootNode)
    {
        std.akr._Node* node = rootNode;
        while (*((sbyte*)node + 45) == 0)
        {
            hbw(self, *(std.akr._Node**)((byte*)node + 8));
            std.akr._Node* next = *(std.akr._Node**)node;
            std.akm* value = (std.akm*)((byte*)node + 12);
            // Heap text is freed only when capacity is 16 or more; the string is then reset to the
            // empty inline state, capacity 15 and size 0.
            uint* capacity = (uint*)((byte*)value + 20);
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

    internal static unsafe std.akr._Node** hby(std.akk* self)
    {
        return (std.akr._Node**)(*(byte**)((byte*)self + 4) + 8);
    }

    internal static unsafe std.aku* hcc(std.aku* self, std.akh comparer)
    {
        return self;
    }

    internal static unsafe std.akg* hbv(std.akg* self)
    {
        hcd((std.akl*)self);
        return self;
    }

    /// <summary>
    /// Hands ownership over to the result and clears the source, so only one holder deletes the
    /// object.
    /// </summary>
    internal static unsafe std.akf* hce(std.akj* self, std.akf* result)
    {
        *(void**)result = *(void**)self;
        *(void**)self = null;
        return result;
    }

    internal static unsafe std.akw* hcg(std.akk* self, std.akw* result, std.akv* value)
    {
        hcv(self, result, hdj((std.akq*)self, value), false);
        return result;
    }

    internal static unsafe std.akw* hci(std.akk* self, std.akw* result, std.akx* value)
    {
        hcv(self, result, hdn((std.akq*)self, value), false);
        return result;
    }

    internal static unsafe std.akw* hck(std.akk* self, std.akw* result, std.aky* value)
    {
        hcv(self, result, hdr((std.akq*)self, value), false);
        return result;
    }

    internal static unsafe std.akw* hcn(std.akk* self, std.akw* result, std.akz* value)
    {
        hcv(self, result, hdv((std.akq*)self, value), false);
        return result;
    }

    internal static unsafe std.bp* hco(std.akm* value)
    {
        return (std.bp*)value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hcp(std.bp* left, std.bp* right)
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
        return eoi(left, 0u, *(uint*)((byte*)left + 16), rightText, rightSize) < 0;
    }

    internal static unsafe void hcq(sbyte* left, sbyte* right)
    {
        sbyte temporary = *left;
        *left = *right;
        *right = temporary;
    }

    internal static unsafe std.akm* hcr(std.akm* value)
    {
        return value;
    }

    internal static unsafe void hcs(std.akn* allocator, std.akm* destination)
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

    internal static unsafe std.akt* hct(std.akt* self, std.akn* allocator)
    {
        return self;
    }

    internal static unsafe void hcw(std.akn* self, std.akm* pointer)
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

    internal static unsafe std.akf* hcx(std.akf* self, CGxLibrary* right)
    {
        *(CGxLibrary**)self = right;
        return self;
    }

    internal static unsafe std.aks* hda(std.aks* self)
    {
        hdf((std.akl*)self);
        return self;
    }

    internal static unsafe uint hdb(std.akk* self)
    {
        return 134217727u;
    }

    internal static unsafe std.akg* hdd(std.akg* self)
    {
        hdf((std.akl*)self);
        return self;
    }

    internal static unsafe uint hde(std.akn* self)
    {
        return 134217727u;
    }

    internal static unsafe std.akv* hdi(std.akv* argument)
    {
        return argument;
    }

    internal static unsafe std.akx* hdm(std.akx* argument)
    {
        return argument;
    }

    internal static unsafe std.aky* hdq(std.aky* argument)
    {
        return argument;
    }

    internal static unsafe std.akz* hdu(std.akz* argument)
    {
        return argument;
    }

    internal static unsafe sbyte* hdw(sbyte* argument)
    {
        return argument;
    }

    internal static unsafe void hdy(std.akm* pointer)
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

    internal static unsafe std.aks* hdz(std.aks* argument)
    {
        return argument;
    }

    internal static unsafe bool* hea(bool* argument)
    {
        return argument;
    }

    internal static unsafe void* heb(std.akm* self, uint flags)
    {
        uint* capacity = (uint*)((byte*)self + 20);
        if (16u <= *capacity)
        {
            delete(*(void**)self);
        }
        *capacity = 15u;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
        // Bit 0 of flags asks for the object itself to be deleted as well as its contents.
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void hec(std.akm* self)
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

    internal static unsafe void hed(std.alb* self)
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

    internal static unsafe sbyte** hef(sbyte** argument)
    {
        return argument;
    }

    internal static unsafe std.aks* heo(std.aks* argument)
    {
        return argument;
    }

    internal static unsafe bool* hep(bool* argument)
    {
        return argument;
    }

    internal static unsafe CGxLibrary* hfh(CGxLibrary* self)
    {
        *(void**)self = null;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hfj(CGxLibrary* self)
    {
        HINSTANCE__* module = *(HINSTANCE__**)self;
        if (module == null)
        {
            return true;
        }
        // FreeLibrary returns nonzero on success; only the value 1 counts as freed here. The
        // handle is cleared even when the call fails, so a failed free is never retried through
        // this object.
        bool freed = FreeLibrary(module) == 1;
        *(HINSTANCE__**)self = null;
        return freed;
    }

    internal static unsafe void hfn(CFeaturePersistance* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool hfq(std.nt* self)
    {
        // Empty when the first and last pointers are equal.
        return *(void**)self == *(void**)((byte*)self + 4);
    }

    internal static unsafe boost.mr* hfr(std.nt* self)
    {
        return *(boost.mr**)self;
    }

    internal static unsafe std.amd* hfs(std.nt* self, std.amd* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    internal static unsafe boost.mr* hft(std.amd* self)
    {
        return *(boost.mr**)self;
    }

    internal static unsafe std.amd* hfu(std.amd* self, boost.mr* pointer, std._Container_base0* vector)
    {
        *(boost.mr**)self = pointer;
        return self;
    }

    internal static unsafe boost.mr* hfv(std.ame* self)
    {
        return *(boost.mr**)self;
    }

    internal static unsafe std.ame* hfw(std.ame* self, boost.mr* pointer, std._Container_base0* vector)
    {
        *(boost.mr**)self = pointer;
        return self;
    }

    /// <summary>
    /// Stores the library and data stream handle; the buffer handle at offset 8 and the data
    /// pointer and size at offsets 12 and 16 start at zero.
    /// </summary>
    internal static unsafe CBuffer* hfx(CBuffer* self, CGenTLLib* objGenTLLib, void* hDataStream)
    {
        *(CGenTLLib**)self = objGenTLLib;
        *(void**)((byte*)self + 4) = hDataStream;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        return self;
    }

    /// <summary>
    /// The buffer is handed back through the transport layer before its data memory is freed, and
    /// the pointer and size are then zeroed so nothing refers to freed memory.
    /// </summary>
    internal static unsafe void hfy(CBuffer* self)
    {
        hgc(self);
        delete(*(void**)((byte*)self + 12));
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
    }

    internal static unsafe void hga(CBuffer* self)
    {
        delete(*(void**)((byte*)self + 12));
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
    }

    internal static unsafe BUFFER_INFO* hge(CBuffer* self, BUFFER_INFO* result)
    {
        gwn(result, *(CGenTLLib**)self, *(void**)((byte*)self + 4), *(void**)((byte*)self + 8));
        return result;
    }

    internal static unsafe void hgi(CBuffer* self, GenApi_3_0.CChunkAdapterGeneric* objChunkAdapter)
    {
        // Attaches the chunk adapter to the data held at offset 12.
        jtq((GenApi_3_0.CChunkAdapter*)objChunkAdapter, *(byte**)((byte*)self + 12));
    }

    /// <summary>
    /// The vector is set to empty before copying, so the copy starts from a known state.
    /// </summary>
    internal static unsafe std.adl* fpj(std.adl* self, std.adl* right)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        hgo(self, right);
        return self;
    }

    internal static unsafe std.adk* fpu(std.adl* self, std.adk* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    internal static unsafe std.adk* fpv(std.adl* self, std.adk* result)
    {
        *(void**)result = *(void**)((byte*)self + 4);
        return result;
    }

    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* jzi(std.adl* self, uint position)
    {
        // Chunk entries are 16 bytes apiece; entry 3 starts 48 bytes in.
        return (GenTL.Client.S_SINGLE_CHUNK_DATA*)(*(byte**)self + position * 16u);
    }

    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* hgm(std.adk* self)
    {
        return *(GenTL.Client.S_SINGLE_CHUNK_DATA**)self;
    }
}
