internal partial class Module1 {
  /// <summary>
  /// Appends a copy of the 16-byte pair at _Val to the list whose first, last and end pointers sit
  /// at offsets 0, 4 and 8. The first branch handles a _Val that points into this list's own live
  /// entries; the second handles any other address.
  /// </summary>
  internal static unsafe void TLLibPairVectorPushBack(std.TLLibPairVector* self, std.TLLibPair* _Val) {
    unsafe {
      std.TLLibPair* _Ptr;
      std.TLLibPair* _Ptr_3;
      // __1_Mycap is read from offset 4, the live end, not from the capacity end at offset 8. The
      // range test on the next line is therefore first <= _Val < last, so a pointer into unused
      // capacity counts as outside.
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      bool __0_ = (uint)_Val < __1_Mycap && (uint)_Val >= (uint)(*((int*)self));
      if (__0_) {
        // The index is taken before any growth. With first at 0x1000 and _Val at 0x1030, 0x30 >> 4
        // gives index 3, and that index stays right even if the buffer moves.
        int _Idx = ((int)_Val - *((int*)self)) >> 4;
        // Growth happens only when the live end has reached the capacity end at offset 8. TLLibPairVectorReserve may
        // move the buffer, which is why the source is rebuilt below from the index.
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          TLLibPairVectorReserve(self, 1u);
        }
        // The source address is rebuilt from the index against the first pointer as it is now.
        // Index 3 with a new first of 0x2000 gives 0x2030.
        std.TLLibPair* _Src_2 = (std.TLLibPair*)(_Idx * 16 + *((int*)self));
        // The new entry goes at the live end, which is read again here because
        // TLLibPairVectorReserve may have changed it.
        std.TLLibPair* _Ptr_2 = (std.TLLibPair*)(*((int*)((byte*)self + 4)));
        _Ptr_3 = _Ptr_2;
        bool _Constructed_2 = false;
        try {
          // A null slot skips construction but still counts as constructed, so the live end is
          // advanced in that case too.
          if (_Ptr_2 != null) {
            // Both halves of the pair are copied: the shared pointer at offset 0 of the source and
            // the one at offset 8.
            TLLibPairBaseConstruct((std.TLLibPairBase*)_Ptr_2, (boost.TLImplSharedPtr*)_Src_2, (boost.GenTLLibSharedPtr*)((byte*)_Src_2 + 8));
          }
          _Constructed_2 = true;
        } finally {
          // _Constructed_2 stays false only when TLLibPairBaseConstruct throws. Then delete is
          // called with the slot before the exception leaves the method, and the live end is not
          // advanced.
          if (!_Constructed_2) {
            delete(_Ptr_3, _Ptr_2);
          }
        }
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 16;
      } else {
        // An entry from outside this list stays valid across growth, so _Val is used directly
        // after TLLibPairVectorReserve.
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          TLLibPairVectorReserve(self, 1u);
        }
        std.TLLibPair* _Ptr_4 = (std.TLLibPair*)(*((int*)((byte*)self + 4)));
        _Ptr = _Ptr_4;
        bool _Constructed_4 = false;
        try {
          if (_Ptr_4 != null) {
            TLLibPairBaseConstruct((std.TLLibPairBase*)_Ptr_4, (boost.TLImplSharedPtr*)_Val, (boost.GenTLLibSharedPtr*)((byte*)_Val + 8));
          }
          _Constructed_4 = true;
        } finally {
          // The failure path is the same as in the first branch: the live end only moves after
          // construction has finished.
          if (!_Constructed_4) {
            delete(_Ptr, _Ptr_4);
          }
        }
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 16;
      }
    }
  }
  /// <summary>
  /// Destroys every pair from first up to last, frees the buffer, then zeroes all three pointers. A
  /// list whose first pointer is zero skips the freeing but is still zeroed, so a second call finds
  /// first zero and only rewrites zeros.
  /// </summary>
  internal static unsafe void TLLibPairVectorDestruct(std.TLLibPairVector* self) {
    unsafe {
      if (*((int*)self) != 0) {
        // ContainerBaseOrphanAll is called before any entry is destroyed.
        ContainerBaseOrphanAll((std._Container_base0*)self);
        std._Nonscalar_ptr_iterator_tag _Dummy_0 = default(std._Nonscalar_ptr_iterator_tag);
        // Only the live entries between first and last are destroyed, using the allocator at
        // offset 12. Slots between last and end are not touched.
        TLLibPairDestroyRange((std.TLLibPair*)(*((int*)self)), (std.TLLibPair*)(*((int*)((byte*)self + 4))), (std.TLLibPairAllocator*)((byte*)self + 12), _Dummy_0);
        // The buffer is freed by its start address, after its entries have been destroyed.
        delete((void*)(*((int*)self)));
      }
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
    }
  }
  /// <summary>
  /// Both Begin overloads write the first pointer into the caller's one-word iterator and return
  /// that same _Result, so the caller provides the iterator storage.
  /// </summary>
  internal static unsafe std.TLLibPairIterator* TLLibPairVectorBegin(std.TLLibPairVector* self, std.TLLibPairIterator* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)self);
      return _Result;
    }
  }
  internal static unsafe std.TLLibPairConstIterator* TLLibPairVectorBegin(std.TLLibPairVector* self, std.TLLibPairConstIterator* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)self);
      return _Result;
    }
  }
  /// <summary>
  /// End reads the live end at offset 4, not the capacity end at 8.
  /// </summary>
  internal static unsafe std.TLLibPairConstIterator* TLLibPairVectorEnd(std.TLLibPairVector* self, std.TLLibPairConstIterator* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)((byte*)self + 4));
      return _Result;
    }
  }
  /// <summary>
  /// Entries are 16 bytes, so the byte distance is shifted right by 4. First 0x1000 and last 0x1030
  /// give a size of 3.
  /// </summary>
  internal static unsafe uint TLLibPairVectorSize(std.TLLibPairVector* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 4)) - *((int*)self)) >> 4);
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TLLibPairVectorEmpty(std.TLLibPairVector* self) {
    unsafe {
      // True only when first and last are equal, which includes the all-zero state of a new or
      // tidied list.
      return (byte)(*((int*)self) == *((int*)((byte*)self + 4)) ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// Get and Arrow both return the object pointer in the first word of the shared pointer. The
  /// counter word at offset 4 is not read, and no count changes.
  /// </summary>
  internal static unsafe CTL* TLImplSharedPtrGet(boost.TLImplSharedPtr* self) {
    unsafe {
      return (CTL*)(*((int*)self));
    }
  }
  internal static unsafe CTL* TLImplSharedPtrArrow(boost.TLImplSharedPtr* self) {
    unsafe {
      return (CTL*)(*((int*)self));
    }
  }
  /// <summary>
  /// Zeroes the object pointer and the counter word, which gives an empty shared pointer.
  /// </summary>
  internal static unsafe boost.TLSharedPtr* TLSharedPtrConstruct(boost.TLSharedPtr* self) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      return self;
    }
  }
  /// <summary>
  /// Stores the agency pointer in the holder's single word. TLManagerInitAgencyPtrDestruct later
  /// reads it from there to release it.
  /// </summary>
  internal static unsafe std.TLManagerInitAgencyPtr* TLManagerInitAgencyPtrConstruct(std.TLManagerInitAgencyPtr* self, CTLManager.CInitAgency* _Ptr) {
    unsafe {
      *((int*)self) = (int)_Ptr;
      return self;
    }
  }
  /// <summary>
  /// Releases the owned agency. If its flag byte at offset 0 is set, TLManagerUninitialize first receives the value
  /// at offset 4, then the object is deleted. A null holder does nothing.
  /// </summary>
  internal static unsafe void TLManagerInitAgencyPtrDestruct(std.TLManagerInitAgencyPtr* self) {
    unsafe {
      CTLManager.CInitAgency* _Ptr = (CTLManager.CInitAgency*)(*((int*)self));
      if (_Ptr != null) {
        if (*((byte*)_Ptr) != 0) {
          TLManagerUninitialize((CTLManager*)*((int*)((byte*)_Ptr + 4)));
        }
        delete(_Ptr);
      }
    }
  }
  /// <summary>
  /// Get and Raw both return the held pointer and leave it in the holder.
  /// </summary>
  internal static unsafe CTLManager.CInitAgency* TLManagerInitAgencyPtrGet(std.TLManagerInitAgencyPtr* __unnamed001) {
    unsafe {
      return (CTLManager.CInitAgency*)(*((int*)__unnamed001));
    }
  }
  /// <summary>
  /// Dereference and Arrow both return the address held in the iterator. No range check is made.
  /// </summary>
  internal static unsafe std.TLLibPair* TLLibPairConstIteratorDereference(std.TLLibPairConstIterator* self) {
    unsafe {
      return (std.TLLibPair*)(*((int*)self));
    }
  }
  /// <summary>
  /// True when the two iterators hold different addresses. Only the address word is compared.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TLLibPairConstIteratorNotEquals(std.TLLibPairConstIterator* self, std.TLLibPairConstIterator* _Right) {
    unsafe {
      return (byte)((byte)(*((int*)self) == *((int*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// These work like the TLImpl accessors, but for the CGenTLLib half of a pair at offset 8.
  /// </summary>
  internal static unsafe CGenTLLib* GenTLLibSharedPtrGet(boost.GenTLLibSharedPtr* self) {
    unsafe {
      return (CGenTLLib*)(*((int*)self));
    }
  }
  internal static unsafe CGenTLLib* GenTLLibSharedPtrArrow(boost.GenTLLibSharedPtr* self) {
    unsafe {
      return (CGenTLLib*)(*((int*)self));
    }
  }
  /// <summary>
  /// Holds _Ptr in one word. GCInitLibAgencyPtrGet and GCInitLibAgencyPtrRaw read it back
  /// unchanged.
  /// </summary>
  internal static unsafe std.GCInitLibAgencyPtr* GCInitLibAgencyPtrConstruct(std.GCInitLibAgencyPtr* self, CTLManager.CGCInitLibAgency* _Ptr) {
    unsafe {
      *((int*)self) = (int)_Ptr;
      return self;
    }
  }
  internal static unsafe CTLManager.CGCInitLibAgency* GCInitLibAgencyPtrGet(std.GCInitLibAgencyPtr* self) {
    unsafe {
      return (CTLManager.CGCInitLibAgency*)(*((int*)self));
    }
  }
  /// <summary>
  /// Holds _Ptr in one word. MapTLToLibInsertAgencyPtrGet and MapTLToLibInsertAgencyPtrRaw read it
  /// back unchanged.
  /// </summary>
  internal static unsafe std.MapTLToLibInsertAgencyPtr* MapTLToLibInsertAgencyPtrConstruct(std.MapTLToLibInsertAgencyPtr* self, CTLManager.CMapTLToLibInsertAgency* _Ptr) {
    unsafe {
      *((int*)self) = (int)_Ptr;
      return self;
    }
  }
  internal static unsafe CTLManager.CMapTLToLibInsertAgency* MapTLToLibInsertAgencyPtrGet(std.MapTLToLibInsertAgencyPtr* self) {
    unsafe {
      return (CTLManager.CMapTLToLibInsertAgency*)(*((int*)self));
    }
  }
  internal static unsafe std.TLLibPair* TLLibPairIteratorDereference(std.TLLibPairIterator* self) {
    unsafe {
      return (std.TLLibPair*)(*((int*)self));
    }
  }
  /// <summary>
  /// b selects whether the agency is freed. The release step always runs first, and self is
  /// returned in both cases.
  /// </summary>
  internal static unsafe void* TLManagerInitAgencyScalarDelete(CTLManager.CInitAgency* self, uint b) {
    unsafe {
      // Same release step as in TLManagerInitAgencyPtrDestruct, where the flag byte decides whether TLManagerUninitialize runs.
      if (*((byte*)self) != 0) {
        TLManagerUninitialize((CTLManager*)*((int*)((byte*)self + 4)));
      }
      // Only the lowest bit counts: b = 1 deletes the agency, while b = 0 leaves the memory with
      // the caller.
      if ((b & 1) != 0) {
        delete(self);
      }
      return self;
    }
  }
  /// <summary>
  /// Destroys the entries in the given range with the allocator at offset 12. The buffer and the
  /// pointers at 0, 4 and 8 do not change, so the live end still covers the destroyed slots until
  /// the caller moves it.
  /// </summary>
  internal static unsafe void TLLibPairVectorDestroy(std.TLLibPairVector* self, std.TLLibPair* _First, std.TLLibPair* _Last) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_2 = default(std._Nonscalar_ptr_iterator_tag);
      TLLibPairDestroyRange(_First, _Last, (std.TLLibPairAllocator*)((byte*)self + 12), _Dummy_2);
    }
  }
  /// <summary>
  /// Uses the same first &lt;= _Ptr &lt; last test as TLLibPairVectorPushBack. A pointer equal to
  /// last counts as outside.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TLLibPairVectorInside(std.TLLibPairVector* self, std.TLLibPair* _Ptr) {
    unsafe {
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      return (byte)(((uint)_Ptr < __1_Mycap && (uint)_Ptr >= (uint)(*((int*)self))) ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// Takes the same steps as TLLibPairVectorDestruct: destroy the live entries, free the buffer,
  /// then zero first, last and end.
  /// </summary>
  internal static unsafe void TLLibPairVectorTidy(std.TLLibPairVector* self) {
    unsafe {
      if (*((int*)self) != 0) {
        ContainerBaseOrphanAll((std._Container_base0*)self);
        std._Nonscalar_ptr_iterator_tag _Dummy_3 = default(std._Nonscalar_ptr_iterator_tag);
        TLLibPairDestroyRange((std.TLLibPair*)(*((int*)self)), (std.TLLibPair*)(*((int*)((byte*)self + 4))), (std.TLLibPairAllocator*)((byte*)self + 12), _Dummy_3);
        delete((void*)(*((int*)self)));
      }
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
    }
  }
  /// <summary>
  /// Does nothing with its arguments.
  /// </summary>
  internal static unsafe void TLLibPairVectorOrphanRange(std.TLLibPairVector* __unnamed001, std.TLLibPair* __unnamed002, std.TLLibPair* __unnamed003) {
    unsafe {
    }
  }
  internal static unsafe std.TLLibPairVectorVal* TLLibPairVectorValConstruct(std.TLLibPairVectorVal* self, std.TLLibPairAllocator* _Al) {
    // A new list has first, last and end all zero. TLLibPairVectorDestruct and UpdaterVectorTidy read that as owning no buffer.
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  internal static unsafe void TLLibPairVectorValDestruct(std.TLLibPairVectorVal* __unnamed001) {
    unsafe {
    }
  }
  /// <summary>
  /// The allocator holds no state, so construction only returns self.
  /// </summary>
  internal static unsafe std.TLLibPairAllocator* TLLibPairAllocatorConstruct(std.TLLibPairAllocator* self) {
    unsafe {
      return self;
    }
  }
  internal static unsafe CTLManager.CInitAgency* TLManagerInitAgencyPtrRaw(std.TLManagerInitAgencyPtr* self) {
    unsafe {
      return (CTLManager.CInitAgency*)(*((int*)self));
    }
  }
  /// <summary>
  /// The container argument is ignored; only the entry address is stored.
  /// </summary>
  internal static unsafe std.TLLibPairConstIterator* TLLibPairConstIteratorConstruct(std.TLLibPairConstIterator* self, std.TLLibPair* _Parg, std._Container_base0* _Pvector) {
    unsafe {
      *((int*)self) = (int)_Parg;
      return self;
    }
  }
  internal static unsafe std.TLLibPair* TLLibPairConstIteratorArrow(std.TLLibPairConstIterator* self) {
    unsafe {
      return (std.TLLibPair*)(*((int*)self));
    }
  }
  /// <summary>
  /// Advances by one 16-byte pair.
  /// </summary>
  internal static unsafe std.TLLibPairConstIterator* TLLibPairConstIteratorIncrement(std.TLLibPairConstIterator* self) {
    unsafe {
      *((int*)self) = *((int*)self) + 16;
      return self;
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TLLibPairConstIteratorEquals(std.TLLibPairConstIterator* self, std.TLLibPairConstIterator* _Right) {
    unsafe {
      return (byte)(*((int*)self) == *((int*)_Right) ? 1 : 0) != 0;
    }
  }
  internal static unsafe CTLManager.CGCInitLibAgency* GCInitLibAgencyPtrRaw(std.GCInitLibAgencyPtr* self) {
    unsafe {
      return (CTLManager.CGCInitLibAgency*)(*((int*)self));
    }
  }
  internal static unsafe CTLManager.CMapTLToLibInsertAgency* MapTLToLibInsertAgencyPtrRaw(std.MapTLToLibInsertAgencyPtr* self) {
    unsafe {
      return (CTLManager.CMapTLToLibInsertAgency*)(*((int*)self));
    }
  }
  internal static unsafe std.TLLibPairIterator* TLLibPairIteratorConstruct(std.TLLibPairIterator* self, std.TLLibPair* _Parg, std._Container_base0* _Pvector) {
    unsafe {
      *((int*)self) = (int)_Parg;
      return self;
    }
  }
  internal static unsafe std.TLLibPair* TLLibPairIteratorArrow(std.TLLibPairIterator* self) {
    unsafe {
      return (std.TLLibPair*)(*((int*)self));
    }
  }
  /// <summary>
  /// Capacity is measured against the end pointer at offset 8. First 0x1000 and end 0x1040 give 4.
  /// </summary>
  internal static unsafe uint TLLibPairVectorCapacity(std.TLLibPairVector* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 4);
    }
  }
  /// <summary>
  /// 268435455 entries of 16 bytes is 4294967280 bytes, the largest count whose byte size still
  /// fits in 32 bits.
  /// </summary>
  internal static unsafe uint TLLibPairVectorMaxSize(std.TLLibPairVector* self) {
    unsafe {
      return 268435455u;
    }
  }
  /// <summary>
  /// Proposes the current capacity plus half of it, and returns _Count when that is larger.
  /// Capacity 10 gives 15, and a request of 20 returns 20. An empty list has capacity 0, so _Count
  /// alone is returned.
  /// </summary>
  internal static unsafe uint TLLibPairVectorGrowTo(std.TLLibPairVector* self, uint _Count) {
    unsafe {
      uint _Ret;
      uint __1_Mycap = (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 4);
      uint __0_size = __1_Mycap >> 1;
      // Guards against passing the maximum. Capacity 200000000 has half 100000000, and 268435455 -
      // 100000000 = 168435455 is below the capacity, so the proposal becomes 0 and _Count decides.
      if (268435455u - __0_size < __1_Mycap) {
        _Ret = 0;
      } else {
        _Ret = __0_size + __1_Mycap;
      }
      uint _Size = _Ret;
      if (_Size < _Count) {
        _Size = _Count;
      }
      return _Size;
    }
  }
  /// <summary>
  /// Frees the block through delete; the count argument is not used.
  /// </summary>
  internal static unsafe void TLLibPairAllocatorDeallocate(std.TLLibPairAllocator* __unnamed001, std.TLLibPair* _Ptr, uint __unnamed003) {
    unsafe {
      delete(_Ptr);
    }
  }
  /// <summary>
  /// Does nothing with either iterator.
  /// </summary>
  internal static unsafe void TLLibPairConstIteratorCompat(std.TLLibPairConstIterator* self, std.TLLibPairConstIterator* __unnamed001) {
    unsafe {
    }
  }
  /// <summary>
  /// Passes _Count and a second argument of 0 to AllocateTLLibPairs and returns its result
  /// unchanged.
  /// </summary>
  internal static unsafe std.TLLibPair* TLLibPairAllocatorAllocate(std.TLLibPairAllocator* self, uint _Count) {
    unsafe {
      return AllocateTLLibPairs(_Count, 0);
    }
  }
  internal static unsafe uint TLLibPairAllocatorMaxSize(std.TLLibPairAllocator* self) {
    unsafe {
      return 268435455u;
    }
  }
  /// <summary>
  /// Forward and Move return their argument unchanged; neither moves nor copies a pair.
  /// </summary>
  internal static unsafe std.TLLibPair* TLLibPairForward(std.TLLibPair* _Val) {
    unsafe {
      return _Val;
    }
  }
  internal static unsafe std.TLLibPair* TLLibPairMove(std.TLLibPair* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  /// <summary>
  /// Same guarded construction as in TLLibPairVectorPushBack: delete runs on the slot only if the copy from _Src did
  /// not finish.
  /// </summary>
  internal static unsafe void TLLibPairConstructElement(std.TLLibPairAllocator* _Alval, std.TLLibPair* _Pdest, std.TLLibPair* _Src) {
    unsafe {
      std.TLLibPair* _Ptr = _Pdest;
      bool _Constructed = false;
      try {
        if (_Pdest != null) {
          TLLibPairBaseConstruct((std.TLLibPairBase*)_Pdest, (boost.TLImplSharedPtr*)_Src, (boost.GenTLLibSharedPtr*)((byte*)_Src + 8));
        }
        _Constructed = true;
      } finally {
        if (!_Constructed) {
          delete(_Ptr, _Pdest);
        }
      }
    }
  }
  /// <summary>
  /// Supplies the category tag and calls the four-argument TLLibPairCopy, returning its result.
  /// </summary>
  internal static unsafe std.TLLibPair* TLLibPairCopy(std.TLLibPair* _First, std.TLLibPair* _Last, std.TLLibPair* _Dest) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_4 = default(std._Nonscalar_ptr_iterator_tag);
      return TLLibPairCopy(_First, _Last, _Dest, _Dummy_4);
    }
  }
  /// <summary>
  /// Supplies the category tag and calls the four-argument TLLibPairDestroyRange.
  /// </summary>
  internal static unsafe void TLLibPairDestroyRange(std.TLLibPair* _First, std.TLLibPair* _Last, std.TLLibPairAllocator* _Al) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_5 = default(std._Nonscalar_ptr_iterator_tag);
      TLLibPairDestroyRange(_First, _Last, _Al, _Dummy_5);
    }
  }
  /// <summary>
  /// Moves the range into uninitialized slots at _Ptr, using the allocator at offset 12 and 0 as
  /// the fifth argument.
  /// </summary>
  internal static unsafe std.TLLibPair* TLLibPairVectorUninitializedMove(std.TLLibPairVector* self, std.TLLibPair* _First, std.TLLibPair* _Last, std.TLLibPair* _Ptr) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_6 = default(std._Nonscalar_ptr_iterator_tag);
      return TLLibPairUninitializedMove(_First, _Last, _Ptr, (std.TLLibPairAllocator*)((byte*)self + 12), 0, _Dummy_6);
    }
  }
  /// <summary>
  /// Uses the same guarded construction as TLLibPairConstructElement; the allocator argument is not
  /// read.
  /// </summary>
  internal static unsafe void TLLibPairAllocatorConstructElement(std.TLLibPairAllocator* self, std.TLLibPair* _Ptr, std.TLLibPair* _Val) {
    unsafe {
      std.TLLibPair* _P = _Ptr;
      bool _Constructed = false;
      try {
        if (_Ptr != null) {
          TLLibPairBaseConstruct((std.TLLibPairBase*)_Ptr, (boost.TLImplSharedPtr*)_Val, (boost.GenTLLibSharedPtr*)((byte*)_Val + 8));
        }
        _Constructed = true;
      } finally {
        if (!_Constructed) {
          delete(_P, _Ptr);
        }
      }
    }
  }
  /// <summary>
  /// The forwarding helpers return their argument unchanged.
  /// </summary>
  internal static unsafe boost.TLImplSharedPtr* TLImplSharedPtrForward(boost.TLImplSharedPtr* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe boost.GenTLLibSharedPtr* GenTLLibSharedPtrForward(boost.GenTLLibSharedPtr* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  /// <summary>
  /// Passes the two halves straight to TLLibPairBaseConstructForwarded. TLLibPairConstructCopy
  /// below instead splits _Right at offsets 0 and 8.
  /// </summary>
  internal static unsafe std.TLLibPair* TLLibPairConstruct(std.TLLibPair* self, boost.TLImplSharedPtr* _Val1, boost.GenTLLibSharedPtr* _Val2) {
    unsafe {
      TLLibPairBaseConstructForwarded((std.TLLibPairBase*)self, _Val1, _Val2);
      return self;
    }
  }
  internal static unsafe std.TLLibPair* TLLibPairConstructCopy(std.TLLibPair* self, std.TLLibPair* _Right) {
    unsafe {
      TLLibPairBaseConstruct((std.TLLibPairBase*)self, (boost.TLImplSharedPtr*)_Right, (boost.GenTLLibSharedPtr*)((byte*)_Right + 8));
      return self;
    }
  }
  /// <summary>
  /// The tag carries no data; it only picks which overload is called.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag TLLibPairPointerCategory(std.TLLibPair* __unnamed001, std.TLLibPair* __unnamed002) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Ret = default(std._Nonscalar_ptr_iterator_tag);
      return _Ret;
    }
  }
  internal static unsafe std.TLLibPair* TLLibPairUninitializedMove(std.TLLibPair* _First, std.TLLibPair* _Last, std.TLLibPair* _Dest, std.TLLibPairAllocator* _Al) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_7 = default(std._Nonscalar_ptr_iterator_tag);
      return TLLibPairUninitializedMove(_First, _Last, _Dest, _Al, 0, _Dummy_7);
    }
  }
  /// <summary>
  /// Assigns each half on its own: first the TLImpl pointer at offset 0, then the CGenTLLib pointer
  /// at offset 8. If the first assignment throws, the second half is left as it was.
  /// </summary>
  internal static unsafe std.TLLibPair* TLLibPairAssign(std.TLLibPair* self, std.TLLibPair* _Right) {
    unsafe {
      TLImplSharedPtrAssign((boost.TLImplSharedPtr*)self, (boost.TLImplSharedPtr*)_Right);
      GenTLLibSharedPtrAssign((boost.GenTLLibSharedPtr*)((byte*)self + 8), (boost.GenTLLibSharedPtr*)((byte*)_Right + 8));
      return self;
    }
  }
  /// <summary>
  /// Trades the object pointers at offset 0 and the counter pointers at offset 4. No count is
  /// touched, because each reference only changes which holder has it.
  /// </summary>
  internal static unsafe void TLImplSharedPtrSwap(boost.TLImplSharedPtr* self, boost.TLImplSharedPtr* other) {
    unsafe {
      CTL* _Tmp_0 = (CTL*)(*((int*)self));
      *((int*)self) = *((int*)other);
      *((int*)other) = (int)_Tmp_0;
      boost.detail.sp_counted_base* _Tmp_1 = (boost.detail.sp_counted_base*)(*((int*)((byte*)other + 4)));
      *((int*)((byte*)other + 4)) = *((int*)((byte*)self + 4));
      *((int*)((byte*)self + 4)) = (int)_Tmp_1;
    }
  }
  /// <summary>
  /// Makes the same two-word exchange for CGenTLLib shared pointers.
  /// </summary>
  internal static unsafe void GenTLLibSharedPtrSwap(boost.GenTLLibSharedPtr* self, boost.GenTLLibSharedPtr* other) {
    unsafe {
      CGenTLLib* _Tmp_2 = (CGenTLLib*)(*((int*)self));
      *((int*)self) = *((int*)other);
      *((int*)other) = (int)_Tmp_2;
      boost.detail.sp_counted_base* _Tmp_3 = (boost.detail.sp_counted_base*)(*((int*)((byte*)other + 4)));
      *((int*)((byte*)other + 4)) = *((int*)((byte*)self + 4));
      *((int*)((byte*)self + 4)) = (int)_Tmp_3;
    }
  }
  /// <summary>
  /// Each of the four AnyPointer constructors returns self and writes nothing.
  /// </summary>
  internal static unsafe boost.detail.sp_any_pointer* AnyPointerFromGenTLLibShared(boost.detail.sp_any_pointer* self, boost.GenTLLibSharedPtr* __unnamed001) {
    unsafe {
      return self;
    }
  }
  internal static unsafe boost.detail.sp_any_pointer* AnyPointerFromGenTLLib(boost.detail.sp_any_pointer* self, CGenTLLib* __unnamed001) {
    unsafe {
      return self;
    }
  }
  internal static unsafe boost.detail.sp_any_pointer* AnyPointerFromTLImplShared(boost.detail.sp_any_pointer* self, boost.TLImplSharedPtr* __unnamed001) {
    unsafe {
      return self;
    }
  }
  internal static unsafe boost.detail.sp_any_pointer* AnyPointerFromTLImpl(boost.detail.sp_any_pointer* self, CTL* __unnamed001) {
    unsafe {
      return self;
    }
  }
  internal static unsafe boost.TLImplSharedPtr* TLImplSharedPtrMove(boost.TLImplSharedPtr* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe boost.GenTLLibSharedPtr* GenTLLibSharedPtrMove(boost.GenTLLibSharedPtr* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe std.TLLibPair* TLLibPairMoveArgument(std.TLLibPair* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe std.TLLibPair* TLLibPairNullPointer(std.TLLibPair* self) {
    unsafe {
      return null;
    }
  }
  internal static unsafe boost.TLImplSharedPtr* TLImplSharedPtrForwardArgument(boost.TLImplSharedPtr* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe boost.GenTLLibSharedPtr* GenTLLibSharedPtrForwardArgument(boost.GenTLLibSharedPtr* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  /// <summary>
  /// A plain three-step exchange through a temporary; the pointed-to objects are not touched.
  /// </summary>
  internal static unsafe void TLImplPointerSwap(CTL** _Left, CTL** _Right) {
    unsafe {
      CTL* _Tmp_7 = (CTL*)(*((int*)_Left));
      *((int*)_Left) = *((int*)_Right);
      *((int*)_Right) = (int)_Tmp_7;
    }
  }
  internal static unsafe void GenTLLibPointerSwap(CGenTLLib** _Left, CGenTLLib** _Right) {
    unsafe {
      CGenTLLib* _Tmp_8 = (CGenTLLib*)(*((int*)_Left));
      *((int*)_Left) = *((int*)_Right);
      *((int*)_Right) = (int)_Tmp_8;
    }
  }
  /// <summary>
  /// Both deleter queries return null for every type_info, so no deleter is reported through these
  /// counters.
  /// </summary>
  internal static unsafe void* SharedCounterGetDeleter(boost.detail.atq* self, type_info* __unnamed001) {
    unsafe {
      return null;
    }
  }
  internal static unsafe void* SharedCounterGetUntypedDeleter(boost.detail.atq* self) {
    unsafe {
      return null;
    }
  }
  internal static unsafe void* SharedCounterGetDeleter(boost.detail.atr* self, type_info* __unnamed001) {
    unsafe {
      return null;
    }
  }
  internal static unsafe void* SharedCounterGetUntypedDeleter(boost.detail.atr* self) {
    unsafe {
      return null;
    }
  }
  internal static unsafe CTL** TLImplPointerMove(CTL** _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe CGenTLLib** GenTLLibPointerMove(CGenTLLib** _Arg) {
    unsafe {
      return _Arg;
    }
  }
  /// <summary>
  /// Holds one updater pointer. ParallelUpdaterPtrGet and ParallelUpdaterPtrArrow return it
  /// unchanged.
  /// </summary>
  internal static unsafe std.ParallelUpdaterPtr* ParallelUpdaterPtrConstruct(std.ParallelUpdaterPtr* self, IParallelUpdater* _Ptr) {
    unsafe {
      *((int*)self) = (int)_Ptr;
      return self;
    }
  }
  internal static unsafe IParallelUpdater* ParallelUpdaterPtrGet(std.ParallelUpdaterPtr* self) {
    unsafe {
      return (IParallelUpdater*)(*((int*)self));
    }
  }
  internal static unsafe IParallelUpdater* ParallelUpdaterPtrArrow(std.ParallelUpdaterPtr* self) {
    unsafe {
      return (IParallelUpdater*)(*((int*)self));
    }
  }
  /// <summary>
  /// QueryPerformanceCounter writes the current tick count into the first 8 bytes of the stopwatch.
  /// StopWatchRestart repeats this step, so each restart starts a new interval from now.
  /// </summary>
  internal static unsafe CGxStopWatch* StopWatchConstruct(CGxStopWatch* self) {
    unsafe {
      QueryPerformanceCounter((_LARGE_INTEGER*)self);
      return self;
    }
  }
  internal static unsafe void StopWatchRestart(CGxStopWatch* self) {
    unsafe {
      QueryPerformanceCounter((_LARGE_INTEGER*)self);
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TLUpdaterIsNotSignaled(CTLUpdater* self) {
    unsafe {
      // True when IsThreadStarted reports false for the value held at offset 40.
      return (byte)(!IsThreadStarted(*((int*)((byte*)self + 40))) ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// Uses the same test as TLUpdaterIsNotSignaled, on the value at offset 40 of a CIFUpdater.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IFUpdaterIsNotSignaled(CIFUpdater* self) {
    unsafe {
      return (byte)(!IsThreadStarted(*((int*)((byte*)self + 40))) ? 1 : 0) != 0;
    }
  }
  internal static unsafe void GenericParallelUpdaterUpdate(CGenericParallelUpdater* self, ulong nTimeOut, bool* bOneListChanged) {
    unsafe {
      // The list passed to TLVectorRunUpdaters starts 4 bytes into the updater.
      TLVectorRunUpdaters((std.TLVector*)((byte*)self + 4), nTimeOut, bOneListChanged);
    }
  }
  /// <summary>
  /// Does the same as GenericParallelUpdaterUpdate: the list 4 bytes into the updater gets nTimeOut
  /// and bOneListChanged unchanged.
  /// </summary>
  internal static unsafe void GevParallelUpdaterUpdate(CGevParallelUpdater* self, ulong nTimeOut, bool* bOneListChanged) {
    unsafe {
      TLVectorRunUpdaters((std.TLVector*)((byte*)self + 4), nTimeOut, bOneListChanged);
    }
  }
  /// <summary>
  /// TLVectorEmpty and InterfaceVectorEmpty both compare only the first and last words.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TLVectorEmpty(std.TLVector* self) {
    unsafe {
      return (byte)(*((int*)self) == *((int*)((byte*)self + 4)) ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// Destruction is just UpdaterVectorTidy, so the list ends up with all three pointers zero.
  /// </summary>
  internal static unsafe void UpdaterVectorDestruct(std.UpdaterVector* self) {
    unsafe {
      UpdaterVectorTidy(self);
    }
  }
  /// <summary>
  /// Updater entries are 8 bytes, so the shift is 3. First 0x1000 and last 0x1028 give 5.
  /// </summary>
  internal static unsafe uint UpdaterVectorSize(std.UpdaterVector* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 4)) - *((int*)self)) >> 3);
    }
  }
  /// <summary>
  /// Get and Arrow return the IUpdater pointer in the first word; the counter word is left alone.
  /// </summary>
  internal static unsafe IUpdater* UpdaterSharedPtrGet(boost.UpdaterSharedPtr* self) {
    unsafe {
      return (IUpdater*)(*((int*)self));
    }
  }
  internal static unsafe IUpdater* UpdaterSharedPtrArrow(boost.UpdaterSharedPtr* self) {
    unsafe {
      return (IUpdater*)(*((int*)self));
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool InterfaceVectorEmpty(std.InterfaceVector* self) {
    unsafe {
      return (byte)(*((int*)self) == *((int*)((byte*)self + 4)) ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// Begin copies the first pointer and End the live end at offset 4 into the caller's iterator.
  /// </summary>
  internal static unsafe std.ss* VectorBegin(std.mo* self, std.ss* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)self);
      return _Result;
    }
  }
  internal static unsafe std.ss* VectorEnd(std.mo* self, std.ss* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)((byte*)self + 4));
      return _Result;
    }
  }
  /// <summary>
  /// Starts with no buffer: first, last and end are all zero, which GevInterfaceVectorTidy skips
  /// freeing.
  /// </summary>
  internal static unsafe std.GevInterfaceVector* GevInterfaceVectorConstruct(std.GevInterfaceVector* self) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  /// <summary>
  /// Destruction is just GevInterfaceVectorTidy.
  /// </summary>
  internal static unsafe void GevInterfaceVectorDestruct(std.GevInterfaceVector* __unnamed001) {
    unsafe {
      GevInterfaceVectorTidy(__unnamed001);
    }
  }
  internal static unsafe uint GevInterfaceVectorSize(std.GevInterfaceVector* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 4)) - *((int*)self)) >> 3);
    }
  }
  internal static unsafe void GevInterfaceVectorPushBack(std.GevInterfaceVector* self, boost.GevInterfaceSharedPtr* _Val) {
    unsafe {
      // Same self-referencing push as in TLLibPairVectorPushBack, but for 8-byte entries. An entry of this list is
      // tracked by index across growth by GevInterfaceVectorReserve.
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      bool __0_ = (uint)_Val < __1_Mycap && (uint)_Val >= (uint)(*((int*)self));
      if (__0_) {
        // With 8-byte entries, _Val at 0x1018 and first at 0x1000 give 24 >> 3 = 3.
        uint _Idx = (uint)(((int)_Val - *((int*)self)) >> 3);
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          GevInterfaceVectorReserve(self, 1u);
        }
        // The source is rebuilt as index times 8 from the first pointer as it is now, and the new
        // entry goes at the live end. If the construct call throws, the live end is not advanced.
        GevInterfaceAllocatorConstructFromElement((std.GevInterfaceAllocator*)((byte*)self + 12), (boost.GevInterfaceSharedPtr*)(*((int*)((byte*)self + 4))), (boost.GevInterfaceSharedPtr*)((int)(_Idx * 8u) + *((int*)self)));
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 8;
      } else {
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          GevInterfaceVectorReserve(self, 1u);
        }
        // A _Val outside the list is handed straight to GevInterfaceAllocatorConstructFromValue.
        GevInterfaceAllocatorConstructFromValue((std.GevInterfaceAllocator*)((byte*)self + 12), (boost.GevInterfaceSharedPtr*)(*((int*)((byte*)self + 4))), _Val);
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 8;
      }
    }
  }
  internal static unsafe CGevInterface* GevInterfaceSharedPtrArrow(boost.GevInterfaceSharedPtr* self) {
    unsafe {
      return (CGevInterface*)(*((int*)self));
    }
  }
  /// <summary>
  /// Used by UpdaterVectorDestruct, and by both move operations to empty self before taking over
  /// another list's buffer.
  /// </summary>
  internal static unsafe void UpdaterVectorTidy(std.UpdaterVector* self) {
    unsafe {
      if (*((int*)self) != 0) {
        ContainerBaseOrphanAll((std._Container_base0*)self);
        boost.UpdaterSharedPtr* _First = (boost.UpdaterSharedPtr*)(*((int*)self));
        boost.UpdaterSharedPtr* _Last = (boost.UpdaterSharedPtr*)(*((int*)((byte*)self + 4)));
        // Each 8-byte entry goes through UpdaterSharedPtrDestruct before the buffer itself is deleted. The walk steps
        // by raw bytes, so it depends on entries being exactly 8 bytes.
        while (_First != _Last) {
          UpdaterSharedPtrDestruct(_First);
          _First = (boost.UpdaterSharedPtr*)((byte*)_First + 8);
        }
        delete((void*)(*((int*)self)));
      }
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
    }
  }
  internal static unsafe void UpdaterVectorValDestruct(std.UpdaterVectorVal* __unnamed001) {
    unsafe {
    }
  }
  /// <summary>
  /// Uses the same first &lt;= _Ptr &lt; last test as the other Inside checks.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool GevInterfaceVectorInside(std.GevInterfaceVector* self, boost.GevInterfaceSharedPtr* _Ptr) {
    unsafe {
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      return (byte)(((uint)_Ptr < __1_Mycap && (uint)_Ptr >= (uint)(*((int*)self))) ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// Used by GevInterfaceVectorDestruct to release the entries and the buffer.
  /// </summary>
  internal static unsafe void GevInterfaceVectorTidy(std.GevInterfaceVector* self) {
    unsafe {
      if (*((int*)self) != 0) {
        ContainerBaseOrphanAll((std._Container_base0*)self);
        boost.GevInterfaceSharedPtr* _First = (boost.GevInterfaceSharedPtr*)(*((int*)self));
        boost.GevInterfaceSharedPtr* _Last = (boost.GevInterfaceSharedPtr*)(*((int*)((byte*)self + 4)));
        // Each entry goes through GevInterfaceSharedPtrDestruct before the buffer is deleted. The three pointers are zeroed
        // afterwards whether or not a buffer existed.
        while (_First != _Last) {
          GevInterfaceSharedPtrDestruct(_First);
          _First = (boost.GevInterfaceSharedPtr*)((byte*)_First + 8);
        }
        delete((void*)(*((int*)self)));
      }
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
    }
  }
  internal static unsafe void GevInterfaceVectorOrphanRange(std.GevInterfaceVector* __unnamed001, boost.GevInterfaceSharedPtr* __unnamed002, boost.GevInterfaceSharedPtr* __unnamed003) {
    unsafe {
    }
  }
  internal static unsafe std.GevInterfaceVectorVal* GevInterfaceVectorValConstruct(std.GevInterfaceVectorVal* self, std.GevInterfaceAllocator* _Al) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  internal static unsafe void GevInterfaceVectorValDestruct(std.GevInterfaceVectorVal* __unnamed001) {
    unsafe {
    }
  }
  internal static unsafe std.GevInterfaceAllocator* GevInterfaceAllocatorConstruct(std.GevInterfaceAllocator* self) {
    unsafe {
      return self;
    }
  }
  /// <summary>
  /// Copying from another allocator just returns self, since the allocator has no state.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialNameAttribute] internal static unsafe std.GevInterfaceAllocator* GevInterfaceAllocatorConstruct(std.GevInterfaceAllocator* self, std.GevInterfaceAllocator* _Right) {
    unsafe {
      return self;
    }
  }
  /// <summary>
  /// Destroys the entries one by one in 8-byte steps; the buffer and the list pointers stay as they
  /// are. An empty range with _First equal to _Last does nothing.
  /// </summary>
  internal static unsafe void UpdaterVectorDestroy(std.UpdaterVector* self, boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last) {
    unsafe {
      while (_First != _Last) {
        UpdaterSharedPtrDestruct(_First);
        _First = (boost.UpdaterSharedPtr*)((byte*)_First + 8);
      }
    }
  }
  internal static unsafe void UpdaterAllocatorDeallocate(std.UpdaterAllocator* __unnamed001, boost.UpdaterSharedPtr* _Ptr, uint __unnamed003) {
    unsafe {
      delete(_Ptr);
    }
  }
  /// <summary>
  /// Capacity for 8-byte entries: first 0x1000 and end 0x1040 give 8.
  /// </summary>
  internal static unsafe uint GevInterfaceVectorCapacity(std.GevInterfaceVector* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 3);
    }
  }
  /// <summary>
  /// 536870911 entries of 8 bytes is 4294967288 bytes, the largest count whose byte size fits in 32
  /// bits.
  /// </summary>
  internal static unsafe uint GevInterfaceVectorMaxSize(std.GevInterfaceVector* __unnamed001) {
    unsafe {
      return 536870911u;
    }
  }
  /// <summary>
  /// Walks the range the same way as UpdaterVectorDestroy, but with GevInterfaceSharedPtrDestruct.
  /// </summary>
  internal static unsafe void GevInterfaceVectorDestroy(std.GevInterfaceVector* __unnamed001, boost.GevInterfaceSharedPtr* _First, boost.GevInterfaceSharedPtr* _Last) {
    unsafe {
      while (_First != _Last) {
        GevInterfaceSharedPtrDestruct(_First);
        _First = (boost.GevInterfaceSharedPtr*)((byte*)_First + 8);
      }
    }
  }
  internal static unsafe uint GevInterfaceVectorGrowTo(std.GevInterfaceVector* self, uint _Count) {
    unsafe {
      uint _Ret;
      uint __1_Mycap = (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 3);
      uint __0_size = __1_Mycap >> 1;
      // Same one-and-a-half growth as TLLibPairVectorGrowTo, over 8-byte entries. If the maximum would be passed,
      // the proposal is 0 and _Count alone decides.
      if (536870911u - __0_size < __1_Mycap) {
        _Ret = 0;
      } else {
        // Capacity 6 proposes 6 + 3 = 9, and a request of 4 still returns 9.
        _Ret = __0_size + __1_Mycap;
      }
      uint _Size = _Ret;
      if (_Size < _Count) {
        _Size = _Count;
      }
      return _Size;
    }
  }
  internal static unsafe void GevInterfaceAllocatorDeallocate(std.GevInterfaceAllocator* __unnamed001, boost.GevInterfaceSharedPtr* _Ptr, uint __unnamed003) {
    unsafe {
      delete(_Ptr);
    }
  }
  /// <summary>
  /// Passes _Count and a second argument of 0 to AllocateGevInterfaces.
  /// </summary>
  internal static unsafe boost.GevInterfaceSharedPtr* GevInterfaceAllocatorAllocate(std.GevInterfaceAllocator* self, uint _Count) {
    unsafe {
      return AllocateGevInterfaces(_Count, 0);
    }
  }
  internal static unsafe uint GevInterfaceAllocatorMaxSize(std.GevInterfaceAllocator* __unnamed001) {
    unsafe {
      return 536870911u;
    }
  }
  /// <summary>
  /// True when the object pointer at offset 0 is nonzero. The second argument and the counter word
  /// are not read.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool UpdaterSharedPtrNotEqualsNull(boost.UpdaterSharedPtr* p, void* __unnamed002) {
    unsafe {
      return (byte)((*((int*)p) == 0) ? 0 : 1) != 0;
    }
  }
  /// <summary>
  /// Copies the range into uninitialized slots at _Ptr, using the allocator at offset 12, and
  /// returns what TLUninitializedCopy returns.
  /// </summary>
  internal static unsafe boost.TLSharedPtr* TLVectorCopyInto(std.TLVector* self, std.TLConstIterator _First, std.TLConstIterator _Last, boost.TLSharedPtr* _Ptr) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_8 = default(std._Nonscalar_ptr_iterator_tag);
      // The iterators are copied into locals, and those copies are what is passed on.
      std.TLConstIterator _Last_copy = _Last;
      std.TLConstIterator _First_copy = _First;
      return TLUninitializedCopy(_First_copy, _Last_copy, _Ptr, (std.TLAllocator*)((byte*)self + 12), _Dummy_8);
    }
  }
  internal static unsafe boost.GevInterfaceSharedPtr* GevInterfaceSharedPtrForward(boost.GevInterfaceSharedPtr* _Val) {
    unsafe {
      return _Val;
    }
  }
  /// <summary>
  /// Walks the range in 8-byte steps and calls UpdaterSharedPtrDestruct on each entry; _Al is not
  /// read.
  /// </summary>
  internal static unsafe void UpdaterDestroyRange(boost.UpdaterSharedPtr* _First, boost.UpdaterSharedPtr* _Last, std.UpdaterAllocator* _Al) {
    unsafe {
      while (_First != _Last) {
        UpdaterSharedPtrDestruct(_First);
        _First = (boost.UpdaterSharedPtr*)((byte*)_First + 8);
      }
    }
  }
  internal static unsafe boost.GevInterfaceSharedPtr* GevInterfaceVectorUninitializedMove(std.GevInterfaceVector* self, boost.GevInterfaceSharedPtr* _First, boost.GevInterfaceSharedPtr* _Last, boost.GevInterfaceSharedPtr* _Ptr) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_9 = default(std._Nonscalar_ptr_iterator_tag);
      return GevInterfaceUninitializedMove(_First, _Last, _Ptr, (std.GevInterfaceAllocator*)((byte*)self + 12), 0, _Dummy_9);
    }
  }
  /// <summary>
  /// Walks the range in 8-byte steps and calls GevInterfaceSharedPtrDestruct on each entry; _Al is
  /// not read.
  /// </summary>
  internal static unsafe void GevInterfaceDestroyRange(boost.GevInterfaceSharedPtr* _First, boost.GevInterfaceSharedPtr* _Last, std.GevInterfaceAllocator* _Al) {
    unsafe {
      while (_First != _Last) {
        GevInterfaceSharedPtrDestruct(_First);
        _First = (boost.GevInterfaceSharedPtr*)((byte*)_First + 8);
      }
    }
  }
  /// <summary>
  /// Starts with first, last and end at zero, which UpdaterVectorTidy treats as owning no buffer.
  /// </summary>
  internal static unsafe std.UpdaterVector* UpdaterVectorConstruct(std.UpdaterVector* self) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  /// <summary>
  /// Self is emptied first, so UpdaterVectorTidy below finds nothing to free. _Right's three pointers are then
  /// taken over and _Right is zeroed, so only self ever frees that buffer.
  /// </summary>
  internal static unsafe std.UpdaterVector* UpdaterVectorConstruct(std.UpdaterVector* self, std.UpdaterVector* _Right) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      // When self and _Right are the same list, this step is skipped, and the list is returned
      // with the zeros written above.
      if (self != _Right) {
        UpdaterVectorTidy(self);
        ContainerBaseSwapAll((std._Container_base0*)self, (std._Container_base0*)_Right);
        *((int*)self) = *((int*)_Right);
        *((int*)((byte*)self + 4)) = *((int*)((byte*)_Right + 4));
        *((int*)((byte*)self + 8)) = *((int*)((byte*)_Right + 8));
        *((int*)_Right) = 0;
        *((int*)((byte*)_Right + 4)) = 0;
        *((int*)((byte*)_Right + 8)) = 0;
      }
      return self;
    }
  }
  /// <summary>
  /// Uses the same two-branch push as GevInterfaceVectorPushBack, for updater entries. A _Val
  /// inside the live entries is read again by index after UpdaterVectorReserve; any other _Val is
  /// copied directly.
  /// </summary>
  internal static unsafe void UpdaterVectorPushBack(std.UpdaterVector* self, boost.UpdaterSharedPtr* _Val) {
    unsafe {
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      bool __0_ = (uint)_Val < __1_Mycap && (uint)_Val >= (uint)(*((int*)self));
      if (__0_) {
        uint _Idx = (uint)(((int)_Val - *((int*)self)) >> 3);
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          UpdaterVectorReserve(self, 1u);
        }
        UpdaterAllocatorConstructFromElement((std.UpdaterAllocator*)((byte*)self + 12), (boost.UpdaterSharedPtr*)(*((int*)((byte*)self + 4))), (boost.UpdaterSharedPtr*)((int)(_Idx * 8u) + *((int*)self)));
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 8;
      } else {
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          UpdaterVectorReserve(self, 1u);
        }
        UpdaterAllocatorConstructFromValue((std.UpdaterAllocator*)((byte*)self + 12), (boost.UpdaterSharedPtr*)(*((int*)((byte*)self + 4))), _Val);
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 8;
      }
    }
  }
  /// <summary>
  /// Frees self's entries and buffer, then takes over _Right's three pointers and zeroes _Right, so
  /// each buffer stays with only one list.
  /// </summary>
  internal static unsafe void UpdaterVectorMoveAssign(std.UpdaterVector* self, std.UpdaterVector* _Right) {
    unsafe {
      // A move into itself is skipped, because UpdaterVectorTidy would destroy the entries that were meant to be
      // kept.
      if (self != _Right) {
        UpdaterVectorTidy(self);
        ContainerBaseSwapAll((std._Container_base0*)self, (std._Container_base0*)_Right);
        *((int*)self) = *((int*)_Right);
        *((int*)((byte*)self + 4)) = *((int*)((byte*)_Right + 4));
        *((int*)((byte*)self + 8)) = *((int*)((byte*)_Right + 8));
        *((int*)_Right) = 0;
        *((int*)((byte*)_Right + 4)) = 0;
        *((int*)((byte*)_Right + 8)) = 0;
      }
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool UpdaterVectorInside(std.UpdaterVector* self, boost.UpdaterSharedPtr* _Ptr) {
    unsafe {
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      return (byte)(((uint)_Ptr < __1_Mycap && (uint)_Ptr >= (uint)(*((int*)self))) ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// Does nothing with its arguments.
  /// </summary>
  internal static unsafe void UpdaterVectorOrphanRange(std.UpdaterVector* self, boost.UpdaterSharedPtr* b, boost.UpdaterSharedPtr* c) {
    unsafe {
    }
  }
  /// <summary>
  /// Zeroes the three pointer words.
  /// </summary>
  internal static unsafe std.UpdaterVectorVal* UpdaterVectorValConstruct(std.UpdaterVectorVal* self, std.UpdaterAllocator* _Al) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  internal static unsafe std.UpdaterAllocator* UpdaterAllocatorConstruct(std.UpdaterAllocator* self) {
    unsafe {
      return self;
    }
  }
  [System.Runtime.CompilerServices.SpecialNameAttribute] internal static unsafe std.UpdaterAllocator* UpdaterAllocatorConstruct(std.UpdaterAllocator* self, std.UpdaterAllocator* _Right) {
    unsafe {
      return self;
    }
  }
  internal static unsafe uint UpdaterVectorCapacity(std.UpdaterVector* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 3);
    }
  }
  internal static unsafe std.UpdaterIterator* UpdaterVectorBegin(std.UpdaterVector* self, std.UpdaterIterator* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)self);
      return _Result;
    }
  }
  internal static unsafe std.UpdaterIterator* UpdaterVectorEnd(std.UpdaterVector* self, std.UpdaterIterator* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)((byte*)self + 4));
      return _Result;
    }
  }
  internal static unsafe uint UpdaterVectorMaxSize(std.UpdaterVector* __unnamed001) {
    unsafe {
      return 536870911u;
    }
  }
  /// <summary>
  /// Returns _Result without writing to it, since the allocator has no state to copy.
  /// </summary>
  internal static unsafe std.UpdaterAllocator* UpdaterVectorGetAllocator(std.UpdaterVector* self, std.UpdaterAllocator* _Result) {
    unsafe {
      return _Result;
    }
  }
  /// <summary>
  /// Capacity 4 proposes 4 + 2 = 6, and a request of 7 returns 7 instead.
  /// </summary>
  internal static unsafe uint UpdaterVectorGrowTo(std.UpdaterVector* self, uint _Count) {
    unsafe {
      uint _Ret;
      uint __1_Mycap = (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 3);
      uint __0_size = __1_Mycap >> 1;
      // The guard uses the 8-byte maximum. Capacity 400000000 has half 200000000, and 536870911 -
      // 200000000 = 336870911 is below the capacity, so _Count decides.
      if (536870911u - __0_size < __1_Mycap) {
        _Ret = 0;
      } else {
        _Ret = __0_size + __1_Mycap;
      }
      uint _Size = _Ret;
      if (_Size < _Count) {
        _Size = _Count;
      }
      return _Size;
    }
  }
  /// <summary>
  /// Returns the address held in the iterator; no range check is made.
  /// </summary>
  internal static unsafe boost.UpdaterSharedPtr* UpdaterIteratorDereference(std.UpdaterIterator* self) {
    unsafe {
      return (boost.UpdaterSharedPtr*)(*((int*)self));
    }
  }
  /// <summary>
  /// Advances by one 8-byte updater entry.
  /// </summary>
  internal static unsafe std.UpdaterIterator* UpdaterIteratorIncrement(std.UpdaterIterator* self) {
    unsafe {
      *((int*)self) = *((int*)self) + 8;
      return self;
    }
  }
  /// <summary>
  /// True when the two iterators hold different addresses.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool UpdaterConstIteratorNotEquals(std.UpdaterConstIterator* self, std.UpdaterConstIterator* _Right) {
    unsafe {
      return (byte)((byte)(*((int*)self) == *((int*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
  }
  /// <summary>
  /// Passes _Count and a second argument of 0 to AllocateUpdaters.
  /// </summary>
  internal static unsafe boost.UpdaterSharedPtr* UpdaterAllocatorAllocate(std.UpdaterAllocator* self, uint _Count) {
    unsafe {
      return AllocateUpdaters(_Count, 0);
    }
  }
  internal static unsafe uint UpdaterAllocatorMaxSize(std.UpdaterAllocator* self) {
    unsafe {
      return 536870911u;
    }
  }
  /// <summary>
  /// The container argument is ignored; only the entry address is stored.
  /// </summary>
  internal static unsafe std.UpdaterIterator* UpdaterIteratorConstruct(std.UpdaterIterator* self, boost.UpdaterSharedPtr* _Parg, std._Container_base0* _Pvector) {
    unsafe {
      *((int*)self) = (int)_Parg;
      return self;
    }
  }
  internal static unsafe boost.UpdaterSharedPtr* UpdaterConstIteratorDereference(std.UpdaterConstIterator* self) {
    unsafe {
      return (boost.UpdaterSharedPtr*)(*((int*)self));
    }
  }
  /// <summary>
  /// Steps by 8 bytes, the same as UpdaterIteratorIncrement.
  /// </summary>
  internal static unsafe std.UpdaterConstIterator* UpdaterConstIteratorIncrement(std.UpdaterConstIterator* self) {
    unsafe {
      *((int*)self) = *((int*)self) + 8;
      return self;
    }
  }
}
