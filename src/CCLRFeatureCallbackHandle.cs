using System;
using GxIAPINET;

/// <summary>
/// Feature callback handle: registered with the native feature node, it calls the user delegate
/// with the user parameter and the feature name whenever the feature changes
/// </summary>
internal unsafe class CCLRFeatureCallbackHandle : GX_FEATURE_CALLBACK_HANDLE, IDisposable
{
    private GenApi_3_0.INode* m_pFeatureNode;
    private string m_strFeatureName;
    private object m_obj;
    private FeatureDelegate m_delFeatureNotify;
    /// <summary>
    /// Kept here so the collector leaves the delegate the native side calls.
    /// </summary>
    private NativeMethods.FEATURE_CALLBACK m_delNativeCallback;
    private IntPtr m_pNativeCallbackHandle;

    public CCLRFeatureCallbackHandle(GenApi_3_0.INode* pFeatureNode, string strFeatureName, object objUserParam, FeatureDelegate delFeatureNotify)
    {
        m_pFeatureNode = pFeatureNode;
        m_strFeatureName = strFeatureName;
        m_obj = objUserParam;
        m_delFeatureNotify = delFeatureNotify;
        m_delNativeCallback = __OnNativeCallback;
        m_pNativeCallbackHandle = NativeMethods.RegisterFeatureCallback(pFeatureNode, m_delNativeCallback, IntPtr.Zero);
    }

    public object GetObject()
    {
        return m_obj;
    }

    /// <summary>
    /// Call the user delegate with the user parameter and the feature name
    /// </summary>
    public void OnFeatureCallback()
    {
        m_delFeatureNotify(m_obj, m_strFeatureName);
    }

    private void __OnNativeCallback(IntPtr pContext)
    {
        OnFeatureCallback();
    }

    protected virtual void Dispose(bool bDisposing)
    {
        if (IntPtr.Zero != m_pNativeCallbackHandle)
        {
            NativeMethods.UnregisterFeatureCallback(m_pFeatureNode, m_pNativeCallbackHandle);
            m_pNativeCallbackHandle = IntPtr.Zero;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
