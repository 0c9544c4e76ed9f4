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
    private Hashtable m_HashtableDataStreamList;
    private object m_objDataStreamLock;
    private IGXFeatureControl m_objCGXFeatureControl;
    private IGXFeatureControl m_objRemoteCGXFeatureControl;

    ~CGXDevice()
    {
        Dispose(false);
    }

    /// <summary>
    /// Release the native device pointer
    /// </summary>
    private void __ReleaseDevicePointer()
    {
        // Reads the field into a local so the null check and the release act on the same pointer.
        boost.DeviceSharedPtr* pobjDevicePointer = m_pobjDevicePointer;
        if (null != pobjDevicePointer)
        {
            // Releases the shared reference before freeing the native holder; reversing these
            // would use freed memory.
            NativeMethods.ReleaseDeviceSharedPtr(pobjDevicePointer);
            NativeMethods.Delete(pobjDevicePointer);
            m_pobjDevicePointer = null;
        }
        GC.Collect();
    }

    protected virtual void Dispose(bool bDisposing)
    {
        // Called from both Dispose and the finalizer; clearing the field afterwards makes a second
        // call do nothing.
        __ReleaseDevicePointer();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
