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
