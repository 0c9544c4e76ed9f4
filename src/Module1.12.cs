internal partial class Module1 {
  internal static unsafe void ivc(std.arw* self, std.asa* _Val) {
    unsafe {
      std.asa* _Ptr;
      std.asa* _Ptr_3;
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      // If _Val points into this list's own live entries, growing could free the memory it points
      // at. The entry is therefore located by index and read again after growth. The upper bound
      // is the live end at offset 4, not the capacity end.
      bool __0_ = (uint)_Val < __1_Mycap && (uint)_Val >= (uint)(*((int*)self));
      if (__0_) {
        // Entries are 16 bytes, so the byte distance is shifted right by 4. An address 0x30 past
        // the start gives index 3.
        int _Idx = ((int)_Val - *((int*)self)) >> 4;
        // Growth happens only when the live end has reached the capacity end at offset 8. iwk may
        // move the buffer, which is why the source is rebuilt below from the index.
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          iwk(self, 1u);
        }
        // Computed from the current buffer start after any growth, never from the old _Val
        // address.
        std.asa* _Src_2 = (std.asa*)(_Idx * 16 + *((int*)self));
        std.asa* _Ptr_2 = (std.asa*)(*((int*)((byte*)self + 4)));
        _Ptr_3 = _Ptr_2;
        bool _Constructed_2 = false;
        // The new entry is copied from the two halves at offsets 0 and 8. The finally block hands
        // the slot to delete only when that copy did not complete. The live end moves on only
        // after a complete copy, because an exception leaves before that line.
        try {
          if (_Ptr_2 != null) {
            iyh((std.asb*)_Ptr_2, (boost.asc*)_Src_2, (boost.asd*)((byte*)_Src_2 + 8));
          }
          _Constructed_2 = true;
        } finally {
          if (!_Constructed_2) {
            delete((void*)_Ptr_3, (void*)_Ptr_2);
          }
        }
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 16;
      } else {
        // An entry from outside this list stays valid across growth, so _Val is used directly
        // after iwk.
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          iwk(self, 1u);
        }
        std.asa* _Ptr_4 = (std.asa*)(*((int*)((byte*)self + 4)));
        _Ptr = _Ptr_4;
        bool _Constructed_4 = false;
        try {
          if (_Ptr_4 != null) {
            iyh((std.asb*)_Ptr_4, (boost.asc*)_Val, (boost.asd*)((byte*)_Val + 8));
          }
          _Constructed_4 = true;
        } finally {
          if (!_Constructed_4) {
            delete((void*)_Ptr, (void*)_Ptr_4);
          }
        }
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 16;
      }
    }
  }
  /// <summary>
  /// Destroys every entry and frees the buffer. First, last and end are then zeroed even when there
  /// was no buffer, so a second call finds nothing and does nothing.
  /// </summary>
  internal static unsafe void ivd(std.arw* self) {
    unsafe {
      if (*((int*)self) != 0) {
        jps((std._Container_base0*)self);
        std._Nonscalar_ptr_iterator_tag _Dummy_0 = default(std._Nonscalar_ptr_iterator_tag);
        ixq((std.asa*)(*((int*)self)), (std.asa*)(*((int*)((byte*)self + 4))), (std.arx*)((byte*)self + 12), _Dummy_0);
        delete((void*)(*((int*)self)));
      }
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
    }
  }
  internal static unsafe std.atm* ive(std.arw* self, std.atm* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)self);
      return _Result;
    }
  }
  internal static unsafe std.atl* ive(std.arw* self, std.atl* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)self);
      return _Result;
    }
  }
  internal static unsafe std.atl* ivf(std.arw* self, std.atl* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)((byte*)self + 4));
      return _Result;
    }
  }
  internal static unsafe uint ivg(std.arw* self) {
    unsafe {
      // Live entry count is (last - first) / 16. A span of 0x40 bytes holds 4 entries.
      return (uint)((*((int*)((byte*)self + 4)) - *((int*)self)) >> 4);
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ivh(std.arw* self) {
    unsafe {
      // The list is empty exactly when first equals last. Spare capacity does not matter.
      return (byte)(*((int*)self) == *((int*)((byte*)self + 4)) ? 1 : 0) != 0;
    }
  }
  internal static unsafe CTL* ivl(boost.asc* self) {
    unsafe {
      return (CTL*)(*((int*)self));
    }
  }
  internal static unsafe CTL* ivm(boost.asc* self) {
    unsafe {
      return (CTL*)(*((int*)self));
    }
  }
  /// <summary>
  /// An empty shared pointer has both its object field and its count field set to zero.
  /// </summary>
  internal static unsafe boost.ls* edt(boost.ls* self) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      return self;
    }
  }
  internal static unsafe std.atn* ivo(std.atn* self, CTLManager.CInitAgency* _Ptr) {
    unsafe {
      *((int*)self) = (int)_Ptr;
      return self;
    }
  }
  /// <summary>
  /// Releases the owned agency. If its flag byte at offset 0 is set, iup first receives the value
  /// at offset 4, then the object is deleted. A null holder does nothing.
  /// </summary>
  internal static unsafe void ivp(std.atn* self) {
    unsafe {
      CTLManager.CInitAgency* _Ptr = (CTLManager.CInitAgency*)(*((int*)self));
      if (_Ptr != null) {
        if (*((byte*)_Ptr) != 0) {
          iup((CTLManager*)*((int*)((byte*)_Ptr + 4)));
        }
        delete((void*)_Ptr);
      }
    }
  }
  internal static unsafe CTLManager.CInitAgency* ivq(std.atn* __unnamed001) {
    unsafe {
      return (CTLManager.CInitAgency*)(*((int*)__unnamed001));
    }
  }
  internal static unsafe std.asa* ivr(std.atl* self) {
    unsafe {
      return (std.asa*)(*((int*)self));
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ivt(std.atl* self, std.atl* _Right) {
    unsafe {
      // Iterator inequality compares raw addresses only.
      return (byte)((byte)(*((int*)self) == *((int*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
  }
  internal static unsafe CGenTLLib* ivv(boost.asd* self) {
    unsafe {
      return (CGenTLLib*)(*((int*)self));
    }
  }
  internal static unsafe CGenTLLib* ivw(boost.asd* self) {
    unsafe {
      return (CGenTLLib*)(*((int*)self));
    }
  }
  internal static unsafe std.ato* ivx(std.ato* self, CTLManager.CGCInitLibAgency* _Ptr) {
    unsafe {
      *((int*)self) = (int)_Ptr;
      return self;
    }
  }
  internal static unsafe CTLManager.CGCInitLibAgency* ivz(std.ato* self) {
    unsafe {
      return (CTLManager.CGCInitLibAgency*)(*((int*)self));
    }
  }
  internal static unsafe std.atp* iwa(std.atp* self, CTLManager.CMapTLToLibInsertAgency* _Ptr) {
    unsafe {
      *((int*)self) = (int)_Ptr;
      return self;
    }
  }
  internal static unsafe CTLManager.CMapTLToLibInsertAgency* iwc(std.atp* self) {
    unsafe {
      return (CTLManager.CMapTLToLibInsertAgency*)(*((int*)self));
    }
  }
  internal static unsafe std.asa* iwd(std.atm* self) {
    unsafe {
      return (std.asa*)(*((int*)self));
    }
  }
  internal static unsafe void* iwe(CTLManager.CInitAgency* self, uint b) {
    unsafe {
      // Same release step as in ivp, where the flag byte decides whether iup runs.
      if (*((byte*)self) != 0) {
        iup((CTLManager*)*((int*)((byte*)self + 4)));
      }
      // Bit 0 of b decides whether the memory is freed too. With that bit clear only the release
      // runs and the object stays allocated. The pointer is returned in both cases.
      if ((b & 1) != 0) {
        delete((void*)self);
      }
      return (void*)self;
    }
  }
  internal static unsafe void iwi(std.arw* self, std.asa* _First, std.asa* _Last) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_2 = default(std._Nonscalar_ptr_iterator_tag);
      ixq(_First, _Last, (std.arx*)((byte*)self + 12), _Dummy_2);
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool iwj(std.arw* self, std.asa* _Ptr) {
    unsafe {
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      // True only for addresses inside the live entries [first, last). Spare capacity past last
      // counts as outside.
      return (byte)(((uint)_Ptr < __1_Mycap && (uint)_Ptr >= (uint)(*((int*)self))) ? 1 : 0) != 0;
    }
  }
  internal static unsafe void iwl(std.arw* self) {
    unsafe {
      if (*((int*)self) != 0) {
        jps((std._Container_base0*)self);
        std._Nonscalar_ptr_iterator_tag _Dummy_3 = default(std._Nonscalar_ptr_iterator_tag);
        ixq((std.asa*)(*((int*)self)), (std.asa*)(*((int*)((byte*)self + 4))), (std.arx*)((byte*)self + 12), _Dummy_3);
        delete((void*)(*((int*)self)));
      }
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
    }
  }
  internal static unsafe void iwm(std.arw* __unnamed001, std.asa* __unnamed002, std.asa* __unnamed003) {
    unsafe {
    }
  }
  internal static unsafe std.arz* iwn(std.arz* self, std.arx* _Al) {
    // A new list has first, last and end all zero. ivd and jct read that as owning no buffer.
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  internal static unsafe void iwo(std.arz* __unnamed001) {
    unsafe {
    }
  }
  internal static unsafe std.arx* img(std.arx* self) {
    unsafe {
      return self;
    }
  }
  internal static unsafe CTLManager.CInitAgency* iwq(std.atn* self) {
    unsafe {
      return (CTLManager.CInitAgency*)(*((int*)self));
    }
  }
  internal static unsafe std.atl* iwr(std.atl* self, std.asa* _Parg, std._Container_base0* _Pvector) {
    unsafe {
      *((int*)self) = (int)_Parg;
      return self;
    }
  }
  internal static unsafe std.asa* iws(std.atl* self) {
    unsafe {
      return (std.asa*)(*((int*)self));
    }
  }
  internal static unsafe std.atl* ivs(std.atl* self) {
    unsafe {
      *((int*)self) = *((int*)self) + 16;
      return self;
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool iwt(std.atl* self, std.atl* _Right) {
    unsafe {
      return (byte)(*((int*)self) == *((int*)_Right) ? 1 : 0) != 0;
    }
  }
  internal static unsafe CTLManager.CGCInitLibAgency* iwu(std.ato* self) {
    unsafe {
      return (CTLManager.CGCInitLibAgency*)(*((int*)self));
    }
  }
  internal static unsafe CTLManager.CMapTLToLibInsertAgency* iwv(std.atp* self) {
    unsafe {
      return (CTLManager.CMapTLToLibInsertAgency*)(*((int*)self));
    }
  }
  internal static unsafe std.atm* iww(std.atm* self, std.asa* _Parg, std._Container_base0* _Pvector) {
    unsafe {
      *((int*)self) = (int)_Parg;
      return self;
    }
  }
  internal static unsafe std.asa* iwx(std.atm* self) {
    unsafe {
      return (std.asa*)(*((int*)self));
    }
  }
  internal static unsafe uint iwz(std.arw* self) {
    unsafe {
      // Capacity in entries, measured to the end of the allocation at offset 8 rather than to the
      // live end.
      return (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 4);
    }
  }
  internal static unsafe uint ixa(std.arw* self) {
    unsafe {
      // This is the largest count whose byte size at 16 bytes per entry still fits in 32 bits:
      // 268435455 * 16 = 0xFFFFFFF0.
      return 268435455u;
    }
  }
  internal static unsafe uint ixb(std.arw* self, uint _Count) {
    unsafe {
      uint _Ret;
      // The proposal is capacity plus half of it. A capacity of 10 becomes 15, 1 stays 1, and 0
      // stays 0.
      uint __1_Mycap = (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 4);
      uint __0_size = __1_Mycap >> 1;
      // The test is written as a subtraction so the test itself cannot overflow. If one and a half
      // times the capacity would pass the maximum, the proposal drops to 0 and _Count decides.
      if (268435455u - __0_size < __1_Mycap) {
        _Ret = 0;
      } else {
        _Ret = __0_size + __1_Mycap;
      }
      uint _Size = _Ret;
      // The result is never less than requested. With capacity 10 and _Count 20 the result is 20,
      // and from an empty list it is always _Count.
      if (_Size < _Count) {
        _Size = _Count;
      }
      return _Size;
    }
  }
  internal static unsafe void ixd(std.arx* __unnamed001, std.asa* _Ptr, uint __unnamed003) {
    unsafe {
      delete((void*)_Ptr);
    }
  }
  internal static unsafe void ixe(std.atl* self, std.atl* __unnamed001) {
    unsafe {
    }
  }
  internal static unsafe std.asa* ixf(std.arx* self, uint _Count) {
    unsafe {
      return ixs(_Count, 0);
    }
  }
  internal static unsafe uint ixg(std.arx* self) {
    unsafe {
      return 268435455u;
    }
  }
  internal static unsafe std.asa* ixl(std.asa* _Val) {
    unsafe {
      return _Val;
    }
  }
  internal static unsafe std.asa* ixm(std.asa* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  /// <summary>
  /// Same guarded construction as in ivc: delete runs on the slot only if the copy from _Src did
  /// not finish.
  /// </summary>
  internal static unsafe void ixn(std.arx* _Alval, std.asa* _Pdest, std.asa* _Src) {
    unsafe {
      std.asa* _Ptr = _Pdest;
      bool _Constructed = false;
      try {
        if (_Pdest != null) {
          iyh((std.asb*)_Pdest, (boost.asc*)_Src, (boost.asd*)((byte*)_Src + 8));
        }
        _Constructed = true;
      } finally {
        if (!_Constructed) {
          delete((void*)_Ptr, (void*)_Pdest);
        }
      }
    }
  }
  internal static unsafe std.asa* ixp(std.asa* _First, std.asa* _Last, std.asa* _Dest) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_4 = default(std._Nonscalar_ptr_iterator_tag);
      return ixp(_First, _Last, _Dest, _Dummy_4);
    }
  }
  internal static unsafe void ixq(std.asa* _First, std.asa* _Last, std.arx* _Al) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_5 = default(std._Nonscalar_ptr_iterator_tag);
      ixq(_First, _Last, _Al, _Dummy_5);
    }
  }
  internal static unsafe std.asa* ixr(std.arw* self, std.asa* _First, std.asa* _Last, std.asa* _Ptr) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_6 = default(std._Nonscalar_ptr_iterator_tag);
      return iyy(_First, _Last, _Ptr, (std.arx*)((byte*)self + 12), 0, _Dummy_6);
    }
  }
  internal static unsafe void ixt(std.arx* self, std.asa* _Ptr, std.asa* _Val) {
    unsafe {
      std.asa* _P = _Ptr;
      bool _Constructed = false;
      try {
        if (_Ptr != null) {
          iyh((std.asb*)_Ptr, (boost.asc*)_Val, (boost.asd*)((byte*)_Val + 8));
        }
        _Constructed = true;
      } finally {
        if (!_Constructed) {
          delete((void*)_P, (void*)_Ptr);
        }
      }
    }
  }
  internal static unsafe boost.asc* ixy(boost.asc* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe boost.asd* ixz(boost.asd* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe std.asa* iya(std.asa* self, boost.asc* _Val1, boost.asd* _Val2) {
    unsafe {
      iyt((std.asb*)self, _Val1, _Val2);
      return self;
    }
  }
  internal static unsafe std.asa* iyb(std.asa* self, std.asa* _Right) {
    unsafe {
      iyh((std.asb*)self, (boost.asc*)_Right, (boost.asd*)((byte*)_Right + 8));
      return self;
    }
  }
  internal static unsafe std._Nonscalar_ptr_iterator_tag iyc(std.asa* __unnamed001, std.asa* __unnamed002) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Ret = default(std._Nonscalar_ptr_iterator_tag);
      return _Ret;
    }
  }
  internal static unsafe std.asa* iyd(std.asa* _First, std.asa* _Last, std.asa* _Dest, std.arx* _Al) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_7 = default(std._Nonscalar_ptr_iterator_tag);
      return iyy(_First, _Last, _Dest, _Al, 0, _Dummy_7);
    }
  }
  internal static unsafe std.asa* iyg(std.asa* self, std.asa* _Right) {
    unsafe {
      // Assignment copies both halves: the object at offset 0 and the library at offset 8.
      iyi((boost.asc*)self, (boost.asc*)_Right);
      iyj((boost.asd*)((byte*)self + 8), (boost.asd*)((byte*)_Right + 8));
      return self;
    }
  }
  /// <summary>
  /// The object pointer and the count block at offset 4 are swapped together. Swapping one without
  /// the other would pair an object with another object's reference count.
  /// </summary>
  internal static unsafe void iyk(boost.asc* self, boost.asc* other) {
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
  /// Same two-field swap for the library pointer and its count block.
  /// </summary>
  internal static unsafe void iyl(boost.asd* self, boost.asd* other) {
    unsafe {
      CGenTLLib* _Tmp_2 = (CGenTLLib*)(*((int*)self));
      *((int*)self) = *((int*)other);
      *((int*)other) = (int)_Tmp_2;
      boost.detail.sp_counted_base* _Tmp_3 = (boost.detail.sp_counted_base*)(*((int*)((byte*)other + 4)));
      *((int*)((byte*)other + 4)) = *((int*)((byte*)self + 4));
      *((int*)((byte*)self + 4)) = (int)_Tmp_3;
    }
  }
  internal static unsafe boost.detail.sp_any_pointer* iyo(boost.detail.sp_any_pointer* self, boost.asd* __unnamed001) {
    unsafe {
      return self;
    }
  }
  internal static unsafe boost.detail.sp_any_pointer* iyp(boost.detail.sp_any_pointer* self, CGenTLLib* __unnamed001) {
    unsafe {
      return self;
    }
  }
  internal static unsafe boost.detail.sp_any_pointer* iyr(boost.detail.sp_any_pointer* self, boost.asc* __unnamed001) {
    unsafe {
      return self;
    }
  }
  internal static unsafe boost.detail.sp_any_pointer* iys(boost.detail.sp_any_pointer* self, CTL* __unnamed001) {
    unsafe {
      return self;
    }
  }
  internal static unsafe boost.asc* iyu(boost.asc* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe boost.asd* iyv(boost.asd* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe std.asa* iyw(std.asa* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe std.asa* iyx(std.asa* self) {
    unsafe {
      return null;
    }
  }
  internal static unsafe boost.asc* iyz(boost.asc* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe boost.asd* iza(boost.asd* _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe void izb(CTL** _Left, CTL** _Right) {
    unsafe {
      CTL* _Tmp_7 = (CTL*)(*((int*)_Left));
      *((int*)_Left) = *((int*)_Right);
      *((int*)_Right) = (int)_Tmp_7;
    }
  }
  internal static unsafe void izc(CGenTLLib** _Left, CGenTLLib** _Right) {
    unsafe {
      CGenTLLib* _Tmp_8 = (CGenTLLib*)(*((int*)_Left));
      *((int*)_Left) = *((int*)_Right);
      *((int*)_Right) = (int)_Tmp_8;
    }
  }
  internal static unsafe void* izf(boost.detail.atq* self, type_info* __unnamed001) {
    unsafe {
      return null;
    }
  }
  internal static unsafe void* izg(boost.detail.atq* self) {
    unsafe {
      return null;
    }
  }
  internal static unsafe void* izj(boost.detail.atr* self, type_info* __unnamed001) {
    unsafe {
      return null;
    }
  }
  internal static unsafe void* izk(boost.detail.atr* self) {
    unsafe {
      return null;
    }
  }
  internal static unsafe CTL** izr(CTL** _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe CGenTLLib** izs(CGenTLLib** _Arg) {
    unsafe {
      return _Arg;
    }
  }
  internal static unsafe std.um* jaj(std.um* self, IParallelUpdater* _Ptr) {
    unsafe {
      *((int*)self) = (int)_Ptr;
      return self;
    }
  }
  internal static unsafe IParallelUpdater* jak(std.um* self) {
    unsafe {
      return (IParallelUpdater*)(*((int*)self));
    }
  }
  internal static unsafe IParallelUpdater* jal(std.um* self) {
    unsafe {
      return (IParallelUpdater*)(*((int*)self));
    }
  }
  internal static unsafe CGxStopWatch* jao(CGxStopWatch* self) {
    unsafe {
      // Stores the current performance-counter value in the first 8 bytes of the stopwatch, so
      // constructing it also starts it.
      QueryPerformanceCounter((_LARGE_INTEGER*)self);
      return self;
    }
  }
  internal static unsafe void jap(CGxStopWatch* self) {
    unsafe {
      // Restarts the stopwatch by overwriting the start value, so the previous reading is lost.
      QueryPerformanceCounter((_LARGE_INTEGER*)self);
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool jav(CTLUpdater* self) {
    unsafe {
      // True when fgq reports false for the value held at offset 40.
      return (byte)(!fgq(*((int*)((byte*)self + 40))) ? 1 : 0) != 0;
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool jbb(CIFUpdater* self) {
    unsafe {
      return (byte)(!fgq(*((int*)((byte*)self + 40))) ? 1 : 0) != 0;
    }
  }
  internal static unsafe void jbt(CGenericParallelUpdater* self, ulong nTimeOut, bool* bOneListChanged) {
    unsafe {
      // The list passed to jbn starts 4 bytes into the updater.
      jbn((std.mp*)((byte*)self + 4), nTimeOut, bOneListChanged);
    }
  }
  internal static unsafe void jbz(CGevParallelUpdater* self, ulong nTimeOut, bool* bOneListChanged) {
    unsafe {
      jbn((std.mp*)((byte*)self + 4), nTimeOut, bOneListChanged);
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool jcd(std.mp* self) {
    unsafe {
      return (byte)(*((int*)self) == *((int*)((byte*)self + 4)) ? 1 : 0) != 0;
    }
  }
  internal static unsafe void jce(std.auh* self) {
    unsafe {
      jct(self);
    }
  }
  internal static unsafe uint jcf(std.auh* self) {
    unsafe {
      // Entry count over 8-byte entries: a span of 0x20 bytes holds 4.
      return (uint)((*((int*)((byte*)self + 4)) - *((int*)self)) >> 3);
    }
  }
  internal static unsafe IUpdater* jci(boost.aui* self) {
    unsafe {
      return (IUpdater*)(*((int*)self));
    }
  }
  internal static unsafe IUpdater* jcj(boost.aui* self) {
    unsafe {
      return (IUpdater*)(*((int*)self));
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool jck(std.uo* self) {
    unsafe {
      return (byte)(*((int*)self) == *((int*)((byte*)self + 4)) ? 1 : 0) != 0;
    }
  }
  internal static unsafe std.ss* eru(std.mo* self, std.ss* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)self);
      return _Result;
    }
  }
  internal static unsafe std.ss* erv(std.mo* self, std.ss* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)((byte*)self + 4));
      return _Result;
    }
  }
  internal static unsafe std.auj* jcm(std.auj* self) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  internal static unsafe void jcn(std.auj* __unnamed001) {
    unsafe {
      jcz(__unnamed001);
    }
  }
  internal static unsafe uint jco(std.auj* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 4)) - *((int*)self)) >> 3);
    }
  }
  internal static unsafe void jcq(std.auj* self, boost.qg* _Val) {
    unsafe {
      // Same self-referencing push as in ivc, but for 8-byte entries. An entry of this list is
      // tracked by index across growth by jcy.
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      bool __0_ = (uint)_Val < __1_Mycap && (uint)_Val >= (uint)(*((int*)self));
      if (__0_) {
        // The index is the byte distance divided by 8. A distance of 0x18 bytes gives entry 3.
        uint _Idx = (uint)(((int)_Val - *((int*)self)) >> 3);
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          jcy(self, 1u);
        }
        jdx((std.auk*)((byte*)self + 12), (boost.qg*)(*((int*)((byte*)self + 4))), (boost.qg*)((int)(_Idx * 8u) + *((int*)self)));
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 8;
      } else {
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          jcy(self, 1u);
        }
        jdy((std.auk*)((byte*)self + 12), (boost.qg*)(*((int*)((byte*)self + 4))), _Val);
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 8;
      }
    }
  }
  internal static unsafe CGevInterface* jcr(boost.qg* self) {
    unsafe {
      return (CGevInterface*)(*((int*)self));
    }
  }
  internal static unsafe void jct(std.auh* self) {
    unsafe {
      if (*((int*)self) != 0) {
        jps((std._Container_base0*)self);
        boost.aui* _First = (boost.aui*)(*((int*)self));
        boost.aui* _Last = (boost.aui*)(*((int*)((byte*)self + 4)));
        // Each 8-byte entry goes through jbf before the buffer itself is deleted. The walk steps
        // by raw bytes, so it depends on entries being exactly 8 bytes.
        while (_First != _Last) {
          jbf(_First);
          _First = (boost.aui*)((byte*)_First + 8);
        }
        delete((void*)(*((int*)self)));
      }
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
    }
  }
  internal static unsafe void jcv(std.aum* __unnamed001) {
    unsafe {
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool jcx(std.auj* self, boost.qg* _Ptr) {
    unsafe {
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      return (byte)(((uint)_Ptr < __1_Mycap && (uint)_Ptr >= (uint)(*((int*)self))) ? 1 : 0) != 0;
    }
  }
  internal static unsafe void jcz(std.auj* self) {
    unsafe {
      if (*((int*)self) != 0) {
        jps((std._Container_base0*)self);
        boost.qg* _First = (boost.qg*)(*((int*)self));
        boost.qg* _Last = (boost.qg*)(*((int*)((byte*)self + 4)));
        // Each entry goes through edf before the buffer is deleted. The three pointers are zeroed
        // afterwards whether or not a buffer existed.
        while (_First != _Last) {
          edf(_First);
          _First = (boost.qg*)((byte*)_First + 8);
        }
        delete((void*)(*((int*)self)));
      }
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
    }
  }
  internal static unsafe void jdb(std.auj* __unnamed001, boost.qg* __unnamed002, boost.qg* __unnamed003) {
    unsafe {
    }
  }
  internal static unsafe std.aun* jdc(std.aun* self, std.auk* _Al) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  internal static unsafe void jdd(std.aun* __unnamed001) {
    unsafe {
    }
  }
  internal static unsafe std.auk* jde(std.auk* self) {
    unsafe {
      return self;
    }
  }
  [System.Runtime.CompilerServices.SpecialNameAttribute] internal static unsafe std.auk* jde(std.auk* self, std.auk* _Right) {
    unsafe {
      return self;
    }
  }
  internal static unsafe void jdf(std.auh* self, boost.aui* _First, boost.aui* _Last) {
    unsafe {
      while (_First != _Last) {
        jbf(_First);
        _First = (boost.aui*)((byte*)_First + 8);
      }
    }
  }
  internal static unsafe void jdg(std.auo* __unnamed001, boost.aui* _Ptr, uint __unnamed003) {
    unsafe {
      delete((void*)_Ptr);
    }
  }
  internal static unsafe uint jdi(std.auj* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 3);
    }
  }
  internal static unsafe uint jdj(std.auj* __unnamed001) {
    unsafe {
      // This is 2^29 - 1, the largest count of 8-byte entries whose byte size fits in 32 bits.
      return 536870911u;
    }
  }
  internal static unsafe void jdk(std.auj* __unnamed001, boost.qg* _First, boost.qg* _Last) {
    unsafe {
      while (_First != _Last) {
        edf(_First);
        _First = (boost.qg*)((byte*)_First + 8);
      }
    }
  }
  internal static unsafe uint jdl(std.auj* self, uint _Count) {
    unsafe {
      uint _Ret;
      uint __1_Mycap = (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 3);
      uint __0_size = __1_Mycap >> 1;
      // Same one-and-a-half growth as ixb, over 8-byte entries. If the maximum would be passed,
      // the proposal is 0 and _Count alone decides.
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
  internal static unsafe void jdn(std.auk* __unnamed001, boost.qg* _Ptr, uint __unnamed003) {
    unsafe {
      delete((void*)_Ptr);
    }
  }
  internal static unsafe boost.qg* jdo(std.auk* self, uint _Count) {
    unsafe {
      return jec(_Count, 0);
    }
  }
  internal static unsafe uint jdp(std.auk* __unnamed001) {
    unsafe {
      return 536870911u;
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool jdq(boost.aui* p, void* __unnamed002) {
    unsafe {
      // True when the stored pointer at offset 0 is non-null. The count block is not consulted.
      return (byte)(((int)(*((int*)p)) == 0) ? 0 : 1) != 0;
    }
  }
  internal static unsafe boost.ls* jdv(std.mp* self, std.sq _First, std.sq _Last, boost.ls* _Ptr) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_8 = default(std._Nonscalar_ptr_iterator_tag);
      std.sq _Last_copy = _Last;
      std.sq _First_copy = _First;
      return jgm(_First_copy, _Last_copy, _Ptr, (std.up*)((byte*)self + 12), _Dummy_8);
    }
  }
  internal static unsafe boost.qg* jdw(boost.qg* _Val) {
    unsafe {
      return _Val;
    }
  }
  internal static unsafe void jdz(boost.aui* _First, boost.aui* _Last, std.auo* _Al) {
    unsafe {
      while (_First != _Last) {
        jbf(_First);
        _First = (boost.aui*)((byte*)_First + 8);
      }
    }
  }
  internal static unsafe boost.qg* jea(std.auj* self, boost.qg* _First, boost.qg* _Last, boost.qg* _Ptr) {
    unsafe {
      std._Nonscalar_ptr_iterator_tag _Dummy_9 = default(std._Nonscalar_ptr_iterator_tag);
      return jgp(_First, _Last, _Ptr, (std.auk*)((byte*)self + 12), 0, _Dummy_9);
    }
  }
  internal static unsafe void jeb(boost.qg* _First, boost.qg* _Last, std.auk* _Al) {
    unsafe {
      while (_First != _Last) {
        edf(_First);
        _First = (boost.qg*)((byte*)_First + 8);
      }
    }
  }
  internal static unsafe std.auh* jee(std.auh* self) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  /// <summary>
  /// Self is emptied first, so jct below finds nothing to free. _Right's three pointers are then
  /// taken over and _Right is zeroed, so only self ever frees that buffer.
  /// </summary>
  internal static unsafe std.auh* jee(std.auh* self, std.auh* _Right) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      if (self != _Right) {
        jct(self);
        jsa((std._Container_base0*)self, (std._Container_base0*)_Right);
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
  internal static unsafe void jef(std.auh* self, boost.aui* _Val) {
    unsafe {
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      bool __0_ = (uint)_Val < __1_Mycap && (uint)_Val >= (uint)(*((int*)self));
      if (__0_) {
        uint _Idx = (uint)(((int)_Val - *((int*)self)) >> 3);
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          jek(self, 1u);
        }
        jfx((std.auo*)((byte*)self + 12), (boost.aui*)(*((int*)((byte*)self + 4))), (boost.aui*)((int)(_Idx * 8u) + *((int*)self)));
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 8;
      } else {
        if ((int)__1_Mycap == *((int*)((byte*)self + 8))) {
          jek(self, 1u);
        }
        jfy((std.auo*)((byte*)self + 12), (boost.aui*)(*((int*)((byte*)self + 4))), _Val);
        *((int*)((byte*)self + 4)) = *((int*)((byte*)self + 4)) + 8;
      }
    }
  }
  internal static unsafe void jei(std.auh* self, std.auh* _Right) {
    unsafe {
      // A move into itself is skipped, because jct would destroy the entries that were meant to be
      // kept.
      if (self != _Right) {
        // Old entries are released before _Right's pointers are taken over. _Right is left empty
        // so its own clean-up frees nothing.
        jct(self);
        jsa((std._Container_base0*)self, (std._Container_base0*)_Right);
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
  internal static unsafe bool jej(std.auh* self, boost.aui* _Ptr) {
    unsafe {
      uint __1_Mycap = (uint)(*((int*)((byte*)self + 4)));
      return (byte)(((uint)_Ptr < __1_Mycap && (uint)_Ptr >= (uint)(*((int*)self))) ? 1 : 0) != 0;
    }
  }
  internal static unsafe void jel(std.auh* self, boost.aui* b, boost.aui* c) {
    unsafe {
    }
  }
  internal static unsafe std.aum* jem(std.aum* self, std.auo* _Al) {
    unsafe {
      *((int*)self) = 0;
      *((int*)((byte*)self + 4)) = 0;
      *((int*)((byte*)self + 8)) = 0;
      return self;
    }
  }
  internal static unsafe std.auo* jen(std.auo* self) {
    unsafe {
      return self;
    }
  }
  [System.Runtime.CompilerServices.SpecialNameAttribute] internal static unsafe std.auo* jen(std.auo* self, std.auo* _Right) {
    unsafe {
      return self;
    }
  }
  internal static unsafe uint jep(std.auh* self) {
    unsafe {
      return (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 3);
    }
  }
  internal static unsafe std.auq* jeq(std.auh* self, std.auq* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)self);
      return _Result;
    }
  }
  internal static unsafe std.auq* jer(std.auh* self, std.auq* _Result) {
    unsafe {
      *((int*)_Result) = *((int*)((byte*)self + 4));
      return _Result;
    }
  }
  internal static unsafe uint jes(std.auh* __unnamed001) {
    unsafe {
      return 536870911u;
    }
  }
  internal static unsafe std.auo* jet(std.auh* self, std.auo* _Result) {
    unsafe {
      return _Result;
    }
  }
  internal static unsafe uint jev(std.auh* self, uint _Count) {
    unsafe {
      uint _Ret;
      uint __1_Mycap = (uint)((*((int*)((byte*)self + 8)) - *((int*)self)) >> 3);
      uint __0_size = __1_Mycap >> 1;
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
  internal static unsafe boost.aui* jex(std.auq* self) {
    unsafe {
      return (boost.aui*)(*((int*)self));
    }
  }
  internal static unsafe std.auq* jey(std.auq* self) {
    unsafe {
      *((int*)self) = *((int*)self) + 8;
      return self;
    }
  }
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool jez(std.aug* self, std.aug* _Right) {
    unsafe {
      return (byte)((byte)(*((int*)self) == *((int*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
  }
  internal static unsafe boost.aui* jfb(std.auo* self, uint _Count) {
    unsafe {
      return jgg(_Count, 0);
    }
  }
  internal static unsafe uint jfc(std.auo* self) {
    unsafe {
      return 536870911u;
    }
  }
  internal static unsafe std.auq* jfd(std.auq* self, boost.aui* _Parg, std._Container_base0* _Pvector) {
    unsafe {
      *((int*)self) = (int)_Parg;
      return self;
    }
  }
  internal static unsafe boost.aui* jfe(std.aug* self) {
    unsafe {
      return (boost.aui*)(*((int*)self));
    }
  }
  internal static unsafe std.aug* jff(std.aug* self) {
    unsafe {
      *((int*)self) = *((int*)self) + 8;
      return self;
    }
  }
}
