/*
 * Works directly on the raw 32-bit memory layouts of handle and container types. These are
 * two-word shared handles (object pointer at offset 0, count word at 4), 28-byte strings,
 * three-word vectors, string-list nodes that hold two links and then a value at offset 8,
 * buffer-info records and single-pointer owners. Range helpers copy, move or destroy runs of
 * elements by stepping pointers, and PointerCategory returns the tag that picks which DestroyRange
 * overload runs. Construction helpers first put storage in a defined empty state and only then
 * write into it. Several teardown helpers free heap memory and then reset the fields, so the
 * object is left in a known empty state.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
		/// <summary>
		/// Copies each string in [_First, _Last) into the slot with the same index from _Dest by
		/// calling StringAssignCore, and steps one element at a time. It returns the slot just past
		/// the last one written. With three strings, the loop runs three times and returns _Dest +
		/// 3. An empty range returns _Dest unchanged.
		/// </summary>
		internal unsafe static std.String* UninitializedCopy(std.String* _First, std.String* _Last, std.String* _Dest)
		{
			std.String* ptr;
			std.String* ptr2 = _Dest;
			for (ptr = _First; ptr != _Last; ptr += 1)
			{
				Module1.StringAssignCore(ptr2, ptr);
				ptr2 += 1;
			}
			return ptr2;
		}

		/// <summary>
		/// Copy-constructs each handle into storage starting at _Dest by calling
		/// GevTLSharedPtrCopyConstruct once per element, so source and destination advance in
		/// lockstep.
		/// </summary>
		internal unsafe static boost.GevTLSharedPtr* UninitializedCopy(boost.GevTLSharedPtr* _First, boost.GevTLSharedPtr* _Last, boost.GevTLSharedPtr* _Dest)
		{
			boost.GevTLSharedPtr* ptr;
			boost.GevTLSharedPtr* ptr2 = _Dest;
			// Steps 8 bytes per iteration, one two-word handle when sizeof(boost.GevTLSharedPtr) is 8. Returns
			// the slot just past the last copied element. An empty range returns _Dest.
			for (ptr = _First; ptr != _Last; ptr += 8 / sizeof(boost.GevTLSharedPtr))
			{
				Module1.GevTLSharedPtrCopyConstruct(ptr2, ptr);
				ptr2 += 8 / sizeof(boost.GevTLSharedPtr);
			}
			return ptr2;
		}

		/// <summary>
		/// Same walk as the GevTLSharedPtr overload, calling InterfaceSharedPtrCopyConstruct for
		/// each handle and returning the end of the written range.
		/// </summary>
		internal unsafe static boost.InterfaceSharedPtr* UninitializedCopy(boost.InterfaceSharedPtr* _First, boost.InterfaceSharedPtr* _Last, boost.InterfaceSharedPtr* _Dest)
		{
			boost.InterfaceSharedPtr* ptr;
			boost.InterfaceSharedPtr* ptr2 = _Dest;
			for (ptr = _First; ptr != _Last; ptr += 8 / sizeof(boost.InterfaceSharedPtr))
			{
				Module1.InterfaceSharedPtrCopyConstruct(ptr2, ptr);
				ptr2 += 8 / sizeof(boost.InterfaceSharedPtr);
			}
			return ptr2;
		}

		/// <summary>
		/// Reads the allocator stored at byte offset 12 inside the vector object and passes it to
		/// StringUninitializedMove, together with a null extra argument and a default non-scalar
		/// tag. The result is the end of the range that was moved into.
		/// </summary>
		internal unsafe static std.String* VectorUmove(std.StringVector* vector, std.String* _First, std.String* _Last, std.String* _Ptr)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.StringUninitializedMove(_First, _Last, _Ptr, (std.StringAllocator*)((byte*)vector + 12), null, nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// Same as the string overload: the allocator comes from offset 12 of the vector, and
		/// InterfaceSharedPtrUninitializedMove does the work.
		/// </summary>
		internal unsafe static boost.InterfaceSharedPtr* VectorUmove(std.InterfaceVector* vector, boost.InterfaceSharedPtr* _First, boost.InterfaceSharedPtr* _Last, boost.InterfaceSharedPtr* _Ptr)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.InterfaceSharedPtrUninitializedMove(_First, _Last, _Ptr, (std.InterfaceAllocator*)((byte*)vector + 12), null, nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// Builds a string in raw storage at _Ptr as a copy of _Val. ptr keeps the target address
		/// so the finally block can still name it after _Ptr's use in the try block.
		/// </summary>
		internal unsafe static void ConstructString(std.StringAllocator* allocator, std.String* _Ptr, std.String* _Val)
		{
			std.String* ptr = _Ptr;
			bool flag = false;
			try
			{
				// The target is first put in the empty inline state (capacity 15, length 0, first
				// byte 0), so it is a well-formed string before StringAssignCore writes into it. A null target
				// skips all of this but still counts as success.
				if (_Ptr != null)
				{
					*(int*)((byte*)_Ptr + 20) = 15;
					*(int*)((byte*)_Ptr + 16) = 0;
					*(sbyte*)_Ptr = 0;
					Module1.StringAssignCore(_Ptr, _Val);
				}
				flag = true;
			}
			finally
			{
				// flag turns true only after StringAssignCore returns, so the two-argument delete on the same
				// address runs only when StringAssignCore throws. The exception still propagates.
				if (!flag)
				{
					Module1.delete(ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Has an empty body, so calling it has no effect.
		/// </summary>
		internal static void EmptyCallback()
		{
		}

		/// <summary>
		/// Returns its argument unchanged. No copy is made and no count is changed, so the caller
		/// keeps full responsibility for the handle it points at.
		/// </summary>
		internal unsafe static boost.TLSharedPtr* Forward(boost.TLSharedPtr* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Identity return, like Forward; nothing is moved out of the handle.
		/// </summary>
		internal unsafe static boost.TLSharedPtr* Move(boost.TLSharedPtr* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.GevTLSharedPtr* Forward(boost.GevTLSharedPtr* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.GevTLSharedPtr* Move(boost.GevTLSharedPtr* _Arg)
		{
			return _Arg;
		}

		internal unsafe static IDevice** Forward(IDevice** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Returns true for any pair of pointers, including null, without reading either allocator,
		/// so any comparison through it reports equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.TLAllocator* left, std.TLAllocator* right)
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.DeviceAllocator* left, std.DeviceAllocator* right)
		{
			return true;
		}

		/// <summary>
		/// Copies each shared handle with DeviceSharedPtrCopyAddRef and advances source and
		/// destination together. The if guard before the do/while keeps an empty range from running
		/// the body once. With _First == _Last the result is _Dest.
		/// </summary>
		internal unsafe static boost.DeviceSharedPtr* UninitializedCopy(boost.DeviceSharedPtr* _First, boost.DeviceSharedPtr* _Last, boost.DeviceSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.DeviceSharedPtrCopyAddRef(_Dest, _First);
					_Dest += 8 / sizeof(boost.DeviceSharedPtr);
					_First += 8 / sizeof(boost.DeviceSharedPtr);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.StringAllocator* left, std.StringAllocator* right)
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.GevTLAllocator* left, std.GevTLAllocator* right)
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.InterfaceAllocator* left, std.InterfaceAllocator* right)
		{
			return true;
		}

		/// <summary>
		/// Delegates to TLSharedPtrUninitializedMove with a default non-scalar tag and a null extra
		/// argument, so callers need not build the tag themselves.
		/// </summary>
		internal unsafe static boost.TLSharedPtr* UninitializedMove(boost.TLSharedPtr* _First, boost.TLSharedPtr* _Last, boost.TLSharedPtr* _Dest, std.TLAllocator* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.TLSharedPtrUninitializedMove(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// Ignores both pointers and returns a default non-scalar tag. The tag's type is what
		/// matters. Passed to DestroyRange, it selects the overloads in this class that loop over
		/// shared handles. The int and handle-pointer versions return the scalar tag instead, which
		/// leads to the empty overloads.
		/// </summary>
		internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(boost.TLSharedPtr* first, boost.TLSharedPtr* last)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return nonscalar_ptr_iterator_tag;
		}

		/// <summary>
		/// Runs TLSharedPtrDestruct on every handle in [_First, _Last), from first to last. The
		/// allocator and the tag are never read. An empty range does nothing, and the storage
		/// itself stays allocated.
		/// </summary>
		internal unsafe static void DestroyRange(boost.TLSharedPtr* _First, boost.TLSharedPtr* _Last, std.TLAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.TLSharedPtrDestruct(_First);
					_First += 8 / sizeof(boost.TLSharedPtr);
				}
				while (_First != _Last);
			}
		}

		/// <summary>
		/// Thin wrapper that supplies the default tag and a null extra argument to
		/// DeviceSharedPtrUninitializedMove.
		/// </summary>
		internal unsafe static boost.DeviceSharedPtr* UninitializedMove(boost.DeviceSharedPtr* _First, boost.DeviceSharedPtr* _Last, boost.DeviceSharedPtr* _Dest, std.DeviceAllocator* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.DeviceSharedPtrUninitializedMove(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// Thin wrapper that supplies the default tag and a null extra argument to
		/// GevTLSharedPtrUninitializedMove.
		/// </summary>
		internal unsafe static boost.GevTLSharedPtr* UninitializedMove(boost.GevTLSharedPtr* _First, boost.GevTLSharedPtr* _Last, boost.GevTLSharedPtr* _Dest, std.GevTLAllocator* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.GevTLSharedPtrUninitializedMove(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(boost.GevTLSharedPtr* first, boost.GevTLSharedPtr* last)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return nonscalar_ptr_iterator_tag;
		}

		/// <summary>
		/// Same loop as the TLSharedPtr overload, calling GevTLSharedPtrDestruct on each element
		/// and freeing no storage.
		/// </summary>
		internal unsafe static void DestroyRange(boost.GevTLSharedPtr* _First, boost.GevTLSharedPtr* _Last, std.GevTLAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.GevTLSharedPtrDestruct(_First);
					_First += 8 / sizeof(boost.GevTLSharedPtr);
				}
				while (_First != _Last);
			}
		}

		internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(boost.InterfaceSharedPtr* first, boost.InterfaceSharedPtr* last)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return nonscalar_ptr_iterator_tag;
		}

		/// <summary>
		/// Same loop again, calling InterfaceSharedPtrDestruct on each element. The allocator and
		/// the tag are unused.
		/// </summary>
		internal unsafe static void DestroyRange(boost.InterfaceSharedPtr* _First, boost.InterfaceSharedPtr* _Last, std.InterfaceAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.InterfaceSharedPtrDestruct(_First);
					_First += 8 / sizeof(boost.InterfaceSharedPtr);
				}
				while (_First != _Last);
			}
		}

		/// <summary>
		/// Copy-constructs each TLSharedPtr into _Dest with TLSharedPtrCopyConstruct. It returns
		/// the end of the destination, or _Dest itself for an empty range.
		/// </summary>
		internal unsafe static boost.TLSharedPtr* UninitializedCopy(boost.TLSharedPtr* _First, boost.TLSharedPtr* _Last, boost.TLSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.TLSharedPtrCopyConstruct(_Dest, _First);
					_Dest += 8 / sizeof(boost.TLSharedPtr);
					_First += 8 / sizeof(boost.TLSharedPtr);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		/// <summary>
		/// Gives the same result as the untagged string overload at the top of the class. Each
		/// element is filled by StringAssignCore, and the end of the destination is returned.
		/// </summary>
		internal unsafe static std.String* UninitializedCopy(std.String* _First, std.String* _Last, std.String* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.StringAssignCore(_Dest, _First);
					// 28 / sizeof(std.String) is one element, since a string is 28 bytes.
					_Dest += 28 / sizeof(std.String);
					_First += 28 / sizeof(std.String);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		/// <summary>
		/// Tagged form of the GevTLSharedPtr copy, with the same per-element copy construction and
		/// the same return value.
		/// </summary>
		internal unsafe static boost.GevTLSharedPtr* UninitializedCopy(boost.GevTLSharedPtr* _First, boost.GevTLSharedPtr* _Last, boost.GevTLSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.GevTLSharedPtrCopyConstruct(_Dest, _First);
					_Dest += 8 / sizeof(boost.GevTLSharedPtr);
					_First += 8 / sizeof(boost.GevTLSharedPtr);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		/// <summary>
		/// Tagged form of the InterfaceSharedPtr copy. The if guard makes an empty range return
		/// _Dest without touching memory.
		/// </summary>
		internal unsafe static boost.InterfaceSharedPtr* UninitializedCopy(boost.InterfaceSharedPtr* _First, boost.InterfaceSharedPtr* _Last, boost.InterfaceSharedPtr* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.InterfaceSharedPtrCopyConstruct(_Dest, _First);
					_Dest += 8 / sizeof(boost.InterfaceSharedPtr);
					_First += 8 / sizeof(boost.InterfaceSharedPtr);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		/// <summary>
		/// Wrapper that adds the default tag and a null extra argument before calling
		/// StringUninitializedMove with the caller's allocator.
		/// </summary>
		internal unsafe static std.String* UninitializedMove(std.String* _First, std.String* _Last, std.String* _Dest, std.StringAllocator* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.StringUninitializedMove(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// Wrapper over InterfaceSharedPtrUninitializedMove, built the same way as the other
		/// UninitializedMove overloads.
		/// </summary>
		internal unsafe static boost.InterfaceSharedPtr* UninitializedMove(boost.InterfaceSharedPtr* _First, boost.InterfaceSharedPtr* _Last, boost.InterfaceSharedPtr* _Dest, std.InterfaceAllocator* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.InterfaceSharedPtrUninitializedMove(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// Reads the object pointer from word 0 of the handle. The count word at offset 4 is not
		/// touched, and no reference is taken.
		/// </summary>
		internal unsafe static ITL* GetPointer(boost.TLSharedPtr* _This)
		{
			return (ITL*)*(int*)_This;
		}

		/// <summary>
		/// Zeroes both words, giving a handle that points at nothing and holds no count.
		/// </summary>
		internal unsafe static boost.GevTLSharedPtr* ConstructEmpty(boost.GevTLSharedPtr* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			return _This;
		}

		/// <summary>
		/// Exchanges the two handles word by word: first the object pointers at offset 0, then the
		/// count words at offset 4. No count is raised or lowered, since after the swap each count
		/// word is still held by exactly one handle. Example: if _This holds (A, cA) and _Other
		/// holds (B, cB), they end as (B, cB) and (A, cA).
		/// </summary>
		internal unsafe static void SwapShared(boost.InterfaceSharedPtr* _This, boost.InterfaceSharedPtr* _Other)
		{
			IInterface* ptr = (IInterface*)*(int*)_This;
			*(int*)_This = *(int*)_Other;
			*(int*)_Other = (int)ptr;
			int _Right = *(int*)((byte*)_Other + 4);
			*(int*)((byte*)_Other + 4) = *(int*)((byte*)_This + 4);
			*(int*)((byte*)_This + 4) = _Right;
		}

		/// <summary>
		/// Same two-word exchange as the IInterface overload, applied to TLSharedPtr.
		/// </summary>
		internal unsafe static void SwapShared(boost.TLSharedPtr* _This, boost.TLSharedPtr* _Other)
		{
			ITL* ptr = (ITL*)*(int*)_This;
			*(int*)_This = *(int*)_Other;
			*(int*)_Other = (int)ptr;
			int _Right = *(int*)((byte*)_Other + 4);
			*(int*)((byte*)_Other + 4) = *(int*)((byte*)_This + 4);
			*(int*)((byte*)_This + 4) = _Right;
		}

		/// <summary>
		/// Same two-word exchange, applied to GevTLSharedPtr.
		/// </summary>
		internal unsafe static void SwapShared(boost.GevTLSharedPtr* _This, boost.GevTLSharedPtr* _Other)
		{
			CGevTL* ptr = (CGevTL*)*(int*)_This;
			*(int*)_This = *(int*)_Other;
			*(int*)_Other = (int)ptr;
			int _Right = *(int*)((byte*)_Other + 4);
			*(int*)((byte*)_Other + 4) = *(int*)((byte*)_This + 4);
			*(int*)((byte*)_This + 4) = _Right;
		}

		/// <summary>
		/// Identity return; the handle is not emptied.
		/// </summary>
		internal unsafe static boost.DeviceSharedPtr* Move(boost.DeviceSharedPtr* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Returns null whatever the argument is. The parameter only selects the overload.
		/// </summary>
		internal unsafe static boost.TLSharedPtr* NullOf(boost.TLSharedPtr* _Arg)
		{
			return null;
		}

		/// <summary>
		/// The allocator is never read. Only the element destructor runs, and the element's storage
		/// stays allocated.
		/// </summary>
		internal unsafe static void DestroyElement(std.TLAllocator* _Alval, boost.TLSharedPtr* _Pdest)
		{
			Module1.TLSharedPtrDestruct(_Pdest);
		}

		internal unsafe static boost.DeviceSharedPtr* NullOf(boost.DeviceSharedPtr* _Arg)
		{
			return null;
		}

		internal unsafe static boost.GevTLSharedPtr* NullOf(boost.GevTLSharedPtr* _Arg)
		{
			return null;
		}

		/// <summary>
		/// Runs GevTLSharedPtrDestruct on the one element; the allocator is ignored.
		/// </summary>
		internal unsafe static void DestroyElement(std.GevTLAllocator* _Alval, boost.GevTLSharedPtr* _Pdest)
		{
			Module1.GevTLSharedPtrDestruct(_Pdest);
		}

		/// <summary>
		/// Runs InterfaceSharedPtrDestruct on the one element; the allocator is ignored.
		/// </summary>
		internal unsafe static void DestroyElement(std.InterfaceAllocator* _Alval, boost.InterfaceSharedPtr* _Pdest)
		{
			Module1.InterfaceSharedPtrDestruct(_Pdest);
		}

		/// <summary>
		/// Returns the same address it was given.
		/// </summary>
		internal unsafe static boost.TLSharedPtr* AddressOf(boost.TLSharedPtr* _Arg)
		{
			return _Arg;
		}

		internal unsafe static std.String* AddressOf(std.String* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.GevTLSharedPtr* AddressOf(boost.GevTLSharedPtr* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.InterfaceSharedPtr* AddressOf(boost.InterfaceSharedPtr* _Arg)
		{
			return _Arg;
		}

		internal unsafe static std.String* NullOf(std.String* _Arg)
		{
			return null;
		}

		internal unsafe static boost.InterfaceSharedPtr* NullOf(boost.InterfaceSharedPtr* _Arg)
		{
			return null;
		}

		/// <summary>
		/// Swaps the two pointer values stored at _Left and _Right. The objects they point to are
		/// not touched.
		/// </summary>
		internal unsafe static void SwapPointers(IInterface** _Left, IInterface** _Right)
		{
			IInterface* ptr = (IInterface*)*(int*)_Left;
			*(int*)_Left = *(int*)_Right;
			*(int*)_Right = (int)ptr;
		}

		internal unsafe static void SwapPointers(ITL** _Left, ITL** _Right)
		{
			ITL* ptr = (ITL*)*(int*)_Left;
			*(int*)_Left = *(int*)_Right;
			*(int*)_Right = (int)ptr;
		}

		internal unsafe static void SwapPointers(CGevTL** _Left, CGevTL** _Right)
		{
			CGevTL* ptr = (CGevTL*)*(int*)_Left;
			*(int*)_Left = *(int*)_Right;
			*(int*)_Right = (int)ptr;
		}

		/// <summary>
		/// Runs the element destructor only; the allocator argument is not read.
		/// </summary>
		internal unsafe static void Destroy(std.TLAllocator* _Al, boost.TLSharedPtr* _Ptr)
		{
			Module1.TLSharedPtrDestruct(_Ptr);
		}

		internal unsafe static void Destroy(std.GevTLAllocator* _Al, boost.GevTLSharedPtr* _Ptr)
		{
			Module1.GevTLSharedPtrDestruct(_Ptr);
		}

		internal unsafe static void Destroy(std.InterfaceAllocator* _Al, boost.InterfaceSharedPtr* _Ptr)
		{
			Module1.InterfaceSharedPtrDestruct(_Ptr);
		}

		/// <summary>
		/// Identity return; the stored pointer is not cleared.
		/// </summary>
		internal unsafe static IInterface** Move(IInterface** _Arg)
		{
			return _Arg;
		}

		internal unsafe static ITL** Move(ITL** _Arg)
		{
			return _Arg;
		}

		internal unsafe static CGevTL** Move(CGevTL** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Allocator-free form that calls the same TLSharedPtrDestruct.
		/// </summary>
		internal unsafe static void Destroy(boost.TLSharedPtr* _Ptr)
		{
			Module1.TLSharedPtrDestruct(_Ptr);
		}

		internal unsafe static void Destroy(boost.GevTLSharedPtr* _Ptr)
		{
			Module1.GevTLSharedPtrDestruct(_Ptr);
		}

		internal unsafe static void Destroy(boost.InterfaceSharedPtr* _Ptr)
		{
			Module1.InterfaceSharedPtrDestruct(_Ptr);
		}

		/// <summary>
		/// Destructs the handle, then frees its memory only when bit 0 of flags is set. With flags
		/// 0 the storage stays with the caller. Returns _This in both cases.
		/// </summary>
		internal unsafe static void* DeletingDestructor(boost.TLSharedPtr* _This, uint flags)
		{
			Module1.TLSharedPtrDestruct(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		/// <summary>
		/// Same flag rule as the TLSharedPtr overload: destruct always, free only when bit 0 is
		/// set.
		/// </summary>
		internal unsafe static void* DeletingDestructor(boost.GevTLSharedPtr* _This, uint flags)
		{
			Module1.GevTLSharedPtrDestruct(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		/// <summary>
		/// Same flag rule, applied to InterfaceSharedPtr.
		/// </summary>
		internal unsafe static void* DeletingDestructor(boost.InterfaceSharedPtr* _This, uint flags)
		{
			Module1.InterfaceSharedPtrDestruct(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		/// <summary>
		/// Delegates to GxExceptionDestructNative by treating the object as a CGxException. No
		/// memory is freed here.
		/// </summary>
		internal unsafe static void DestroyTypeError(CErrorTypeError* _This)
		{
			Module1.GxExceptionDestructNative((CGxException*)_This);
		}

		/// <summary>
		/// True only for RO and RW. Every other access mode gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsReadable(GenApi_3_0._EAccessMode AccessMode)
		{
			bool result;
			if (GenApi_3_0._EAccessMode.RO != AccessMode && GenApi_3_0._EAccessMode.RW != AccessMode)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// True only for WO and RW; RO and every other mode give false. Together with IsReadable,
		/// only RW is both readable and writable.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsWritable(GenApi_3_0._EAccessMode AccessMode)
		{
			bool result;
			if (GenApi_3_0._EAccessMode.WO != AccessMode && GenApi_3_0._EAccessMode.RW != AccessMode)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Zeroes both words of the stream handle, the same layout ConstructEmpty uses for the
		/// other shared handles.
		/// </summary>
		internal unsafe static boost.StreamSharedPtr* ConstructEmpty(boost.StreamSharedPtr* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			return _This;
		}

		/// <summary>
		/// Reads word 0 as the stream pointer, without touching the count word.
		/// </summary>
		internal unsafe static IDataStream* GetPointer(boost.StreamSharedPtr* _This)
		{
			return (IDataStream*)*(int*)_This;
		}

		/// <summary>
		/// Same two-word exchange as the other SwapShared overloads, with no count change.
		/// </summary>
		internal unsafe static void SwapShared(boost.StreamSharedPtr* _This, boost.StreamSharedPtr* _Other)
		{
			IDataStream* ptr = (IDataStream*)*(int*)_This;
			*(int*)_This = *(int*)_Other;
			*(int*)_Other = (int)ptr;
			int _Right = *(int*)((byte*)_Other + 4);
			*(int*)((byte*)_Other + 4) = *(int*)((byte*)_This + 4);
			*(int*)((byte*)_This + 4) = _Right;
		}

		/// <summary>
		/// Swaps the two stored stream pointers only.
		/// </summary>
		internal unsafe static void SwapPointers(IDataStream** _Left, IDataStream** _Right)
		{
			IDataStream* ptr = (IDataStream*)*(int*)_Left;
			*(int*)_Left = *(int*)_Right;
			*(int*)_Right = (int)ptr;
		}

		internal unsafe static IDataStream** Move(IDataStream** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Reads word 0 as the object pointer.
		/// </summary>
		internal unsafe static CGcObject* GetPointer(boost.GcObjectSharedPtr* _This)
		{
			return (CGcObject*)*(int*)_This;
		}

		/// <summary>
		/// Writes 0 into the first byte of the object; nothing else in it changes.
		/// </summary>
		internal unsafe static void ClearFunctionAgency(CFunctionAgency* _This)
		{
			*(sbyte*)_This = 0;
		}

		/// <summary>
		/// The CBufferInitInfo fields used here are payload size at offset 4, width at 8, height at
		/// 12, X offset at 16, Y offset at 20, an 8-byte pixel format at 24 and a one-byte chunk
		/// flag at 32. Each getter reads a signed word and casts it to uint, so the bits come back
		/// unchanged.
		/// </summary>
		internal unsafe static uint GetImageWidth(TLClass.CBufferInitInfo* _This)
		{
			return (uint)(*(int*)((byte*)_This + 8));
		}

		/// <summary>
		/// The setters cast uint to int without checking range, so the bit pattern is kept. For
		/// example, 4000000000u is stored as a negative int and reads back as 4000000000u.
		/// </summary>
		internal unsafe static void SetImageWidth(TLClass.CBufferInitInfo* _This, uint nImageWidth)
		{
			*(int*)((byte*)_This + 8) = (int)nImageWidth;
		}

		internal unsafe static uint GetImageHeight(TLClass.CBufferInitInfo* _This)
		{
			return (uint)(*(int*)((byte*)_This + 12));
		}

		internal unsafe static void SetImageHeight(TLClass.CBufferInitInfo* _This, uint nImageHeight)
		{
			*(int*)((byte*)_This + 12) = (int)nImageHeight;
		}

		internal unsafe static uint GetImageXOffset(TLClass.CBufferInitInfo* _This)
		{
			return (uint)(*(int*)((byte*)_This + 16));
		}

		internal unsafe static void SetImageXOffset(TLClass.CBufferInitInfo* _This, uint nImageXOffset)
		{
			*(int*)((byte*)_This + 16) = (int)nImageXOffset;
		}

		internal unsafe static uint GetImageYOffset(TLClass.CBufferInitInfo* _This)
		{
			return (uint)(*(int*)((byte*)_This + 20));
		}

		internal unsafe static void SetImageYOffset(TLClass.CBufferInitInfo* _This, uint nImageYOffset)
		{
			*(int*)((byte*)_This + 20) = (int)nImageYOffset;
		}

		internal unsafe static uint GetPayloadSize(TLClass.CBufferInitInfo* _This)
		{
			return (uint)(*(int*)((byte*)_This + 4));
		}

		internal unsafe static void SetPayloadSize(TLClass.CBufferInitInfo* _This, uint nPayloadSize)
		{
			*(int*)((byte*)_This + 4) = (int)nPayloadSize;
		}

		/// <summary>
		/// Reads all 8 bytes at offset 24 as one value, so the full 64-bit format round-trips
		/// through SetImagePixelFormat.
		/// </summary>
		internal unsafe static ulong GetImagePixelFormat(TLClass.CBufferInitInfo* _This)
		{
			return (ulong)(*(long*)((byte*)_This + 24));
		}

		internal unsafe static void SetImagePixelFormat(TLClass.CBufferInitInfo* _This, ulong nImagePixelFormat)
		{
			*(long*)((byte*)_This + 24) = (long)nImagePixelFormat;
		}

		/// <summary>
		/// Any nonzero byte at offset 32 counts as true, not just 1.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsChunkMode(TLClass.CBufferInitInfo* _This)
		{
			return *((byte*)_This + 32) != 0;
		}

		internal unsafe static void SetChunkMode(TLClass.CBufferInitInfo* _This, [MarshalAs(UnmanagedType.U1)] bool bChunkMode)
		{
			*(bool*)((byte*)_This + 32) = bChunkMode;
		}

		/// <summary>
		/// Zeroes every field from offset 4 through the flag byte at 32. The word at offset 0 is
		/// left as it was.
		/// </summary>
		internal unsafe static void ResetBufferInitInfo(TLClass.CBufferInitInfo* _This)
		{
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			*(int*)((byte*)_This + 12) = 0;
			*(int*)((byte*)_This + 16) = 0;
			*(int*)((byte*)_This + 20) = 0;
			*(long*)((byte*)_This + 24) = 0L;
			*(sbyte*)((byte*)_This + 32) = 0;
		}

		/// <summary>
		/// With all three words at 0, 4 and 8 zeroed, there is no buffer, so Tidy or Release on
		/// this vector skips the free step.
		/// </summary>
		internal unsafe static std.IntVector* ConstructEmpty(std.IntVector* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			return _This;
		}

		/// <summary>
		/// The first of the three words at 0, 4 and 8 is the buffer. If a buffer exists, ContainerBaseOrphanAll runs
		/// on the container before the buffer is freed. All three words are then zeroed, so a
		/// second call finds 0 and does nothing.
		/// </summary>
		internal unsafe static void Tidy(std.IntVector* _This)
		{
			if (*(int*)_This != 0)
			{
				Module1.ContainerBaseOrphanAll((std._Container_base0*)_This);
				Module1.delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
		}

		/// <summary>
		/// Same empty state as the IntVector overload: three zero words and no buffer.
		/// </summary>
		internal unsafe static std.CallbackVector* ConstructEmpty(std.CallbackVector* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			return _This;
		}

		/// <summary>
		/// Same steps as the IntVector Tidy: orphan, free the buffer if present, then zero all
		/// three words.
		/// </summary>
		internal unsafe static void Tidy(std.CallbackVector* _This)
		{
			if (*(int*)_This != 0)
			{
				Module1.ContainerBaseOrphanAll((std._Container_base0*)_This);
				Module1.delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
		}

		/// <summary>
		/// Stores the raw pointer as the owned object, making the owner responsible for it.
		/// DestroyOwner later destructs and frees it.
		/// </summary>
		internal unsafe static std.RemoteDeviceParamsLockedAgencyPtr* ConstructOwner(std.RemoteDeviceParamsLockedAgencyPtr* _This, CRemoteDeviceTLParamsLockedAgency* _Ptr)
		{
			*(int*)_This = (int)((uint)_Ptr);
			return _This;
		}

		/// <summary>
		/// RemoteDeviceParamsLockedAgencyDestruct runs before the memory is released. An owner holding null does nothing.
		/// </summary>
		internal unsafe static void DestroyOwner(std.RemoteDeviceParamsLockedAgencyPtr* _This)
		{
			// The pointer is read once here, so the destruct call and the free act on the same
			// address.
			CRemoteDeviceTLParamsLockedAgency* ptr = (CRemoteDeviceTLParamsLockedAgency*)*(int*)_This;
			if (ptr != null)
			{
				Module1.RemoteDeviceParamsLockedAgencyDestruct(ptr);
				Module1.delete(ptr);
			}
		}

		/// <summary>
		/// Returns the held pointer without giving up ownership; the stored word is unchanged.
		/// </summary>
		internal unsafe static CRemoteDeviceTLParamsLockedAgency* GetPointer(std.RemoteDeviceParamsLockedAgencyPtr* _This)
		{
			return (CRemoteDeviceTLParamsLockedAgency*)*(int*)_This;
		}

		/// <summary>
		/// Takes ownership the same way as the other ConstructOwner: only word 0 is written.
		/// </summary>
		internal unsafe static std.StartDataStreamAcquisitionAgencyPtr* ConstructOwner(std.StartDataStreamAcquisitionAgencyPtr* _This, CStartDataStreamAcqusitionAgency* _Ptr)
		{
			*(int*)_This = (int)((uint)_Ptr);
			return _This;
		}

		/// <summary>
		/// Same pattern as the other DestroyOwner: destruct, then free, and do nothing when the
		/// held pointer is null.
		/// </summary>
		internal unsafe static void DestroyOwner(std.StartDataStreamAcquisitionAgencyPtr* _This)
		{
			CStartDataStreamAcqusitionAgency* ptr = (CStartDataStreamAcqusitionAgency*)*(int*)_This;
			if (ptr != null)
			{
				Module1.StartDataStreamAcquisitionAgencyDestruct(ptr);
				Module1.delete(ptr);
			}
		}

		/// <summary>
		/// Returns the held pointer; ownership stays with the owner.
		/// </summary>
		internal unsafe static CStartDataStreamAcqusitionAgency* GetPointer(std.StartDataStreamAcquisitionAgencyPtr* _This)
		{
			return (CStartDataStreamAcqusitionAgency*)*(int*)_This;
		}

		/// <summary>
		/// Always destructs. Bit 0 of flags decides whether the object's memory is also freed.
		/// </summary>
		internal unsafe static void* DeletingDestructor(CRemoteDeviceTLParamsLockedAgency* _This, uint flags)
		{
			Module1.RemoteDeviceParamsLockedAgencyDestruct(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		/// <summary>
		/// Same flag rule as the other agency DeletingDestructor.
		/// </summary>
		internal unsafe static void* DeletingDestructor(CStartDataStreamAcqusitionAgency* _This, uint flags)
		{
			Module1.StartDataStreamAcquisitionAgencyDestruct(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		/// <summary>
		/// Does exactly what Tidy does on an IntVector: orphan, free the buffer if any, then zero
		/// all three words.
		/// </summary>
		internal unsafe static void Release(std.IntVector* _This)
		{
			if (*(int*)_This != 0)
			{
				Module1.ContainerBaseOrphanAll((std._Container_base0*)_This);
				Module1.delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
		}

		/// <summary>
		/// The allocator argument is not read. The three words are zeroed as for an empty vector.
		/// </summary>
		internal unsafe static std.IntVectorVal* ConstructEmpty(std.IntVectorVal* _This, std.IntAllocator* _Al)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			return _This;
		}

		/// <summary>
		/// Has an empty body. Nothing held in the three words is freed here.
		/// </summary>
		internal unsafe static void Destruct(std.IntVectorVal* _This)
		{
		}

		/// <summary>
		/// Identity return for the allocator pointer.
		/// </summary>
		internal unsafe static std.IntAllocator* Forward(std.IntAllocator* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Same steps as Tidy on a CallbackVector.
		/// </summary>
		internal unsafe static void Release(std.CallbackVector* _This)
		{
			if (*(int*)_This != 0)
			{
				Module1.ContainerBaseOrphanAll((std._Container_base0*)_This);
				Module1.delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
		}

		/// <summary>
		/// The allocator is not read; all three words start at zero.
		/// </summary>
		internal unsafe static std.CallbackVectorVal* ConstructEmpty(std.CallbackVectorVal* _This, std.CallbackAllocator* _Al)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			return _This;
		}

		internal unsafe static void Destruct(std.CallbackVectorVal* _This)
		{
		}

		internal unsafe static std.CallbackAllocator* Forward(std.CallbackAllocator* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Same result as GetPointer: the held pointer with ownership unchanged.
		/// </summary>
		internal unsafe static CRemoteDeviceTLParamsLockedAgency* MemberAccess(std.RemoteDeviceParamsLockedAgencyPtr* _This)
		{
			return (CRemoteDeviceTLParamsLockedAgency*)*(int*)_This;
		}

		/// <summary>
		/// Same result as GetPointer for this owner type.
		/// </summary>
		internal unsafe static CStartDataStreamAcqusitionAgency* MemberAccess(std.StartDataStreamAcquisitionAgencyPtr* _This)
		{
			return (CStartDataStreamAcqusitionAgency*)*(int*)_This;
		}

		/// <summary>
		/// Does nothing. The int elements get no per-element teardown, and the buffer holding them
		/// is freed separately through Tidy, Release or Deallocate.
		/// </summary>
		internal unsafe static void DestroyElements(std.IntVector* _This, int* _First, int* _Last)
		{
		}

		/// <summary>
		/// Frees _Ptr in one call. count is not read, so the whole block is released no matter how
		/// many elements it held.
		/// </summary>
		internal unsafe static void Deallocate(std.IntAllocator* _Al, int* _Ptr, uint count)
		{
			Module1.delete(_Ptr);
		}

		/// <summary>
		/// Does nothing; the handle pointers themselves are not released.
		/// </summary>
		internal unsafe static void DestroyElements(std.CallbackVector* _This, CFeatureControl.IFeatureCallbackHandle** _First, CFeatureControl.IFeatureCallbackHandle** _Last)
		{
		}

		/// <summary>
		/// Frees the block in one call; count is not read.
		/// </summary>
		internal unsafe static void Deallocate(std.CallbackAllocator* _Al, CFeatureControl.IFeatureCallbackHandle** _Ptr, uint count)
		{
			Module1.delete(_Ptr);
		}

		/// <summary>
		/// Empty body: int ranges need no teardown.
		/// </summary>
		internal unsafe static void DestroyRange(int* _First, int* _Last, std.IntAllocator* _Al)
		{
		}

		/// <summary>
		/// Empty body: the stored handle pointers are left as they are.
		/// </summary>
		internal unsafe static void DestroyRange(CFeatureControl.IFeatureCallbackHandle** _First, CFeatureControl.IFeatureCallbackHandle** _Last, std.CallbackAllocator* _Al)
		{
		}

		internal static void EmptyDestroyIntRange()
		{
		}

		internal static void EmptyDestroyHandleRange()
		{
		}

		/// <summary>
		/// Returns the scalar tag, which sends DestroyRange calls for int pointers to the empty
		/// overload below.
		/// </summary>
		internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(int* first, int* last)
		{
			std._Scalar_ptr_iterator_tag scalar_ptr_iterator_tag = default(std._Scalar_ptr_iterator_tag);
			return scalar_ptr_iterator_tag;
		}

		internal unsafe static void DestroyRange(int* _First, int* _Last, std.IntAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
		{
		}

		/// <summary>
		/// Scalar tag for handle pointers, selecting the empty DestroyRange overload.
		/// </summary>
		internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(CFeatureControl.IFeatureCallbackHandle** first, CFeatureControl.IFeatureCallbackHandle** last)
		{
			std._Scalar_ptr_iterator_tag scalar_ptr_iterator_tag = default(std._Scalar_ptr_iterator_tag);
			return scalar_ptr_iterator_tag;
		}

		internal unsafe static void DestroyRange(CFeatureControl.IFeatureCallbackHandle** _First, CFeatureControl.IFeatureCallbackHandle** _Last, std.CallbackAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
		{
		}

		/// <summary>
		/// Zeroes the two words at offsets 0 and 4 and returns _This.
		/// </summary>
		internal unsafe static boost.zg* ConstructEmpty(boost.zg* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			return _This;
		}

		/// <summary>
		/// Sets the byte at offset 28 to 1; DisableLog sets it back to 0.
		/// </summary>
		internal unsafe static void EnableLog(CGxLog* _This)
		{
			*(sbyte*)((byte*)_This + 28) = 1;
		}

		internal unsafe static void DisableLog(CGxLog* _This)
		{
			*(sbyte*)((byte*)_This + 28) = 0;
		}

		internal unsafe static void SetLogFilePath(CGxLog* _This, std.String* strFilePathName)
		{
			// The CGxLog object itself is passed as a std.String, so the path string fills bytes 0–27.
			// The enable flag at offset 28 sits right after it.
			Module1.StringAssignCore((std.String*)_This, strFilePathName, 0u, uint.MaxValue);
		}

		/// <summary>
		/// Reads the head node address from the list's first word, then that node's next link (word
		/// 0, see NextNode), and stores the result in _Dest.
		/// </summary>
		internal unsafe static std.StringListIterator* Begin(std.StringList* _This, std.StringListIterator* _Dest)
		{
			*(int*)_Dest = *(int*)*(int*)_This;
			return _Dest;
		}

		/// <summary>
		/// The element count is the list's second word at offset 4. It is read directly, not
		/// counted by walking the nodes.
		/// </summary>
		internal unsafe static uint Size(std.StringList* _This)
		{
			return (uint)(*(int*)((byte*)_This + 4));
		}

		/// <summary>
		/// Leaves the iterator holding a null node address.
		/// </summary>
		internal unsafe static std.StringListIterator* ConstructIterator(std.StringListIterator* _This)
		{
			*(int*)_This = 0;
			return _This;
		}

		/// <summary>
		/// A node holds its next link at 0 and its prev link at 4, so the string value starts at
		/// node + 8.
		/// </summary>
		internal unsafe static std.String* Dereference(std.StringListIterator* _This)
		{
			return (std.String*)(*(int*)_This + 8);
		}

		/// <summary>
		/// Compares only node addresses, never the strings themselves.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool NotEqual(std.StringListConstIterator* _This, std.StringListConstIterator* _Right)
		{
			return (*(int*)_This == *(int*)_Right ? 1 : 0) == 0;
		}

		/// <summary>
		/// All node and string freeing is left to StringListTidy.
		/// </summary>
		internal unsafe static void DestroyList(std.StringList* _This)
		{
			Module1.StringListTidy(_This);
		}

		/// <summary>
		/// Frees the node whose address is in the first word. The word itself is not cleared.
		/// </summary>
		internal unsafe static void FreeHead(std.StringListVal* _This)
		{
			Module1.delete((void*)*(int*)_This);
		}

		/// <summary>
		/// The next link is the node's first word, so the node address also serves as the address
		/// of that link.
		/// </summary>
		internal unsafe static std.StringListNodeBase._Node** NextNode(std.StringListNodeBase._Node* _Pnode)
		{
			return (std.StringListNodeBase._Node**)_Pnode;
		}

		/// <summary>
		/// The prev link is the second word, at offset 4.
		/// </summary>
		internal unsafe static std.StringListNodeBase._Node** PrevNode(std.StringListNodeBase._Node* _Pnode)
		{
			return (std.StringListNodeBase._Node**)((byte*)_Pnode + 4);
		}

		/// <summary>
		/// count is not read; the single block is freed.
		/// </summary>
		internal unsafe static void Deallocate(std.StringListNodeAllocator* _Al, std.StringListNodeBase._Node* _Ptr, uint count)
		{
			Module1.delete(_Ptr);
		}

		/// <summary>
		/// Stores the node address; the list pointer is not read or kept.
		/// </summary>
		internal unsafe static std.StringListIterator* ConstructIterator(std.StringListIterator* _This, std.StringListNodeBase._Node* _Pnode, std.StringListVal* _Plist)
		{
			*(int*)_This = (int)((uint)_Pnode);
			return _This;
		}

		/// <summary>
		/// Same address arithmetic as Dereference: node + 8.
		/// </summary>
		internal unsafe static std.String* MemberAccess(std.StringListIterator* _This)
		{
			return (std.String*)(*(int*)_This + 8);
		}

		internal unsafe static std.StringListConstIterator* ConstructIterator(std.StringListConstIterator* _This)
		{
			*(int*)_This = 0;
			return _This;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool Equal(std.StringListConstIterator* _This, std.StringListConstIterator* _Right)
		{
			// Equal when both iterators hold the same node address. Two null iterators compare
			// equal.
			return *(int*)_This == *(int*)_Right;
		}

		/// <summary>
		/// Returns _This without writing anything; the allocator is not read.
		/// </summary>
		internal unsafe static std.StringListNodeBase* ConstructList(std.StringListNodeBase* _This, std.StringAllocator* _Al)
		{
			return _This;
		}

		/// <summary>
		/// Forwards _Count to AllocateStringListNodes with a null extra argument; _This is not
		/// read.
		/// </summary>
		internal unsafe static std.StringListNodeBase._Node* Allocate(std.StringListNodeAllocator* _This, uint _Count)
		{
			return Module1.AllocateStringListNodes(_Count, null);
		}

		internal unsafe static std.StringListConstIterator* ConstructIterator(std.StringListConstIterator* _This, std.StringListNodeBase._Node* _Pnode, std.StringListVal* _Plist)
		{
			*(int*)_This = (int)((uint)_Pnode);
			return _This;
		}

		internal unsafe static std.String* Dereference(std.StringListConstIterator* _This)
		{
			// Const form of Dereference, giving the string at node + 8.
			return (std.String*)(*(int*)_This + 8);
		}

		internal unsafe static std.StringListIteratorBase* ConstructIterator(std.StringListIteratorBase* _This)
		{
			*(int*)_This = 0;
			return _This;
		}

		internal unsafe static std.StringListNodeBase._Node* GetNode(std.StringListIteratorBase* _This)
		{
			// Returns the stored node address as is; it is null for an iterator made by the
			// parameterless ConstructIterator.
			return (std.StringListNodeBase._Node*)*(int*)_This;
		}

		internal unsafe static uint MaxSize(std.StringList* _This)
		{
			// Returns a fixed constant regardless of the list's contents.
			return 153391689u;
		}

		internal unsafe static std.String* NodeValue(std.StringListNodeBase._Node* _Pnode)
		{
			// The value follows the two link words, at node + 8.
			return (std.String*)((byte*)_Pnode + 8);
		}

		internal unsafe static std.StringListIteratorBase* ConstructIterator(std.StringListIteratorBase* _This, std.StringListNodeBase._Node* _Pnode, std.StringListVal* _Plist)
		{
			*(int*)_This = (int)((uint)_Pnode);
			return _This;
		}

		internal unsafe static void DestroyNodeValue(std.StringListNodeAllocator* _Alval, std.StringListNodeBase._Node* _Pdest)
		{
			// Works on the string embedded at offset 8 of the node. The node's own memory is not
			// freed here.
			std.String* ptr = (std.String*)((byte*)_Pdest + 8);
			// A std.String is 28 bytes: a 16-byte inline buffer at offset 0, the length at 16 and the
			// capacity at 20. A capacity of 16 or more means the first word is a heap pointer to
			// free. A capacity of 15 or less means the text is inline and nothing is freed.
			if (16u <= (uint)(*(int*)((byte*)ptr + 20)))
			{
				Module1.delete((void*)*(int*)ptr);
			}
			*(int*)((byte*)ptr + 20) = 15;
			*(int*)((byte*)ptr + 16) = 0;
			*(sbyte*)ptr = 0;
		}

		/// <summary>
		/// Same setup and failure handling as ConstructString, with StringAssignCore given start 0 and count
		/// uint.MaxValue. ptr and ptr2 hold the same address.
		/// </summary>
		internal unsafe static void ConstructStringCopy(std.StringAllocator* _Alval, std.String* _Pdest, std.String* _Src)
		{
			void* ptr = _Pdest;
			std.String* ptr2 = _Pdest;
			bool flag = false;
			try
			{
				if (_Pdest != null)
				{
					*(int*)((byte*)_Pdest + 20) = 15;
					*(int*)((byte*)_Pdest + 16) = 0;
					*(sbyte*)_Pdest = 0;
					Module1.StringAssignCore(_Pdest, _Src, 0u, uint.MaxValue);
				}
				// Reached when StringAssignCore returns, or at once when _Pdest is null, so the
				// finally block skips the delete in both cases.
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr2, ptr);
				}
			}
		}

		internal unsafe static std.StringListNodeAllocator* ConstructAllocator(std.StringListNodeAllocator* _This, std.StringAllocator* _Al)
		{
			// Returns _This without reading or writing either allocator.
			return _This;
		}

		internal unsafe static std.String* Insert(std.String* _This, uint _Off, std.String* _Right)
		{
			// Passes start 0 and count uint.MaxValue for _Right to StringInsert and returns its
			// result.
			return Module1.StringInsert(_This, _Off, _Right, 0u, uint.MaxValue);
		}

		/// <summary>
		/// Same steps as ConstructStringCopy. It sets the empty inline state, assigns from _Val
		/// with start 0 and count uint.MaxValue, and if the assignment throws, releases the target
		/// before the exception propagates.
		/// </summary>
		internal unsafe static void ConstructStringValue(std.StringAllocator* _Alval, std.String* _Ptr, std.String* _Val)
		{
			void* ptr = _Ptr;
			std.String* ptr2 = _Ptr;
			bool flag = false;
			try
			{
				if (_Ptr != null)
				{
					*(int*)((byte*)_Ptr + 20) = 15;
					*(int*)((byte*)_Ptr + 16) = 0;
					*(sbyte*)_Ptr = 0;
					Module1.StringAssignCore(_Ptr, _Val, 0u, uint.MaxValue);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr2, ptr);
				}
			}
		}

		/// <summary>
		/// Same as DestroyNodeValue. It frees a heap buffer only when the capacity is 16 or more,
		/// then resets the string to the empty inline state. The node memory stays allocated.
		/// </summary>
		internal unsafe static void DestroyNode(std.StringListNodeAllocator* _Alval, std.StringListNodeBase._Node* _Ptr)
		{
			std.String* ptr = (std.String*)((byte*)_Ptr + 8);
			if (16u <= (uint)(*(int*)((byte*)ptr + 20)))
			{
				Module1.delete((void*)*(int*)ptr);
			}
			*(int*)((byte*)ptr + 20) = 15;
			*(int*)((byte*)ptr + 16) = 0;
			*(sbyte*)ptr = 0;
		}

		internal unsafe static std.String* Forward(std.String* _Arg)
		{
			// Identity return for the string pointer.
			return _Arg;
		}

		/// <summary>
		/// Form of ConstructStringValue that takes no allocator, with the same empty-state setup
		/// and the same delete on a failed assignment.
		/// </summary>
		internal unsafe static void ConstructString(std.String* _Ptr, std.String* _Val)
		{
			void* ptr = _Ptr;
			std.String* ptr2 = _Ptr;
			bool flag = false;
			try
			{
				if (_Ptr != null)
				{
					*(int*)((byte*)_Ptr + 20) = 15;
					*(int*)((byte*)_Ptr + 16) = 0;
					*(sbyte*)_Ptr = 0;
					Module1.StringAssignCore(_Ptr, _Val, 0u, uint.MaxValue);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr2, ptr);
				}
			}
		}
}
