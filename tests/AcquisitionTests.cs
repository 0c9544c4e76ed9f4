/*
 * Tests how frames reach a client from one opened stream: polling with GetImage, a capture
 * callback, the ImageGrab event, software triggers, queue flushing and the stream's own features.
 * Each test instance opens GE0001 exclusively, sets it to 64 by 32 pixels and opens stream 0.
 * Dispose closes the device before the base class uninitialises the factory. Tests call StartGrab
 * on the stream before the AcquisitionStart command and call StopGrab at the end. Callback results
 * are collected under locks because a callback thread writes them while WaitFor polls them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using GxIAPINET;
using Xunit;

namespace GxIAPINET.Tests
{
    public class AcquisitionTests : FactoryTest
    {
        private readonly IGXDevice m_objDevice;
        private readonly IGXFeatureControl m_objRemote;
        private readonly IGXStream m_objStream;

        public AcquisitionTests()
        {
            // OpenRemote assigns m_objDevice through its out parameter, so the device is set
            // before OpenStream is called on it below.
            m_objRemote = OpenRemote("GE0001", out m_objDevice);
            m_objRemote.GetIntFeature("Width").SetValue(64);
            m_objRemote.GetIntFeature("Height").SetValue(32);
            m_objStream = m_objDevice.OpenStream(0);
        }

        public override void Dispose()
        {
            // The device is closed while the factory is still initialised. The base Dispose then
            // calls Uninit.
            m_objDevice.Close();
            base.Dispose();
        }

        private void Execute(string strCommand)
        {
            m_objRemote.GetCommandFeature(strCommand).Execute();
        }

        /// <summary>
        /// Reads a single byte at nOffset from the frame's buffer pointer. For Mono8 at width 64,
        /// pixel (x, y) sits at offset y*64 + x.
        /// </summary>
        private static byte Pixel(IBaseData objFrame, int nOffset)
        {
            return Marshal.ReadByte(objFrame.GetBuffer(), nOffset);
        }

        /// <summary>
        /// Polls every 5 ms for up to 5 s. The condition is evaluated once more after the loop, so
        /// a condition that becomes true right at the deadline still counts. On timeout it returns
        /// false rather than throwing, and the caller asserts on the result.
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
        public void GetImageGivesAFrameWithItsMetadataAndPixels()
        {
            m_objStream.StartGrab();
            Execute("AcquisitionStart");
            IImageData objImage = m_objStream.GetImage(1000);
            Assert.Equal(GX_FRAME_STATUS_LIST.GX_FRAME_STATUS_SUCCESS, objImage.GetStatus());
            // With Mono8 each pixel is one byte, so the payload is 64*32 = 2048 bytes.
            Assert.Equal(new ulong[] { 64, 32, 64 * 32 }, new[] { objImage.GetWidth(), objImage.GetHeight(), objImage.GetPayloadSize() });
            Assert.Equal(GX_PIXEL_FORMAT_ENTRY.GX_PIXEL_FORMAT_MONO8, objImage.GetPixelFormat());
            // Pixel (x, y) of frame f is x + 2y + 3f.
            ulong nFrameID = objImage.GetFrameID();
            // Offset 0 is x = 0, y = 0, which leaves 3f. The cast wraps the value to a byte: frame
            // 90 gives 270, which becomes 14.
            Assert.Equal((byte)(3 * nFrameID), Pixel(objImage, 0));
            // Rows are 64 bytes wide, so offset 69 is x = 5, y = 1, giving 5 + 2 + 3f.
            Assert.Equal((byte)(5 + 2 * 1 + 3 * nFrameID), Pixel(objImage, 64 + 5));
            objImage.Destroy();
            m_objStream.StopGrab();
        }

        [Fact]
        public void CaptureCallbackAndImageGrabGetIncreasingFrames()
        {
            List<ulong> listFrameID = new List<ulong>();
            List<ulong> listTimestamp = new List<ulong>();
            List<byte> listFirstPixel = new List<byte>();
            List<object> listEventFrames = new List<object>();
            // Collects the distinct frame objects the callback receives, compared with the set's
            // default equality. This is used for the single-container check at the end.
            HashSet<IFrameData> setFrames = new HashSet<IFrameData>();
            // The string "user" is handed back to the callback as its first argument. The callback
            // runs off the test thread.
            m_objStream.RegisterCaptureCallback("user", (objUser, objFrame) =>
            {
                Assert.Equal("user", objUser);
                // This one lock guards all four collections that the callback fills.
                lock (listFrameID)
                {
                    listFrameID.Add(objFrame.GetFrameID());
                    listTimestamp.Add(objFrame.GetTimeStamp());
                    listFirstPixel.Add(Pixel(objFrame, 0));
                    setFrames.Add(objFrame);
                }
            });
            // The event runs alongside the capture callback and keeps its own list under its own
            // lock.
            m_objStream.ImageGrab += (objSender, objArgs) =>
            {
                lock (listEventFrames)
                {
                    listEventFrames.Add(objArgs.GrabResult().GetFrameID());
                }
            };
            m_objStream.StartGrab();
            Execute("AcquisitionStart");
            Assert.True(WaitFor(() => { lock (listFrameID) { return listFrameID.Count >= 3; } }));
            // Grabbing is stopped before the lists are checked. The lock below still covers a
            // callback that may be finishing.
            m_objStream.StopGrab();
            lock (listFrameID)
            {
                // Starting at index 1 compares each frame with the one before it. The first
                // frame's pixel is not checked here.
                for (int i = 1; i < listFrameID.Count; i++)
                {
                    Assert.True(listFrameID[i] > listFrameID[i - 1] && listTimestamp[i] > listTimestamp[i - 1]);
                    Assert.Equal((byte)(3 * listFrameID[i]), listFirstPixel[i]);
                }
            }
            Assert.NotEmpty(listEventFrames);
            // Frames of one size share one frame container instead of a new one each.
            Assert.Single(setFrames);
        }

        [Fact]
        public void NoFrameBeforeAcquisitionStartSoGetImageTimesOutAndNoThrowGivesNull()
        {
            m_objStream.StartGrab();
            // No AcquisitionStart has been sent yet, so nothing arrives. GetImageNoThrow returns
            // null after 100 ms, whereas GetImage throws.
            Assert.Null(m_objStream.GetImageNoThrow(100));
            CGalaxyException objError = Assert.Throws<CGalaxyException>(() => m_objStream.GetImage(100));
            Assert.Equal(-11, objError.GetErrorCode());
            m_objStream.StopGrab();
        }

        [Fact]
        public void TriggerModeGivesOneFramePerSoftwareTriggerAndFlushQueueDropsThem()
        {
            // Trigger mode is switched on before grabbing, so AcquisitionStart alone produces no
            // frame until TriggerSoftware is executed.
            m_objRemote.GetEnumFeature("TriggerMode").SetValue("On");
            m_objStream.StartGrab();
            Execute("AcquisitionStart");
            Assert.Null(m_objStream.GetImageNoThrow(100));
            Execute("TriggerSoftware");
            IImageData objImage = m_objStream.GetImage(1000);
            // A single trigger yields exactly one frame; nothing else is waiting afterwards.
            Assert.Null(m_objStream.GetImageNoThrow(50));
            objImage.Destroy();

            // Two triggered frames are queued and then discarded by FlushQueue, so the next poll
            // finds nothing.
            Execute("TriggerSoftware");
            Execute("TriggerSoftware");
            m_objStream.FlushQueue();
            Assert.Null(m_objStream.GetImageNoThrow(50));
            m_objStream.StopGrab();
        }

        [Fact]
        public void UnregisteredCaptureCallbackIsNoLongerCalled()
        {
            int nCalls = 0;
            // A null user object is allowed. Interlocked is used because the count rises on the
            // callback thread.
            m_objStream.RegisterCaptureCallback(null, (objUser, objFrame) => Interlocked.Increment(ref nCalls));
            m_objStream.StartGrab();
            Execute("AcquisitionStart");
            Assert.True(WaitFor(() => nCalls > 0));
            m_objStream.UnregisterCaptureCallback();
            // A call already under way when the callback was unregistered may still finish.
            Thread.Sleep(20);
            int nCallsAfter = nCalls;
            Thread.Sleep(100);
            Assert.Equal(nCallsAfter, nCalls);
            // Without a callback the frames go to GetImage again.
            m_objStream.GetImage(1000).Destroy();
            m_objStream.StopGrab();
        }

        [Fact]
        public void FramesFollowAPayloadSizeChange()
        {
            List<ulong> listPayloadSize = new List<ulong>();
            m_objStream.RegisterCaptureCallback(null, (objUser, objFrame) =>
            {
                lock (listPayloadSize)
                {
                    listPayloadSize.Add(objFrame.GetPayloadSize());
                }
            });
            m_objStream.StartGrab();
            Execute("AcquisitionStart");
            // First waits for a Mono8 frame of 2048 bytes. It then switches to Mono10
            // mid-acquisition and waits for 4096-byte frames, since each pixel now takes two
            // bytes.
            Assert.True(WaitFor(() => { lock (listPayloadSize) { return listPayloadSize.Contains(64 * 32); } }));
            m_objRemote.GetEnumFeature("PixelFormat").SetValue("Mono10");
            Assert.True(WaitFor(() => { lock (listPayloadSize) { return listPayloadSize.Contains(64 * 32 * 2); } }));
            m_objStream.StopGrab();
        }

        [Fact]
        public void StreamHasItsOwnFeaturesBufferNumberAndPacketSize()
        {
            // The buffer count set here shows up as the stream feature StreamAnnouncedBufferCount,
            // and a count of 0 is rejected.
            m_objStream.SetAcqusitionBufferNumber(3);
            IGXFeatureControl objStreamControl = m_objStream.GetFeatureControl();
            Assert.Equal(3, objStreamControl.GetIntFeature("StreamAnnouncedBufferCount").GetValue());
            Assert.Throws<CGalaxyException>(() => m_objStream.SetAcqusitionBufferNumber(0));
            Assert.Equal(9000u, m_objStream.GetOptimalPacketSize());
            // After the stream is closed, StartGrab throws. Dispose still closes the device
            // afterwards.
            m_objStream.Close();
            Assert.Throws<CGalaxyException>(() => m_objStream.StartGrab());
        }
    }
}
