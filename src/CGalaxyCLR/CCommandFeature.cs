/*
 * Wraps a native command-feature pointer behind ICommandFeature so that a caller can trigger the
 * command. The pointer and the feature-control object are stored at construction, and Execute
 * passes the stored pointer to the native execute call.
 */
using System;

using GxIAPINET;
using System.Runtime.InteropServices;

namespace CGalaxyCLR
{
    class CCommandFeature : ICommandFeature,IDisposable
    {

        private unsafe GenApi_3_0.ICommand* m_pCommandFeature = null;
        private CGXFeatureControl m_objCGXFeatureControl = null;

        public unsafe CCommandFeature(GenApi_3_0.ICommand* pCommandFeature, CGXFeatureControl objCGXFeatureControl)
        {
            m_pCommandFeature = pCommandFeature;
            m_objCGXFeatureControl = objCGXFeatureControl;
        }

        public override unsafe void Execute()
        {
            // The native call's status goes to NativeMethods.Check and is not returned, so Execute
            // gives the caller no status value.
            NativeMethods.Check(NativeMethods.ExecuteCommand(m_pCommandFeature));
        }

        private void CCommandFeature_Destroy()
        {

        }

        private void CCommandFeature_Dispose()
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
