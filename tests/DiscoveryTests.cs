/*
 * Checks what the two discovery calls return. UpdateDeviceList reports the cameras in the
 * adapter's subnet in the order GE0001 then U30001, and UpdateAllDeviceList also finds GE0002
 * outside that subnet. Both calls fail while the factory is uninitialised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GxIAPINET;
using Xunit;

namespace GxIAPINET.Tests
{
    public class DiscoveryTests : FactoryTest
    {
        [Fact]
        public void UpdateDeviceListReportsEachCameraInTheSubnet()
        {
            // This overload returns an array; the overload that takes a list fills that list
            // instead.
            IGXDeviceInfo[] arrDeviceInfo = m_objFactory.UpdateDeviceList(200);

            Assert.Equal(new[] { "GE0001", "U30001" }, arrDeviceInfo.Select(d => d.GetSN()).ToArray());
            IGXDeviceInfo objGigE = arrDeviceInfo[0];
            Assert.Equal(GX_DEVICE_CLASS_LIST.GX_DEVICE_CLASS_GEV, objGigE.GetDeviceClass());
            Assert.Equal(GX_ACCESS_STATUS.GX_ACCESS_STATUS_READWRITE, objGigE.GetAccessStatus());
            Assert.Equal("mono-gige", objGigE.GetUserID());
            Assert.Equal("127.0.10.20", objGigE.GetIP());
            Assert.Equal("00-21-49-00-00-01", objGigE.GetMAC());
            Assert.Equal("127.0.10.1", objGigE.GetNICIP());
            Assert.Equal(GX_DEVICE_CLASS_LIST.GX_DEVICE_CLASS_U3V, arrDeviceInfo[1].GetDeviceClass());
            // The USB camera has no IP, so an empty string is reported.
            Assert.Equal("", arrDeviceInfo[1].GetIP());
        }

        [Fact]
        public void OnlyTheWholeNetworkListingFindsTheCameraOutsideTheSubnet()
        {
            List<IGXDeviceInfo> listSubnet = new List<IGXDeviceInfo>();
            List<IGXDeviceInfo> listAll = new List<IGXDeviceInfo>();

            m_objFactory.UpdateDeviceList(200, listSubnet);
            m_objFactory.UpdateAllDeviceList(200, listAll);

            Assert.DoesNotContain(listSubnet, d => d.GetSN() == "GE0002");
            Assert.Contains(listAll, d => d.GetSN() == "GE0002" && d.GetIP() == "127.0.20.30");
            // The whole-network listing holds all three cameras.
            Assert.Equal(3, listAll.Count);
        }

        [Fact]
        public void DiscoveryBeforeInitFails()
        {
            // Init in the finally block restores the initialised state that the base Dispose
            // expects, since it calls Uninit.
            m_objFactory.Uninit();
            try
            {
                Assert.Throws<CGalaxyException>(() => m_objFactory.UpdateDeviceList(200));
                Assert.Throws<CGalaxyException>(() => m_objFactory.UpdateAllDeviceList(200, new List<IGXDeviceInfo>()));
            }
            finally
            {
                m_objFactory.Init();
            }
        }
    }
}
