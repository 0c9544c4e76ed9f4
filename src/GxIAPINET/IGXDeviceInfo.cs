namespace GxIAPINET
{
    /// <summary>
    /// Abstract IGXDeviceInfo class, the information of one enumerated device
    /// </summary>
    public abstract class IGXDeviceInfo
    {
        /// <summary>
        /// Get the vendor name
        /// </summary>
        public abstract string GetVendorName();

        /// <summary>
        /// Get the model name
        /// </summary>
        public abstract string GetModelName();

        /// <summary>
        /// Get the serial number
        /// </summary>
        public abstract string GetSN();

        /// <summary>
        /// Get the display name
        /// </summary>
        public abstract string GetDisplayName();

        /// <summary>
        /// Get the device id
        /// </summary>
        public abstract string GetDeviceID();

        /// <summary>
        /// Get the user defined id
        /// </summary>
        public abstract string GetUserID();

        /// <summary>
        /// Get the access status of the device
        /// </summary>
        public abstract GX_ACCESS_STATUS GetAccessStatus();

        /// <summary>
        /// Get the device class, taken from the transport layer name
        /// </summary>
        public abstract GX_DEVICE_CLASS_LIST GetDeviceClass();

        /// <summary>
        /// Get the MAC address (GigE devices only)
        /// </summary>
        public abstract string GetMAC();

        /// <summary>
        /// Get the IP address (GigE devices only)
        /// </summary>
        public abstract string GetIP();

        /// <summary>
        /// Get the subnet mask (GigE devices only)
        /// </summary>
        public abstract string GetSubnetMask();

        /// <summary>
        /// Get the default gateway (GigE devices only)
        /// </summary>
        public abstract string GetGateway();

        /// <summary>
        /// Get the MAC address of the network card the device is reached through
        /// </summary>
        public abstract string GetNICMAC();

        /// <summary>
        /// Get the IP address of the network card
        /// </summary>
        public abstract string GetNICIP();

        /// <summary>
        /// Get the subnet mask of the network card
        /// </summary>
        public abstract string GetNICSubnetMask();

        /// <summary>
        /// Get the default gateway of the network card
        /// </summary>
        public abstract string GetNICGateway();

        /// <summary>
        /// Get the description of the network card
        /// </summary>
        public abstract string GetNICDescription();
    }
}
