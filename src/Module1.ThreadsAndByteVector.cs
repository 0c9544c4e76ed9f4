/*
 * Provides low-level helpers over raw memory for three kinds of data: a string type whose text
 * sits either inline or behind a heap pointer, growable vectors of strings, bytes and callback
 * pointers, and Win32 thread, lock and event wrappers. Vectors keep three pointer-sized words
 * (first element, one past the last element, end of capacity), and their push_back re-finds an
 * argument that lies inside the vector by its index after growing, so a reallocation cannot leave
 * it stale. Strings are copied by first being set to the empty inline state and then assigned from
 * the source. Owning pointers to thread and event objects destroy the old object before freeing
 * it. The device-offline wrapper uses byte flags so that registering and releasing each happen at
 * most once per cycle.
 */
using System;
using System.Runtime.InteropServices;

unsafe partial class Module1
{
    /// <summary>
    /// Empties the string held inside a list node. The string starts 8 bytes into the node, and the
    /// word at offset 20 of the string acts as its capacity: 16 or more means the text is in a
    /// separate heap block that must be freed first.
    /// </summary>
    internal static void _Tidy_deallocate(std.StringListNodeBase._Node* _Rep)
    {
        // The node's payload string starts 8 bytes past the node's own header fields.
        std.String* _Val = (std.String*)((nint)_Rep + 8);
        if (16u <= (uint)(*(int*)((nint)_Val + 20)))
        {
            delete(*(void**)_Val);
        }
        *(int*)((nint)_Val + 20) = 15;
        *(int*)((nint)_Val + 16) = 0;
        *(sbyte*)_Val = 0;
    }

    /// <summary>
    /// Same string cleanup as the overload above, and then it frees the node itself when bit 0 of
    /// _Newres is set; it returns the same pointer either way, so a caller that passes 0 keeps the
    /// node memory.
    /// </summary>
    internal static void* _Tidy_deallocate(std.StringListNodeBase._Node* _String, uint _Newres)
    {
        std.String* _Val = (std.String*)((nint)_String + 8);
        if (16u <= (uint)(*(int*)((nint)_Val + 20)))
        {
            delete(*(void**)_Val);
        }
        *(int*)((nint)_Val + 20) = 15;
        *(int*)((nint)_Val + 16) = 0;
        *(sbyte*)_Val = 0;
        // Only the lowest bit counts: _Newres 1 or 3 frees the node, while 0 or 2 leave it
        // allocated.
        if ((_Newres & 1u) != 0u)
        {
            delete(_String);
        }
        return _String;
    }

    /// <summary>
    /// Releases any heap text owned by the node's string and leaves the string empty, with capacity
    /// 15, length 0 and a zero first byte in the inline buffer.
    /// </summary>
    internal static void _Tidy(std.StringListNodeBase._Node* _String)
    {
        std.String* _Val = (std.String*)((nint)_String + 8);
        if (16u <= (uint)(*(int*)((nint)_Val + 20)))
        {
            delete(*(void**)_Val);
        }
        *(int*)((nint)_Val + 20) = 15;
        *(int*)((nint)_Val + 16) = 0;
        *(sbyte*)_Val = 0;
    }

    /// <summary>
    /// Returns a pointer to the first of the _Count bytes at _First that equals *_Ch, or null if
    /// none does, as memchr does; with _Count 0 it always returns null.
    /// </summary>
    internal static sbyte* char_traitsLctype_find_1(sbyte* _First, uint _Count, sbyte* _Ch)
    {
        return (sbyte*)memchr(_First, *_Ch, _Count);
    }

    /// <summary>
    /// Writes to _Result a pointer to the first byte of the text: the heap pointer, or the object
    /// itself for an inline string.
    /// </summary>
    internal static std.StringConstIterator* cbegin(std.String* _This, std.StringConstIterator* _Result)
    {
        sbyte* _Ptr;
        // A capacity of 16 or more means the first pointer-sized word holds the heap address of
        // the text; below that the characters sit inline at the start of the object.
        if (16u <= (uint)(*(int*)((nint)_This + 20)))
        {
            _Ptr = *(sbyte**)_This;
        }
        else
        {
            _Ptr = (sbyte*)_This;
        }
        *(void**)_Result = _Ptr;
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool empty(std.String* _This)
    {
        // The word at offset 16 is the length, so a string with capacity left but no characters
        // still counts as empty.
        return (byte)(*(int*)((nint)_This + 16) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Finds _Right inside _This starting at _Off by pulling out _Right's character pointer and
    /// length and passing them to the pointer-and-count find overload.
    /// </summary>
    internal static uint find(std.String* _This, std.String* _Right, uint _Off)
    {
        sbyte* _Right0;
        uint _Num1 = (uint)(*(int*)((nint)_Right + 16));
        // The same capacity test as in cbegin picks between the heap pointer and the inline
        // buffer.
        if (16u <= (uint)(*(int*)((nint)_Right + 20)))
        {
            _Right0 = *(sbyte**)_Right;
        }
        else
        {
            _Right0 = (sbyte*)_Right;
        }
        return find(_This, _Right0, _Off, _Num1);
    }

    /// <summary>
    /// Moves the contents of _Right into _This: _This begins zeroed, takes over _Right's three
    /// pointers, and _Right is left empty with all three zero, so the buffer has a single owner.
    /// When both arguments are the same object, the vector is simply left zeroed.
    /// </summary>
    internal static std.StringVector* vector(std.StringVector* _This, std.StringVector* _Right)
    {
        *(void**)_This = (void*)0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        if ((nint)_This != (nint)_Right)
        {
            _Tidy(_This);
            // The base-container swap is done before the pointers are copied, so the container
            // bookkeeping moves along with the buffer.
            _Swap_aux((std._Container_base0*)_This, (std._Container_base0*)_Right);
            *(void**)_This = *(void**)_Right;
            *(int*)((nint)_This + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_This + 8) = *(int*)((nint)_Right + 8);
            *(void**)_Right = (void*)0;
            *(int*)((nint)_Right + 4) = 0;
            *(int*)((nint)_Right + 8) = 0;
        }
        return _This;
    }

    /// <summary>
    /// Appends a copy of *_Val. The word at offset 4 is the end pointer and the one at offset 8 is
    /// the capacity end, so the vector is full when they are equal and _Reserve(_This, 1) is called
    /// first. Each element is 28 bytes wide.
    /// </summary>
    internal static void push_back(std.StringVector* _This, std.String* _Val)
    {
        std.String* _Prev_4;
        std.String* a;
        std.String* b;
        uint _Oldsize;
        _Oldsize = (uint)(*(int*)((nint)_This + 4));
        int _Adl_verify_range1;
        // True when _Val points into the vector's own storage (first <= _Val < end); such an
        // argument could move during _Reserve, so it is remembered by index instead.
        if (!((nuint)_Val >= _Oldsize) && !((uint)(*(int*)((nint)_This + 0)) > (nuint)_Val))
        {
            _Adl_verify_range1 = 1;
        }
        else
        {
            _Adl_verify_range1 = 0;
        }
        if ((byte)_Adl_verify_range1 != 0)
        {
            // Converts the address to an element index with the 28-byte stride; for example, an
            // offset of 56 bytes from the first element gives index 2.
            nint _Idx = ((nint)_Val - *(int*)_This) / 28;
            if ((int)_Oldsize == *(int*)((nint)_This + 8))
            {
                _Reserve(_This, 1);
            }
            // Re-computes the source address from the index and the possibly new first pointer
            // after any reallocation.
            std.String* _Dest = (std.String*)(_Idx * 28 + *(int*)_This);
            a = *(std.String**)((nint)_This + 4);
            _Prev_4 = a;
            if (a != null)
            {
                bool _Ok = false;
                try
                {
                    *(int*)((nint)a + 20) = 15;
                    *(int*)((nint)a + 16) = 0;
                    *(sbyte*)a = 0;
                    // Offset 0 with count uint.MaxValue copies the whole source string.
                    _Char_Assign(a, _Dest, 0u, uint.MaxValue);
                    _Ok = true;
                }
                finally
                {
                    // Runs only when _Char_Assign threw, in which case the half-built slot is
                    // handed back through delete and the end pointer is not advanced.
                    if (!_Ok)
                    {
                        delete(_Prev_4, a);
                    }
                }
            }
            *(int*)((nint)_This + 4) = *(int*)((nint)_This + 4) + 28;
        }
        else
        {
            // _Val points outside the vector, so it stays valid across a reallocation and can be
            // read directly.
            if ((int)_Oldsize == *(int*)((nint)_This + 8))
            {
                _Reserve(_This, 1);
            }
            b = *(std.String**)((nint)_This + 4);
            _Prev_4 = b;
            if (b != null)
            {
                bool _Ok = false;
                try
                {
                    *(int*)((nint)b + 20) = 15;
                    *(int*)((nint)b + 16) = 0;
                    *(sbyte*)b = 0;
                    _Char_Assign(b, _Val, 0u, uint.MaxValue);
                    _Ok = true;
                }
                finally
                {
                    if (!_Ok)
                    {
                        delete(_Prev_4, b);
                    }
                }
            }
            *(int*)((nint)_This + 4) = *(int*)((nint)_This + 4) + 28;
        }
    }

    /// <summary>
    /// Copy-initialises _This from the part of _Right that starts at _Roff and is _Count characters
    /// long; the allocator argument is not read.
    /// </summary>
    internal static std.String* _Char_Assign(std.String* _This, std.String* _Right, uint _Roff, uint _Count, std.CharAllocator* _Al)
    {
        *(int*)((nint)_This + 20) = 15;
        *(int*)((nint)_This + 16) = 0;
        *(sbyte*)_This = 0;
        _Char_Assign(_This, _Right, _Roff, _Count);
        return _This;
    }

    internal static void _Compat(std.StringIterator* _This, std.StringIterator* _Right)
    {
    }

    internal static std.String* _Error_object(std.String* _This)
    {
        return _This;
    }

    /// <summary>
    /// Copy-constructs a string in place at _Pdest from _Src. A null destination is skipped, and a
    /// failed copy hands the slot to delete.
    /// </summary>
    internal static void construct(std.StringAllocator* _Alval, std.String* _Pdest, std.String* _Src)
    {
        std.String* a = _Pdest;
        if (_Pdest != null)
        {
            bool _Cleanup = false;
            try
            {
                *(int*)((nint)_Pdest + 20) = 15;
                *(int*)((nint)_Pdest + 16) = 0;
                *(sbyte*)_Pdest = 0;
                _Char_Assign(_Pdest, _Src, 0u, uint.MaxValue);
                _Cleanup = true;
            }
            finally
            {
                if (!_Cleanup)
                {
                    delete(a, _Pdest);
                }
            }
        }
    }

    /// <summary>
    /// Iterators are compared by their first int only, which acts as the position.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool _Iter_not_equal(std.StringIterator* _Left, std.StringIterator* _Right)
    {
        return (byte)((byte)(*(int*)_Left == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool _Iter_equal(std.StringIterator* _Left, std.StringIterator* _Right)
    {
        return (byte)(*(int*)_Left == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static std.String* addressof(std.String* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same placement copy as construct above: null is skipped, the slot starts empty, and the
    /// whole source is assigned.
    /// </summary>
    internal static void _Construct_in_place(std.StringAllocator* _Alval, std.String* _Ptr, std.String* _Val)
    {
        std.String* a = _Ptr;
        if (_Ptr != null)
        {
            bool _Cleanup0 = false;
            try
            {
                *(int*)((nint)_Ptr + 20) = 15;
                *(int*)((nint)_Ptr + 16) = 0;
                *(sbyte*)_Ptr = 0;
                _Char_Assign(_Ptr, _Val, 0u, uint.MaxValue);
                _Cleanup0 = true;
            }
            finally
            {
                if (!_Cleanup0)
                {
                    delete(a, _Ptr);
                }
            }
        }
    }

    internal static sbyte* _Get_ptr(std.StringConstIterator* _This)
    {
        return *(sbyte**)_This;
    }

    /// <summary>
    /// Moves the const iterator forward by one character; there is no bounds check against the
    /// string's end.
    /// </summary>
    internal static std.StringConstIterator* _Increment(std.StringConstIterator* _This)
    {
        *(sbyte**)_This = *(sbyte**)_This + 1;
        return _This;
    }

    /// <summary>
    /// Increments the stored position as a plain counter, one step per call.
    /// </summary>
    internal static std.StringIterator* _Increment(std.StringIterator* _This)
    {
        *(uint*)_This = *(uint*)_This + 1;
        return _This;
    }

    /// <summary>
    /// Initialises the Win32 critical section that the lock object itself is laid out as; it must
    /// be called before Lock, TryLock or Unlock, and DeleteLock must be called last.
    /// </summary>
    internal static TLClass.CLock* CLock(TLClass.CLock* _Lock)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)_Lock);
        return _Lock;
    }

    internal static void DeleteLock(TLClass.CLock* _Lock)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)_Lock);
    }

    /// <summary>
    /// Returns true only when the critical section was entered without blocking; on true the caller
    /// owns it and must call Unlock.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryLock(TLClass.CLock* _This)
    {
        int _Result;
        if (TryEnterCriticalSection((_RTL_CRITICAL_SECTION*)_This) == 0)
        {
            _Result = 0;
        }
        else
        {
            _Result = 1;
        }
        return (byte)_Result != 0;
    }

    internal static void Lock(TLClass.CLock* _This)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)_This);
    }

    internal static void Unlock(TLClass.CLock* _This)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)_This);
    }

    /// <summary>
    /// A thread object keeps its handle at offset 0 and its thread id at offset 4; both start at
    /// zero, which the other methods read as "no thread".
    /// </summary>
    internal static TLClass.CVxThread* CVxThread(TLClass.CVxThread* _This)
    {
        *(void**)_This = (void*)0;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    /// <summary>
    /// When a handle exists, it blocks with no timeout until the thread ends, closes the handle and
    /// zeroes both fields, so a second call does nothing.
    /// </summary>
    internal static void DestroyThread(TLClass.CVxThread* _This)
    {
        uint _Thread;
        _Thread = (uint)(*(void**)_This);
        if (0 != _Thread)
        {
            // uint.MaxValue is the Win32 INFINITE timeout, so this call returns only once the
            // thread has ended.
            WaitForSingleObject((void*)_Thread, uint.MaxValue);
            CloseHandle(*(void**)_This);
            *(void**)_This = (void*)0;
            *(int*)((nint)_This + 4) = 0;
        }
    }

    /// <summary>
    /// Returns the stored id, which is 0 before a thread exists and after it has been destroyed.
    /// </summary>
    internal static uint GetThreadId(TLClass.CVxThread* _This)
    {
        return (uint)(*(int*)((nint)_This + 4));
    }

    /// <summary>
    /// Polls the thread handle with a zero timeout. A return of 0 means the handle is signalled,
    /// that is the thread has ended, and gives false; a timeout or a failed wait gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool isStarted(TLClass.CVxThread* _This)
    {
        uint _ThreadHandle;
        _ThreadHandle = (uint)(*(void**)_This);
        if (0 == _ThreadHandle)
        {
            return false;
        }
        int _Result;
        if (WaitForSingleObject((void*)_ThreadHandle, 0) != 0)
        {
            _Result = 1;
        }
        else
        {
            _Result = 0;
        }
        return _Result != 0;
    }

    /// <summary>
    /// Does not force the thread to stop: like DestroyThread, it waits without limit for the thread
    /// to return and then releases the handle.
    /// </summary>
    internal static void Cancel(TLClass.CVxThread* _This)
    {
        uint _Thread;
        _Thread = (uint)(*(void**)_This);
        if (0 != _Thread)
        {
            WaitForSingleObject((void*)_Thread, uint.MaxValue);
            CloseHandle(*(void**)_This);
            *(void**)_This = (void*)0;
            *(int*)((nint)_This + 4) = 0;
        }
    }

    internal static void ThreadSleep(uint nMilliseconds)
    {
        Sleep(nMilliseconds);
    }

    internal static uint CurrentThreadId()
    {
        return GetCurrentThreadId();
    }

    /// <summary>
    /// Same wait, close and reset sequence as DestroyThread and Cancel.
    /// </summary>
    internal static void _Exit(TLClass.CVxThread* _This)
    {
        uint _Thread;
        _Thread = (uint)(*(void**)_This);
        if (0 != _Thread)
        {
            WaitForSingleObject((void*)_Thread, uint.MaxValue);
            CloseHandle(*(void**)_This);
            *(void**)_This = (void*)0;
            *(int*)((nint)_This + 4) = 0;
        }
    }

    /// <summary>
    /// Returns false at once when no event handle exists. Otherwise it calls ResetCounter on the
    /// event and waits up to nMilliseconds, returning true only when the wait result is 0 (the
    /// event was signalled).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Wait_For(TLClass.CVxEvent* _This, uint nMilliseconds)
    {
        if (null == *(void**)_This)
        {
            return false;
        }
        ResetCounter(_This);
        return (byte)(0 == WaitForSingleObject(*(void**)_This, nMilliseconds) ? 1 : 0) != 0;
    }

    /// <summary>
    /// For each count stored at offset 4, it waits up to 1 ms on the event and decrements the
    /// count, then signals the event, all under the section at offset 8; the event handle must be
    /// present.
    /// </summary>
    internal static void Set(TLClass.CVxEvent* _This)
    {
        if (null != *(void**)_This)
        {
            TLClass.CVxEvent* _LThis = (TLClass.CVxEvent*)((nint)_This + 8);
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)_LThis);
            if ((uint)*(int*)((nint)_This + 4) > 0)
            {
                // The event is auto-reset when made by Create, so each wait that succeeds also
                // clears a pending signal; with a count of 3 this loop takes three waits of at
                // most 1 ms each and leaves the count at 0.
                do
                {
                    WaitForSingleObject(*(void**)_This, 1);
                    *(int*)((nint)_This + 4) = *(int*)((nint)_This + 4) + -1;
                }
                while ((uint)*(int*)((nint)_This + 4) > 0);
            }
            // A single SetEvent follows, so the event ends up signalled once however high the
            // count was.
            SetEvent(*(void**)_This);
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)_LThis);
        }
    }

    /// <summary>
    /// Creates an unnamed auto-reset event that starts unsignalled and stores its handle even when
    /// creation fails, leaving null, so Wait_For and Set then treat the event as absent. It returns
    /// whether the handle is non-null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Create(TLClass.CVxEvent* _This)
    {
        void* _obj;
        _obj = CreateEventA((void*)0, 0, 0, (sbyte*)0);
        *(void**)_This = _obj;
        int _Result;
        if (!(0 != (nint)_obj))
        {
            _Result = 0;
        }
        else
        {
            _Result = 1;
        }
        return (byte)_Result != 0;
    }

    /// <summary>
    /// Closes the handle and clears it, so later calls to Close, Set or Wait_For see no event.
    /// </summary>
    internal static void Close(TLClass.CVxEvent* _This)
    {
        uint _Event;
        _Event = (uint)(*(void**)_This);
        if (0 != _Event)
        {
            CloseHandle((void*)_Event);
            *(void**)_This = (void*)0;
        }
    }

    /// <summary>
    /// Unlike Wait_For, it neither checks for a missing handle nor calls ResetCounter; it returns
    /// true only for wait result 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TimedWait(TLClass.CVxEvent* _This, uint nMilliseconds)
    {
        return (byte)(0 == WaitForSingleObject(*(void**)_This, nMilliseconds) ? 1 : 0) != 0;
    }

    /// <summary>
    /// A byte vector keeps its first-byte pointer at offset 0, its end pointer at offset 4 and its
    /// capacity end at offset 8; begin and end copy the first two into the iterator.
    /// </summary>
    internal static std.ByteVectorConstIterator* begin(std.ByteVector* _This, std.ByteVectorConstIterator* _Result)
    {
        *(void**)_Result = *(void**)_This;
        return _Result;
    }

    internal static std.ByteVectorConstIterator* end(std.ByteVector* _This, std.ByteVectorConstIterator* _Result)
    {
        *(void**)_Result = *(void**)((nint)_This + 4);
        return _Result;
    }

    internal static std.ByteVectorIterator* begin(std.ByteVector* _This, std.ByteVectorIterator* _Result)
    {
        *(void**)_Result = *(void**)_This;
        return _Result;
    }

    internal static std.ByteVectorIterator* end(std.ByteVector* _This, std.ByteVectorIterator* _Result)
    {
        *(void**)_Result = *(void**)((nint)_This + 4);
        return _Result;
    }

    /// <summary>
    /// The byte count is the end pointer minus the first pointer; an empty or never-allocated
    /// vector gives 0.
    /// </summary>
    internal static uint size(std.ByteVector* _This)
    {
        return (uint)(*(int*)((nint)_This + 4) - *(int*)_This);
    }

    internal static std.ByteVectorConstIterator* _Unchecked(std.ByteVectorConstIterator* _Iter, byte* _Arg, std._Container_base0* _Container)
    {
        *(void**)_Iter = _Arg;
        return _Iter;
    }

    /// <summary>
    /// Capacity is measured from the first pointer to the capacity end, so it is always at least
    /// size.
    /// </summary>
    internal static uint capacity(std.ByteVector* _This)
    {
        return (uint)(*(int*)((nint)_This + 8) - *(int*)_This);
    }

    internal static uint max_size(std.ByteVector* _This)
    {
        return uint.MaxValue;
    }

    internal static void _Construct_lv(std.ByteVector* _This, byte* _First, byte* _Last)
    {
    }

    /// <summary>
    /// Works out a new capacity: the old one plus half of it, or _Count if that is larger. For
    /// example, a capacity of 10 grows to 15, while a request for 20 returns 20.
    /// </summary>
    internal static uint _Grow_to(std.ByteVector* _This, uint _Count)
    {
        uint _Capacity;
        uint _Old_capacity;
        _Old_capacity = (uint)(*(int*)((nint)_This + 8) - *(int*)_This);
        // Integer halving means capacities of 0 or 1 do not grow by themselves; for those, _Count
        // decides.
        uint _Grow_by = _Old_capacity >> 1;
        // If adding half would pass uint.MaxValue, the growth result becomes 0, so the requested
        // _Count is returned instead.
        if (uint.MaxValue - _Grow_by < _Old_capacity)
        {
            _Capacity = 0;
        }
        else
        {
            _Capacity = _Grow_by + _Old_capacity;
        }
        uint _Size = _Capacity;
        if (_Capacity < _Count)
        {
            _Size = _Count;
        }
        return _Size;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool _Iter_not_equal(std.ByteVectorConstIterator* _Left, std.ByteVectorConstIterator* _Right)
    {
        return (byte)((byte)(*(void**)_Left == *(void**)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static std.ByteVectorIterator* _Unchecked(std.ByteVectorIterator* _Iter, byte* _Arg, std._Container_base0* _Container)
    {
        *(void**)_Iter = _Arg;
        return _Iter;
    }

    internal static std.ByteVectorIterator* _Add_offset(std.ByteVectorIterator* _Left, int _Off)
    {
        *(byte**)_Left = *(byte**)_Left + _Off;
        return _Left;
    }

    internal static void deallocate(std.ByteAllocator* _This, byte* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static uint max_size(std.ByteAllocator* _This)
    {
        return uint.MaxValue;
    }

    internal static std.ByteVectorConstIterator* _Add_offset(std.ByteVectorConstIterator* _Left, int _Off)
    {
        *(byte**)_Left = *(byte**)_Left + _Off;
        return _Left;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool _Iter_equal(std.ByteVectorConstIterator* _Left, std.ByteVectorConstIterator* _Right)
    {
        return (byte)(*(void**)_Left == *(void**)_Right ? 1 : 0) != 0;
    }

    internal static int _Compare(std.StringIterator* _This, std.StringIterator* _Right)
    {
        return *(int*)_This - *(int*)_Right;
    }

    internal static void _Compat(std.ByteVectorConstIterator* _This, std.ByteVectorConstIterator* _Right)
    {
    }

    /// <summary>
    /// Builds a string from a range of bytes: the string is first set to empty inline storage and
    /// then filled by _Construct2 through its random-access path.
    /// </summary>
    internal static std.String* basic_string(std.String* _This, std.ByteVectorConstIterator _First, std.ByteVectorConstIterator _Last)
    {
        *(int*)((nint)_This + 20) = 15;
        *(int*)((nint)_This + 16) = 0;
        *(sbyte*)_This = 0;
        std.forward_iterator_tag _Iter_cat;
        std.random_access_iterator_tag a = default(std.random_access_iterator_tag);
        _Iter_cat = a;
        _Construct2(_This, _First, _Last, _Iter_cat);
        return _This;
    }

    /// <summary>
    /// Fills the byte vector from a range of string characters by passing an input-iterator tag to
    /// _Construct_input.
    /// </summary>
    internal static void _Construct_lv(std.ByteVector* _This, std.StringConstIterator _First, std.StringConstIterator _Last)
    {
        std.input_iterator_tag _Iter_cat = default(std.input_iterator_tag);
        _Construct_input(_This, _First, _Last, _Iter_cat);
    }

    /// <summary>
    /// Copies the bytes from _First up to _Last to _Dest with memmove, so the ranges may overlap,
    /// and returns the address just past the last written byte; copying 5 bytes to address 200
    /// returns 205.
    /// </summary>
    internal static byte* _Uninit_copy(byte* _First, byte* _Last, byte* _Dest)
    {
        int _Count = (int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, (uint)_Count);
        return (byte*)(_Count + (nint)_Dest);
    }

    internal static byte* _Uninit_move(std.ByteVector* _This, byte* _First, byte* _Last, byte* _Dest)
    {
        uint _Count0 = (uint)(int)((nint)_Last - (nint)_First);
        // memmove returns _Dest, so adding the count gives the end of the copied range.
        return (byte*)((nint)memmove(_Dest, _First, _Count0) + (int)_Count0);
    }

    internal static void _Destroy_range(byte* _First, byte* _Last, std.ByteAllocator* _Al)
    {
    }

    internal static std.random_access_iterator_tag* _Iter_cat_(std.random_access_iterator_tag* _Iter0, std.ByteVectorConstIterator* _Iter1)
    {
        return _Iter0;
    }

    internal static std.random_access_iterator_tag* _Iter_cat_(std.random_access_iterator_tag* _Iter0, std.StringConstIterator* _Iter1)
    {
        return _Iter0;
    }

    internal static byte* _Unwrapped(byte* _Iter)
    {
        return null;
    }

    internal static std._Scalar_ptr_iterator_tag _Ptr_cat(byte* _Param, byte* _Iter)
    {
        std._Scalar_ptr_iterator_tag _Dest = default(std._Scalar_ptr_iterator_tag);
        return _Dest;
    }

    internal static byte* _Uninit_copy(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag___unnamed003)
    {
        int _Count = (int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, (uint)_Count);
        return (byte*)(_Count + (nint)_Dest);
    }

    internal static byte* _Uninit_copy(byte* _First, byte* _Last, byte* _Dest, std.ByteAllocator* _Al)
    {
        uint _Count1 = (uint)(int)((nint)_Last - (nint)_First);
        return (byte*)((nint)memmove(_Dest, _First, _Count1) + (int)_Count1);
    }

    internal static void _Destroy_range(byte* _First, byte* _Last, std.ByteAllocator* _Al, std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag___unnamed003)
    {
    }

    internal static byte* _Unwrapped(std.ByteVectorConstIterator* _Iter)
    {
        return *(byte**)_Iter;
    }

    internal static std.ByteVectorConstIterator* _Next_iter(std.ByteVectorConstIterator* _Iter)
    {
        *(byte**)_Iter = *(byte**)_Iter + 1;
        return _Iter;
    }

    internal static void _Construct(std.ByteVector* _This, std.ByteVectorConstIterator _Where, std.StringConstIterator _First, std.StringConstIterator _Last)
    {
        std.forward_iterator_tag _Iter_cat;
        std.random_access_iterator_tag a = default(std.random_access_iterator_tag);
        _Iter_cat = a;
        _Simple_types_Construct(_This, _Where, _First, _Last, _Iter_cat);
    }

    /// <summary>
    /// Writes the byte *_Val into each of _Count bytes at _Dest; with _Count 3 and value 7, three
    /// bytes become 7, and a count of 0 writes nothing.
    /// </summary>
    internal static void _Value_init(byte* _Dest, uint _Count, byte* _Val)
    {
        if (_Count > 0)
        {
            do
            {
                *(sbyte*)_Dest = *(sbyte*)_Val;
                _Count = _Count - 1;
                _Dest = (byte*)((nint)_Dest + 1);
            }
            while (_Count > 0);
        }
    }

    internal static byte* _Copy_impl(byte* _First, byte* _Last, byte* _Dest, std.ByteAllocator* _Param1, byte* _Param2, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint _Count = (uint)(int)((nint)_Last - (nint)_First);
        return (byte*)((nint)memmove(_Dest, _First, _Count) + (int)_Count);
    }

    internal static void _Move_backward_memmove(std.ByteVector* _This, byte* b, byte* c)
    {
    }

    internal static int _Compare(std.ByteVectorConstIterator* _This, std.ByteVectorConstIterator* _R)
    {
        return *(int*)_This - *(int*)_R;
    }

    /// <summary>
    /// Copies string characters into raw bytes at _Ptr through the _Copy_impl overload that takes a
    /// nonscalar tag, passing the allocator stored 12 bytes into the vector, and returns the end of
    /// the written range.
    /// </summary>
    internal static byte* _Ucopy(std.ByteVector* _This, std.StringConstIterator _First, std.StringConstIterator _Last, byte* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag a;
        std.StringConstIterator b = _Last;
        std.StringConstIterator c = _First;
        std._Nonscalar_ptr_iterator_tag __unnamed005 = default(std._Nonscalar_ptr_iterator_tag);
        a = __unnamed005;
        return _Copy_impl(c, b, _Ptr, (std.ByteAllocator*)((nint)_This + 12), a);
    }

    /// <summary>
    /// When both halves are non-empty, it calls _Reverse_impl on the three pointers and returns
    /// where the old first element now sits, _First + (_Last - _Mid). For First=100, Mid=103 and
    /// Last=110 this gives 107; if either half is empty, _First is returned unchanged.
    /// </summary>
    internal static byte* _Rotate(byte* _First, byte* _Mid, byte* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            _Reverse_impl(_First, _Mid, _Last, null, null);
            _First = (byte*)((nint)_Last - (nint)_Mid + (nint)_First);
        }
        return _First;
    }

    internal static byte* _Uninit_copy(std.StringConstIterator _First, std.StringConstIterator _Last, byte* _Dest, std.ByteAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag a, __unnamed005 = default(std._Nonscalar_ptr_iterator_tag);
        a = __unnamed005;
        return _Copy_impl(_First, _Last, _Dest, _Al, a);
    }

    internal static byte* _Val_ptr(byte* _Src)
    {
        return _Src;
    }

    internal static std.random_access_iterator_tag* _Iter_cat_(std.random_access_iterator_tag* _Iter0, byte** _Iter1)
    {
        return _Iter0;
    }

    internal static void _Reverse(byte* _First, byte* _Mid, byte* _Last, std.random_access_iterator_tag _Random_access_iterator_tag___unnamed003)
    {
        _Reverse_impl(_First, _Mid, _Last, null, null);
    }

    internal static int _Iter_diff(byte* _First, byte* _Last)
    {
        return (int)((nint)_Last - (nint)_First);
    }

    internal static void _Advance(byte** _Where, int _Off)
    {
        *_Where = *_Where + _Off;
    }

    internal static std._Nonscalar_ptr_iterator_tag _Ptr_cat(std.StringConstIterator* _Param, byte** _Iter)
    {
        std._Nonscalar_ptr_iterator_tag _Dest = default(std._Nonscalar_ptr_iterator_tag);
        return _Dest;
    }

    internal static int* _Null_diff(byte* _Iter)
    {
        return null;
    }

    /// <summary>
    /// Adds the distance to *_Off instead of replacing it, so the caller must set it beforehand;
    /// starting from 4 with a span of 6, it ends at 10.
    /// </summary>
    internal static void _Iter_diff(byte* _First, byte* _Last, int* _Off, std.random_access_iterator_tag _Random_access_iterator_tag___unnamed003)
    {
        *_Off = (int)(*_Off + ((nint)_Last - (nint)_First));
    }

    internal static void _Advance(byte** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where = *_Where + _Off;
    }

    /// <summary>
    /// Copies one byte from _Src into _Pdest. A null destination is skipped, and the failure branch
    /// hands the slot to delete.
    /// </summary>
    internal static void construct(std.ByteAllocator* _Alval, byte* _Pdest, sbyte* _Src)
    {
        byte* a = _Pdest;
        if (_Pdest != null)
        {
            bool _Cleanup0 = false;
            try
            {
                *(sbyte*)_Pdest = *_Src;
                _Cleanup0 = true;
            }
            finally
            {
                if (!_Cleanup0)
                {
                    delete(a, _Pdest);
                }
            }
        }
    }

    internal static void _Destroy_at(std.ByteAllocator* _Alval, byte* _Ptr)
    {
    }

    internal static void iter_swap(byte* _Left, byte* _Right)
    {
        byte _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static void destroy(std.ByteAllocator* _Alval, byte* _Ptr)
    {
    }

    internal static sbyte* _Forward(sbyte* _Arg)
    {
        return _Arg;
    }

    internal static void _Construct_in_place(std.ByteAllocator* _Alval, byte* _Ptr, sbyte* _Val)
    {
        byte* a = _Ptr;
        if (_Ptr != null)
        {
            bool _Cleanup1 = false;
            try
            {
                *(sbyte*)_Ptr = *_Val;
                _Cleanup1 = true;
            }
            finally
            {
                if (!_Cleanup1)
                {
                    delete(a, _Ptr);
                }
            }
        }
    }

    internal static void _Swap(byte* _Left, byte* _Right)
    {
        byte _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static void _Destroy_at(byte* _Ptr)
    {
    }

    internal static byte* addressof(byte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The offline-event object keeps a pointer to its thread object at offset 28, and this returns
    /// that thread's stored id.
    /// </summary>
    internal static uint GetThreadId(CDeviceOfflineEvent* _This)
    {
        return GetThreadId(*(TLClass.CVxThread**)((nint)_This + 28));
    }

    /// <summary>
    /// The byte at offset 32 records whether a device handle is registered; while it is set,
    /// further calls are ignored until Unregister clears it.
    /// </summary>
    internal static void SetHandleDevice(CDeviceOfflineEvent* _This, void* hPortDevice)
    {
        if (0 == *(byte*)((nint)_This + 32))
        {
            // The native part of the event begins 40 bytes into the object.
            _SetHandleDevice((CNativeDeviceOfflineEvent*)((nint)_This + 40), hPortDevice);
            *(sbyte*)((nint)_This + 32) = 1;
        }
    }

    /// <summary>
    /// Unregisters only when the offset-32 flag is set and then clears it, so a repeated call does
    /// nothing.
    /// </summary>
    internal static void Unregister(CDeviceOfflineEvent* _This)
    {
        if (0 != *(byte*)((nint)_This + 32))
        {
            _Unregister((CNativeDeviceOfflineEvent*)((nint)_This + 40));
            *(sbyte*)((nint)_This + 32) = 0;
        }
    }

    /// <summary>
    /// The byte at offset 33 guards the observer release in the same once-only way; no method here
    /// sets that flag.
    /// </summary>
    internal static void ReleaseObserver(CDeviceOfflineEvent* _This)
    {
        if (0 != *(byte*)((nint)_This + 33))
        {
            _ReleaseObserver((CNativeDeviceOfflineEvent*)((nint)_This + 40));
            *(sbyte*)((nint)_This + 33) = 0;
        }
    }

    /// <summary>
    /// Starts the callback vector empty, with its first, end and capacity-end pointers all zero.
    /// </summary>
    internal static std.OfflineCallbackVector* vector(std.OfflineCallbackVector* _This)
    {
        *(void**)_This = (void*)0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Frees the element buffer after orphaning any iterators and then zeroes all three pointers,
    /// so a second call is harmless and the vector can be reused.
    /// </summary>
    internal static void _Destroy_vector(std.OfflineCallbackVector* _This)
    {
        if (*(void**)_This != null)
        {
            _Orphan_all((std._Container_base0*)_This);
            delete(*(void**)_This);
        }
        *(void**)_This = (void*)0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
    }

    internal static std.OfflineCallbackIterator* begin(std.OfflineCallbackVector* _This, std.OfflineCallbackIterator* _Result)
    {
        *(void**)_Result = *(void**)_This;
        return _Result;
    }

    internal static std.OfflineCallbackIterator* end(std.OfflineCallbackVector* _This, std.OfflineCallbackIterator* _Result)
    {
        *(void**)_Result = *(void**)((nint)_This + 4);
        return _Result;
    }

    /// <summary>
    /// Elements are 4-byte pointers, so the byte span is shifted right by 2; a span of 12 bytes
    /// gives 3.
    /// </summary>
    internal static uint size(std.OfflineCallbackVector* _This)
    {
        return (uint)((*(int*)((nint)_This + 4) - *(int*)_This) >> 2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool empty(std.OfflineCallbackVector* _This)
    {
        // The vector is empty when its first and end pointers are equal, which includes the
        // all-zero state.
        return (byte)(*(void**)_This == *(void**)((nint)_This + 4) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Appends a copy of the callback pointer *_Val, using the same grow-when-full and index-based
    /// aliasing guard as the string push_back, with a 4-byte element stride.
    /// </summary>
    internal static void push_back(std.OfflineCallbackVector* _This, IDeviceOfflineCallback** _Val)
    {
        IDeviceOfflineCallback** _Prev_4;
        IDeviceOfflineCallback** a;
        IDeviceOfflineCallback** b;
        uint _Oldsize;
        _Oldsize = (uint)(*(int*)((nint)_This + 4));
        int _Adl_verify_range1;
        if (!((nuint)_Val >= _Oldsize) && !((uint)(*(int*)((nint)_This + 0)) > (nuint)_Val))
        {
            _Adl_verify_range1 = 1;
        }
        else
        {
            _Adl_verify_range1 = 0;
        }
        if ((byte)_Adl_verify_range1 != 0)
        {
            // An argument inside the buffer is kept as an index; an offset of 8 bytes means index
            // 2.
            nint _Idx = ((nint)_Val - *(int*)_This) / 4;
            if ((int)_Oldsize == *(int*)((nint)_This + 8))
            {
                _Reserve(_This, 1);
            }
            // Re-reads the first pointer after a possible _Reserve so the source address points
            // into the current buffer.
            IDeviceOfflineCallback** _Dest = (IDeviceOfflineCallback**)(_Idx * 4 + *(int*)_This);
            a = *(IDeviceOfflineCallback***)((nint)_This + 4);
            _Prev_4 = a;
            if (a != null)
            {
                bool _Ok = false;
                try
                {
                    *(void**)a = *(void**)_Dest;
                    _Ok = true;
                }
                finally
                {
                    if (!_Ok)
                    {
                        delete(_Prev_4, a);
                    }
                }
            }
            *(int*)((nint)_This + 4) = *(int*)((nint)_This + 4) + 4;
        }
        else
        {
            if ((int)_Oldsize == *(int*)((nint)_This + 8))
            {
                _Reserve(_This, 1);
            }
            b = *(IDeviceOfflineCallback***)((nint)_This + 4);
            _Prev_4 = b;
            if (b != null)
            {
                bool _Ok = false;
                try
                {
                    *(void**)b = *(void**)_Val;
                    _Ok = true;
                }
                finally
                {
                    if (!_Ok)
                    {
                        delete(_Prev_4, b);
                    }
                }
            }
            *(int*)((nint)_This + 4) = *(int*)((nint)_This + 4) + 4;
        }
    }

    /// <summary>
    /// Stores the raw event pointer as the owned object without touching any earlier value.
    /// </summary>
    internal static std.VxEventPtr* _Ptr_base(std.VxEventPtr* _This, TLClass.CVxEvent* _Ptr)
    {
        *(void**)_This = _Ptr;
        return _This;
    }

    /// <summary>
    /// Destroys the owned event and frees its memory; a null pointer is skipped. The stored pointer
    /// is not cleared.
    /// </summary>
    internal static void _Destroy(std.VxEventPtr* _This)
    {
        TLClass.CVxEvent* a = *(TLClass.CVxEvent**)_This;
        if (a != null)
        {
            DestroyEvent(a);
            delete(a);
        }
    }

    internal static std.VxThreadPtr* _Ptr_base(std.VxThreadPtr* _This, TLClass.CVxThread* _Ptr)
    {
        *(void**)_This = _Ptr;
        return _This;
    }

    /// <summary>
    /// Same as the event overload, but DestroyThread first waits without limit for the thread to
    /// finish.
    /// </summary>
    internal static void _Destroy(std.VxThreadPtr* _This)
    {
        TLClass.CVxThread* a = *(TLClass.CVxThread**)_This;
        if (a != null)
        {
            DestroyThread(a);
            delete(a);
        }
    }

    internal static std.OfflineCallbackIterator* _Unchecked(std.OfflineCallbackIterator* _Iter)
    {
        *(void**)_Iter = (void*)0;
        return _Iter;
    }

    internal static IDeviceOfflineCallback** _Unwrapped(std.OfflineCallbackIterator* _Iter)
    {
        return *(IDeviceOfflineCallback***)_Iter;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool _Iter_not_equal(std.OfflineCallbackConstIterator* _Left, std.OfflineCallbackConstIterator* _Right)
    {
        return (byte)((byte)(*(void**)_Left == *(void**)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Destroys the event, frees it only when bit 0 of _Newres is set, and returns the same address
    /// either way.
    /// </summary>
    internal static void* _Delete_object(TLClass.CVxEvent* _This, uint _Newres)
    {
        DestroyEvent(_This);
        if ((_Newres & 1u) != 0u)
        {
            delete(_This);
        }
        return _This;
    }

    internal static void* _Delete_object(TLClass.CVxThread* _This, uint _Newres)
    {
        DestroyThread(_This);
        if ((_Newres & 1u) != 0u)
        {
            delete(_This);
        }
        return _This;
    }

    internal static void _Destroy_range(std.OfflineCallbackVector* _This, IDeviceOfflineCallback** _First, IDeviceOfflineCallback** _Last)
    {
    }

    /// <summary>
    /// True when first &lt;= _Ptr &lt; end, which is the same membership test push_back uses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool _Inside(std.OfflineCallbackVector* _This, IDeviceOfflineCallback** _Ptr)
    {
        int _Pos;
        if (!((nuint)_Ptr >= (uint)(*(int*)((nint)_This + 4))) && !((uint)(*(int*)((nint)_This + 0)) > (nuint)_Ptr))
        {
            _Pos = 1;
        }
        else
        {
            _Pos = 0;
        }
        return (byte)_Pos != 0;
    }

    /// <summary>
    /// Same teardown as _Destroy_vector: orphan iterators, free the buffer, and zero the three
    /// pointers.
    /// </summary>
    internal static void _Tidy(std.OfflineCallbackVector* _This)
    {
        if (*(void**)_This != null)
        {
            _Orphan_all((std._Container_base0*)_This);
            delete(*(void**)_This);
        }
        *(void**)_This = (void*)0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
    }

    internal static void _Fake_ctor_alloc_proxy(std.OfflineCallbackVector* _This, IDeviceOfflineCallback** b, IDeviceOfflineCallback** c)
    {
    }

    /// <summary>
    /// Zeroes the first, end and capacity-end words; the allocator argument is not used.
    /// </summary>
    internal static std.OfflineCallbackVectorVal* _Tidy_blocks(std.OfflineCallbackVectorVal* _This, std.OfflineCallbackAllocator* _Al)
    {
        *(void**)_This = (void*)0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void _Clear_all(std.OfflineCallbackVectorVal* _This)
    {
    }

    internal static std.OfflineCallbackAllocator* _Get_second(std.OfflineCallbackAllocator* _This)
    {
        return _This;
    }

    internal static std.OfflineCallbackAllocator* _Get_second(std.OfflineCallbackAllocator* _This, std.OfflineCallbackAllocator* _Val)
    {
        return _This;
    }

    /// <summary>
    /// Replaces the owned event. The old one is destroyed and freed only when it differs from _Ptr,
    /// so resetting to the current pointer keeps that object alive.
    /// </summary>
    internal static void reset(std.VxEventPtr* _This, TLClass.CVxEvent* _Ptr)
    {
        TLClass.CVxEvent* a;
        TLClass.CVxEvent* _Ptr1 = *(TLClass.CVxEvent**)_This;
        if (!(_Ptr == _Ptr1))
        {
            a = _Ptr1;
            if (a != null)
            {
                DestroyEvent(a);
                delete(a);
            }
        }
        *(void**)_This = _Ptr;
    }

    /// <summary>
    /// Thread version of reset: destroying the old thread means waiting for it to finish before its
    /// memory is freed.
    /// </summary>
    internal static void reset(std.VxThreadPtr* _This, TLClass.CVxThread* _Ptr)
    {
        TLClass.CVxThread* a;
        TLClass.CVxThread* _Ptr1 = *(TLClass.CVxThread**)_This;
        if (!(_Ptr == _Ptr1))
        {
            a = _Ptr1;
            if (a != null)
            {
                DestroyThread(a);
                delete(a);
            }
        }
        *(void**)_This = _Ptr;
    }

    /// <summary>
    /// Wraps the raw element pointer in the iterator; the container argument is not used.
    /// </summary>
    internal static std.OfflineCallbackIterator* _Unchecked(std.OfflineCallbackIterator* _Iter, IDeviceOfflineCallback** _Arg, std._Container_base0* _Container)
    {
        *(void**)_Iter = _Arg;
        return _Iter;
    }

    /// <summary>
    /// A default const iterator holds null and compares equal only to another null iterator.
    /// </summary>
    internal static std.OfflineCallbackConstIterator* const_iterator(std.OfflineCallbackConstIterator* _This)
    {
        *(void**)_This = null;
        return _This;
    }

    internal static IDeviceOfflineCallback** _Unwrapped(std.OfflineCallbackConstIterator* _Iter)
    {
        return *(IDeviceOfflineCallback***)_Iter;
    }
}
