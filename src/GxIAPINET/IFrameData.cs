/*
 * Restates every IBaseData member with the new modifier, so these declarations hide the inherited
 * ones for callers that hold an IFrameData reference. A class implementing IFrameData must satisfy
 * both sets, and one public method with a matching signature does this for each pair.
 */
using System;
using System.Runtime.InteropServices;

namespace GxIAPINET
{
    /// <summary>
    /// 图像信息接口类
    /// </summary>
    public interface IFrameData : IBaseData    
    {
        new GX_FRAME_STATUS_LIST GetStatus(); ///< 获取图像帧状态

        new ulong GetPayloadSize(); ///< 获取图像大小

        new ulong GetWidth(); ///< 获取图像宽度

        new ulong GetHeight(); ///< 获取图像高度

        new GX_PIXEL_FORMAT_ENTRY GetPixelFormat(); ///< 获取图像的像素格式

        new ulong GetFrameID();  ///< 获取图像帧ID

        new ulong GetTimeStamp(); ///< 获取图像时间戳

        new IntPtr GetBuffer();             ///< 获取图像数据缓冲区地址

        new IntPtr ConvertToRaw8(GX_VALID_BIT_LIST emValidBits);

        /// <summary>
        /// An explicit implementation would instead need separate bodies for the IBaseData and
        /// IFrameData versions.
        /// </summary>
        new IntPtr ConvertToRGB24(GX_VALID_BIT_LIST emValidBits,
                               GX_BAYER_CONVERT_TYPE_LIST emConvertType,
                               [MarshalAs(UnmanagedType.U1)]bool bFlip);

        new IntPtr ImageProcess(IImageProcessConfig objCfg);
    }
}
