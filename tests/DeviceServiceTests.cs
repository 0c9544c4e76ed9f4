/*
 * Tests device services other than acquisition: offline notification after a reset sent through
 * the factory or through the DeviceReset command, the device event queue, exporting and importing
 * configuration files, and changing a camera's IP settings through the factory. The base class
 * initialises the factory, and each test opens and closes its own device. The IP tests use GE0002,
 * which subnet discovery lists only after it has been moved into the subnet. They also check that
 * bad addresses, masks, gateways and unknown MACs are rejected, and that a rejected change leaves
 * the camera where it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using GxIAPINET;
using Xunit;

namespace GxIAPINET.Tests
{
    public class DeviceServiceTests : FactoryTest
    {
        /// <summary>
        /// Polls every 5 ms for up to 5 s, with a final check after the loop. It returns false
        /// instead of throwing on timeout.
        /// </summary>
        private static bool WaitFor(Func<bool> objCondition)
        {
            DateTime tmEnd = DateTime.Now.AddSeconds(5);
            while (!objCondition() && DateTime.Now < tmEnd)
            {
                Thread.Sleep(5);
            }
            return objCondition();
        }

        [Fact]
        public void OfflineCallbacksFireOnResetExceptUnregisteredOnes()
        {
            IGXDevice objDevice = m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE);
            List<object> listCalled = new List<object>();
            // The same delegate is registered twice with different user objects. The user object
            // tells which registration fired.
            DeviceOfflineDelegate delNotify = objUser => { lock (listCalled) { listCalled.Add(objUser); } };
            objDevice.RegisterDeviceOfflineCallback("kept", delNotify);
            // Register returns the handle that Unregister takes, so the "dropped" registration is
            // gone before the reset.
            objDevice.UnregisterDeviceOfflineCallback(objDevice.RegisterDeviceOfflineCallback("dropped", delNotify));

            // The reset is addressed by GE0001's MAC through the factory, not through the open
            // device.
            m_objFactory.GigEResetDevice("00-21-49-00-00-01", GX_RESET_DEVICE_MODE.GX_MANUFACTURER_SPECIFIC_RESET);
            Assert.True(WaitFor(() => { lock (listCalled) { return listCalled.Count > 0; } }));
            // After the first callback, the test waits an extra 50 ms so a late call for "dropped"
            // would have time to show up before the list is compared.
            Thread.Sleep(50);
            Assert.Equal(new object[] { "kept" }, listCalled.ToArray());
            // Once the device is offline, its remote feature control can no longer be fetched.
            CGalaxyException objError = Assert.Throws<CGalaxyException>(() => objDevice.GetRemoteFeatureControl());
            Assert.Equal(-12, objError.GetErrorCode());
            // Close is still called on the offline device.
            objDevice.Close();
            // The restarted camera can be found and opened again.
            m_objFactory.UpdateDeviceList(200);
            m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE).Close();
        }

        [Fact]
        public void DeviceResetCommandTakesTheDeviceOffline()
        {
            IGXDevice objDevice = m_objFactory.OpenDeviceBySN("U30001", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE);
            ManualResetEvent objOffline = new ManualResetEvent(false);
            // The callback only signals the event; WaitOne gives it up to 5 s.
            objDevice.RegisterDeviceOfflineCallback(null, objUser => objOffline.Set());
            objDevice.GetRemoteFeatureControl().GetCommandFeature("DeviceReset").Execute();
            Assert.True(objOffline.WaitOne(5000));
            // After the DeviceReset command, device calls such as GetEventNumInQueue throw.
            Assert.Throws<CGalaxyException>(() => objDevice.GetEventNumInQueue());
            objDevice.Close();
        }

        [Fact]
        public void EventsQueueWhileAcquiringUpdateEventFeaturesAndFlush()
        {
            IGXDevice objDevice = m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE);
            IGXFeatureControl objRemote = objDevice.GetRemoteFeatureControl();
            int nEventCalls = 0;
            // Each event updates the EventExposureEndFrameID feature and fires this callback. The
            // counter is incremented with Interlocked because it rises on the callback thread.
            objRemote.RegisterFeatureCallback("EventExposureEndFrameID", null, (objUser, strName) => Interlocked.Increment(ref nEventCalls));
            // The event queue starts empty before acquisition.
            Assert.Equal(0u, objDevice.GetEventNumInQueue());

            objRemote.GetCommandFeature("AcquisitionStart").Execute();
            // Waits until at least two events are queued and at least two callbacks have run.
            Assert.True(WaitFor(() => objDevice.GetEventNumInQueue() >= 2 && nEventCalls >= 2));
            objRemote.GetCommandFeature("AcquisitionStop").Execute();
            Assert.True(objRemote.GetIntFeature("EventExposureEndFrameID").GetValue() >= 2);
            // FlushEvent empties the queue, as the next line checks.
            objDevice.FlushEvent();
            Assert.Equal(0u, objDevice.GetEventNumInQueue());
            objDevice.Close();
        }

        [Fact]
        public void ImportRestoresExportedValuesInBothForms()
        {
            // A unique temporary directory keeps runs from sharing files. The finally block
            // deletes it together with its files, even when an assertion fails.
            string strDirectory = Path.Combine(Path.GetTempPath(), "gx-config-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDirectory);
            try
            {
                IGXDevice objDevice = m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE);
                IGXFeatureControl objRemote = objDevice.GetRemoteFeatureControl();
                objRemote.GetIntFeature("Width").SetValue(320);
                // Width is set before OffsetX because the offset's maximum is 640 minus the width:
                // at width 320 the maximum is 320, so 200 fits, while at width 640 the maximum
                // would be 0.
                objRemote.GetIntFeature("OffsetX").SetValue(200);
                objRemote.GetFloatFeature("ExposureTime").SetValue(1234.5);
                objRemote.GetEnumFeature("PixelFormat").SetValue("Mono10");
                string strPath = Path.Combine(strDirectory, "cam.txt");
                // The non-ASCII file name exercises the wide-character export and import pair.
                string strWidePath = Path.Combine(strDirectory, "相机配置.txt");
                objDevice.ExportConfigFile(strPath);
                objDevice.ExportConfigFileW(strWidePath);
                // The exported file is text with one name=value line per feature.
                Assert.Contains("OffsetX=200", File.ReadAllLines(strWidePath));

                // Resetting OffsetX to 0 before widening back to 640 keeps offset plus width
                // within 640; 200 + 640 would not fit.
                objRemote.GetIntFeature("OffsetX").SetValue(0);
                objRemote.GetIntFeature("Width").SetValue(640);
                objRemote.GetFloatFeature("ExposureTime").SetValue(50);
                objRemote.GetEnumFeature("PixelFormat").SetValue("Mono8");
                // Importing must restore all four values, including width and offset, as the next
                // lines check.
                objDevice.ImportConfigFile(strPath);
                Assert.Equal(new long[] { 320, 200 }, new[] { objRemote.GetIntFeature("Width").GetValue(), objRemote.GetIntFeature("OffsetX").GetValue() });
                Assert.Equal(1234.5, objRemote.GetFloatFeature("ExposureTime").GetValue());
                Assert.Equal("Mono10", objRemote.GetEnumFeature("PixelFormat").GetValue());

                // Only the exposure time is changed, and then the wide-named file restores it.
                objRemote.GetFloatFeature("ExposureTime").SetValue(50);
                objDevice.ImportConfigFileW(strWidePath);
                Assert.Equal(1234.5, objRemote.GetFloatFeature("ExposureTime").GetValue());
                // Importing from a file that does not exist throws.
                Assert.Throws<CGalaxyException>(() => objDevice.ImportConfigFile(Path.Combine(strDirectory, "missing.txt")));
                objDevice.Close();
            }
            finally
            {
                Directory.Delete(strDirectory, true);
            }
        }

        [Fact]
        public void ForceIpMovesTheFarCameraIntoTheSubnet()
        {
            // Forcing an IP into the subnet makes GE0002 appear in the plain subnet listing with
            // that address.
            m_objFactory.GigEForceIp("00-21-49-00-00-02", "127.0.10.30", "255.255.255.0", "127.0.10.254");
            IGXDeviceInfo objMoved = m_objFactory.UpdateDeviceList(200).Single(d => d.GetSN() == "GE0002");
            Assert.Equal("127.0.10.30", objMoved.GetIP());

            // Default mode with empty strings takes the camera back out of the subnet listing.
            m_objFactory.GigEIpConfiguration("00-21-49-00-00-02", GX_IP_CONFIGURE_MODE.GX_IP_CONFIGURE_DEFAULT, "", "", "", "");
            Assert.DoesNotContain(m_objFactory.UpdateDeviceList(200), d => d.GetSN() == "GE0002");
            // In static mode the last argument sets the user ID, which the listing then reports
            // next to the new address.
            m_objFactory.GigEIpConfiguration("00-21-49-00-00-02", GX_IP_CONFIGURE_MODE.GX_IP_CONFIGURE_STATIC_IP,
                "127.0.10.40", "255.255.255.0", "0.0.0.0", "moved");
            IGXDeviceInfo objConfigured = m_objFactory.UpdateDeviceList(200).Single(d => d.GetSN() == "GE0002");
            Assert.Equal(new[] { "127.0.10.40", "moved" }, new[] { objConfigured.GetIP(), objConfigured.GetUserID() });
        }

        [Fact]
        public void BadAddressesMasksGatewaysAndUnknownMacsFail()
        {
            // The MAC of GE0002, the camera that starts outside the subnet.
            const string strMAC = "00-21-49-00-00-02";
            // Not contiguous; /9 on a class A address; all ones.
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEForceIp(strMAC, "127.0.10.30", "255.0.255.0", "0.0.0.0"));
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEForceIp(strMAC, "127.0.10.30", "255.128.0.0", "0.0.0.0"));
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEForceIp(strMAC, "127.0.10.30", "255.255.255.255", "0.0.0.0"));
            // The subnet's own network and broadcast addresses, a malformed one.
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEForceIp(strMAC, "127.0.10.0", "255.255.255.0", "0.0.0.0"));
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEForceIp(strMAC, "127.0.10.255", "255.255.255.0", "0.0.0.0"));
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEForceIp(strMAC, "127.0.10", "255.255.255.0", "0.0.0.0"));
            // A gateway outside the subnet.
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEIpConfiguration(strMAC, GX_IP_CONFIGURE_MODE.GX_IP_CONFIGURE_STATIC_IP,
                "127.0.10.30", "255.255.255.0", "127.0.20.1", ""));
            // Both forcing an IP and resetting fail for a MAC that no listed camera has.
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEForceIp("00-00-00-00-00-09", "127.0.10.30", "255.255.255.0", "0.0.0.0"));
            Assert.Throws<CGalaxyException>(() => m_objFactory.GigEResetDevice("00-00-00-00-00-09", GX_RESET_DEVICE_MODE.GX_MANUFACTURER_SPECIFIC_RESET));
            List<IGXDeviceInfo> listAll = new List<IGXDeviceInfo>();
            // After every rejected change, the whole-network listing still shows GE0002 at its
            // original address.
            m_objFactory.UpdateAllDeviceList(200, listAll);
            Assert.Equal("127.0.20.30", listAll.Single(d => d.GetSN() == "GE0002").GetIP());
        }
    }
}
