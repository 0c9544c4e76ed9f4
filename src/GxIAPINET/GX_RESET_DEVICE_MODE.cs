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
