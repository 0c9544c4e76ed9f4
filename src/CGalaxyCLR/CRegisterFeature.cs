using System;

using GxIAPINET;
using System.Runtime.InteropServices;

namespace CGalaxyCLR
{
    unsafe class CRegisterFeature : IRegisterFeature, IDisposable
    {

        /// <summary>
        /// Raw pointer to the native register node; it belongs to the feature control's node map.
        /// </summary>
        unsafe private GenApi_3_0.IRegister* m_pRegisterFeature = null;
        private CGXFeatureControl m_objCGXFeatureControl;

        public CRegisterFeature(GenApi_3_0.IRegister* pRegisterFeature, CGXFeatureControl objCGXFeatureControl)
        {
            m_pRegisterFeature = pRegisterFeature;
            m_objCGXFeatureControl = objCGXFeatureControl;
        }

        public override Int64 GetLength()
        {
            Int64 nLength = 0;
            NativeMethods.Check(NativeMethods.GetRegisterLength(m_pRegisterFeature, out nLength));
            return nLength;
        }

        /// <summary>
        /// The buffer must hold at least GetLength bytes
        /// </summary>
        public override void GetBuffer(Byte[] ptrBuffer)
        {
            NativeMethods.Check(NativeMethods.GetRegisterBuffer(m_pRegisterFeature, ptrBuffer, ptrBuffer.Length));
        }

        /// <summary>
        /// The buffer must be exactly GetLength bytes
        /// </summary>
        public override void SetBuffer(Byte[] ptrBuffer)
        {
            NativeMethods.Check(NativeMethods.SetRegisterBuffer(m_pRegisterFeature, ptrBuffer, ptrBuffer.Length));
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
        }

        #region IDisposable 成员

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
