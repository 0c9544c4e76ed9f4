/*
 * Wraps one boolean node of a feature node map: GetValue and SetValue pass the node pointer to the
 * native get and set calls, and NativeMethods.Check turns a failing status into an exception.
 */
using System;
using GxIAPINET;

/// <summary>
/// Boolean feature implementation of IBoolFeature
/// </summary>
internal unsafe partial class CBoolFeature : IBoolFeature, IDisposable
{
    private GenApi_3_0.IBoolean* m_pBoolFeature;
    private CGXFeatureControl m_objCGXFeatureControl;

    public CBoolFeature(GenApi_3_0.IBoolean* pBoolFeature, CGXFeatureControl objCGXFeatureControl)
    {
        m_pBoolFeature = pBoolFeature;
        m_objCGXFeatureControl = objCGXFeatureControl;
    }

    public override bool GetValue()
    {
        bool bValue = false;
        NativeMethods.Check(NativeMethods.GetBoolValue(m_pBoolFeature, out bValue));
        return bValue;
    }

    public override void SetValue(bool bValue)
    {
        NativeMethods.Check(NativeMethods.SetBoolValue(m_pBoolFeature, bValue));
    }

    /// <summary>
    /// Nothing is released here; this class never frees the node pointer.
    /// </summary>
    protected virtual void Dispose(bool bDisposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
