using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using boost;
using boost.detail;

internal partial class Module1
{
	/// <summary>
	/// Move assignment: frees self's buffer, then takes _Right's three words (begin, end, capacity
	/// end at offsets 0, 4, 8) and zeroes _Right so the buffer has one owner. The self check keeps
	/// self-move from freeing the buffer it would then take.
	/// </summary>
	internal unsafe static void SpecialInfoVectorMoveAssign(qn* self, qn* _Right)
	{
		if (self != _Right)
		{
			// Elements are 4-byte pointers with no destructor, so only the buffer itself is
			// released here; a null begin means nothing was allocated.
			if (*(int*)(int)self != 0)
			{
				jps((_Container_base0*)(int)self);
				delete((void*)*(int*)(int)self);
			}
			*(int*)(int)self = 0;
			*(int*)((int)self + 4) = 0;
			*(int*)((int)self + 8) = 0;
			// Called before the raw words are copied, with both containers still in their old
			// state.
			jsa((_Container_base0*)(int)self, (_Container_base0*)(int)_Right);
			*(int*)(int)self = *(int*)(int)_Right;
			*(int*)((int)self + 4) = *(int*)((int)_Right + 4);
			*(int*)((int)self + 8) = *(int*)((int)_Right + 8);
			*(int*)(int)_Right = 0;
			*(int*)((int)_Right + 4) = 0;
			*(int*)((int)_Right + 8) = 0;
		}
	}
	/// <summary>
	/// True when _Ptr lies in [begin, end). Unsigned comparison keeps addresses above 2^31 in
	/// order. push-back style code uses this to tell whether an argument aliases the vector's own
	/// storage.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoVectorInside(qn* self, SPECIAL_INFO** _Ptr)
	{
		int inside;
		if (!((uint)_Ptr >= (uint)(*(int*)((int)self + 4))) && !((uint)(*(int*)(int)self) > (uint)_Ptr))
		{
			inside = 1;
		}
		else
		{
			inside = 0;
		}
		return (byte)(int)inside != 0;
	}
	/// <summary>
	/// Releases the buffer and leaves the vector empty with all three words zero, the same state a
	/// fresh vector has.
	/// </summary>
	internal unsafe static void SpecialInfoVectorTidy(rf* self)
	{
		if (*(int*)(int)self != 0)
		{
			jps((_Container_base0*)(int)self);
			delete((void*)*(int*)(int)self);
		}
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
	}
	internal unsafe static void SpecialInfoVectorDestroy(qn* self, SPECIAL_INFO** first, SPECIAL_INFO** last)
	{
	}
	/// <summary>
	/// A new vector starts with begin, end and capacity end all null, which size and capacity read
	/// as 0.
	/// </summary>
	internal unsafe static rf* SpecialInfoVectorValConstruct(rf* self, qx* _Al)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
		return self;
	}
	internal unsafe static void SpecialInfoVectorValDestruct(rf* self)
	{
	}
	internal unsafe static qx* SpecialInfoAllocatorInit(qx* self)
	{
		return self;
	}
	/// <summary>
	/// Each 8-byte device element is destroyed with ede before the buffer is deleted, in order from
	/// begin to end. All three words are zeroed afterwards so a second tidy does nothing.
	/// </summary>
	internal unsafe static void DeviceVectorTidy(aqm* self)
	{
		if (*(int*)(int)self != 0)
		{
			jps((_Container_base0*)(int)self);
			qf* current;
			qf* end = (qf*)*(int*)((int)self + 4);
			current = (qf*)*(int*)(int)self;
			if (current != end)
			{
				do
				{
					ede(current);
					current = (qf*)((int)current + 8);
				}
				while (current != end);
			}
			delete((void*)*(int*)(int)self);
		}
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
	}
	internal unsafe static void DeviceVectorValDestruct(aqn* self)
	{
	}
	/// <summary>
	/// Capacity counts elements, not bytes: (capacity end - begin) / 4. For example, a 40-byte span
	/// gives 10.
	/// </summary>
	internal unsafe static uint SpecialInfoVectorCapacity(qn* self)
	{
		return (uint)((*(int*)((int)self + 8) - *(int*)(int)self) >> 2);
	}
	internal unsafe static aqo* SpecialInfoVectorBegin(qn* self, aqo* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static aqo* SpecialInfoVectorEnd(qn* self, aqo* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static uint SpecialInfoVectorSize(qn* self)
	{
		// Size is (end - begin) / 4; an empty or never-allocated vector gives 0 because both words
		// are equal.
		return (uint)((*(int*)((int)self + 4) - *(int*)(int)self) >> 2);
	}
	internal unsafe static uint SpecialInfoVectorMaxSize(qn* self)
	{
		// 1073741823 is 2^30 - 1, the largest count of 4-byte elements whose byte size still fits
		// in 32 bits.
		return 1073741823u;
	}
	internal unsafe static qx* SpecialInfoVectorGetAllocator(qn* self, qx* result)
	{
		return result;
	}
	internal unsafe static void SpecialInfoVectorOrphanRange(qn* self, SPECIAL_INFO** _First, SPECIAL_INFO** _Last)
	{
	}
	/// <summary>
	/// Returns the capacity to grow to: capacity plus half of it, or _Count if that is larger. For
	/// example, capacity 10 with _Count 11 gives 15, and capacity 0 gives _Count.
	/// </summary>
	internal unsafe static uint SpecialInfoVectorGrowTo(qn* self, uint _Count)
	{
		uint grown;
		uint capacity = (uint)((*(int*)((int)self + 8) - *(int*)(int)self) >> 2);
		uint half = capacity >> 1;
		// Written as max - half < capacity so the test itself cannot overflow. When growth would
		// pass the maximum, grown becomes 0 and the result falls back to _Count.
		if (1073741823 - half < capacity)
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
	internal unsafe static void SpecialInfoAllocatorDeallocate(qx* self, SPECIAL_INFO** _Ptr, uint _Unnamed_Parameter1)
	{
		delete((void*)_Ptr);
	}
	internal unsafe static void DeviceVectorDestroy(aqm* self, qf* _First, qf* _Last)
	{
		for (qf* current = _First; current != _Last; current = (qf*)((int)current + 8))
		{
			ede(current);
		}
	}
	internal unsafe static void DeviceAllocatorDeallocate(aqp* self, qf* _Ptr, uint _Unnamed_Parameter1)
	{
		delete((void*)_Ptr);
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoIteratorDereference(aqo* self)
	{
		return (SPECIAL_INFO**)*(int*)(int)self;
	}
	internal unsafe static aqo* SpecialInfoIteratorIncrement(aqo* self)
	{
		*(int*)(int)self = *(int*)(int)self + 4;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoConstIteratorNotEqual(aqk* self, aqk* _Right)
	{
		return (byte)(((byte)((*(int*)(int)self == *(int*)(int)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoAllocatorAllocate(qx* self, uint _Count)
	{
		return iey(_Count, null);
	}
	internal unsafe static uint SpecialInfoAllocatorMaxSize(qx* self)
	{
		return 1073741823u;
	}
	internal unsafe static aqo* SpecialInfoIteratorConstruct(aqo* self, SPECIAL_INFO** _Parg, _Container_base0* _Pvector)
	{
		*(int*)(int)self = (int)_Parg;
		return self;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoConstIteratorDereference(aqk* self)
	{
		return (SPECIAL_INFO**)*(int*)(int)self;
	}
	internal unsafe static aqk* SpecialInfoConstIteratorIncrement(aqk* self)
	{
		*(int*)(int)self = *(int*)(int)self + 4;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoConstIteratorEqual(aqk* self, aqk* _Right)
	{
		return (byte)((*(int*)(int)self == *(int*)(int)_Right) ? 1 : 0) != 0;
	}
	internal unsafe static aqk* SpecialInfoConstIteratorConstruct(aqk* self, SPECIAL_INFO** _Parg, _Container_base0* _Pvector)
	{
		*(int*)(int)self = (int)_Parg;
		return self;
	}
	internal unsafe static void SpecialInfoConstIteratorCompat(aqk* self, aqk* other)
	{
	}
	internal unsafe static qn* SpecialInfoVectorMove(qn* _Arg)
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
	/// Copies one pointer into the slot when the slot is non-null. The flag is set only after the
	/// copy, so the finally block releases storage only when the copy did not finish.
	/// </summary>
	internal unsafe static void SpecialInfoConstructElement(qx* _Alval, SPECIAL_INFO** _Pdest, SPECIAL_INFO** _Src)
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
			if (!constructed)
			{
				delete((void*)target, (void*)_Pdest);
			}
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoAllocatorNotEqual(qx* _Left, qx* _Right)
	{
		return false;
	}
	/// <summary>
	/// Byte count is the element count times 4, rounded down to whole elements. memmove handles
	/// overlapping ranges, and the result points one past the last written slot: 3 elements at _Ptr
	/// end at _Ptr + 12.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoVectorUninitializedMove(qn* self, SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Ptr)
	{
		uint byteCount = (uint)(int)(int)(((int)_Last - (int)_First >> 2) * 4);
		return (SPECIAL_INFO**)(int)((int)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
	}
	internal unsafe static void SpecialInfoDestroyRange(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, qx* _Al)
	{
	}
	internal unsafe static void DeviceDestroyRange(qf* _First, qf* _Last, aqp* _Al)
	{
		for (qf* current = _First; current != _Last; current = (qf*)((int)current + 8))
		{
			ede(current);
		}
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoUninitializedCopy(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Dest)
	{
		uint byteCount = (uint)(int)(int)(((int)_Last - (int)_First >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, byteCount);
		return (SPECIAL_INFO**)(int)((int)byteCount + (int)_Dest);
	}
	internal unsafe static void SpecialInfoAllocatorConstructElement(qx* self, SPECIAL_INFO** _Ptr, SPECIAL_INFO** _Val)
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
				delete((void*)target, (void*)_Ptr);
			}
		}
	}
	internal unsafe static aqm* DeviceVectorConstruct(aqm* self)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
		return self;
	}
	/// <summary>
	/// Move constructor: the words are zeroed first so the tidy call finds an empty vector. It then
	/// takes _Right's storage and leaves _Right empty.
	/// </summary>
	internal unsafe static aqm* DeviceVectorConstruct(aqm* self, aqm* _Right)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
		if (self != _Right)
		{
			DeviceVectorTidy(self);
			jsa((_Container_base0*)(int)self, (_Container_base0*)(int)_Right);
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
	/// before a possible reallocation by ifh, and the source is found again from the new begin
	/// afterwards. The old address may be freed by then.
	/// </summary>
	internal unsafe static void DeviceVectorPushBack(aqm* self, qf* _Val)
	{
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
			// Index = byte offset / 8; for example, an offset of 24 is element 3.
			uint index = (uint)(int)(int)(((int)_Val - *(int*)(int)self) >> 3);
			// Storage is grown only when end has reached capacity end; otherwise the element is
			// built in place at end, and end then moves forward by 8.
			if ((int)end == *(int*)((int)self + 8))
			{
				ifh(self, 1u);
			}
			igq((aqp*)((int)self + 12), (qf*)*(int*)((int)self + 4), (qf*)((int)(index * 8u) + *(int*)(int)self));
			*(int*)((int)self + 4) = *(int*)((int)self + 4) + 8;
		}
		else
		{
			if ((int)end == *(int*)((int)self + 8))
			{
				ifh(self, 1u);
			}
			igr((aqp*)((int)self + 12), (qf*)*(int*)((int)self + 4), _Val);
			*(int*)((int)self + 4) = *(int*)((int)self + 4) + 8;
		}
	}
	/// <summary>
	/// Same ownership transfer as the move constructor, but the existing elements are destroyed and
	/// freed first.
	/// </summary>
	internal unsafe static void DeviceVectorMoveAssign(aqm* self, aqm* _Right)
	{
		if (self != _Right)
		{
			DeviceVectorTidy(self);
			jsa((_Container_base0*)(int)self, (_Container_base0*)(int)_Right);
			*(int*)(int)self = *(int*)(int)_Right;
			*(int*)((int)self + 4) = *(int*)((int)_Right + 4);
			*(int*)((int)self + 8) = *(int*)((int)_Right + 8);
			*(int*)(int)_Right = 0;
			*(int*)((int)_Right + 4) = 0;
			*(int*)((int)_Right + 8) = 0;
		}
	}
	internal unsafe static uint DeviceVectorCapacity(aqm* self)
	{
		// Device elements are 8 bytes, so the byte span is divided by 8.
		return (uint)((*(int*)((int)self + 8) - *(int*)(int)self) >> 3);
	}
	internal unsafe static uint DeviceVectorMaxSize(aqm* self)
	{
		// 536870911 is 2^29 - 1, the largest count of 8-byte elements whose size fits in 32 bits.
		return 536870911u;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceVectorInside(aqm* self, qf* _Ptr)
	{
		int inside;
		if (!((uint)_Ptr >= (uint)(*(int*)((int)self + 4))) && !((uint)(*(int*)(int)self) > (uint)_Ptr))
		{
			inside = 1;
		}
		else
		{
			inside = 0;
		}
		return (byte)(int)inside != 0;
	}
	internal unsafe static void DeviceVectorOrphanRange(aqm* self, qf* first, qf* last)
	{
	}
	internal unsafe static aqn* DeviceVectorValConstruct(aqn* self, aqp* _Al)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		*(int*)((int)self + 8) = 0;
		return self;
	}
	internal unsafe static aqp* DeviceAllocatorConstruct(aqp* self)
	{
		return self;
	}
	[SpecialName]
	internal unsafe static aqp* DeviceAllocatorConstruct(aqp* self, aqp* other)
	{
		return self;
	}
	internal unsafe static qf* DeviceAllocatorAllocate(aqp* self, uint _Count)
	{
		return igu(_Count, null);
	}
	internal unsafe static aqr* DeviceVectorBegin(aqm* self, aqr* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static aqr* DeviceVectorEnd(aqm* self, aqr* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static aqp* DeviceVectorGetAllocator(aqm* self, aqp* result)
	{
		return result;
	}
	/// <summary>
	/// Same growth rule as the 4-byte vector: grow by half, capped against the maximum of 2^29 - 1
	/// without overflow, and never below _Count.
	/// </summary>
	internal unsafe static uint DeviceVectorGrowTo(aqm* self, uint _Count)
	{
		uint grown;
		uint capacity = (uint)((*(int*)((int)self + 8) - *(int*)(int)self) >> 3);
		uint half = capacity >> 1;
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
	internal unsafe static uint DeviceAllocatorMaxSize(aqp* self)
	{
		return 536870911u;
	}
	internal unsafe static qf* DeviceIteratorDereference(aqr* self)
	{
		return (qf*)*(int*)(int)self;
	}
	internal unsafe static aqr* DeviceIteratorIncrement(aqr* self)
	{
		*(int*)(int)self = *(int*)(int)self + 8;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceConstIteratorNotEqual(aql* self, aql* _Right)
	{
		return (byte)(((byte)((*(int*)(int)self == *(int*)(int)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}
	internal unsafe static aqr* DeviceIteratorConstruct(aqr* self, qf* _Parg, _Container_base0* _Pvector)
	{
		*(int*)(int)self = (int)_Parg;
		return self;
	}
	internal unsafe static qf* DeviceConstIteratorDereference(aql* self)
	{
		return (qf*)*(int*)(int)self;
	}
	internal unsafe static aql* DeviceConstIteratorIncrement(aql* self)
	{
		*(int*)(int)self = *(int*)(int)self + 8;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceConstIteratorEqual(aql* self, aql* _Right)
	{
		return (byte)((*(int*)(int)self == *(int*)(int)_Right) ? 1 : 0) != 0;
	}
	internal unsafe static aql* DeviceConstIteratorConstruct(aql* self, qf* _Parg, _Container_base0* _Pvector)
	{
		*(int*)(int)self = (int)_Parg;
		return self;
	}
	internal unsafe static void DeviceConstIteratorCompat(aql* self, aql* other)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SpecialInfoAllocatorEqual(qx* left, qx* right)
	{
		return true;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoUninitializedMoveWithAllocator(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Dest, qx* _Al)
	{
		uint byteCount = (uint)(int)(int)(((int)_Last - (int)_First >> 2) * 4);
		return (SPECIAL_INFO**)(int)((int)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
	}
	internal unsafe static _Scalar_ptr_iterator_tag SpecialInfoPointerCategory(SPECIAL_INFO** first, SPECIAL_INFO** last)
	{
		_Scalar_ptr_iterator_tag result = default(_Scalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void SpecialInfoDestroyRange(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, qx* _Al, _Scalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoValueTypePointer(SPECIAL_INFO** value)
	{
		return null;
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag DevicePointerCategory(qf* first, qf* last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void DeviceDestroyRange(qf* _First, qf* _Last, aqp* _Al, _Nonscalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
		if (_First != _Last)
		{
			do
			{
				ede(_First);
				_First = (qf*)((int)_First + 8);
			}
			while (_First != _Last);
		}
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoUninitializedCopy(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Dest, _Scalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
		uint byteCount = (uint)(int)(int)(((int)_Last - (int)_First >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, byteCount);
		return (SPECIAL_INFO**)(int)((int)byteCount + (int)_Dest);
	}
	internal unsafe static aqm* DeviceVectorMove(aqm* _Arg)
	{
		return _Arg;
	}
	internal unsafe static qf* DeviceVectorUninitializedMove(aqm* self, qf* _First, qf* _Last, qf* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return ihz(_First, _Last, _Ptr, (aqp*)((int)self + 12), null, nonscalar_ptr_iterator_tag);
	}
	internal unsafe static qf* DeviceForward(qf* _Val)
	{
		return _Val;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceAllocatorNotEqual(aqp* _Left, aqp* _Right)
	{
		return false;
	}
	internal unsafe static qf* DeviceMove(qf* _Arg)
	{
		return _Arg;
	}
	internal unsafe static qf* DeviceForwardArgument(qf* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Copy-constructs each 8-byte element with ihn into raw storage. It returns the slot after the
	/// last copy, which equals _Dest for an empty range.
	/// </summary>
	internal unsafe static qf* DeviceUninitializedCopy(qf* _First, qf* _Last, qf* _Dest)
	{
		qf* target = _Dest;
		for (qf* source = _First; source != _Last; source = (qf*)((int)source + 8))
		{
			ihn(target, source);
			target = (qf*)((int)target + 8);
		}
		return target;
	}
	internal unsafe static ni* SharedPointerConstruct(ni* self)
	{
		*(int*)(int)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}
	internal unsafe static sp_any_pointer* AnyPointerFromShared(sp_any_pointer* self, qf* pointer)
	{
		return self;
	}
	internal unsafe static sp_any_pointer* AnyPointerFromDevice(sp_any_pointer* self, CGevDevice* device)
	{
		return self;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoUninitializedMoveScalar(SPECIAL_INFO** _First, SPECIAL_INFO** _Last, SPECIAL_INFO** _Dest, qx* _Unnamed_Parameter4, SPECIAL_INFO** _Unnamed_Parameter5, _Scalar_ptr_iterator_tag _Unnamed_Parameter6)
	{
		uint byteCount = (uint)(int)(int)(((int)_Last - (int)_First >> 2) * 4);
		return (SPECIAL_INFO**)(int)((int)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
	}
	internal unsafe static void DeviceDestroyValue(aqp* _Alval, qf* _Pdest)
	{
		ede(_Pdest);
	}
	internal unsafe static qf* DeviceUninitializedMove(qf* _First, qf* _Last, qf* _Dest, aqp* _Al)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return ihz(_First, _Last, _Dest, _Al, null, nonscalar_ptr_iterator_tag);
	}
	internal unsafe static qf* DeviceMoveArgument(qf* _Arg)
	{
		return _Arg;
	}
	internal unsafe static qf* DeviceMoveValue(qf* _Arg)
	{
		return _Arg;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeviceAllocatorEqual(aqp* left, aqp* right)
	{
		return true;
	}
	internal unsafe static qf* DeviceUninitializedCopy(qf* _First, qf* _Last, qf* _Dest, _Nonscalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
		if (_First != _Last)
		{
			do
			{
				ihn(_Dest, _First);
				_Dest = (qf*)((int)_Dest + 8);
				_First = (qf*)((int)_First + 8);
			}
			while (_First != _Last);
		}
		return _Dest;
	}
	internal unsafe static void DeviceAllocatorDestroy(aqp* self, qf* _Ptr)
	{
		ede(_Ptr);
	}
	internal unsafe static void* SharedCounterGetDeleter(aqs* self, type_info* type)
	{
		return null;
	}
	internal unsafe static void* SharedCounterGetUntypedDeleter(aqs* self)
	{
		return null;
	}
	/// <summary>
	/// Swaps both words of the 8-byte element: the device pointer at offset 0 and the counter
	/// pointer at offset 4. No reference count changes, because ownership is only exchanged.
	/// </summary>
	internal unsafe static void DeviceSharedPointerSwap(qf* self, qf* other)
	{
		CGevDevice* device = (CGevDevice*)*(int*)(int)self;
		*(int*)(int)self = *(int*)(int)other;
		*(int*)(int)other = (int)device;
		sp_counted_base* counter = (sp_counted_base*)*(int*)((int)other + 4);
		*(int*)((int)other + 4) = *(int*)((int)self + 4);
		*(int*)((int)self + 4) = (int)counter;
	}
	internal unsafe static qf* DeviceNullPointer(qf* self)
	{
		return null;
	}
	internal unsafe static qf* DeviceMoveElement(qf* _Arg)
	{
		return _Arg;
	}
	internal unsafe static void DeviceDestroy(qf* _Ptr)
	{
		ede(_Ptr);
	}
	internal unsafe static void DevicePointerSwap(CGevDevice** _Left, CGevDevice** _Right)
	{
		CGevDevice* device = (CGevDevice*)*(int*)(int)_Left;
		*(int*)(int)_Left = *(int*)(int)_Right;
		*(int*)(int)_Right = (int)device;
	}
	/// <summary>
	/// Bit 0 of flags selects whether the memory is freed after destruction. With it clear, only
	/// ede runs and the storage stays with the caller.
	/// </summary>
	internal unsafe static void* DeviceSharedPointerScalarDelete(qf* self, uint flags)
	{
		ede(self);
		if ((flags & 1u) != 0)
		{
			delete((void*)self);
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
		// The open flag is the byte at offset 360; any non-zero value counts as open.
		return *(byte*)((int)self + 360) != 0;
	}
	/// <summary>
	/// Elements are freed through ggf before _Right's storage is taken; _Right is left empty.
	/// </summary>
	internal unsafe static agy* InterfaceInfoVectorMoveAssign(agy* self, agy* _Right)
	{
		if (self != _Right)
		{
			ggf(self);
			jsa((_Container_base0*)(int)self, (_Container_base0*)(int)_Right);
			*(int*)(int)self = *(int*)(int)_Right;
			*(int*)((int)self + 4) = *(int*)((int)_Right + 4);
			*(int*)((int)self + 8) = *(int*)((int)_Right + 8);
			*(int*)(int)_Right = 0;
			*(int*)((int)_Right + 4) = 0;
			*(int*)((int)_Right + 8) = 0;
		}
		return self;
	}
	internal unsafe static agx* InterfaceInfoVectorBegin(agy* self, agx* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static agx* InterfaceInfoVectorEnd(agy* self, agx* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static GEV_IF_INFO* InterfaceInfoVectorUninitializedMove(agy* self, agx _First, agx _Last, GEV_IF_INFO* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		agx last = _Last;
		agx first = _First;
		_Nonscalar_ptr_iterator_tag iteratorTag;
		iteratorTag = nonscalar_ptr_iterator_tag;
		return iiy(first, last, _Ptr, (agz*)((int)self + 12), iteratorTag);
	}
	internal unsafe static GEV_IF_INFO* InterfaceInfoUninitializedMove(agx _First, agx _Last, GEV_IF_INFO* _Dest, agz* _Al)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		_Nonscalar_ptr_iterator_tag iteratorTag;
		iteratorTag = nonscalar_ptr_iterator_tag;
		return iiy(_First, _Last, _Dest, _Al, iteratorTag);
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag InterfaceInfoPointerCategory(agx* first, GEV_IF_INFO** dest)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void InterfaceDestruct(IInterface* self)
	{
		hwi((CGcObject*)self);
	}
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
	internal unsafe static void* OpenInterfaceAgencyGetHandle(CInterface.CTLOpenInterfaceAgency* self)
	{
		return (void*)*(int*)((int)self + 8);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool InterfaceIsOpen(CInterface* self)
	{
		// The interface open flag is the byte at offset 396.
		return *(byte*)((int)self + 396) != 0;
	}
	/// <summary>
	/// Copies the given info into the block at offset 108, then resets the word at offset 248 to 0
	/// after every call.
	/// </summary>
	internal unsafe static void InterfaceSetInfo(CInterface* self, IF_INFO* stIFInfo)
	{
		gmi((IF_INFO*)((int)self + 108), stIFInfo);
		*(int*)((int)self + 248) = 0;
	}
	/// <summary>
	/// A handle of 0 means nothing is registered, so the release is skipped. The field is cleared
	/// after release so a second call does nothing.
	/// </summary>
	internal unsafe static void InterfaceReleaseCallback(CInterface* self)
	{
		uint callbackHandle = (uint)(*(int*)((int)self + 92));
		if (0u != callbackHandle)
		{
			gza(*(int*)((int)self + 4), callbackHandle);
			*(int*)((int)self + 92) = 0;
		}
	}
	/// <summary>
	/// Returns a pointer to the lock embedded at offset 464. The lock lives and dies with the
	/// interface object.
	/// </summary>
	internal unsafe static TLClass.CLock* InterfaceGetLock(CInterface* self)
	{
		return (TLClass.CLock*)((int)self + 464);
	}
	internal unsafe static void DeviceInfoEntryDestruct(ark* self)
	{
		eco((DEV_INFO*)((int)self + 4));
	}
	[SpecialName]
	internal unsafe static ark* DeviceInfoEntryConstruct(ark* self, ark* other)
	{
		ebr((DEV_INFO*)((int)self + 4), (DEV_INFO*)((int)other + 4));
		return self;
	}
	internal unsafe static SPECIAL_INFO** SpecialInfoVectorAt(qn* self, uint _Pos)
	{
		// No bounds check: _Pos must be below size. The address is begin + _Pos * 4, so position 5
		// is byte offset 20.
		return (SPECIAL_INFO**)((int)(_Pos * 4u) + *(int*)(int)self);
	}
	internal unsafe static arl* OpenInterfaceAgencyPtrConstruct(arl* self, CInterface.CTLOpenInterfaceAgency* _Ptr)
	{
		*(int*)(int)self = (int)_Ptr;
		return self;
	}
	internal unsafe static CInterface.CTLOpenInterfaceAgency* OpenInterfaceAgencyPtrGet(arl* self)
	{
		return (CInterface.CTLOpenInterfaceAgency*)*(int*)(int)self;
	}
	internal unsafe static ahv* DeviceInfoVectorBegin(ahw* self, ahv* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static ahv* DeviceInfoVectorEnd(ahw* self, ahv* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static DEV_INFO* DeviceInfoVectorAt(ahw* self, uint _Pos)
	{
		// DEV_INFO entries are 176 bytes apart; position 2 is at byte offset 352. There is no
		// bounds check.
		return (DEV_INFO*)((int)(_Pos * 176u) + *(int*)(int)self);
	}
	internal unsafe static COMMON_DEVICE_INFO* CommonDeviceInfoVectorAt(afa* self, uint _Pos)
	{
		// COMMON_DEVICE_INFO entries are 180 bytes apart; position 2 is at byte offset 360. There
		// is no bounds check.
		return (COMMON_DEVICE_INFO*)((int)(_Pos * 180u) + *(int*)(int)self);
	}
	internal unsafe static arm* AcquireSpecialInfoPtrConstruct(arm* self, CInterface.CDoAcquireAllDeviceSpecialInformation* _Ptr)
	{
		*(int*)(int)self = (int)_Ptr;
		return self;
	}
	internal unsafe static CInterface.CDoAcquireAllDeviceSpecialInformation* AcquireSpecialInfoPtrGet(arm* self)
	{
		return (CInterface.CDoAcquireAllDeviceSpecialInformation*)*(int*)(int)self;
	}
	internal unsafe static apl* ElementVectorBegin(aoe* self, apl* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}
	internal unsafe static apl* ElementVectorEnd(aoe* self, apl* result)
	{
		*(int*)result = *(int*)((int)self + 4);
		return result;
	}
	internal unsafe static CInterface.CTLOpenInterfaceAgency* OpenInterfaceAgencyPtrDereference(arl* self)
	{
		return (CInterface.CTLOpenInterfaceAgency*)*(int*)(int)self;
	}
	internal unsafe static CInterface.CDoAcquireAllDeviceSpecialInformation* AcquireSpecialInfoPtrDereference(arm* self)
	{
		return (CInterface.CDoAcquireAllDeviceSpecialInformation*)*(int*)(int)self;
	}
	/// <summary>
	/// Writes the same pointer value into _Count consecutive slots. A count of 0 writes nothing,
	/// and the result is _Ptr + _Count * 4.
	/// </summary>
	internal unsafe static SPECIAL_INFO** SpecialInfoVectorFill(qn* self, SPECIAL_INFO** _Ptr, uint _Count, SPECIAL_INFO** _Pval)
	{
		SPECIAL_INFO** cursor = _Ptr;
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*(int*)(int)cursor = *(int*)(int)_Pval;
			cursor = (SPECIAL_INFO**)((int)cursor + 4);
		}
		return (SPECIAL_INFO**)(int)((int)(_Count * 4u) + (int)_Ptr);
	}
	internal unsafe static mq* ElementVectorUninitializedMove(aoe* self, apl _First, apl _Last, mq* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		apl last = _Last;
		apl first = _First;
		_Nonscalar_ptr_iterator_tag iteratorTag;
		iteratorTag = nonscalar_ptr_iterator_tag;
		return ilv(first, last, _Ptr, (apm*)((int)self + 12), iteratorTag);
	}
	internal unsafe static mq* ElementForward(mq* _Val)
	{
		return _Val;
	}
	internal unsafe static mn* NodeUninitializedCopy(mn* _First, mn* _Last, mn* _Dest)
	{
		mn* target = _Dest;
		for (mn* source = _First; source != _Last; source = (mn*)((int)source + 8))
		{
			jyv(target, source);
			target = (mn*)((int)target + 8);
		}
		return target;
	}
	internal unsafe static mn* NodeVectorUninitializedMove(qm* self, mn* _First, mn* _Last, mn* _Ptr)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return ilw(_First, _Last, _Ptr, (qv*)((int)self + 12), nonscalar_ptr_iterator_tag);
	}
	internal unsafe static void SpecialInfoUninitializedFill(SPECIAL_INFO** _First, uint _Count, SPECIAL_INFO** _Pval, qx* _Al)
	{
		for (uint remaining = _Count; remaining > 0u; remaining--)
		{
			*(int*)(int)_First = *(int*)(int)_Pval;
			_First = (SPECIAL_INFO**)((int)_First + 4);
		}
	}
	/// <summary>
	/// Only the DEV_INFO part at offset 4 is copied from _Right; _Func is not used.
	/// </summary>
	internal unsafe static ark* DeviceInfoEntryConstruct(ark* self, i.__l4.COMPARE* _Func, DEV_INFO* _Right)
	{
		ebr((DEV_INFO*)((int)self + 4), _Right);
		return self;
	}
	internal unsafe static rd* NodeIteratorConstruct(rd* _Iter, mn* _Right)
	{
		*(int*)(int)_Iter = (int)_Right;
		return _Iter;
	}
	internal unsafe static mq* ElementUninitializedMove(apl _First, apl _Last, mq* _Dest, apm* _Al)
	{
		_Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(_Nonscalar_ptr_iterator_tag);
		return ilv(_First, _Last, _Dest, _Al, nonscalar_ptr_iterator_tag);
	}
	internal unsafe static mn* NodeUninitializedCopy(mn* _First, mn* _Last, mn* _Dest, _Nonscalar_ptr_iterator_tag _Unnamed_Parameter3)
	{
		if (_First != _Last)
		{
			do
			{
				jyv(_Dest, _First);
				_Dest = (mn*)((int)_Dest + 8);
				_First = (mn*)((int)_First + 8);
			}
			while (_First != _Last);
		}
		return _Dest;
	}
}
