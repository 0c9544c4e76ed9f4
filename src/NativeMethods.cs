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
    private const string GXIAPI = "GxIAPI";

    /// <summary>
    /// Keys of GetDeviceInfoString
    /// </summary>
    public enum DEVICE_INFO
    {
        VENDOR, MODEL, SN, DISPLAY_NAME, DEVICE_ID, USER_ID, TL_TYPE,
        MAC, IP, SUBNET_MASK, GATEWAY,
        NIC_MAC, NIC_IP, NIC_SUBNET_MASK, NIC_GATEWAY, NIC_DESCRIPTION,
    }

    /// <summary>
    /// Throw the public exception for a failed status
    /// </summary>
    public static void Check(int nStatus)
    {
        if (0 != nStatus)
        {
            throw new CGalaxyException(nStatus, Marshal.PtrToStringAnsi(GetLastErrorString()));
        }
    }

    [DllImport(GXIAPI, EntryPoint = "GxGetLastErrorString")]
    private static extern IntPtr GetLastErrorString();

    [DllImport(GXIAPI, EntryPoint = "GxGetSystemInstance")]
    public static extern IntPtr GetSystemInstance();

    [DllImport(GXIAPI, EntryPoint = "GxSystemInit")]
    public static extern int SystemInit(IntPtr pSystem);

    [DllImport(GXIAPI, EntryPoint = "GxSystemUninit")]
    public static extern int SystemUninit(IntPtr pSystem);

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
}
