using System.Runtime.InteropServices;

internal partial class Module1
{
		/// <summary>
		/// Pointers in all these helpers are read and written as 4-byte ints, so the helpers hold
		/// only in a 32-bit process.
		/// </summary>
		internal unsafe static std.bp* UninitializedCopy(std.bp* _First, std.bp* _Last, std.bp* _Dest)
		{
			std.bp* ptr;
			std.bp* ptr2 = _Dest;
			// Advances one 28-byte string per iteration. The result is one past the last
			// constructed element.
			for (ptr = _First; ptr != _Last; ptr += 1)
			{
				Module1.drk(ptr2, ptr);
				ptr2 += 1;
			}
			return ptr2;
		}

		internal unsafe static boost.tj* UninitializedCopy(boost.tj* _First, boost.tj* _Last, boost.tj* _Dest)
		{
			boost.tj* ptr;
			boost.tj* ptr2 = _Dest;
			// Steps 8 bytes per iteration, one two-word handle when sizeof(boost.tj) is 8. Returns
			// the slot just past the last copied element. An empty range returns _Dest.
			for (ptr = _First; ptr != _Last; ptr += 8 / sizeof(boost.tj))
			{
				Module1.eyh(ptr2, ptr);
				ptr2 += 8 / sizeof(boost.tj);
			}
			return ptr2;
		}

		internal unsafe static boost.ni* UninitializedCopy(boost.ni* _First, boost.ni* _Last, boost.ni* _Dest)
		{
			boost.ni* ptr;
			boost.ni* ptr2 = _Dest;
			for (ptr = _First; ptr != _Last; ptr += 8 / sizeof(boost.ni))
			{
				Module1.eye(ptr2, ptr);
				ptr2 += 8 / sizeof(boost.ni);
			}
			return ptr2;
		}

		internal unsafe static std.bp* VectorUmove(std.qq* vector, std.bp* _First, std.bp* _Last, std.bp* _Ptr)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			// The allocator handed on lives 12 bytes into the vector object.
			return Module1.ezc(_First, _Last, _Ptr, (std.rj*)((byte*)vector + 12), null, nonscalar_ptr_iterator_tag);
		}

		internal unsafe static boost.ni* VectorUmove(std.uo* vector, boost.ni* _First, boost.ni* _Last, boost.ni* _Ptr)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.eze(_First, _Last, _Ptr, (std.ut*)((byte*)vector + 12), null, nonscalar_ptr_iterator_tag);
		}

		internal unsafe static void ConstructString(std.rj* allocator, std.bp* _Ptr, std.bp* _Val)
		{
			std.bp* ptr = _Ptr;
			bool flag = false;
			try
			{
				// The target is first put in the empty inline state (capacity 15, length 0, first
				// byte 0), so it is a well-formed string before drk writes into it. A null target
				// skips all of this but still counts as success.
				if (_Ptr != null)
				{
					*(int*)((byte*)_Ptr + 20) = 15;
					*(int*)((byte*)_Ptr + 16) = 0;
					*(sbyte*)_Ptr = 0;
					Module1.drk(_Ptr, _Val);
				}
				flag = true;
			}
			finally
			{
				// flag turns true only after drk returns, so the two-argument delete on the same
				// address runs only when drk throws. The exception still propagates.
				if (!flag)
				{
					Module1.delete(ptr, _Ptr);
				}
			}
		}

		internal static void EmptyCallback()
		{
		}

		internal unsafe static boost.ls* Forward(boost.ls* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.ls* Move(boost.ls* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.tj* Forward(boost.tj* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.tj* Move(boost.tj* _Arg)
		{
			return _Arg;
		}

		internal unsafe static IDevice** Forward(IDevice** _Arg)
		{
			return _Arg;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.up* left, std.up* right)
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.qv* left, std.qv* right)
		{
			return true;
		}

		internal unsafe static boost.mn* UninitializedCopy(boost.mn* _First, boost.mn* _Last, boost.mn* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			// An empty range constructs nothing and returns _Dest unchanged.
			if (_First != _Last)
			{
				do
				{
					Module1.eok(_Dest, _First);
					_Dest += 8 / sizeof(boost.mn);
					_First += 8 / sizeof(boost.mn);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.rj* left, std.rj* right)
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.ur* left, std.ur* right)
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool AllocatorsEqual(std.ut* left, std.ut* right)
		{
			return true;
		}

		internal unsafe static boost.ls* UninitializedMove(boost.ls* _First, boost.ls* _Last, boost.ls* _Dest, std.up* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.eyp(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// The tag depends only on the pointer type, and both arguments are ignored. A nonscalar
		/// tag routes callers to the element-by-element loops.
		/// </summary>
		internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(boost.ls* first, boost.ls* last)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return nonscalar_ptr_iterator_tag;
		}

		internal unsafe static void DestroyRange(boost.ls* _First, boost.ls* _Last, std.up* _Al, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.eny(_First);
					_First += 8 / sizeof(boost.ls);
				}
				while (_First != _Last);
			}
		}

		internal unsafe static boost.mn* UninitializedMove(boost.mn* _First, boost.mn* _Last, boost.mn* _Dest, std.qv* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.eys(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		internal unsafe static boost.tj* UninitializedMove(boost.tj* _First, boost.tj* _Last, boost.tj* _Dest, std.ur* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.eyu(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(boost.tj* first, boost.tj* last)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return nonscalar_ptr_iterator_tag;
		}

		internal unsafe static void DestroyRange(boost.tj* _First, boost.tj* _Last, std.ur* _Al, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.eoc(_First);
					_First += 8 / sizeof(boost.tj);
				}
				while (_First != _Last);
			}
		}

		internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(boost.ni* first, boost.ni* last)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return nonscalar_ptr_iterator_tag;
		}

		internal unsafe static void DestroyRange(boost.ni* _First, boost.ni* _Last, std.ut* _Al, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.ecn(_First);
					_First += 8 / sizeof(boost.ni);
				}
				while (_First != _Last);
			}
		}

		internal unsafe static boost.ls* UninitializedCopy(boost.ls* _First, boost.ls* _Last, boost.ls* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.eyf(_Dest, _First);
					_Dest += 8 / sizeof(boost.ls);
					_First += 8 / sizeof(boost.ls);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		internal unsafe static std.bp* UninitializedCopy(std.bp* _First, std.bp* _Last, std.bp* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.drk(_Dest, _First);
					// 28 / sizeof(std.bp) is one element, since a string is 28 bytes.
					_Dest += 28 / sizeof(std.bp);
					_First += 28 / sizeof(std.bp);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		internal unsafe static boost.tj* UninitializedCopy(boost.tj* _First, boost.tj* _Last, boost.tj* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.eyh(_Dest, _First);
					_Dest += 8 / sizeof(boost.tj);
					_First += 8 / sizeof(boost.tj);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		internal unsafe static boost.ni* UninitializedCopy(boost.ni* _First, boost.ni* _Last, boost.ni* _Dest, std._Nonscalar_ptr_iterator_tag tag)
		{
			if (_First != _Last)
			{
				do
				{
					Module1.eye(_Dest, _First);
					_Dest += 8 / sizeof(boost.ni);
					_First += 8 / sizeof(boost.ni);
				}
				while (_First != _Last);
			}
			return _Dest;
		}

		internal unsafe static std.bp* UninitializedMove(std.bp* _First, std.bp* _Last, std.bp* _Dest, std.rj* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.ezc(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		internal unsafe static boost.ni* UninitializedMove(boost.ni* _First, boost.ni* _Last, boost.ni* _Dest, std.ut* _Al)
		{
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			return Module1.eze(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
		}

		/// <summary>
		/// Reads only the first word of the 8-byte handle.
		/// </summary>
		internal unsafe static ITL* GetPointer(boost.ls* _This)
		{
			return (ITL*)*(int*)_This;
		}

		/// <summary>
		/// Both words zero mean an empty handle, and GetPointer then returns null.
		/// </summary>
		internal unsafe static boost.tj* ConstructEmpty(boost.tj* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			return _This;
		}

		/// <summary>
		/// A shared handle is two 4-byte words: the object pointer at 0 and a second word at 4.
		/// Both words are swapped as raw values, so each handle keeps a matching pair and no count
		/// is changed here.
		/// </summary>
		internal unsafe static void SwapShared(boost.ni* _This, boost.ni* _Other)
		{
			IInterface* ptr = (IInterface*)*(int*)_This;
			*(int*)_This = *(int*)_Other;
			*(int*)_Other = (int)ptr;
			int _Right = *(int*)((byte*)_Other + 4);
			*(int*)((byte*)_Other + 4) = *(int*)((byte*)_This + 4);
			*(int*)((byte*)_This + 4) = _Right;
		}

		internal unsafe static void SwapShared(boost.ls* _This, boost.ls* _Other)
		{
			ITL* ptr = (ITL*)*(int*)_This;
			*(int*)_This = *(int*)_Other;
			*(int*)_Other = (int)ptr;
			int _Right = *(int*)((byte*)_Other + 4);
			*(int*)((byte*)_Other + 4) = *(int*)((byte*)_This + 4);
			*(int*)((byte*)_This + 4) = _Right;
		}

		internal unsafe static void SwapShared(boost.tj* _This, boost.tj* _Other)
		{
			CGevTL* ptr = (CGevTL*)*(int*)_This;
			*(int*)_This = *(int*)_Other;
			*(int*)_Other = (int)ptr;
			int _Right = *(int*)((byte*)_Other + 4);
			*(int*)((byte*)_Other + 4) = *(int*)((byte*)_This + 4);
			*(int*)((byte*)_This + 4) = _Right;
		}

		internal unsafe static boost.mn* Move(boost.mn* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.ls* NullOf(boost.ls* _Arg)
		{
			return null;
		}

		internal unsafe static void DestroyElement(std.up* _Alval, boost.ls* _Pdest)
		{
			Module1.eny(_Pdest);
		}

		internal unsafe static boost.mn* NullOf(boost.mn* _Arg)
		{
			return null;
		}

		internal unsafe static boost.tj* NullOf(boost.tj* _Arg)
		{
			return null;
		}

		internal unsafe static void DestroyElement(std.ur* _Alval, boost.tj* _Pdest)
		{
			Module1.eoc(_Pdest);
		}

		internal unsafe static void DestroyElement(std.ut* _Alval, boost.ni* _Pdest)
		{
			Module1.ecn(_Pdest);
		}

		internal unsafe static boost.ls* AddressOf(boost.ls* _Arg)
		{
			return _Arg;
		}

		internal unsafe static std.bp* AddressOf(std.bp* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.tj* AddressOf(boost.tj* _Arg)
		{
			return _Arg;
		}

		internal unsafe static boost.ni* AddressOf(boost.ni* _Arg)
		{
			return _Arg;
		}

		internal unsafe static std.bp* NullOf(std.bp* _Arg)
		{
			return null;
		}

		internal unsafe static boost.ni* NullOf(boost.ni* _Arg)
		{
			return null;
		}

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

		internal unsafe static void Destroy(std.up* _Al, boost.ls* _Ptr)
		{
			Module1.eny(_Ptr);
		}

		internal unsafe static void Destroy(std.ur* _Al, boost.tj* _Ptr)
		{
			Module1.eoc(_Ptr);
		}

		internal unsafe static void Destroy(std.ut* _Al, boost.ni* _Ptr)
		{
			Module1.ecn(_Ptr);
		}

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

		internal unsafe static void Destroy(boost.ls* _Ptr)
		{
			Module1.eny(_Ptr);
		}

		internal unsafe static void Destroy(boost.tj* _Ptr)
		{
			Module1.eoc(_Ptr);
		}

		internal unsafe static void Destroy(boost.ni* _Ptr)
		{
			Module1.ecn(_Ptr);
		}

		internal unsafe static void* DeletingDestructor(boost.ls* _This, uint flags)
		{
			Module1.eny(_This);
			// Bit 0 of flags decides whether memory is freed after destruction. The same address
			// is returned either way.
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		internal unsafe static void* DeletingDestructor(boost.tj* _This, uint flags)
		{
			Module1.eoc(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		internal unsafe static void* DeletingDestructor(boost.ni* _This, uint flags)
		{
			Module1.ecn(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		/// <summary>
		/// The object is destroyed through its CGxException base.
		/// </summary>
		internal unsafe static void DestroyTypeError(CErrorTypeError* _This)
		{
			Module1.dvw((CGxException*)_This);
		}

		/// <summary>
		/// True only for _EAMRO and _EAMRW. Every other access mode gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsReadable(GenApi_3_0._EAccessMode AccessMode)
		{
			bool result;
			if (GenApi_3_0._EAccessMode._EAMRO != AccessMode && GenApi_3_0._EAccessMode._EAMRW != AccessMode)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsWritable(GenApi_3_0._EAccessMode AccessMode)
		{
			bool result;
			if (GenApi_3_0._EAccessMode._EAMWO != AccessMode && GenApi_3_0._EAccessMode._EAMRW != AccessMode)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		internal unsafe static boost.mr* ConstructEmpty(boost.mr* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			return _This;
		}

		internal unsafe static IDataStream* GetPointer(boost.mr* _This)
		{
			return (IDataStream*)*(int*)_This;
		}

		internal unsafe static void SwapShared(boost.mr* _This, boost.mr* _Other)
		{
			IDataStream* ptr = (IDataStream*)*(int*)_This;
			*(int*)_This = *(int*)_Other;
			*(int*)_Other = (int)ptr;
			int _Right = *(int*)((byte*)_Other + 4);
			*(int*)((byte*)_Other + 4) = *(int*)((byte*)_This + 4);
			*(int*)((byte*)_This + 4) = _Right;
		}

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

		internal unsafe static CGcObject* GetPointer(boost.mq* _This)
		{
			return (CGcObject*)*(int*)_This;
		}

		/// <summary>
		/// Only the first byte is cleared. The rest of the object is left as is.
		/// </summary>
		internal unsafe static void ClearFunctionAgency(CFunctionAgency* _This)
		{
			*(sbyte*)_This = 0;
		}

		/// <summary>
		/// CBufferInitInfo layout used by these accessors: payload size at 4, width at 8, height at
		/// 12, X offset at 16, Y offset at 20, pixel format as 8 bytes at 24, and chunk mode as 1
		/// byte at 32. Values go through a signed int with the same bits, so a width of 3000000000
		/// reads back as 3000000000.
		/// </summary>
		internal unsafe static uint GetImageWidth(TLClass.CBufferInitInfo* _This)
		{
			return (uint)(*(int*)((byte*)_This + 8));
		}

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
		/// All 64 bits round-trip. The long cast only changes the sign view, not the bits.
		/// </summary>
		internal unsafe static ulong GetImagePixelFormat(TLClass.CBufferInitInfo* _This)
		{
			return (ulong)(*(long*)((byte*)_This + 24));
		}

		internal unsafe static void SetImagePixelFormat(TLClass.CBufferInitInfo* _This, ulong nImagePixelFormat)
		{
			*(long*)((byte*)_This + 24) = (long)nImagePixelFormat;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool IsChunkMode(TLClass.CBufferInitInfo* _This)
		{
			// Any non-zero byte reads as true, not only 1.
			return *((byte*)_This + 32) != 0;
		}

		internal unsafe static void SetChunkMode(TLClass.CBufferInitInfo* _This, [MarshalAs(UnmanagedType.U1)] bool bChunkMode)
		{
			*(bool*)((byte*)_This + 32) = bChunkMode;
		}

		/// <summary>
		/// Clears every field from offset 4 through 32. The first 4 bytes are left untouched.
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

		internal unsafe static std.qk* ConstructEmpty(std.qk* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			return _This;
		}

		/// <summary>
		/// The first of the three words at 0, 4 and 8 is the buffer. If a buffer exists, jps runs
		/// on the container before the buffer is freed. All three words are then zeroed, so a
		/// second call finds 0 and does nothing.
		/// </summary>
		internal unsafe static void Tidy(std.qk* _This)
		{
			if (*(int*)_This != 0)
			{
				Module1.jps((std._Container_base0*)_This);
				Module1.delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
		}

		internal unsafe static std.ql* ConstructEmpty(std.ql* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			return _This;
		}

		internal unsafe static void Tidy(std.ql* _This)
		{
			if (*(int*)_This != 0)
			{
				Module1.jps((std._Container_base0*)_This);
				Module1.delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
		}

		/// <summary>
		/// Stores the raw pointer with no check. Null gives an empty owner that DestroyOwner skips.
		/// </summary>
		internal unsafe static std.zh* ConstructOwner(std.zh* _This, CRemoteDeviceTLParamsLockedAgency* _Ptr)
		{
			*(int*)_This = (int)((uint)_Ptr);
			return _This;
		}

		/// <summary>
		/// ebg runs before the memory is released. An owner holding null does nothing.
		/// </summary>
		internal unsafe static void DestroyOwner(std.zh* _This)
		{
			CRemoteDeviceTLParamsLockedAgency* ptr = (CRemoteDeviceTLParamsLockedAgency*)*(int*)_This;
			if (ptr != null)
			{
				Module1.ebg(ptr);
				Module1.delete(ptr);
			}
		}

		internal unsafe static CRemoteDeviceTLParamsLockedAgency* GetPointer(std.zh* _This)
		{
			return (CRemoteDeviceTLParamsLockedAgency*)*(int*)_This;
		}

		internal unsafe static std.zi* ConstructOwner(std.zi* _This, CStartDataStreamAcqusitionAgency* _Ptr)
		{
			*(int*)_This = (int)((uint)_Ptr);
			return _This;
		}

		internal unsafe static void DestroyOwner(std.zi* _This)
		{
			CStartDataStreamAcqusitionAgency* ptr = (CStartDataStreamAcqusitionAgency*)*(int*)_This;
			if (ptr != null)
			{
				Module1.ebi(ptr);
				Module1.delete(ptr);
			}
		}

		internal unsafe static CStartDataStreamAcqusitionAgency* GetPointer(std.zi* _This)
		{
			return (CStartDataStreamAcqusitionAgency*)*(int*)_This;
		}

		internal unsafe static void* DeletingDestructor(CRemoteDeviceTLParamsLockedAgency* _This, uint flags)
		{
			Module1.ebg(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		internal unsafe static void* DeletingDestructor(CStartDataStreamAcqusitionAgency* _This, uint flags)
		{
			Module1.ebi(_This);
			if ((flags & 1u) != 0u)
			{
				Module1.delete(_This);
			}
			return _This;
		}

		/// <summary>
		/// Same steps as Tidy, including being harmless when repeated.
		/// </summary>
		internal unsafe static void Release(std.qk* _This)
		{
			if (*(int*)_This != 0)
			{
				Module1.jps((std._Container_base0*)_This);
				Module1.delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
		}

		internal unsafe static std.rb* ConstructEmpty(std.rb* _This, std.qr* _Al)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			return _This;
		}

		internal unsafe static void Destruct(std.rb* _This)
		{
		}

		internal unsafe static std.qr* Forward(std.qr* _Arg)
		{
			return _Arg;
		}

		internal unsafe static void Release(std.ql* _This)
		{
			if (*(int*)_This != 0)
			{
				Module1.jps((std._Container_base0*)_This);
				Module1.delete((void*)*(int*)_This);
			}
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
		}

		internal unsafe static std.rc* ConstructEmpty(std.rc* _This, std.qt* _Al)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			*(int*)((byte*)_This + 8) = 0;
			return _This;
		}

		internal unsafe static void Destruct(std.rc* _This)
		{
		}

		internal unsafe static std.qt* Forward(std.qt* _Arg)
		{
			return _Arg;
		}

		internal unsafe static CRemoteDeviceTLParamsLockedAgency* MemberAccess(std.zh* _This)
		{
			return (CRemoteDeviceTLParamsLockedAgency*)*(int*)_This;
		}

		internal unsafe static CStartDataStreamAcqusitionAgency* MemberAccess(std.zi* _This)
		{
			return (CStartDataStreamAcqusitionAgency*)*(int*)_This;
		}

		internal unsafe static void DestroyElements(std.qk* _This, int* _First, int* _Last)
		{
		}

		/// <summary>
		/// count is ignored, and the whole block goes to delete at once.
		/// </summary>
		internal unsafe static void Deallocate(std.qr* _Al, int* _Ptr, uint count)
		{
			Module1.delete(_Ptr);
		}

		internal unsafe static void DestroyElements(std.ql* _This, CFeatureControl.IFeatureCallbackHandle** _First, CFeatureControl.IFeatureCallbackHandle** _Last)
		{
		}

		internal unsafe static void Deallocate(std.qt* _Al, CFeatureControl.IFeatureCallbackHandle** _Ptr, uint count)
		{
			Module1.delete(_Ptr);
		}

		internal unsafe static void DestroyRange(int* _First, int* _Last, std.qr* _Al)
		{
		}

		internal unsafe static void DestroyRange(CFeatureControl.IFeatureCallbackHandle** _First, CFeatureControl.IFeatureCallbackHandle** _Last, std.qt* _Al)
		{
		}

		internal static void EmptyDestroyIntRange()
		{
		}

		internal static void EmptyDestroyHandleRange()
		{
		}

		/// <summary>
		/// Scalar tag. int elements need no destruction, so the matching DestroyRange overloads do
		/// nothing.
		/// </summary>
		internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(int* first, int* last)
		{
			std._Scalar_ptr_iterator_tag scalar_ptr_iterator_tag = default(std._Scalar_ptr_iterator_tag);
			return scalar_ptr_iterator_tag;
		}

		internal unsafe static void DestroyRange(int* _First, int* _Last, std.qr* _Al, std._Scalar_ptr_iterator_tag tag)
		{
		}

		internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(CFeatureControl.IFeatureCallbackHandle** first, CFeatureControl.IFeatureCallbackHandle** last)
		{
			std._Scalar_ptr_iterator_tag scalar_ptr_iterator_tag = default(std._Scalar_ptr_iterator_tag);
			return scalar_ptr_iterator_tag;
		}

		internal unsafe static void DestroyRange(CFeatureControl.IFeatureCallbackHandle** _First, CFeatureControl.IFeatureCallbackHandle** _Last, std.qt* _Al, std._Scalar_ptr_iterator_tag tag)
		{
		}

		internal unsafe static boost.zg* ConstructEmpty(boost.zg* _This)
		{
			*(int*)_This = 0;
			*(int*)((byte*)_This + 4) = 0;
			return _This;
		}

		/// <summary>
		/// Only the byte at offset 28 changes. The path string at offset 0 is left as is.
		/// </summary>
		internal unsafe static void EnableLog(CGxLog* _This)
		{
			*(sbyte*)((byte*)_This + 28) = 1;
		}

		internal unsafe static void DisableLog(CGxLog* _This)
		{
			*(sbyte*)((byte*)_This + 28) = 0;
		}

		internal unsafe static void SetLogFilePath(CGxLog* _This, std.bp* strFilePathName)
		{
			// The CGxLog object itself is passed as a std.bp, so the path string fills bytes 0–27.
			// The enable flag at offset 28 sits right after it.
			Module1.drk((std.bp*)_This, strFilePathName, 0u, uint.MaxValue);
		}

		internal unsafe static std.abk* Begin(std.abj* _This, std.abk* _Dest)
		{
			*(int*)_Dest = *(int*)*(int*)_This;
			return _Dest;
		}

		internal unsafe static uint Size(std.abj* _This)
		{
			return (uint)(*(int*)((byte*)_This + 4));
		}

		internal unsafe static std.abk* ConstructIterator(std.abk* _This)
		{
			*(int*)_This = 0;
			return _This;
		}

		/// <summary>
		/// The element is the string 8 bytes into the node.
		/// </summary>
		internal unsafe static std.bp* Dereference(std.abk* _This)
		{
			return (std.bp*)(*(int*)_This + 8);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool NotEqual(std.abi* _This, std.abi* _Right)
		{
			return (*(int*)_This == *(int*)_Right ? 1 : 0) == 0;
		}

		internal unsafe static void DestroyList(std.abj* _This)
		{
			Module1.fec(_This);
		}

		internal unsafe static void FreeHead(std.abl* _This)
		{
			Module1.delete((void*)*(int*)_This);
		}

		/// <summary>
		/// List node layout: next pointer at 0, previous pointer at 4, stored string at 8.
		/// </summary>
		internal unsafe static std.abm._Node** NextNode(std.abm._Node* _Pnode)
		{
			return (std.abm._Node**)_Pnode;
		}

		internal unsafe static std.abm._Node** PrevNode(std.abm._Node* _Pnode)
		{
			return (std.abm._Node**)((byte*)_Pnode + 4);
		}

		internal unsafe static void Deallocate(std.abn* _Al, std.abm._Node* _Ptr, uint count)
		{
			Module1.delete(_Ptr);
		}

		/// <summary>
		/// Only the node address is stored, and _Plist is not recorded. Equal and NotEqual
		/// therefore compare node addresses alone.
		/// </summary>
		internal unsafe static std.abk* ConstructIterator(std.abk* _This, std.abm._Node* _Pnode, std.abl* _Plist)
		{
			*(int*)_This = (int)((uint)_Pnode);
			return _This;
		}

		internal unsafe static std.bp* MemberAccess(std.abk* _This)
		{
			return (std.bp*)(*(int*)_This + 8);
		}

		internal unsafe static std.abi* ConstructIterator(std.abi* _This)
		{
			*(int*)_This = 0;
			return _This;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool Equal(std.abi* _This, std.abi* _Right)
		{
			return *(int*)_This == *(int*)_Right;
		}

		internal unsafe static std.abm* ConstructList(std.abm* _This, std.rj* _Al)
		{
			return _This;
		}

		internal unsafe static std.abm._Node* Allocate(std.abn* _This, uint _Count)
		{
			return Module1.ffe(_Count, null);
		}

		internal unsafe static std.abi* ConstructIterator(std.abi* _This, std.abm._Node* _Pnode, std.abl* _Plist)
		{
			*(int*)_This = (int)((uint)_Pnode);
			return _This;
		}

		internal unsafe static std.bp* Dereference(std.abi* _This)
		{
			return (std.bp*)(*(int*)_This + 8);
		}

		internal unsafe static std.abo* ConstructIterator(std.abo* _This)
		{
			*(int*)_This = 0;
			return _This;
		}

		internal unsafe static std.abm._Node* GetNode(std.abo* _This)
		{
			return (std.abm._Node*)*(int*)_This;
		}

		/// <summary>
		/// A fixed value, independent of the list's contents.
		/// </summary>
		internal unsafe static uint MaxSize(std.abj* _This)
		{
			return 153391689u;
		}

		internal unsafe static std.bp* NodeValue(std.abm._Node* _Pnode)
		{
			return (std.bp*)((byte*)_Pnode + 8);
		}

		internal unsafe static std.abo* ConstructIterator(std.abo* _This, std.abm._Node* _Pnode, std.abl* _Plist)
		{
			*(int*)_This = (int)((uint)_Pnode);
			return _This;
		}

		/// <summary>
		/// Frees the string stored 8 bytes into a list node and leaves it empty and inline
		/// (capacity 15, length 0, first byte 0). A second destroy of the same node then finds
		/// capacity 15 and frees nothing.
		/// </summary>
		internal unsafe static void DestroyNodeValue(std.abn* _Alval, std.abm._Node* _Pdest)
		{
			std.bp* ptr = (std.bp*)((byte*)_Pdest + 8);
			// A std.bp is 28 bytes: a 16-byte inline buffer at offset 0, the length at 16 and the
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
		/// Same setup and failure handling as ConstructString, with drk given start 0 and count
		/// uint.MaxValue. ptr and ptr2 hold the same address.
		/// </summary>
		internal unsafe static void ConstructStringCopy(std.rj* _Alval, std.bp* _Pdest, std.bp* _Src)
		{
			void* ptr = _Pdest;
			std.bp* ptr2 = _Pdest;
			bool flag = false;
			try
			{
				if (_Pdest != null)
				{
					*(int*)((byte*)_Pdest + 20) = 15;
					*(int*)((byte*)_Pdest + 16) = 0;
					*(sbyte*)_Pdest = 0;
					Module1.drk(_Pdest, _Src, 0u, uint.MaxValue);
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

		internal unsafe static std.abn* ConstructAllocator(std.abn* _This, std.rj* _Al)
		{
			return _This;
		}

		internal unsafe static std.bp* Insert(std.bp* _This, uint _Off, std.bp* _Right)
		{
			return Module1.fff(_This, _Off, _Right, 0u, uint.MaxValue);
		}

		/// <summary>
		/// Same setup and failure handling as ConstructStringCopy.
		/// </summary>
		internal unsafe static void ConstructStringValue(std.rj* _Alval, std.bp* _Ptr, std.bp* _Val)
		{
			void* ptr = _Ptr;
			std.bp* ptr2 = _Ptr;
			bool flag = false;
			try
			{
				if (_Ptr != null)
				{
					*(int*)((byte*)_Ptr + 20) = 15;
					*(int*)((byte*)_Ptr + 16) = 0;
					*(sbyte*)_Ptr = 0;
					Module1.drk(_Ptr, _Val, 0u, uint.MaxValue);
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
		/// Same steps as DestroyNodeValue. The node's own memory is not released here.
		/// </summary>
		internal unsafe static void DestroyNode(std.abn* _Alval, std.abm._Node* _Ptr)
		{
			std.bp* ptr = (std.bp*)((byte*)_Ptr + 8);
			if (16u <= (uint)(*(int*)((byte*)ptr + 20)))
			{
				Module1.delete((void*)*(int*)ptr);
			}
			*(int*)((byte*)ptr + 20) = 15;
			*(int*)((byte*)ptr + 16) = 0;
			*(sbyte*)ptr = 0;
		}

		internal unsafe static std.bp* Forward(std.bp* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Same setup and failure handling as ConstructStringCopy, without an allocator argument.
		/// </summary>
		internal unsafe static void ConstructString(std.bp* _Ptr, std.bp* _Val)
		{
			void* ptr = _Ptr;
			std.bp* ptr2 = _Ptr;
			bool flag = false;
			try
			{
				if (_Ptr != null)
				{
					*(int*)((byte*)_Ptr + 20) = 15;
					*(int*)((byte*)_Ptr + 16) = 0;
					*(sbyte*)_Ptr = 0;
					Module1.drk(_Ptr, _Val, 0u, uint.MaxValue);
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
