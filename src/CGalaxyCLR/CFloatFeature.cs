/*
 * Wraps a native float-feature pointer behind IFloatFeature. The current value, the minimum and
 * the maximum are read through one native getter chosen by a selector number, and the value is
 * written through a separate setter. Nothing is cached, so each call queries the native feature
 * again, and each native status is passed to NativeMethods.Check.
 */
using System;

using GxIAPINET;
using System.Runtime.InteropServices;

namespace CGalaxyCLR
{
    unsafe class CFloatFeature : IFloatFeature,IDisposable
    {

        unsafe private GenApi_3_0.IFloat* m_pFloatFeature = null;
        private CGXFeatureControl m_objCGXFeatureControl;

        public CFloatFeature(GenApi_3_0.IFloat* pFloatFeature, CGXFeatureControl objCGXFeatureControl)
        {
            m_pFloatFeature = pFloatFeature;
            m_objCGXFeatureControl = objCGXFeatureControl;
        }

        public override double GetValue()
        {
            return __GetFloat(0);
        }

        public override void SetValue(double dValue)
        {
            // The value is passed as given; this class does not check it against GetMin or GetMax
            // before the native setter runs.
            NativeMethods.Check(NativeMethods.SetFloatValue(m_pFloatFeature, dValue));
        }

        public override double GetMin()
        {
            return __GetFloat(1);
        }

        public override double GetMax()
        {
            return __GetFloat(2);
        }

        /// <summary>
        /// nWhich: 0 value, 1 min, 2 max
        /// </summary>
        private double __GetFloat(int nWhich)
        {
            // 0 is only an initial value. The result is whatever the native getter writes into
            // dValue for the chosen selector.
            double dValue = 0;
            NativeMethods.Check(NativeMethods.GetFloatValue(m_pFloatFeature, nWhich, out dValue));
            return dValue;
        }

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
            Dispose(true); // Release managed and unmanaged resources.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
