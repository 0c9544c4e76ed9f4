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
            IGXFactory objFactory = IGXFactory.GetInstance();
            objFactory.Init();
            try
            {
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
            }
            catch (CGalaxyException ex)
            {
                Console.WriteLine("Error {0}: {1}", ex.GetErrorCode(), ex.Message);
                return 1;
            }
            finally
            {
                objFactory.Uninit();
            }
            return 0;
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
