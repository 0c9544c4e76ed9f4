using System;
using System.Runtime.InteropServices;
using GxIAPINET;

/// <summary>
/// The one class of entry points into the native camera runtime (libGxIAPI); here that is the
/// stand-in built from stubs/. A failing entry returns a non-zero status, which Check turns into
/// the public exception.
/// </summary>
internal static unsafe class NativeMethods
{
    /// <summary>
    /// The runtime adds the platform prefix and suffix when loading, so this one name resolves to
    /// GxIAPI.dll or libGxIAPI.so.
    /// </summary>
    private const string GXIAPI = "GxIAPI";

    /// <summary>
    /// Keys of GetDeviceInfoString
    /// </summary>
    public enum DEVICE_INFO
    {
        /// <summary>
        /// Values are implicit, VENDOR 0 through NIC_DESCRIPTION 15, and go to the native side as
        /// plain numbers. Inserting or reordering a key shifts every key after it.
        /// </summary>
        VENDOR, MODEL, SN, DISPLAY_NAME, DEVICE_ID, USER_ID, TL_TYPE,
        MAC, IP, SUBNET_MASK, GATEWAY,
        NIC_MAC, NIC_IP, NIC_SUBNET_MASK, NIC_GATEWAY, NIC_DESCRIPTION,
    }

    /// <summary>
    /// Throw the public exception for a failed status
    /// </summary>
    public static void Check(int nStatus)
    {
        // Any non-zero status throws, whether negative or positive.
        if (0 != nStatus)
        {
            // The error string is fetched only on failure, so successful calls cost no extra
            // native call.
            throw new CGalaxyException(nStatus, Module1.ToManagedString(GetLastErrorString()));
        }
    }

    /// <summary>
    /// Private, because only Check reads it, straight after a failed status.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxGetLastErrorString")]
    private static extern sbyte* GetLastErrorString();

    [DllImport(GXIAPI, EntryPoint = "GxGetSystemInstance")]
    public static extern IntPtr GetSystemInstance();

    [DllImport(GXIAPI, EntryPoint = "GxSystemInit")]
    public static extern int SystemInit(IntPtr pSystem);

    [DllImport(GXIAPI, EntryPoint = "GxSystemUninit")]
    public static extern int SystemUninit(IntPtr pSystem);

    /// <summary>
    /// A bool parameter without MarshalAs goes as a 4-byte Win32 BOOL. This differs from bFlip of
    /// DxRaw8toRGB24, which is marshalled as one byte.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxUpdateDeviceList")]
    public static extern int UpdateDeviceList(IntPtr pSystem, uint nTimeout, bool bWholeNetwork, out uint nDeviceNum);

    [DllImport(GXIAPI, EntryPoint = "GxGetFoundDevice")]
    public static extern int GetFoundDevice(IntPtr pSystem, uint nIndex, out boost.DeviceSharedPtr* pobjDevicePointer);

    [DllImport(GXIAPI, EntryPoint = "GxReleaseDeviceSharedPtr")]
    public static extern void ReleaseDeviceSharedPtr(boost.DeviceSharedPtr* pobjDevicePointer);

    [DllImport(GXIAPI, EntryPoint = "GxDeleteDeviceSharedPtr")]
    public static extern void Delete(boost.DeviceSharedPtr* pobjDevicePointer);

    [DllImport(GXIAPI, EntryPoint = "GxGetDeviceInfoString")]
    public static extern sbyte* GetDeviceInfoString(boost.DeviceSharedPtr* pobjDevicePointer, DEVICE_INFO emKey);

    [DllImport(GXIAPI, EntryPoint = "GxFreeString")]
    public static extern void FreeString(sbyte* pString);

    [DllImport(GXIAPI, EntryPoint = "GxGetDeviceAccessStatus")]
    public static extern int GetDeviceAccessStatus(boost.DeviceSharedPtr* pobjDevicePointer);

    /// <summary>
    /// Status codes of failures the managed side finds itself, as the native runtime numbers them
    /// </summary>
    public const int GX_STATUS_NOT_FOUND_DEVICE = -2;
    /// <summary>
    /// These codes go straight into CGalaxyException without Check, so they must keep the native
    /// runtime's numbering.
    /// </summary>
    public const int GX_STATUS_INVALID_PARAMETER = -4;
    public const int GX_STATUS_INVALID_CALL = -6;
    public const int GX_STATUS_ERROR_TYPE = -8;

    /// <summary>
    /// Called by the native runtime after a feature changed
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void FEATURE_CALLBACK(IntPtr pContext);

    /// <summary>
    /// One frame as the native runtime hands it over; pFrame gives it back through ReleaseFrame
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct GX_FRAME_INFO
    {
        /// <summary>
        /// Sequential layout on 64-bit: the two ints take 0 and 4, the five ulongs 8 to 47, pBuffer
        /// 48 and pFrame 56, 64 bytes in all. Reordering or resizing a field shifts everything the
        /// native side writes after it.
        /// </summary>
        public int nStatus;
        public int nPixelFormat;
        /// <summary>
        /// The image-processing entries take UInt32 width and height, so these need a narrowing
        /// cast before they reach them.
        /// </summary>
        public ulong nWidth;
        public ulong nHeight;
        public ulong nPayloadSize;
        public ulong nFrameID;
        public ulong nTimestamp;
        public IntPtr pBuffer;
        /// <summary>
        /// Pass this, not pBuffer, to ReleaseFrame once the frame data has been used.
        /// </summary>
        public IntPtr pFrame;
    }

    /// <summary>
    /// Returns a pointer rather than a status, so Check does not apply. The same holds for every
    /// entry here returning void or a pointer.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxCopyDeviceSharedPtr")]
    public static extern boost.DeviceSharedPtr* CopyDeviceSharedPtr(boost.DeviceSharedPtr* pobjDevicePointer);

    [DllImport(GXIAPI, EntryPoint = "GxOpenDevice")]
    public static extern int OpenDevice(boost.DeviceSharedPtr* pobjDevicePointer, GX_ACCESS_MODE emAccessMode, out boost.DeviceSharedPtr* pobjOpenedDevicePointer);

    [DllImport(GXIAPI, EntryPoint = "GxCloseDevice")]
    public static extern int CloseDevice(boost.DeviceSharedPtr* pobjDevicePointer);

    [DllImport(GXIAPI, EntryPoint = "GxGetStreamCount")]
    public static extern int GetStreamCount(boost.DeviceSharedPtr* pobjDevicePointer, out uint nStreamCount);

    [DllImport(GXIAPI, EntryPoint = "GxGetDeviceNodeMap")]
    public static extern int GetDeviceNodeMap(boost.DeviceSharedPtr* pobjDevicePointer, bool bLocal, out GenApi_3_0.CNodeMapRef* pCNodeMapRef);

    [DllImport(GXIAPI, EntryPoint = "GxOpenStream")]
    public static extern int OpenStream(boost.DeviceSharedPtr* pobjDevicePointer, uint nStreamID, out boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxGetStreamNodeMap")]
    public static extern int GetStreamNodeMap(boost.StreamSharedPtr* pobjDS, out GenApi_3_0.CNodeMapRef* pCNodeMapRef);

    [DllImport(GXIAPI, EntryPoint = "GxCloseStream")]
    public static extern int CloseStream(boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxCopyStreamSharedPtr")]
    public static extern boost.StreamSharedPtr* CopyStreamSharedPtr(boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxReleaseStreamSharedPtr")]
    public static extern void ReleaseStreamSharedPtr(boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxDeleteStreamSharedPtr")]
    public static extern void Delete(boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxGetNodeCount")]
    public static extern uint GetNodeCount(GenApi_3_0.CNodeMapRef* pCNodeMapRef);

    [DllImport(GXIAPI, EntryPoint = "GxGetNodeByIndex")]
    public static extern GenApi_3_0.INode* GetNodeByIndex(GenApi_3_0.CNodeMapRef* pCNodeMapRef, uint nIndex);

    /// <summary>
    /// strFeatureName is marshalled as an ANSI char*, the DllImport default.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxGetNode")]
    public static extern GenApi_3_0.INode* GetNode(GenApi_3_0.CNodeMapRef* pCNodeMapRef, string strFeatureName);

    [DllImport(GXIAPI, EntryPoint = "GxGetNodeName")]
    public static extern sbyte* GetNodeName(GenApi_3_0.INode* pFeatureNode);

    [DllImport(GXIAPI, EntryPoint = "GxGetNodeType")]
    public static extern GX_FEATURE_TYPE GetNodeType(GenApi_3_0.INode* pFeatureNode);

    [DllImport(GXIAPI, EntryPoint = "GxGetAccessMode")]
    public static extern GenApi_3_0._EAccessMode GetAccessMode(GenApi_3_0.INode* pFeatureNode);

    [DllImport(GXIAPI, EntryPoint = "GxGetIntValue")]
    public static extern int GetIntValue(GenApi_3_0.IInteger* pIntFeature, out long nValue);

    /// <summary>
    /// nWhich: 0 min, 1 max, 2 increment
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxGetIntLimit")]
    public static extern int GetIntLimit(GenApi_3_0.IInteger* pIntFeature, int nWhich, out long nValue);

    [DllImport(GXIAPI, EntryPoint = "GxSetIntValue")]
    public static extern int SetIntValue(GenApi_3_0.IInteger* pIntFeature, long nValue);

    /// <summary>
    /// nWhich: 0 value, 1 min, 2 max
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxGetFloatValue")]
    public static extern int GetFloatValue(GenApi_3_0.IFloat* pFloatFeature, int nWhich, out double dValue);

    [DllImport(GXIAPI, EntryPoint = "GxSetFloatValue")]
    public static extern int SetFloatValue(GenApi_3_0.IFloat* pFloatFeature, double dValue);

    /// <summary>
    /// Same default 4-byte BOOL marshalling as in UpdateDeviceList.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxGetBoolValue")]
    public static extern int GetBoolValue(GenApi_3_0.IBoolean* pBoolFeature, out bool bValue);

    [DllImport(GXIAPI, EntryPoint = "GxSetBoolValue")]
    public static extern int SetBoolValue(GenApi_3_0.IBoolean* pBoolFeature, bool bValue);

    [DllImport(GXIAPI, EntryPoint = "GxGetStringValue")]
    public static extern int GetStringValue(GenApi_3_0.IString* pStringFeature, out sbyte* pValue);

    [DllImport(GXIAPI, EntryPoint = "GxGetStringMaxLength")]
    public static extern int GetStringMaxLength(GenApi_3_0.IString* pStringFeature, out long nLength);

    [DllImport(GXIAPI, EntryPoint = "GxSetStringValue")]
    public static extern int SetStringValue(GenApi_3_0.IString* pStringFeature, string strValue);

    [DllImport(GXIAPI, EntryPoint = "GxGetEnumEntryCount")]
    public static extern int GetEnumEntryCount(GenApi_3_0.IEnumeration* pEnumFeature, out uint nCount);

    [DllImport(GXIAPI, EntryPoint = "GxGetEnumEntryName")]
    public static extern sbyte* GetEnumEntryName(GenApi_3_0.IEnumeration* pEnumFeature, uint nIndex);

    [DllImport(GXIAPI, EntryPoint = "GxGetEnumValue")]
    public static extern int GetEnumValue(GenApi_3_0.IEnumeration* pEnumFeature, out sbyte* pEntryName);

    [DllImport(GXIAPI, EntryPoint = "GxSetEnumValue")]
    public static extern int SetEnumValue(GenApi_3_0.IEnumeration* pEnumFeature, string strEntryName);

    [DllImport(GXIAPI, EntryPoint = "GxExecuteCommand")]
    public static extern int ExecuteCommand(GenApi_3_0.ICommand* pCommandFeature);

    [DllImport(GXIAPI, EntryPoint = "GxGetRegisterLength")]
    public static extern int GetRegisterLength(GenApi_3_0.IRegister* pRegisterFeature, out long nLength);

    /// <summary>
    /// The native side gets only a pointer to the first element, so nLength is the only bound it
    /// sees. nLength must not exceed arrBuffer.Length.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxGetRegisterBuffer")]
    public static extern int GetRegisterBuffer(GenApi_3_0.IRegister* pRegisterFeature, byte[] arrBuffer, long nLength);

    /// <summary>
    /// Same bound as for GetRegisterBuffer: nLength must not exceed arrBuffer.Length.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxSetRegisterBuffer")]
    public static extern int SetRegisterBuffer(GenApi_3_0.IRegister* pRegisterFeature, byte[] arrBuffer, long nLength);

    /// <summary>
    /// The marshalled function pointer does not keep pCallback alive. The caller must hold a
    /// reference to the delegate until UnregisterFeatureCallback, or the collector may free it
    /// while the native side can still call it.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxRegisterFeatureCallback")]
    public static extern IntPtr RegisterFeatureCallback(GenApi_3_0.INode* pFeatureNode, FEATURE_CALLBACK pCallback, IntPtr pContext);

    /// <summary>
    /// Takes the handle returned by RegisterFeatureCallback for the same node.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxUnregisterFeatureCallback")]
    public static extern void UnregisterFeatureCallback(GenApi_3_0.INode* pFeatureNode, IntPtr pCallbackHandle);

    [DllImport(GXIAPI, EntryPoint = "GxStartGrab")]
    public static extern int StartGrab(boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxStopGrab")]
    public static extern int StopGrab(boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxFlushQueue")]
    public static extern int FlushQueue(boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxSetAcqusitionBufferNumber")]
    public static extern int SetAcqusitionBufferNumber(boost.StreamSharedPtr* pobjDS, ulong nBufferNum);

    [DllImport(GXIAPI, EntryPoint = "GxGetOptimalPacketSize")]
    public static extern int GetOptimalPacketSize(boost.StreamSharedPtr* pobjDS, out uint nPacketSize);

    /// <summary>
    /// A successful call hands over a frame that is given back through
    /// ReleaseFrame(stFrameInfo.pFrame).
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxGetImage")]
    public static extern int GetImage(boost.StreamSharedPtr* pobjDS, uint nTimeout, out GX_FRAME_INFO stFrameInfo);

    [DllImport(GXIAPI, EntryPoint = "GxReleaseFrame")]
    public static extern void ReleaseFrame(IntPtr pFrame);

    [DllImport(GXIAPI, EntryPoint = "GxCreateNewBufferEvent")]
    public static extern CNativeNewBufferEvent* CreateNewBufferEvent(boost.StreamSharedPtr* pobjDS);

    [DllImport(GXIAPI, EntryPoint = "GxStartNewBufferEvent")]
    public static extern void StartNewBufferEvent(CNativeNewBufferEvent* pobjCNativeNewBufferEvent);

    [DllImport(GXIAPI, EntryPoint = "GxWaitNewBufferEvent")]
    public static extern int WaitNewBufferEvent(CNativeNewBufferEvent* pobjCNativeNewBufferEvent, uint nTimeout, out GX_FRAME_INFO stFrameInfo);

    [DllImport(GXIAPI, EntryPoint = "GxStopNewBufferEvent")]
    public static extern void StopNewBufferEvent(CNativeNewBufferEvent* pobjCNativeNewBufferEvent);

    [DllImport(GXIAPI, EntryPoint = "GxDeleteNewBufferEvent")]
    public static extern void Delete(CNativeNewBufferEvent* pobjCNativeNewBufferEvent);

    [DllImport(GXIAPI, EntryPoint = "GxGetEventNumInQueue")]
    public static extern int GetEventNumInQueue(boost.DeviceSharedPtr* pobjDevicePointer, out uint nEventNum);

    [DllImport(GXIAPI, EntryPoint = "GxFlushEvent")]
    public static extern int FlushEvent(boost.DeviceSharedPtr* pobjDevicePointer);

    [DllImport(GXIAPI, EntryPoint = "GxCreateDeviceOfflineEvent")]
    public static extern CNativeDeviceOfflineEvent* CreateDeviceOfflineEvent();

    [DllImport(GXIAPI, EntryPoint = "GxRegisterDeviceOfflineEvent")]
    public static extern void RegisterDeviceOfflineEvent(CNativeDeviceOfflineEvent* pobjCNativeDeviceOfflineEvent, void* hRemoteDevice);

    /// <summary>
    /// 0 once the device is offline; non-zero when the wait was stopped
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxWaitDeviceOfflineEvent")]
    public static extern int WaitDeviceOfflineEvent(CNativeDeviceOfflineEvent* pobjCNativeDeviceOfflineEvent);

    /// <summary>
    /// A wait ended by this returns non-zero, which tells it apart from a device that actually went
    /// offline (0).
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxStopDeviceOfflineEvent")]
    public static extern void StopDeviceOfflineEvent(CNativeDeviceOfflineEvent* pobjCNativeDeviceOfflineEvent);

    /// <summary>
    /// strFilePath goes as an ANSI char*, the DllImport default, so characters outside the code
    /// page are lost in conversion. The W entries below take UTF-16.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxExportConfigFile")]
    public static extern int ExportConfigFile(boost.DeviceSharedPtr* pobjDevicePointer, string strFilePath);

    [DllImport(GXIAPI, EntryPoint = "GxImportConfigFile")]
    public static extern int ImportConfigFile(boost.DeviceSharedPtr* pobjDevicePointer, string strFilePath);

    /// <summary>
    /// LPWStr passes the path as UTF-16, so any path survives the call.
    /// </summary>
    [DllImport(GXIAPI, EntryPoint = "GxExportConfigFileW")]
    public static extern int ExportConfigFileW(boost.DeviceSharedPtr* pobjDevicePointer, [MarshalAs(UnmanagedType.LPWStr)] string strFilePath);

    [DllImport(GXIAPI, EntryPoint = "GxImportConfigFileW")]
    public static extern int ImportConfigFileW(boost.DeviceSharedPtr* pobjDevicePointer, [MarshalAs(UnmanagedType.LPWStr)] string strFilePath);

    [DllImport(GXIAPI, EntryPoint = "GxGigEIpConfiguration")]
    public static extern int GigEIpConfiguration(IntPtr pSystem, string strDeviceMacAddress, GX_IP_CONFIGURE_MODE emIpConfigMode,
        string strIpAddress, string strSubnetMask, string strDefaultGateway, string strUserID);

    [DllImport(GXIAPI, EntryPoint = "GxGigEForceIp")]
    public static extern int GigEForceIp(IntPtr pSystem, string strDeviceMacAddress, string strIpAddress, string strSubnetMask, string strDefaultGateway);

    [DllImport(GXIAPI, EntryPoint = "GxGigEResetDevice")]
    public static extern int GigEResetDevice(IntPtr pSystem, string strDeviceMacAddress, GX_RESET_DEVICE_MODE emResetMode);

    // ---------------------------------------------------------------------------------------
    // The image-processing library (libDxImageProc; here the stand-in built from
    // stubs/dximageproc_stub.cpp). Its entries return 0 on success and a non-zero status on bad
    // arguments. Images are 8-bit, row after row without padding; RGB24 output is in B,G,R
    // byte order (B first in each pixel), as the Windows bitmaps the SDK's callers draw expect.
    // The structs are laid out as their C twins in the stub (64-bit).
    // ---------------------------------------------------------------------------------------
    private const string DXIMAGEPROC = "DxImageProc";

    /// <summary>
    /// Throw the public exception for a failed image-processing status (the library keeps no
    /// error string of its own)
    /// </summary>
    public static void DxCheck(int nStatus, string strOperation)
    {
        // Every non-zero status gets the same text. DxCheck(status, "DxRaw8toRGB24") throws with
        // "DxRaw8toRGB24 failed: invalid parameter".
        if (0 != nStatus)
        {
            throw new CGalaxyException(nStatus, strOperation + " failed: invalid parameter");
        }
    }

    /// <summary>
    /// Bayer colour filter order of a raw image
    /// </summary>
    public enum DX_PIXEL_COLOR_FILTER
    {
        /// <summary>
        /// Explicit values, because the number itself crosses to the image library.
        /// </summary>
        NONE = 0,       ///< mono, no colour filter
        BAYERRG = 1,
        BAYERGB = 2,
        BAYERGR = 3,
        BAYERBG = 4,
    }

    /// <summary>
    /// Bayer interpolation algorithm, numbered as GX_BAYER_CONVERT_TYPE_LIST
    /// </summary>
    public enum DX_BAYER_CONVERT_TYPE
    {
        /// <summary>
        /// These must stay equal to GX_BAYER_CONVERT_TYPE_LIST, since one may be cast to the other.
        /// </summary>
        RAW2RGB_NEIGHBOUR = 0,      ///< neighbour averaging
        RAW2RGB_ADAPTIVE = 1,       ///< edge adaptive
        RAW2RGB_NEIGHBOUR3 = 2,     ///< 3x3 neighbourhood
    }

    /// <summary>
    /// Settings of the mono pipeline (defective pixels, lookup table, sharpen). 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct MONO_IMG_PROCESS
    {
        /// <summary>
        /// The struct is passed by pointer and never marshalled, so these offsets are the whole
        /// contract with the C side. Bools take one byte each at 0, 1 and 2, byte 3 pads the float
        /// to 4, the pointer is 8-aligned at 8, the UInt16 sits at 16, and padding brings the size
        /// to 24.
        /// </summary>
        [FieldOffset(0)] public bool bIsCorrectDefecPix;
        [FieldOffset(1)] public bool bIsSharpen;
        [FieldOffset(2)] public bool bIsAccelerate;
        [FieldOffset(4)] public float fSharpen;
        /// <summary>
        /// The buffer must stay fixed in memory for the whole call when it is a managed array.
        /// </summary>
        [FieldOffset(8)] public byte* pBufferOfLut;
        [FieldOffset(16)] public UInt16 uiLutLength;  ///< lookup table length in bytes
    }

    /// <summary>
    /// Settings of the colour pipeline (defective pixels, interpolation and flip, denoise, colour
    /// correction, lookup table, sharpen). 48 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public struct COLOR_IMG_PROCESS
    {
        /// <summary>
        /// Offsets as for the mono struct: five one-byte bools at 0-4 and padding to 8. The two
        /// 4-byte enums go at 8 and 12, the float at 16 and the Int32 at 20. The UInt16 sits at 24,
        /// padding runs to 32, and the pointers go at 32 and 40, giving 48 bytes.
        /// </summary>
        [FieldOffset(0)] public bool bIsCorrectDefecPix;
        [FieldOffset(1)] public bool bIsDenoise;
        [FieldOffset(2)] public bool bIsFlipH;
        [FieldOffset(3)] public bool bIsSharpen;
        [FieldOffset(4)] public bool bIsAccelerate;
        /// <summary>
        /// Both enums have an int underlying type, 4 bytes each, which fixes the offsets 8 and 12.
        /// </summary>
        [FieldOffset(8)] public DX_BAYER_CONVERT_TYPE emConvertType;
        [FieldOffset(12)] public DX_PIXEL_COLOR_FILTER emPixelColorFilter;
        [FieldOffset(16)] public float fSharpen;
        /// <summary>
        /// For the 3x3 Int16 array: 9 entries times 2 bytes gives 18.
        /// </summary>
        [FieldOffset(20)] public Int32 nCCLutLength;  ///< colour-correction array length in bytes (18: 3x3 Int16)
        [FieldOffset(24)] public UInt16 nLutLength;   ///< lookup table length in bytes
        /// <summary>
        /// Must point to at least nCCLutLength bytes that stay fixed during the call.
        /// </summary>
        [FieldOffset(32)] public Int16* pStartAddrCC;
        /// <summary>
        /// Holds nLutLength bytes, under the same rule as pStartAddrCC.
        /// </summary>
        [FieldOffset(40)] public byte* pStartAddrLut;
    }

    /// <summary>
    /// Keep the 8 bits [nValidBit, nValidBit+7] of each 16-bit pixel
    /// </summary>
    [DllImport(DXIMAGEPROC, EntryPoint = "DxRaw16toRaw8")]
    public static extern int DxRaw16toRaw8(void* pInputBuffer, void* pOutputBuffer, UInt32 nWidth, UInt32 nHeight, GX_VALID_BIT_LIST emValidBits);

    /// <summary>
    /// 8-bit raw to RGB24 (B,G,R); NONE gives grey RGB; bFlip mirrors each row
    /// </summary>
    [DllImport(DXIMAGEPROC, EntryPoint = "DxRaw8toRGB24")]
    public static extern int DxRaw8toRGB24(void* pInputBuffer, void* pOutputBuffer, UInt32 nWidth, UInt32 nHeight,
        DX_BAYER_CONVERT_TYPE emConvertType, DX_PIXEL_COLOR_FILTER emPixelColorFilter, [MarshalAs(UnmanagedType.U1)] bool bFlip);

    /// <summary>
    /// 8-bit lookup table from contrast, gamma and lightness; a null pLut asks only for the length
    /// </summary>
    [DllImport(DXIMAGEPROC, EntryPoint = "DxGetLut")]
    public static extern int DxGetLut(Int32 nContrast, double dGamma, Int32 nLightness, byte* pLut, UInt16* pLutLength);

    /// <summary>
    /// Colour-correction array (3x3 Int16, 1/256 steps) from ColorCorrectionParam (0: none) and saturation
    /// </summary>
    [DllImport(DXIMAGEPROC, EntryPoint = "DxCalcCCParam")]
    public static extern int DxCalcCCParam(Int64 nColorCorrectionParam, Int32 nSaturation, Int16* pCC, Int32 nCCLength);

    /// <summary>
    /// Mono pipeline: 8-bit in, 8-bit out
    /// </summary>
    [DllImport(DXIMAGEPROC, EntryPoint = "DxMono8ImgProcess")]
    public static extern int DxMono8ImgProcess(void* pInputBuffer, void* pOutputBuffer, UInt32 nWidth, UInt32 nHeight, MONO_IMG_PROCESS* pstMonoImgProcess);

    /// <summary>
    /// Colour pipeline: 8-bit Bayer in, RGB24 (B,G,R) out
    /// </summary>
    [DllImport(DXIMAGEPROC, EntryPoint = "DxRaw8ImgProcess")]
    public static extern int DxRaw8ImgProcess(void* pInputBuffer, void* pOutputBuffer, UInt32 nWidth, UInt32 nHeight, COLOR_IMG_PROCESS* pstColorImgProcess);
}
