using System;
using GxIAPINET;

/// <summary>
/// Device offline callback handle
/// </summary>
internal class CCLRDeviceOfflineHandle : GX_DEVICE_OFFLINE_CALLBACK_HANDLE, IDisposable
{
    /// <summary>
    /// User object handed back unchanged to the delegate when the device goes offline.
    /// </summary>
    private object m_obj;
    private DeviceOfflineDelegate m_delDeviceNotify;

    public CCLRDeviceOfflineHandle(object objUserParam, DeviceOfflineDelegate delDeviceNotify)
    {
        m_obj = objUserParam;
        m_delDeviceNotify = delDeviceNotify;
    }

    public object GetObject()
    {
        return m_obj;
    }

    /// <summary>
    /// Call the user delegate with the user parameter
    /// </summary>
    public void OnDeviceOfflineCallback()
    {
        // If the delegate is null, this throws a NullReferenceException on the offline thread.
        m_delDeviceNotify(m_obj);
    }

    protected virtual void Dispose(bool bDisposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
