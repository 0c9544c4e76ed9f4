/*
 * Describes one acquired image as a set of getter methods for its status, size, dimensions, pixel
 * format, frame ID and timestamp, plus a raw data pointer and conversions that each return an
 * IntPtr to their result.
 */
using System;
using System.Runtime.InteropServices;

namespace GxIAPINET
{
    /// <summary>
    /// 图像信息接口基类
    /// </summary>
    public interface IBaseData
    {
        /// <summary>
        /// 获取图像帧状态
        /// </summary>
        /// <returns>图像帧状态</returns>
        GX_FRAME_STATUS_LIST GetStatus(); ///< 获取图像帧状态

        ulong GetPayloadSize(); ///< 获取图像大小

        ulong GetWidth(); ///< 获取图像宽度

        ulong GetHeight(); ///< 获取图像高度


        /// <summary>
        /// 获取图像的像素格式
        /// </summary>
        /// <returns>图像像素格式</returns>
        GX_PIXEL_FORMAT_ENTRY GetPixelFormat(); ///< 获取图像的像素格式

        ulong GetFrameID();  ///< 获取图像帧ID


        ulong GetTimeStamp(); ///< 获取图像时间戳

        IntPtr GetBuffer();             ///< 获取图像数据缓冲区地址
        /// <summary>
        /// emValidBits picks the 8-bit window kept from each deeper sample; for example, GX_BIT_2_9
        /// keeps bits 2 through 9.
        /// </summary>
        IntPtr ConvertToRaw8(GX_VALID_BIT_LIST emValidBits);


        IntPtr ConvertToRGB24(GX_VALID_BIT_LIST emValidBits,
                               GX_BAYER_CONVERT_TYPE_LIST emConvertType,
                               [MarshalAs(UnmanagedType.U1)]bool bFlip);


        IntPtr ImageProcess(IImageProcessConfig objCfg);

    }

}
