/*
 * Keeps three growable arrays in raw memory: one of COMMON_DEVICE_INFO values, one of callback
 * handle pointers and one of FEATURE_ENUM_ENTRY_INFORMATION values, along with their iterators,
 * allocator hooks and some struct and string helpers. Each vector is read as three pointers: first
 * element, one past the last element, and end of storage. Size is therefore [1]-[0] and capacity
 * is [2]-[0]. To append, the code checks whether storage is full, calls the matching Reserve,
 * constructs the new element at [1] and only then advances [1], so the count grows only when
 * construction returns. Iterators are a single element pointer, and the remaining helpers zero,
 * copy or reset fields at fixed byte offsets.
 */
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Appends a copy of *_Val to the vector. There are two paths because _Val may point at an
    /// element of this same vector, and the reserve call could move that storage before the copy is
    /// made.
    /// </summary>
    internal static unsafe void DeviceInfoVectorPushBack(std.CommonDeviceInfoVector* vector, COMMON_DEVICE_INFO* _Val)
    {
      COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**) vector;
      COMMON_DEVICE_INFO* last = bounds[1];
      // This is the same range test as DeviceInfoVectorInside: an address from first up to, but
      // not including, end counts as an element of this vector.
      if (_Val < last && bounds[0] <= _Val)
      {
        // The element's index is kept rather than its address, so the source can be found again
        // from bounds[0] after the reserve. For example, _Val at bounds[0]+3 gives index 3, and
        // the copy then reads the current bounds[0]+3.
        long index = _Val - bounds[0];
        // The vector is full when end equals the end of storage. One extra slot is then requested
        // before anything is written at bounds[1].
        if (last == bounds[2])
          Module1.DeviceInfoVectorReserve(vector, 1U);
        // Rebuilding the source from bounds[0], read again here, keeps it correct if the reserve
        // changed where the elements live.
        COMMON_DEVICE_INFO* source = bounds[0] + index;
        COMMON_DEVICE_INFO* slot = bounds[1];
        bool constructed = false;
        try
        {
          // A null slot skips construction but still counts as done, so the end pointer below
          // advances anyway.
          if (slot != null)
            Module1.CopyConstructDeviceInfo(slot, source);
          constructed = true;
        }
        finally
        {
          // If CopyConstructDeviceInfo throws, constructed stays false, delete is called on the
          // slot and the exception continues outward. Because of this, the advance of bounds[1] is
          // never reached and the size stays the same.
          if (!constructed)
            Module1.delete(slot, slot);
        }
        // Advancing the end pointer last is what makes the new element part of the vector, and it
        // grows the size by exactly one.
        bounds[1] = bounds[1] + 1;
      }
      else
      {
        // Here the source lies outside the live range, so it is read directly through _Val after
        // any reserve.
        if (last == bounds[2])
          Module1.DeviceInfoVectorReserve(vector, 1U);
        COMMON_DEVICE_INFO* slot = bounds[1];
        bool constructed = false;
        try
        {
          if (slot != null)
            Module1.CopyConstructDeviceInfo(slot, _Val);
          constructed = true;
        }
        finally
        {
          if (!constructed)
            Module1.delete(slot, slot);
        }
        bounds[1] = bounds[1] + 1;
      }
    }

    /// <summary>
    /// Self-assignment returns at once. Otherwise DeviceInfoVectorTidy runs on the destination
    /// first, ContainerBaseSwap exchanges the container base parts, and the three bounds are taken
    /// from _Right and set to null there.
    /// </summary>
    internal static unsafe void DeviceInfoVectorMoveAssign(std.CommonDeviceInfoVector* vector, std.CommonDeviceInfoVector* _Right)
    {
      // This check matters because Tidy runs on vector before its bounds are read back from
      // _Right, and here those are the same object.
      if (vector == _Right)
        return;
      Module1.DeviceInfoVectorTidy(vector);
      Module1.ContainerBaseSwap((std._Container_base0*) vector, (std._Container_base0*) _Right);
      COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**) vector;
      COMMON_DEVICE_INFO** rightBounds = (COMMON_DEVICE_INFO**) _Right;
      bounds[0] = rightBounds[0];
      bounds[1] = rightBounds[1];
      bounds[2] = rightBounds[2];
      // With its bounds null, _Right is left as an empty vector: null minus null gives size 0 and
      // capacity 0, and the buffer now has a single owner.
      rightBounds[0] = null;
      rightBounds[1] = null;
      rightBounds[2] = null;
    }

    /// <summary>
    /// Returns true only for an address in the live range from first up to end. An address equal to
    /// end, or between end and the end of storage, counts as outside.
    /// </summary>
    internal static unsafe bool DeviceInfoVectorInside(std.CommonDeviceInfoVector* vector, COMMON_DEVICE_INFO* _Ptr)
    {
      COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**) vector;
      return _Ptr < bounds[1] && bounds[0] <= _Ptr;
    }

    internal static unsafe void DeviceInfoVectorOrphanRange(std.CommonDeviceInfoVector* vector, COMMON_DEVICE_INFO* first, COMMON_DEVICE_INFO* last)
    {
    }

    /// <summary>
    /// Starts an empty vector by setting all three bounds to null, so size and capacity both
    /// compute as zero. _Al is not read.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoVectorVal* DeviceInfoVectorValuesConstruct(std.CommonDeviceInfoVectorVal* values, std.CommonDeviceInfoAllocator* _Al)
    {
      COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**) values;
      bounds[0] = null;
      bounds[1] = null;
      bounds[2] = null;
      return values;
    }

    internal static unsafe void DeviceInfoVectorValuesDestruct(std.CommonDeviceInfoVectorVal* values)
    {
    }

    /// <summary>
    /// Writes nothing and returns the pointer it was given. The two-argument overload below does
    /// the same and ignores other.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoAllocator* DeviceInfoAllocatorConstruct(std.CommonDeviceInfoAllocator* allocator)
    {
      return allocator;
    }
    [SpecialName]
    internal static unsafe std.CommonDeviceInfoAllocator* DeviceInfoAllocatorConstruct(std.CommonDeviceInfoAllocator* allocator, std.CommonDeviceInfoAllocator* other)
    {
      return allocator;
    }

    /// <summary>
    /// Follows the same steps as DeviceInfoVectorPushBack and also calls CopyConstructDeviceInfo.
    /// This includes the saved-index path for an element of this vector and the end pointer
    /// advancing only after construction returns.
    /// </summary>
    internal static unsafe void DeviceInfoVectorPushBackMoved(std.CommonDeviceInfoVector* vector, COMMON_DEVICE_INFO* _Val)
    {
      COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**) vector;
      COMMON_DEVICE_INFO* last = bounds[1];
      if (_Val < last && bounds[0] <= _Val)
      {
        long index = _Val - bounds[0];
        if (last == bounds[2])
          Module1.DeviceInfoVectorReserve(vector, 1U);
        COMMON_DEVICE_INFO* source = bounds[0] + index;
        COMMON_DEVICE_INFO* slot = bounds[1];
        bool constructed = false;
        try
        {
          if (slot != null)
            Module1.CopyConstructDeviceInfo(slot, source);
          constructed = true;
        }
        finally
        {
          if (!constructed)
            Module1.delete(slot, slot);
        }
        bounds[1] = bounds[1] + 1;
      }
      else
      {
        if (last == bounds[2])
          Module1.DeviceInfoVectorReserve(vector, 1U);
        COMMON_DEVICE_INFO* slot = bounds[1];
        bool constructed = false;
        try
        {
          if (slot != null)
            Module1.CopyConstructDeviceInfo(slot, _Val);
          constructed = true;
        }
        finally
        {
          if (!constructed)
            Module1.delete(slot, slot);
        }
        bounds[1] = bounds[1] + 1;
      }
    }

    /// <summary>
    /// Capacity in elements comes from subtracting first from the end of storage. A vector whose
    /// bounds are all null gives 0.
    /// </summary>
    internal static unsafe uint DeviceInfoVectorCapacity(std.CommonDeviceInfoVector* vector)
    {
      COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**) vector;
      return (uint) (bounds[2] - bounds[0]);
    }

    /// <summary>
    /// Stores first into the caller's iterator and returns that same pointer, so calls can be
    /// chained. DeviceInfoVectorEnd below does the same with the end pointer.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoIterator* DeviceInfoVectorBegin(std.CommonDeviceInfoVector* vector, std.CommonDeviceInfoIterator* result)
    {
      *(COMMON_DEVICE_INFO**) result = ((COMMON_DEVICE_INFO**) vector)[0];
      return result;
    }

    internal static unsafe std.CommonDeviceInfoIterator* DeviceInfoVectorEnd(std.CommonDeviceInfoVector* vector, std.CommonDeviceInfoIterator* result)
    {
      *(COMMON_DEVICE_INFO**) result = ((COMMON_DEVICE_INFO**) vector)[1];
      return result;
    }

    /// <summary>
    /// For example, if end is three elements past first, the size is 3. An empty vector, where
    /// first equals end, gives 0.
    /// </summary>
    internal static unsafe uint DeviceInfoVectorSize(std.CommonDeviceInfoVector* vector)
    {
      COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**) vector;
      return (uint) (bounds[1] - bounds[0]);
    }

    /// <summary>
    /// This fixed limit also caps growth in DeviceInfoVectorGrowTo and is returned again by
    /// DeviceInfoAllocatorMaxSize.
    /// </summary>
    internal static unsafe uint DeviceInfoVectorMaxSize(std.CommonDeviceInfoVector* vector)
    {
      return 23860929U;
    }

    /// <summary>
    /// Returns result untouched, and nothing from the vector is copied into it.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoAllocator* DeviceInfoVectorGetAllocator(std.CommonDeviceInfoVector* vector, std.CommonDeviceInfoAllocator* result)
    {
      return result;
    }

    /// <summary>
    /// Works out a new capacity: the current capacity plus half of it, but never less than _Count.
    /// For example, capacity 10 gives half 5 and a target of 15, so a request for 12 returns 15 and
    /// a request for 20 returns 20. At capacity 0 or 1 the half is 0, so the request itself is
    /// returned.
    /// </summary>
    internal static unsafe uint DeviceInfoVectorGrowTo(std.CommonDeviceInfoVector* vector, uint _Count)
    {
      COMMON_DEVICE_INFO** bounds = (COMMON_DEVICE_INFO**) vector;
      uint capacity = (uint) (bounds[2] - bounds[0]);
      uint half = capacity >> 1;
      uint grown;
      // Comparing the limit minus half against capacity tests whether capacity plus half would
      // pass the limit without forming that sum. If it would, grown is 0 and _Count alone decides
      // the result.
      if (23860929U - half < capacity)
        grown = 0U;
      else
        grown = half + capacity;
      uint result = grown;
      if (grown < _Count)
        result = _Count;
      return result;
    }

    /// <summary>
    /// The block goes to delete whatever count is passed.
    /// </summary>
    internal static unsafe void DeviceInfoAllocatorDeallocate(std.CommonDeviceInfoAllocator* allocator, COMMON_DEVICE_INFO* _Ptr, uint count)
    {
      Module1.delete(_Ptr);
    }

    /// <summary>
    /// The iterator is just an element address, and dereferencing returns that address.
    /// </summary>
    internal static unsafe COMMON_DEVICE_INFO* DeviceInfoIteratorDereference(std.CommonDeviceInfoIterator* iterator)
    {
      return *(COMMON_DEVICE_INFO**) iterator;
    }

    /// <summary>
    /// Pointer arithmetic scales by element size, so this steps over one whole COMMON_DEVICE_INFO.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoIterator* DeviceInfoIteratorIncrement(std.CommonDeviceInfoIterator* iterator)
    {
      COMMON_DEVICE_INFO** position = (COMMON_DEVICE_INFO**) iterator;
      *position = *position + 1;
      return iterator;
    }

    /// <summary>
    /// Only the stored addresses are compared, so two iterators are unequal exactly when they point
    /// at different elements.
    /// </summary>
    internal static unsafe bool DeviceInfoConstIteratorNotEquals(std.CommonDeviceInfoConstIterator* iterator, std.CommonDeviceInfoConstIterator* _Right)
    {
      return *(COMMON_DEVICE_INFO**) iterator != *(COMMON_DEVICE_INFO**) _Right;
    }

    /// <summary>
    /// Passes _Count on to AllocateDeviceInfos, with 0 as the second argument.
    /// </summary>
    internal static unsafe COMMON_DEVICE_INFO* DeviceInfoAllocatorAllocate(std.CommonDeviceInfoAllocator* allocator, uint _Count)
    {
      return Module1.AllocateDeviceInfos(_Count, 0);
    }

    internal static unsafe uint DeviceInfoAllocatorMaxSize(std.CommonDeviceInfoAllocator* allocator)
    {
      return 23860929U;
    }

    /// <summary>
    /// _Pvector is not read; the iterator keeps only the element address.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoIterator* DeviceInfoIteratorConstruct(std.CommonDeviceInfoIterator* iterator, COMMON_DEVICE_INFO* _Parg, std._Container_base0* _Pvector)
    {
      *(COMMON_DEVICE_INFO**) iterator = _Parg;
      return iterator;
    }

    internal static unsafe COMMON_DEVICE_INFO* DeviceInfoConstIteratorDereference(std.CommonDeviceInfoConstIterator* iterator)
    {
      return *(COMMON_DEVICE_INFO**) iterator;
    }

    /// <summary>
    /// Moves on by one element, in the same way as the non-const increment.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoConstIterator* DeviceInfoConstIteratorIncrement(std.CommonDeviceInfoConstIterator* iterator)
    {
      COMMON_DEVICE_INFO** position = (COMMON_DEVICE_INFO**) iterator;
      *position = *position + 1;
      return iterator;
    }

    internal static unsafe bool DeviceInfoConstIteratorEquals(std.CommonDeviceInfoConstIterator* iterator, std.CommonDeviceInfoConstIterator* _Right)
    {
      return *(COMMON_DEVICE_INFO**) iterator == *(COMMON_DEVICE_INFO**) _Right;
    }

    internal static unsafe std.CommonDeviceInfoConstIterator* DeviceInfoConstIteratorConstruct(std.CommonDeviceInfoConstIterator* iterator, COMMON_DEVICE_INFO* _Parg, std._Container_base0* _Pvector)
    {
      *(COMMON_DEVICE_INFO**) iterator = _Parg;
      return iterator;
    }

    internal static unsafe void DeviceInfoConstIteratorCompat(std.CommonDeviceInfoConstIterator* iterator, std.CommonDeviceInfoConstIterator* _Right)
    {
    }

    /// <summary>
    /// MoveDeviceInfoVector and the Forward and Move helpers that follow return their argument
    /// unchanged, so callers get the same address back.
    /// </summary>
    internal static unsafe std.CommonDeviceInfoVector* MoveDeviceInfoVector(std.CommonDeviceInfoVector* _Arg)
    {
      return _Arg;
    }

    internal static unsafe COMMON_DEVICE_INFO* ForwardDeviceInfo(COMMON_DEVICE_INFO* _Val)
    {
      return _Val;
    }

    /// <summary>
    /// Copy-constructs *_Src into _Pdest using the same failure handling as PushBack. If
    /// construction throws, delete is called on _Pdest and the exception propagates. A null _Pdest
    /// constructs nothing, and _Alval is not read.
    /// </summary>
    internal static unsafe void DeviceInfoConsValue(std.CommonDeviceInfoAllocator* _Alval, COMMON_DEVICE_INFO* _Pdest, COMMON_DEVICE_INFO* _Src)
    {
      bool constructed = false;
      try
      {
        if (_Pdest != null)
          Module1.CopyConstructDeviceInfo(_Pdest, _Src);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Pdest, _Pdest);
      }
    }

    /// <summary>
    /// Despite its name, this makes the same CopyConstructDeviceInfo call as DeviceInfoConsValue.
    /// </summary>
    internal static unsafe void DeviceInfoConsValueMoved(std.CommonDeviceInfoAllocator* _Alval, COMMON_DEVICE_INFO* _Pdest, COMMON_DEVICE_INFO* _Src)
    {
      bool constructed = false;
      try
      {
        if (_Pdest != null)
          Module1.CopyConstructDeviceInfo(_Pdest, _Src);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Pdest, _Pdest);
      }
    }

    /// <summary>
    /// Reports no difference for any pair of allocators, and DeviceInfoAllocatorsEqual below
    /// returns true for any pair.
    /// </summary>
    internal static unsafe bool DeviceInfoAllocatorsDiffer(std.CommonDeviceInfoAllocator* _Left, std.CommonDeviceInfoAllocator* _Right)
    {
      return false;
    }

    internal static unsafe COMMON_DEVICE_INFO* MoveDeviceInfo(COMMON_DEVICE_INFO* _Arg)
    {
      return _Arg;
    }

    internal static unsafe COMMON_DEVICE_INFO* ForwardDeviceInfoConst(COMMON_DEVICE_INFO* _Val)
    {
      return _Val;
    }

    internal static unsafe void DeviceInfoConsValueConst(std.CommonDeviceInfoAllocator* _Alval, COMMON_DEVICE_INFO* _Pdest, COMMON_DEVICE_INFO* _Src)
    {
      bool constructed = false;
      try
      {
        if (_Pdest != null)
          Module1.CopyConstructDeviceInfo(_Pdest, _Src);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Pdest, _Pdest);
      }
    }

    /// <summary>
    /// Passes the range and the destination on to the six-argument UninitializedMoveDeviceInfos. It
    /// adds the allocator found at byte offset 12 of the vector, 0, and a nonscalar pointer tag.
    /// </summary>
    internal static unsafe COMMON_DEVICE_INFO* DeviceInfoVectorUninitializedMove(std.CommonDeviceInfoVector* vector, COMMON_DEVICE_INFO* _First, COMMON_DEVICE_INFO* _Last, COMMON_DEVICE_INFO* _Ptr)
    {
      std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
      return Module1.UninitializedMoveDeviceInfos(_First, _Last, _Ptr, (std.CommonDeviceInfoAllocator*) ((byte*) vector + 12), 0, category);
    }

    /// <summary>
    /// This three-argument form builds the tag and hands over to the four-argument CopyDeviceInfos
    /// below.
    /// </summary>
    internal static unsafe COMMON_DEVICE_INFO* CopyDeviceInfos(COMMON_DEVICE_INFO* _First, COMMON_DEVICE_INFO* _Last, COMMON_DEVICE_INFO* _Dest)
    {
      std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
      return Module1.CopyDeviceInfos(_First, _Last, _Dest, category);
    }

    /// <summary>
    /// Has the same construct-or-delete pattern as DeviceInfoConsValue. The allocator argument is
    /// not read.
    /// </summary>
    internal static unsafe void DeviceInfoAllocatorConstructAt(std.CommonDeviceInfoAllocator* allocator, COMMON_DEVICE_INFO* _Ptr, COMMON_DEVICE_INFO* _Val)
    {
      bool constructed = false;
      try
      {
        if (_Ptr != null)
          Module1.CopyConstructDeviceInfo(_Ptr, _Val);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Ptr, _Ptr);
      }
    }

    /// <summary>
    /// Its body is the same as DeviceInfoAllocatorConstructAt.
    /// </summary>
    internal static unsafe void DeviceInfoAllocatorConstructCopyAt(std.CommonDeviceInfoAllocator* allocator, COMMON_DEVICE_INFO* _Ptr, COMMON_DEVICE_INFO* _Val)
    {
      bool constructed = false;
      try
      {
        if (_Ptr != null)
          Module1.CopyConstructDeviceInfo(_Ptr, _Val);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Ptr, _Ptr);
      }
    }

    internal static unsafe COMMON_DEVICE_INFO* MoveDeviceInfoArgument(COMMON_DEVICE_INFO* _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Its body is the same as DeviceInfoAllocatorConstructAt.
    /// </summary>
    internal static unsafe void DeviceInfoAllocatorConstructConstAt(std.CommonDeviceInfoAllocator* allocator, COMMON_DEVICE_INFO* _Ptr, COMMON_DEVICE_INFO* _Val)
    {
      bool constructed = false;
      try
      {
        if (_Ptr != null)
          Module1.CopyConstructDeviceInfo(_Ptr, _Val);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Ptr, _Ptr);
      }
    }

    internal static unsafe COMMON_DEVICE_INFO* ForwardDeviceInfoArgument(COMMON_DEVICE_INFO* _Arg)
    {
      return _Arg;
    }

    internal static unsafe bool DeviceInfoAllocatorsEqual(std.CommonDeviceInfoAllocator* left, std.CommonDeviceInfoAllocator* right)
    {
      return true;
    }

    /// <summary>
    /// Adds 0 and a nonscalar tag, then hands over to the six-argument overload with the given
    /// allocator.
    /// </summary>
    internal static unsafe COMMON_DEVICE_INFO* UninitializedMoveDeviceInfos(COMMON_DEVICE_INFO* _First, COMMON_DEVICE_INFO* _Last, COMMON_DEVICE_INFO* _Dest, std.CommonDeviceInfoAllocator* _Al)
    {
      std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
      return Module1.UninitializedMoveDeviceInfos(_First, _Last, _Dest, _Al, 0, category);
    }

    /// <summary>
    /// Returns a new nonscalar tag whatever range it is given.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag DeviceInfoIteratorCategory(COMMON_DEVICE_INFO* first, COMMON_DEVICE_INFO* last)
    {
      return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Copies into destination elements by assignment rather than construction, so every
    /// destination string must already be a valid string. Returns the address one past the last
    /// element written.
    /// </summary>
    internal static unsafe COMMON_DEVICE_INFO* CopyDeviceInfos(COMMON_DEVICE_INFO* _First, COMMON_DEVICE_INFO* _Last, COMMON_DEVICE_INFO* _Dest, std._Nonscalar_ptr_iterator_tag category)
    {
      // For an empty range, where _First equals _Last, nothing is copied and _Dest comes back
      // unchanged.
      for (COMMON_DEVICE_INFO* current = _First; current != _Last; current++)
      {
        byte* source = (byte*) current;
        byte* target = (byte*) _Dest;
        // offset takes the values 4, 32, 60, 88, 116 and 144: six strings spaced 28 bytes apart.
        // The loop stops before 172, where the plain bytes begin.
        for (int offset = 4; offset < 172; offset += 28)
          Module1.StringAssign((std.String*) (target + offset), (std.String*) (source + offset), 0U, uint.MaxValue);
        // Bytes 172 to 177 are copied one at a time. Bytes outside these ranges and the string
        // ranges, including bytes 0 to 3, are not written.
        for (int offset = 172; offset < 178; offset++)
          target[offset] = source[offset];
        // Moves the destination on by one whole element, in step with current.
        _Dest = _Dest + 1;
      }
      return _Dest;
    }

    /// <summary>
    /// Has the same construct-or-delete pattern as DeviceInfoConsValue, but without an allocator
    /// argument.
    /// </summary>
    internal static unsafe void ConstructDeviceInfo(COMMON_DEVICE_INFO* _Ptr, COMMON_DEVICE_INFO* _Val)
    {
      bool constructed = false;
      try
      {
        if (_Ptr != null)
          Module1.CopyConstructDeviceInfo(_Ptr, _Val);
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Ptr, _Ptr);
      }
    }

    /// <summary>
    /// Returns null whatever value it is given.
    /// </summary>
    internal static unsafe COMMON_DEVICE_INFO* DeviceInfoValueType(COMMON_DEVICE_INFO* value)
    {
      return null;
    }

    internal static unsafe COMMON_DEVICE_INFO* MoveDeviceInfoValue(COMMON_DEVICE_INFO* _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Zeroes the first 56 bytes: three 64-bit values at offsets 0, 8 and 16, then eight 32-bit
    /// values covering offsets 24 to 55.
    /// </summary>
    internal static unsafe FEATURE_INT_INFORMATION* FeatureIntInformationConstruct(FEATURE_INT_INFORMATION* information)
    {
      long* limits = (long*) information;
      limits[0] = 0L;
      limits[1] = 0L;
      limits[2] = 0L;
      int* values = (int*) ((byte*) information + 24);
      for (int index = 0; index < 8; index++)
        values[index] = 0;
      return information;
    }

    /// <summary>
    /// Stores the feature-control pointer as the object's first field and returns the object. The
    /// pointer is not checked for null.
    /// </summary>
    internal static unsafe CCommonInterfaceFeature* CommonInterfaceFeatureConstruct(CCommonInterfaceFeature* feature, IFeatureControl* objFeatureControl)
    {
      *(IFeatureControl**) feature = objFeatureControl;
      return feature;
    }

    /// <summary>
    /// Hands destruction to GxExceptionDestruct through a pointer cast, using the same address for
    /// the error and its CGxException part.
    /// </summary>
    internal static unsafe void NeedMoreBufferErrorDestruct(CNeedMoreBufferError* error)
    {
      Module1.GxExceptionDestruct((CGxException*) error);
    }

    /// <summary>
    /// Stores the callback pointer at byte offset 8 of the handle. The feature string written by
    /// FeatureCallbackHandleSetFeature sits at offset 12.
    /// </summary>
    internal static unsafe void FeatureCallbackHandleSetCallback(CFeatureControl.CFeatureCallbackHandle* handle, IFeatureCallback* pObjFeatureCallback)
    {
      *(IFeatureCallback**) ((byte*) handle + 8) = pObjFeatureCallback;
    }

    internal static unsafe void FeatureCallbackHandleSetFeature(CFeatureControl.CFeatureCallbackHandle* handle, std.String* strFeature)
    {
      // Assigns strFeature into the handle's string at offset 12, passing position 0 and count
      // uint.MaxValue.
      Module1.StringAssign((std.String*) ((byte*) handle + 12), strFeature, 0U, uint.MaxValue);
    }

    /// <summary>
    /// Resets the string at offset 24. Within it, size sits at offset 16 and capacity at offset 20.
    /// A capacity of 16 or more means the characters live behind the pointer at offset 0, so that
    /// block is deleted first.
    /// </summary>
    internal static unsafe void FeatureFloatInformationDestruct(FEATURE_FLOAT_INFORMATION* information)
    {
      std.String* description = (std.String*) ((byte*) information + 24);
      uint* sizes = (uint*) ((byte*) description + 16);
      if (16U <= sizes[1])
        Module1.delete(*(void**) description);
      // Setting capacity to 15 marks the characters as held in place again. A later reset or
      // comparison will then not read the bytes at offset 0 as a pointer. The result is size 0
      // with a terminating zero byte.
      sizes[1] = 15U;
      sizes[0] = 0U;
      *(sbyte*) description = 0;
    }

    /// <summary>
    /// Gives the string at offset 8 the same reset as FeatureFloatInformationDestruct.
    /// </summary>
    internal static unsafe void FeatureEnumEntryInformationDestruct(FEATURE_ENUM_ENTRY_INFORMATION* information)
    {
      std.String* symbolic = (std.String*) ((byte*) information + 8);
      uint* sizes = (uint*) ((byte*) symbolic + 16);
      if (16U <= sizes[1])
        Module1.delete(*(void**) symbolic);
      sizes[1] = 15U;
      sizes[0] = 0U;
      *(sbyte*) symbolic = 0;
    }

    /// <summary>
    /// Takes _Right's characters from the pointer at offset 0 when its capacity at offset 20 is 16
    /// or more, and otherwise from its in-place bytes. It then passes all of text (position 0, with
    /// size from offset 16) and those rightSize characters to the five-argument overload and
    /// returns its result.
    /// </summary>
    internal static unsafe int StringCompare(std.String* text, std.String* _Right)
    {
      uint rightSize = *(uint*) ((byte*) _Right + 16);
      sbyte* rightChars;
      if (16U <= *(uint*) ((byte*) _Right + 20))
        rightChars = *(sbyte**) _Right;
      else
        rightChars = (sbyte*) _Right;
      return Module1.StringCompare(text, 0U, *(uint*) ((byte*) text + 16), rightChars, rightSize);
    }

    /// <summary>
    /// The callback vector uses the same three-pointer layout, with handle pointers as elements.
    /// Begin and End copy first and end into the caller's iterator.
    /// </summary>
    internal static unsafe std.CallbackIterator* CallbackVectorBegin(std.CallbackVector* vector, std.CallbackIterator* result)
    {
      *(CFeatureControl.IFeatureCallbackHandle***) result = ((CFeatureControl.IFeatureCallbackHandle***) vector)[0];
      return result;
    }

    internal static unsafe std.CallbackIterator* CallbackVectorEnd(std.CallbackVector* vector, std.CallbackIterator* result)
    {
      *(CFeatureControl.IFeatureCallbackHandle***) result = ((CFeatureControl.IFeatureCallbackHandle***) vector)[1];
      return result;
    }

    /// <summary>
    /// The vector is empty when first equals end, which includes a vector whose bounds are all
    /// null.
    /// </summary>
    internal static unsafe bool CallbackVectorEmpty(std.CallbackVector* vector)
    {
      CFeatureControl.IFeatureCallbackHandle*** bounds = (CFeatureControl.IFeatureCallbackHandle***) vector;
      return bounds[0] == bounds[1];
    }

    /// <summary>
    /// Appends a copy of one handle pointer. It keeps the saved-index logic of
    /// DeviceInfoVectorPushBack, but because the element is a plain pointer, construction is a
    /// single store.
    /// </summary>
    internal static unsafe void CallbackVectorPushBack(std.CallbackVector* vector, CFeatureControl.IFeatureCallbackHandle** _Val)
    {
      CFeatureControl.IFeatureCallbackHandle*** bounds = (CFeatureControl.IFeatureCallbackHandle***) vector;
      CFeatureControl.IFeatureCallbackHandle** last = bounds[1];
      if (_Val < last && bounds[0] <= _Val)
      {
        long index = _Val - bounds[0];
        if (last == bounds[2])
          Module1.CallbackVectorReserve(vector, 1U);
        // The source is rebuilt from the current first element after any reserve, as in
        // DeviceInfoVectorPushBack.
        CFeatureControl.IFeatureCallbackHandle** source = bounds[0] + index;
        CFeatureControl.IFeatureCallbackHandle** slot = bounds[1];
        bool constructed = false;
        try
        {
          if (slot != null)
            *slot = *source;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            Module1.delete(slot, slot);
        }
        // The end pointer advances by one handle only after the store returns.
        bounds[1] = bounds[1] + 1;
      }
      else
      {
        if (last == bounds[2])
          Module1.CallbackVectorReserve(vector, 1U);
        CFeatureControl.IFeatureCallbackHandle** slot = bounds[1];
        bool constructed = false;
        try
        {
          if (slot != null)
            *slot = *_Val;
          constructed = true;
        }
        finally
        {
          if (!constructed)
            Module1.delete(slot, slot);
        }
        bounds[1] = bounds[1] + 1;
      }
    }

    /// <summary>
    /// Appends a FEATURE_ENUM_ENTRY_INFORMATION. When _Val is an element of this vector, its index
    /// is kept across the reserve and the copy goes through EnumEntryAllocatorConstruct with the
    /// allocator at byte offset 12. Otherwise ConstructEnumEntry copies straight from _Val.
    /// </summary>
    internal static unsafe void EnumEntryVectorPushBack(std.EnumEntryVector* vector, FEATURE_ENUM_ENTRY_INFORMATION* _Val)
    {
      FEATURE_ENUM_ENTRY_INFORMATION** bounds = (FEATURE_ENUM_ENTRY_INFORMATION**) vector;
      FEATURE_ENUM_ENTRY_INFORMATION* last = bounds[1];
      if (_Val < last && bounds[0] <= _Val)
      {
        long index = _Val - bounds[0];
        if (last == bounds[2])
          Module1.EnumEntryVectorReserve(vector, 1U);
        Module1.EnumEntryAllocatorConstruct((std.EnumEntryAllocator*) ((byte*) vector + 12), bounds[1], bounds[0] + index);
        // The end pointer advances only after the construct call returns.
        bounds[1] = bounds[1] + 1;
      }
      else
      {
        if (last == bounds[2])
          Module1.EnumEntryVectorReserve(vector, 1U);
        Module1.ConstructEnumEntry(bounds[1], _Val);
        bounds[1] = bounds[1] + 1;
      }
    }

    /// <summary>
    /// A default-built iterator holds null.
    /// </summary>
    internal static unsafe std.CallbackIterator* CallbackIteratorConstruct(std.CallbackIterator* iterator)
    {
      *(CFeatureControl.IFeatureCallbackHandle***) iterator = null;
      return iterator;
    }

    internal static unsafe CFeatureControl.IFeatureCallbackHandle** CallbackIteratorDereference(std.CallbackIterator* iterator)
    {
      return *(CFeatureControl.IFeatureCallbackHandle***) iterator;
    }

    internal static unsafe bool CallbackConstIteratorNotEquals(std.CallbackConstIterator* iterator, std.CallbackConstIterator* _Right)
    {
      return *(CFeatureControl.IFeatureCallbackHandle***) iterator != *(CFeatureControl.IFeatureCallbackHandle***) _Right;
    }

    /// <summary>
    /// Uses the same live-range test as DeviceInfoVectorInside, applied to handle pointers.
    /// </summary>
    internal static unsafe bool CallbackVectorInside(std.CallbackVector* vector, CFeatureControl.IFeatureCallbackHandle** _Ptr)
    {
      CFeatureControl.IFeatureCallbackHandle*** bounds = (CFeatureControl.IFeatureCallbackHandle***) vector;
      return _Ptr < bounds[1] && bounds[0] <= _Ptr;
    }

    internal static unsafe void CallbackVectorOrphanRange(std.CallbackVector* vector, CFeatureControl.IFeatureCallbackHandle** first, CFeatureControl.IFeatureCallbackHandle** last)
    {
    }

    /// <summary>
    /// Uses the same live-range test, applied to enum entries.
    /// </summary>
    internal static unsafe bool EnumEntryVectorInside(std.EnumEntryVector* vector, FEATURE_ENUM_ENTRY_INFORMATION* _Ptr)
    {
      FEATURE_ENUM_ENTRY_INFORMATION** bounds = (FEATURE_ENUM_ENTRY_INFORMATION**) vector;
      return _Ptr < bounds[1] && bounds[0] <= _Ptr;
    }

    internal static unsafe void EnumEntryVectorOrphanRange(std.EnumEntryVector* vector, FEATURE_ENUM_ENTRY_INFORMATION* first, FEATURE_ENUM_ENTRY_INFORMATION* last)
    {
    }

    internal static unsafe std.CallbackIterator* CallbackIteratorConstruct(std.CallbackIterator* iterator, CFeatureControl.IFeatureCallbackHandle** _Parg, std._Container_base0* _Pvector)
    {
      *(CFeatureControl.IFeatureCallbackHandle***) iterator = _Parg;
      return iterator;
    }

    internal static unsafe std.CallbackConstIterator* CallbackConstIteratorConstruct(std.CallbackConstIterator* iterator)
    {
      *(CFeatureControl.IFeatureCallbackHandle***) iterator = null;
      return iterator;
    }

    internal static unsafe CFeatureControl.IFeatureCallbackHandle** CallbackConstIteratorDereference(std.CallbackConstIterator* iterator)
    {
      return *(CFeatureControl.IFeatureCallbackHandle***) iterator;
    }

    internal static unsafe bool CallbackConstIteratorEquals(std.CallbackConstIterator* iterator, std.CallbackConstIterator* _Right)
    {
      return *(CFeatureControl.IFeatureCallbackHandle***) iterator == *(CFeatureControl.IFeatureCallbackHandle***) _Right;
    }

    /// <summary>
    /// Capacity and size are pointer differences counted in handles, not bytes.
    /// </summary>
    internal static unsafe uint CallbackVectorCapacity(std.CallbackVector* vector)
    {
      CFeatureControl.IFeatureCallbackHandle*** bounds = (CFeatureControl.IFeatureCallbackHandle***) vector;
      return (uint) (bounds[2] - bounds[0]);
    }

    internal static unsafe uint CallbackVectorSize(std.CallbackVector* vector)
    {
      CFeatureControl.IFeatureCallbackHandle*** bounds = (CFeatureControl.IFeatureCallbackHandle***) vector;
      return (uint) (bounds[1] - bounds[0]);
    }

    /// <summary>
    /// This limit is also used by CallbackVectorGrowTo and returned by CallbackAllocatorMaxSize.
    /// </summary>
    internal static unsafe uint CallbackVectorMaxSize(std.CallbackVector* vector)
    {
      return 1073741823U;
    }

    /// <summary>
    /// Follows the same growth rule as DeviceInfoVectorGrowTo under this vector's limit. Capacity 4
    /// gives half 2 and a target of 6, so a request for 5 returns 6 and a request for 9 returns 9.
    /// </summary>
    internal static unsafe uint CallbackVectorGrowTo(std.CallbackVector* vector, uint _Count)
    {
      CFeatureControl.IFeatureCallbackHandle*** bounds = (CFeatureControl.IFeatureCallbackHandle***) vector;
      uint capacity = (uint) (bounds[2] - bounds[0]);
      uint half = capacity >> 1;
      uint grown;
      if (1073741823U - half < capacity)
        grown = 0U;
      else
        grown = half + capacity;
      uint result = grown;
      if (grown < _Count)
        result = _Count;
      return result;
    }

    internal static unsafe uint EnumEntryVectorCapacity(std.EnumEntryVector* vector)
    {
      FEATURE_ENUM_ENTRY_INFORMATION** bounds = (FEATURE_ENUM_ENTRY_INFORMATION**) vector;
      return (uint) (bounds[2] - bounds[0]);
    }

    internal static unsafe uint EnumEntryVectorSize(std.EnumEntryVector* vector)
    {
      FEATURE_ENUM_ENTRY_INFORMATION** bounds = (FEATURE_ENUM_ENTRY_INFORMATION**) vector;
      return (uint) (bounds[1] - bounds[0]);
    }

    /// <summary>
    /// This limit is also used by EnumEntryVectorGrowTo and returned by EnumEntryAllocatorMaxSize.
    /// </summary>
    internal static unsafe uint EnumEntryVectorMaxSize(std.EnumEntryVector* vector)
    {
      return 59652323U;
    }

    /// <summary>
    /// For example, capacity 2 gives half 1 and a target of 3, so a request for 1 returns 3. At
    /// capacity 0 the request itself is returned.
    /// </summary>
    internal static unsafe uint EnumEntryVectorGrowTo(std.EnumEntryVector* vector, uint _Count)
    {
      FEATURE_ENUM_ENTRY_INFORMATION** bounds = (FEATURE_ENUM_ENTRY_INFORMATION**) vector;
      uint capacity = (uint) (bounds[2] - bounds[0]);
      uint half = capacity >> 1;
      uint grown;
      if (59652323U - half < capacity)
        grown = 0U;
      else
        grown = half + capacity;
      uint result = grown;
      if (grown < _Count)
        result = _Count;
      return result;
    }

    /// <summary>
    /// Moves back _Off whole handle pointers; a negative _Off moves forward instead.
    /// </summary>
    internal static unsafe std.CallbackIterator* CallbackIteratorSubtractAssign(std.CallbackIterator* iterator, int _Off)
    {
      CFeatureControl.IFeatureCallbackHandle*** position = (CFeatureControl.IFeatureCallbackHandle***) iterator;
      *position = *position - _Off;
      return iterator;
    }

    internal static unsafe std.CallbackConstIterator* CallbackConstIteratorConstruct(std.CallbackConstIterator* iterator, CFeatureControl.IFeatureCallbackHandle** _Parg, std._Container_base0* _Pvector)
    {
      *(CFeatureControl.IFeatureCallbackHandle***) iterator = _Parg;
      return iterator;
    }

    internal static unsafe void CallbackConstIteratorCompat(std.CallbackConstIterator* iterator, std.CallbackConstIterator* _Right)
    {
    }

    /// <summary>
    /// Passes _Count on to AllocateCallbackHandles, with 0 as the second argument.
    /// </summary>
    internal static unsafe CFeatureControl.IFeatureCallbackHandle** CallbackAllocatorAllocate(std.CallbackAllocator* allocator, uint _Count)
    {
      return Module1.AllocateCallbackHandles(_Count, 0);
    }

    internal static unsafe uint CallbackAllocatorMaxSize(std.CallbackAllocator* allocator)
    {
      return 1073741823U;
    }

    /// <summary>
    /// Passes the range to DestroyEnumEntries together with the allocator at byte offset 12 of the
    /// vector and a nonscalar tag.
    /// </summary>
    internal static unsafe void EnumEntryVectorDestroy(std.EnumEntryVector* vector, FEATURE_ENUM_ENTRY_INFORMATION* _First, FEATURE_ENUM_ENTRY_INFORMATION* _Last)
    {
      std._Nonscalar_ptr_iterator_tag category = new std._Nonscalar_ptr_iterator_tag();
      Module1.DestroyEnumEntries(_First, _Last, (std.EnumEntryAllocator*) ((byte*) vector + 12), category);
    }

    /// <summary>
    /// The block goes to delete whatever count is passed.
    /// </summary>
    internal static unsafe void EnumEntryAllocatorDeallocate(std.EnumEntryAllocator* allocator, FEATURE_ENUM_ENTRY_INFORMATION* _Ptr, uint count)
    {
      Module1.delete(_Ptr);
    }

    internal static unsafe FEATURE_ENUM_ENTRY_INFORMATION* EnumEntryAllocatorAllocate(std.EnumEntryAllocator* allocator, uint _Count)
    {
      return Module1.AllocateEnumEntries(_Count, 0);
    }

    internal static unsafe uint EnumEntryAllocatorMaxSize(std.EnumEntryAllocator* allocator)
    {
      return 59652323U;
    }

    /// <summary>
    /// Pointer arithmetic scales _Off by the pointer size, so an _Off of 2 moves past two handles.
    /// </summary>
    internal static unsafe std.CallbackIterator* CallbackIteratorAddAssign(std.CallbackIterator* iterator, int _Off)
    {
      CFeatureControl.IFeatureCallbackHandle*** position = (CFeatureControl.IFeatureCallbackHandle***) iterator;
      *position = *position + _Off;
      return iterator;
    }

    internal static unsafe std.CallbackConstIterator* CallbackConstIteratorAddAssign(std.CallbackConstIterator* iterator, int _Off)
    {
      CFeatureControl.IFeatureCallbackHandle*** position = (CFeatureControl.IFeatureCallbackHandle***) iterator;
      *position = *position + _Off;
      return iterator;
    }

    /// <summary>
    /// Chooses _Right's characters in the same way as StringCompare. The strings are equal exactly
    /// when the five-argument comparison returns 0.
    /// </summary>
    internal static unsafe bool StringEquals(std.String* _Left, std.String* _Right)
    {
      uint rightSize = *(uint*) ((byte*) _Right + 16);
      sbyte* rightChars;
      if (16U <= *(uint*) ((byte*) _Right + 20))
        rightChars = *(sbyte**) _Right;
      else
        rightChars = (sbyte*) _Right;
      return Module1.StringCompare(_Left, 0U, *(uint*) ((byte*) _Left + 16), rightChars, rightSize) == 0;
    }

    internal static unsafe CFeatureControl.IFeatureCallbackHandle** ForwardCallbackHandle(CFeatureControl.IFeatureCallbackHandle** _Val)
    {
      return _Val;
    }

    /// <summary>
    /// A single pointer store into _Pdest, skipped when _Pdest is null. If the store throws, the
    /// slot is passed to delete.
    /// </summary>
    internal static unsafe void CallbackConsValue(std.CallbackAllocator* _Alval, CFeatureControl.IFeatureCallbackHandle** _Pdest, CFeatureControl.IFeatureCallbackHandle** _Src)
    {
      bool constructed = false;
      try
      {
        if (_Pdest != null)
          *_Pdest = *_Src;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Pdest, _Pdest);
      }
    }

    /// <summary>
    /// Makes the same store as CallbackConsValue.
    /// </summary>
    internal static unsafe void CallbackConsValueMoved(std.CallbackAllocator* _Alval, CFeatureControl.IFeatureCallbackHandle** _Pdest, CFeatureControl.IFeatureCallbackHandle** _Src)
    {
      bool constructed = false;
      try
      {
        if (_Pdest != null)
          *_Pdest = *_Src;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1.delete(_Pdest, _Pdest);
      }
    }

    /// <summary>
    /// Copies count handle pointers as raw bytes with memmove, which allows the source and
    /// destination to overlap, and returns _Dest plus count. For example, three handles move 3 *
    /// sizeof(pointer) bytes, and the result points just past the third copy. An empty range moves
    /// 0 bytes.
    /// </summary>
    internal static unsafe CFeatureControl.IFeatureCallbackHandle** CopyCallbackHandles(CFeatureControl.IFeatureCallbackHandle** _First, CFeatureControl.IFeatureCallbackHandle** _Last, CFeatureControl.IFeatureCallbackHandle** _Dest)
    {
      long count = _Last - _First;
      Module1.memmove(_Dest, _First, (uint) (count * sizeof(CFeatureControl.IFeatureCallbackHandle*)));
      return _Dest + count;
    }

    internal static unsafe FEATURE_ENUM_ENTRY_INFORMATION* ForwardEnumEntry(FEATURE_ENUM_ENTRY_INFORMATION* _Val)
    {
      return _Val;
    }

    /// <summary>
    /// Hands over to EnumEntryAllocatorConstruct, the same call EnumEntryVectorPushBack uses for an
    /// element of the vector itself.
    /// </summary>
    internal static unsafe void EnumEntryConsValue(std.EnumEntryAllocator* _Alval, FEATURE_ENUM_ENTRY_INFORMATION* _Pdest, FEATURE_ENUM_ENTRY_INFORMATION* _Src)
    {
      Module1.EnumEntryAllocatorConstruct(_Alval, _Pdest, _Src);
    }

    /// <summary>
    /// Hands over to ConstructEnumEntry, as EnumEntryVectorPushBack does for a source outside the
    /// vector.
    /// </summary>
    internal static unsafe void EnumEntryConsValueCopy(std.EnumEntryAllocator* _Alval, FEATURE_ENUM_ENTRY_INFORMATION* _Pdest, FEATURE_ENUM_ENTRY_INFORMATION* _Src)
    {
      Module1.ConstructEnumEntry(_Pdest, _Src);
    }
}
