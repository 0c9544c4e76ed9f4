using System;
using System.Runtime.InteropServices;

namespace GxIAPINET
{
    /// <summary>
    /// User colour-correction gains
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COLOR_TRANSFORM_FACTOR
    {
        public float fGainR;    ///< red gain
        public float fGainG;    ///< green gain
        public float fGainB;    ///< blue gain
    }

    /// <summary>
    /// Abstract image processing configuration class
    /// </summary>
    public abstract class IImageProcessConfig
    {
        /// <summary>
        /// Get the valid bits the 8-bit output keeps
        /// </summary>
        public abstract GX_VALID_BIT_LIST GetValidBit();

        /// <summary>
        /// Whether defective pixels are corrected
        /// </summary>
        public abstract bool IsDefectivePixelCorrect();

        /// <summary>
        /// Whether the image is sharpened
        /// </summary>
        public abstract bool IsSharpen();

        /// <summary>
        /// Whether acceleration is enabled
        /// </summary>
        public abstract bool IsAccelerate();

        /// <summary>
        /// Get the sharpen factor
        /// </summary>
        public abstract double GetSharpenParam();

        /// <summary>
        /// Get the contrast factor
        /// </summary>
        public abstract int GetContrastParam();

        /// <summary>
        /// Get the gamma factor
        /// </summary>
        public abstract double GetGammaParam();

        /// <summary>
        /// Get the lightness factor
        /// </summary>
        public abstract int GetLightnessParam();

        /// <summary>
        /// Get the Bayer convert type (colour images)
        /// </summary>
        public abstract GX_BAYER_CONVERT_TYPE_LIST GetConvertType();

        /// <summary>
        /// Get the saturation factor (colour images)
        /// </summary>
        public abstract int GetSaturationParam();

        /// <summary>
        /// Whether the colour image is flipped
        /// </summary>
        public abstract bool IsConvertFlip();

        /// <summary>
        /// Whether the colour image is denoised
        /// </summary>
        public abstract bool IsDenoise();

        /// <summary>
        /// Whether colour correction is on
        /// </summary>
        public abstract bool IsColorCorrection();

        /// <summary>
        /// Set the valid bits the 8-bit output keeps
        /// </summary>
        public abstract void SetValidBit(GX_VALID_BIT_LIST emValidBits);

        /// <summary>
        /// Set whether defective pixels are corrected
        /// </summary>
        public abstract void SetDefectivePixelCorrect(bool bDefectivePixelCorrect);

        /// <summary>
        /// Set whether the image is sharpened
        /// </summary>
        public abstract void SetSharpen(bool bSharpen);

        /// <summary>
        /// Set whether acceleration is enabled
        /// </summary>
        public abstract void SetAccelerate(bool bAccelerate);

        /// <summary>
        /// Set the sharpen factor (e.g. 0.1 to 5.0)
        /// </summary>
        public abstract void SetSharpenParam(double dSharpenParam);

        /// <summary>
        /// Set the contrast factor (0 leaves the image as it is; -50 to 100)
        /// </summary>
        public abstract void SetContrastParam(int nContrastParam);

        /// <summary>
        /// Set the gamma factor (1.0 leaves the image as it is; greater than 0, e.g. 0.1 to 10)
        /// </summary>
        public abstract void SetGammaParam(double dGammaParam);

        /// <summary>
        /// Set the lightness factor (0 leaves the image as it is; -150 to 150)
        /// </summary>
        public abstract void SetLightnessParam(int nLightnessParam);

        /// <summary>
        /// Set the Bayer convert type (colour images)
        /// </summary>
        public abstract void SetConvertType(GX_BAYER_CONVERT_TYPE_LIST emConvertType);

        /// <summary>
        /// Set the saturation factor (colour images; 64 leaves colours as they are, 0 gives grey, up to 128)
        /// </summary>
        public abstract void SetSaturationParam(int nSaturationParam);

        /// <summary>
        /// Set whether the colour image is flipped
        /// </summary>
        public abstract void SetConvertFlip(bool bConvertFlip);

        /// <summary>
        /// Set whether the colour image is denoised
        /// </summary>
        public abstract void SetDenoise(bool bDenoise);

        /// <summary>
        /// Set whether colour correction is on
        /// </summary>
        public abstract void SetColorCorrection(bool bColorCorrection);

        /// <summary>
        /// Set the user colour-correction factor
        /// </summary>
        public abstract void SetUserCCParam(COLOR_TRANSFORM_FACTOR stColorTransformFactor);

        /// <summary>
        /// Get the user colour-correction factor
        /// </summary>
        public abstract COLOR_TRANSFORM_FACTOR GetUserCCParam();

        /// <summary>
        /// Release the configuration
        /// </summary>
        public abstract void Destory();
    }
}
