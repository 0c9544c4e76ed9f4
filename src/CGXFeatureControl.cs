using System;
using System.Collections.Generic;
using GxIAPINET;

/// <summary>
/// Feature control implementation of IGXFeatureControl
/// </summary>
internal unsafe partial class CGXFeatureControl : IGXFeatureControl, IDisposable
{
    /// <summary>
    /// Pointer to the native GenApi node map through which this control reaches its features.
    /// </summary>
    private GenApi_3_0.CNodeMapRef* m_pCNodeMapRef;
    private uint m_nEventThreadID;
    private object m_objCallbackLock;
    private List<GX_FEATURE_CALLBACK_HANDLE> m_listFeatureHandle;
    private uint m_nFeatureLevel;
    /// <summary>
    /// At most one of these two native owners is expected, a device or a stream; each is released
    /// only when it is non-null.
    /// </summary>
    private boost.DeviceSharedPtr* m_pobjDevicePointer;
    private boost.StreamSharedPtr* m_pobjDS;
    private GenApi_3_0.INode* m_pFeatureNode;

    ~CGXFeatureControl()
    {
        Dispose(false);
    }

    /// <summary>
    /// Release the native device and data stream pointers
    /// </summary>
    private void __ReleaseNativePointers()
    {
        boost.DeviceSharedPtr* pobjDevicePointer = m_pobjDevicePointer;
        if (pobjDevicePointer != null)
        {
            // Drops the shared reference before freeing its holder; the null assignment keeps a
            // second release from happening.
            NativeMethods.ReleaseDeviceSharedPtr(pobjDevicePointer);
            NativeMethods.Delete(pobjDevicePointer);
            m_pobjDevicePointer = null;
        }

        boost.StreamSharedPtr* pobjDS = m_pobjDS;
        if (pobjDS != null)
        {
            // Freed in the same order as the device pointer: release the reference first, then
            // delete the holder.
            NativeMethods.ReleaseStreamSharedPtr(pobjDS);
            NativeMethods.Delete(pobjDS);
            m_pobjDS = null;
        }
    }

    protected virtual void Dispose(bool bDisposing)
    {
        __ReleaseNativePointers();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
