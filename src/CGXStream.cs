/*
 * Wraps one open native stream and delivers its frames in two ways. GetImage and GetImageNoThrow
 * pull one frame directly and copy its fields into a CImageData. Capture callbacks and ImageGrab
 * handlers are instead stored in a CCLRNewBufferEvent, whose capture thread runs only while
 * grabbing and while at least one of them is registered. m_objLock serialises the grab state,
 * registration, and the starting or stopping of that thread. Close stops everything, disposes the
 * cached feature control, closes the native stream, removes it from its device and disposes the
 * object.
 */
using System;
using GxIAPINET;

/// <summary>
/// Stream implementation of IGXStream
/// </summary>
internal unsafe class CGXStream : IGXStream, IDisposable
{
    private boost.StreamSharedPtr* m_pobjDS;
    private uint m_nStreamID;
    private CGXDevice m_objCGXDevice;
    private CCLRNewBufferEvent m_objCLRNewBufferEvent;
    private IGXFeatureControl m_objCGXFeatureControl;
    /// <summary>
    /// True from a successful StartGrab until StopGrab or Close; __StartCaptureThread reads it
    /// under m_objLock.
    /// </summary>
    private bool m_bIsGrabbing;
    private object m_objLock;

    /// <summary>
    /// Construct from the native pointer of an open stream; the stream takes it over
    /// </summary>
    public CGXStream(boost.StreamSharedPtr* pobjDS, uint nStreamID, CGXDevice objCGXDevice)
    {
        m_pobjDS = pobjDS;
        m_nStreamID = nStreamID;
        m_objCGXDevice = objCGXDevice;
        // The event works on the same native stream pointer and holds both the capture callback
        // and the ImageGrab handlers.
        m_objCLRNewBufferEvent = new CCLRNewBufferEvent(pobjDS);
        m_objLock = new object();
    }

    ~CGXStream()
    {
        Dispose(false);
    }

    /// <summary>
    /// Handlers get each frame from the capture thread while grabbing
    /// </summary>
    public override event EventHandler<IGrabEventArgs> ImageGrab
    {
        add
        {
            lock (m_objLock)
            {
                // The combined delegate replaces the stored one. The thread starts here only if
                // grabbing is already on; otherwise StartGrab starts it later.
                m_objCLRNewBufferEvent.RegisterImageGrabEvent(m_objCLRNewBufferEvent.m_ImageGrab + value);
                __StartCaptureThread();
            }
        }
        remove
        {
            lock (m_objLock)
            {
                EventHandler<IGrabEventArgs> objImageGrab = m_objCLRNewBufferEvent.m_ImageGrab - value;
                // Removing the last handler unregisters the event; the thread then stops only if
                // no capture callback remains either.
                if (null == objImageGrab)
                {
                    m_objCLRNewBufferEvent.UnregisterImageGrabEvent();
                }
                else
                {
                    m_objCLRNewBufferEvent.RegisterImageGrabEvent(objImageGrab);
                }
                __StopIdleCaptureThread();
            }
        }
    }

    public override void StartGrab()
    {
        lock (m_objLock)
        {
            NativeMethods.Check(NativeMethods.StartGrab(m_pobjDS));
            // Set only after the native start returns through Check; the thread then starts if a
            // consumer is registered.
            m_bIsGrabbing = true;
            __StartCaptureThread();
        }
    }

    public override void StopGrab()
    {
        lock (m_objLock)
        {
            // The capture thread stops and the flag clears before the native stop, all under the
            // lock, so a registration made meanwhile cannot start the thread again.
            m_objCLRNewBufferEvent.Stop();
            m_bIsGrabbing = false;
            NativeMethods.Check(NativeMethods.StopGrab(m_pobjDS));
        }
    }

    public override void RegisterCaptureCallback(object objUserParam, CaptureDelegate delCaptureFun)
    {
        lock (m_objLock)
        {
            m_objCLRNewBufferEvent.RegisterCaptureCallback(objUserParam, delCaptureFun);
            __StartCaptureThread();
        }
    }

    public override void UnregisterCaptureCallback()
    {
        lock (m_objLock)
        {
            m_objCLRNewBufferEvent.UnregisterCaptureCallback();
            __StopIdleCaptureThread();
        }
    }

    /// <summary>
    /// A frame within the timeout, else the exception
    /// </summary>
    public override IImageData GetImage(uint nTimeout)
    {
        NativeMethods.GX_FRAME_INFO stFrameInfo;
        // A failing status, such as a timeout, goes to Check; the no-throw form below returns null
        // instead.
        NativeMethods.Check(NativeMethods.GetImage(m_pobjDS, nTimeout, out stFrameInfo));
        return __CreateImageData(ref stFrameInfo);
    }

    /// <summary>
    /// A frame within the timeout, else null
    /// </summary>
    public override IImageData GetImageNoThrow(uint nTimeout)
    {
        NativeMethods.GX_FRAME_INFO stFrameInfo;
        if (0 != NativeMethods.GetImage(m_pobjDS, nTimeout, out stFrameInfo))
        {
            return null;
        }
        return __CreateImageData(ref stFrameInfo);
    }

    public override IGXFeatureControl GetFeatureControl()
    {
        // Created on the first call and cached; Close disposes it.
        if (null == m_objCGXFeatureControl)
        {
            GenApi_3_0.CNodeMapRef* pCNodeMapRef = null;
            NativeMethods.Check(NativeMethods.GetStreamNodeMap(m_pobjDS, out pCNodeMapRef));
            m_objCGXFeatureControl = new CGXFeatureControl(NativeMethods.CopyStreamSharedPtr(m_pobjDS), pCNodeMapRef);
        }
        return m_objCGXFeatureControl;
    }

    public override void FlushQueue()
    {
        NativeMethods.Check(NativeMethods.FlushQueue(m_pobjDS));
    }

    /// <summary>
    /// Stop grabbing and close the stream
    /// </summary>
    public override void Close()
    {
        lock (m_objLock)
        {
            m_objCLRNewBufferEvent.Stop();
            m_bIsGrabbing = false;
        }
        if (null != m_objCGXFeatureControl)
        {
            ((IDisposable)m_objCGXFeatureControl).Dispose();
            m_objCGXFeatureControl = null;
        }
        // The status is kept so that the device bookkeeping and Dispose run even when the native
        // close fails; Check reports it last.
        int nStatus = NativeMethods.CloseStream(m_pobjDS);
        m_objCGXDevice.RemoveStream(m_nStreamID);
        Dispose();
        NativeMethods.Check(nStatus);
    }

    public override void SetAcqusitionBufferNumber(ulong nBufferNum)
    {
        NativeMethods.Check(NativeMethods.SetAcqusitionBufferNumber(m_pobjDS, nBufferNum));
    }

    public override uint GetOptimalPacketSize()
    {
        uint nPacketSize = 0;
        NativeMethods.Check(NativeMethods.GetOptimalPacketSize(m_pobjDS, out nPacketSize));
        return nPacketSize;
    }

    /// <summary>
    /// The capture thread runs while grabbing with a callback or an ImageGrab handler
    /// </summary>
    private void __StartCaptureThread()
    {
        // For example, a callback registered before StartGrab starts nothing here; StartGrab calls
        // this again with m_bIsGrabbing true, and the thread starts then.
        bool bHasCallback = null != m_objCLRNewBufferEvent.m_delCaptureFun || null != m_objCLRNewBufferEvent.m_ImageGrab;
        if (m_bIsGrabbing && bHasCallback)
        {
            m_objCLRNewBufferEvent.Start();
        }
    }

    private void __StopIdleCaptureThread()
    {
        // The thread stops only when neither a capture callback nor an ImageGrab handler is left.
        if (null == m_objCLRNewBufferEvent.m_delCaptureFun && null == m_objCLRNewBufferEvent.m_ImageGrab)
        {
            m_objCLRNewBufferEvent.Stop();
        }
    }

    private IImageData __CreateImageData(ref NativeMethods.GX_FRAME_INFO stFrameInfo)
    {
        CGalaxyCLR.CImageData objImageData = new CGalaxyCLR.CImageData();
        try
        {
            objImageData.SetStatus((GX_FRAME_STATUS_LIST)stFrameInfo.nStatus);
            objImageData.SetPayloadSize(stFrameInfo.nPayloadSize);
            objImageData.SetWidth(stFrameInfo.nWidth);
            objImageData.SetHeight(stFrameInfo.nHeight);
            objImageData.SetPixelFormat((GX_PIXEL_FORMAT_ENTRY)stFrameInfo.nPixelFormat);
            objImageData.SetFrameID(stFrameInfo.nFrameID);
            objImageData.SetTimeStamp(stFrameInfo.nTimestamp);
            objImageData.SetBuffer(stFrameInfo.pBuffer, stFrameInfo.nPayloadSize);
        }
        finally
        {
            // The native frame is released in finally, whether or not a setter throws.
            NativeMethods.ReleaseFrame(stFrameInfo.pFrame);
        }
        return objImageData;
    }

    protected virtual void Dispose(bool bDisposing)
    {
        // The finalizer passes false and leaves the managed event alone; only Dispose disposes it.
        if (bDisposing && null != m_objCLRNewBufferEvent)
        {
            m_objCLRNewBufferEvent.Dispose();
            m_objCLRNewBufferEvent = null;
        }
        // The field is nulled after release, so a second Dispose or a later finalizer run does
        // nothing.
        boost.StreamSharedPtr* pobjDS = m_pobjDS;
        if (null != pobjDS)
        {
            NativeMethods.ReleaseStreamSharedPtr(pobjDS);
            NativeMethods.Delete(pobjDS);
            m_pobjDS = null;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
