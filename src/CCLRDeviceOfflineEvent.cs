/*
 * Runs a background thread that waits on a native offline event for one device. When the event
 * fires, the thread marks the device offline and calls every registered callback with its user
 * parameter. Registering the first callback starts the thread, and Stop calls the native stop and
 * waits briefly for the thread. One lock guards the callback list and another guards the offline
 * flag. Stop must come before Dispose, because Dispose only releases the callback handles.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GxIAPINET;

/// <summary>
/// Watches a device for the offline event and notifies the registered callbacks
/// </summary>
internal unsafe class CCLRDeviceOfflineEvent : IDisposable
{
    private Thread m_objDeviceOfflineEventThread;
    /// <summary>
    /// Start sets this and Stop clears it. It is not reset when the thread ends after an offline
    /// event, so later registrations start no new watch until Stop has run.
    /// </summary>
    private bool m_bDeviceOfflineThreadStarted;
    private CNativeDeviceOfflineEvent* m_pobjCNativeDeviceOfflineEvent;
    private object m_objCallbackLock;
    private List<GX_DEVICE_OFFLINE_CALLBACK_HANDLE> m_listDeviceOfflineHandle;
    /// <summary>
    /// The device pointer from the constructor, handed to the native register call when the thread
    /// starts.
    /// </summary>
    private void* m_hRemoteDevice;
    private bool m_bDeviceOffline;
    private object m_objDeviceOfflineLock;

    /// <summary>
    /// Watch the given open device
    /// </summary>
    public CCLRDeviceOfflineEvent(boost.DeviceSharedPtr* pobjDevicePointer)
    {
        m_hRemoteDevice = pobjDevicePointer;
        m_pobjCNativeDeviceOfflineEvent = NativeMethods.CreateDeviceOfflineEvent();
        m_objCallbackLock = new object();
        m_listDeviceOfflineHandle = new List<GX_DEVICE_OFFLINE_CALLBACK_HANDLE>();
        m_objDeviceOfflineLock = new object();
    }

    ~CCLRDeviceOfflineEvent()
    {
        Dispose(false);
    }

    /// <summary>
    /// Register a callback; the offline thread starts with the first one
    /// </summary>
    public GX_DEVICE_OFFLINE_CALLBACK_HANDLE RegisterDeviceOfflineCallback(object objUserParam, DeviceOfflineDelegate delDeviceNotify)
    {
        CCLRDeviceOfflineHandle objHandle = new CCLRDeviceOfflineHandle(objUserParam, delDeviceNotify);
        lock (m_objCallbackLock)
        {
            m_listDeviceOfflineHandle.Add(objHandle);
        }
        // Start returns at once if the thread is already running, so only the first registration
        // starts it.
        Start();
        return objHandle;
    }

    public void UnregisterDeviceOfflineCallback(GX_DEVICE_OFFLINE_CALLBACK_HANDLE hCallback)
    {
        lock (m_objCallbackLock)
        {
            // A handle that is not in this list, or was already removed, is ignored and not
            // disposed.
            if (m_listDeviceOfflineHandle.Remove(hCallback))
            {
                (hCallback as CCLRDeviceOfflineHandle).Dispose();
            }
        }
    }

    /// <summary>
    /// Dispose all registered callback handles
    /// </summary>
    private void __ReleaseDeviceOfflineHandles()
    {
        lock (m_objCallbackLock)
        {
            foreach (GX_DEVICE_OFFLINE_CALLBACK_HANDLE hCallback in m_listDeviceOfflineHandle)
            {
                (hCallback as CCLRDeviceOfflineHandle).Dispose();
            }
            m_listDeviceOfflineHandle.Clear();
            GC.Collect();
        }
    }

    /// <summary>
    /// Start the device offline thread
    /// </summary>
    public void Start()
    {
        if (m_bDeviceOfflineThreadStarted)
        {
            return;
        }

        m_bDeviceOfflineThreadStarted = true;
        Thread objThread = new Thread(new ThreadStart(__Run));
        m_objDeviceOfflineEventThread = objThread;
        objThread.Start();
    }

    /// <summary>
    /// Stop the device offline thread
    /// </summary>
    /// <returns>true if the thread ended in time</returns>
    public bool Stop()
    {
        if (!m_bDeviceOfflineThreadStarted)
        {
            return true;
        }

        m_bDeviceOfflineThreadStarted = false;
        NativeMethods.StopDeviceOfflineEvent(m_pobjCNativeDeviceOfflineEvent);
        // Waits at most 10 milliseconds. The field is cleared even if the thread has not ended,
        // and false is returned in that case.
        bool bStopped = m_objDeviceOfflineEventThread.Join(10);
        m_objDeviceOfflineEventThread = null;
        return bStopped;
    }

    /// <summary>
    /// Get the managed id of the device offline thread
    /// </summary>
    /// <returns>Thread id, -1 if no thread exists</returns>
    public int GetDeviceOfflineThreadID()
    {
        int nThreadID = -1;
        // Read into a local so that a Stop on another thread, which nulls the field, cannot do so
        // between the null check and the use.
        Thread objThread = m_objDeviceOfflineEventThread;
        if (null != objThread)
        {
            nThreadID = objThread.ManagedThreadId;
        }
        return nThreadID;
    }

    public bool IsDeviceOffline()
    {
        lock (m_objDeviceOfflineLock)
        {
            return m_bDeviceOffline;
        }
    }

    public void Clear()
    {
        lock (m_objDeviceOfflineLock)
        {
            // Only this call resets the flag; nothing in __Run clears it.
            m_bDeviceOffline = false;
        }
    }

    private void __Run()
    {
        NativeMethods.RegisterDeviceOfflineEvent(m_pobjCNativeDeviceOfflineEvent, m_hRemoteDevice);
        // Any nonzero result ends the thread without running any callback and leaves the flag
        // unchanged.
        if (0 != NativeMethods.WaitDeviceOfflineEvent(m_pobjCNativeDeviceOfflineEvent))
        {
            return;
        }

        // The flag is set before the callbacks run, so a callback that checks IsDeviceOffline
        // sees true.
        __SetDeviceOfflineStatus(true);
        // Callbacks run on this thread while the list lock is held, so another thread that
        // registers or unregisters waits until they return. A callback must not register or
        // unregister on this object, since that would change the list during the loop.
        lock (m_objCallbackLock)
        {
            foreach (GX_DEVICE_OFFLINE_CALLBACK_HANDLE hCallback in m_listDeviceOfflineHandle)
            {
                (hCallback as CCLRDeviceOfflineHandle).OnDeviceOfflineCallback();
            }
        }
    }

    private void __SetDeviceOfflineStatus(bool bDeviceOffline)
    {
        lock (m_objDeviceOfflineLock)
        {
            m_bDeviceOffline = bDeviceOffline;
        }
    }

    private bool __GetDeviceOfflineStatus()
    {
        lock (m_objDeviceOfflineLock)
        {
            return m_bDeviceOffline;
        }
    }

    protected virtual void Dispose(bool bDisposing)
    {
        // The finalizer path leaves the handles alone, because they are managed objects that may
        // already be finalized.
        if (bDisposing)
        {
            __ReleaseDeviceOfflineHandles();
        }
        else
        {
            GC.Collect();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
