using System;

using GxIAPINET;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace CGalaxyCLR
{
    /// <summary>
    /// Image processing settings read by CImageData to decide whether cached tables and native
    /// settings need rebuilding.
    /// </summary>
    class CImageProcessConfig :IImageProcessConfig, IDisposable
    {
        private GX_VALID_BIT_LIST m_emValidBits;
        private bool m_bDefectivePixelCorrect;
        private bool m_bDenoise;
        private bool m_bSharpness;
        private bool m_bFlip;
        private bool m_bColorFilter; 

        private bool m_bIsColorCorrection;
        private bool m_bIsAccelerate;
        private bool m_bIsUserSetMode;

        private double m_dSharpFactor;
        private GX_BAYER_CONVERT_TYPE_LIST m_emConvertType;
        private int m_nContrastFactor;
        /// <summary>
        /// Gamma defaults to 1.0; every other factor defaults to zero or false.
        /// </summary>
        private double m_dGammaFactor = 1.0;
        private int m_nLightnessFactor;
        private int m_nSaturationFactor;

        private Int64 m_nColorCorrectionParam;

        private COLOR_TRANSFORM_FACTOR m_stColorTransformFactor;

        ~CImageProcessConfig()
        {
            Dispose(false);
        }

        private void CImageProcessConfig_Destroy()
        {
            GC.Collect();
        }

        private void CImageProcessConfig_Dispose()
        {
            GC.Collect();
        }

        public override GX_VALID_BIT_LIST GetValidBit()
        {
            return m_emValidBits;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsDefectivePixelCorrect()
        {
            return m_bDefectivePixelCorrect;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsSharpen()
        {
            return m_bSharpness;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsAccelerate()
        {
            return m_bIsAccelerate;
        }

        public override Double GetSharpenParam()
        {
            return m_dSharpFactor;
        }

        public override int GetContrastParam()
        {
            return m_nContrastFactor;
        }

        public override double GetGammaParam()
        {
            return m_dGammaFactor;
        }

        public override int GetLightnessParam()
        {
            return m_nLightnessFactor;
        }

        public override void Destory()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsColorFilter()
        {
            return m_bColorFilter;
        }

        /// <summary>
        /// Returns 0 while colour correction is off, whatever value is stored, so callers treat 0
        /// as "no correction".
        /// </summary>
        public Int64 GetColorCorrectionParam()
        {
            if (m_bIsColorCorrection)
            {
                return m_nColorCorrectionParam;
            }

            return 0;
        }

        public override void SetUserCCParam(COLOR_TRANSFORM_FACTOR stColorTransformFactor)
        {
            m_stColorTransformFactor = stColorTransformFactor;
        }
        public override COLOR_TRANSFORM_FACTOR GetUserCCParam()
        {
            return m_stColorTransformFactor;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // True comes from an explicit Dispose, false from the finalizer; both branches only
            // force a collection.
            if (bDisposing)
            {
                CImageProcessConfig_Destroy();
            }
            else
            {
                CImageProcessConfig_Dispose();
            }
        }

        #region IDisposable 成员

        public void Dispose()
        {
            // Passes true for the explicit path; SuppressFinalize then skips the finalizer.
            Dispose(true); // Release managed and unmanaged resources.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
