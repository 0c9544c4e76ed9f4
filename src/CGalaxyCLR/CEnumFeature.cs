/*
 * Wraps a native enumeration-feature pointer behind IEnumFeature. It lists the names of the
 * enumeration's entries, reads the name of the current entry and sets a new entry by name. Every
 * call asks the native layer directly with no caching, converts any returned character pointer to
 * a managed string and hands each native status to NativeMethods.Check.
 */
using System;

using GxIAPINET;
using System.Runtime.InteropServices;

namespace CGalaxyCLR
{
    class CEnumFeature : IEnumFeature,IDisposable
    {

        unsafe private GenApi_3_0.IEnumeration* m_pEnumFeature = null;
        private CGXFeatureControl m_objCGXFeatureControl = null;

        public unsafe CEnumFeature(GenApi_3_0.IEnumeration* pEnumFeature, CGXFeatureControl objCGXFeatureControl)
        {
            m_pEnumFeature = pEnumFeature;
            m_objCGXFeatureControl = objCGXFeatureControl;
        }

        public override unsafe void GetEnumEntryList(System.Collections.Generic.List<string> listEnumEntryList)
        {
            // Reads the count first, then each entry name by index from 0 to count - 1; a count of
            // 0 adds nothing.
            uint nCount = 0;
            NativeMethods.Check(NativeMethods.GetEnumEntryCount(m_pEnumFeature, out nCount));
            for (uint i = 0; i < nCount; i++)
            {
                // Names are appended to the caller's list, which is not cleared first, so any
                // items already in it stay ahead of these names.
                listEnumEntryList.Add(Module1.ToManagedString(NativeMethods.GetEnumEntryName(m_pEnumFeature, i)));
            }
        }

        public override unsafe string GetValue()
        {
            sbyte* pEntryName = null;
            // The current entry comes back as a native character pointer, which is converted to a
            // managed string and returned.
            NativeMethods.Check(NativeMethods.GetEnumValue(m_pEnumFeature, out pEntryName));
            return Module1.ToManagedString(pEntryName);
        }

        public override unsafe void SetValue(string strValue)
        {
            // The entry is chosen by its name string, which is passed unchanged to the native
            // setter.
            NativeMethods.Check(NativeMethods.SetEnumValue(m_pEnumFeature, strValue));
        }

        private void CEnumFeature_Destroy()
        {

        }

        private void CEnumFeature_Dispose()
        {

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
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
