/*
 * Holds one frame's metadata and a pointer to its native image buffer, and on request turns that
 * buffer into an 8-bit raw image, a 24-bit colour image or a processed image. Each result lives in
 * an unmanaged work buffer the object owns. Results are cached: SetBuffer marks every output
 * stale, each conversion clears its own flag and remembers the settings it used, and a later call
 * with the same settings returns the stored buffer. ImageProcess also keeps a lookup table, a
 * colour-correction array and a snapshot of the last configuration, recomputing the table and
 * array only when their inputs change or a new frame arrives. One lock serializes conversions with
 * each other and with disposal, and __CheckBuffer frees the size-dependent buffers whenever width
 * times height changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using CGalaxyCLR;
using static NativeMethods;

namespace GxIAPINET
{
    ///<summary>
    ///CFrameData封装
    ///</summary>
    internal partial class CFrameData : IFrameData, IDisposable
    {
        /// <summary>
        /// Bits 16 to 23 of a pixel format value hold its bits per pixel; __IsPixelFormat8 masks
        /// them and compares the result with GX_PIXEL_8BIT, which is 8 in that field.
        /// </summary>
        private const Int32 GX_PIXEL_BIT_COUNT_MASK = 0x00FF0000;   ///<像素位数掩码
        private const Int32 GX_PIXEL_8BIT = 0x00080000;             ///<8位像素
        /// <summary>
        /// 3 x 3 entries of 2 bytes each give 18, used both as the allocation size of m_parrCC and
        /// as the length passed to the native calls.
        /// </summary>
        private const Int32 CC_PARAM_LENGTH = 18;                   ///<彩色校正数组字节数(3x3个Int16)

        private GX_FRAME_STATUS_LIST m_emFrameStatus;             ///<图像是否完整      
        private UInt64 m_ui64PayloadSize;                         ///<annouce buffer的大小
        private UInt64 m_ui64Width;                               ///<图像宽                   
        private UInt64 m_ui64Height;                               ///<图像高                   
        private UInt64 m_ui64FrameID;                             ///<帧信息ID                    
        private UInt64 m_ui64TimeStamp;                           ///<时间戳                     
        private GX_PIXEL_FORMAT_ENTRY m_emPixelFormatEntry;       ///<采集图像格式               
        /// <summary>
        /// Points into the native frame, which this object neither allocates nor frees; the grab
        /// loop sets it for each frame and clears it afterwards.
        /// </summary>
        unsafe private void* m_ptrBuffer;                         ///<图像数据内存               
        /// <summary>
        /// This and the following work buffers are allocated lazily by __malloc, sized from width
        /// and height, and freed by __CheckBuffer on a size change and by __CloseFrameData.
        /// </summary>
        unsafe private void* m_ptrBufferbit8;                     ///<图像数据内存(8bit)         
        unsafe private void* m_ptrConvertRGB24;                   ///<图像数据内存(RGB24)
        /// <summary>
        /// Scratch output of __GetRaw8, kept apart from m_ptrBufferbit8 so that RGB24 conversion
        /// and processing do not overwrite the result ConvertToRaw8 cached for its own valid bits.
        /// </summary>
        unsafe private void* m_ptrTempBufferbit8;                 ///<临时数据内存(8bit)         
        unsafe private void* m_ptrProcessbit8;                    ///<处理图像数据内存(8bit)     
        unsafe private void* m_ptrProcessRGB24;                   ///<处理图像数据内存(24bit)     
        /// <summary>
        /// Settings of the last conversion into each cached buffer, compared with the next call's
        /// arguments to decide whether to convert again.
        /// </summary>
        private GX_VALID_BIT_LIST m_emValidBits8;                 ///<图像数据内存(8bit)         
        private GX_VALID_BIT_LIST m_emValidBits24;                ///<图像数据内存(RGB24)        
        private GX_BAYER_CONVERT_TYPE_LIST m_emConvertType24;     ///<彩色图像算法类型           
        private bool m_bFlip24;                                   ///<是否水平反转               
        /// <summary>
        /// Snapshot of the last processing run's settings: null until the first ImageProcess,
        /// created by __IsCfgParamSame and updated by CopyParam after each run.
        /// </summary>
        private IImageProcessConfig m_objCfg;                     ///<图像处理参数               
        unsafe private Int16* m_parrCC;                           ///<彩色锐化参数指针           
        unsafe private byte* m_pProLut;                           ///<输出数组指针               
        /// <summary>
        /// Colour-correction value last passed to DxCalcCCParam, compared by __IsCalcCCParamSame.
        /// </summary>
        private Int64 m_nColorCorrectionParam;                    ///<彩色矫正参数               
        private UInt16 m_nLutLength;                              ///<输出数组长度               
        /// <summary>
        /// Pixel count the work buffers are sized for; starting at 0 means the first frame only
        /// records its size, since nothing is allocated yet.
        /// </summary>
        private UInt64 m_ui64BufferImageSize;                     ///<工作内存对应的图像像素数
        private Object m_objLock;                                 ///<线程锁变量

        /// <summary>
        /// Set by SetBuffer and cleared by the conversion that uses them; a set flag forces
        /// conversion even when the settings match.
        /// </summary>
        private bool m_bIsUpdateToRaw8;        ///<是否更新为Raw8
        private bool m_bIsUpdateToRGB24;       ///<是否更新为RGB24
        private bool m_bIsUpdateImgProcess;    ///<是否需要重新刷新图像处理算法（新帧或新内存时置位，处理后清除）

        /// <summary>
        /// 构造函数
        /// </summary>
        unsafe public CFrameData()
        {
            m_ptrBuffer = (void*)0;
            m_ptrBufferbit8 = (void*)0;
            m_ptrConvertRGB24 = (void*)0;
            m_ptrTempBufferbit8 = (void*)0;
            m_ptrProcessbit8 = (void*)0;
            m_ptrProcessRGB24 = (void*)0;
            // The -1 start never decides anything alone: the matching buffer is also null, and
            // allocating it sets the update flag that forces the first conversion.
            m_emValidBits8 = (GX_VALID_BIT_LIST)(-1);
            m_emValidBits24 = (GX_VALID_BIT_LIST)(-1);
            m_emConvertType24 = (GX_BAYER_CONVERT_TYPE_LIST)(-1);
            m_bFlip24 = false;
            m_objCfg = null;
            m_parrCC = (Int16*)(0);
            m_pProLut = (byte*)(0);
            m_nColorCorrectionParam = 0;
            m_nLutLength = 0;
            m_ui64BufferImageSize = 0;
            m_bIsUpdateToRaw8 = false;
            m_bIsUpdateToRGB24 = false;
            m_bIsUpdateImgProcess = false;

            // One lock per frame object, taken by the three public conversions and by
            // __CloseFrameData.
            m_objLock = new Object();
        }

        /// <summary>
        /// 释放函数
        /// </summary>
        unsafe private void __CloseFrameData()
        {
            // Because conversions hold the same lock, no buffer is freed while another thread is
            // writing into it; unlike __CheckBuffer, this also frees the table and colour array.
            lock (m_objLock)
            {
                if ((void*)0 != m_ptrBufferbit8)
                {
                    __free(m_ptrBufferbit8);
                    m_ptrBufferbit8 = (void*)0;
                }
                if ((void*)0 != m_ptrConvertRGB24)
                {
                    __free(m_ptrConvertRGB24);
                    m_ptrConvertRGB24 = (void*)0;
                }
                if ((void*)0 != m_ptrTempBufferbit8)
                {
                    __free(m_ptrTempBufferbit8);
                    m_ptrTempBufferbit8 = (void*)0;
                }
                if ((void*)0 != m_ptrProcessbit8)
                {
                    __free(m_ptrProcessbit8);
                    m_ptrProcessbit8 = (void*)0;
                }
                if ((void*)0 != m_ptrProcessRGB24)
                {
                    __free(m_ptrProcessRGB24);
                    m_ptrProcessRGB24 = (void*)0;
                }
                if ((void*)(0) != m_parrCC)
                {
                    __free(m_parrCC);
                    m_parrCC = (Int16*)(0);
                }
                if ((void*)(0) != m_pProLut)
                {
                    __free(m_pProLut);
                    m_pProLut = (byte*)(0);
                }
                System.GC.Collect();
            }
        }

        /// <summary>
        /// 释放内存空间
        /// </summary>
        private void __CloseFrameDataPartially()
        {
            System.GC.Collect();
        }

        /// <summary>
        /// 获得帧信息的状态
        /// </summary>
        /// <returns> 帧块状态，具体参照GX_FRAME_STATUS_LIST定义</returns>
        public virtual GX_FRAME_STATUS_LIST GetStatus()
        {
            return m_emFrameStatus;
        } 

        /// <summary>
        /// 获得帧信息包含的图像数据数据大小
        /// </summary>
        /// <returns> 帧块包含的图像数据数据大小</returns>
        public virtual UInt64 GetPayloadSize()
        {
            return m_ui64PayloadSize;
        }

        /// <summary>
        /// 获得帧信息包含的图像宽度
        /// </summary>
        /// <returns> 帧块包含的图像宽度</returns>
        public virtual UInt64 GetWidth()
        {
            return m_ui64Width;
        }

        /// <summary>
        /// 获得帧信息包含的图像高度
        /// </summary>
        /// <returns> 帧块包含的图像高度</returns>
        public virtual UInt64 GetHeight()
        {
            return m_ui64Height;
        }

        /// <summary>
        /// 获得帧信息包含的图像格式
        /// </summary>
        /// <returns> 枚举型，帧块包含的图像格式,具体参照GX_PIXEL_FORMAT_ENTRY定义</returns>
        public virtual GX_PIXEL_FORMAT_ENTRY GetPixelFormat()
        {
            return m_emPixelFormatEntry;
        }

        /// <summary>
        /// 获得帧信息的ID
        /// </summary>
        /// <returns> 帧信息ID</returns>
        public virtual UInt64 GetFrameID()
        {
            return m_ui64FrameID;
        }

        /// <summary>
        /// 获得帧信息的时间戳
        /// </summary>
        /// <returns> 帧信息时间戳</returns>
        public virtual UInt64 GetTimeStamp()
        {
            return m_ui64TimeStamp;
        }

        /// <summary>
        /// 获得帧信息包含的图像数据缓冲区地址
        /// </summary>
        /// <returns> 帧块图像数据缓冲区地址</returns>
        unsafe public virtual IntPtr GetBuffer()
        {
            // The raw frame address, which is zero outside the frame's callbacks.
            return (IntPtr)m_ptrBuffer;
        }  

        public void SetStatus(GX_FRAME_STATUS_LIST emFrameStatus)
        {
            m_emFrameStatus = emFrameStatus;
        }

        public void SetPayloadSize(UInt64 ui64PayloadSize)
        {
            m_ui64PayloadSize = ui64PayloadSize;
        }

        public void SetWidth(UInt64 ui64Width)
        {
            m_ui64Width = ui64Width;
        }

        public void SetHeight(UInt64 ui64Height)
        {
            m_ui64Height = ui64Height;
        }

        public void SetPixelFormat(GX_PIXEL_FORMAT_ENTRY emPixelFormatEntry)
        {
            m_emPixelFormatEntry = emPixelFormatEntry;
        }

        public void SetFrameID(UInt64 ui64FrameID)
        {
            m_ui64FrameID = ui64FrameID;
        }

        public void SetTimeStamp(UInt64 ui64TimeStamp)
        {
            m_ui64TimeStamp = ui64TimeStamp;
        }

        /// <summary>
        /// 设置帧块的图像数据缓冲区（属于本地帧，回调期间有效）；新数据需要重新转换和处理
        /// </summary>
        /// <param name="ptrBuffer">图像数据缓冲区地址</param>
        unsafe public void SetBuffer(void* ptrBuffer)
        {
            // Setting all three flags makes the next call of each conversion recompute from this
            // buffer, even with unchanged settings.
            m_ptrBuffer = ptrBuffer;
            m_bIsUpdateToRaw8 = true;
            m_bIsUpdateToRGB24 = true;
            m_bIsUpdateImgProcess = true;
        }

        DX_PIXEL_COLOR_FILTER __GetPixelColorFilter()
        {
            // Bayer formats of 8, 10, 12 and 16 bits map to their filter by pattern alone; every
            // other format gives NONE, which ImageProcess treats as monochrome and ConvertToRGB24
            // passes on unchanged.
            DX_PIXEL_COLOR_FILTER emPixelColorFilter = DX_PIXEL_COLOR_FILTER.NONE;
            switch (m_emPixelFormatEntry)
            {
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG8: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB8: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG8: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR8: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG10: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB10: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG10: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR10: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG12: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB12: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG12: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR12: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG16: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB16: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG16: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR16: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR; break;
                default: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.NONE; break;
            }
            return emPixelColorFilter;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool __IsPixelFormat8()
        {
            bool bRet = false;
            // Example: a format whose bits 16 to 23 hold 0x08 gives 0x00080000 after masking and
            // counts as 8-bit; any other count in that field, such as 0x0C, does not.
            if (GX_PIXEL_8BIT == ((Int32)m_emPixelFormatEntry & GX_PIXEL_BIT_COUNT_MASK))
            {
                bRet = true;
            }
            return bRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool __IsCfgParamSame(IImageProcessConfig objCfg)
        {
            bool bRet;
            bRet = false;
            // Expects a CImageProcessConfig, whose IsColorFilter picks which list of settings is
            // compared.
            CImageProcessConfig colorObj = objCfg as CImageProcessConfig;
            // Colour configurations compare twelve settings and monochrome ones seven; any
            // differing value leaves the result false.
            if (null != m_objCfg)
            {
                if (colorObj.IsColorFilter())
                {
                    if (this.m_objCfg.GetContrastParam() == objCfg.GetContrastParam() &&
                         this.m_objCfg.GetConvertType() == objCfg.GetConvertType() &&
                         m_objCfg.GetGammaParam() == objCfg.GetGammaParam() &&
                         m_objCfg.GetLightnessParam() == objCfg.GetLightnessParam() &&
                         m_objCfg.GetSaturationParam() == objCfg.GetSaturationParam() &&
                         m_objCfg.GetSharpenParam() == objCfg.GetSharpenParam() &&
                         m_objCfg.GetValidBit() == objCfg.GetValidBit() &&
                         m_objCfg.IsConvertFlip() == objCfg.IsConvertFlip() &&
                         m_objCfg.IsDefectivePixelCorrect() == objCfg.IsDefectivePixelCorrect() &&
                         m_objCfg.IsDenoise() == objCfg.IsDenoise() &&
                         m_objCfg.IsSharpen() == objCfg.IsSharpen() && 
                         m_objCfg.IsColorCorrection() == objCfg.IsColorCorrection())
                    {
                        bRet = true;
                    }
                }
                else
                {
                    if (this.m_objCfg.GetContrastParam() == objCfg.GetContrastParam() &&
                        m_objCfg.GetGammaParam() == objCfg.GetGammaParam() &&
                        m_objCfg.GetLightnessParam() == objCfg.GetLightnessParam() &&
                        m_objCfg.GetSharpenParam() == objCfg.GetSharpenParam() &&
                        m_objCfg.GetValidBit() == objCfg.GetValidBit() &&
                        m_objCfg.IsDefectivePixelCorrect() == objCfg.IsDefectivePixelCorrect() &&
                        m_objCfg.IsSharpen() == objCfg.IsSharpen())
                    {
                        bRet = true;
                    }
                }
            }
            else 
            {
                // On the first call the snapshot is built from the colour flag and
                // colour-correction value only, and false is returned, so processing runs and
                // CopyParam then fills in the rest.
                m_objCfg = new CImageProcessConfig(colorObj.IsColorFilter(), colorObj.GetColorCorrectionParam());
            }
            return bRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool __IsGetLutSame(IImageProcessConfig objCfg)
        {
            bool bRet = false;

            if (null!=m_objCfg)
            {
                // Only contrast, gamma and lightness feed the table, so only they are compared;
                // the result is false while there is no snapshot.
                if (m_objCfg.GetContrastParam() == objCfg.GetContrastParam() &&
                    m_objCfg.GetGammaParam() == objCfg.GetGammaParam() &&
                    m_objCfg.GetLightnessParam() == objCfg.GetLightnessParam())
                {
                    bRet = true;
                }
            }
            return bRet;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        private bool __IsCalcCCParamSame(IImageProcessConfig objCfg)
        {
            bool bRet = false;
            CImageProcessConfig cfg = objCfg as CImageProcessConfig;
            if (null != m_objCfg)
            {
                // The colour-correction value is compared with this object's own record, set by
                // __CalcCCParamProcess, and saturation with the snapshot.
                if (m_nColorCorrectionParam == cfg.GetColorCorrectionParam() &&
                    m_objCfg.GetSaturationParam() == objCfg.GetSaturationParam())
                {
                    bRet = true;
                }
            }
            return bRet;
        }

        private void __GetLut(IImageProcessConfig objCfg)
        {
            // The table is recomputed when a new frame or buffer forces it, or when its inputs
            // differ from the snapshot.
            if (m_bIsUpdateImgProcess)   //需要重新刷新图像处理算法
            {
                __GetLutProcess(objCfg);
            }
            else
            {
                if (!__IsGetLutSame(objCfg))   //判断上一次矩阵参数是否与本次数据相同，若相同，则跳过计算过程
                {
                    __GetLutProcess(objCfg);
                }
            }
        }
        private void __CalcCCParam(IImageProcessConfig objCfg)
        {
            if (m_bIsUpdateImgProcess)   //需要重新刷新图像处理算法
            {
                __CalcCCParamProcess(objCfg);
            }
            else
            {
                if (!__IsCalcCCParamSame(objCfg))   //判断上一次矩阵参数是否与本次数据相同，若相同，则跳过计算过程
                {
                    __CalcCCParamProcess(objCfg);
                }
            }
        }

        unsafe private void __GetMonoImgProcess(IImageProcessConfig objCfg, MONO_IMG_PROCESS* stMonoImgProcess)
        {
            CImageProcessConfig color_cfg = objCfg as CImageProcessConfig;
            // The snapshot still holds the previous run's settings at this point, because
            // CopyParam runs only after the native call, so this comparison sees real changes.
            if (m_bIsUpdateImgProcess)
            {
                __GetLutProcess(objCfg);
            }
            else
            {
                if (!__IsGetLutSame(objCfg))
                {
                    __GetLutProcess(objCfg);
                }
            }
            // The table pointer and length are read after the refresh above, so the native call
            // gets the current table.
            stMonoImgProcess->bIsAccelerate = color_cfg.IsAccelerate();
            stMonoImgProcess->bIsCorrectDefecPix = objCfg.IsDefectivePixelCorrect();
            stMonoImgProcess->bIsSharpen = objCfg.IsSharpen();
            stMonoImgProcess->fSharpen = (float)objCfg.GetSharpenParam();
            stMonoImgProcess->uiLutLength = m_nLutLength;
            stMonoImgProcess->pBufferOfLut = m_pProLut;
        }

        unsafe private void __GetColorImgProcess(IImageProcessConfig objCfg, COLOR_IMG_PROCESS* stColorImgProcess)
        {
            CImageProcessConfig cfg = objCfg as CImageProcessConfig;
            DX_BAYER_CONVERT_TYPE emConvertType = (DX_BAYER_CONVERT_TYPE)objCfg.GetConvertType();
            DX_PIXEL_COLOR_FILTER emPixelColorFilter = DX_PIXEL_COLOR_FILTER.NONE;
            // Same mapping as __GetPixelColorFilter.
            switch (m_emPixelFormatEntry)
            {
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG8: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB8: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG8: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR8: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG10: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB10: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG10: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR10: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG12: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB12: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG12: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR12: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG16: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB16: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG16: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG; break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR16: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR; break;
                default: emPixelColorFilter = DX_PIXEL_COLOR_FILTER.NONE; break;
            }

            if (m_bIsUpdateImgProcess)   //需要重新刷新图像处理算法
            {
                __GetLutProcess(objCfg);
            }
            else
            {
                if (!__IsGetLutSame(objCfg))   //判断上一次矩阵参数是否与本次数据相同，若相同，则跳过计算过程
                {
                    __GetLutProcess(objCfg);
                }
            }

            // The colour array is checked separately from the table, so a change to saturation
            // alone recomputes only the array.
            if (m_bIsUpdateImgProcess)   //需要重新刷新图像处理算法
            {
                __CalcCCParamProcess(objCfg);
            }
            else
            {
                if (!__IsCalcCCParamSame(objCfg))   //判断上一次矩阵参数是否与本次数据相同，若相同，则跳过计算过程
                {
                    __CalcCCParamProcess(objCfg);
                }
            }

            stColorImgProcess->bIsAccelerate = cfg.IsAccelerate();
            stColorImgProcess->bIsCorrectDefecPix = objCfg.IsDefectivePixelCorrect();
            stColorImgProcess->bIsDenoise = objCfg.IsDenoise();
            stColorImgProcess->bIsFlipH = objCfg.IsConvertFlip();
            stColorImgProcess->bIsSharpen = objCfg.IsSharpen();
            stColorImgProcess->emConvertType = emConvertType;
            stColorImgProcess->emPixelColorFilter = emPixelColorFilter;
            stColorImgProcess->fSharpen = (float)objCfg.GetSharpenParam();
            // nCCLutLength is the colour-correction array's length in bytes: 3x3 Int16, whatever the pixel format.
            stColorImgProcess->nCCLutLength = CC_PARAM_LENGTH;
            stColorImgProcess->nLutLength = m_nLutLength;
            stColorImgProcess->pStartAddrCC = m_parrCC;
            stColorImgProcess->pStartAddrLut = m_pProLut;
        }

        private void __MonoProcess(IImageProcessConfig objCfg)
        {
            // The comparison runs on every call, before the flag check, because on the first call
            // it also creates the snapshot that __MonoImgProcess writes into afterwards.
            bool bIsParamSame = __IsCfgParamSame(objCfg);
            if (m_bIsUpdateImgProcess)
            {
                __MonoImgProcess(objCfg);
                // The flag is cleared only after processing, because the table refresh inside
                // __MonoImgProcess reads it to force a recompute.
                m_bIsUpdateImgProcess = false;
            }
            else 
            {
                // With the same frame and the same settings nothing runs, and the previous output
                // in m_ptrProcessbit8 is returned as it is.
                if (!bIsParamSame)
                {
                    __MonoImgProcess(objCfg);
                }
            }
        }
        private void __ColorProcess(IImageProcessConfig objCfg)
        {
            // Same order and reasons as __MonoProcess, for the colour path.
            bool bIsParamSame = __IsCfgParamSame(objCfg);
            if (m_bIsUpdateImgProcess)
            {
                __ColorImgProcess(objCfg);
                m_bIsUpdateImgProcess = false;
            }
            else
            {
                if (!bIsParamSame)
                {
                    __ColorImgProcess(objCfg);
                }
            }
        }

        /// <summary>
        /// 转换为8位图像：8位格式直接返回帧数据；其余格式保留emValidBits选出的8位
        /// (枚举值为保留的最低位)。有效位不变且无新帧时直接返回上次的结果。
        /// </summary>
        /// <param name="emValidBits">有效位</param>
        /// <returns>8位图像数据地址（回调期间有效）</returns>
        unsafe public virtual IntPtr ConvertToRaw8(GX_VALID_BIT_LIST emValidBits)
        {
            lock (m_objLock)
            {
                // Throws when there is no frame buffer, and drops work buffers sized for another
                // image size.
                __CheckBuffer();
                if (__IsPixelFormat8())
                {
                    // No copy is made: the frame's own buffer is returned, valid only during the
                    // callbacks.
                    return (IntPtr)m_ptrBuffer;
                }
                if ((void*)0 == m_ptrBufferbit8)
                {
                    // One byte per pixel, so 640 x 480 gives 307200 bytes; a new buffer holds
                    // nothing yet, so conversion is forced.
                    m_ptrBufferbit8 = __malloc(m_ui64Width * m_ui64Height);
                    m_bIsUpdateToRaw8 = true;
                }
                // Example: a second call in the same frame with the same valid bits skips the
                // native call; other bits or a new frame convert again.
                if (m_bIsUpdateToRaw8 || m_emValidBits8 != emValidBits)
                {
                    NativeMethods.DxCheck(NativeMethods.DxRaw16toRaw8(m_ptrBuffer, m_ptrBufferbit8, (UInt32)m_ui64Width, (UInt32)m_ui64Height, emValidBits), "ConvertToRaw8");
                    m_emValidBits8 = emValidBits;
                    m_bIsUpdateToRaw8 = false;
                }
                return (IntPtr)m_ptrBufferbit8;
            }
        }

        /// <summary>
        /// 转换为RGB24图像(B,G,R)：Bayer格式按emConvertType插值，黑白格式得到灰度RGB；bFlip水平翻转。
        /// 参数不变且无新帧时直接返回上次的结果。
        /// </summary>
        /// <param name="emValidBits">有效位（非8位格式）</param>
        /// <param name="emConvertType">Bayer插值算法</param>
        /// <param name="bFlip">是否水平翻转</param>
        /// <returns>RGB24图像数据地址</returns>
        unsafe public virtual IntPtr ConvertToRGB24(GX_VALID_BIT_LIST emValidBits, GX_BAYER_CONVERT_TYPE_LIST emConvertType, [MarshalAs(UnmanagedType.U1)] bool bFlip)
        {
            lock (m_objLock)
            {
                __CheckBuffer();
                if ((void*)0 == m_ptrConvertRGB24)
                {
                    // Three bytes per pixel, so 640 x 480 gives 921600 bytes.
                    m_ptrConvertRGB24 = __malloc(m_ui64Width * m_ui64Height * 3);
                    m_bIsUpdateToRGB24 = true;
                }
                // A change in any of these four inputs forces a new conversion: a new frame, the
                // valid bits, the interpolation type or the flip.
                if (m_bIsUpdateToRGB24 || m_emValidBits24 != emValidBits || m_emConvertType24 != emConvertType || m_bFlip24 != bFlip)
                {
                    // Uses the temporary 8-bit buffer, or the frame itself for 8-bit formats,
                    // leaving the result cached by ConvertToRaw8 intact.
                    void* pRaw8 = __GetRaw8(emValidBits);
                    NativeMethods.DxCheck(NativeMethods.DxRaw8toRGB24(pRaw8, m_ptrConvertRGB24, (UInt32)m_ui64Width, (UInt32)m_ui64Height,
                        (DX_BAYER_CONVERT_TYPE)emConvertType, __GetPixelColorFilter(), bFlip), "ConvertToRGB24");
                    m_emValidBits24 = emValidBits;
                    m_emConvertType24 = emConvertType;
                    m_bFlip24 = bFlip;
                    m_bIsUpdateToRGB24 = false;
                }
                return (IntPtr)m_ptrConvertRGB24;
            }
        }

        /// <summary>
        /// 图像处理：Bayer格式走彩色流程，输出RGB24(B,G,R)；黑白格式走黑白流程，输出8位图像。
        /// 参数不变且无新帧时直接返回上次的结果。
        /// </summary>
        /// <param name="objCfg">由IGXDevice.CreateImageProcessConfig创建的图像处理参数</param>
        /// <returns>处理后的图像数据地址</returns>
        unsafe public virtual IntPtr ImageProcess(IImageProcessConfig objCfg)
        {
            lock (m_objLock)
            {
                __CheckBuffer();
                // Bayer formats take the colour path and produce RGB24; every other format is
                // treated as monochrome and produces 8 bits per pixel.
                if (DX_PIXEL_COLOR_FILTER.NONE != __GetPixelColorFilter())
                {
                    if ((void*)0 == m_ptrProcessRGB24)
                    {
                        m_ptrProcessRGB24 = __malloc(m_ui64Width * m_ui64Height * 3);
                        // A freshly allocated output holds nothing yet, so processing is forced
                        // even with unchanged settings.
                        m_bIsUpdateImgProcess = true;
                    }
                    __ColorProcess(objCfg);
                    return (IntPtr)m_ptrProcessRGB24;
                }
                if ((void*)0 == m_ptrProcessbit8)
                {
                    m_ptrProcessbit8 = __malloc(m_ui64Width * m_ui64Height);
                    m_bIsUpdateImgProcess = true;
                }
                __MonoProcess(objCfg);
                return (IntPtr)m_ptrProcessbit8;
            }
        }

        /// <summary>
        /// 检查帧数据是否有效；帧大小变化时释放工作内存，下次转换按新大小重新申请
        /// </summary>
        unsafe private void __CheckBuffer()
        {
            // The grab loop clears the pointer after the callbacks, so any conversion outside them
            // throws here.
            if ((void*)0 == m_ptrBuffer)
            {
                throw new CGalaxyException(NativeMethods.GX_STATUS_INVALID_CALL, "The frame holds no image data (it is valid only during the callback)");
            }
            UInt64 ui64ImageSize = m_ui64Width * m_ui64Height;
            // Only the pixel count matters: going from 640 x 480 to 480 x 640 keeps the buffers
            // (both 307200 pixels), while going to 1280 x 1024 frees all five; the table and
            // colour array do not depend on size and are kept.
            if (ui64ImageSize != m_ui64BufferImageSize)
            {
                __FreeWorkBuffer(ref m_ptrBufferbit8);
                __FreeWorkBuffer(ref m_ptrConvertRGB24);
                __FreeWorkBuffer(ref m_ptrTempBufferbit8);
                __FreeWorkBuffer(ref m_ptrProcessbit8);
                __FreeWorkBuffer(ref m_ptrProcessRGB24);
                m_ui64BufferImageSize = ui64ImageSize;
            }
        }

        /// <summary>
        /// Takes the field by reference so the field itself ends up null, which lets the next
        /// conversion reallocate it.
        /// </summary>
        unsafe private void __FreeWorkBuffer(ref void* ptrBuffer)
        {
            if ((void*)0 != ptrBuffer)
            {
                __free(ptrBuffer);
                ptrBuffer = (void*)0;
            }
        }

        /// <summary>
        /// 取8位原始图像：8位格式即帧数据，其余格式按有效位转换到临时内存
        /// </summary>
        unsafe private void* __GetRaw8(GX_VALID_BIT_LIST emValidBits)
        {
            if (__IsPixelFormat8())
            {
                return m_ptrBuffer;
            }
            if ((void*)0 == m_ptrTempBufferbit8)
            {
                m_ptrTempBufferbit8 = __malloc(m_ui64Width * m_ui64Height);
            }
            // Nothing is cached here: each call converts the whole frame again, keeping the 8 bits
            // chosen by the valid-bit setting.
            NativeMethods.DxCheck(NativeMethods.DxRaw16toRaw8(m_ptrBuffer, m_ptrTempBufferbit8, (UInt32)m_ui64Width, (UInt32)m_ui64Height, emValidBits), "Raw16 to Raw8");
            return m_ptrTempBufferbit8;
        }

        /// <summary>
        /// 由对比度、Gamma、亮度重新计算查找表(m_pProLut, m_nLutLength)
        /// </summary>
        unsafe private void __GetLutProcess(IImageProcessConfig objCfg)
        {
            UInt16 nLutLength = 0;
            // The first call passes a null table to learn the length, and the second call below
            // fills the table.
            NativeMethods.DxCheck(NativeMethods.DxGetLut(objCfg.GetContrastParam(), objCfg.GetGammaParam(), objCfg.GetLightnessParam(), (byte*)0, &nLutLength), "GetLut");
            // An existing table is kept if the length is unchanged and freed if not, so that one
            // of the right size gets allocated.
            if ((byte*)0 != m_pProLut && m_nLutLength != nLutLength)
            {
                __free(m_pProLut);
                m_pProLut = (byte*)0;
            }
            if ((byte*)0 == m_pProLut)
            {
                m_pProLut = (byte*)__malloc(nLutLength);
            }
            m_nLutLength = nLutLength;
            NativeMethods.DxCheck(NativeMethods.DxGetLut(objCfg.GetContrastParam(), objCfg.GetGammaParam(), objCfg.GetLightnessParam(), m_pProLut, &nLutLength), "GetLut");
        }

        /// <summary>
        /// 由彩色校正参数(关闭时为0)和饱和度重新计算彩色校正数组(m_parrCC, 3x3 Int16)
        /// </summary>
        unsafe private void __CalcCCParamProcess(IImageProcessConfig objCfg)
        {
            CImageProcessConfig cfg = objCfg as CImageProcessConfig;
            if ((Int16*)0 == m_parrCC)
            {
                // Allocated once at 18 bytes, because the array never changes size.
                m_parrCC = (Int16*)__malloc(CC_PARAM_LENGTH);
            }
            NativeMethods.DxCheck(NativeMethods.DxCalcCCParam(cfg.GetColorCorrectionParam(), objCfg.GetSaturationParam(), m_parrCC, CC_PARAM_LENGTH), "CalcCCParam");
            // Recorded for __IsCalcCCParamSame; saturation is recorded through the snapshot's
            // CopyParam instead.
            m_nColorCorrectionParam = cfg.GetColorCorrectionParam();
        }

        /// <summary>
        /// 黑白图像处理：取8位图像，更新查找表，处理到m_ptrProcessbit8，并记下本次参数
        /// </summary>
        unsafe private void __MonoImgProcess(IImageProcessConfig objCfg)
        {
            // Order matters: the table refresh in __GetMonoImgProcess compares against the
            // snapshot, so CopyParam updates the snapshot only after the native call.
            void* pRaw8 = __GetRaw8(objCfg.GetValidBit());
            MONO_IMG_PROCESS stMonoImgProcess = new MONO_IMG_PROCESS();
            __GetMonoImgProcess(objCfg, &stMonoImgProcess);
            NativeMethods.DxCheck(NativeMethods.DxMono8ImgProcess(pRaw8, m_ptrProcessbit8, (UInt32)m_ui64Width, (UInt32)m_ui64Height, &stMonoImgProcess), "ImageProcess");
            ((CImageProcessConfig)m_objCfg).CopyParam(objCfg);
        }

        /// <summary>
        /// 彩色图像处理：取8位图像，更新查找表和彩色校正数组，处理到m_ptrProcessRGB24，并记下本次参数
        /// </summary>
        unsafe private void __ColorImgProcess(IImageProcessConfig objCfg)
        {
            // Same order as __MonoImgProcess, with the colour-correction array also refreshed
            // before the native call.
            void* pRaw8 = __GetRaw8(objCfg.GetValidBit());
            COLOR_IMG_PROCESS stColorImgProcess = new COLOR_IMG_PROCESS();
            __GetColorImgProcess(objCfg, &stColorImgProcess);
            NativeMethods.DxCheck(NativeMethods.DxRaw8ImgProcess(pRaw8, m_ptrProcessRGB24, (UInt32)m_ui64Width, (UInt32)m_ui64Height, &stColorImgProcess), "ImageProcess");
            ((CImageProcessConfig)m_objCfg).CopyParam(objCfg);
        }

        /// <summary>
        /// 申请本对象的内存（AllocHGlobal），由__free释放
        /// </summary>
        unsafe private static void* __malloc(UInt64 ui64Size)
        {
            // The size is cast to long for the IntPtr; AllocHGlobal throws OutOfMemoryException on
            // failure rather than returning null.
            return (void*)Marshal.AllocHGlobal(new IntPtr((long)ui64Size));
        }

        /// <summary>
        /// 释放__malloc申请的内存
        /// </summary>
        unsafe private static void __free(void* ptrBuffer)
        {
            // Only for memory from __malloc; each place that frees a buffer also nulls its field,
            // so nothing is freed twice.
            Marshal.FreeHGlobal((IntPtr)ptrBuffer);
        }

        //释放容器资源
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                // Frees every unmanaged buffer, including the table and colour array, under the
                // frame lock.
                __CloseFrameData();
            }
            else
            {
                __CloseFrameDataPartially();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

}
