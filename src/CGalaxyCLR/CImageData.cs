/*
 * Holds one captured frame: a private copy of its pixels plus its size, pixel format, status,
 * frame number and timestamp. It turns those pixels into 8-bit raw, 24-bit RGB or processed images
 * through native conversion calls. Each output has its own unmanaged buffer, allocated on first
 * use and then reused, and is stored with the settings it was last made with, so a repeat call
 * with the same settings returns the cached buffer without converting again. ImageProcess also
 * keeps a CImageProcessConfig copy of its last settings and caches the lookup table and
 * colour-correction array it feeds to the native pipeline. One lock serialises every conversion
 * with Destroy, which frees all buffers, and after Destroy every conversion throws.
 */
using System;

using GxIAPINET;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using static NativeMethods;

namespace CGalaxyCLR
{
    unsafe class CImageData : IImageData, IDisposable
    {
        /// <summary>
        /// Length of the colour-correction array in bytes (3x3 Int16)
        /// </summary>
        private const Int32 CC_PARAM_LENGTH = 18;

        /// <summary>
        /// Frame metadata is stored by the Set methods and returned unchanged by the Get methods;
        /// nothing here checks it against the pixel buffer.
        /// </summary>
        private GX_FRAME_STATUS_LIST m_emFrameStatus;
        private UInt64 m_ui64PayloadSize;
        private UInt64 m_ui64Width;
        private UInt64 m_ui64Height;
        private UInt64 m_ui64FrameID;
        private UInt64 m_ui64TimeStamp;
        private GX_PIXEL_FORMAT_ENTRY m_emPixelFormatEntry;
        /// <summary>
        /// Private copy of the frame's pixels made by SetBuffer. Every conversion reads from here,
        /// and __CheckBuffer treats null as a destroyed image.
        /// </summary>
        private void* m_ptrBuffer;

        /// <summary>
        /// Output of ConvertToRaw8, sized at one byte per pixel from the width and height at first
        /// use.
        /// </summary>
        private void* m_ptrBufferbit8;
        /// <summary>
        /// Output of ConvertToRGB24, sized at three bytes per pixel.
        /// </summary>
        private void* m_ptrConvertRGB24;
        /// <summary>
        /// Scratch 8-bit buffer filled by __GetRaw8 for ConvertToRGB24 and ImageProcess. It is kept
        /// apart from m_ptrBufferbit8 so those calls never overwrite what ConvertToRaw8 returned.
        /// </summary>
        private void* m_ptrTempBufferbit8;
        /// <summary>
        /// Mono output of ImageProcess, one byte per pixel.
        /// </summary>
        private void* m_ptrProcessbit8;

        /// <summary>
        /// Colour output of ImageProcess, three bytes per pixel.
        /// </summary>
        private void* m_ptrProcessRGB24;

        /// <summary>
        /// Settings that each cached Convert output was last made with; the Convert methods compare
        /// the requested settings against these to decide whether to convert again.
        /// </summary>
        private GX_VALID_BIT_LIST m_emValidBits8;
        private GX_VALID_BIT_LIST m_emValidBits24;
        private GX_BAYER_CONVERT_TYPE_LIST m_emConvertType24;
        private bool m_bFlip24;

        /// <summary>
        /// Copy of the settings ImageProcess last ran with. It is created on the first ImageProcess
        /// call and overwritten through CopyParam after each run.
        /// </summary>
        private IImageProcessConfig m_objCfg;

        /// <summary>
        /// The colour-correction array (9 Int16 values) and the lookup table are handed to the
        /// native pipeline by address and rebuilt only when their own inputs change.
        /// </summary>
        private short* m_parrCC;
        private byte* m_pProLut;

        /// <summary>
        /// Colour-correction parameter that m_parrCC was last calculated from; it is 0 if
        /// correction was off at that time.
        /// </summary>
        private Int64 m_nColorCorrectionParam;

        /// <summary>
        /// Length in bytes of m_pProLut, as reported by DxGetLut.
        /// </summary>
        private UInt16 m_nLutLength;

        /// <summary>
        /// Held by every conversion and by CImageData_Destroy, so buffers cannot be freed while a
        /// conversion is using them.
        /// </summary>
        private  object m_objLock;

        public CImageData()
        {
            m_ptrBuffer = null;

            m_ptrBufferbit8 = null;
            m_ptrConvertRGB24 = null;
            m_ptrTempBufferbit8 = null;
            m_ptrProcessbit8 = null;

            m_ptrProcessRGB24 = null;

            // -1 marks these cached settings as not yet set; the null output buffers already force
            // the first conversion on their own.
            m_emValidBits8 = (GX_VALID_BIT_LIST)(-1);
            m_emValidBits24 = (GX_VALID_BIT_LIST)(-1);
            m_emConvertType24 = (GX_BAYER_CONVERT_TYPE_LIST)(-1);
            m_bFlip24 = false;

            m_objCfg = null;

            m_parrCC = null;
            m_pProLut = null;

            m_nColorCorrectionParam = 0;

            m_nLutLength = 0;

            m_objLock = new Object();
        }

        /// <summary>
        /// Finalizer path runs CImageData_Dispose, which frees the buffers that no Dispose or Destroy
        /// has freed.
        /// </summary>
        ~CImageData()
        {
            Dispose(false);
        }

        unsafe private void CImageData_Destroy()
        {
            // Each pointer is freed once and then set to null, so a second call frees nothing
            // twice and later conversions hit __CheckBuffer.
            lock (m_objLock)
            {
                if (null != m_ptrBuffer)
                {
                    Marshal.FreeHGlobal(new IntPtr(m_ptrBuffer));
                    m_ptrBuffer = null;
                }

                if (null != m_ptrBufferbit8)
                {
                    Marshal.FreeHGlobal(new IntPtr(m_ptrBufferbit8));
                    m_ptrBufferbit8 = null;
                }

                if (null != m_ptrConvertRGB24)
                {
                    Marshal.FreeHGlobal(new IntPtr(m_ptrConvertRGB24));
                    m_ptrConvertRGB24 = null;
                }

                if (null != m_ptrTempBufferbit8)
                {
                    Marshal.FreeHGlobal(new IntPtr(m_ptrTempBufferbit8));
                    m_ptrTempBufferbit8 = null;
                }

                if (null != m_ptrProcessbit8)
                {
                    Marshal.FreeHGlobal(new IntPtr(m_ptrProcessbit8));
                    m_ptrProcessbit8 = null;
                }

                if (null != m_ptrProcessRGB24)
                {
                    Marshal.FreeHGlobal(new IntPtr(m_ptrProcessRGB24));
                    m_ptrProcessRGB24 = null;
                }

                if (null != m_parrCC)
                {
                    Marshal.FreeHGlobal(new IntPtr(m_parrCC));
                    m_parrCC = null;
                }

                if (null != m_pProLut)
                {
                    Marshal.FreeHGlobal(new IntPtr(m_pProLut));
                    m_pProLut = null;
                }

                GC.Collect();
            }
        }

        unsafe private void CImageData_Dispose()
        {
            CImageData_Destroy();

        }

        #region IImageData 成员

        public virtual GX_FRAME_STATUS_LIST GetStatus()
        {
            return m_emFrameStatus;
        }

        public virtual UInt64 GetPayloadSize()
        {
            return m_ui64PayloadSize;
        }

        public virtual UInt64 GetWidth()
        {
            return m_ui64Width;
        }

        public virtual UInt64 GetHeight()
        {
            return m_ui64Height;
        }

        public virtual GX_PIXEL_FORMAT_ENTRY GetPixelFormat()
        {
            return m_emPixelFormatEntry;
        }

        public virtual UInt64 GetFrameID()
        {
            return m_ui64FrameID;
        }

        public virtual UInt64 GetTimeStamp()
        {
            return m_ui64TimeStamp;
        }

        unsafe public virtual IntPtr GetBuffer()
        {
            // Returns the address of the private pixel copy, which is valid only until Destroy;
            // after Destroy this is IntPtr.Zero.
            return new IntPtr(m_ptrBuffer);
        }

        public virtual void Destroy()
        {
           
            // Goes through Dispose, so after Destroy the finalizer no longer runs for this object.
            Dispose();
        }

        #endregion

        #region 非接口函数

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
        /// Takes a copy of the frame's pixels into a buffer of its own, freed on Destroy
        /// </summary>
        public void SetBuffer(IntPtr ptrBuffer, UInt64 ui64PayloadSize)
        {
            // Allocates a fresh block of ui64PayloadSize bytes and copies that many bytes from
            // ptrBuffer, so the source must hold at least that many bytes.
            m_ptrBuffer = (void*)Marshal.AllocHGlobal((int)ui64PayloadSize);
            Buffer.MemoryCopy((void*)ptrBuffer, m_ptrBuffer, (long)ui64PayloadSize, (long)ui64PayloadSize);
        }
        private DX_PIXEL_COLOR_FILTER __GetPixelColorFilter()
        {
            DX_PIXEL_COLOR_FILTER emPixelColorFilter = DX_PIXEL_COLOR_FILTER.NONE;
            // Maps each Bayer format of any bit depth to its filter order, for example BAYER_RG12
            // to BAYERRG. Any other format gives NONE, which ImageProcess treats as mono.
            switch (m_emPixelFormatEntry)
            {
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR8:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR10:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR12:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GR16:
                    emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGR;
                    break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG8:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG10:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG12:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_RG16:
                    emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERRG;
                    break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG8:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG10:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG12:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_BG16:
                    emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERBG;
                    break;
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB8:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB10:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB12:
                case GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_BAYER_GB16:
                    emPixelColorFilter = DX_PIXEL_COLOR_FILTER.BAYERGB;
                    break;
                default:
                    emPixelColorFilter = DX_PIXEL_COLOR_FILTER.NONE;
                    break;
            }

            return emPixelColorFilter;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool __IsPixelFormat8()
        {
            const int PIXEL_SIZE_MASK = 0x00FF0000;
            const int PIXEL_SIZE_8BIT = 0x00080000;

            bool bIspixelFormat8Bit = false;
            // Bits 16 to 23 of the format value carry its pixel size. For example, a value with
            // 0x08 in that byte gives 0x00080000 after the mask and counts as 8-bit, while 0x10
            // gives 0x00100000 and does not.
            if (PIXEL_SIZE_8BIT == ((int)m_emPixelFormatEntry & PIXEL_SIZE_MASK))
            {
                bIspixelFormat8Bit = true;
            }

            return bIspixelFormat8Bit;

        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool __IsCfgParamSame(IImageProcessConfig objCfg)
        {
            CImageProcessConfig CfgLocal = objCfg as CImageProcessConfig;

            bool bCfgParamSame = false;
            // With a cached copy, the method compares the requested settings against it; with
            // none, it creates the copy and reports a difference, which forces the first run.
            if (null != m_objCfg)
            {
                // Colour images are compared on the colour-pipeline settings. Mono images are
                // compared only on what the mono pipeline and lookup table read, so changing
                // saturation, flip, denoise or convert type does not reprocess a mono frame.
                if (CfgLocal.IsColorFilter())
                {
                    if (m_objCfg.GetContrastParam() == objCfg.GetContrastParam()
                        && m_objCfg.GetConvertType() == objCfg.GetConvertType()
                        && m_objCfg.GetGammaParam() == objCfg.GetGammaParam()
                        && m_objCfg.GetLightnessParam() == objCfg.GetLightnessParam()
                        && m_objCfg.GetSaturationParam() == objCfg.GetSaturationParam()
                        && m_objCfg.GetSharpenParam() == objCfg.GetSharpenParam()
                        && m_objCfg.GetValidBit() == objCfg.GetValidBit()
                        && m_objCfg.IsConvertFlip() == objCfg.IsConvertFlip()
                        && m_objCfg.IsDefectivePixelCorrect() == objCfg.IsDefectivePixelCorrect()
                        && m_objCfg.IsDenoise() == objCfg.IsDenoise()
                        && m_objCfg.IsSharpen() == objCfg.IsSharpen()
                        && m_objCfg.IsColorCorrection() == objCfg.IsColorCorrection()
                        )
                    {
                        bCfgParamSame = true;
                    }
                }
                else
                {
                    if (m_objCfg.GetContrastParam() == objCfg.GetContrastParam()
                        && m_objCfg.GetGammaParam() == objCfg.GetGammaParam()
                        && m_objCfg.GetLightnessParam() == objCfg.GetLightnessParam()
                        && m_objCfg.GetSharpenParam() == objCfg.GetSharpenParam()
                        && m_objCfg.GetValidBit() == objCfg.GetValidBit()
                        && m_objCfg.IsDefectivePixelCorrect() == objCfg.IsDefectivePixelCorrect()
                        && m_objCfg.IsSharpen() == objCfg.IsSharpen()
                        )
                    {
                        bCfgParamSame = true;
                    }
                }

            }
            else
            {
                // The new copy starts with the constructor's default settings, and CopyParam fills
                // in the real ones after the first run.
                m_objCfg = new CImageProcessConfig(CfgLocal.IsColorFilter(), CfgLocal.GetColorCorrectionParam());
            }

            return bCfgParamSame;

        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool __IsGetLutSame(IImageProcessConfig objCfg)
        {
            bool bLut = false;
            if (null != m_objCfg)
            {
                // Only contrast, gamma and lightness feed DxGetLut, so the table is reused while
                // these three match the cached copy; the result is false when no copy exists.
                if (m_objCfg.GetContrastParam() == objCfg.GetContrastParam()
                    && m_objCfg.GetGammaParam() == objCfg.GetGammaParam()
                    && m_objCfg.GetLightnessParam() == objCfg.GetLightnessParam()
                    )
                {
                    bLut = true;
                }

            }

            return bLut;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool __IsCalcCCParamSame(IImageProcessConfig objCfg)
        {
            bool bCCParam = false;

            CImageProcessConfig CfgLocal = objCfg as CImageProcessConfig;

            if (null != m_objCfg)
            {

                // GetColorCorrectionParam returns 0 while correction is off, so a toggle changes
                // the compared value. For example, a device parameter of 5 with correction on
                // stores 5; switching correction off gives 0, which differs from 5, so the array
                // is rebuilt.
                if (m_nColorCorrectionParam == CfgLocal.GetColorCorrectionParam()
                    && m_objCfg.GetSaturationParam() == objCfg.GetSaturationParam()
                    )
                {
                    bCCParam = true;
                }

            }

            return bCCParam;

        }

        unsafe private MONO_IMG_PROCESS* __GetMonoImgProcess(MONO_IMG_PROCESS* pstMonoImgProcess, IImageProcessConfig objCfg)
        {
            CImageProcessConfig objProcessCfg = objCfg as CImageProcessConfig;
            pstMonoImgProcess->bIsAccelerate = objProcessCfg.IsAccelerate();
            pstMonoImgProcess->bIsCorrectDefecPix = objCfg.IsDefectivePixelCorrect();
            pstMonoImgProcess->bIsSharpen = objCfg.IsSharpen();
            pstMonoImgProcess->fSharpen = (float)objCfg.GetSharpenParam();
            pstMonoImgProcess->uiLutLength = m_nLutLength;

            // m_pProLut has already been built by __GetLutProcess in ImageProcess before this
            // struct is filled, and it stays valid during the native call because the caller holds
            // m_objLock.
            pstMonoImgProcess->pBufferOfLut = m_pProLut;

            return pstMonoImgProcess;
        }

        unsafe private COLOR_IMG_PROCESS* __GetColorImgProcess(COLOR_IMG_PROCESS* pstColorImgProcess, IImageProcessConfig objCfg)
        {
            CImageProcessConfig objProcessCfg = objCfg as CImageProcessConfig;

            pstColorImgProcess->bIsAccelerate = objProcessCfg.IsAccelerate();

            pstColorImgProcess->bIsCorrectDefecPix = objCfg.IsDefectivePixelCorrect();
            pstColorImgProcess->bIsDenoise = objCfg.IsDenoise();
            pstColorImgProcess->bIsFlipH = objCfg.IsConvertFlip();
            pstColorImgProcess->bIsSharpen = objCfg.IsSharpen();
            // The managed convert-type value is cast straight to the native enum, so the two enums
            // must keep matching numeric values.
            pstColorImgProcess->emConvertType = (DX_BAYER_CONVERT_TYPE)objCfg.GetConvertType();

            // The filter order comes from this frame's pixel format, not from objCfg.
            pstColorImgProcess->emPixelColorFilter = __GetPixelColorFilter();

            pstColorImgProcess->fSharpen = (float)objCfg.GetSharpenParam();
            // Length of the colour-correction array in bytes: 3x3 Int16.
            pstColorImgProcess->nCCLutLength = CC_PARAM_LENGTH;
            pstColorImgProcess->nLutLength = m_nLutLength;

            // Full pointer-size addresses of the arrays this object keeps.
            pstColorImgProcess->pStartAddrCC = m_parrCC;
            pstColorImgProcess->pStartAddrLut = m_pProLut;

            return pstColorImgProcess;
        }

        /// <summary>
        /// 8-bit formats give the image's own buffer; other formats keep the 8 bits emValidBits
        /// selects (its value is the lowest kept bit). Converted again only when emValidBits changes.
        /// </summary>
        public virtual IntPtr ConvertToRaw8(GX_VALID_BIT_LIST emValidBits)
        {
            lock (m_objLock)
            {
                // Throws if Destroy has already freed the pixels.
                __CheckBuffer();
                if (__IsPixelFormat8())
                {
                    // 8-bit formats get no copy: the returned pointer is the frame's own buffer,
                    // and emValidBits is ignored.
                    return new IntPtr(m_ptrBuffer);
                }
                // Converts again only when no buffer exists yet or a different bit range is
                // requested, so asking for the same range twice converts once.
                if (null == m_ptrBufferbit8 || m_emValidBits8 != emValidBits)
                {
                    if (null == m_ptrBufferbit8)
                    {
                        // One byte per pixel, sized from the width and height at first use and
                        // reused afterwards; for example, 640 x 480 gives 307200 bytes.
                        m_ptrBufferbit8 = __AllocBuffer(m_ui64Width * m_ui64Height);
                    }
                    NativeMethods.DxCheck(NativeMethods.DxRaw16toRaw8(m_ptrBuffer, m_ptrBufferbit8, (UInt32)m_ui64Width, (UInt32)m_ui64Height, emValidBits), "ConvertToRaw8");
                    // The range is recorded after the conversion call, so the next call with the
                    // same range returns this buffer unchanged.
                    m_emValidBits8 = emValidBits;
                }
                return new IntPtr(m_ptrBufferbit8);
            }
        }

        /// <summary>
        /// RGB24 in B,G,R order: Bayer formats are interpolated with emConvertType, mono formats give
        /// grey RGB; bFlip mirrors each row. Converted again only when a setting changes.
        /// </summary>
        public virtual IntPtr ConvertToRGB24(GX_VALID_BIT_LIST emValidBits, GX_BAYER_CONVERT_TYPE_LIST emConvertType, [MarshalAs(UnmanagedType.U1)] bool bFlip)
        {
            lock (m_objLock)
            {
                __CheckBuffer();
                // A change in any of the three settings triggers a new conversion into the same
                // buffer, which also changes the contents behind a pointer returned earlier.
                if (null == m_ptrConvertRGB24 || m_emValidBits24 != emValidBits || m_emConvertType24 != emConvertType || m_bFlip24 != bFlip)
                {
                    if (null == m_ptrConvertRGB24)
                    {
                        // Three bytes per pixel; for example, 640 x 480 gives 921600 bytes.
                        m_ptrConvertRGB24 = __AllocBuffer(m_ui64Width * m_ui64Height * 3);
                    }
                    // Uses the scratch 8-bit buffer, not ConvertToRaw8's output, so the pointer
                    // ConvertToRaw8 returned keeps its contents.
                    void* pRaw8 = __GetRaw8(emValidBits);
                    NativeMethods.DxCheck(NativeMethods.DxRaw8toRGB24(pRaw8, m_ptrConvertRGB24, (UInt32)m_ui64Width, (UInt32)m_ui64Height,
                        (DX_BAYER_CONVERT_TYPE)emConvertType, __GetPixelColorFilter(), bFlip), "ConvertToRGB24");
                    m_emValidBits24 = emValidBits;
                    m_emConvertType24 = emConvertType;
                    m_bFlip24 = bFlip;
                }
                return new IntPtr(m_ptrConvertRGB24);
            }
        }

        /// <summary>
        /// Bayer formats go through the colour pipeline (RGB24, B,G,R), mono formats through the mono
        /// pipeline (8-bit). Processed again only when a setting changes; the lookup table and the
        /// colour-correction array are rebuilt only when their own inputs change.
        /// </summary>
        public virtual IntPtr ImageProcess(IImageProcessConfig objCfg)
        {
            lock (m_objLock)
            {
                __CheckBuffer();
                // Colour or mono is decided by the pixel format alone, not by the config's
                // colour-filter flag.
                bool bColor = DX_PIXEL_COLOR_FILTER.NONE != __GetPixelColorFilter();
                // True when the output buffer for this kind of image has not been allocated yet.
                bool bFirst = (null == (bColor ? m_ptrProcessRGB24 : m_ptrProcessbit8));
                // Called before anything else, so that the first call creates the cache.
                bool bCfgParamSame = __IsCfgParamSame(objCfg);
                // Runs the pipeline on the first call or when a compared setting changed.
                // Afterwards the settings are copied into m_objCfg, so the next call compares
                // against this run.
                if (bFirst || !bCfgParamSame)
                {
                    // The lookup table is rebuilt on the first run or when contrast, gamma or
                    // lightness changed. At this point m_objCfg still holds the previous run's
                    // settings.
                    if (null == m_pProLut || !__IsGetLutSame(objCfg))
                    {
                        __GetLutProcess(objCfg);
                    }
                    void* pRaw8 = __GetRaw8(objCfg.GetValidBit());
                    if (bColor)
                    {
                        // The colour-correction array is rebuilt on the first run or when the
                        // effective correction parameter or the saturation changed.
                        if (null == m_parrCC || !__IsCalcCCParamSame(objCfg))
                        {
                            __CalcCCParamProcess(objCfg);
                        }
                        if (null == m_ptrProcessRGB24)
                        {
                            m_ptrProcessRGB24 = __AllocBuffer(m_ui64Width * m_ui64Height * 3);
                        }
                        COLOR_IMG_PROCESS stColorImgProcess = new COLOR_IMG_PROCESS();
                        NativeMethods.DxCheck(NativeMethods.DxRaw8ImgProcess(pRaw8, m_ptrProcessRGB24, (UInt32)m_ui64Width, (UInt32)m_ui64Height,
                            __GetColorImgProcess(&stColorImgProcess, objCfg)), "ImageProcess");
                    }
                    else
                    {
                        if (null == m_ptrProcessbit8)
                        {
                            m_ptrProcessbit8 = __AllocBuffer(m_ui64Width * m_ui64Height);
                        }
                        MONO_IMG_PROCESS stMonoImgProcess = new MONO_IMG_PROCESS();
                        NativeMethods.DxCheck(NativeMethods.DxMono8ImgProcess(pRaw8, m_ptrProcessbit8, (UInt32)m_ui64Width, (UInt32)m_ui64Height,
                            __GetMonoImgProcess(&stMonoImgProcess, objCfg)), "ImageProcess");
                    }
                    ((CImageProcessConfig)m_objCfg).CopyParam(objCfg);
                }
                // When settings are unchanged, this returns the same cached buffer as before; its
                // contents change only when a later call processes the image again.
                return new IntPtr(bColor ? m_ptrProcessRGB24 : m_ptrProcessbit8);
            }
        }

        /// <summary>
        /// The image's pixels are gone after Destroy.
        /// </summary>
        private void __CheckBuffer()
        {
            if (null == m_ptrBuffer)
            {
                throw new CGalaxyException(NativeMethods.GX_STATUS_INVALID_CALL, "The image holds no data (destroyed)");
            }
        }

        /// <summary>
        /// 8-bit formats are used as they are; other formats are converted into the temporary buffer.
        /// </summary>
        private void* __GetRaw8(GX_VALID_BIT_LIST emValidBits)
        {
            // 8-bit formats return the frame buffer itself, so emValidBits has no effect for them.
            if (__IsPixelFormat8())
            {
                return m_ptrBuffer;
            }
            if (null == m_ptrTempBufferbit8)
            {
                m_ptrTempBufferbit8 = __AllocBuffer(m_ui64Width * m_ui64Height);
            }
            // The scratch buffer is overwritten on every call; both callers hold m_objLock, so its
            // contents stay stable while they use it.
            NativeMethods.DxCheck(NativeMethods.DxRaw16toRaw8(m_ptrBuffer, m_ptrTempBufferbit8, (UInt32)m_ui64Width, (UInt32)m_ui64Height, emValidBits), "Raw16 to Raw8");
            return m_ptrTempBufferbit8;
        }

        /// <summary>
        /// Rebuilds the lookup table (m_pProLut, m_nLutLength) from contrast, gamma and lightness.
        /// </summary>
        private void __GetLutProcess(IImageProcessConfig objCfg)
        {
            UInt16 nLutLength = 0;
            // The first call passes a null table to learn the needed length and the second fills
            // the table. The buffer is reallocated only when that length differs from the current
            // one.
            NativeMethods.DxCheck(NativeMethods.DxGetLut(objCfg.GetContrastParam(), objCfg.GetGammaParam(), objCfg.GetLightnessParam(), null, &nLutLength), "GetLut");
            if (null != m_pProLut && m_nLutLength != nLutLength)
            {
                Marshal.FreeHGlobal(new IntPtr(m_pProLut));
                m_pProLut = null;
            }
            if (null == m_pProLut)
            {
                m_pProLut = (byte*)__AllocBuffer(nLutLength);
            }
            m_nLutLength = nLutLength;
            NativeMethods.DxCheck(NativeMethods.DxGetLut(objCfg.GetContrastParam(), objCfg.GetGammaParam(), objCfg.GetLightnessParam(), m_pProLut, &nLutLength), "GetLut");
        }

        /// <summary>
        /// Rebuilds the colour-correction array (m_parrCC, 3x3 Int16) from the correction parameter
        /// (0 while correction is off) and the saturation.
        /// </summary>
        private void __CalcCCParamProcess(IImageProcessConfig objCfg)
        {
            CImageProcessConfig CfgLocal = objCfg as CImageProcessConfig;
            if (null == m_parrCC)
            {
                // 18 bytes, enough room for 9 Int16 values.
                m_parrCC = (short*)__AllocBuffer(CC_PARAM_LENGTH);
            }
            NativeMethods.DxCheck(NativeMethods.DxCalcCCParam(CfgLocal.GetColorCorrectionParam(), objCfg.GetSaturationParam(), m_parrCC, CC_PARAM_LENGTH), "CalcCCParam");
            // Stores the parameter that was used, which __IsCalcCCParamSame compares against on
            // later calls.
            m_nColorCorrectionParam = CfgLocal.GetColorCorrectionParam();
        }

        /// <summary>
        /// Every buffer of this class comes from here and is freed with FreeHGlobal in CImageData_Destroy.
        /// </summary>
        private static void* __AllocBuffer(UInt64 ui64Size)
        {
            // AllocHGlobal does not clear the block. Each caller hands the block to a native call
            // as output, or copies into it, before the block is read or returned.
            return (void*)Marshal.AllocHGlobal((int)ui64Size);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // True comes from an explicit Dispose, false from the finalizer; both free the buffers.
            if (bDisposing)
            {
                CImageData_Destroy();
            }
            else
            {
                CImageData_Dispose();
            }
        }

        #region IDisposable 成员

        public void Dispose()
        {
            Dispose(true); // Release managed and unmanaged resources.
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion

    }
}
