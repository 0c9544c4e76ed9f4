/*
 * Wraps one opened native device. It owns the device pointer, caches the streams it opens by id,
 * and caches the two feature controls it creates on first request. Offline callbacks go to a
 * CCLRDeviceOfflineEvent built on the same pointer. Close tears down in this order: streams,
 * offline watcher, feature controls, native device, the factory's open-device list, then the
 * pointer itself; only after all that does it report a failed native close. If Close is never
 * called, the finalizer releases the pointer.
 */
using System;
using System.Collections;
using GxIAPINET;

/// <summary>
/// Device implementation of IGXDevice
/// </summary>
internal unsafe partial class CGXDevice : IGXDevice, IDisposable
{
    private boost.DeviceSharedPtr* m_pobjDevicePointer;
    private CCLRDeviceOfflineEvent m_objCLRDeviceOfflineEvent;
    /// <summary>
    /// Maps stream id to CGXStream; guarded by m_objDataStreamLock.
    /// </summary>
    private Hashtable m_HashtableDataStreamList;
    private object m_objDataStreamLock;
    private IGXFeatureControl m_objCGXFeatureControl;
    private IGXFeatureControl m_objRemoteCGXFeatureControl;

    /// <summary>
    /// Construct from the native pointer of an open device; the device takes it over
    /// </summary>
    public CGXDevice(boost.DeviceSharedPtr* pobjDevicePointer)
    {
        m_pobjDevicePointer = pobjDevicePointer;
        m_HashtableDataStreamList = new Hashtable();
        m_objDataStreamLock = new object();
        // The offline watcher gets the same pointer, not a copy, so it must be stopped before the
        // pointer is released, as Close does.
        m_objCLRDeviceOfflineEvent = new CCLRDeviceOfflineEvent(pobjDevicePointer);
    }

    ~CGXDevice()
    {
        Dispose(false);
    }

    public override IGXDeviceInfo GetDeviceInfo()
    {
        return CGXFactory.CreateDeviceInfo(m_pobjDevicePointer);
    }

    public override uint GetStreamCount()
    {
        uint nStreamCount = 0;
        NativeMethods.Check(NativeMethods.GetStreamCount(m_pobjDevicePointer, out nStreamCount));
        return nStreamCount;
    }

    /// <summary>
    /// Open a stream; a stream already open under this id is handed back again
    /// </summary>
    public override IGXStream OpenStream(uint nStreamID)
    {
        // The check and the open share one lock, so two threads asking for the same id get one
        // stream instead of two native opens.
        lock (m_objDataStreamLock)
        {
            if (m_HashtableDataStreamList.ContainsKey(nStreamID))
            {
                return (IGXStream)m_HashtableDataStreamList[nStreamID];
            }
            boost.StreamSharedPtr* pobjDS = null;
            NativeMethods.Check(NativeMethods.OpenStream(m_pobjDevicePointer, nStreamID, out pobjDS));
            CGXStream objStream = new CGXStream(pobjDS, nStreamID, this);
            m_HashtableDataStreamList.Add(nStreamID, objStream);
            return objStream;
        }
    }

    /// <summary>
    /// Forget a closed stream
    /// </summary>
    public void RemoveStream(uint nStreamID)
    {
        lock (m_objDataStreamLock)
        {
            // After removal the id misses the cache, so the next OpenStream opens the native
            // stream again.
            m_HashtableDataStreamList.Remove(nStreamID);
        }
    }

    /// <summary>
    /// The device's local features (transport layer side)
    /// </summary>
    public override IGXFeatureControl GetFeatureControl()
    {
        // Created once and cached without a lock; Close disposes it and nulls the field.
        if (null == m_objCGXFeatureControl)
        {
            m_objCGXFeatureControl = __CreateFeatureControl(true);
        }
        return m_objCGXFeatureControl;
    }

    /// <summary>
    /// The camera's own features
    /// </summary>
    public override IGXFeatureControl GetRemoteFeatureControl()
    {
        if (null == m_objRemoteCGXFeatureControl)
        {
            m_objRemoteCGXFeatureControl = __CreateFeatureControl(false);
        }
        return m_objRemoteCGXFeatureControl;
    }

    private IGXFeatureControl __CreateFeatureControl(bool bLocal)
    {
        GenApi_3_0.CNodeMapRef* pCNodeMapRef = null;
        // The feature control gets its own copy of the shared device pointer and releases that
        // copy on Dispose, so it does not depend on this object's pointer.
        NativeMethods.Check(NativeMethods.GetDeviceNodeMap(m_pobjDevicePointer, bLocal, out pCNodeMapRef));
        return new CGXFeatureControl(NativeMethods.CopyDeviceSharedPtr(m_pobjDevicePointer), pCNodeMapRef);
    }

    public override void FlushEvent()
    {
        NativeMethods.Check(NativeMethods.FlushEvent(m_pobjDevicePointer));
    }

    public override uint GetEventNumInQueue()
    {
        uint nEventNum = 0;
        NativeMethods.Check(NativeMethods.GetEventNumInQueue(m_pobjDevicePointer, out nEventNum));
        return nEventNum;
    }

    public override GX_DEVICE_OFFLINE_CALLBACK_HANDLE RegisterDeviceOfflineCallback(object objUserParam, DeviceOfflineDelegate delDeviceNotify)
    {
        return m_objCLRDeviceOfflineEvent.RegisterDeviceOfflineCallback(objUserParam, delDeviceNotify);
    }

    public override void UnregisterDeviceOfflineCallback(GX_DEVICE_OFFLINE_CALLBACK_HANDLE hCallback)
    {
        m_objCLRDeviceOfflineEvent.UnregisterDeviceOfflineCallback(hCallback);
    }

    public override void ExportConfigFile(string strFilePath)
    {
        NativeMethods.Check(NativeMethods.ExportConfigFile(m_pobjDevicePointer, strFilePath));
    }

    public override void ImportConfigFile(string strFilePath)
    {
        NativeMethods.Check(NativeMethods.ImportConfigFile(m_pobjDevicePointer, strFilePath));
    }

    public override void ExportConfigFileW(string strFilePath)
    {
        NativeMethods.Check(NativeMethods.ExportConfigFileW(m_pobjDevicePointer, strFilePath));
    }

    public override void ImportConfigFileW(string strFilePath)
    {
        NativeMethods.Check(NativeMethods.ImportConfigFileW(m_pobjDevicePointer, strFilePath));
    }

    /// <summary>
    /// Image processing settings for this device's frames: colour ones when its pixel format has
    /// a colour filter, with the camera's colour-correction parameter where it has one
    /// </summary>
    public override IImageProcessConfig CreateImageProcessConfig()
    {
        IGXFeatureControl objRemoteControl = GetRemoteFeatureControl();
        string strPixelFormat = objRemoteControl.GetEnumFeature("PixelFormat").GetValue();
        // Ordinal prefix test: a format such as BayerRG8 gives true, and Mono8 gives false.
        bool bColorFilter = strPixelFormat.StartsWith("Bayer", StringComparison.Ordinal);
        // Stays 0 when the camera does not implement the feature.
        Int64 nColorCorrectionParam = 0;
        if (objRemoteControl.IsImplemented("ColorCorrectionParam"))
        {
            nColorCorrectionParam = objRemoteControl.GetIntFeature("ColorCorrectionParam").GetValue();
        }
        return new CGalaxyCLR.CImageProcessConfig(bColorFilter, nColorCorrectionParam);
    }

    /// <summary>
    /// Close the streams and the device, and leave the factory's list of open devices
    /// </summary>
    public override void Close()
    {
        lock (m_objDataStreamLock)
        {
            // The values are copied first, so the loop is unaffected if closing a stream changes
            // the hashtable. The lock is re-entrant, so a RemoveStream call on this thread from
            // inside the loop does not block.
            foreach (IGXStream objStream in new ArrayList(m_HashtableDataStreamList.Values))
            {
                objStream.Close();
            }
        }
        // The offline thread is stopped before Dispose releases its handles.
        m_objCLRDeviceOfflineEvent.Stop();
        m_objCLRDeviceOfflineEvent.Dispose();
        __DisposeFeatureControl(ref m_objCGXFeatureControl);
        __DisposeFeatureControl(ref m_objRemoteCGXFeatureControl);
        // The status is held back so that the factory entry and the pointer are released even when
        // the native close fails; any exception is raised last.
        int nStatus = NativeMethods.CloseDevice(m_pobjDevicePointer);
        CGXFactory.GetInstance().RemoveDevice(this);
        Dispose();
        NativeMethods.Check(nStatus);
    }

    private static void __DisposeFeatureControl(ref IGXFeatureControl objFeatureControl)
    {
        if (null != objFeatureControl)
        {
            ((IDisposable)objFeatureControl).Dispose();
            // Nulled through ref, so the cached field is cleared and a second Close does not
            // dispose the control again.
            objFeatureControl = null;
        }
    }

    /// <summary>
    /// Release the native device pointer
    /// </summary>
    private void __ReleaseDevicePointer()
    {
        boost.DeviceSharedPtr* pobjDevicePointer = m_pobjDevicePointer;
        // Skipped when the pointer is already released, so repeated Dispose calls release it only
        // once.
        if (null != pobjDevicePointer)
        {
            NativeMethods.ReleaseDeviceSharedPtr(pobjDevicePointer);
            NativeMethods.Delete(pobjDevicePointer);
            m_pobjDevicePointer = null;
        }
        GC.Collect();
    }

    protected virtual void Dispose(bool bDisposing)
    {
        __ReleaseDevicePointer();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
