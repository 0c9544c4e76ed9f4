using System;
using System.Collections.Generic;

namespace GxIAPINET
{
    /// <summary>
    /// Base class whose virtual members do nothing or return null; GetInstance hands back the
    /// CGXFactory, so callers reach the real implementation only through it.
    /// </summary>
    public class IGXFactory
    {
        /// <summary>
        /// Never read here; the single instance is held by CGXFactory.GetInstance.
        /// </summary>
        private static IGXFactory m_objGXFactory = null;

        ///<summary>
        /// IGXFactory construct function
        ///</summary>
        protected IGXFactory()
        {
        }

        /// <summary>
        /// Get the CGXFactory instance
        /// </summary>
        /// <returns>IIGXFactory class reference</returns>
        public static IGXFactory GetInstance()
        {
            // Every caller gets the same shared CGXFactory, which is created on first use.
            return CGXFactory.GetInstance();
        }

        /// <summary>
        /// lib initialize
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        ///  lib uninitialize
        /// </summary>
        public virtual void Uninit()
        {
        }

        /// <summary>
        /// Updates the current collection device list value, including the current local network cards, GigeVision camera list and USB link device List all the devices
        /// </summary>
        /// <param name="nTimeout">The user specified device list update timeout， unit(ms)</param>
        /// <returns>Current collection device list value</returns>       
        public virtual IGXDeviceInfo[] UpdateDeviceList(UInt32 nTimeout)
        {
            // Base behaviour returns null, not an empty array, so callers relying on this class
            // alone must check for null.
            return null;
        }

        /// <summary>
        /// Fills the caller's list instead of returning an array; the base version leaves the list
        /// untouched.
        /// </summary>
        public virtual void UpdateDeviceList(UInt32 nTimeout, List<IGXDeviceInfo> listDeviceInfo)
        {
        }

        /// <summary>
        /// Fills the caller's list with devices from all reachable networks; the base version
        /// leaves the list untouched.
        /// </summary>
        public virtual void UpdateAllDeviceList(UInt32 nTimeout, List<IGXDeviceInfo> listDeviceInfo)
        {
        }

        /// <summary>
        /// Access the device by specifying the IP address.
        /// </summary>
        /// <param name="strIP">strIP is the specified string of IP address ,and the string is ACSII code</param>
        /// <param name="emAccessMode">Device open mode</param>
        /// <returns>Refer to the document for relevant reference data. </returns>         
        public virtual IGXDevice OpenDeviceByIP(String strIP, GX_ACCESS_MODE emAccessMode)
        {
            // Base behaviour opens nothing and returns null.
            return null;
        }

        /// <summary>
        /// Access the device by specifying the MAC  address.
        /// </summary>
        /// <param name="strMAC">strMAC is the specified string of MAC address, and the string is ACSII code</param>
        /// <param name="emAccessMode">Device open mode</param>
        /// <returns>Refer to the document for relevant reference data. </returns>       
        public virtual IGXDevice OpenDeviceByMAC(String strMAC, GX_ACCESS_MODE emAccessMode)
        {
            // Base behaviour opens nothing and returns null.
            return null;
        }

        /// <summary>
        /// Access the device by device serial number.
        /// </summary>
        /// <param name="strSN">strSN is the specified string of device serial number， and the string is ASCII code</param>
        /// <param name="emAccessMode">Device open mode</param>
        /// <returns>Refer to the document for relevant reference data. </returns>         
        public virtual IGXDevice OpenDeviceBySN(String strSN, GX_ACCESS_MODE emAccessMode)
        {
            // Base behaviour opens nothing and returns null.
            return null;
        }

        /// <summary>
        /// Access the device by specifying the UserID.
        /// </summary>
        /// <param name="strUserID">strUserID is the specified string of device UserID， and the string is ASCII code</param>
        /// <param name="emAccessMode">Device open mode</param>
        /// <returns>Refer to the document for relevant reference data. </returns>         
        public virtual IGXDevice OpenDeviceByUserID(String strUserID, GX_ACCESS_MODE emAccessMode)
        {
            // Base behaviour opens nothing and returns null.
            return null;
        }

        /// <summary>
        /// Configure the device ip.
        /// </summary>
        /// <param name="strDeviceMacAddress">strDeviceMacAddress is the specified string of MAC address, and the string is ACSII code</param>   
        /// <param name="emIpConfigMode">emIpConfigMode ip config mode</param>   
        /// <param name="strIpAddress">strIpAddress is the specified string of IP address ,and the string is ACSII code</param>
        /// <param name="strSubnetMask">strSubnetMask is the specified string of Subnet Mask, and the string is ASCII code</param>
        /// <param name="strDefaultGateway">strDefaultGateway is the specified string of Default Gateway, and the string is ASCII code</param>
        /// <param name="strUserID">strUserID is the specified string of device UserID， and the string is ASCII code</param>
        public virtual void GigEIpConfiguration(String strDeviceMacAddress, GX_IP_CONFIGURE_MODE emIpConfigMode, String strIpAddress,
            String strSubnetMask, String strDefaultGateway, String strUserID)
        {

        }

        /// <summary>
        /// Forces the device ip.
        /// </summary>
        /// <param name="strDeviceMacAddress">strDeviceMacAddress is the specified string of MAC address, and the string is ACSII code</param>   
        /// <param name="strIpAddress">strIpAddress is the specified string of IP address ,and the string is ACSII code</param>
        /// <param name="strSubnetMask">strSubnetMask is the specified string of Subnet Mask, and the string is ASCII code</param>
        /// <param name="strDefaultGateway">strDefaultGateway is the specified string of Default Gateway, and the string is ASCII code</param>
        public virtual void GigEForceIp(String strDeviceMacAddress, String strIpAddress, String strSubnetMask,
            String strDefaultGateway)
        {

        }

        /// <summary>
        /// Resets the device with the given MAC address in the given reset mode; the base version
        /// does nothing.
        /// </summary>
        public virtual void GigEResetDevice(string strDeviceMacAddress, GX_RESET_DEVICE_MODE ui32FeatureInfo)
        {

        }
    }
}
