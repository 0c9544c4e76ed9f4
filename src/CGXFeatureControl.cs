/*
 * Gives named access to the features of one node map, which belongs to a device or to a stream
 * depending on the constructor used. Names are resolved to nodes through the native lookup. The
 * Is... queries return false for an unknown name, while the typed getters and callback
 * registration throw. The typed getters also throw when the node's type differs, and each one
 * wraps the node in a new feature object that keeps a reference to this control. The control owns
 * the shared pointer it is given and releases it on Dispose or finalization; Dispose also releases
 * the registered callback handles.
 */
using System;
using System.Collections.Generic;
using GxIAPINET;

/// <summary>
/// Feature control implementation of IGXFeatureControl
/// </summary>
internal unsafe partial class CGXFeatureControl : IGXFeatureControl, IDisposable
{
    /// <summary>
    /// Not released by this class; only the shared pointers are.
    /// </summary>
    private GenApi_3_0.CNodeMapRef* m_pCNodeMapRef;
    private uint m_nEventThreadID;
    private object m_objCallbackLock;
    /// <summary>
    /// Registered feature callback handles; guarded by m_objCallbackLock and disposed with this
    /// control.
    /// </summary>
    private List<GX_FEATURE_CALLBACK_HANDLE> m_listFeatureHandle;
    private uint m_nFeatureLevel;
    /// <summary>
    /// Set only by the device constructor; the stream constructor sets m_pobjDS instead, so at most
    /// one of the two is non-null.
    /// </summary>
    private boost.DeviceSharedPtr* m_pobjDevicePointer;
    private boost.StreamSharedPtr* m_pobjDS;
    private GenApi_3_0.INode* m_pFeatureNode;

    /// <summary>
    /// Feature control over a device's node map (local or remote); takes over the device pointer
    /// </summary>
    public CGXFeatureControl(boost.DeviceSharedPtr* pobjDevicePointer, GenApi_3_0.CNodeMapRef* pCNodeMapRef)
    {
        m_pobjDevicePointer = pobjDevicePointer;
        m_pCNodeMapRef = pCNodeMapRef;
        m_objCallbackLock = new object();
        m_listFeatureHandle = new List<GX_FEATURE_CALLBACK_HANDLE>();
    }

    /// <summary>
    /// Feature control over a stream's node map; takes over the stream pointer
    /// </summary>
    public CGXFeatureControl(boost.StreamSharedPtr* pobjDS, GenApi_3_0.CNodeMapRef* pCNodeMapRef)
    {
        m_pobjDS = pobjDS;
        m_pCNodeMapRef = pCNodeMapRef;
        m_objCallbackLock = new object();
        m_listFeatureHandle = new List<GX_FEATURE_CALLBACK_HANDLE>();
    }

    ~CGXFeatureControl()
    {
        Dispose(false);
    }

    public override void GetFeatureNameList(List<string> listFeatureNameList)
    {
        // Names are appended in node index order to whatever the list already holds; a map with no
        // nodes adds nothing.
        uint nNodeCount = NativeMethods.GetNodeCount(m_pCNodeMapRef);
        for (uint i = 0; i < nNodeCount; i++)
        {
            listFeatureNameList.Add(Module1.ToManagedString(NativeMethods.GetNodeName(NativeMethods.GetNodeByIndex(m_pCNodeMapRef, i))));
        }
    }

    public override GX_FEATURE_TYPE GetFeatureType(string strFeatureName)
    {
        // An unknown name throws through __GetNode instead of returning a type.
        return NativeMethods.GetNodeType(__GetNode(strFeatureName));
    }

    /// <summary>
    /// A name the node map does not hold is not implemented
    /// </summary>
    public override bool IsImplemented(string strFeatureName)
    {
        GenApi_3_0.INode* pFeatureNode = NativeMethods.GetNode(m_pCNodeMapRef, strFeatureName);
        // Short-circuit: the access mode is queried only for a node that exists.
        return null != pFeatureNode && Module1.IsImplemented(NativeMethods.GetAccessMode(pFeatureNode));
    }

    public override bool IsReadable(string strFeatureName)
    {
        GenApi_3_0.INode* pFeatureNode = NativeMethods.GetNode(m_pCNodeMapRef, strFeatureName);
        return null != pFeatureNode && Module1.IsReadable(NativeMethods.GetAccessMode(pFeatureNode));
    }

    public override bool IsWritable(string strFeatureName)
    {
        GenApi_3_0.INode* pFeatureNode = NativeMethods.GetNode(m_pCNodeMapRef, strFeatureName);
        return null != pFeatureNode && Module1.IsWritable(NativeMethods.GetAccessMode(pFeatureNode));
    }

    public override IIntFeature GetIntFeature(string strFeatureName)
    {
        // Each call returns a new wrapper over the same node.
        return new CGalaxyCLR.CIntFeature((GenApi_3_0.IInteger*)__GetNode(strFeatureName, GX_FEATURE_TYPE.GX_FEATURE_INT), this);
    }

    public override IFloatFeature GetFloatFeature(string strFeatureName)
    {
        return new CGalaxyCLR.CFloatFeature((GenApi_3_0.IFloat*)__GetNode(strFeatureName, GX_FEATURE_TYPE.GX_FEATURE_FLOAT), this);
    }

    public override IEnumFeature GetEnumFeature(string strFeatureName)
    {
        // If PixelFormat is an enumeration node, as CGXDevice reads it, then asking GetIntFeature
        // for it throws the type error.
        return new CGalaxyCLR.CEnumFeature((GenApi_3_0.IEnumeration*)__GetNode(strFeatureName, GX_FEATURE_TYPE.GX_FEATURE_ENUM), this);
    }

    public override IBoolFeature GetBoolFeature(string strFeatureName)
    {
        return new CBoolFeature((GenApi_3_0.IBoolean*)__GetNode(strFeatureName, GX_FEATURE_TYPE.GX_FEATURE_BOOL), this);
    }

    public override IStringFeature GetStringFeature(string strFeatureName)
    {
        return new CGalaxyCLR.CStringFeature((GenApi_3_0.IString*)__GetNode(strFeatureName, GX_FEATURE_TYPE.GX_FEATURE_STRING), this);
    }

    public override ICommandFeature GetCommandFeature(string strFeatureName)
    {
        return new CGalaxyCLR.CCommandFeature((GenApi_3_0.ICommand*)__GetNode(strFeatureName, GX_FEATURE_TYPE.GX_FEATURE_COMMAND), this);
    }

    public override IRegisterFeature GetRegisterFeature(string strFeatureName)
    {
        return new CGalaxyCLR.CRegisterFeature((GenApi_3_0.IRegister*)__GetNode(strFeatureName, GX_FEATURE_TYPE.GX_FEATURE_REGISTER), this);
    }

    /// <summary>
    /// The delegate is called, on the thread that changed the feature, after every change
    /// </summary>
    public override GX_FEATURE_CALLBACK_HANDLE RegisterFeatureCallback(string strFeatureName, object objUserParam, FeatureDelegate delFeatureNotify)
    {
        // The node is resolved before the handle is created, so an unknown name throws and nothing
        // is added to the list.
        CCLRFeatureCallbackHandle objHandle = new CCLRFeatureCallbackHandle(__GetNode(strFeatureName), strFeatureName, objUserParam, delFeatureNotify);
        lock (m_objCallbackLock)
        {
            m_listFeatureHandle.Add(objHandle);
        }
        return objHandle;
    }

    public override void UnregisterFeatureCallback(GX_FEATURE_CALLBACK_HANDLE hCallback)
    {
        lock (m_objCallbackLock)
        {
            // Only a handle held by this control is disposed; a foreign or already removed handle
            // is ignored.
            if (m_listFeatureHandle.Remove(hCallback))
            {
                (hCallback as CCLRFeatureCallbackHandle).Dispose();
            }
        }
    }

    /// <summary>
    /// The node of a feature; an unknown name fails
    /// </summary>
    private GenApi_3_0.INode* __GetNode(string strFeatureName)
    {
        GenApi_3_0.INode* pFeatureNode = NativeMethods.GetNode(m_pCNodeMapRef, strFeatureName);
        if (null == pFeatureNode)
        {
            throw new CGalaxyException(NativeMethods.GX_STATUS_INVALID_PARAMETER, "No feature is named " + strFeatureName);
        }
        return pFeatureNode;
    }

    /// <summary>
    /// The node of a feature of the given type; an unknown name or another type fails
    /// </summary>
    private GenApi_3_0.INode* __GetNode(string strFeatureName, GX_FEATURE_TYPE emFeatureType)
    {
        // Existence is checked before type, so an unknown name reports the invalid parameter
        // error, not the type error.
        GenApi_3_0.INode* pFeatureNode = __GetNode(strFeatureName);
        if (emFeatureType != NativeMethods.GetNodeType(pFeatureNode))
        {
            throw new CGalaxyException(NativeMethods.GX_STATUS_ERROR_TYPE, strFeatureName + " is not a feature of type " + emFeatureType);
        }
        return pFeatureNode;
    }

    private void __ReleaseFeatureHandles()
    {
        lock (m_objCallbackLock)
        {
            foreach (GX_FEATURE_CALLBACK_HANDLE hCallback in m_listFeatureHandle)
            {
                (hCallback as CCLRFeatureCallbackHandle).Dispose();
            }
            m_listFeatureHandle.Clear();
        }
    }

    /// <summary>
    /// Release the native device and data stream pointers
    /// </summary>
    private void __ReleaseNativePointers()
    {
        boost.DeviceSharedPtr* pobjDevicePointer = m_pobjDevicePointer;
        // Each pointer is nulled after release, so repeated Dispose calls release nothing twice.
        if (pobjDevicePointer != null)
        {
            NativeMethods.ReleaseDeviceSharedPtr(pobjDevicePointer);
            NativeMethods.Delete(pobjDevicePointer);
            m_pobjDevicePointer = null;
        }

        boost.StreamSharedPtr* pobjDS = m_pobjDS;
        if (pobjDS != null)
        {
            // A stream-based control frees its stream pointer the same way the device pointer is
            // freed above.
            NativeMethods.ReleaseStreamSharedPtr(pobjDS);
            NativeMethods.Delete(pobjDS);
            m_pobjDS = null;
        }
    }

    protected virtual void Dispose(bool bDisposing)
    {
        // Handles are managed objects, so they are touched only on the Dispose path and never from
        // the finalizer; the native pointers are released on both paths.
        if (bDisposing)
        {
            __ReleaseFeatureHandles();
        }
        __ReleaseNativePointers();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
