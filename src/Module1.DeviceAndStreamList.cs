/*
 * Low-level helpers for a device object and its lists of 8-byte shared-pointer elements, working
 * directly on raw memory at fixed byte offsets. The CBuffer and CNewBufferEvent helpers move
 * 4-byte slots with memmove. The single-slot construct helpers write one 4-byte value inside a
 * try/finally that calls delete on the slot if the write does not finish. Device accessors read
 * CDevice fields at fixed offsets, and the offline event pointer at offset 476 is shared by the
 * callback, offline-state and native-event accessors. Scope-guard agencies keep a flag byte at
 * offset 0 and a target at offset 4, start an action when built, and undo it when destroyed only
 * while the flag is set; owning pointer wrappers destroy, reset or release them. DataStreamVector
 * and DeviceVector keep first, last and end-of-storage pointers plus an allocator slot, and their
 * push-back guards against appending an element that lives in their own storage.
 */
#region using

using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using std;


#endregion
internal unsafe partial class Module1
{
    /// <summary>
    /// Identity helper: returns the same slot address it is given, so the value is read later
    /// through that address.
    /// </summary>
    internal static CBuffer** BufferForwardValue(CBuffer** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the 4-byte value at _Src into the slot at _Pdest. _Alval is not read.
    /// </summary>
    internal static void BufferConsValue(BufferAllocator* _Alval, CBuffer** _Pdest, CBuffer** _Src)
    {
        CBuffer** _Pnext = _Pdest;

        // The flag is set only after the write, so the finally block can tell a finished copy from
        // one that threw.
        bool constructed = false;
        try
        {
            // A null destination means there is no storage: nothing is written, yet the copy still
            // counts as finished and no cleanup runs.
            if (_Pdest != null)
                *(int*)_Pdest = *(int*)_Src;
            constructed = true;
        }
        finally
        {
            // Reached only when the try block did not finish; the slot is then passed to delete
            // together with its own address.
            if (constructed == false)
                Module1.delete(_Pnext, _Pdest);
        }
    }

    /// <summary>
    /// Same guarded 4-byte slot copy as BufferConsValue, but the address used for cleanup is saved
    /// in place before the write.
    /// </summary>
    internal static void BufferConsValueMoved(BufferAllocator* _Alval, CBuffer** _Pdest, CBuffer** _Src)
    {
        void* place = _Pdest;
        CBuffer** _Pnext;

        _Pnext = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
                *(int*)_Pdest = *(int*)_Src;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, place);
        }
    }

    /// <summary>
    /// Copies the slot range [_First, _Last) to _Dest as one memmove and returns the address just
    /// past the last copied slot.
    /// </summary>
    internal static CBuffer** BufferCopy(CBuffer** _First, CBuffer** _Last, CBuffer** _Dest)
    {
        uint byteCount;
        // The byte span is rounded down to whole 4-byte slots. Example: _First = 0x1000 and _Last
        // = 0x100C give (12 >> 2) * 4 = 12 bytes, so three slots move and the result is _Dest +
        // 12. An empty range gives 0 bytes and returns _Dest.
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        // memmove still copies correctly when the source and destination ranges overlap.
        Module1.memmove(_Dest, _First, byteCount);
        return (CBuffer**)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Identity helper for CNewBufferEvent slots; the caller receives the same address.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventForwardValue(CNewBufferEvent** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same guarded 4-byte write as BufferConsValue, for CNewBufferEvent slots; a null _Pdest
    /// writes nothing.
    /// </summary>
    internal static void NewBufferEventConsValue(NewBufferEventAllocator* _Alval, CNewBufferEvent** _Pdest, CNewBufferEvent** _Src)
    {
        CNewBufferEvent** _Pnext = _Pdest;

        bool constructed = false;
        try
        {
            if (_Pdest != null)
                *(int*)_Pdest = *(int*)_Src;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, _Pdest);
        }
    }

    /// <summary>
    /// Same as BufferConsValueMoved, for CNewBufferEvent slots; the cleanup address is captured
    /// before the write.
    /// </summary>
    internal static void NewBufferEventConsValueMoved(NewBufferEventAllocator* _Alval, CNewBufferEvent** _Pdest, CNewBufferEvent** _Src)
    {
        void* place = _Pdest;
        CNewBufferEvent** _Pnext;

        _Pnext = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
                *(int*)_Pdest = *(int*)_Src;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, place);
        }
    }

    /// <summary>
    /// Block copy for CNewBufferEvent slots with the same byte-count rule as BufferCopy. For
    /// example, two slots (8 bytes) return _Dest + 8.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventCopy(CNewBufferEvent** _First, CNewBufferEvent** _Last, CNewBufferEvent** _Dest)
    {
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        Module1.memmove(_Dest, _First, byteCount);
        return (CNewBufferEvent**)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Empty body, so a CBuffer range is dropped with no per-element call; the range and the
    /// allocator are not read.
    /// </summary>
    internal static void BufferDestroyRange(CBuffer** _First, CBuffer** _Last, BufferAllocator* _Al)
    {
    }

    /// <summary>
    /// Same block copy as BufferCopy, but the end is computed from the pointer memmove returns, which is
    /// _Dest.
    /// </summary>
    internal static CBuffer** BufferVectorUninitializedMove(BufferVector* allocator, CBuffer** _First, CBuffer** _Last, CBuffer** _Ptr)
    {
        // Byte count uses the same whole-slot rounding as BufferCopy: (span >> 2) * 4.
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        void* moved = memmove(_Ptr, _First, byteCount);
        // memmove returns its destination, so this equals _Ptr plus the number of bytes moved.
        return (CBuffer**)((long)moved + (int)byteCount);
    }

    /// <summary>
    /// CNewBufferEvent version of BufferVectorUninitializedMove; the vector argument is not read.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventVectorUninitializedMove(NewBufferEventVector* allocator, CNewBufferEvent** _First, CNewBufferEvent** _Last, CNewBufferEvent** _Ptr)
    {
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        void* moved = memmove(_Ptr, _First, byteCount);
        return (CNewBufferEvent**)((long)moved + (int)byteCount);
    }

    /// <summary>
    /// Writes *_Val into the slot at _Ptr using the same completion flag and delete-on-failure
    /// cleanup as the other construct helpers. The allocator is not read.
    /// </summary>
    internal static void BufferAllocatorConstructElementForwarded(BufferAllocator* self, CBuffer** _Ptr, CBuffer** _Val)
    {
        void* place = _Ptr;
        CBuffer** _Pnext;

        _Pnext = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, place);
        }
    }

    /// <summary>
    /// CNewBufferEvent version of BufferAllocatorConstructElementForwarded, with the same null
    /// check and cleanup path.
    /// </summary>
    internal static void NewBufferEventAllocatorConstructElementForwarded(NewBufferEventAllocator* self, CNewBufferEvent** _Ptr, CNewBufferEvent** _Val)
    {
        void* place = _Ptr;
        CNewBufferEvent** _Pnext;

        _Pnext = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, place);
        }
    }

    /// <summary>
    /// Stores _Right as a 4-byte value in the first field of self, then returns self so the call
    /// can be chained.
    /// </summary>
    internal static ChunkAdapterPtrRef* ChunkAdapterPtrRefConstruct(ChunkAdapterPtrRef* self, GenApi_3_0.CChunkAdapterGeneric* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    /// <summary>
    /// Stores the event pointer as a 4-byte value in the reference's only field and returns self.
    /// </summary>
    internal static NewBufferEventPtrRef* NewBufferEventPtrRefConstruct(NewBufferEventPtrRef* self, CNewBufferEvent* _Right)
    {
        *(int*)((CNewBufferEvent**)self) = (int)_Right;
        return self;
    }

    /// <summary>
    /// Identity helper; it returns its argument unchanged.
    /// </summary>
    internal static CBuffer** BufferForward(CBuffer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Guarded 4-byte write into _Ptr. A null _Ptr skips the write, and delete runs on the slot
    /// only if the try block did not finish.
    /// </summary>
    internal static void BufferAllocatorConstructElement(BufferAllocator* self, CBuffer** _Ptr, CBuffer** _Val)
    {
        CBuffer** _Pnext = _Ptr;

        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, _Ptr);
        }
    }

    /// <summary>
    /// Identity helper; the "move" hands back the same address, and the source is not cleared.
    /// </summary>
    internal static CBuffer** BufferMove(CBuffer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a fresh scalar-pointer tag without reading the range. Passing this tag selects the
    /// tagged BufferCopy overload.
    /// </summary>
    internal static _Scalar_ptr_iterator_tag BufferPtrIteratorCategory(CBuffer** first, CBuffer** last)
    {
        _Scalar_ptr_iterator_tag tag = new _Scalar_ptr_iterator_tag();
        return tag;
    }

    /// <summary>
    /// Tagged overload with the same memmove copy and return value as the three-argument
    /// BufferCopy; the tag is not read.
    /// </summary>
    internal static CBuffer** BufferCopy(CBuffer** _First, CBuffer** _Last, CBuffer** _Dest, _Scalar_ptr_iterator_tag iteratorTag)
    {
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        Module1.memmove(_Dest, _First, byteCount);
        return (CBuffer**)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Identity helper for CNewBufferEvent slot pointers.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventForward(CNewBufferEvent** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CNewBufferEvent version of BufferAllocatorConstructElement, with the same null check and
    /// delete-on-failure path.
    /// </summary>
    internal static void NewBufferEventAllocatorConstructElement(NewBufferEventAllocator* self, CNewBufferEvent** _Ptr, CNewBufferEvent** _Val)
    {
        CNewBufferEvent** _Pnext = _Ptr;

        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, _Ptr);
        }
    }

    /// <summary>
    /// Identity helper; it returns the same CNewBufferEvent slot address.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventMove(CNewBufferEvent** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Tagged CNewBufferEvent block copy, equivalent to the three-argument overload.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventCopy(CNewBufferEvent** _First, CNewBufferEvent** _Last, CNewBufferEvent** _Dest, _Scalar_ptr_iterator_tag iteratorTag)
    {
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        Module1.memmove(_Dest, _First, byteCount);
        return (CNewBufferEvent**)((int)byteCount + (long)_Dest);
    }

    /// <summary>
    /// Tagged overload with an empty body; no slot in the range is touched.
    /// </summary>
    internal static void BufferDestroyRange(CBuffer** _First, CBuffer** _Last, BufferAllocator* _Al, _Scalar_ptr_iterator_tag iteratorTag)
    {
    }

    /// <summary>
    /// Moves the range to _Dest with one memmove and returns the end address. The allocator is not
    /// used.
    /// </summary>
    internal static CBuffer** BufferUninitializedMove(CBuffer** _First, CBuffer** _Last, CBuffer** _Dest, BufferAllocator* _Al)
    {
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        void* moved = memmove(_Dest, _First, byteCount);
        return (CBuffer**)((long)moved + (int)byteCount);
    }

    /// <summary>
    /// CNewBufferEvent version of BufferUninitializedMove, returning _Dest plus the bytes moved.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventUninitializedMove(CNewBufferEvent** _First, CNewBufferEvent** _Last, CNewBufferEvent** _Dest, NewBufferEventAllocator* _Al)
    {
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        void* moved = memmove(_Dest, _First, byteCount);
        return (CNewBufferEvent**)((long)moved + (int)byteCount);
    }

    /// <summary>
    /// Guarded in-place write of *_Val into _Ptr. Cleanup via delete happens only if the write did
    /// not finish.
    /// </summary>
    internal static void BufferConstructInPlace(CBuffer** _Ptr, CBuffer** _Val)
    {
        void* place = _Ptr;
        CBuffer** _Pnext;

        _Pnext = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, place);
        }
    }

    /// <summary>
    /// CNewBufferEvent version of BufferConstructInPlace.
    /// </summary>
    internal static void NewBufferEventConstructInPlace(CNewBufferEvent** _Ptr, CNewBufferEvent** _Val)
    {
        void* place = _Ptr;
        CNewBufferEvent** _Pnext;

        _Pnext = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (constructed == false)
                Module1.delete(_Pnext, place);
        }
    }

    /// <summary>
    /// Returns null whatever pointer is passed; the argument only selects the overload.
    /// </summary>
    internal static CBuffer** BufferNullPointer(CBuffer** pointer)
    {
        return null;
    }

    /// <summary>
    /// Ignores the allocator, valueType and tag arguments; uses the same memmove and end
    /// computation as the four-argument overload.
    /// </summary>
    internal static CBuffer** BufferUninitializedMove(CBuffer** _First, CBuffer** _Last, CBuffer** _Dest, BufferAllocator* allocator, CBuffer** valueType, _Scalar_ptr_iterator_tag iteratorTag)
    {
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        void* moved = memmove(_Dest, _First, byteCount);
        return (CBuffer**)((long)moved + (int)byteCount);
    }

    /// <summary>
    /// Returns null for any argument.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventNullPointer(CNewBufferEvent** pointer)
    {
        return null;
    }

    /// <summary>
    /// Ignores the extra arguments and moves the CNewBufferEvent range with memmove, returning the
    /// end address.
    /// </summary>
    internal static CNewBufferEvent** NewBufferEventUninitializedMove(CNewBufferEvent** _First, CNewBufferEvent** _Last, CNewBufferEvent** _Dest, NewBufferEventAllocator* allocator, CNewBufferEvent** valueType, _Scalar_ptr_iterator_tag iteratorTag)
    {
        uint byteCount;
        byteCount = (uint)(int)(((long)_Last - (long)_First >> 2) * 4);

        void* moved = memmove(_Dest, _First, byteCount);
        return (CNewBufferEvent**)((long)moved + (int)byteCount);
    }

    /// <summary>
    /// No-op; none of the three pointers is read.
    /// </summary>
    internal static void EnableSharedFromThis(boost.detail.sp_any_pointer first, boost.detail.sp_any_pointer second, boost.detail.sp_any_pointer third)
    {
        return;
    }

    /// <summary>
    /// Destroys the device through its CGcObject base by calling GcObjectDestruct on the same
    /// address.
    /// </summary>
    internal static void DeviceDestruct(IDevice* self)
    {
        GcObjectDestruct((CGcObject*)self);
        return;
    }

    /// <summary>
    /// Reads the remote feature-control pointer stored at byte offset 580 of the device; ownership
    /// does not change.
    /// </summary>
    internal static IFeatureControl* DeviceGetRemoteFeatureControl(CDevice* self)
    {
        return *(IFeatureControl**)((long)self + 580);
    }

    /// <summary>
    /// Returns the node map of the XML analyzer embedded at byte offset 8 of the device.
    /// </summary>
    internal static GenApi_3_0.CNodeMapRef* DeviceGetNodeMapRef(CDevice* self)
    {
        return XmlAnalyzerGetNodeMapRef((CXMLAnalyzer*)((long)self + 8));
    }

    /// <summary>
    /// Same as DeviceGetNodeMapRef, but for the analyzer embedded at byte offset 540.
    /// </summary>
    internal static GenApi_3_0.CNodeMapRef* DeviceGetRemoteNodeMapRef(CDevice* self)
    {
        return XmlAnalyzerGetNodeMapRef((CXMLAnalyzer*)((long)self + 540));
    }

    /// <summary>
    /// Returns the 4-byte integer at byte offset 472 of the device.
    /// </summary>
    internal static int hqh(CDevice* self)
    {
        return *(int*)((long)self + 472);
    }

    /// <summary>
    /// Returns the handle stored at offset 104; the remote port handle read by the next accessor is
    /// at offset 108.
    /// </summary>
    internal static void* DeviceGetHandle(CDevice* self)
    {
        return *(void**)((long)self + 104);
    }

    internal static void* DeviceGetRemotePortHandle(CDevice* self)
    {
        return *(void**)((long)self + 108);
    }

    /// <summary>
    /// Reads the CGenTLLib pointer stored at offset 4 of the device.
    /// </summary>
    internal static CGenTLLib* DeviceGetGenTLLib(CDevice* self)
    {
        return *(CGenTLLib**)((long)self + 4);
    }

    /// <summary>
    /// Reads the offline-event pointer at offset 476, the same field used by
    /// DeviceUnregisterOfflineCallback and DeviceIsOffline, and returns the address 40 bytes into
    /// that object.
    /// </summary>
    internal static CNativeDeviceOfflineEvent* DeviceGetNativeOfflineEvent(CDevice* self)
    {
        return (CNativeDeviceOfflineEvent*)(*(int*)((long)self + 476) + 40);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DeviceIsOpen(CDevice* self)
    {
        // Any nonzero byte at offset 468 counts as open.
        return *(byte*)((long)self + 468) != 0;
    }

    /// <summary>
    /// Copies the device info into the DEV_INFO block at offset 112, clears the two 4-byte fields
    /// at offsets 256 and 260, and copies the common info when the source has one.
    /// </summary>
    internal static void DeviceSetInfo(CDevice* self, DEV_INFO* stDevInfo)
    {
        DevInfoCopyAssign((DEV_INFO*)((long)self + 112), stDevInfo);
        *(int*)((long)self + 256) = 0;
        *(int*)((long)self + 260) = 0;
        // The common-info pointer is at offset 144 of the source. When it is null, the block at
        // offset 288 of the device keeps its old contents.
        COMMON_DEVICE_INFO* commonInfo = *(COMMON_DEVICE_INFO**)((long)stDevInfo + 144);
        if (!(null == commonInfo))
        {
            CommonDeviceInfoAssign((COMMON_DEVICE_INFO*)((long)self + 288), commonInfo);
        }
        return;
    }

    /// <summary>
    /// Passes the callback handle to the offline event held at offset 476.
    /// </summary>
    internal static void DeviceUnregisterOfflineCallback(CDevice* self, void* hCallback)
    {
        DeviceOfflineEventUnregisterCallback(*(CDeviceOfflineEvent**)((long)self + 476), hCallback);
        return;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DeviceIsOffline(CDevice* self)
    {
        // The result is whatever fkq reports for the offline event at offset 476.
        return fkq(*(CDeviceOfflineEvent**)((long)self + 476));
    }

    /// <summary>
    /// Counts the queued events in the CRemoteDeviceEvent embedded at offset 480;
    /// DeviceFlushRemoteEventQueue works on the same object.
    /// </summary>
    internal static UInt32 DeviceGetRemoteEventCount(CDevice* self)
    {
        return RemoteDeviceEventGetQueueCount((CRemoteDeviceEvent*)((long)self + 480));
    }

    internal static void DeviceFlushRemoteEventQueue(CDevice* self)
    {
        RemoteDeviceEventFlushQueue((CRemoteDeviceEvent*)((long)self + 480));
        return;
    }

    /// <summary>
    /// The data stream list is the child list of the device's CGcObject base, so clearing it
    /// removes all children.
    /// </summary>
    internal static void DeviceClearDataStreamList(CDevice* self)
    {
        GcObjectClearChildren((CGcObject*)self);
        return;
    }

    /// <summary>
    /// Returns the handle stored at offset 8 of the open agency.
    /// </summary>
    internal static void* IFOpenDeviceAgencyGetHandle(CDevice.CIFOpenDeviceAgency* self)
    {
        return *(void**)((long)self + 8);
    }

    /// <summary>
    /// Scope guard. It stores the event and sets the flag byte at offset 0 to 1, then registers the
    /// event with DeviceOfflineEventSetHandleDevice. The matching cleanup calls DeviceOfflineEventUnregister only while that flag is nonzero.
    /// </summary>
    internal static CDevice.CRegisterDeviceOfflineEventAgency* RegisterOfflineEventAgencyConstruct(CDevice.CRegisterDeviceOfflineEventAgency* self, CDeviceOfflineEvent* @pobjDeviceOfflineEvent, void* hRemoteDevicePort)
    {
        *(sbyte*)self = 1;
        *(int*)((long)self + 4) = (int)@pobjDeviceOfflineEvent;
        // The event saved at offset 4 is the one later unregistered by
        // RegisterOfflineEventAgencyDestruct, RegisterOfflineEventAgencyScalarDelete and the
        // owning-pointer reset and destruct helpers.
        DeviceOfflineEventSetHandleDevice(@pobjDeviceOfflineEvent, hRemoteDevicePort);
        return self;
    }

    /// <summary>
    /// Undoes the registration only while the flag byte is nonzero; with a zero flag, destruction
    /// does nothing.
    /// </summary>
    internal static void RegisterOfflineEventAgencyDestruct(CDevice.CRegisterDeviceOfflineEventAgency* self)
    {
        if (*(byte*)self != 0)
        {
            DeviceOfflineEventUnregister(*(CDeviceOfflineEvent**)((long)self + 4));
        }
        return;
    }

    /// <summary>
    /// Scope guard for the remote event thread. The flag is set and the event is stored before RemoteDeviceEventStartThread
    /// runs, so RemoteDeviceEventStopThread can stop the thread in cleanup.
    /// </summary>
    internal static CDevice.CStartGetRemoteDeviceEventThreadAgency* StartGetRemoteEventThreadAgencyConstruct(CDevice.CStartGetRemoteDeviceEventThreadAgency* self, CRemoteDeviceEvent* @objRemoteDeviceEvent, void* hDevice, GenApi_3_0.CNodeMapRef* @objNodeMapRef)
    {
        *(sbyte*)self = 1;
        *(int*)((long)self + 4) = (int)@objRemoteDeviceEvent;
        // The event saved at offset 4 is the one later stopped by the destruct, scalar-delete and
        // owning-pointer helpers.
        RemoteDeviceEventStartThread(@objRemoteDeviceEvent, hDevice, @objNodeMapRef);
        return self;
    }

    /// <summary>
    /// Stops the thread only while the flag byte at offset 0 is nonzero.
    /// </summary>
    internal static void StartGetRemoteEventThreadAgencyDestruct(CDevice.CStartGetRemoteDeviceEventThreadAgency* self)
    {
        if (*(byte*)self != 0)
        {
            RemoteDeviceEventStopThread(*(CRemoteDeviceEvent**)((long)self + 4));
        }
        return;
    }

    /// <summary>
    /// Scope guard around DeviceUpdateDSList. Its cleanup calls GcObjectClearChildren on the stored device while the flag is set.
    /// </summary>
    internal static CDevice.CUpdateDSListAgency* UpdateDSListAgencyConstruct(CDevice.CUpdateDSListAgency* self, CDevice* @objDevice, void* hDevice)
    {
        *(sbyte*)self = 1;
        *(int*)((long)self + 4) = (int)@objDevice;
        // The flag stays 1 after the update, so destroying this agency clears the device's child
        // list.
        DeviceUpdateDSList(@objDevice, hDevice);
        return self;
    }

    /// <summary>
    /// Clears the stored device's children while the flag is set; with a zero flag nothing happens.
    /// </summary>
    internal static void UpdateDSListAgencyDestruct(CDevice.CUpdateDSListAgency* self)
    {
        if (*(byte*)self != 0)
        {
            GcObjectClearChildren((CGcObject*)(*(CDevice**)((long)self + 4)));
        }
        return;
    }

    /// <summary>
    /// Only records the status at offset 0, the device handle at offset 4 and the library at offset
    /// 8; this method makes no call.
    /// </summary>
    internal static CDevice.CCloseDeviceHandleAfterOpenFailure* CloseDeviceHandleAfterOpenFailureConstruct(CDevice.CCloseDeviceHandleAfterOpenFailure* self, CGenTLLib* @objGenTLLib, [MarshalAs(UnmanagedType.I4)] int emStatus, void* hDevice)
    {
        *(int*)self = emStatus;
        *(int*)((long)self + 4) = (int)hDevice;
        *(int*)((long)self + 8) = (int)@objGenTLLib;
        return self;
    }

    /// <summary>
    /// Returns the raw pointer held in the wrapper's first field, without changing ownership.
    /// </summary>
    internal static IFeatureControl* FeatureControlPtrRaw(FeatureControlPtr* self)
    {
        return *(IFeatureControl**)self;
    }

    /// <summary>
    /// Takes ownership of _Ptr. OfflineEventPtrDestruct, Reset and Release later act on this same
    /// field.
    /// </summary>
    internal static OfflineEventPtr* OfflineEventPtrConstruct(OfflineEventPtr* self, CDeviceOfflineEvent* _Ptr)
    {
        *(int*)((CDeviceOfflineEvent***)self) = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Destroys the owned offline event, if there is one: DeviceOfflineEventDestruct runs first, then the memory is freed.
    /// A null slot is a no-op.
    /// </summary>
    internal static void OfflineEventPtrDestruct(OfflineEventPtr* self)
    {
        CDeviceOfflineEvent* offlineEvent = *(CDeviceOfflineEvent**)self;
        if (offlineEvent != null)
        {
            DeviceOfflineEventDestruct(offlineEvent);
            Module1.delete(offlineEvent);
        }

        return;
    }

    internal static CDeviceOfflineEvent* OfflineEventPtrGet(OfflineEventPtr* self)
    {
        // Returns the held event without releasing it; the wrapper still destroys it later.
        return *(CDeviceOfflineEvent**)self;
    }

    internal static CDeviceOfflineEvent* OfflineEventPtrArrow(OfflineEventPtr* self)
    {
        // Same read as OfflineEventPtrGet, used for member access through the wrapper.
        return *(CDeviceOfflineEvent**)self;
    }

    /// <summary>
    /// Gives up ownership: returns the event and zeroes the field, so a later
    /// OfflineEventPtrDestruct on this wrapper does nothing.
    /// </summary>
    internal static CDeviceOfflineEvent* OfflineEventPtrRelease(OfflineEventPtr* self)
    {
        CDeviceOfflineEvent* released = *(CDeviceOfflineEvent**)self;
        *(int*)((CDeviceOfflineEvent***)self) = 0;
        return released;
    }

    /// <summary>
    /// Replaces the owned offline event. The old event is shut down with DeviceOfflineEventDestruct and freed before the
    /// new pointer is stored. When _Ptr is the one already held, nothing is destroyed, so a
    /// still-used object is never freed.
    /// </summary>
    internal static void OfflineEventPtrReset(OfflineEventPtr* self, CDeviceOfflineEvent* _Ptr)
    {
        CDeviceOfflineEvent* oldEvent;

        uint oldValue;
        // The old value is read before the comparison. Resetting to null destroys the old event
        // and leaves the field at zero.
        oldValue = (uint)(*(int*)self);
        if (!((long)_Ptr == (int)oldValue))
        {
            oldEvent = (CDeviceOfflineEvent*)oldValue;
            if (oldEvent != null)
            {
                DeviceOfflineEventDestruct(oldEvent);
                Module1.delete(oldEvent);
            }
        }

        *(int*)((CDeviceOfflineEvent***)self) = (int)_Ptr;
        return;
    }

    /// <summary>
    /// Owning-pointer destructor: stops the remote event thread if the agency's flag is set, then
    /// frees the agency. A null field does nothing.
    /// </summary>
    internal static void StartGetRemoteEventThreadAgencyPtrDestruct(StartGetRemoteEventThreadAgencyPtr* self)
    {
        CDevice.CStartGetRemoteDeviceEventThreadAgency* agency = *(CDevice.CStartGetRemoteDeviceEventThreadAgency**)self;
        if (agency != null)
        {
            if (*(byte*)agency != 0)
            {
                RemoteDeviceEventStopThread(*(CRemoteDeviceEvent**)((long)agency + 4));
            }
            Module1.delete(agency);
        }

        return;
    }

    /// <summary>
    /// Stores _Ptr in the wrapper's only field; the Get and Arrow helpers read it back unchanged.
    /// </summary>
    internal static IFOpenDeviceAgencyPtr* IFOpenDeviceAgencyPtrConstruct(IFOpenDeviceAgencyPtr* self, CDevice.CIFOpenDeviceAgency* _Ptr)
    {
        *(int*)((CDevice.CIFOpenDeviceAgency***)self) = (int)_Ptr;
        return self;
    }

    internal static CDevice.CIFOpenDeviceAgency* IFOpenDeviceAgencyPtrGet(IFOpenDeviceAgencyPtr* self)
    {
        return *(CDevice.CIFOpenDeviceAgency**)self;
    }

    /// <summary>
    /// Returns the CInterface pointer from the first field of the shared pointer; the second field
    /// is not touched.
    /// </summary>
    internal static CInterface* InterfaceImplSharedPtrGet(boost.InterfaceImplSharedPtr* self)
    {
        return *(CInterface**)self;
    }

    /// <summary>
    /// Takes ownership of the list-update agency; UpdateDSListAgencyPtrDestruct later cleans it up
    /// and frees it.
    /// </summary>
    internal static UpdateDSListAgencyPtr* UpdateDSListAgencyPtrConstruct(UpdateDSListAgencyPtr* self, CDevice.CUpdateDSListAgency* _Ptr)
    {
        *(int*)((CDevice.CUpdateDSListAgency***)self) = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Runs the same flag-guarded cleanup as UpdateDSListAgencyDestruct on the held agency, then
    /// frees the agency.
    /// </summary>
    internal static void UpdateDSListAgencyPtrDestruct(UpdateDSListAgencyPtr* self)
    {
        CDevice.CUpdateDSListAgency* agency = *(CDevice.CUpdateDSListAgency**)self;
        if (agency != null)
        {
            if (*(byte*)agency != 0)
            {
                GcObjectClearChildren((CGcObject*)(*(CDevice**)((long)agency + 4)));
            }
            Module1.delete(agency);
        }

        return;
    }

    internal static CDevice.CUpdateDSListAgency* UpdateDSListAgencyPtrGet(UpdateDSListAgencyPtr* self)
    {
        return *(CDevice.CUpdateDSListAgency**)self;
    }

    /// <summary>
    /// Move constructor: self starts with all three pointers zero. Unless self and _Right are the
    /// same object, it tidies self, swaps the container bases and takes over _Right's first, last
    /// and end pointers, leaving _Right empty.
    /// </summary>
    internal static DataStreamVector* DataStreamVectorConstruct(DataStreamVector* self, DataStreamVector* _Right)
    {
        *(int*)((boost.StreamSharedPtr***)self) = 0;
        *(int*)((boost.StreamSharedPtr***)self + 1) = 0;
        *(int*)((boost.StreamSharedPtr***)self + 2) = 0;
        // A self-move skips the transfer, so the result stays an empty vector.
        if ((long)self != (long)_Right)
        {
            DataStreamVectorTidy(self);
            ContainerBaseSwapAll((_Container_base0*)self, (_Container_base0*)_Right);
            *(int*)((boost.StreamSharedPtr***)self) = *(int*)_Right;
            *(int*)((boost.StreamSharedPtr***)self + 1) = *(int*)((boost.StreamSharedPtr***)_Right + 1);
            *(int*)((boost.StreamSharedPtr***)self + 2) = *(int*)((boost.StreamSharedPtr***)_Right + 2);
            *(int*)((boost.StreamSharedPtr***)_Right) = 0;
            *(int*)((boost.StreamSharedPtr***)_Right + 1) = 0;
            *(int*)((boost.StreamSharedPtr***)_Right + 2) = 0;
        }
        return self;
    }

    /// <summary>
    /// Takes ownership of the registration agency for the destruct, reset and release helpers
    /// below.
    /// </summary>
    internal static RegisterOfflineEventAgencyPtr* RegisterOfflineEventAgencyPtrConstruct(RegisterOfflineEventAgencyPtr* self, CDevice.CRegisterDeviceOfflineEventAgency* _Ptr)
    {
        *(int*)((CDevice.CRegisterDeviceOfflineEventAgency***)self) = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Unregisters the event through the held agency when its flag is set, then frees the agency. A
    /// null field does nothing.
    /// </summary>
    internal static void RegisterOfflineEventAgencyPtrDestruct(RegisterOfflineEventAgencyPtr* self)
    {
        CDevice.CRegisterDeviceOfflineEventAgency* agency = *(CDevice.CRegisterDeviceOfflineEventAgency**)self;
        if (agency != null)
        {
            if (*(byte*)agency != 0)
            {
                DeviceOfflineEventUnregister(*(CDeviceOfflineEvent**)((long)agency + 4));
            }
            Module1.delete(agency);
        }

        return;
    }

    /// <summary>
    /// Returns the held agency without releasing it.
    /// </summary>
    internal static CDevice.CRegisterDeviceOfflineEventAgency* RegisterOfflineEventAgencyPtrGet(RegisterOfflineEventAgencyPtr* self)
    {
        return *(CDevice.CRegisterDeviceOfflineEventAgency**)self;
    }

    /// <summary>
    /// Same read as RegisterOfflineEventAgencyPtrGet, for member access through the wrapper.
    /// </summary>
    internal static CDevice.CRegisterDeviceOfflineEventAgency* RegisterOfflineEventAgencyPtrArrow(RegisterOfflineEventAgencyPtr* self)
    {
        return *(CDevice.CRegisterDeviceOfflineEventAgency**)self;
    }

    /// <summary>
    /// Runs the agency's cleanup (stop the thread while the flag is set), then frees the memory
    /// only when bit 0 of flags is set. self is returned either way.
    /// </summary>
    internal static void* StartGetRemoteEventThreadAgencyScalarDelete(CDevice.CStartGetRemoteDeviceEventThreadAgency* self, [MarshalAs(UnmanagedType.U4)] uint flags)
    {
        if (*(byte*)self != 0)
        {
            RemoteDeviceEventStopThread(*(CRemoteDeviceEvent**)((long)self + 4));
        }
        // Example: flags 1 runs the cleanup and frees the memory; flags 0 only runs the cleanup,
        // so the memory stays valid for the caller.
        if ((flags & 0x1) != 0)
        {
            Module1.delete(self);
        }
        return self;
    }

    /// <summary>
    /// Same pattern for the list-update agency: it clears the children if flagged and frees the
    /// memory when bit 0 of flags is set.
    /// </summary>
    internal static void* UpdateDSListAgencyScalarDelete(CDevice.CUpdateDSListAgency* self, [MarshalAs(UnmanagedType.U4)] uint flags)
    {
        if (*(byte*)self != 0)
        {
            GcObjectClearChildren((CGcObject*)(*(CDevice**)((long)self + 4)));
        }
        if ((flags & 0x1) != 0)
        {
            Module1.delete(self);
        }
        return self;
    }

    /// <summary>
    /// Same pattern for the registration agency: it unregisters if flagged and frees the memory
    /// when bit 0 of flags is set.
    /// </summary>
    internal static void* RegisterOfflineEventAgencyScalarDelete(CDevice.CRegisterDeviceOfflineEventAgency* self, [MarshalAs(UnmanagedType.U4)] uint flags)
    {
        if (*(byte*)self != 0)
        {
            DeviceOfflineEventUnregister(*(CDeviceOfflineEvent**)((long)self + 4));
        }
        if ((flags & 0x1) != 0)
        {
            Module1.delete(self);
        }
        return self;
    }

    /// <summary>
    /// Replaces the held thread agency. Unless _Ptr equals the old agency, the old one is stopped
    /// if flagged and then freed; the new pointer is stored in every case.
    /// </summary>
    internal static void StartGetRemoteEventThreadAgencyPtrReset(StartGetRemoteEventThreadAgencyPtr* self, CDevice.CStartGetRemoteDeviceEventThreadAgency* _Ptr)
    {
        CDevice.CStartGetRemoteDeviceEventThreadAgency* oldAgency;

        uint oldValue;
        oldValue = (uint)(*(int*)self);
        if (!((long)_Ptr == (int)oldValue))
        {
            oldAgency = (CDevice.CStartGetRemoteDeviceEventThreadAgency*)oldValue;
            if (oldAgency != null)
            {
                if (*(byte*)oldAgency != 0)
                {
                    RemoteDeviceEventStopThread(*(CRemoteDeviceEvent**)((long)oldAgency + 4));
                }
                Module1.delete(oldAgency);
            }
        }

        *(int*)((CDevice.CStartGetRemoteDeviceEventThreadAgency***)self) = (int)_Ptr;
        return;
    }

    /// <summary>
    /// Returns the held open agency without changing ownership.
    /// </summary>
    internal static CDevice.CIFOpenDeviceAgency* IFOpenDeviceAgencyPtrArrow(IFOpenDeviceAgencyPtr* self)
    {
        return *(CDevice.CIFOpenDeviceAgency**)self;
    }

    internal static CDevice.CUpdateDSListAgency* UpdateDSListAgencyPtrArrow(UpdateDSListAgencyPtr* self)
    {
        return *(CDevice.CUpdateDSListAgency**)self;
    }

    /// <summary>
    /// Move assignment with the same tidy, swap and pointer transfer as the move constructor;
    /// assigning a vector to itself changes nothing.
    /// </summary>
    internal static void DataStreamVectorMoveAssign(DataStreamVector* self, DataStreamVector* _Right)
    {
        if ((long)self != (long)_Right)
        {
            // Tidy runs on self before its pointers are overwritten by those of _Right.
            DataStreamVectorTidy(self);
            ContainerBaseSwapAll((_Container_base0*)self, (_Container_base0*)_Right);
            *(int*)((boost.StreamSharedPtr***)self) = *(int*)_Right;
            *(int*)((boost.StreamSharedPtr***)self + 1) = *(int*)((boost.StreamSharedPtr***)_Right + 1);
            *(int*)((boost.StreamSharedPtr***)self + 2) = *(int*)((boost.StreamSharedPtr***)_Right + 2);
            *(int*)((boost.StreamSharedPtr***)_Right) = 0;
            *(int*)((boost.StreamSharedPtr***)_Right + 1) = 0;
            *(int*)((boost.StreamSharedPtr***)_Right + 2) = 0;
        }
        return;
    }

    /// <summary>
    /// Starts an empty vector value with first, last and end all zero; the allocator is not read.
    /// </summary>
    internal static DataStreamVectorVal* DataStreamVectorValConstruct(DataStreamVectorVal* self, DataStreamAllocator* _Al)
    {
        *(int*)((boost.StreamSharedPtr***)self) = 0;
        *(int*)((boost.StreamSharedPtr***)self + 1) = 0;
        *(int*)((boost.StreamSharedPtr***)self + 2) = 0;
        return self;
    }

    [SpecialName()]
    internal static DataStreamAllocator* DataStreamAllocatorConstruct(DataStreamAllocator* self, DataStreamAllocator* other)
    {
        // The allocator holds no state, so copying it just returns self.
        return self;
    }

    /// <summary>
    /// Replaces the owned registration agency. The old agency is unregistered with DeviceOfflineEventUnregister if its flag
    /// is set, then freed, unless _Ptr is the same agency.
    /// </summary>
    internal static void RegisterOfflineEventAgencyPtrReset(RegisterOfflineEventAgencyPtr* self, CDevice.CRegisterDeviceOfflineEventAgency* _Ptr)
    {
        CDevice.CRegisterDeviceOfflineEventAgency* oldAgency;

        uint oldValue;
        oldValue = (uint)(*(int*)self);
        if (!((long)_Ptr == (int)oldValue))
        {
            oldAgency = (CDevice.CRegisterDeviceOfflineEventAgency*)oldValue;
            if (oldAgency != null)
            {
                if (*(byte*)oldAgency != 0)
                {
                    DeviceOfflineEventUnregister(*(CDeviceOfflineEvent**)((long)oldAgency + 4));
                }
                Module1.delete(oldAgency);
            }
        }

        *(int*)((CDevice.CRegisterDeviceOfflineEventAgency***)self) = (int)_Ptr;
        return;
    }

    /// <summary>
    /// Writes the vector's last pointer into result, so the end iterator points one past the final
    /// element.
    /// </summary>
    internal static DataStreamIterator* DataStreamVectorEnd(DataStreamVector* self, DataStreamIterator* result)
    {
        *(boost.StreamSharedPtr**)result = *(boost.StreamSharedPtr**)((boost.StreamSharedPtr***)self + 1);
        return result;
    }

    internal static DataStreamAllocator* DataStreamVectorGetAllocator(DataStreamVector* self, DataStreamAllocator* result)
    {
        // Returns result untouched; nothing is copied from the vector.
        return result;
    }

    /// <summary>
    /// Advances by one 8-byte element. Example: 0x2000 becomes 0x2008.
    /// </summary>
    internal static DataStreamIterator* DataStreamIteratorIncrement(DataStreamIterator* self)
    {
        *(int*)self = *(int*)self + 8;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DataStreamConstIteratorNotEqual(DataStreamConstIterator* self, DataStreamConstIterator* _Right)
    {
        // Iterators differ exactly when their element pointers differ.
        return !(*(boost.StreamSharedPtr**)self == *(boost.StreamSharedPtr**)_Right);
    }

    /// <summary>
    /// Returns true only when first &lt;= _Ptr &lt; last. Example: with first 0x1000 and last
    /// 0x1018, 0x1010 is inside and 0x1018 is not. An empty vector has first == last, so no pointer
    /// is inside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DataStreamVectorInside(DataStreamVector* self, boost.StreamSharedPtr* _Ptr)
    {
        boost.StreamSharedPtr* last;
        last = *(boost.StreamSharedPtr**)((boost.StreamSharedPtr***)self + 1);
        boost.StreamSharedPtr* first;
        first = *(boost.StreamSharedPtr**)self;
        bool inside;
        if (!(_Ptr >= last) && !(first > _Ptr))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        return inside;
    }

    /// <summary>
    /// Empty body: no iterators are tracked, so orphaning a range does nothing.
    /// </summary>
    internal static void DataStreamVectorOrphanRange(DataStreamVector* self, boost.StreamSharedPtr* first, boost.StreamSharedPtr* last)
    {
        return;
    }

    internal static DataStreamConstIterator* DataStreamConstIteratorIncrement(DataStreamConstIterator* self)
    {
        *(int*)self = *(int*)self + 8;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DataStreamConstIteratorEqual(DataStreamConstIterator* self, DataStreamConstIterator* _Right)
    {
        return *(boost.StreamSharedPtr**)self == *(boost.StreamSharedPtr**)_Right;
    }

    /// <summary>
    /// Number of elements the storage can hold: (end - first) &gt;&gt; 3. Example: 0x40 bytes of
    /// storage give 8 elements.
    /// </summary>
    internal static UInt32 DataStreamVectorCapacity(DataStreamVector* self)
    {
        return (uint)(int)(((long)(*(boost.StreamSharedPtr**)((boost.StreamSharedPtr***)self + 2)) - (long)*(boost.StreamSharedPtr**)self) >> 3);
    }

    /// <summary>
    /// Upper bound on the element count; DataStreamVectorGrowTo checks against the same limit.
    /// </summary>
    internal static UInt32 DataStreamVectorMaxSize(DataStreamVector* self)
    {
        return 0x1FFFFFFFu;
    }

    /// <summary>
    /// Computes a new capacity: one and a half times the current capacity, but never less than
    /// _Count.
    /// </summary>
    internal static UInt32 DataStreamVectorGrowTo(DataStreamVector* self, [MarshalAs(UnmanagedType.U4)] uint _Count)
    {
        uint grown;

        uint capacity;
        // Same capacity formula as DataStreamVectorCapacity: bytes between first and end, divided
        // by 8.
        capacity = (uint)((*(int*)((boost.StreamSharedPtr***)self + 2) - *(int*)self) >> 3);

        uint half;
        half = capacity >> 1;

        // If adding half would pass the maximum, grown becomes 0, so the result falls back to
        // _Count. Example: capacity 0x1FFFFFFF gives half 0x0FFFFFFF, and 0x1FFFFFFF - half =
        // 0x10000000, which is below the capacity.
        if (0x1FFFFFFFu - half < capacity)
        {
            grown = 0;
        }
        else
        {
            // Example: capacity 4 gives half 2, so grown is 6.
            grown = half + capacity;
        }

        uint newCapacity;
        newCapacity = grown;
        // Example: with capacity 4 and _Count 10, grown 6 is too small, so 10 is returned; with
        // _Count 5, 6 is returned. An empty vector gives grown 0 and returns _Count.
        if (grown < _Count)
        {
            newCapacity = _Count;
        }

        return newCapacity;
    }

    internal static void DataStreamConstIteratorCompat(DataStreamConstIterator* self, DataStreamConstIterator* other)
    {
        // No-op; no compatibility check is made between the two iterators.
        return;
    }

    internal static boost.StreamSharedPtr* DataStreamAllocatorAllocate(DataStreamAllocator* self, [MarshalAs(UnmanagedType.U4)] uint _Count)
    {
        // Gets storage for _Count elements from AllocateDataStreams; the allocator itself is not
        // read.
        return AllocateDataStreams(_Count, null);
    }

    internal static UInt32 DataStreamAllocatorMaxSize(DataStreamAllocator* self)
    {
        // Same element limit as DataStreamVectorMaxSize.
        return 0x1FFFFFFFu;
    }

    /// <summary>
    /// Moves the held agency into result and zeroes self, so destroying self no longer unregisters
    /// or frees that agency.
    /// </summary>
    internal static RegisterOfflineEventAgencyPtrRef* RegisterOfflineEventAgencyPtrReleaseToRef(RegisterOfflineEventAgencyPtr* self, RegisterOfflineEventAgencyPtrRef* result)
    {
        *(CDevice.CRegisterDeviceOfflineEventAgency**)result = *(CDevice.CRegisterDeviceOfflineEventAgency**)self;
        *(int*)((CDevice.CRegisterDeviceOfflineEventAgency***)self) = 0;
        return result;
    }

    internal static DataStreamVector* DataStreamVectorMove(DataStreamVector* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DataStreamAllocatorNotEqual(DataStreamAllocator* _Left, DataStreamAllocator* _Right)
    {
        // Always false; all DataStreamAllocator values compare equal, as DataStreamAllocatorEqual
        // also reports.
        return false;
    }

    internal static boost.StreamSharedPtr* StreamSharedPtrMove(boost.StreamSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal static boost.StreamSharedPtr* StreamSharedPtrForwardArgument(boost.StreamSharedPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copy-constructs each 8-byte element with StreamSharedPtrCopyConstruct, in order, and returns the end of the
    /// destination. An empty range copies nothing and returns _Dest.
    /// </summary>
    internal static boost.StreamSharedPtr* StreamSharedPtrUninitializedCopy(boost.StreamSharedPtr* _First, boost.StreamSharedPtr* _Last, boost.StreamSharedPtr* _Dest)
    {
        boost.StreamSharedPtr* source;
        boost.StreamSharedPtr* _Next;
        _Next = _Dest;
        source = _First;
        if ((long)_First != (long)_Last)
        {
            do
            {
                // _Next advances only after each copy, so on return it points just past the last
                // constructed element.
                StreamSharedPtrCopyConstruct(_Next, source);
                _Next = (boost.StreamSharedPtr*)((long)_Next + 8);
                source = (boost.StreamSharedPtr*)((long)source + 8);
            }
            while ((long)source != (long)_Last);
        }

        return _Next;
    }

    internal static boost.StreamSharedPtr* DataStreamVectorUninitializedMove(DataStreamVector* self, boost.StreamSharedPtr* _First, boost.StreamSharedPtr* _Last, boost.StreamSharedPtr* _Ptr)
    {
        _Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
        // Passes the allocator in the slot after the vector's three pointers, a null value-type
        // argument and a non-scalar tag to DataStreamUninitializedMove.
        return DataStreamUninitializedMove(_First, _Last, _Ptr, (DataStreamAllocator*)((boost.StreamSharedPtr***)self + 3), null, tag);
    }

    internal static UInt32 ObjectVectorSize(ObjectVector* self)
    {
        // Element count is (last - first) >> 3. Example: 24 bytes between them give 3 elements.
        return (uint)(int)(((long)(*(boost.StreamSharedPtr**)((boost.StreamSharedPtr***)self + 1)) - (long)*(boost.StreamSharedPtr**)self) >> 3);
    }

    /// <summary>
    /// Default constructor: the vector starts empty with first, last and end all zero.
    /// </summary>
    internal static DataStreamVector* DataStreamVectorConstruct(DataStreamVector* self)
    {
        *(int*)((boost.StreamSharedPtr***)self) = 0;
        *(int*)((boost.StreamSharedPtr***)self + 1) = 0;
        *(int*)((boost.StreamSharedPtr***)self + 2) = 0;
        return self;
    }

    /// <summary>
    /// Appends a copy of *_Val, growing the storage when last has reached end.
    /// </summary>
    internal static void DataStreamVectorPushBack(DataStreamVector* self, boost.StreamSharedPtr* _Val)
    {
        uint last = (uint)(*(int*)((boost.StreamSharedPtr***)self + 1));
        bool inside;
        // Same first <= _Val < last test as DataStreamVectorInside.
        if (!((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        if (inside)
        {
            uint index;
            // The position is saved as an index, not as a pointer, because DataStreamVectorReserve may move the
            // storage. Example: first = 0x1000 and _Val = 0x1018 gives index (0x18 >> 3) = 3.
            index = (uint)(int)(((long)_Val - *(int*)self) >> 3);
            // The vector is full when last equals end; only then is room for one more element
            // reserved.
            if ((int)last == *(int*)((boost.StreamSharedPtr***)self + 2))
                DataStreamVectorReserve(self, 1u);

            // The source address is rebuilt from the index against the possibly new first pointer,
            // and the copy is constructed at the current last.
            DataStreamAllocatorConstructFromElement((DataStreamAllocator*)((boost.StreamSharedPtr***)self + 3), *(boost.StreamSharedPtr**)((boost.StreamSharedPtr***)self + 1), (boost.StreamSharedPtr*)((int)(index * 8u) + *(int*)self));

            *(int*)((boost.StreamSharedPtr***)self + 1) = *(int*)((boost.StreamSharedPtr***)self + 1) + 8;
        }
        else
        {
            // _Val lies outside this vector's storage, so a reserve cannot move it, and it is
            // passed directly.
            if ((int)last == *(int*)((boost.StreamSharedPtr***)self + 2))
                DataStreamVectorReserve(self, 1u);
            DataStreamAllocatorConstructFromValue((DataStreamAllocator*)((boost.StreamSharedPtr***)self + 3), *(boost.StreamSharedPtr**)((boost.StreamSharedPtr***)self + 1), _Val);

            *(int*)((boost.StreamSharedPtr***)self + 1) = *(int*)((boost.StreamSharedPtr***)self + 1) + 8;
        }
        return;
    }

    /// <summary>
    /// Stores the agency pointer in the reference's first field without any ownership change.
    /// </summary>
    internal static RegisterOfflineEventAgencyPtrRef* RegisterOfflineEventAgencyPtrRefConstruct(RegisterOfflineEventAgencyPtrRef* self, CDevice.CRegisterDeviceOfflineEventAgency* _Right)
    {
        *(CDevice.CRegisterDeviceOfflineEventAgency**)self = _Right;
        return self;
    }

    internal static DataStreamAllocator* DataStreamAllocatorConstruct(DataStreamAllocator* self)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DataStreamAllocatorEqual(DataStreamAllocator* self, DataStreamAllocator* other)
    {
        // Always true, matching DataStreamAllocatorNotEqual, which always returns false.
        return true;
    }

    /// <summary>
    /// Element-by-element copy through StreamSharedPtrCopyConstruct. An empty range returns _Dest unchanged.
    /// </summary>
    internal static boost.StreamSharedPtr* StreamSharedPtrUninitializedCopy(boost.StreamSharedPtr* _First, boost.StreamSharedPtr* _Last, boost.StreamSharedPtr* _Dest, _Nonscalar_ptr_iterator_tag iteratorTag)
    {
        // _First and _Dest serve as the cursors, each advancing 8 bytes per copied element until
        // _First reaches _Last.
        if ((long)_First != (long)_Last)
        {
            do
            {
                StreamSharedPtrCopyConstruct(_Dest, _First);
                _Dest = (boost.StreamSharedPtr*)((long)_Dest + 8);
                _First = (boost.StreamSharedPtr*)((long)_First + 8);
            }
            while ((long)_First != (long)_Last);
        }
        return _Dest;
    }

    internal static boost.StreamSharedPtr* StreamSharedPtrUninitializedMove(boost.StreamSharedPtr* _First, boost.StreamSharedPtr* _Last, boost.StreamSharedPtr* _Dest, DataStreamAllocator* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
        // Forwards to DataStreamUninitializedMove with the given allocator, a null value-type
        // argument and a non-scalar tag.
        return DataStreamUninitializedMove(_First, _Last, _Dest, _Al, null, tag);
    }

    internal static boost.StreamSharedPtr* StreamSharedPtrForward(boost.StreamSharedPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty shared pointer: the 4-byte fields at offsets 0 and 4 are both zeroed.
    /// </summary>
    internal static boost.InterfaceImplSharedPtr* InterfaceImplSharedPtrConstruct(boost.InterfaceImplSharedPtr* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4) = 0;
        return self;
    }

    internal static boost.detail.sp_any_pointer* AnyPointerFromShared(boost.detail.sp_any_pointer* self, boost.GcObjectSharedPtr* owner)
    {
        // Returns self; the owner is not read.
        return self;
    }

    internal static boost.detail.sp_any_pointer* AnyPointerFromDataStream(boost.detail.sp_any_pointer* self, CDataStream* stream)
    {
        // Returns self; the stream pointer is not read.
        return self;
    }

    internal static boost.StreamSharedPtr* StreamSharedPtrMoveArgument(boost.StreamSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal static boost.StreamSharedPtr* StreamSharedPtrNullPointer(boost.StreamSharedPtr* self)
    {
        // Returns null for any argument.
        return null;
    }

    internal static boost.StreamSharedPtr* StreamSharedPtrMoveValue(boost.StreamSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal static boost.StreamSharedPtr* StreamSharedPtrMoveElement(boost.StreamSharedPtr* _Arg)
    {
        return _Arg;
    }

    internal static void* DataStreamCounterGetDeleter(boost.detail.DataStreamCountedImpl* self, type_info* type)
    {
        // No deleter is reported for any type; the result is always null.
        return null;
    }

    internal static void* DataStreamCounterGetUntypedDeleter(boost.detail.DataStreamCountedImpl* self)
    {
        // Returns null; no deleter is stored.
        return null;
    }

    /// <summary>
    /// Starts an empty DeviceVector with first, last and end all zero.
    /// </summary>
    internal static DeviceVector* DeviceVectorConstruct(DeviceVector* self)
    {
        *(int*)((boost.StreamSharedPtr***)self) = 0;
        *(int*)((boost.StreamSharedPtr***)self + 1) = 0;
        *(int*)((boost.StreamSharedPtr***)self + 2) = 0;
        return self;
    }

    /// <summary>
    /// Same push-back logic as DataStreamVectorPushBack, for 8-byte device shared pointers.
    /// </summary>
    internal static void DeviceVectorPushBack(DeviceVector* self, boost.DeviceSharedPtr* _Val)
    {
        uint last = (uint)(*(int*)((boost.StreamSharedPtr***)self + 1));
        bool inside;
        // Tests first <= _Val < last, meaning _Val is one of this vector's own elements.
        if (!((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val))
        {
            inside = true;
        }
        else
        {
            inside = false;
        }

        if (inside)
        {
            uint index;
            // This index is stable across the growth done by DeviceVectorReserve, while _Val may not be.
            index = (uint)(int)(((long)_Val - *(int*)self) >> 3);
            // Only a full vector, where last equals end, reserves room for one more element.
            if ((int)last == *(int*)((boost.StreamSharedPtr***)self + 2))
                DeviceVectorReserve(self, 1u);

            // The source is located again from the saved index after any reserve and copied to the
            // current last.
            DeviceAllocatorConstructFromElement((DeviceAllocator*)((boost.StreamSharedPtr***)self + 3), *(boost.DeviceSharedPtr**)((boost.StreamSharedPtr***)self + 1), (boost.DeviceSharedPtr*)((int)(index * 8u) + *(int*)self));

            *(int*)((boost.StreamSharedPtr***)self + 1) = *(int*)((boost.StreamSharedPtr***)self + 1) + 8;
        }
        else
        {
            if ((int)last == *(int*)((boost.StreamSharedPtr***)self + 2))
                DeviceVectorReserve(self, 1u);
            // _Val lives outside the storage, so it is copied directly to the current last.
            DeviceAllocatorConstructFromValue((DeviceAllocator*)((boost.StreamSharedPtr***)self + 3), *(boost.DeviceSharedPtr**)((boost.StreamSharedPtr***)self + 1), _Val);

            *(int*)((boost.StreamSharedPtr***)self + 1) = *(int*)((boost.StreamSharedPtr***)self + 1) + 8;
        }
        return;
    }

    internal static DeviceAllocator* DeviceAllocatorConstruct(DeviceAllocator* self)
    {
        return self;
    }

    internal static boost.DeviceSharedPtr* DeviceSharedPtrForwardValue(boost.DeviceSharedPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Linear search: returns the first element whose first 4 bytes equal those of *_Val, or _Last
    /// when none does. An empty range returns _First, which equals _Last.
    /// </summary>
    internal static boost.DeviceSharedPtr* FindDevice(boost.DeviceSharedPtr* _First, boost.DeviceSharedPtr* _Last, boost.DeviceSharedPtr* _Val)
    {
        if ((long)_First != (long)_Last)
        {
            int value = *(int*)_Val;
            // Only the first 4 bytes of each 8-byte element are compared. Example: searching [a,
            // b, c] for a value matching b returns _First + 8.
            while (*(int*)_First != value)
            {
                _First = (boost.DeviceSharedPtr*)((long)_First + 8);

                // Stops at _Last, so the loop never reads past the range.
                if ((long)_First == (long)_Last)
                    break;
            }
        }
        return _First;
    }
}
