/*
 * Tests turning grabbed frames into 8-bit or RGB data: ConvertToRaw8 with a choice of valid bits,
 * ConvertToRGB24 with each Bayer interpolation and with flipping, and ImageProcess with a
 * configuration created by the device. Open opens the camera once per test at 64 by 32 pixels and
 * sets the pixel format on every call. Grab runs one start, get and stop cycle and returns the
 * image, which each test destroys itself. Native output buffers are copied into managed arrays
 * with Marshal before they are compared.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using GxIAPINET;
using Xunit;

namespace GxIAPINET.Tests
{
    public class ImageProcessTests : FactoryTest
    {
        /// <summary>
        /// Each frame holds W*H = 2048 pixels; RGB outputs are 3 bytes per pixel.
        /// </summary>
        private const int W = 64, H = 32;
        private IGXDevice m_objDevice;
        private IGXFeatureControl m_objRemote;
        private IGXStream m_objStream;

        public override void Dispose()
        {
            // The device stays null if a test never calls Open, hence the null check.
            m_objDevice?.Close();
            base.Dispose();
        }

        private void Open(string strSN, string strPixelFormat)
        {
            // Only the first call opens the device and stream. Later calls just switch the pixel
            // format, which lets a loop reuse the same camera.
            if (null == m_objDevice)
            {
                m_objRemote = OpenRemote(strSN, out m_objDevice);
                m_objRemote.GetIntFeature("Width").SetValue(W);
                m_objRemote.GetIntFeature("Height").SetValue(H);
                m_objStream = m_objDevice.OpenStream(0);
            }
            m_objRemote.GetEnumFeature("PixelFormat").SetValue(strPixelFormat);
        }

        private IImageData Grab(string strSN, string strPixelFormat)
        {
            Open(strSN, strPixelFormat);
            m_objStream.StartGrab();
            m_objRemote.GetCommandFeature("AcquisitionStart").Execute();
            // The image is taken before acquisition stops and is still used by tests after
            // StopGrab.
            IImageData objImage = m_objStream.GetImage(1000);
            m_objRemote.GetCommandFeature("AcquisitionStop").Execute();
            m_objStream.StopGrab();
            return objImage;
        }

        private static byte[] Bytes(IntPtr ptrBuffer, int nLength)
        {
            byte[] arrBytes = new byte[nLength];
            Marshal.Copy(ptrBuffer, arrBytes, 0, nLength);
            return arrBytes;
        }

        /// <summary>
        /// Reads W*H 16-bit samples, as 10- and 12-bit formats store each pixel in two bytes.
        /// Casting short to ushort keeps the bit pattern.
        /// </summary>
        private static ushort[] Words(IntPtr ptrBuffer)
        {
            short[] arrWords = new short[W * H];
            Marshal.Copy(ptrBuffer, arrWords, 0, W * H);
            return arrWords.Select(n => (ushort)n).ToArray();
        }

        [Fact]
        public void ImageFromGetImageConvertsAndProcesses()
        {
            IImageData objImage = Grab("U30001", "BayerRG8");
            // For 8-bit Bayer data, Raw8 with bits 0 to 7 returns the raw buffer pointer itself.
            Assert.Equal(objImage.GetBuffer(), objImage.ConvertToRaw8(GX_VALID_BIT_LIST.GX_BIT_0_7));
            // Converts once for each value of the Bayer conversion enum. The test expects three
            // such values, each giving a different result.
            byte[][] arrRGB = Enum.GetValues(typeof(GX_BAYER_CONVERT_TYPE_LIST)).Cast<GX_BAYER_CONVERT_TYPE_LIST>()
                .Select(t => Bytes(objImage.ConvertToRGB24(GX_VALID_BIT_LIST.GX_BIT_0_7, t, false), W * H * 3)).ToArray();
            Assert.Equal(3, arrRGB.Length);
            Assert.Equal(3, arrRGB.Select(a => Convert.ToBase64String(a)).Distinct().Count());

            // The colour camera's config corrects colours, so the processed image is not the plain conversion.
            byte[] arrProcessed = Bytes(objImage.ImageProcess(m_objDevice.CreateImageProcessConfig()), W * H * 3);
            Assert.NotEqual(arrRGB[0], arrProcessed);
            objImage.Destroy();
        }

        [Fact]
        public void FrameFromCaptureCallbackConvertsAndProcesses()
        {
            Open("GE0001", "Mono10");
            IImageProcessConfig objCfg = m_objDevice.CreateImageProcessConfig();
            // For Mono10, bits 2 to 9 select the top 8 of the 10 bits.
            objCfg.SetValidBit(GX_VALID_BIT_LIST.GX_BIT_2_9);
            ushort[] arrWords = null;
            byte[] arrRaw8 = null, arrRGB = null, arrProcessed = null;
            ManualResetEvent objDone = new ManualResetEvent(false);
            m_objStream.RegisterCaptureCallback(null, (objUser, objFrame) =>
            {
                // Only the first frame is captured; later callbacks do nothing.
                if (null == arrWords)
                {
                    // The frame is valid only during the call: copy what it gives.
                    arrWords = Words(objFrame.GetBuffer());
                    arrRaw8 = Bytes(objFrame.ConvertToRaw8(GX_VALID_BIT_LIST.GX_BIT_2_9), W * H);
                    arrRGB = Bytes(objFrame.ConvertToRGB24(GX_VALID_BIT_LIST.GX_BIT_2_9, GX_BAYER_CONVERT_TYPE_LIST.GX_RAW2RGB_NEIGHBOUR, false), W * H * 3);
                    arrProcessed = Bytes(objFrame.ImageProcess(objCfg), W * H);
                    objDone.Set();
                }
            });
            m_objStream.StartGrab();
            m_objRemote.GetCommandFeature("AcquisitionStart").Execute();
            Assert.True(objDone.WaitOne(5000));
            m_objRemote.GetCommandFeature("AcquisitionStop").Execute();
            m_objStream.StopGrab();
            m_objStream.UnregisterCaptureCallback();

            // Example: a word of 1020 shifted right by 2 gives 255.
            Assert.Equal(arrWords.Select(w => (byte)(w >> 2)), arrRaw8);
            // Mono frames give grey RGB; the default settings leave the processed image as it is.
            Assert.Equal(arrRaw8.SelectMany(v => new[] { v, v, v }), arrRGB);
            Assert.Equal(arrRaw8, arrProcessed);
        }

        [Fact]
        public void ValidBitsSelectEightBitsOfEachWord()
        {
            IImageData objImage = Grab("GE0001", "Mono12");
            ushort[] arrWords = Words(objImage.GetBuffer());
            IntPtr ptrFirst = objImage.ConvertToRaw8(GX_VALID_BIT_LIST.GX_BIT_0_7);
            // The loop casts 0 to 4 to the enum and expects each value to shift the 12-bit word
            // right by that many bits. A shift of 4 keeps the top 8 bits.
            for (int nBit = 0; nBit <= 4; nBit++)
            {
                IntPtr ptrRaw8 = objImage.ConvertToRaw8((GX_VALID_BIT_LIST)nBit);
                // Every conversion writes to the same output buffer, so each result is copied out
                // before the next conversion.
                Assert.Equal(ptrFirst, ptrRaw8);
                Assert.Equal(arrWords.Select(w => (byte)(w >> nBit)), Bytes(ptrRaw8, W * H));
            }
            objImage.Destroy();
        }

        [Fact]
        public void EachBayerOrderPutsItsColoursOnTheirSites()
        {
            // At the corner (0, 0) the own colour is the raw value b; the others come from the
            // mirrored neighbours b+1 (right), b+2 (below), b+3 (diagonal). Expected R-b, G-b, B-b:
            var arrCases = new[]
            {
                ("BayerRG8", new[] { 0, 2, 3 }), ("BayerGB8", new[] { 2, 0, 1 }),
                ("BayerGR8", new[] { 1, 0, 2 }), ("BayerBG8", new[] { 3, 2, 0 }),
            };
            foreach (var (strFormat, arrOffset) in arrCases)
            {
                IImageData objImage = Grab("U30001", strFormat);
                int b = Marshal.ReadByte(objImage.GetBuffer());
                // Only the first pixel is read. Its bytes come in blue, green, red order, so index
                // 2 is red.
                byte[] arrBGR = Bytes(objImage.ConvertToRGB24(GX_VALID_BIT_LIST.GX_BIT_0_7, GX_BAYER_CONVERT_TYPE_LIST.GX_RAW2RGB_NEIGHBOUR, false), 3);
                // Example for BayerGB8: the corner is green, so green is b; blue is the right
                // neighbour b+1 and red is the pixel below, b+2.
                Assert.Equal(arrOffset, new[] { arrBGR[2] - b, arrBGR[1] - b, arrBGR[0] - b });
                objImage.Destroy();
            }
        }

        [Fact]
        public void FlipMirrorsEachRow()
        {
            IImageData objImage = Grab("U30001", "BayerGB8");
            byte[] arrPlain = Bytes(objImage.ConvertToRGB24(GX_VALID_BIT_LIST.GX_BIT_0_7, GX_BAYER_CONVERT_TYPE_LIST.GX_RAW2RGB_ADAPTIVE, false), W * H * 3);
            byte[] arrFlip = Bytes(objImage.ConvertToRGB24(GX_VALID_BIT_LIST.GX_BIT_0_7, GX_BAYER_CONVERT_TYPE_LIST.GX_RAW2RGB_ADAPTIVE, true), W * H * 3);
            Assert.NotEqual(arrPlain, arrFlip);
            for (int i = 0; i < W * H * 3; i++)
            {
                // Output byte i belongs to pixel i/3, channel i%3. The flipped byte must equal the
                // same channel at column W-1-x, so x = 0 maps to 63.
                int nPixel = i / 3, x = nPixel % W, y = nPixel / W;
                Assert.Equal(arrPlain[(y * W + W - 1 - x) * 3 + i % 3], arrFlip[i]);
            }
            objImage.Destroy();
        }

        [Fact]
        public void ImageProcessIsRedoneOnlyWhenItsSettingsChange()
        {
            IImageData objImage = Grab("U30001", "BayerRG8");
            IImageProcessConfig objCfg = m_objDevice.CreateImageProcessConfig();
            IntPtr ptrOut = objImage.ImageProcess(objCfg);
            // Mark the output: unchanged settings return it as it is, not processed again.
            Marshal.WriteByte(ptrOut, 0, (byte)~Marshal.ReadByte(ptrOut, 0));
            byte nMarked = Marshal.ReadByte(ptrOut, 0);
            // With unchanged settings, the same pointer comes back and the mark survives.
            Assert.Equal(ptrOut, objImage.ImageProcess(objCfg));
            Assert.Equal(nMarked, Marshal.ReadByte(ptrOut, 0));

            // Saturation 0 rebuilds the colour-correction array: every pixel grey.
            objCfg.SetSaturationParam(0);
            byte[] arrGrey = Bytes(objImage.ImageProcess(objCfg), W * H * 3);
            // Every pixel must have equal red, green and blue.
            Assert.All(Enumerable.Range(0, W * H), p => Assert.True(arrGrey[3 * p] == arrGrey[3 * p + 1] && arrGrey[3 * p + 1] == arrGrey[3 * p + 2]));
            objImage.Destroy();
        }

        [Fact]
        public void GammaAndContrastReshapeTheMonoOutput()
        {
            IImageData objImage = Grab("GE0001", "Mono8");
            IImageProcessConfig objCfg = m_objDevice.CreateImageProcessConfig();
            byte[] arrRaw = Bytes(objImage.GetBuffer(), W * H);
            // A fresh configuration leaves a mono image unchanged.
            Assert.Equal(arrRaw, Bytes(objImage.ImageProcess(objCfg), W * H));

            objCfg.SetGammaParam(2.0);
            byte[] arrGamma = Bytes(objImage.ImageProcess(objCfg), W * H);
            // Gamma 2.0 never darkens a pixel and must brighten at least one.
            Assert.All(Enumerable.Range(0, W * H), i => Assert.True(arrGamma[i] >= arrRaw[i]));
            Assert.Contains(Enumerable.Range(0, W * H), i => arrGamma[i] > arrRaw[i]);

            // Contrast stretches about mid grey: darker below it, brighter above it.
            objCfg.SetGammaParam(1.0);
            objCfg.SetContrastParam(50);
            byte[] arrContrast = Bytes(objImage.ImageProcess(objCfg), W * H);
            // Pixels below 128 may not get brighter, and the others may not get darker.
            Assert.All(Enumerable.Range(0, W * H), i => Assert.True(arrRaw[i] < 128 ? arrContrast[i] <= arrRaw[i] : arrContrast[i] >= arrRaw[i]));
            Assert.Contains(Enumerable.Range(0, W * H), i => arrContrast[i] != arrRaw[i]);
            objImage.Destroy();
        }
    }
}
