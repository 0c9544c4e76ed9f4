/*
 * Wraps one native integer node of a feature control. GetValue and SetValue go straight to the
 * node, and GetMin, GetMax and GetInc share __GetLimit with selector 0, 1 or 2. Each call hands
 * the native status to Check before returning. Dispose does nothing, as the node belongs to the
 * node map.
 */
using System;

using GxIAPINET;
using System.Runtime.InteropServices;

namespace CGalaxyCLR
{
    unsafe class CIntFeature : IIntFeature, IDisposable
    {

        /// <summary>
        /// Raw pointer to the native integer node; it belongs to the feature control's node map.
        /// </summary>
        unsafe private GenApi_3_0.IInteger* m_pIntFeature = null;
        private CGXFeatureControl m_objCGXFeatureControl;

        public CIntFeature(GenApi_3_0.IInteger* pIntFeature, CGXFeatureControl objCGXFeatureControl)
        {
            m_pIntFeature = pIntFeature;
            m_objCGXFeatureControl = objCGXFeatureControl;
        }

        public override Int64 GetValue()
        {
            Int64 nValue = 0;
            NativeMethods.Check(NativeMethods.GetIntValue(m_pIntFeature, out nValue));
            return nValue;
        }

        /// <summary>
        /// A value outside min and max, or off the increment, fails
        /// </summary>
        public override void SetValue(Int64 nValue)
        {
            // Example: with min 16, max 1280 and increment 16, 320 passes, while 330 (off the
            // increment) and 1296 (above max) fail the native call and go to Check.
            NativeMethods.Check(NativeMethods.SetIntValue(m_pIntFeature, nValue));
        }

        public override Int64 GetMin()
        {
            return __GetLimit(0);
        }

        public override Int64 GetMax()
        {
            return __GetLimit(1);
        }

        public override Int64 GetInc()
        {
            return __GetLimit(2);
        }

        /// <summary>
        /// nWhich: 0 min, 1 max, 2 increment
        /// </summary>
        private Int64 __GetLimit(int nWhich)
        {
            Int64 nValue = 0;
            NativeMethods.Check(NativeMethods.GetIntLimit(m_pIntFeature, nWhich, out nValue));
            return nValue;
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
