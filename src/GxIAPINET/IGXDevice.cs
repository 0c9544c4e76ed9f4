using System;

namespace GxIAPINET
{
    /// <summary>
    /// Abstract GX_DEVICE_OFFLINE_CALLBACK_HANDLE class
    /// </summary>
    abstract public class GX_DEVICE_OFFLINE_CALLBACK_HANDLE
    {
    }

    /// <summary>
    /// Abstract IGXDevice class
    /// </summary>
    abstract public class IGXDevice
    {
        /// <summary>
        /// Get the device information, you can get the SN, MAC, IP and other information data of the device
        /// </summary>
        /// <returns>Refer to IGXDeviceInfo's interface class, will throw a exception if failed</returns>
        abstract public IGXDeviceInfo GetDeviceInfo();

        /// <summary>
        /// Get the number of device stream object
        /// </summary>
        /// <returns>Device stream object number</returns>
        abstract public UInt32 GetStreamCount();

        /// <summary>
        /// Open the stream object
        /// </summary>
        /// <param name="nStreamID">Stream object id (to obtain the numer of the number of stream object )</param>
        /// <returns> streaming object IGXStream reference, return null means open stream failed or parameters are not legal</returns>
        abstract public IGXStream OpenStream(UInt32 nStreamID);

        /// <summary>
        /// Get the feature handle to the device,for use to control device parameters
        /// </summary>
        /// <returns>The IGXFeatureControl features controller class，return null means acquire failed or parameters are not legal</returns>
        abstract public IGXFeatureControl GetFeatureControl();

        /// <summary>
        /// Get the handle of remote device feature, for use to control device parameters
        /// </summary>
        /// <returns>The IGXFeatureControl remote device features controller class，return null means acquire failed or parameters are not legal</returns>
        abstract public IGXFeatureControl GetRemoteFeatureControl();

        /// <summary>
        /// Clean up event queues equipment
        /// </summary>
        abstract public void FlushEvent();

        /// <summary>
        /// Get number of event in queue
        /// </summary>
        /// <returns>The number of the event</returns>
        abstract public UInt32 GetEventNumInQueue();

        /// <summary>
        /// Register device offline processing function
        /// </summary>
        /// <param name="objUserParam">Call function instantiation class</param>
        /// <param name="delDeviceNotify">Delegate to be called when device offline event generated</param>
        /// <returns>Device offline callback handle，return null means register device offline callback failed</returns>
        abstract public GX_DEVICE_OFFLINE_CALLBACK_HANDLE RegisterDeviceOfflineCallback(object objUserParam, DeviceOfflineDelegate delDeviceNotify);

        /// <summary>
        /// Unregister device offline processing function
        /// </summary>
        /// <param name="hCallback">offline callback feature handle</param>
        abstract public void UnregisterDeviceOfflineCallback(GX_DEVICE_OFFLINE_CALLBACK_HANDLE hCallback);

        /// <summary>
        /// Export device configuration file
        /// </summary>
        /// <param name="strFilePath">ASCII format string of the file path</param>
        abstract public void ExportConfigFile(string strFilePath);

        /// <summary>
        /// Import device configuration file
        /// </summary>
        /// <param name="strFilePath">ASCII format string of the file path</param>
        abstract public void ImportConfigFile(string strFilePath);

        /// <summary>
        /// Close device
        /// </summary>
        abstract public void Close();

        /// <summary>
        /// Creates an image processing configuration object for this device.
        /// </summary>
        abstract public IImageProcessConfig CreateImageProcessConfig();

        /// <summary>
        /// Export device configuration file
        /// </summary>
        /// <param name="strFilePath">UnicodeUCS - 2LittleEndian format string of the file path</param>
        abstract public void ExportConfigFileW(string strFilePath);

        /// <summary>
        /// Import device configuration file
        /// </summary>
        /// <param name="strFilePath">UnicodeUCS - 2LittleEndian format string of the file path</param>
        abstract public void ImportConfigFileW(string strFilePath);
    }
}
