using System;

using GxIAPINET;
using System.Runtime.InteropServices;

namespace CGalaxyCLR
{
    class CEnumFeature : IEnumFeature,IDisposable
    {

        /// <summary>
        /// Raw pointer to the native enumeration node; only a null initial value is set here.
        /// </summary>
        unsafe private GenApi_3_0.IEnumeration* m_pEnumFeature = null;
        private CGXFeatureControl m_objCGXFeatureControl = null;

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
            // Passes true so the managed path runs; SuppressFinalize then skips the finalizer.
            Dispose(true); // Release managed and unmanaged resources.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
