/*
 * Tests opening cameras and using their features. Cameras can be opened by serial number, IP, MAC
 * or user ID, and the access modes exclusive, control and read-only limit which other opens
 * succeed. The feature tests work on GE0001's remote control at its default 640-pixel width. They
 * check feature types and ranges, features that depend on others such as PayloadSize and OffsetX's
 * maximum, rejection of invalid writes without side effects, and feature callbacks. Each test
 * closes its device, and the base class uninitialises the factory afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GxIAPINET;
using Xunit;

namespace GxIAPINET.Tests
{
    public class DeviceTests : FactoryTest
    {
        [Fact]
        public void OpensByEachKeyAndCloses()
        {
            // Every opener resolves to GE0001. Each device is closed before the next opener runs,
            // so the different access modes never conflict.
            Func<IGXDevice>[] arrOpen =
            {
                () => m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE),
                () => m_objFactory.OpenDeviceByIP("127.0.10.20", GX_ACCESS_MODE.GX_ACCESS_CONTROL),
                () => m_objFactory.OpenDeviceByMAC("00-21-49-00-00-01", GX_ACCESS_MODE.GX_ACCESS_READONLY),
                () => m_objFactory.OpenDeviceByUserID("mono-gige", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE),
            };
            foreach (Func<IGXDevice> objOpen in arrOpen)
            {
                IGXDevice objDevice = objOpen();
                Assert.Equal("GE0001", objDevice.GetDeviceInfo().GetSN());
                objDevice.Close();
            }
        }

        [Fact]
        public void UnknownKeysAndCamerasOutsideTheListFail()
        {
            Assert.Throws<CGalaxyException>(() => m_objFactory.OpenDeviceBySN("XX0000", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE));
            Assert.Throws<CGalaxyException>(() => m_objFactory.OpenDeviceByMAC("00-00-00-00-00-00", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE));
            // The camera outside the subnet opens only once the whole-network listing found it.
            Assert.Throws<CGalaxyException>(() => m_objFactory.OpenDeviceBySN("GE0002", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE));
            // The list filled here is discarded. Only the call's effect of making GE0002 openable
            // matters.
            m_objFactory.UpdateAllDeviceList(200, new List<IGXDeviceInfo>());
            m_objFactory.OpenDeviceBySN("GE0002", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE).Close();
        }

        [Fact]
        public void AccessModesExcludeEachOther()
        {
            IGXDevice objExclusive = m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE);
            // An exclusive open blocks even a read-only one. Index 0 of the listing is GE0001,
            // which is now reported as not accessible.
            Assert.Throws<CGalaxyException>(() => m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_READONLY));
            Assert.Equal(GX_ACCESS_STATUS.GX_ACCESS_STATUS_NOACCESS, m_objFactory.UpdateDeviceList(200)[0].GetAccessStatus());
            objExclusive.Close();

            // A control open and a read-only open can coexist, but a second control open is
            // refused and the listing reports read-only access.
            IGXDevice objControl = m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_CONTROL);
            IGXDevice objReader = m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_READONLY);
            Assert.Throws<CGalaxyException>(() => m_objFactory.OpenDeviceBySN("GE0001", GX_ACCESS_MODE.GX_ACCESS_CONTROL));
            Assert.Equal(GX_ACCESS_STATUS.GX_ACCESS_STATUS_READONLY, m_objFactory.UpdateDeviceList(200)[0].GetAccessStatus());
            objReader.Close();
            objControl.Close();
        }

        [Fact]
        public void ReadOnlyOpenReadsButCannotWrite()
        {
            IGXDevice objDevice;
            IGXFeatureControl objControl = OpenRemote("GE0001", out objDevice, GX_ACCESS_MODE.GX_ACCESS_READONLY);
            Assert.True(objControl.IsReadable("Width"));
            Assert.False(objControl.IsWritable("Width"));
            // Width defaults to 640 on this camera.
            Assert.Equal(640, objControl.GetIntFeature("Width").GetValue());
            Assert.Throws<CGalaxyException>(() => objControl.GetIntFeature("Width").SetValue(320));
            // Commands are refused under read-only access, just like value writes.
            Assert.Throws<CGalaxyException>(() => objControl.GetCommandFeature("AcquisitionStart").Execute());
            objDevice.Close();
        }

        [Fact]
        public void DeviceGivesItsInfoStreamsAndBothFeatureControls()
        {
            IGXDevice objDevice = m_objFactory.OpenDeviceBySN("U30001", GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE);
            Assert.Equal("SIM-U3-C", objDevice.GetDeviceInfo().GetModelName());
            Assert.Equal(1u, objDevice.GetStreamCount());
            // The device's own feature control and the camera's remote control are separate
            // objects; both report the serial number.
            Assert.Equal("U30001", objDevice.GetFeatureControl().GetStringFeature("DeviceID").GetValue());
            Assert.Equal("U30001", objDevice.GetRemoteFeatureControl().GetStringFeature("DeviceSerialNumber").GetValue());
            objDevice.Close();
            // Once the device is closed, its methods throw.
            Assert.Throws<CGalaxyException>(() => objDevice.GetStreamCount());
        }

        [Fact]
        public void FeatureControlListsAndClassifiesFeatures()
        {
            IGXDevice objDevice;
            IGXFeatureControl objControl = OpenRemote("GE0001", out objDevice);
            List<string> listName = new List<string>();
            objControl.GetFeatureNameList(listName);
            Assert.Contains("GevSCPSPacketSize", listName);
            // The colour feature is neither listed nor implemented on this camera.
            Assert.DoesNotContain("ColorCorrectionParam", listName);
            Assert.Equal(GX_FEATURE_TYPE.GX_FEATURE_ENUM, objControl.GetFeatureType("PixelFormat"));
            Assert.Equal(GX_FEATURE_TYPE.GX_FEATURE_REGISTER, objControl.GetFeatureType("UserData"));
            Assert.Throws<CGalaxyException>(() => objControl.GetFeatureType("NoSuchFeature"));
            Assert.False(objControl.IsImplemented("ColorCorrectionParam"));
            Assert.True(objControl.IsReadable("PayloadSize") && !objControl.IsWritable("PayloadSize"));
            // A command is writable but not readable.
            Assert.True(!objControl.IsReadable("AcquisitionStart") && objControl.IsWritable("AcquisitionStart"));
            objDevice.Close();
        }

        [Fact]
        public void EachFeatureTypeReadsAndWrites()
        {
            IGXDevice objDevice;
            IGXFeatureControl objControl = OpenRemote("GE0001", out objDevice);
            IIntFeature objWidth = objControl.GetIntFeature("Width");
            // The expected range is 16 to 640 in steps of 4.
            Assert.Equal(new long[] { 16, 640, 4 }, new[] { objWidth.GetMin(), objWidth.GetMax(), objWidth.GetInc() });
            objWidth.SetValue(320);
            // PayloadSize follows the width: 320 * 480 = 153600 bytes at one byte per pixel.
            Assert.Equal(320 * 480, objControl.GetIntFeature("PayloadSize").GetValue());
            // OffsetX's maximum shrinks to 640 - 320 = 320.
            Assert.Equal(320, objControl.GetIntFeature("OffsetX").GetMax());

            IFloatFeature objGain = objControl.GetFloatFeature("Gain");
            objGain.SetValue(6.5);
            Assert.Equal(6.5, objGain.GetValue());
            Assert.Equal(24.0, objGain.GetMax());

            IEnumFeature objPixelFormat = objControl.GetEnumFeature("PixelFormat");
            List<string> listEntry = new List<string>();
            objPixelFormat.GetEnumEntryList(listEntry);
            Assert.Equal(new[] { "Mono8", "Mono10", "Mono12" }, listEntry.ToArray());
            objPixelFormat.SetValue("Mono12");
            Assert.Equal("Mono12", objPixelFormat.GetValue());
            // Mono12 uses two bytes per pixel: 320 * 480 * 2 = 307200.
            Assert.Equal(320 * 480 * 2, objControl.GetIntFeature("PayloadSize").GetValue());

            objControl.GetBoolFeature("ReverseX").SetValue(true);
            Assert.True(objControl.GetBoolFeature("ReverseX").GetValue());

            IStringFeature objUserID = objControl.GetStringFeature("DeviceUserID");
            Assert.Equal(16, objUserID.GetStringMaxLength());
            objUserID.SetValue("line-3");
            // A new user ID shows up in the device info after the list is refreshed.
            Assert.Equal("line-3", m_objFactory.UpdateDeviceList(200)[0].GetUserID());

            IRegisterFeature objRegister = objControl.GetRegisterFeature("UserData");
            // Fills the whole register with the bytes 1, 2, ... up to its length.
            byte[] arrWritten = Enumerable.Range(1, (int)objRegister.GetLength()).Select(i => (byte)i).ToArray();
            objRegister.SetBuffer(arrWritten);
            byte[] arrRead = new byte[objRegister.GetLength()];
            objRegister.GetBuffer(arrRead);
            Assert.Equal(arrWritten, arrRead);

            objControl.GetCommandFeature("AcquisitionStart").Execute();
            objControl.GetCommandFeature("AcquisitionStop").Execute();
            objDevice.Close();
        }

        [Fact]
        public void OutOfRangeWrongTypeAndUnknownFeaturesFail()
        {
            IGXDevice objDevice;
            IGXFeatureControl objControl = OpenRemote("GE0001", out objDevice);
            // 644 is above the maximum of 640.
            Assert.Throws<CGalaxyException>(() => objControl.GetIntFeature("Width").SetValue(644));
            // 322 is within range but 322 - 16 = 306 is not a multiple of the step 4, so it is
            // rejected.
            Assert.Throws<CGalaxyException>(() => objControl.GetIntFeature("Width").SetValue(322));
            Assert.Throws<CGalaxyException>(() => objControl.GetFloatFeature("Gain").SetValue(24.5));
            Assert.Throws<CGalaxyException>(() => objControl.GetEnumFeature("PixelFormat").SetValue("BayerRG8"));
            // 17 characters exceeds the maximum length of 16.
            Assert.Throws<CGalaxyException>(() => objControl.GetStringFeature("DeviceUserID").SetValue(new string('x', 17)));
            Assert.Throws<CGalaxyException>(() => objControl.GetRegisterFeature("UserData").SetBuffer(new byte[3]));
            // Gain is a float feature, so asking for it as an integer throws.
            Assert.Throws<CGalaxyException>(() => objControl.GetIntFeature("Gain"));
            Assert.Throws<CGalaxyException>(() => objControl.GetBoolFeature("NoSuchFeature"));
            // The failed writes above left the width unchanged.
            Assert.Equal(640, objControl.GetIntFeature("Width").GetValue());
            objDevice.Close();
        }

        [Fact]
        public void FeatureCallbacksFireOnChangeUntilUnregistered()
        {
            IGXDevice objDevice;
            IGXFeatureControl objControl = OpenRemote("GE0001", out objDevice);
            List<string> listCalls = new List<string>();
            // The list is not locked and is checked right after SetValue without waiting, so the
            // test expects these callbacks to have run before SetValue returns.
            FeatureDelegate delNotify = (objUser, strName) => listCalls.Add(objUser + ":" + strName);
            GX_FEATURE_CALLBACK_HANDLE hWidth = objControl.RegisterFeatureCallback("Width", "w", delNotify);
            GX_FEATURE_CALLBACK_HANDLE hPayload = objControl.RegisterFeatureCallback("PayloadSize", "p", delNotify);

            objControl.GetIntFeature("Width").SetValue(320);
            // Sorting removes any dependence on which of the two callbacks ran first.
            Assert.Equal(new[] { "p:PayloadSize", "w:Width" }, listCalls.OrderBy(s => s).ToArray());

            objControl.UnregisterFeatureCallback(hWidth);
            objControl.UnregisterFeatureCallback(hPayload);
            objControl.GetIntFeature("Width").SetValue(160);
            // After both handles are unregistered, the second width change adds nothing.
            Assert.Equal(2, listCalls.Count);
            objDevice.Close();
        }
    }
}
