/*
 * Wraps a native string-feature pointer behind IStringFeature. Reads convert the native character
 * buffer to a managed string and then free that buffer; writes pass the managed string to the
 * native setter; the maximum length comes from its own native getter. Each call goes straight to
 * the native layer with no caching, and each native status is passed to NativeMethods.Check.
 */
using System;

using GxIAPINET;
using System.Runtime.InteropServices;

namespace CGalaxyCLR
{
    class CStringFeature : IStringFeature,IDisposable
    {

        unsafe private GenApi_3_0.IString* m_pStringFeature = null;
        private CGXFeatureControl m_objCGXFeatureControl = null;

        public unsafe CStringFeature(GenApi_3_0.IString* pStringFeature, CGXFeatureControl objCGXFeatureControl)
        {
            m_pStringFeature = pStringFeature;
            m_objCGXFeatureControl = objCGXFeatureControl;
        }

        public override unsafe string GetValue()
        {
            sbyte* pValue = null;
            NativeMethods.Check(NativeMethods.GetStringValue(m_pStringFeature, out pValue));
            // The native string is freed in finally, so it is released even if the conversion
            // throws. If the status check throws, the try block is never entered and nothing is
            // freed.
            try
            {
                return Module1.ToManagedString(pValue);
            }
            finally
            {
                NativeMethods.FreeString(pValue);
            }
        }

        public override unsafe void SetValue(string strValue)
        {
            NativeMethods.Check(NativeMethods.SetStringValue(m_pStringFeature, strValue));
        }

        public override unsafe long GetStringMaxLength()
        {
            long nLength = 0;
            // The limit is read fresh on each call and returned as the native layer gives it.
            NativeMethods.Check(NativeMethods.GetStringMaxLength(m_pStringFeature, out nLength));
            return nLength;
        }

        ~CStringFeature()
        {
            // The finalizer takes the Dispose(false) path; an explicit Dispose suppresses it.
            Dispose(false);
        }

        private void CStringFeature_Destroy()
        {

        }

        private void CStringFeature_Dispose()
        {

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                CStringFeature_Destroy();
            }
            else
            {
                CStringFeature_Dispose();
            }
        }

        #region IDisposable 成员

        public void Dispose()
        {
            Dispose(true); // Release managed and unmanaged resources.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
