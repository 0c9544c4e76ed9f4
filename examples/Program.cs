/*
 * Runs the library end to end as a console program. It initialises the factory, enumerates devices
 * twice (the network card's subnet, then the whole network) and prints them. It then drives the
 * first subnet device, if there is one, through feature settings, a configuration export, callback
 * grabbing, one direct grab and image conversion. Main owns the factory's Init and Uninit pair,
 * and RunDevice opens and closes the device and stream between them. The exit code is 0 on success
 * and 1 when a CGalaxyException reaches Main.
 */
using System;
using System.Collections.Generic;
using GxIAPINET;

namespace GxIAPINETExample
{
    /// <summary>
    /// Walks the library's main flow against whatever cameras the runtime finds
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            // Init runs before the try, so the finally calls Uninit only once Init has returned;
            // every device call below happens between the two.
            IGXFactory objFactory = IGXFactory.GetInstance();
            objFactory.Init();
            try
            {
                // Only this subnet array supplies the device that is opened below; the
                // whole-network list is only printed.
                IGXDeviceInfo[] arrDeviceInfo = objFactory.UpdateDeviceList(1000);
                Console.WriteLine("Devices in the network card's subnet: {0}", arrDeviceInfo.Length);
                foreach (IGXDeviceInfo objDeviceInfo in arrDeviceInfo)
                {
                    PrintDeviceInfo(objDeviceInfo);
                }

                List<IGXDeviceInfo> listAllDeviceInfo = new List<IGXDeviceInfo>();
                objFactory.UpdateAllDeviceList(1000, listAllDeviceInfo);
                Console.WriteLine("Devices in the whole network: {0}", listAllDeviceInfo.Count);
                foreach (IGXDeviceInfo objDeviceInfo in listAllDeviceInfo)
                {
                    Console.WriteLine("  {0}  {1}  {2}", objDeviceInfo.GetSN(), objDeviceInfo.GetDeviceClass(), objDeviceInfo.GetIP());
                }

                if (arrDeviceInfo.Length > 0)
                {
                    RunDevice(objFactory, arrDeviceInfo[0].GetSN());
                }
            }
            catch (CGalaxyException ex)
            {
                // Any failure surfacing as CGalaxyException, from enumeration through RunDevice,
                // ends here with exit code 1; the finally still runs Uninit before the return.
                Console.WriteLine("Error {0}: {1}", ex.GetErrorCode(), ex.Message);
                return 1;
            }
            finally
            {
                objFactory.Uninit();
            }
            return 0;
        }

        /// <summary>
        /// Open the device, use its features, grab frames and close it again
        /// </summary>
        private static void RunDevice(IGXFactory objFactory, string strSN)
        {
            IGXDevice objDevice = objFactory.OpenDeviceBySN(strSN, GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE);
            Console.WriteLine("Opened {0}: {1} stream(s)", objDevice.GetDeviceInfo().GetDisplayName(), objDevice.GetStreamCount());
            // The serial number is passed as the user parameter, so the offline message names the
            // device.
            objDevice.RegisterDeviceOfflineCallback(strSN, objUserParam => Console.WriteLine("Device {0} went offline", objUserParam));

            IGXFeatureControl objRemote = objDevice.GetRemoteFeatureControl();
            List<string> listFeatureName = new List<string>();
            objRemote.GetFeatureNameList(listFeatureName);
            Console.WriteLine("Remote features: {0}", string.Join(", ", listFeatureName));
            IIntFeature objWidth = objRemote.GetIntFeature("Width");
            Console.WriteLine("Width {0} ({1}..{2} step {3})", objWidth.GetValue(), objWidth.GetMin(), objWidth.GetMax(), objWidth.GetInc());
            // Width and height must each lie within the range and on the increment printed above;
            // a rejected value makes the call fail.
            objWidth.SetValue(320);
            objRemote.GetIntFeature("Height").SetValue(240);
            objRemote.GetFloatFeature("ExposureTime").SetValue(5000.0);
            Console.WriteLine("Set 320x240: PayloadSize {0}, PixelFormat {1}, ExposureTime {2}",
                objRemote.GetIntFeature("PayloadSize").GetValue(), objRemote.GetEnumFeature("PixelFormat").GetValue(),
                objRemote.GetFloatFeature("ExposureTime").GetValue());

            string strConfigPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), strSN + "-config.txt");
            objDevice.ExportConfigFile(strConfigPath);
            Console.WriteLine("Configuration exported to {0}", strConfigPath);

            // The callback is registered before StartGrab, so StartGrab itself starts the stream's
            // capture thread.
            IGXStream objStream = objDevice.OpenStream(0);
            int nFrames = 0;
            // The event starts unsignalled and the callback sets it at the third frame. WaitOne
            // below returns then or after 5000 ms, whichever comes first. Its result is ignored,
            // so the run goes on even with fewer frames.
            System.Threading.ManualResetEvent objEnough = new System.Threading.ManualResetEvent(false);
            objStream.RegisterCaptureCallback(null, (objUserParam, objFrame) =>
            {
                PrintFrame("callback", objFrame);
                // Comparing for equality with 3 makes the Set happen once, on the third frame;
                // later frames are only printed.
                if (++nFrames == 3)
                {
                    objEnough.Set();
                }
            });
            objStream.StartGrab();
            objRemote.GetCommandFeature("AcquisitionStart").Execute();
            objEnough.WaitOne(5000);
            // With no callback and no ImageGrab handler left, the stream stops its capture thread,
            // so the frame below is pulled by GetImage alone.
            objStream.UnregisterCaptureCallback();

            IImageData objImage = objStream.GetImage(1000);
            PrintFrame("GetImage", objImage);
            // RGB24 uses 3 bytes per pixel, so the 9 bytes printed are the first three pixels,
            // each in B, G, R order.
            IntPtr ptrRGB24 = objImage.ConvertToRGB24(GX_VALID_BIT_LIST.GX_BIT_0_7, GX_BAYER_CONVERT_TYPE_LIST.GX_RAW2RGB_NEIGHBOUR, false);
            Console.WriteLine("RGB24 (B,G,R) first pixels {0}", FirstBytes(ptrRGB24, 9));
            IImageProcessConfig objConfig = objDevice.CreateImageProcessConfig();
            objConfig.SetGammaParam(2.0);
            objConfig.SetContrastParam(20);
            Console.WriteLine("Processed (gamma 2, contrast 20) first pixels {0}", FirstBytes(objImage.ImageProcess(objConfig), 8));
            objImage.Destroy();

            // Teardown reverses startup: the camera stops sending, the stream stops grabbing and
            // closes, and the device closes last.
            objRemote.GetCommandFeature("AcquisitionStop").Execute();
            objStream.StopGrab();
            objStream.Close();
            objDevice.Close();
        }

        private static void PrintFrame(string strHow, IBaseData objFrame)
        {
            Console.WriteLine("{0}: frame {1} at {2}, {3}x{4} {5}, {6} bytes, first pixels {7}", strHow, objFrame.GetFrameID(),
                objFrame.GetTimeStamp(), objFrame.GetWidth(), objFrame.GetHeight(), objFrame.GetPixelFormat(),
                objFrame.GetPayloadSize(), FirstBytes(objFrame.GetBuffer(), 8));
        }

        private static string FirstBytes(IntPtr ptrBuffer, int nCount)
        {
            // Copies nCount bytes from native memory, so the buffer must hold at least that many;
            // BitConverter renders them as hyphen-separated hex pairs, for example three bytes as
            // 0A-FF-10.
            byte[] arrBytes = new byte[nCount];
            System.Runtime.InteropServices.Marshal.Copy(ptrBuffer, arrBytes, 0, nCount);
            return BitConverter.ToString(arrBytes);
        }

        private static void PrintDeviceInfo(IGXDeviceInfo objDeviceInfo)
        {
            Console.WriteLine("- {0}", objDeviceInfo.GetDisplayName());
            Console.WriteLine("    vendor {0}, model {1}, SN {2}, user id {3}", objDeviceInfo.GetVendorName(),
                objDeviceInfo.GetModelName(), objDeviceInfo.GetSN(), objDeviceInfo.GetUserID());
            Console.WriteLine("    class {0}, access {1}, device id {2}", objDeviceInfo.GetDeviceClass(),
                objDeviceInfo.GetAccessStatus(), objDeviceInfo.GetDeviceID());
            if (GX_DEVICE_CLASS_LIST.GX_DEVICE_CLASS_GEV == objDeviceInfo.GetDeviceClass())
            {
                Console.WriteLine("    MAC {0}, IP {1}, mask {2}, gateway {3}", objDeviceInfo.GetMAC(),
                    objDeviceInfo.GetIP(), objDeviceInfo.GetSubnetMask(), objDeviceInfo.GetGateway());
                Console.WriteLine("    network card {0}: MAC {1}, IP {2}, mask {3}, gateway {4}", objDeviceInfo.GetNICDescription(),
                    objDeviceInfo.GetNICMAC(), objDeviceInfo.GetNICIP(), objDeviceInfo.GetNICSubnetMask(), objDeviceInfo.GetNICGateway());
            }
        }
    }
}
