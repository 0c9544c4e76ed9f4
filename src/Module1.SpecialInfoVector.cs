/*
 * Implements low-level operations on contiguous element buffers that are described by three 32-bit
 * words at a container's address: the first element, one past the last stored element, and one
 * past the end of the allocated storage, with an allocator object at offset 12 where one is passed
 * on. The pointer-vector helpers treat their 4-byte elements as plain words, copied with memmove
 * or by assignment and given no per-element destruction. The device helpers walk 8-byte elements
 * and call GevDeviceSharedPtrDestruct or GevDeviceSharedPtrCopyConstruct on each one. Size and
 * capacity come from subtracting those words and shifting by the element size. Move operations
 * release the destination's buffer, adopt the source's three words and zero the source, so that
 * exactly one object owns a buffer. The remaining members are small accessors for iterators,
 * pointer holders and fields at fixed offsets inside interface and transport-layer objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using boost;
using boost.detail;

internal partial class Module1
{
	/// <summary>
	/// Move assignment for the 4-byte pointer vector. It releases self's storage, adopts _Right's
	/// begin, last and end words, and leaves _Right empty, so the buffer has one owner afterwards.
	/// </summary>
	internal unsafe static void SpecialInfoVectorMoveAssign(SpecialInfoVector* self, SpecialInfoVector* _Right)
	{
		// Self-assignment is skipped. Without this check the buffer would be deleted and its words
		// then read back from the same object.
		if (self != _Right)
		{
			// A zero begin word means no buffer was ever allocated, so there is nothing to orphan
			// or delete.
			if (*(int*)(int)self != 0)
			{
				// Runs while the old buffer is still allocated, before delete frees it.
				ContainerBaseOrphanAll((_Container_base0*)(int)self);
				delete((void*)*(int*)(int)self);
			}
			*(int*)(int)self = 0;
			*(int*)((int)self + 4) = 0;
			*(int*)((int)self + 8) = 0;
			// ContainerBaseSwapAll runs on the two objects before the words are copied. _Right's
			// words are zeroed afterwards, so a later tidy of _Right deletes nothing.
			ContainerBaseSwapAll((_Container_base0*)(int)self, (_Container_base0*)(int)_Right);
			*(int*)(int)self = *(int*)(int)_Right;
			*(int*)((int)self + 4) = *(int*)((int)_Right + 4);
			*(int*)((int)self + 8) = *(int*)((int)_Right + 8);
			*(int*)(int)_Right = 0;
			*(int*)((int)_Right + 4) = 0;
			*(int*)((int)_Right + 8) = 0;
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoVectorInside(SpecialInfoVector* self, SPECIAL_INFO** _Ptr)
	{
		int inside;
		// This is a half-open test, begin <= _Ptr < last, done on unsigned values. With begin 1000
		// and last 1012, address 1008 is inside, while 1012 (one past the last element) and any
		// unused capacity slot up to offset 8 are outside.
		if (!((uint)_Ptr >= (uint)(*(int*)((int)self + 4))) && !((uint)(*(int*)(int)self) > (uint)_Ptr))
		{
			inside = 1;
		}
		else
		{
			inside = 0;
		}
		return (byte)inside != 0;
	}
	/// <summary>
	/// Does the same release as the move assignment but adopts nothing. Zeroing all three words
	/// afterwards makes a repeated call find no buffer and do nothing.
	/// </summary>
	internal unsafe static void SpecialInfoVectorTidy(SpecialInfoVectorVal* self)
	{
		if (*(int*)(int)self != 0)
		{
			ContainerBaseOrphanAll((_Container_base0*)(int)self);
			delete((void*)*(int*)(int)self);
		}
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
	}
	/// <summary>
	/// The body is empty, so these 4-byte elements get no per-element work, unlike the 8-byte loop
	/// in DeviceVectorTidy.
	/// </summary>
	internal unsafe static void SpecialInfoVectorDestroy(SpecialInfoVector* self, SPECIAL_INFO** first, SPECIAL_INFO** last)
	{
	}
	/// <summary>
	/// Zeroing begin, last and end produces the empty state that the tidy and move routines test
	/// through the begin word. _Al is not read.
	/// </summary>
	internal unsafe static SpecialInfoVectorVal* SpecialInfoVectorValConstruct(SpecialInfoVectorVal* self, SpecialInfoAllocator* _Al)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
		return self;
	}
	internal unsafe static void SpecialInfoVectorValDestruct(SpecialInfoVectorVal* self)
	{
	}
	internal unsafe static SpecialInfoAllocator* SpecialInfoAllocatorInit(SpecialInfoAllocator* self)
	{
		return self;
	}
	/// <summary>
	/// Each 8-byte device element is destroyed with GevDeviceSharedPtrDestruct before the buffer is deleted, in order from
	/// begin to end. All three words are zeroed afterwards so a second tidy does nothing.
	/// </summary>
	internal unsafe static void DeviceVectorTidy(GevDeviceVector* self)
	{
		if (*(int*)(int)self != 0)
		{
			ContainerBaseOrphanAll((_Container_base0*)(int)self);
			GevDeviceSharedPtr* current;
			// The walk covers only the constructed elements, from begin up to the used end at
			// offset 4, not the spare capacity up to offset 8.
			GevDeviceSharedPtr* end = (GevDeviceSharedPtr*)*(int*)((int)self + 4);
			current = (GevDeviceSharedPtr*)*(int*)(int)self;
			if (current != end)
			{
				do
				{
					GevDeviceSharedPtrDestruct(current);
					current = (GevDeviceSharedPtr*)((int)current + 8);
				}
				while (current != end);
			}
			delete((void*)*(int*)(int)self);
		}
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
	}
	internal unsafe static void DeviceVectorValDestruct(GevDeviceVectorVal* self)
	{
	}
	internal unsafe static uint SpecialInfoVectorCapacity(SpecialInfoVector* self)
	{
		// Counts allocated 4-byte slots as (end - begin) >> 2. For example, begin 1000 and end
		// 1040 give 10.
		return (uint)((*(int*)((int)self + 8) - *(int*)(int)self) >> 2);
	}
	internal unsafe static SpecialInfoIterator* SpecialInfoVectorBegin(SpecialInfoVector* self, SpecialInfoIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static SpecialInfoIterator* SpecialInfoVectorEnd(SpecialInfoVector* self, SpecialInfoIterator* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static uint SpecialInfoVectorSize(SpecialInfoVector* self)
	{
		// Uses the used-end word instead of the storage end. Begin 1000 and last 1024 give 6
		// elements.
		return (uint)((*(int*)((int)self + 4) - *(int*)(int)self) >> 2);
	}
	internal unsafe static uint SpecialInfoVectorMaxSize(SpecialInfoVector* self)
	{
		// 1073741823 is 0x3FFFFFFF, and that count times 4 bytes, 4294967292, still fits in a
		// uint. SpecialInfoVectorGrowTo and SpecialInfoAllocatorMaxSize use the same ceiling.
		return 1073741823u;
	}
	internal unsafe static SpecialInfoAllocator* SpecialInfoVectorGetAllocator(SpecialInfoVector* self, SpecialInfoAllocator* result)
	{
		return result;
	}
	internal unsafe static void SpecialInfoVectorOrphanRange(SpecialInfoVector* self, SPECIAL_INFO** _First, SPECIAL_INFO** _Last)
	{
	}
	/// <summary>
	/// Proposes a new capacity of 1.5 times the current capacity, raised to _Count when _Count is
	/// larger.
	/// </summary>
	internal unsafe static uint SpecialInfoVectorGrowTo(SpecialInfoVector* self, uint _Count)
	{
		uint grown;
		uint capacity = (uint)((*(int*)((int)self + 8) - *(int*)(int)self) >> 2);
		uint half = capacity >> 1;
		// The sum capacity + capacity/2 is formed only when it cannot pass 1073741823. Otherwise
		// grown is 0, and _Count decides the result alone.
		if (1073741823 - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint newCapacity = grown;
		// Worked example: capacity 10 gives half 5 and grown 15, so a request for 12 returns 15
		// and a request for 20 returns 20. With capacity 0 or 1, half is 0 and grown equals
		// capacity, so _Count usually wins.
		if (grown < _Count)
		{
			newCapacity = _Count;
		}
		return newCapacity;
	}
	/// <summary>
	/// The count parameter is ignored. Only the pointer is handed to delete.
	/// </summary>
	internal unsafe static void SpecialInfoAllocatorDeallocate(SpecialInfoAllocator* self, SPECIAL_INFO** _Ptr, uint _Unnamed_Parameter1)
	{
		delete(_Ptr);
	}
	internal unsafe static void DeviceVectorDestroy(GevDeviceVector* self, GevDeviceSharedPtr* _First, GevDeviceSharedPtr* _Last)
	{
		// Destroys each 8-byte element in [_First, _Last) and leaves the storage in place. An
		// empty range runs no iterations.
		for (GevDeviceSharedPtr* current = _First; current != _Last; current = (GevDeviceSharedPtr*)((int)current + 8))
		{
			GevDeviceSharedPtrDestruct(current);
		}
	}
	internal unsafe static void DeviceAllocatorDeallocate(GevDeviceAllocator* self, GevDeviceSharedPtr* _Ptr, uint _Unnamed_Parameter1)
	{
		delete(_Ptr);
	}
	/// <summary>
	/// A pointer-vector iterator is a single word holding the element's address. Dereference
	/// returns that address, and increment advances it by one 4-byte element.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoIteratorDereference(SpecialInfoIterator* self)
	{
		return (SPECIAL_INFO**)*(int*)(int)self;
	}
	internal unsafe static SpecialInfoIterator* SpecialInfoIteratorIncrement(SpecialInfoIterator* self)
	{
		*(int*)(int)self = *(int*)(int)self + 4;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoConstIteratorNotEqual(SpecialInfoConstIterator* self, SpecialInfoConstIterator* _Right)
	{
		// Compares the stored addresses only. It is the negation of SpecialInfoConstIteratorEqual.
		return (byte)(((byte)((*(int*)(int)self == *(int*)(int)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}
	/// <summary>
	/// Allocation is delegated to AllocateSpecialInfos with a null second argument. This allocator
	/// keeps no state of its own.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoAllocatorAllocate(SpecialInfoAllocator* self, uint _Count)
	{
		return AllocateSpecialInfos(_Count, null);
	}
	internal unsafe static uint SpecialInfoAllocatorMaxSize(SpecialInfoAllocator* self)
	{
		return 1073741823u;
	}
	/// <summary>
	/// _Pvector is not stored. The iterator holds nothing but the element address.
	/// </summary>
	internal unsafe static SpecialInfoIterator* SpecialInfoIteratorConstruct(SpecialInfoIterator* self, SPECIAL_INFO** _Parg, _Container_base0* _Pvector)
	{
		*(int*)(int)self = (int)_Parg;
		return self;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoConstIteratorDereference(SpecialInfoConstIterator* self)
	{
		return (SPECIAL_INFO**)*(int*)(int)self;
	}
	internal unsafe static SpecialInfoConstIterator* SpecialInfoConstIteratorIncrement(SpecialInfoConstIterator* self)
	{
		*(int*)(int)self = *(int*)(int)self + 4;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoConstIteratorEqual(SpecialInfoConstIterator* self, SpecialInfoConstIterator* _Right)
	{
		return (byte)((*(int*)(int)self == *(int*)(int)_Right) ? 1 : 0) != 0;
	}
	internal unsafe static SpecialInfoConstIterator* SpecialInfoConstIteratorConstruct(SpecialInfoConstIterator* self, SPECIAL_INFO** _Parg, _Container_base0* _Pvector)
	{
		*(int*)(int)self = (int)_Parg;
		return self;
	}
	internal unsafe static void SpecialInfoConstIteratorCompat(SpecialInfoConstIterator* self, SpecialInfoConstIterator* other)
	{
	}
	internal unsafe static SpecialInfoVector* SpecialInfoVectorMove(SpecialInfoVector* _Arg)
	{
		return _Arg;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoForward(SPECIAL_INFO** _Val)
	{
		return _Val;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoMove(SPECIAL_INFO** _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Copies the 4-byte word at _Src into _Pdest when _Pdest is non-null. A null destination is
	/// skipped, and the element still counts as constructed.
	/// </summary>
	internal unsafe static void SpecialInfoConstructElement(SpecialInfoAllocator* _Alval, SPECIAL_INFO** _Pdest, SPECIAL_INFO** _Src)
	{
		SPECIAL_INFO** target = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)(int)_Pdest = *(int*)(int)_Src;
			}
			constructed = true;
		}
		finally
		{
			// constructed is still false here only if the copy threw. In that case delete(target,
			// _Pdest) runs before the exception leaves the method.
			if (!constructed)
			{
				delete(target, _Pdest);
			}
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoAllocatorNotEqual(SpecialInfoAllocator* _Left, SpecialInfoAllocator* _Right)
	{
		return false;
	}
	/// <summary>
	/// Moves the range as raw bytes with memmove, which copes with overlapping source and
	/// destination. It returns the slot after the last moved element, built from memmove's returned
	/// destination.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoVectorUninitializedMove(SpecialInfoVector* self, SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Ptr)
	{
		// The byte distance is shifted down and multiplied back, which rounds it down to whole
		// 4-byte elements. For example, _First 1000 and _Last 1012 give 3 elements and 12 bytes,
		// so the result is _Ptr + 12.
		uint byteCount = (uint)(((int)_Last - (int)_First >> 2) * 4);
		return (SPECIAL_INFO**)((int)memmove(_Ptr, _First, byteCount) + (int)byteCount);
	}
	internal unsafe static void SpecialInfoDestroyRange(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SpecialInfoAllocator* _Al)
	{
	}
	internal unsafe static void DeviceDestroyRange(GevDeviceSharedPtr* _First, GevDeviceSharedPtr* _Last, GevDeviceAllocator* _Al)
	{
		for (GevDeviceSharedPtr* current = _First; current != _Last; current = (GevDeviceSharedPtr*)((int)current + 8))
		{
			GevDeviceSharedPtrDestruct(current);
		}
	}
	/// <summary>
	/// Works the same way as the move variant, but adds byteCount to _Dest directly instead of
	/// using memmove's return value.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoUninitializedCopy(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Dest)
	{
		uint byteCount = (uint)(((int)_Last - (int)_First >> 2) * 4);
		memmove(_Dest, _First, byteCount);
		return (SPECIAL_INFO**)((int)byteCount + (int)_Dest);
	}
	internal unsafe static void SpecialInfoAllocatorConstructElement(SpecialInfoAllocator* self, SPECIAL_INFO** _Ptr, SPECIAL_INFO** _Val)
	{
		SPECIAL_INFO** target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)(int)_Ptr = *(int*)(int)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}
	internal unsafe static GevDeviceVector* DeviceVectorConstruct(GevDeviceVector* self)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
		return self;
	}
	/// <summary>
	/// Move construction. Self is zeroed first so that the DeviceVectorTidy call finds no buffer,
	/// then self takes _Right's words and _Right is left empty.
	/// </summary>
	internal unsafe static GevDeviceVector* DeviceVectorConstruct(GevDeviceVector* self, GevDeviceVector* _Right)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
		// When self and _Right are the same object, self simply stays empty after the zeroing
		// above.
		if (self != _Right)
		{
			DeviceVectorTidy(self);
			ContainerBaseSwapAll((_Container_base0*)(int)self, (_Container_base0*)(int)_Right);
			*(int*)(int)self = *(int*)(int)_Right;
			*(int*)((int)self + 4) = *(int*)((int)_Right + 4);
			*(int*)((int)self + 8) = *(int*)((int)_Right + 8);
			*(int*)(int)_Right = 0;
			*(int*)((int)_Right + 4) = 0;
			*(int*)((int)_Right + 8) = 0;
		}
		return self;
	}
	/// <summary>
	/// Appends one 8-byte device element. If _Val points into this vector, its index is saved
	/// before a possible reallocation by DeviceVectorReserve, and the source is found again from the new begin
	/// afterwards. The old address may be freed by then.
	/// </summary>
	internal unsafe static void DeviceVectorPushBack(GevDeviceVector* self, GevDeviceSharedPtr* _Val)
	{
		// end is read once, for both the inside test and the full check. After
		// DeviceVectorReserve, the begin and used-end words are read again from self instead of
		// from this local.
		uint end = (uint)(*(int*)((int)self + 4));
		int inside;
		if (!((uint)_Val >= end) && !((uint)(*(int*)(int)self) > (uint)_Val))
		{
			inside = 1;
		}
		else
		{
			inside = 0;
		}
		if ((byte)inside != 0)
		{
			// Converts the byte offset to an element index. For example, begin 2000 and _Val 2016
			// give index 2.
			uint index = (uint)(((int)_Val - *(int*)(int)self) >> 3);
			// The buffer is full when the used end equals the storage end, and only then is
			// DeviceVectorReserve asked for one element.
			if ((int)end == *(int*)((int)self + 8))
			{
				DeviceVectorReserve(self, 1u);
			}
			// Copies into the slot at the current used end, from begin + index * 8 using the begin
			// read after any reserve. The allocator at offset 12 is passed along.
			DeviceAllocatorConstructElement((GevDeviceAllocator*)((int)self + 12), (GevDeviceSharedPtr*)*(int*)((int)self + 4), (GevDeviceSharedPtr*)((int)(index * 8u) + *(int*)(int)self));
			*(int*)((int)self + 4) = *(int*)((int)self + 4) + 8;
		}
		else
		{
			if ((int)end == *(int*)((int)self + 8))
			{
				DeviceVectorReserve(self, 1u);
			}
			// _Val lies outside this buffer, so it is passed to DeviceConsValue unchanged after
			// any reserve.
			DeviceConsValue((GevDeviceAllocator*)((int)self + 12), (GevDeviceSharedPtr*)*(int*)((int)self + 4), _Val);
			*(int*)((int)self + 4) = *(int*)((int)self + 4) + 8;
		}
	}
	/// <summary>
	/// Works like the pointer-vector move assignment, but DeviceVectorTidy destroys each 8-byte
	/// element before the old buffer is deleted.
	/// </summary>
	internal unsafe static void DeviceVectorMoveAssign(GevDeviceVector* self, GevDeviceVector* _Right)
	{
		if (self != _Right)
		{
			DeviceVectorTidy(self);
			ContainerBaseSwapAll((_Container_base0*)(int)self, (_Container_base0*)(int)_Right);
			*(int*)(int)self = *(int*)(int)_Right;
			*(int*)((int)self + 4) = *(int*)((int)_Right + 4);
			*(int*)((int)self + 8) = *(int*)((int)_Right + 8);
			*(int*)(int)_Right = 0;
			*(int*)((int)_Right + 4) = 0;
			*(int*)((int)_Right + 8) = 0;
		}
	}
	/// <summary>
	/// Shifts by 3 for 8-byte elements. Begin 2000 and end 2080 give a capacity of 10.
	/// </summary>
	internal unsafe static uint DeviceVectorCapacity(GevDeviceVector* self)
	{
		return (uint)((*(int*)((int)self + 8) - *(int*)(int)self) >> 3);
	}
	internal unsafe static uint DeviceVectorMaxSize(GevDeviceVector* self)
	{
		// 536870911 is 0x1FFFFFFF, half the pointer-vector ceiling, which matches the doubled
		// element size. DeviceVectorGrowTo and DeviceAllocatorMaxSize use the same value.
		return 536870911u;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceVectorInside(GevDeviceVector* self, GevDeviceSharedPtr* _Ptr)
	{
		int inside;
		// This is the same half-open test as in SpecialInfoVectorInside. An address in the middle
		// of an 8-byte element also counts as inside.
		if (!((uint)_Ptr >= (uint)(*(int*)((int)self + 4))) && !((uint)(*(int*)(int)self) > (uint)_Ptr))
		{
			inside = 1;
		}
		else
		{
			inside = 0;
		}
		return (byte)inside != 0;
	}
	internal unsafe static void DeviceVectorOrphanRange(GevDeviceVector* self, GevDeviceSharedPtr* first, GevDeviceSharedPtr* last)
	{
	}
	internal unsafe static GevDeviceVectorVal* DeviceVectorValConstruct(GevDeviceVectorVal* self, GevDeviceAllocator* _Al)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
		return self;
	}
	internal unsafe static GevDeviceAllocator* DeviceAllocatorConstruct(GevDeviceAllocator* self)
	{
		return self;
	}
	[SpecialName]
	internal unsafe static GevDeviceAllocator* DeviceAllocatorConstruct(GevDeviceAllocator* self, GevDeviceAllocator* other)
	{
		return self;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceAllocatorAllocate(GevDeviceAllocator* self, uint _Count)
	{
		return AllocateGevDevicePointers(_Count, null);
	}
	internal unsafe static GevDeviceIterator* DeviceVectorBegin(GevDeviceVector* self, GevDeviceIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static GevDeviceIterator* DeviceVectorEnd(GevDeviceVector* self, GevDeviceIterator* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static GevDeviceAllocator* DeviceVectorGetAllocator(GevDeviceVector* self, GevDeviceAllocator* result)
	{
		return result;
	}
	/// <summary>
	/// Applies the same 1.5-times rule, with capacity measured in 8-byte elements. For example,
	/// capacity 4 gives 6, so a request for 7 returns 7 and a request for 5 returns 6.
	/// </summary>
	internal unsafe static uint DeviceVectorGrowTo(GevDeviceVector* self, uint _Count)
	{
		uint grown;
		uint capacity = (uint)((*(int*)((int)self + 8) - *(int*)(int)self) >> 3);
		uint half = capacity >> 1;
		// This overflow guard is the same as in the pointer vector, but against the 536870911
		// ceiling. Past it, grown becomes 0 and _Count is returned.
		if (536870911 - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint newCapacity = grown;
		if (grown < _Count)
		{
			newCapacity = _Count;
		}
		return newCapacity;
	}
	internal unsafe static uint DeviceAllocatorMaxSize(GevDeviceAllocator* self)
	{
		return 536870911u;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceIteratorDereference(GevDeviceIterator* self)
	{
		return (GevDeviceSharedPtr*)*(int*)(int)self;
	}
	internal unsafe static GevDeviceIterator* DeviceIteratorIncrement(GevDeviceIterator* self)
	{
		*(int*)(int)self = *(int*)(int)self + 8;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceConstIteratorNotEqual(GevDeviceConstIterator* self, GevDeviceConstIterator* _Right)
	{
		return (byte)(((byte)((*(int*)(int)self == *(int*)(int)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}
	internal unsafe static GevDeviceIterator* DeviceIteratorConstruct(GevDeviceIterator* self, GevDeviceSharedPtr* _Parg, _Container_base0* _Pvector)
	{
		*(int*)(int)self = (int)_Parg;
		return self;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceConstIteratorDereference(GevDeviceConstIterator* self)
	{
		return (GevDeviceSharedPtr*)*(int*)(int)self;
	}
	internal unsafe static GevDeviceConstIterator* DeviceConstIteratorIncrement(GevDeviceConstIterator* self)
	{
		*(int*)(int)self = *(int*)(int)self + 8;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceConstIteratorEqual(GevDeviceConstIterator* self, GevDeviceConstIterator* _Right)
	{
		return (byte)((*(int*)(int)self == *(int*)(int)_Right) ? 1 : 0) != 0;
	}
	internal unsafe static GevDeviceConstIterator* DeviceConstIteratorConstruct(GevDeviceConstIterator* self, GevDeviceSharedPtr* _Parg, _Container_base0* _Pvector)
	{
		*(int*)(int)self = (int)_Parg;
		return self;
	}
	internal unsafe static void DeviceConstIteratorCompat(GevDeviceConstIterator* self, GevDeviceConstIterator* other)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoAllocatorEqual(SpecialInfoAllocator* left, SpecialInfoAllocator* right)
	{
		return true;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoUninitializedMoveWithAllocator(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Dest, SpecialInfoAllocator* _Al)
	{
		uint byteCount = (uint)(((int)_Last - (int)_First >> 2) * 4);
		return (SPECIAL_INFO**)((int)memmove(_Dest, _First, byteCount) + (int)byteCount);
	}
	/// <summary>
	/// The returned tag carries no data. Its type matches the SpecialInfoDestroyRange and
	/// SpecialInfoUninitializedCopy overloads that take a _Scalar_ptr_iterator_tag.
	/// </summary>
	internal unsafe static _Scalar_ptr_iterator_tag SpecialInfoPointerCategory(SPECIAL_INFO** first, SPECIAL_INFO** last)
	{
		_Scalar_ptr_iterator_tag result = default(_Scalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void SpecialInfoDestroyRange(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SpecialInfoAllocator* _Al, _Scalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
	}
	/// <summary>
	/// Returns null for any argument.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoValueTypePointer(SPECIAL_INFO** value)
	{
		return null;
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag DevicePointerCategory(GevDeviceSharedPtr* first, GevDeviceSharedPtr* last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	/// <summary>
	/// Has the same effect as the three-argument DeviceDestroyRange, written as a do-while loop
	/// behind an emptiness check.
	/// </summary>
	internal unsafe static void DeviceDestroyRange(GevDeviceSharedPtr* _First, GevDeviceSharedPtr* _Last, GevDeviceAllocator* _Al, _Nonscalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
		if (_First != _Last)
		{
			do
			{
				GevDeviceSharedPtrDestruct(_First);
				_First = (GevDeviceSharedPtr*)((int)_First + 8);
			}
			while (_First != _Last);
		}
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoUninitializedCopy(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Dest, _Scalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
		uint byteCount = (uint)(((int)_Last - (int)_First >> 2) * 4);
		memmove(_Dest, _First, byteCount);
		return (SPECIAL_INFO**)((int)byteCount + (int)_Dest);
	}
	internal unsafe static GevDeviceVector* DeviceVectorMove(GevDeviceVector* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Forwards to the six-argument DeviceUninitializedMove, passing the allocator at offset 12, a
	/// null fifth argument and a non-scalar tag.
	/// </summary>
	internal unsafe static GevDeviceSharedPtr* DeviceVectorUninitializedMove(GevDeviceVector* self, GevDeviceSharedPtr* _First, GevDeviceSharedPtr* _Last, GevDeviceSharedPtr* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return DeviceUninitializedMove(_First, _Last, _Ptr, (GevDeviceAllocator*)((int)self + 12), null, nonscalar_ptr_iterator_tag);
	}
	internal unsafe static GevDeviceSharedPtr* DeviceForward(GevDeviceSharedPtr* _Val)
	{
		return _Val;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceAllocatorNotEqual(GevDeviceAllocator* _Left, GevDeviceAllocator* _Right)
	{
		return false;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceMove(GevDeviceSharedPtr* _Arg)
	{
		return _Arg;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceForwardArgument(GevDeviceSharedPtr* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Copy-constructs each 8-byte element with GevDeviceSharedPtrCopyConstruct into raw storage. It returns the slot after the
	/// last copy, which equals _Dest for an empty range.
	/// </summary>
	internal unsafe static GevDeviceSharedPtr* DeviceUninitializedCopy(GevDeviceSharedPtr* _First, GevDeviceSharedPtr* _Last, GevDeviceSharedPtr* _Dest)
	{
		GevDeviceSharedPtr* target = _Dest;
		for (GevDeviceSharedPtr* source = _First; source != _Last; source = (GevDeviceSharedPtr*)((int)source + 8))
		{
			GevDeviceSharedPtrCopyConstruct(target, source);
			target = (GevDeviceSharedPtr*)((int)target + 8);
		}
		return target;
	}
	/// <summary>
	/// Leaves an empty holder with both of its words zero.
	/// </summary>
	internal unsafe static InterfaceSharedPtr* SharedPointerConstruct(InterfaceSharedPtr* self)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}
	/// <summary>
	/// Returns self unchanged. Neither argument is written.
	/// </summary>
	internal unsafe static sp_any_pointer* AnyPointerFromShared(sp_any_pointer* self, GevDeviceSharedPtr* pointer)
	{
		return self;
	}
	internal unsafe static sp_any_pointer* AnyPointerFromDevice(sp_any_pointer* self, CGevDevice* device)
	{
		return self;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoUninitializedMoveScalar(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Dest, SpecialInfoAllocator* _Unnamed_Parameter4, SPECIAL_INFO** _Unnamed_Parameter5, _Scalar_ptr_iterator_tag _Unnamed_Parameter6)
	{
		uint byteCount = (uint)(((int)_Last - (int)_First >> 2) * 4);
		return (SPECIAL_INFO**)((int)memmove(_Dest, _First, byteCount) + (int)byteCount);
	}
	internal unsafe static void DeviceDestroyValue(GevDeviceAllocator* _Alval, GevDeviceSharedPtr* _Pdest)
	{
		GevDeviceSharedPtrDestruct(_Pdest);
	}
	internal unsafe static GevDeviceSharedPtr* DeviceUninitializedMove(GevDeviceSharedPtr* _First, GevDeviceSharedPtr* _Last, GevDeviceSharedPtr* _Dest, GevDeviceAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return DeviceUninitializedMove(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
	}
	internal unsafe static GevDeviceSharedPtr* DeviceMoveArgument(GevDeviceSharedPtr* _Arg)
	{
		return _Arg;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceMoveValue(GevDeviceSharedPtr* _Arg)
	{
		return _Arg;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceAllocatorEqual(GevDeviceAllocator* left, GevDeviceAllocator* right)
	{
		return true;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceUninitializedCopy(GevDeviceSharedPtr* _First, GevDeviceSharedPtr* _Last, GevDeviceSharedPtr* _Dest, _Nonscalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
		if (_First != _Last)
		{
			do
			{
				GevDeviceSharedPtrCopyConstruct(_Dest, _First);
				_Dest = (GevDeviceSharedPtr*)((int)_Dest + 8);
				_First = (GevDeviceSharedPtr*)((int)_First + 8);
			}
			while (_First != _Last);
		}
		return _Dest;
	}
	internal unsafe static void DeviceAllocatorDestroy(GevDeviceAllocator* self, GevDeviceSharedPtr* _Ptr)
	{
		GevDeviceSharedPtrDestruct(_Ptr);
	}
	internal unsafe static void* SharedCounterGetDeleter(GevDeviceCountedImpl* self, type_info* type)
	{
		return null;
	}
	internal unsafe static void* SharedCounterGetUntypedDeleter(GevDeviceCountedImpl* self)
	{
		return null;
	}
	/// <summary>
	/// Exchanges both words: the CGevDevice pointer at offset 0 and the sp_counted_base pointer at
	/// offset 4. No count is read or changed, so ownership just trades places.
	/// </summary>
	internal unsafe static void DeviceSharedPointerSwap(GevDeviceSharedPtr* self, GevDeviceSharedPtr* other)
	{
		CGevDevice* device = (CGevDevice*)*(int*)(int)self;
		*(int*)(int)self = *(int*)(int)other;
		*(int*)(int)other = (int)device;
		// The counter is swapped through a temporary after the device pointers, so each object
		// ends with the pair that belonged together.
		sp_counted_base* counter = (sp_counted_base*)*(int*)((int)other + 4);
		*(int*)((int)other + 4) = *(int*)((int)self + 4);
		*(int*)((int)self + 4) = (int)counter;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceNullPointer(GevDeviceSharedPtr* self)
	{
		return null;
	}
	internal unsafe static GevDeviceSharedPtr* DeviceMoveElement(GevDeviceSharedPtr* _Arg)
	{
		return _Arg;
	}
	internal unsafe static void DeviceDestroy(GevDeviceSharedPtr* _Ptr)
	{
		GevDeviceSharedPtrDestruct(_Ptr);
	}
	/// <summary>
	/// Swaps just the raw device pointers, with no counter involved.
	/// </summary>
	internal unsafe static void DevicePointerSwap(CGevDevice** _Left, CGevDevice** _Right)
	{
		CGevDevice* device = (CGevDevice*)*(int*)(int)_Left;
		*(int*)(int)_Left = *(int*)(int)_Right;
		*(int*)(int)_Right = (int)device;
	}
	/// <summary>
	/// Bit 0 of flags selects whether the memory is freed after destruction. With it clear, only
	/// GevDeviceSharedPtrDestruct runs and the storage stays with the caller.
	/// </summary>
	internal unsafe static void* DeviceSharedPointerScalarDelete(GevDeviceSharedPtr* self, uint flags)
	{
		GevDeviceSharedPtrDestruct(self);
		// Flags 1 destroys and frees, while flags 0 destroys only. Self is returned in either
		// case.
		if ((flags & 1u) != 0)
		{
			delete(self);
		}
		return self;
	}
	internal unsafe static CGevDevice** DevicePointerMove(CGevDevice** _Arg)
	{
		return _Arg;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TransportLayerIsOpen(CTL* self)
	{
		// Reads one byte at offset 360 of the CTL object. Any nonzero value reports open.
		return *(byte*)((int)self + 360) != 0;
	}
	/// <summary>
	/// Elements are freed through IfInfoVectorTidy before _Right's storage is taken; _Right is left empty.
	/// </summary>
	internal unsafe static IfInfoVector* InterfaceInfoVectorMoveAssign(IfInfoVector* self, IfInfoVector* _Right)
	{
		if (self != _Right)
		{
			IfInfoVectorTidy(self);
			ContainerBaseSwapAll((_Container_base0*)(int)self, (_Container_base0*)(int)_Right);
			*(int*)(int)self = *(int*)(int)_Right;
			*(int*)((int)self + 4) = *(int*)((int)_Right + 4);
			*(int*)((int)self + 8) = *(int*)((int)_Right + 8);
			*(int*)(int)_Right = 0;
			*(int*)((int)_Right + 4) = 0;
			*(int*)((int)_Right + 8) = 0;
		}
		return self;
	}
	internal unsafe static IfInfoConstIterator* InterfaceInfoVectorBegin(IfInfoVector* self, IfInfoConstIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static IfInfoConstIterator* InterfaceInfoVectorEnd(IfInfoVector* self, IfInfoConstIterator* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	/// <summary>
	/// Copies both iterator arguments to locals, then forwards them to the five-argument
	/// InterfaceInfoUninitializedMove with a non-scalar tag and the allocator at offset 12.
	/// </summary>
	internal unsafe static GEV_IF_INFO* InterfaceInfoVectorUninitializedMove(IfInfoVector* self, IfInfoConstIterator _First, IfInfoConstIterator _Last, GEV_IF_INFO* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		IfInfoConstIterator last = _Last;
		IfInfoConstIterator first = _First;
		_Nonscalar_ptr_iterator_tag iteratorTag;
		iteratorTag = nonscalar_ptr_iterator_tag;
		return InterfaceInfoUninitializedMove(first, last, _Ptr, (IfInfoAllocator*)((int)self + 12), iteratorTag);
	}
	internal unsafe static GEV_IF_INFO* InterfaceInfoUninitializedMove(IfInfoConstIterator _First, IfInfoConstIterator _Last, GEV_IF_INFO* _Dest, IfInfoAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		_Nonscalar_ptr_iterator_tag iteratorTag;
		iteratorTag = nonscalar_ptr_iterator_tag;
		return InterfaceInfoUninitializedMove(_First, _Last, _Dest, _Al, iteratorTag);
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag InterfaceInfoPointerCategory(IfInfoConstIterator* first, GEV_IF_INFO** dest)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	/// <summary>
	/// Destruction is delegated to GcObjectDestruct on the same address, viewed as a CGcObject.
	/// </summary>
	internal unsafe static void InterfaceDestruct(IInterface* self)
	{
		GcObjectDestruct((CGcObject*)self);
	}
	/// <summary>
	/// The attach, open, detach and close hooks here all have empty bodies.
	/// </summary>
	internal unsafe static void InterfaceAttachFeatureControl(CInterface* self, IFeatureControl* featureControl)
	{
	}
	internal unsafe static void InterfaceOnOpen(CInterface* self)
	{
	}
	internal unsafe static void InterfaceDetachFeatureControl(CInterface* self, IFeatureControl* featureControl)
	{
	}
	internal unsafe static void InterfaceOnClose(CInterface* self)
	{
	}
	/// <summary>
	/// The handle is the word at offset 8 of the agency object.
	/// </summary>
	internal unsafe static void* OpenInterfaceAgencyGetHandle(CInterface.CTLOpenInterfaceAgency* self)
	{
		return (void*)*(int*)((int)self + 8);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool InterfaceIsOpen(CInterface* self)
	{
		// A nonzero byte at offset 396 reports the interface as open.
		return *(byte*)((int)self + 396) != 0;
	}
	/// <summary>
	/// First copies the info into the block at offset 108 with InterfaceInfoAssign, then clears the
	/// word at offset 248.
	/// </summary>
	internal unsafe static void InterfaceSetInfo(CInterface* self, IF_INFO* stIFInfo)
	{
		InterfaceInfoAssign((IF_INFO*)((int)self + 108), stIFInfo);
		*(int*)((int)self + 248) = 0;
	}
	/// <summary>
	/// Passes the word at offset 4 and the stored handle to UnregisterCallback.
	/// </summary>
	internal unsafe static void InterfaceReleaseCallback(CInterface* self)
	{
		uint callbackHandle = (uint)(*(int*)((int)self + 92));
		// Only a nonzero handle is unregistered. Zeroing the slot afterwards makes a second call
		// do nothing.
		if (0u != callbackHandle)
		{
			UnregisterCallback(*(int*)((int)self + 4), callbackHandle);
			*(int*)((int)self + 92) = 0;
		}
	}
	/// <summary>
	/// The lock is embedded at offset 464, and the method returns that address rather than a copy.
	/// </summary>
	internal unsafe static TLClass.CLock* InterfaceGetLock(CInterface* self)
	{
		return (TLClass.CLock*)((int)self + 464);
	}
	/// <summary>
	/// The DEV_INFO held by a binder sits at offset 4. Destruct and both construct overloads all
	/// work on that address.
	/// </summary>
	internal unsafe static void DeviceInfoEntryDestruct(DeviceInfoBinder* self)
	{
		DeviceInfoDestruct((DEV_INFO*)((int)self + 4));
	}
	[SpecialName]
	internal unsafe static DeviceInfoBinder* DeviceInfoEntryConstruct(DeviceInfoBinder* self, DeviceInfoBinder* other)
	{
		// Copy construction copies only the DEV_INFO part. The word at offset 0 is not written.
		DeviceInfoCopyConstruct((DEV_INFO*)((int)self + 4), (DEV_INFO*)((int)other + 4));
		return self;
	}
	/// <summary>
	/// The address is begin + _Pos * 4. For example, _Pos 3 with begin 1000 gives 1012.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoVectorAt(SpecialInfoVector* self, uint _Pos)
	{
		return (SPECIAL_INFO**)((int)(_Pos * 4u) + *(int*)(int)self);
	}
	/// <summary>
	/// The holder stores the raw pointer as its only word. Get and Dereference both read it back
	/// unchanged.
	/// </summary>
	internal unsafe static OpenInterfaceAgencyPtr* OpenInterfaceAgencyPtrConstruct(OpenInterfaceAgencyPtr* self, CInterface.CTLOpenInterfaceAgency* _Ptr)
	{
		*(int*)(int)self = (int)_Ptr;
		return self;
	}
	internal unsafe static CInterface.CTLOpenInterfaceAgency* OpenInterfaceAgencyPtrGet(OpenInterfaceAgencyPtr* self)
	{
		return (CInterface.CTLOpenInterfaceAgency*)*(int*)(int)self;
	}
	internal unsafe static DeviceInfoIterator* DeviceInfoVectorBegin(DeviceInfoVector* self, DeviceInfoIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static DeviceInfoIterator* DeviceInfoVectorEnd(DeviceInfoVector* self, DeviceInfoIterator* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static DEV_INFO* DeviceInfoVectorAt(DeviceInfoVector* self, uint _Pos)
	{
		// Each DEV_INFO occupies 176 bytes, so _Pos 2 with begin 1000 gives 1352.
		return (DEV_INFO*)((int)(_Pos * 176u) + *(int*)(int)self);
	}
	internal unsafe static COMMON_DEVICE_INFO* CommonDeviceInfoVectorAt(CommonDeviceInfoVector* self, uint _Pos)
	{
		// Each COMMON_DEVICE_INFO occupies 180 bytes, so _Pos 2 with begin 1000 gives 1360.
		return (COMMON_DEVICE_INFO*)((int)(_Pos * 180u) + *(int*)(int)self);
	}
	internal unsafe static AcquireSpecialInfoPtr* AcquireSpecialInfoPtrConstruct(AcquireSpecialInfoPtr* self, CInterface.CDoAcquireAllDeviceSpecialInformation* _Ptr)
	{
		*(int*)(int)self = (int)_Ptr;
		return self;
	}
	internal unsafe static CInterface.CDoAcquireAllDeviceSpecialInformation* AcquireSpecialInfoPtrGet(AcquireSpecialInfoPtr* self)
	{
		return (CInterface.CDoAcquireAllDeviceSpecialInformation*)*(int*)(int)self;
	}
	internal unsafe static ObjectConstIterator* ElementVectorBegin(ObjectVector* self, ObjectConstIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static ObjectConstIterator* ElementVectorEnd(ObjectVector* self, ObjectConstIterator* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static CInterface.CTLOpenInterfaceAgency* OpenInterfaceAgencyPtrDereference(OpenInterfaceAgencyPtr* self)
	{
		return (CInterface.CTLOpenInterfaceAgency*)*(int*)(int)self;
	}
	internal unsafe static CInterface.CDoAcquireAllDeviceSpecialInformation* AcquireSpecialInfoPtrDereference(AcquireSpecialInfoPtr* self)
	{
		return (CInterface.CDoAcquireAllDeviceSpecialInformation*)*(int*)(int)self;
	}
	/// <summary>
	/// Writes the word at _Pval into _Count consecutive 4-byte slots starting at _Ptr. A _Count of
	/// 0 writes nothing.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoVectorFill(SpecialInfoVector* self, SPECIAL_INFO** _Ptr, uint _Count, SPECIAL_INFO** _Pval)
	{
		SPECIAL_INFO** cursor = _Ptr;
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*(int*)(int)cursor = *(int*)(int)_Pval;
			cursor = (SPECIAL_INFO**)((int)cursor + 4);
		}
		// The end is computed as _Ptr + _Count * 4 instead of being taken from cursor. _Count 3
		// with _Ptr 1000 returns 1012.
		return (SPECIAL_INFO**)((int)(_Count * 4u) + (int)_Ptr);
	}
	internal unsafe static GcObjectSharedPtr* ElementVectorUninitializedMove(ObjectVector* self, ObjectConstIterator _First, ObjectConstIterator _Last, GcObjectSharedPtr* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		ObjectConstIterator last = _Last;
		ObjectConstIterator first = _First;
		_Nonscalar_ptr_iterator_tag iteratorTag;
		iteratorTag = nonscalar_ptr_iterator_tag;
		return ElementUninitializedMove(first, last, _Ptr, (ObjectAllocator*)((int)self + 12), iteratorTag);
	}
	internal unsafe static GcObjectSharedPtr* ElementForward(GcObjectSharedPtr* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Copy-constructs each 8-byte DeviceSharedPtr with DeviceSharedPtrCopyConstruct. It returns
	/// the slot after the last copy, which is _Dest for an empty range.
	/// </summary>
	internal unsafe static DeviceSharedPtr* NodeUninitializedCopy(DeviceSharedPtr* _First, DeviceSharedPtr* _Last, DeviceSharedPtr* _Dest)
	{
		DeviceSharedPtr* target = _Dest;
		for (DeviceSharedPtr* source = _First; source != _Last; source = (DeviceSharedPtr*)((int)source + 8))
		{
			DeviceSharedPtrCopyConstruct(target, source);
			target = (DeviceSharedPtr*)((int)target + 8);
		}
		return target;
	}
	internal unsafe static DeviceSharedPtr* NodeVectorUninitializedMove(DeviceVector* self, DeviceSharedPtr* _First, DeviceSharedPtr* _Last, DeviceSharedPtr* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return NodeUninitializedMove(_First, _Last, _Ptr, (DeviceAllocator*)((int)self + 12), nonscalar_ptr_iterator_tag);
	}
	/// <summary>
	/// Works like SpecialInfoVectorFill, but returns nothing and advances _First itself.
	/// </summary>
	internal unsafe static void SpecialInfoUninitializedFill(SPECIAL_INFO** _First, uint _Count, SPECIAL_INFO** _Pval, SpecialInfoAllocator* _Al)
	{
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*(int*)(int)_First = *(int*)(int)_Pval;
			_First = (SPECIAL_INFO**)((int)_First + 4);
		}
	}
	/// <summary>
	/// _Func is not read. Only _Right is copy-constructed into the DEV_INFO at offset 4.
	/// </summary>
	internal unsafe static DeviceInfoBinder* DeviceInfoEntryConstruct(DeviceInfoBinder* self, DeviceInfoIdMatch.COMPARE* _Func, DEV_INFO* _Right)
	{
		DeviceInfoCopyConstruct((DEV_INFO*)((int)self + 4), _Right);
		return self;
	}
	internal unsafe static DeviceIterator* NodeIteratorConstruct(DeviceIterator* _Iter, DeviceSharedPtr* _Right)
	{
		*(int*)(int)_Iter = (int)_Right;
		return _Iter;
	}
	/// <summary>
	/// Supplies a default non-scalar tag and forwards to the five-argument
	/// ElementUninitializedMove.
	/// </summary>
	internal unsafe static GcObjectSharedPtr* ElementUninitializedMove(ObjectConstIterator _First, ObjectConstIterator _Last, GcObjectSharedPtr* _Dest, ObjectAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return ElementUninitializedMove(_First, _Last, _Dest, _Al, nonscalar_ptr_iterator_tag);
	}
	/// <summary>
	/// Has the same result as the three-argument NodeUninitializedCopy, advancing _Dest and _First
	/// together and returning the advanced _Dest.
	/// </summary>
	internal unsafe static DeviceSharedPtr* NodeUninitializedCopy(DeviceSharedPtr* _First, DeviceSharedPtr* _Last, DeviceSharedPtr* _Dest, _Nonscalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
		if (_First != _Last)
		{
			do
			{
				DeviceSharedPtrCopyConstruct(_Dest, _First);
				_Dest = (DeviceSharedPtr*)((int)_Dest + 8);
				_First = (DeviceSharedPtr*)((int)_First + 8);
			}
			while (_First != _Last);
		}
		return _Dest;
	}
}
