// The native strings and the string core (assign, grow, find, compare), vector reserves, shared
// counts, stream buffers, threads and events that the other Module1 files build on, on the same
// 32-bit layouts (a pointer is an int at the offset the comments give; a std.String is 28 bytes:
// text inline at 0 or on the heap, length at +16, capacity at +20). Windows and CRT calls, and the
// members the C++ runtime and GenICam export, are DllImports. So are the methods of the native
// classes (the new-buffer and device-offline events, the agencies, the exception base, the file
// buffer's converter) whose work depends on state no file here lays out; like the imports of
// Module1.FeatureControlVectors.cs they are declared against its native module. ToManagedString,
// which the managed layer calls, is managed code.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;

internal unsafe partial class Module1
{
    #region Native strings

    /// <summary>
    /// Turns _count narrow characters at _from into a managed string. The bytes are decoded as
    /// UTF-8 by the runtime itself rather than through MultiByteToWideChar, so this also works
    /// where no kernel32 exists; the terminator is not part of _count, so a count of 0 gives "".
    /// </summary>
    internal static unsafe string ToManagedString(sbyte* _from, uint _count)
    {
        if (_count > 2147483647u)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        return new string(_from, 0, (int)_count, Encoding.UTF8);
    }

    #endregion

    /// <summary>
    /// The last step of every vector reserve: orphans the vector's iterators and points its first,
    /// last and end words (at 0, 4 and 8) at storage holding capacity elements of elementSize bytes,
    /// size of them in use.
    /// </summary>
    internal static unsafe void VectorAdoptStorage(void* vector, void* storage, uint size, uint capacity, uint elementSize)
    {
        ContainerBaseOrphanAll((std._Container_base0*)vector);
        *(int*)((byte*)vector + 8) = (int)storage + (int)(capacity * elementSize);
        *(int*)((byte*)vector + 4) = (int)storage + (int)(size * elementSize);
        *(int*)vector = (int)storage;
    }

    #region Windows and CRT

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "MultiByteToWideChar")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int MultiByteToWideChar(uint CodePage, uint dwFlags, sbyte* lpMultiByteStr, int cbMultiByte, char* lpWideCharStr, int cchWideChar);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "InitializeCriticalSection")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "DeleteCriticalSection")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "EnterCriticalSection")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "TryEnterCriticalSection")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int TryEnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "LeaveCriticalSection")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "CreateEventA")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* CreateEventA(void* lpEventAttributes, int bManualReset, int bInitialState, sbyte* lpName);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "CloseHandle")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseHandle(void* hObject);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "WaitForSingleObject")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint WaitForSingleObject(void* hHandle, uint dwMilliseconds);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "SetEvent")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetEvent(void* hEvent);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "Sleep")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint dwMilliseconds);

    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "GetCurrentThreadId")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCurrentThreadId();

    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "memchr")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memchr(void* buf, int c, uint count);

    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "_lock_file")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _lock_file(_iobuf* file);

    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "_unlock_file")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _unlock_file(_iobuf* file);

    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "ungetc")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ungetc(int c, _iobuf* stream);

    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "setvbuf")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int setvbuf(_iobuf* stream, sbyte* buffer, int mode, uint size);

    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fclose")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int fclose(_iobuf* stream);

    /// <summary>
    /// operator new[], which the wide and narrow conversion buffers allocate with; DeleteArray is the
    /// matching operator delete[].
    /// </summary>
    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "??_U@YAPAXI@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* NewArray(uint size);

    [DllImport("msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "??_V@YAXPAX@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteArray(void* ptr);

    /// <summary>
    /// The placement form of operator delete, which the construct-in-place helpers call when a
    /// copy into a slot throws: the slot belongs to its container, so nothing is freed.
    /// </summary>
    internal static unsafe void delete(void* ptr, void* place)
    {
    }

    #endregion

    #region C++ runtime and GenICam exports

    /// <summary>
    /// facet's destructor, which the C++ runtime exports as it does the _Container_base0 member
    /// the other Module1 files import as ContainerBaseOrphanAll.
    /// </summary>
    [DllImport("msvcp100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "??1facet@locale@std@@MAE@XZ")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void LocaleFacetDestruct(std.locale.facet* self);

    /// <summary>
    /// codecvt_base::always_noconv: true when the converter passes characters through unchanged.
    /// </summary>
    [DllImport("msvcp100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "?always_noconv@codecvt_base@std@@QBE_NXZ")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CodecvtAlwaysNoconv(std.codecvt_base* self);

    /// <summary>
    /// gcstring's copy assignment, exported by GenICam's base library.
    /// </summary>
    [DllImport("GCBase_MD_VC100_v3_0.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "??4gcstring@GenICam_3_0@@QAEAAV01@ABV01@@Z")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern GenICam_3_0.gcstring* GcStringAssign(GenICam_3_0.gcstring* self, GenICam_3_0.gcstring* str);

    /// <summary>
    /// _Container_base0 keeps no list of iterators, so there is nothing to exchange between the two
    /// containers.
    /// </summary>
    internal static unsafe void ContainerBaseSwapAll(std._Container_base0* self, std._Container_base0* _Right)
    {
    }

    internal static unsafe void _Swap_aux(std._Container_base0* self, std._Container_base0* _Right)
    {
        ContainerBaseSwapAll(self, _Right);
    }

    internal static unsafe void _Orphan_all(std._Container_base0* self)
    {
        ContainerBaseOrphanAll(self);
    }

    #endregion

    #region Strings

    /// <summary>
    /// The text of a string: inline at 0 while the capacity at +20 is below 16, otherwise on the
    /// heap at the pointer stored at 0.
    /// </summary>
    internal static unsafe sbyte* _Myptr(std.String* _This)
    {
        if (16u <= (uint)(*(int*)((byte*)_This + 20)))
        {
            return (sbyte*)*(int*)_This;
        }
        return (sbyte*)_This;
    }

    /// <summary>
    /// Sets the length at +16 and writes the terminator after it.
    /// </summary>
    internal static unsafe void _Eos(std.String* _This, uint _Newsize)
    {
        *(int*)((byte*)_This + 16) = (int)_Newsize;
        _Myptr(_This)[_Newsize] = 0;
    }

    /// <summary>
    /// Frees a heap text and leaves the string empty and inline: capacity 15, length 0, first
    /// byte 0.
    /// </summary>
    internal static unsafe void _Tidy(std.String* _This)
    {
        if (16u <= (uint)(*(int*)((byte*)_This + 20)))
        {
            delete((void*)*(int*)_This);
        }
        *(int*)((byte*)_This + 20) = 15;
        *(int*)((byte*)_This + 16) = 0;
        *(sbyte*)_This = 0;
    }

    /// <summary>
    /// Makes room for _Newsize characters; true when there is something to write, while a size of
    /// 0 empties the string instead. A short capacity moves the text to a new heap block: the
    /// capacity becomes _Newsize rounded up to 16n - 1, or grows by half when that is more, so from
    /// 15 a request for 20 gives 31, and from 31 a request for 32 gives 47.
    /// </summary>
    internal static unsafe bool _Grow(std.String* _This, uint _Newsize)
    {
        uint _Oldres = (uint)(*(int*)((byte*)_This + 20));
        if (_Oldres < _Newsize)
        {
            uint _Oldlen = (uint)(*(int*)((byte*)_This + 16));
            uint _Newres = _Newsize | 15u;
            if (_Oldres / 2u > _Newres / 3u)
            {
                _Newres = _Oldres + _Oldres / 2u;
            }
            sbyte* _Ptr = (sbyte*)@new(_Newres + 1u);
            if (_Oldlen > 0u)
            {
                memmove(_Ptr, _Myptr(_This), _Oldlen);
            }
            if (16u <= _Oldres)
            {
                delete((void*)*(int*)_This);
            }
            *(int*)_This = (int)_Ptr;
            *(int*)((byte*)_This + 20) = (int)_Newres;
            _Eos(_This, _Oldlen);
        }
        else if (_Newsize == 0u)
        {
            _Eos(_This, 0u);
        }
        return _Newsize > 0u;
    }

    /// <summary>
    /// Byte-wise three-way compare of _Count characters, the bytes read as unsigned like memcmp.
    /// </summary>
    internal static unsafe int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        for (uint i = 0u; i < _Count; i++)
        {
            if ((byte)_First1[i] != (byte)_First2[i])
            {
                return (byte)_First1[i] < (byte)_First2[i] ? -1 : 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Assigns _Count characters of _Right from _Roff; fewer are taken when _Right ends first, so
    /// uint.MaxValue copies the whole rest. Assigning from itself keeps just that part.
    /// </summary>
    internal static unsafe std.String* StringAssignCore(std.String* _This, std.String* _Right, uint _Roff, uint _Count)
    {
        uint _Num = (uint)(*(int*)((byte*)_Right + 16)) - _Roff;
        if (_Count < _Num)
        {
            _Num = _Count;
        }
        if (_This == _Right)
        {
            sbyte* _Ptr = _Myptr(_This);
            memmove(_Ptr, _Ptr + _Roff, _Num);
            _Eos(_This, _Num);
        }
        else if (_Grow(_This, _Num))
        {
            memmove(_Myptr(_This), _Myptr(_Right) + _Roff, _Num);
            _Eos(_This, _Num);
        }
        return _This;
    }

    internal static unsafe std.String* StringAssignCore(std.String* _This, std.String* _Right)
    {
        return StringAssignCore(_This, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Assigns _Count characters from _Ptr. A pointer into this string's own text is taken as a
    /// part of it, so the text is not freed before it is read.
    /// </summary>
    internal static unsafe std.String* StringAssignCore(std.String* _This, sbyte* _Ptr, uint _Count)
    {
        sbyte* _Text = _Myptr(_This);
        if (_Ptr != null && _Text <= _Ptr && _Ptr < _Text + *(int*)((byte*)_This + 16))
        {
            return StringAssignCore(_This, _This, (uint)(_Ptr - _Text), _Count);
        }
        if (_Grow(_This, _Count))
        {
            memmove(_Myptr(_This), _Ptr, _Count);
            _Eos(_This, _Count);
        }
        return _This;
    }

    /// <summary>
    /// Assigns _Count copies of _Ch.
    /// </summary>
    internal static unsafe std.String* StringAssignCore(std.String* _This, uint _Count, sbyte _Ch)
    {
        if (_Grow(_This, _Count))
        {
            sbyte* _Ptr = _Myptr(_This);
            for (uint i = 0u; i < _Count; i++)
            {
                _Ptr[i] = _Ch;
            }
            _Eos(_This, _Count);
        }
        return _This;
    }

    internal static unsafe std.String* _Char_Assign(std.String* _This, std.String* _Right, uint _Roff, uint _Count)
    {
        return StringAssignCore(_This, _Right, _Roff, _Count);
    }

    /// <summary>
    /// Appends _Count copies of _Ch.
    /// </summary>
    internal static unsafe std.String* StringAppend(std.String* _This, uint _Count, sbyte _Ch)
    {
        uint _Size = (uint)(*(int*)((byte*)_This + 16));
        uint _Num = _Size + _Count;
        if (_Count > 0u && _Grow(_This, _Num))
        {
            sbyte* _Ptr = _Myptr(_This);
            for (uint i = _Size; i < _Num; i++)
            {
                _Ptr[i] = _Ch;
            }
            _Eos(_This, _Num);
        }
        return _This;
    }

    /// <summary>
    /// Inserts at _Off up to _Count characters of _Right from _Roff. The tail from _Off is moved up
    /// first; when _Right is this string, its source part is read from where that move left it.
    /// </summary>
    internal static unsafe std.String* StringInsert(std.String* _This, uint _Off, std.String* _Right, uint _Roff, uint _Count)
    {
        uint _Size = (uint)(*(int*)((byte*)_This + 16));
        uint _Num = (uint)(*(int*)((byte*)_Right + 16)) - _Roff;
        if (_Count < _Num)
        {
            _Num = _Count;
        }
        if (_Num > 0u && _Grow(_This, _Size + _Num))
        {
            sbyte* _Ptr = _Myptr(_This);
            memmove(_Ptr + _Off + _Num, _Ptr + _Off, _Size - _Off);
            if (_This == _Right)
            {
                memmove(_Ptr + _Off, _Ptr + (_Off < _Roff ? _Roff + _Num : _Roff), _Num);
            }
            else
            {
                memmove(_Ptr + _Off, _Myptr(_Right) + _Roff, _Num);
            }
            _Eos(_This, _Size + _Num);
        }
        return _This;
    }

    /// <summary>
    /// Compares _N0 characters of this string from _Off (fewer when it ends first) with _Count
    /// characters at _Ptr: the first differing byte decides, then the shorter side is less.
    /// </summary>
    internal static unsafe int StringCompareCore(std.String* _This, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        uint _Size = (uint)(*(int*)((byte*)_This + 16));
        if (_Size - _Off < _N0)
        {
            _N0 = _Size - _Off;
        }
        int _Ans = CompareChars(_Myptr(_This) + _Off, _Ptr, _N0 < _Count ? _N0 : _Count);
        if (_Ans != 0)
        {
            return _Ans;
        }
        return _N0 < _Count ? -1 : (_N0 == _Count ? 0 : 1);
    }

    /// <summary>
    /// Position of the first occurrence of the _Count characters at _Ptr at or after _Off, or
    /// uint.MaxValue. An empty pattern is found at _Off itself while _Off is within the string.
    /// </summary>
    internal static unsafe uint find(std.String* _This, sbyte* _Ptr, uint _Off, uint _Count)
    {
        uint _Size = (uint)(*(int*)((byte*)_This + 16));
        if (_Count == 0u && _Off <= _Size)
        {
            return _Off;
        }
        if (_Off < _Size && _Count <= _Size - _Off)
        {
            sbyte* _Text = _Myptr(_This);
            sbyte* _Vptr = _Text + _Off;
            // Only starts that leave room for the whole pattern are scanned for its first
            // character.
            uint _Nm = _Size - _Off - (_Count - 1u);
            sbyte* _Uptr;
            while ((_Uptr = char_traitsLctype_find_1(_Vptr, _Nm, _Ptr)) != null)
            {
                if (CompareChars(_Uptr, _Ptr, _Count) == 0)
                {
                    return (uint)(_Uptr - _Text);
                }
                _Nm -= (uint)(_Uptr - _Vptr) + 1u;
                _Vptr = _Uptr + 1;
            }
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// Position of the first character at or after _Off that is one of the _Count characters at
    /// _Ptr, or uint.MaxValue.
    /// </summary>
    internal static unsafe uint StringFindFirstOf(std.String* _This, sbyte* _Ptr, uint _Off, uint _Count)
    {
        uint _Size = (uint)(*(int*)((byte*)_This + 16));
        if (_Count > 0u && _Off < _Size)
        {
            sbyte* _Text = _Myptr(_This);
            for (sbyte* _Uptr = _Text + _Off; _Uptr < _Text + _Size; _Uptr++)
            {
                if (char_traitsLctype_find_1(_Ptr, _Count, _Uptr) != null)
                {
                    return (uint)(_Uptr - _Text);
                }
            }
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// Position of the last character at or before _Off that is one of the _Count characters at
    /// _Ptr, or uint.MaxValue; an _Off past the end starts from the last character.
    /// </summary>
    internal static unsafe uint StringFindLastOf(std.String* _This, sbyte* _Ptr, uint _Off, uint _Count)
    {
        uint _Size = (uint)(*(int*)((byte*)_This + 16));
        if (_Count > 0u && _Size > 0u)
        {
            sbyte* _Text = _Myptr(_This);
            for (sbyte* _Uptr = _Text + (_Off < _Size ? _Off : _Size - 1u); ; _Uptr--)
            {
                if (char_traitsLctype_find_1(_Ptr, _Count, _Uptr) != null)
                {
                    return (uint)(_Uptr - _Text);
                }
                if (_Uptr == _Text)
                {
                    break;
                }
            }
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// Builds the string from the bytes between two iterators of a byte vector.
    /// </summary>
    internal static unsafe void _Construct2(std.String* _This, std.ByteVectorConstIterator _First, std.ByteVectorConstIterator _Last, std.forward_iterator_tag _Iter_cat)
    {
        sbyte* _Ptr = (sbyte*)*(int*)&_First;
        StringAssignCore(_This, _Ptr, (uint)(*(int*)&_Last - *(int*)&_First));
    }

    /// <summary>
    /// The text of a wide string: inline at 0 while the capacity at +20 is below 8, otherwise on
    /// the heap at the pointer stored at 0.
    /// </summary>
    internal static unsafe char* _Myptr(std.WideString* _This)
    {
        if (8u <= (uint)(*(int*)((byte*)_This + 20)))
        {
            return (char*)*(int*)_This;
        }
        return (char*)_This;
    }

    internal static unsafe void _Eos(std.WideString* _This, uint _Newsize)
    {
        *(int*)((byte*)_This + 16) = (int)_Newsize;
        _Myptr(_This)[_Newsize] = '\0';
    }

    /// <summary>
    /// Same growth as the narrow form with 2-byte characters: the capacity is rounded up to 8n - 1,
    /// so from 7 a request for 10 gives 15.
    /// </summary>
    internal static unsafe bool _Grow(std.WideString* _This, uint _Newsize)
    {
        uint _Oldres = (uint)(*(int*)((byte*)_This + 20));
        if (_Oldres < _Newsize)
        {
            uint _Oldlen = (uint)(*(int*)((byte*)_This + 16));
            uint _Newres = _Newsize | 7u;
            if (_Oldres / 2u > _Newres / 3u)
            {
                _Newres = _Oldres + _Oldres / 2u;
            }
            char* _Ptr = (char*)@new((_Newres + 1u) * 2u);
            if (_Oldlen > 0u)
            {
                memmove(_Ptr, _Myptr(_This), _Oldlen * 2u);
            }
            if (8u <= _Oldres)
            {
                delete((void*)*(int*)_This);
            }
            *(int*)_This = (int)_Ptr;
            *(int*)((byte*)_This + 20) = (int)_Newres;
            _Eos(_This, _Oldlen);
        }
        else if (_Newsize == 0u)
        {
            _Eos(_This, 0u);
        }
        return _Newsize > 0u;
    }

    /// <summary>
    /// Assigns _Count wide characters from _Ptr; a pointer into this string keeps that part of it.
    /// </summary>
    internal static unsafe std.WideString* WideStringAssign(std.WideString* _This, char* _Ptr, uint _Count)
    {
        if (IsInsideWideString(_This, _Ptr))
        {
            char* _Text = _Myptr(_This);
            uint _Roff = (uint)(_Ptr - _Text);
            uint _Num = (uint)(*(int*)((byte*)_This + 16)) - _Roff;
            if (_Count < _Num)
            {
                _Num = _Count;
            }
            memmove(_Text, _Ptr, _Num * 2u);
            _Eos(_This, _Num);
        }
        else if (_Grow(_This, _Count))
        {
            memmove(_Myptr(_This), _Ptr, _Count * 2u);
            _Eos(_This, _Count);
        }
        return _This;
    }

    /// <summary>
    /// Move construction of each 28-byte string: an inline text is copied with its terminator, a
    /// heap text changes owner, and the source is left empty and inline.
    /// </summary>
    internal static unsafe std.String* StringUninitializedMove(std.String* _First, std.String* _Last, std.String* _Dest, std.StringAllocator* _Al, std.String* valueType, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First += 1, _Dest += 1)
        {
            uint _Size = (uint)(*(int*)((byte*)_First + 16));
            uint _Res = (uint)(*(int*)((byte*)_First + 20));
            if (_Res < 16u)
            {
                memmove(_Dest, _First, _Size + 1u);
            }
            else
            {
                *(int*)_Dest = *(int*)_First;
                *(int*)_First = 0;
            }
            *(int*)((byte*)_Dest + 16) = (int)_Size;
            *(int*)((byte*)_Dest + 20) = (int)_Res;
            *(int*)((byte*)_First + 20) = 15;
            *(int*)((byte*)_First + 16) = 0;
            *(sbyte*)_First = 0;
        }
        return _Dest;
    }

    #endregion

    #region Vectors and the list

    /// <summary>
    /// Storage for _Count elements; nothing is constructed. Device pointers are 8 bytes, GigE
    /// device records 48, list nodes 36 (two links and a string), chunk records 16, callback and
    /// node map pointers 4.
    /// </summary>
    internal static unsafe boost.DeviceSharedPtr* AllocateDevicePointers(uint _Count, boost.DeviceSharedPtr* valueType)
    {
        return (boost.DeviceSharedPtr*)@new(_Count * 8u);
    }

    internal static unsafe GEV_DEV_INFO* AllocateDevInfos(uint _Count, GEV_DEV_INFO* valueType)
    {
        return (GEV_DEV_INFO*)@new(_Count * 48u);
    }

    internal static unsafe std.StringListNodeBase._Node* AllocateStringListNodes(uint _Count, std.StringListNodeBase._Node* valueType)
    {
        return (std.StringListNodeBase._Node*)@new(_Count * 36u);
    }

    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* AllocateChunks(uint _Count, uint valueType)
    {
        return (GenTL.Client.S_SINGLE_CHUNK_DATA*)@new(_Count * 16u);
    }

    internal static unsafe IDeviceOfflineCallback** AllocateOfflineCallbacks(uint _Count, uint valueType)
    {
        return (IDeviceOfflineCallback**)@new(_Count * 4u);
    }

    internal static unsafe GenApi_3_0.INodeMap** AllocateNodeMaps(uint _Count, int valueType)
    {
        return (GenApi_3_0.INodeMap**)@new(_Count * 4u);
    }

    /// <summary>
    /// Makes room for _Count more strings. When the capacity is short, it grows by half (or to
    /// what is needed, when that is more), the strings move to the new block and the old one is
    /// freed, so pointers into the old block are no longer valid.
    /// </summary>
    internal static unsafe void _Reserve(std.StringVector* _This, uint _Count)
    {
        uint _Size = GetStringCount(_This);
        uint _Capacity = (uint)((*(int*)((byte*)_This + 8) - *(int*)_This) / 28);
        if (_Capacity < _Size + _Count)
        {
            uint _Newcapacity = _Capacity + _Capacity / 2u;
            if (_Newcapacity < _Size + _Count)
            {
                _Newcapacity = _Size + _Count;
            }
            std.String* _First = (std.String*)*(int*)_This;
            std.String* _Last = (std.String*)*(int*)((byte*)_This + 4);
            std.String* _Ptr = (std.String*)@new(_Newcapacity * 28u);
            VectorUmove(_This, _First, _Last, _Ptr);
            if (_First != null)
            {
                DestroyRange(_This, _First, _Last);
                Deallocate((std.StringAllocator*)((byte*)_This + 12), _First, _Capacity);
            }
            _Orphan_all((std._Container_base0*)_This);
            *(int*)((byte*)_This + 8) = (int)_Ptr + (int)(_Newcapacity * 28u);
            *(int*)((byte*)_This + 4) = (int)_Ptr + (int)(_Size * 28u);
            *(int*)_This = (int)_Ptr;
        }
    }

    /// <summary>
    /// Same growth for the 4-byte callback pointers, through the vector's own capacity, growth,
    /// allocation and move helpers.
    /// </summary>
    internal static unsafe void _Reserve(std.OfflineCallbackVector* _This, uint _Count)
    {
        uint _Size = size(_This);
        if (OfflineCallbackVectorCapacity(_This) < _Size + _Count)
        {
            uint _Newcapacity = OfflineCallbackVectorGrowTo(_This, _Size + _Count);
            std.OfflineCallbackAllocator* _Al = (std.OfflineCallbackAllocator*)((byte*)_This + 12);
            IDeviceOfflineCallback** _First = (IDeviceOfflineCallback**)*(int*)_This;
            IDeviceOfflineCallback** _Ptr = OfflineCallbackAllocatorAllocate(_Al, _Newcapacity);
            OfflineCallbackVectorUninitializedMove(_This, _First, (IDeviceOfflineCallback**)*(int*)((byte*)_This + 4), _Ptr);
            if (_First != null)
            {
                OfflineCallbackAllocatorDeallocate(_Al, _First, OfflineCallbackVectorCapacity(_This));
            }
            _Orphan_all((std._Container_base0*)_This);
            *(int*)((byte*)_This + 8) = (int)_Ptr + (int)(_Newcapacity * 4u);
            *(int*)((byte*)_This + 4) = (int)_Ptr + (int)(_Size * 4u);
            *(int*)_This = (int)_Ptr;
        }
    }

    /// <summary>
    /// Same growth for the node map pointers.
    /// </summary>
    internal static unsafe void NodeMapVectorReserve(std.NodeMapVector* _This, uint _Count)
    {
        uint _Size = NodeMapVectorSize(_This);
        if (NodeMapVectorCapacity(_This) < _Size + _Count)
        {
            uint _Newcapacity = NodeMapVectorGrowTo(_This, _Size + _Count);
            std.NodeMapAllocator* _Al = (std.NodeMapAllocator*)((byte*)_This + 12);
            GenApi_3_0.INodeMap** _First = (GenApi_3_0.INodeMap**)*(int*)_This;
            GenApi_3_0.INodeMap** _Ptr = NodeMapAllocatorAllocate(_Al, _Newcapacity);
            NodeMapVectorUninitializedMove(_This, _First, (GenApi_3_0.INodeMap**)*(int*)((byte*)_This + 4), _Ptr);
            if (_First != null)
            {
                NodeMapAllocatorDeallocate(_Al, _First, NodeMapVectorCapacity(_This));
            }
            VectorAdoptStorage(_This, _Ptr, _Size, _Newcapacity, 4u);
        }
    }

    internal static unsafe void _Tidy(std.StringVector* _This)
    {
        TidyStringVector(_This);
    }

    /// <summary>
    /// Inserts the bytes between two string iterators at _Where. With room to spare they are
    /// copied to the end and rotated into place; otherwise a block grown by half takes the front
    /// part, the new bytes and the back part, and the old block is freed.
    /// </summary>
    internal static unsafe void _Simple_types_Construct(std.ByteVector* _This, std.ByteVectorConstIterator _Where, std.StringConstIterator _First, std.StringConstIterator _Last, std.forward_iterator_tag _Iter_cat)
    {
        byte* _Wptr = (byte*)*(int*)&_Where;
        uint _Count = (uint)(*(int*)&_Last - *(int*)&_First);
        if (_Count == 0u)
        {
            return;
        }
        byte* _Myfirst = (byte*)*(int*)_This;
        byte* _Mylast = (byte*)*(int*)((byte*)_This + 4);
        uint _Size = size(_This);
        if (capacity(_This) < _Size + _Count)
        {
            uint _Capacity = _Grow_to(_This, _Size + _Count);
            byte* _Newvec = (byte*)@new(_Capacity);
            byte* _Ptr = _Uninit_move(_This, _Myfirst, _Wptr, _Newvec);
            _Ptr = _Ucopy(_This, _First, _Last, _Ptr);
            _Uninit_move(_This, _Wptr, _Mylast, _Ptr);
            if (_Myfirst != null)
            {
                deallocate((std.ByteAllocator*)((byte*)_This + 12), _Myfirst, capacity(_This));
            }
            _Orphan_all((std._Container_base0*)_This);
            *(int*)((byte*)_This + 8) = (int)_Newvec + (int)_Capacity;
            *(int*)((byte*)_This + 4) = (int)_Newvec + (int)(_Size + _Count);
            *(int*)_This = (int)_Newvec;
        }
        else
        {
            _Ucopy(_This, _First, _Last, _Mylast);
            _Rotate(_Wptr, _Mylast, _Mylast + _Count);
            *(int*)((byte*)_This + 4) = (int)_Mylast + (int)_Count;
        }
    }

    /// <summary>
    /// An input range is inserted at the front of the still empty vector.
    /// </summary>
    internal static unsafe void _Construct_input(std.ByteVector* _This, std.StringConstIterator _First, std.StringConstIterator _Last, std.input_iterator_tag _Iter_cat)
    {
        std.ByteVectorConstIterator _Where = default(std.ByteVectorConstIterator);
        *(int*)&_Where = *(int*)_This;
        _Simple_types_Construct(_This, _Where, _First, _Last, default(std.forward_iterator_tag));
    }

    /// <summary>
    /// The characters of a string are single bytes, so the range is copied by the scalar form.
    /// </summary>
    internal static unsafe byte* _Copy_impl(std.StringConstIterator _First, std.StringConstIterator _Last, byte* _Dest, std.ByteAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        return _Copy_impl((byte*)*(int*)&_First, (byte*)*(int*)&_Last, _Dest, _Al, null, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Rotates [_First, _Last) so that _Mid comes first, by reversing both parts and then the
    /// whole range.
    /// </summary>
    internal static unsafe void _Reverse_impl(byte* _First, byte* _Mid, byte* _Last, int* _Diff, byte* valueType)
    {
        for (byte* _Left = _First, _Right = _Mid; _Left < --_Right; _Left++)
        {
            iter_swap(_Left, _Right);
        }
        for (byte* _Left = _Mid, _Right = _Last; _Left < --_Right; _Left++)
        {
            iter_swap(_Left, _Right);
        }
        for (byte* _Left = _First, _Right = _Last; _Left < --_Right; _Left++)
        {
            iter_swap(_Left, _Right);
        }
    }

    /// <summary>
    /// Empties the chunk vector; the 16-byte records need no destruction and the storage is kept.
    /// </summary>
    internal static unsafe void ChunkVectorClear(std.ChunkVector* _This)
    {
        *(int*)((byte*)_This + 4) = *(int*)_This;
    }

    /// <summary>
    /// Takes fresh storage for _Capacity records, leaving the vector empty; false, with all three
    /// words zero, when no records are asked for.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChunkVectorBuy(std.ChunkVector* _This, uint _Capacity)
    {
        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        GenTL.Client.S_SINGLE_CHUNK_DATA* _Ptr = ChunkAllocatorAllocate((std.ChunkAllocator*)((byte*)_This + 12), _Capacity);
        *(int*)_This = (int)_Ptr;
        *(int*)((byte*)_This + 4) = (int)_Ptr;
        *(int*)((byte*)_This + 8) = (int)_Ptr + (int)(_Capacity * 16u);
        return true;
    }

    /// <summary>
    /// Copies the records over constructed ones; they are plain data, so memmove does it.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkCopy(GenTL.Client.S_SINGLE_CHUNK_DATA* _First, GenTL.Client.S_SINGLE_CHUNK_DATA* _Last, GenTL.Client.S_SINGLE_CHUNK_DATA* _Dest)
    {
        uint _Count = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, _Count);
        return (GenTL.Client.S_SINGLE_CHUNK_DATA*)((byte*)_Dest + _Count);
    }

    /// <summary>
    /// Copies the 16-byte records one by one into raw storage and returns the end of the copy.
    /// </summary>
    internal static unsafe GenTL.Client.S_SINGLE_CHUNK_DATA* ChunkUninitializedCopy(GenTL.Client.S_SINGLE_CHUNK_DATA* _First, GenTL.Client.S_SINGLE_CHUNK_DATA* _Last, GenTL.Client.S_SINGLE_CHUNK_DATA* _Dest, std.ChunkAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (GenTL.Client.S_SINGLE_CHUNK_DATA*)((byte*)_First + 16), _Dest = (GenTL.Client.S_SINGLE_CHUNK_DATA*)((byte*)_Dest + 16))
        {
            *(long*)_Dest = *(long*)_First;
            *(long*)((byte*)_Dest + 8) = *(long*)((byte*)_First + 8);
        }
        return _Dest;
    }

    /// <summary>
    /// Tidies the vector of 180-byte device records: each record's six strings (at 4, 32, 60, 88,
    /// 116 and 144) are emptied, the block is freed and all three words are zeroed.
    /// </summary>
    internal static unsafe void DeviceInfoVectorTidyCore(std.CommonDeviceInfoVector* _This)
    {
        if (*(int*)_This != 0)
        {
            ContainerBaseOrphanAll((std._Container_base0*)_This);
            byte* _Last = (byte*)*(int*)((byte*)_This + 4);
            for (byte* _Ptr = (byte*)*(int*)_This; _Ptr != _Last; _Ptr += 180)
            {
                _Tidy((std.String*)(_Ptr + 4));
                _Tidy((std.String*)(_Ptr + 32));
                _Tidy((std.String*)(_Ptr + 60));
                _Tidy((std.String*)(_Ptr + 88));
                _Tidy((std.String*)(_Ptr + 116));
                _Tidy((std.String*)(_Ptr + 144));
            }
            delete((void*)*(int*)_This);
        }
        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;
    }

    /// <summary>
    /// Destroys the string list: the head node at 0 is relinked to itself and the size at +4
    /// zeroed, every other node's string is emptied and the node freed, then the head is freed.
    /// </summary>
    internal static unsafe void StringListTidy(std.StringList* _This)
    {
        std.StringListNodeBase._Node* _Head = (std.StringListNodeBase._Node*)*(int*)_This;
        std.StringListNodeAllocator* _Al = (std.StringListNodeAllocator*)((byte*)_This + 8);
        std.StringListNodeBase._Node* _Pnode = *NextNode(_Head);
        *(int*)NextNode(_Head) = (int)_Head;
        *(int*)PrevNode(_Head) = (int)_Head;
        *(int*)((byte*)_This + 4) = 0;
        while (_Pnode != _Head)
        {
            std.StringListNodeBase._Node* _Pnext = *NextNode(_Pnode);
            DestroyNodeValue(_Al, _Pnode);
            Deallocate(_Al, _Pnode, 1u);
            _Pnode = _Pnext;
        }
        FreeHead((std.StringListVal*)_This);
    }

    /// <summary>
    /// Copy construction of an enum entry at _Pdest: the 8 bytes before the string at +8 and the
    /// 36 bytes after it are copied as they are, the string itself through StringAssignCore. A null _Pdest
    /// constructs nothing.
    /// </summary>
    internal static unsafe void EnumEntryCopyConstruct(std.EnumEntryAllocator* _Alval, FEATURE_ENUM_ENTRY_INFORMATION* _Pdest, FEATURE_ENUM_ENTRY_INFORMATION* _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
            std.String* _Str = (std.String*)((byte*)_Pdest + 8);
            *(int*)((byte*)_Str + 20) = 15;
            *(int*)((byte*)_Str + 16) = 0;
            *(sbyte*)_Str = 0;
            StringAssignCore(_Str, (std.String*)((byte*)_Src + 8), 0u, uint.MaxValue);
            memmove((byte*)_Pdest + 36, (byte*)_Src + 36, 36u);
        }
    }

    internal static unsafe void EnumEntryConstructInPlace(FEATURE_ENUM_ENTRY_INFORMATION* _Ptr, FEATURE_ENUM_ENTRY_INFORMATION* _Val)
    {
        EnumEntryCopyConstruct(null, _Ptr, _Val);
    }

    /// <summary>
    /// Copies the 72-byte enum entries one by one into raw storage and returns the end of the copy.
    /// </summary>
    internal static unsafe FEATURE_ENUM_ENTRY_INFORMATION* EnumEntryUninitializedCopy(FEATURE_ENUM_ENTRY_INFORMATION* _First, FEATURE_ENUM_ENTRY_INFORMATION* _Last, FEATURE_ENUM_ENTRY_INFORMATION* _Dest, std.EnumEntryAllocator* _Al, int valueType, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First += 1, _Dest += 1)
        {
            EnumEntryCopyConstruct(_Al, _Dest, _First);
        }
        return _Dest;
    }

    #endregion

    #region Shared pointers

    /// <summary>
    /// A shared pointer's counter (the word at +4) keeps its use count at +4 and its weak count at
    /// +8. Adding a use touches only the use count; a null counter is skipped.
    /// </summary>
    internal static unsafe void AddRefSharedCount(int counter)
    {
        if (counter != 0)
        {
            Interlocked.Increment(ref *(int*)((byte*)counter + 4));
        }
    }

    /// <summary>
    /// Drops a use: at zero the object is disposed (vtable slot 1) and a weak count is dropped; at
    /// zero that destroys the counter itself (vtable slot 2).
    /// </summary>
    internal static unsafe void ReleaseSharedCount(int counter)
    {
        byte* _Pi = (byte*)counter;
        if (_Pi != null && Interlocked.Decrement(ref *(int*)(_Pi + 4)) == 0)
        {
            ((delegate* unmanaged[Thiscall]<byte*, void>)*(int*)((byte*)*(int*)_Pi + 4))(_Pi);
            if (Interlocked.Decrement(ref *(int*)(_Pi + 8)) == 0)
            {
                ((delegate* unmanaged[Thiscall]<byte*, void>)*(int*)((byte*)*(int*)_Pi + 8))(_Pi);
            }
        }
    }

    /// <summary>
    /// Copy construction: both words are copied and the counter gains a use.
    /// </summary>
    internal static unsafe boost.TLSharedPtr* TLSharedPtrCopyConstruct(boost.TLSharedPtr* _This, boost.TLSharedPtr* _Other)
    {
        *(long*)_This = *(long*)_Other;
        AddRefSharedCount(*(int*)((byte*)_This + 4));
        return _This;
    }

    internal static unsafe boost.GevTLSharedPtr* GevTLSharedPtrCopyConstruct(boost.GevTLSharedPtr* _This, boost.GevTLSharedPtr* _Other)
    {
        *(long*)_This = *(long*)_Other;
        AddRefSharedCount(*(int*)((byte*)_This + 4));
        return _This;
    }

    internal static unsafe boost.InterfaceSharedPtr* InterfaceSharedPtrCopyConstruct(boost.InterfaceSharedPtr* _This, boost.InterfaceSharedPtr* _Other)
    {
        *(long*)_This = *(long*)_Other;
        AddRefSharedCount(*(int*)((byte*)_This + 4));
        return _This;
    }

    internal static unsafe boost.DeviceSharedPtr* DeviceSharedPtrCopyAddRef(boost.DeviceSharedPtr* _This, boost.DeviceSharedPtr* _Other)
    {
        *(long*)_This = *(long*)_Other;
        AddRefSharedCount(*(int*)((byte*)_This + 4));
        return _This;
    }

    /// <summary>
    /// Destruction: the counter, if any, loses a use.
    /// </summary>
    internal static unsafe void TLSharedPtrDestruct(boost.TLSharedPtr* _This)
    {
        ReleaseSharedCount(*(int*)((byte*)_This + 4));
    }

    internal static unsafe void GevTLSharedPtrDestruct(boost.GevTLSharedPtr* _This)
    {
        ReleaseSharedCount(*(int*)((byte*)_This + 4));
    }

    internal static unsafe void InterfaceSharedPtrDestruct(boost.InterfaceSharedPtr* _This)
    {
        ReleaseSharedCount(*(int*)((byte*)_This + 4));
    }

    internal static unsafe void DeviceSharedPtrDestruct(boost.DeviceSharedPtr* _This)
    {
        ReleaseSharedCount(*(int*)((byte*)_This + 4));
    }

    internal static unsafe void StreamSharedPtrDestruct(boost.StreamSharedPtr* _This)
    {
        ReleaseSharedCount(*(int*)((byte*)_This + 4));
    }

    /// <summary>
    /// Move construction into raw storage: both words change owner and the source is left empty,
    /// so no count changes. Returns the end of the moved range.
    /// </summary>
    internal static unsafe boost.TLSharedPtr* TLSharedPtrUninitializedMove(boost.TLSharedPtr* _First, boost.TLSharedPtr* _Last, boost.TLSharedPtr* _Dest, std.TLAllocator* _Al, boost.TLSharedPtr* valueType, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First += 1, _Dest += 1)
        {
            *(long*)_Dest = *(long*)_First;
            *(long*)_First = 0L;
        }
        return _Dest;
    }

    internal static unsafe boost.DeviceSharedPtr* DeviceSharedPtrUninitializedMove(boost.DeviceSharedPtr* _First, boost.DeviceSharedPtr* _Last, boost.DeviceSharedPtr* _Dest, std.DeviceAllocator* _Al, boost.DeviceSharedPtr* valueType, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First += 1, _Dest += 1)
        {
            *(long*)_Dest = *(long*)_First;
            *(long*)_First = 0L;
        }
        return _Dest;
    }

    internal static unsafe boost.GevTLSharedPtr* GevTLSharedPtrUninitializedMove(boost.GevTLSharedPtr* _First, boost.GevTLSharedPtr* _Last, boost.GevTLSharedPtr* _Dest, std.GevTLAllocator* _Al, boost.GevTLSharedPtr* valueType, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First += 1, _Dest += 1)
        {
            *(long*)_Dest = *(long*)_First;
            *(long*)_First = 0L;
        }
        return _Dest;
    }

    internal static unsafe boost.InterfaceSharedPtr* InterfaceSharedPtrUninitializedMove(boost.InterfaceSharedPtr* _First, boost.InterfaceSharedPtr* _Last, boost.InterfaceSharedPtr* _Dest, std.InterfaceAllocator* _Al, boost.InterfaceSharedPtr* valueType, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First += 1, _Dest += 1)
        {
            *(long*)_Dest = *(long*)_First;
            *(long*)_First = 0L;
        }
        return _Dest;
    }

    #endregion

    #region Stream buffers

    // The stream buffer keeps its get and put areas through six indirections: the pointers to the
    // first, next and count words of each area are at +16/+20 (first), +32/+36 (next) and
    // +48/+52 (count), get before put; the words they point to by default are at +8/+12,
    // +24/+28 and +40/+44.

    /// <summary>
    /// Start of the get area.
    /// </summary>
    internal static unsafe sbyte* StreamBufferGetAreaBegin(std.StreamBuffer* self)
    {
        return (sbyte*)**(int**)((byte*)self + 16);
    }

    /// <summary>
    /// Next character to read.
    /// </summary>
    internal static unsafe sbyte* StreamBufferGetAreaNext(std.StreamBuffer* self)
    {
        return (sbyte*)**(int**)((byte*)self + 32);
    }

    /// <summary>
    /// Next place to write.
    /// </summary>
    internal static unsafe sbyte* StreamBufferPutAreaNext(std.StreamBuffer* self)
    {
        return (sbyte*)**(int**)((byte*)self + 36);
    }

    /// <summary>
    /// End of the get area: the next character plus the count left.
    /// </summary>
    internal static unsafe sbyte* StreamBufferGetAreaEnd(std.StreamBuffer* self)
    {
        return (sbyte*)**(int**)((byte*)self + 32) + **(int**)((byte*)self + 48);
    }

    /// <summary>
    /// End of the put area: the next place plus the room left.
    /// </summary>
    internal static unsafe sbyte* StreamBufferPutAreaEnd(std.StreamBuffer* self)
    {
        return (sbyte*)**(int**)((byte*)self + 36) + **(int**)((byte*)self + 52);
    }

    /// <summary>
    /// Moves the next character by _Off; -1 steps back one.
    /// </summary>
    internal static unsafe void StreamBufferGetAreaBump(std.StreamBuffer* self, int _Off)
    {
        **(int**)((byte*)self + 48) -= _Off;
        **(int**)((byte*)self + 32) += _Off;
    }

    /// <summary>
    /// Steps the next character back by one and returns it.
    /// </summary>
    internal static unsafe sbyte* StreamBufferGetAreaDecrement(std.StreamBuffer* self)
    {
        **(int**)((byte*)self + 48) += 1;
        return (sbyte*)(**(int**)((byte*)self + 32) -= 1);
    }

    /// <summary>
    /// Sets the get area: start _First, next character _Next, count _Last - _Next.
    /// </summary>
    internal static unsafe void StreamBufferSetGetArea(std.StreamBuffer* self, sbyte* _First, sbyte* _Next, sbyte* _Last)
    {
        **(int**)((byte*)self + 16) = (int)_First;
        **(int**)((byte*)self + 32) = (int)_Next;
        **(int**)((byte*)self + 48) = (int)(_Last - _Next);
    }

    /// <summary>
    /// Sets the put area to [_First, _Last), writing from _First.
    /// </summary>
    internal static unsafe void StreamBufferSetPutArea(std.StreamBuffer* self, sbyte* _First, sbyte* _Last)
    {
        **(int**)((byte*)self + 20) = (int)_First;
        **(int**)((byte*)self + 36) = (int)_First;
        **(int**)((byte*)self + 52) = (int)(_Last - _First);
    }

    /// <summary>
    /// Points the six indirections at the buffer's own words and empties both areas.
    /// </summary>
    internal static unsafe void StreamBufferInit(std.StreamBuffer* self)
    {
        *(int*)((byte*)self + 16) = (int)((byte*)self + 8);
        *(int*)((byte*)self + 20) = (int)((byte*)self + 12);
        *(int*)((byte*)self + 32) = (int)((byte*)self + 24);
        *(int*)((byte*)self + 36) = (int)((byte*)self + 28);
        *(int*)((byte*)self + 48) = (int)((byte*)self + 40);
        *(int*)((byte*)self + 52) = (int)((byte*)self + 44);
        StreamBufferSetPutArea(self, null, null);
        StreamBufferSetGetArea(self, null, null, null);
    }

    /// <summary>
    /// Points the six indirections at outside words, as the file buffer does with the FILE's own
    /// pointer, base and count.
    /// </summary>
    internal static unsafe void StreamBufferInit(std.StreamBuffer* self, sbyte** _Gf, sbyte** _Gn, int* _Gc, sbyte** _Pf, sbyte** _Pn, int* _Pc)
    {
        *(int*)((byte*)self + 16) = (int)_Gf;
        *(int*)((byte*)self + 20) = (int)_Pf;
        *(int*)((byte*)self + 32) = (int)_Gn;
        *(int*)((byte*)self + 36) = (int)_Pn;
        *(int*)((byte*)self + 48) = (int)_Gc;
        *(int*)((byte*)self + 52) = (int)_Pc;
    }

    internal static unsafe void StringBufferClear(std.StringBuffer* self)
    {
        StringBufferTidy(self);
    }

    /// <summary>
    /// Starts the string buffer on a copy of _Count characters at _Ptr, with the state flags of
    /// GetStringBufferMode. Unless the buffer may neither be read (4) nor written (2), the copy gets
    /// its own storage, the high mark at +60 is set to its end and flag 1 records the allocation;
    /// the get area covers it when reading is allowed, and the put area when writing is, starting
    /// at its end in append or at-end mode (8, 16).
    /// </summary>
    internal static unsafe void StringBufferInit(std.StringBuffer* self, sbyte* _Ptr, uint _Count, int _State)
    {
        std.StreamBuffer* _Buf = (std.StreamBuffer*)self;
        *(int*)((byte*)self + 60) = 0;
        *(int*)((byte*)self + 64) = _State;
        if (_Count != 0u && (_State & 6) != 6)
        {
            sbyte* _Pnew = (sbyte*)@new(_Count);
            memmove(_Pnew, _Ptr, _Count);
            *(int*)((byte*)self + 60) = (int)(_Pnew + _Count);
            if ((_State & 4) == 0)
            {
                StreamBufferSetGetArea(_Buf, _Pnew, _Pnew, _Pnew + _Count);
            }
            if ((_State & 2) == 0)
            {
                StreamBufferSetPutArea(_Buf, _Pnew, _Pnew + _Count);
                if ((_State & 24) != 0)
                {
                    **(int**)((byte*)self + 36) += (int)_Count;
                    **(int**)((byte*)self + 52) -= (int)_Count;
                }
                if (StreamBufferGetAreaNext(_Buf) == null)
                {
                    StreamBufferSetGetArea(_Buf, _Pnew, null, _Pnew);
                }
            }
            *(int*)((byte*)self + 64) |= 1;
        }
    }

    /// <summary>
    /// The string stream's destructor, reached through its basic_ios part at +80 of the object, so
    /// the string buffer (at +4 of the object) lies 76 bytes before self. Its storage is released.
    /// </summary>
    internal static unsafe void OutputStringStreamTidyBuffer(std.OutputStringStream* self)
    {
        StringBufferTidy((std.StringBuffer*)((byte*)self - 76));
    }

    /// <summary>
    /// Same for the two-way string stream, whose basic_ios part is at +96 and its string buffer at
    /// +24, 72 bytes before self.
    /// </summary>
    internal static unsafe void StringStreamTidyBuffer(std.StringStream* self)
    {
        StringBufferTidy((std.StringBuffer*)((byte*)self - 72));
    }

    /// <summary>
    /// The initial conversion state the file buffer stores at +76; it is zero.
    /// </summary>
    internal static int ms_nInitialConversionState = 0;

    #endregion

    #region Threads and events

    /// <summary>
    /// Destroys the event: the handle is closed and the section at +8 deleted.
    /// </summary>
    internal static unsafe void DestroyEvent(TLClass.CVxEvent* _This)
    {
        Close(_This);
        DeleteLock((TLClass.CLock*)((nint)_This + 8));
    }

    /// <summary>
    /// Clears the count at +4 under the section at +8, the same one Set takes.
    /// </summary>
    internal static unsafe void ResetCounter(TLClass.CVxEvent* _This)
    {
        TLClass.CLock* _Lock = (TLClass.CLock*)((nint)_This + 8);
        Lock(_Lock);
        *(int*)((nint)_This + 4) = 0;
        Unlock(_Lock);
    }

    /// <summary>
    /// The id of the thread whose object the caller holds as a 4-byte value, as GetThreadId on
    /// CDeviceOfflineEvent reads it.
    /// </summary>
    internal static unsafe uint VxThreadGetId(int _This)
    {
        return GetThreadId((TLClass.CVxThread*)_This);
    }

    /// <summary>
    /// Waits for the thread held as a 4-byte value to end and closes it.
    /// </summary>
    internal static unsafe void VxThreadCancel(int _This)
    {
        Cancel((TLClass.CVxThread*)_This);
    }

    #endregion

    #region Native methods

    // The methods below belong to native classes whose state no file here lays out, so their
    // bodies cannot be worked out from their callers; like the imports of
    // Module1.FeatureControlVectors.cs they are declared against the module's native side.

    /// <summary>
    /// Wakes the object the new-buffer event keeps at +24 when the event is torn down.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fgz")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NewBufferEventWake(int self);

    /// <summary>
    /// The exception base's destructor, which every error type's destructor ends in.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "dvw")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GxExceptionDestructNative(CGxException* self);

    /// <summary>
    /// The agencies' destructors: each undoes its action (the locked transport-layer parameters of
    /// the remote device, the started acquisition, the attached node map) while it is armed.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "ebg")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RemoteDeviceParamsLockedAgencyDestruct(CRemoteDeviceTLParamsLockedAgency* self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "ebi")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StartDataStreamAcquisitionAgencyDestruct(CStartDataStreamAcqusitionAgency* self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fsd")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RemoteEventAttachNodeMapAgencyDestruct(CRemoteDeviceEvent.CAttachNodeMapAgency* self);

    /// <summary>
    /// Copies the buffer description of objBufferInitInfo into the new-buffer event's own.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fou")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void BufferInitInfoCopyFrom(TLClass.CBufferInitInfo* self, TLClass.IBufferInitInfo* objBufferInitInfo);

    /// <summary>
    /// Registers the native new-buffer event on hDataStream; NativeNewBufferEventUnregister unregisters it, NativeNewBufferEventCancelWait stops a wait
    /// in progress, and NativeNewBufferEventGetBuffer waits up to nTimeOut for the next buffer.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fpa")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NativeNewBufferEventRegister(CNativeNewBufferEvent* self, void* hDataStream);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fpc")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NativeNewBufferEventUnregister(CNativeNewBufferEvent* self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fpd")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NativeNewBufferEventCancelWait(CNativeNewBufferEvent* self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "fpf")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CBuffer* NativeNewBufferEventGetBuffer(CNativeNewBufferEvent* self, BUFFER_INFO* stBufferInfo, uint nTimeOut, [MarshalAs(UnmanagedType.U1)] bool bIsThrowError);

    /// <summary>
    /// Registers the native device-offline event on the device port hPortDevice; _Unregister
    /// undoes it and _ReleaseObserver lets go of its observer.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "SetHandleDevice")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _SetHandleDevice(CNativeDeviceOfflineEvent* self, void* hPortDevice);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "Unregister")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Unregister(CNativeDeviceOfflineEvent* self);

    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "ReleaseObserver")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _ReleaseObserver(CNativeDeviceOfflineEvent* self);

    /// <summary>
    /// The codecvt facet of _Loc, looked up in the locale's facet table.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "eim")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.CharCodecvt* LocaleGetCodecvt(std.locale* _Loc);

    /// <summary>
    /// Ends writing through the file buffer's converter, putting any shift sequence; false on
    /// failure.
    /// </summary>
    [DllImport("GXCore/bld/TL/Gev/CFeatureControl.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, EntryPoint = "egl")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FileBufferEndWrite(std.FileBuffer* self);

    #endregion
}
