namespace GxIAPINET
{
   /// <summary>
   /// No member is zero, so a default-initialised value names no reset mode.
   /// </summary>
   public enum GX_RESET_DEVICE_MODE
    {
        GX_MANUFACTURER_SPECIFIC_RECONNECT = 1,					///< 厂商自定义重连
        GX_MANUFACTURER_SPECIFIC_RESET = 2,						///< 厂商自定义复位
    };

   /// <summary>
   /// 图像数据有效的Bits位数列表
   /// </summary>
    public enum GX_VALID_BIT_LIST
    {
        /// <summary>
        /// The value equals the lowest kept bit; 12-bit 0xABC under GX_BIT_4_11 gives 0xAB.
        /// </summary>
        GX_BIT_4_11 = 4,										///< 图像数据有效位为 Bit4~11
        GX_BIT_3_10 = 3,										///< 图像数据有效位为 Bit3~10
        GX_BIT_2_9 = 2,										///< 图像数据有效位为 Bit2~9
        GX_BIT_1_8 = 1,										///< 图像数据有效位为 Bit1~8
        GX_BIT_0_7 = 0,										///< 图像数据有效位为 Bit0~7
    }
}

namespace GxIAPINET
{
    /// <summary>
    /// Device open mode (the values are the transport layer's access flags)
    /// </summary>
    public enum GX_ACCESS_MODE
    {
        GX_ACCESS_READONLY = 2,             ///< read only, others may control the device
        GX_ACCESS_CONTROL = 3,              ///< control, others may only read
        GX_ACCESS_EXCLUSIVE = 4,            ///< exclusive, nobody else may open the device
    }

    /// <summary>
    /// Current access status of an enumerated device (the native codes of CGXDeviceInfo.SetDeviceAccessStatus)
    /// </summary>
    public enum GX_ACCESS_STATUS
    {
        GX_ACCESS_STATUS_UNKNOWN = 0,       ///< unknown
        GX_ACCESS_STATUS_READWRITE = 1,     ///< can be opened for reading and writing
        GX_ACCESS_STATUS_READONLY = 2,      ///< can be opened read only
        GX_ACCESS_STATUS_NOACCESS = 3,      ///< cannot be opened
    }

    /// <summary>
    /// Device class, taken from the transport layer name
    /// </summary>
    public enum GX_DEVICE_CLASS_LIST
    {
        GX_DEVICE_CLASS_UNKNOWN = 0,        ///< unknown
        GX_DEVICE_CLASS_USB2 = 1,           ///< USB2 device
        GX_DEVICE_CLASS_GEV = 2,            ///< GigE Vision device
        GX_DEVICE_CLASS_U3V = 3,            ///< USB3 Vision device
    }

    /// <summary>
    /// Feature type
    /// </summary>
    public enum GX_FEATURE_TYPE
    {
        GX_FEATURE_UNKNOWN = 0,             ///< not a feature of a known type
        GX_FEATURE_INT = 1,                 ///< integer
        GX_FEATURE_FLOAT = 2,               ///< float
        GX_FEATURE_ENUM = 3,                ///< enumeration
        GX_FEATURE_BOOL = 4,                ///< boolean
        GX_FEATURE_STRING = 5,              ///< string
        GX_FEATURE_REGISTER = 6,            ///< register (buffer)
        GX_FEATURE_COMMAND = 7,             ///< command
    }

    /// <summary>
    /// Frame status
    /// </summary>
    public enum GX_FRAME_STATUS_LIST
    {
        GX_FRAME_STATUS_SUCCESS = 0,        ///< complete frame
        GX_FRAME_STATUS_INCOMPLETE = -1,    ///< incomplete frame
    }

    /// <summary>
    /// Pixel formats; bits 16-23 hold the bit depth
    /// </summary>
    public enum GX_PIXEL_FORMAT_ENTRY
    {
        GX_PIXEL_FORMAT_UNDEFINED = 0,
        GX_PIXEL_FORMAT_MONO8 = 0x01080001,
        GX_PIXEL_FORMAT_MONO10 = 0x01100003,
        GX_PIXEL_FORMAT_MONO12 = 0x01100005,
        GX_PIXEL_FORMAT_MONO16 = 0x01100007,
        GX_PIXEL_FORMAT_BAYER_GR8 = 0x01080008,
        GX_PIXEL_FORMAT_BAYER_RG8 = 0x01080009,
        GX_PIXEL_FORMAT_BAYER_GB8 = 0x0108000A,
        GX_PIXEL_FORMAT_BAYER_BG8 = 0x0108000B,
        GX_PIXEL_FORMAT_BAYER_GR10 = 0x0110000C,
        GX_PIXEL_FORMAT_BAYER_RG10 = 0x0110000D,
        GX_PIXEL_FORMAT_BAYER_GB10 = 0x0110000E,
        GX_PIXEL_FORMAT_BAYER_BG10 = 0x0110000F,
        GX_PIXEL_FORMAT_BAYER_GR12 = 0x01100010,
        GX_PIXEL_FORMAT_BAYER_RG12 = 0x01100011,
        GX_PIXEL_FORMAT_BAYER_GB12 = 0x01100012,
        GX_PIXEL_FORMAT_BAYER_BG12 = 0x01100013,
        GX_PIXEL_FORMAT_BAYER_GR16 = 0x0110002E,
        GX_PIXEL_FORMAT_BAYER_RG16 = 0x0110002F,
        GX_PIXEL_FORMAT_BAYER_GB16 = 0x01100030,
        GX_PIXEL_FORMAT_BAYER_BG16 = 0x01100031,
    }

    /// <summary>
    /// Bayer to RGB interpolation
    /// </summary>
    public enum GX_BAYER_CONVERT_TYPE_LIST
    {
        GX_RAW2RGB_NEIGHBOUR = 0,           ///< neighbourhood average
        GX_RAW2RGB_ADAPTIVE = 1,            ///< edge adaptive
        GX_RAW2RGB_NEIGHBOUR3 = 2,          ///< 3x3 neighbourhood
    }

    /// <summary>
    /// GigE IP configuration mode
    /// </summary>
    public enum GX_IP_CONFIGURE_MODE
    {
        GX_IP_CONFIGURE_DHCP = 0,           ///< address from a DHCP server
        GX_IP_CONFIGURE_LLA = 1,            ///< link-local address
        GX_IP_CONFIGURE_STATIC_IP = 2,      ///< the given static address
        GX_IP_CONFIGURE_DEFAULT = 3,        ///< the device's default
    }
}
