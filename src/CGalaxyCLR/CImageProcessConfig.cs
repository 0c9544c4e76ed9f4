/*
 * Holds one set of image-processing settings. CImageData.ImageProcess reads these settings and
 * keeps its own instance of this class to detect changes between runs. The constructor fixes
 * whether images are Bayer and sets the device's colour-correction parameter, and it turns
 * correction on only when that parameter is non-zero. The other settings are plain fields with
 * getters and setters and no range checks. CopyParam takes the adjustable settings from another
 * instance, and GetColorCorrectionParam reports 0 while correction is off, so a toggle shows up as
 * a changed parameter.
 */
using System;

using GxIAPINET;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace CGalaxyCLR
{
    class CImageProcessConfig :IImageProcessConfig, IDisposable
    {
        private GX_VALID_BIT_LIST m_emValidBits;
        private bool m_bDefectivePixelCorrect;
        private bool m_bDenoise;
        private bool m_bSharpness;
        private bool m_bFlip;
        /// <summary>
        /// Set only by the constructor; CImageData's cached copy takes it from the config passed to
        /// its first ImageProcess call.
        /// </summary>
        private bool m_bColorFilter; 

        /// <summary>
        /// Starts true only for a non-zero device parameter; SetColorCorrection can change it
        /// later.
        /// </summary>
        private bool m_bIsColorCorrection;
        private bool m_bIsAccelerate;
        private bool m_bIsUserSetMode;

        private double m_dSharpFactor;
        private GX_BAYER_CONVERT_TYPE_LIST m_emConvertType;
        private int m_nContrastFactor;
        /// <summary>
        /// Gamma defaults to 1.0 and saturation to 64 (both leave the image as it is); every other
        /// factor defaults to zero or false.
        /// </summary>
        private double m_dGammaFactor = 1.0;
        private int m_nLightnessFactor;
        private int m_nSaturationFactor;

        /// <summary>
        /// Device parameter fixed at construction and reported through GetColorCorrectionParam only
        /// while correction is on.
        /// </summary>
        private Int64 m_nColorCorrectionParam;

        /// <summary>
        /// User colour transform, stored and returned as given; CImageData does not read it.
        /// </summary>
        private COLOR_TRANSFORM_FACTOR m_stColorTransformFactor;

        /// <summary>
        /// bColorFilter: the device gives Bayer images; nColorCorrectionParam: the device's
        /// ColorCorrectionParam (0 when it has none), used while colour correction is on.
        /// </summary>
        public CImageProcessConfig(bool bColorFilter, Int64 nColorCorrectionParam)
        {
            m_bColorFilter = bColorFilter;
            m_nColorCorrectionParam = nColorCorrectionParam;
            // A parameter of 0 leaves correction off, and any other value turns it on.
            m_bIsColorCorrection = (0 != nColorCorrectionParam);
            m_emValidBits = GX_VALID_BIT_LIST.GX_BIT_0_7;
            m_emConvertType = GX_BAYER_CONVERT_TYPE_LIST.GX_RAW2RGB_NEIGHBOUR;
            m_nSaturationFactor = 64;
        }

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

        public override GX_BAYER_CONVERT_TYPE_LIST GetConvertType()
        {
            return m_emConvertType;
        }

        public override int GetSaturationParam()
        {
            return m_nSaturationFactor;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsConvertFlip()
        {
            return m_bFlip;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsDenoise()
        {
            return m_bDenoise;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsColorCorrection()
        {
            return m_bIsColorCorrection;
        }

        public override void SetValidBit(GX_VALID_BIT_LIST emValidBits)
        {
            m_emValidBits = emValidBits;
        }

        public override void SetDefectivePixelCorrect(bool bDefectivePixelCorrect)
        {
            m_bDefectivePixelCorrect = bDefectivePixelCorrect;
        }

        public override void SetSharpen(bool bSharpen)
        {
            m_bSharpness = bSharpen;
        }

        public override void SetAccelerate(bool bAccelerate)
        {
            m_bIsAccelerate = bAccelerate;
        }

        public override void SetSharpenParam(double dSharpenParam)
        {
            m_dSharpFactor = dSharpenParam;
        }

        public override void SetContrastParam(int nContrastParam)
        {
            m_nContrastFactor = nContrastParam;
        }

        /// <summary>
        /// Not checked here; ImageProcess fails when the factor is not greater than 0.
        /// </summary>
        public override void SetGammaParam(double dGammaParam)
        {
            m_dGammaFactor = dGammaParam;
        }

        public override void SetLightnessParam(int nLightnessParam)
        {
            m_nLightnessFactor = nLightnessParam;
        }

        public override void SetConvertType(GX_BAYER_CONVERT_TYPE_LIST emConvertType)
        {
            m_emConvertType = emConvertType;
        }

        public override void SetSaturationParam(int nSaturationParam)
        {
            m_nSaturationFactor = nSaturationParam;
        }

        public override void SetConvertFlip(bool bConvertFlip)
        {
            m_bFlip = bConvertFlip;
        }

        public override void SetDenoise(bool bDenoise)
        {
            m_bDenoise = bDenoise;
        }

        public override void SetColorCorrection(bool bColorCorrection)
        {
            // Only the flag changes. With a device parameter of 0, turning correction on still
            // makes GetColorCorrectionParam return 0.
            m_bIsColorCorrection = bColorCorrection;
        }

        /// <summary>
        /// Take every processing setting of objCfg; the frame classes keep their last settings so
        /// </summary>
        public void CopyParam(IImageProcessConfig objCfg)
        {
            // Copies thirteen settings. The Bayer flag, the device colour-correction parameter and
            // the user transform are not copied and keep the values this instance was built or set
            // with.
            SetValidBit(objCfg.GetValidBit());
            SetDefectivePixelCorrect(objCfg.IsDefectivePixelCorrect());
            SetSharpen(objCfg.IsSharpen());
            SetAccelerate(objCfg.IsAccelerate());
            SetSharpenParam(objCfg.GetSharpenParam());
            SetContrastParam(objCfg.GetContrastParam());
            SetGammaParam(objCfg.GetGammaParam());
            SetLightnessParam(objCfg.GetLightnessParam());
            SetConvertType(objCfg.GetConvertType());
            SetSaturationParam(objCfg.GetSaturationParam());
            SetConvertFlip(objCfg.IsConvertFlip());
            SetDenoise(objCfg.IsDenoise());
            SetColorCorrection(objCfg.IsColorCorrection());
        }

        public override void Destory()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsColorFilter()
        {
            return m_bColorFilter;
        }

        public Int64 GetColorCorrectionParam()
        {
            // For example, built with 7 and left on, this returns 7; after
            // SetColorCorrection(false) it returns 0.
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
            // Both paths only request a garbage collection; this object holds no unmanaged memory
            // of its own.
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
            Dispose(true); // Release managed and unmanaged resources.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
