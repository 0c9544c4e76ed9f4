using System;

using GxIAPINET;
using System.Runtime.InteropServices;

namespace CGalaxyCLR
{
    unsafe class CFloatFeature : IFloatFeature,IDisposable
    {

        /// <summary>
        /// Raw pointer to the native float node; only a null initial value is set here.
        /// </summary>
        unsafe private GenApi_3_0.IFloat* m_pFloatFeature = null;
        private CGXFeatureControl m_objCGXFeatureControl;

        private void CFloatFeature_Destroy()
        {

        }

        private void CFloatFeature_Dispose()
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
