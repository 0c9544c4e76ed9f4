/*
 * Process-wide entry point that initialises the native runtime, enumerates devices, opens them and
 * configures GigE addresses. Enumeration fills one of two hashtables, the subnet table or the
 * whole-network table, each mapping a CGXDeviceInfo to a CGXDevicePoint that holds the enumerated
 * native pointer. The open methods search the subnet table first and then the whole-network one,
 * and each opened CGXDevice is kept in a list so Uninit can close it. A GigE update mode field
 * tells the enumerator which table and scope to use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GxIAPINET;

/// <summary>
/// GigE discovery range: the network card's subnet only, or the whole network
/// </summary>
internal enum GIGE_UPDATE_MODE
{
    /// <summary>
    /// Default mode: enumeration fills m_HashtableDeviceInfoList and asks the native side for the
    /// subnet only.
    /// </summary>
    GIGE_UPDATE_MODE_SUBNET = 0,
    /// <summary>
    /// Set only for the duration of UpdateAllDeviceList.
    /// </summary>
    GIGE_UPDATE_MODE_ALL = 1,
}

/// <summary>
/// Factory implementation of IGXFactory, a single instance per process
/// </summary>
internal partial class CGXFactory : IGXFactory, IDisposable
{
    private object m_objLockManager;
    /// <summary>
    /// Read by __CreateKnownDeviceList to pick the table and the scope flag; the only path that
    /// sets ALL restores SUBNET afterwards.
    /// </summary>
    private GIGE_UPDATE_MODE m_emUpdateMode;
    private bool m_bIsInit;
    /// <summary>
    /// Opened devices, guarded by m_objLockManager; CGXDevice.Close removes its own entry through
    /// RemoveDevice.
    /// </summary>
    private List<IGXDevice> m_listGXDevice;
    /// <summary>
    /// Keys are CGXDeviceInfo objects and values are the CGXDevicePoint for the same device;
    /// entries are disposed when the table is cleared.
    /// </summary>
    private Hashtable m_HashtableDeviceInfoList;
    private Hashtable m_HashtableDeviceInfoListInWholeNet;

    private static CGXFactory ms_objCGXFactory = null;
    private static readonly object ms_objlocker = new object();

    /// <summary>
    /// Get the factory instance, created on first use
    /// </summary>
    /// <returns>CGXFactory instance</returns>
    public static new CGXFactory GetInstance()
    {
        // Double-checked: the unlocked test skips the lock once the instance exists, and the test
        // inside the lock stops two first callers from each creating an instance.
        if (null == ms_objCGXFactory)
        {
            lock (ms_objlocker)
            {
                if (null == ms_objCGXFactory)
                {
                    ms_objCGXFactory = new CGXFactory();
                }
            }
        }
        // IGXFactory.GetInstance forwards here, so both return this same object.
        return ms_objCGXFactory;
    }

    public CGXFactory()
    {
        m_emUpdateMode = GIGE_UPDATE_MODE.GIGE_UPDATE_MODE_SUBNET;
        m_bIsInit = false;
        m_objLockManager = new object();
        m_HashtableDeviceInfoList = new Hashtable();
        m_HashtableDeviceInfoListInWholeNet = new Hashtable();
        m_listGXDevice = new List<IGXDevice>();
    }

    public bool IsInit()
    {
        return m_bIsInit;
    }

    /// <summary>
    /// Initialise the native runtime; every other call fails until this is done
    /// </summary>
    public override void Init()
    {
        // The flag is set only after the native init succeeds, since Check throws on failure.
        NativeMethods.Check(NativeMethods.SystemInit(NativeMethods.GetSystemInstance()));
        m_bIsInit = true;
    }

    /// <summary>
    /// Close the devices still open, drop the device lists and release the native runtime
    /// </summary>
    public override void Uninit()
    {
        // Iterates over a copy because each Close calls RemoveDevice, which removes the device
        // from m_listGXDevice during the loop.
        foreach (IGXDevice objDevice in m_listGXDevice.ToArray())
        {
            objDevice.Close();
        }
        // Device points are released before SystemUninit is called.
        __GCHashtableClear(m_HashtableDeviceInfoList);
        __GCClearHashtableInWholeNet();
        NativeMethods.Check(NativeMethods.SystemUninit(NativeMethods.GetSystemInstance()));
        // Set to false only if SystemUninit succeeds; a failure leaves the flag true even though
        // the devices and lists are already gone.
        m_bIsInit = false;
    }

    public override IGXDeviceInfo[] UpdateDeviceList(uint nTimeout)
    {
        List<IGXDeviceInfo> listDeviceInfo = new List<IGXDeviceInfo>();
        // Both overloads fill through __UpdateDeviceList; this one returns a new array, while the
        // other appends to the caller's list.
        __UpdateDeviceList(nTimeout, listDeviceInfo);
        return listDeviceInfo.ToArray();
    }

    public override void UpdateDeviceList(uint nTimeout, List<IGXDeviceInfo> listDeviceInfo)
    {
        __UpdateDeviceList(nTimeout, listDeviceInfo);
    }

    /// <summary>
    /// Enumerate the devices of the whole network, GigE cameras outside the card's subnet included
    /// </summary>
    public override void UpdateAllDeviceList(uint nTimeout, List<IGXDeviceInfo> listDeviceInfo)
    {
        // Only the whole-network table is cleared; the subnet table keeps its entries from the
        // last UpdateDeviceList.
        __GCClearHashtableInWholeNet();
        __SetGIGEUpdateMode(GIGE_UPDATE_MODE.GIGE_UPDATE_MODE_ALL);
        try
        {
            listDeviceInfo.AddRange(__CreateKnownDeviceList(NativeMethods.GetSystemInstance(), nTimeout));
        }
        finally
        {
            // Runs even when enumeration throws, so later calls enumerate the subnet again.
            __SetGIGEUpdateMode(GIGE_UPDATE_MODE.GIGE_UPDATE_MODE_SUBNET);
        }
    }

    public override IGXDevice OpenDeviceBySN(string strSN, GX_ACCESS_MODE emAccessMode)
    {
        // Plain string equality: a serial number that differs in case or has extra spaces does not
        // match.
        return __OpenDevice(objDeviceInfo => objDeviceInfo.GetSN() == strSN, emAccessMode, "serial number " + strSN);
    }

    public override IGXDevice OpenDeviceByIP(string strIP, GX_ACCESS_MODE emAccessMode)
    {
        return __OpenDevice(objDeviceInfo => objDeviceInfo.GetIP() == strIP, emAccessMode, "IP " + strIP);
    }

    public override IGXDevice OpenDeviceByMAC(string strMAC, GX_ACCESS_MODE emAccessMode)
    {
        return __OpenDevice(objDeviceInfo => objDeviceInfo.GetMAC() == strMAC, emAccessMode, "MAC " + strMAC);
    }

    public override IGXDevice OpenDeviceByUserID(string strUserID, GX_ACCESS_MODE emAccessMode)
    {
        return __OpenDevice(objDeviceInfo => objDeviceInfo.GetUserID() == strUserID, emAccessMode, "user id " + strUserID);
    }

    /// <summary>
    /// Open the first enumerated device that matches, from the subnet list, else from the whole
    /// network list
    /// </summary>
    private unsafe IGXDevice __OpenDevice(Predicate<IGXDeviceInfo> objMatch, GX_ACCESS_MODE emAccessMode, string strKey)
    {
        // A match in the subnet table wins. The whole-network table, which may date from an
        // earlier UpdateAllDeviceList, is searched only when the subnet table has no match. Order
        // within a table follows Hashtable enumeration, not discovery order.
        CGXDevicePoint objDevicePoint = __FindDevicePoint(m_HashtableDeviceInfoList, objMatch)
            ?? __FindDevicePoint(m_HashtableDeviceInfoListInWholeNet, objMatch);
        if (null == objDevicePoint)
        {
            throw new CGalaxyException(NativeMethods.GX_STATUS_NOT_FOUND_DEVICE, "No enumerated device has the " + strKey);
        }
        boost.DeviceSharedPtr* pobjDevicePointer = null;
        // The enumerated pointer stays in its table; the native open returns a separate pointer,
        // which the new CGXDevice takes over.
        NativeMethods.Check(NativeMethods.OpenDevice(objDevicePoint.GetDevicePointer(), emAccessMode, out pobjDevicePointer));
        CGXDevice objDevice = new CGXDevice(pobjDevicePointer);
        // Listed so that Uninit closes it if the caller does not.
        __AddDevice(objDevice);
        return objDevice;
    }

    private static CGXDevicePoint __FindDevicePoint(Hashtable objHashtable, Predicate<IGXDeviceInfo> objMatch)
    {
        // Returns the first entry the predicate accepts, or null for an empty table or no match.
        foreach (DictionaryEntry objEntry in objHashtable)
        {
            if (objMatch((IGXDeviceInfo)objEntry.Key))
            {
                return (CGXDevicePoint)objEntry.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Configure a GigE device's address; a static address is checked first
    /// </summary>
    public override void GigEIpConfiguration(string strDeviceMacAddress, GX_IP_CONFIGURE_MODE emIpConfigMode, string strIpAddress,
        string strSubnetMask, string strDefaultGateway, string strUserID)
    {
        // Only static mode is checked here; other modes pass the address strings to the native
        // call as given.
        if (GX_IP_CONFIGURE_MODE.GX_IP_CONFIGURE_STATIC_IP == emIpConfigMode)
        {
            __CheckIpConfiguration(strIpAddress, strSubnetMask, strDefaultGateway);
        }
        NativeMethods.Check(NativeMethods.GigEIpConfiguration(NativeMethods.GetSystemInstance(), strDeviceMacAddress, emIpConfigMode,
            strIpAddress, strSubnetMask, strDefaultGateway, strUserID));
    }

    /// <summary>
    /// Give a GigE device an address until it restarts
    /// </summary>
    public override void GigEForceIp(string strDeviceMacAddress, string strIpAddress, string strSubnetMask, string strDefaultGateway)
    {
        // Unlike GigEIpConfiguration, this checks the address, mask and gateway on every call.
        __CheckIpConfiguration(strIpAddress, strSubnetMask, strDefaultGateway);
        NativeMethods.Check(NativeMethods.GigEForceIp(NativeMethods.GetSystemInstance(), strDeviceMacAddress, strIpAddress,
            strSubnetMask, strDefaultGateway));
    }

    public override void GigEResetDevice(string strDeviceMacAddress, GX_RESET_DEVICE_MODE ui32FeatureInfo)
    {
        NativeMethods.Check(NativeMethods.GigEResetDevice(NativeMethods.GetSystemInstance(), strDeviceMacAddress, ui32FeatureInfo));
    }

    /// <summary>
    /// The address must be a host address of its subnet, the mask a valid one for the address's
    /// class, and a gateway other than 0.0.0.0 a host address in the same subnet
    /// </summary>
    private static unsafe void __CheckIpConfiguration(string strIpAddress, string strSubnetMask, string strDefaultGateway)
    {
        uint nIP = __ParseIP(strIpAddress, "IP address");
        uint nMask = __ParseIP(strSubnetMask, "subnet mask");
        // The mask is checked against the address before the address itself, so a bad mask is
        // reported even when the address is also bad.
        if (!Module1.IsValidSubnetMask(null, nIP, nMask))
        {
            throw new CGalaxyException(NativeMethods.GX_STATUS_INVALID_PARAMETER, "Invalid subnet mask " + strSubnetMask + " for " + strIpAddress);
        }
        if (!Module1.IsValidHostAddress(null, nIP, nMask))
        {
            throw new CGalaxyException(NativeMethods.GX_STATUS_INVALID_PARAMETER, "Invalid IP address " + strIpAddress);
        }
        // Parsed after the address checks, so a malformed gateway is reported only when the
        // address and mask are valid.
        uint nGateway = __ParseIP(strDefaultGateway, "gateway");
        // A gateway of zero skips both gateway checks; any other gateway must pass the same-subnet
        // test and the host-address test with the device's mask.
        if (0 != nGateway && !(Module1.IsSameSubnet(null, nIP, nGateway, nMask) && Module1.IsValidHostAddress(null, nGateway, nMask)))
        {
            throw new CGalaxyException(NativeMethods.GX_STATUS_INVALID_PARAMETER, "Invalid gateway " + strDefaultGateway + " for " + strIpAddress);
        }
    }

    /// <summary>
    /// A dotted IPv4 address of four octets, joined by Module1's OctetsToAddress with the first octet highest
    /// </summary>
    private static unsafe uint __ParseIP(string strAddress, string strWhat)
    {
        // A null address becomes an empty array, which fails the length test at the first octet.
        string[] arrOctet = (null == strAddress) ? new string[0] : strAddress.Split('.');
        int* nField = stackalloc int[4];
        byte byOctet = 0;
        for (int i = 0; i < 4; i++)
        {
            if (4 != arrOctet.Length || !byte.TryParse(arrOctet[i], System.Globalization.NumberStyles.None, null, out byOctet))
            {
                throw new CGalaxyException(NativeMethods.GX_STATUS_INVALID_PARAMETER, "Invalid " + strWhat + " " + strAddress);
            }
            nField[i] = byOctet;
        }
        return Module1.OctetsToAddress(null, nField);
    }

    /// <summary>
    /// Enumerate the devices in the current update mode and keep each one's native pointer in the
    /// mode's hashtable
    /// </summary>
    private unsafe List<IGXDeviceInfo> __CreateKnownDeviceList(IntPtr pSystem, uint nTimeOut)
    {
        bool bWholeNet = (GIGE_UPDATE_MODE.GIGE_UPDATE_MODE_ALL == m_emUpdateMode);
        Hashtable objHashtable = bWholeNet ? m_HashtableDeviceInfoListInWholeNet : m_HashtableDeviceInfoList;
        List<IGXDeviceInfo> listDeviceInfo = new List<IGXDeviceInfo>();
        uint nDeviceNum = 0;
        // bWholeNet selects the scope passed to the native enumeration; GetFoundDevice indexes the
        // nDeviceNum devices from 0.
        NativeMethods.Check(NativeMethods.UpdateDeviceList(pSystem, nTimeOut, bWholeNet, out nDeviceNum));
        for (uint i = 0; i < nDeviceNum; i++)
        {
            boost.DeviceSharedPtr* pobjDevicePointer = null;
            NativeMethods.Check(NativeMethods.GetFoundDevice(pSystem, i, out pobjDevicePointer));
            CGXDevicePoint objDevicePoint = new CGXDevicePoint(pobjDevicePointer);
            // The info is read through the same enumerated pointer that objDevicePoint holds.
            CGXDeviceInfo objDeviceInfo = CreateDeviceInfo(pobjDevicePointer);
            // A GigE camera seen through two network cards is listed once.
            if (GX_DEVICE_CLASS_LIST.GX_DEVICE_CLASS_GEV == objDeviceInfo.GetDeviceClass()
                && __IsGevDeviceMAC(listDeviceInfo, objDeviceInfo))
            {
                // The duplicate's device point is disposed at once because it will not enter the
                // table, so the first copy found is the one kept. Only devices already in this
                // call's list are compared.
                objDevicePoint.Dispose();
                continue;
            }
            // If a Check fails later in the loop, the entries added so far stay in the table until
            // the next clear frees them.
            objHashtable.Add(objDeviceInfo, objDevicePoint);
            listDeviceInfo.Add(objDeviceInfo);
        }
        return listDeviceInfo;
    }

    /// <summary>
    /// Also used by CGXDevice.GetDeviceInfo, so a device's info is read afresh on each call instead
    /// of reused from enumeration.
    /// </summary>
    internal static unsafe CGXDeviceInfo CreateDeviceInfo(boost.DeviceSharedPtr* pobjDevicePointer)
    {
        CGXDeviceInfo objDeviceInfo = new CGXDeviceInfo();
        objDeviceInfo.SetVendorName(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.VENDOR));
        objDeviceInfo.SetModelName(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.MODEL));
        objDeviceInfo.SetSN(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.SN));
        objDeviceInfo.SetDisplayName(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.DISPLAY_NAME));
        objDeviceInfo.SetDeviceID(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.DEVICE_ID));
        objDeviceInfo.SetUserID(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.USER_ID));
        objDeviceInfo.SetDeviceClass(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.TL_TYPE));
        // The native call returns the access status as a number, and SetDeviceAccessStatus maps
        // it.
        objDeviceInfo.SetDeviceAccessStatus(NativeMethods.GetDeviceAccessStatus(pobjDevicePointer));
        objDeviceInfo.SetMAC(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.MAC));
        objDeviceInfo.SetIP(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.IP));
        objDeviceInfo.SetSubnetMask(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.SUBNET_MASK));
        objDeviceInfo.SetGateway(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.GATEWAY));
        objDeviceInfo.SetNICMAC(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.NIC_MAC));
        objDeviceInfo.SetNICIP(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.NIC_IP));
        objDeviceInfo.SetNICSubnetMask(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.NIC_SUBNET_MASK));
        objDeviceInfo.SetNICGateway(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.NIC_GATEWAY));
        objDeviceInfo.SetNICDescription(__GetDeviceInfoString(pobjDevicePointer, NativeMethods.DEVICE_INFO.NIC_DESCRIPTION));
        return objDeviceInfo;
    }

    private static unsafe string __GetDeviceInfoString(boost.DeviceSharedPtr* pobjDevicePointer, NativeMethods.DEVICE_INFO emKey)
    {
        sbyte* pString = NativeMethods.GetDeviceInfoString(pobjDevicePointer, emKey);
        try
        {
            return Module1.ToManagedString(pString);
        }
        finally
        {
            // The native string is freed even when conversion throws.
            NativeMethods.FreeString(pString);
        }
    }

    /// <summary>
    /// Remove a device from the list of opened devices
    /// </summary>
    /// <param name="objIGXDevice">Device to remove</param>
    public void RemoveDevice(IGXDevice objIGXDevice)
    {
        lock (m_objLockManager)
        {
            foreach (IGXDevice objDevice in m_listGXDevice)
            {
                if (objDevice.Equals(objIGXDevice))
                {
                    // Break stops the foreach right after Remove, since continuing to enumerate a
                    // List that has changed would throw. A device not in the list leaves it
                    // unchanged.
                    m_listGXDevice.Remove(objIGXDevice);
                    break;
                }
            }
        }
    }

    private void __AddDevice(IGXDevice objIGXDevice)
    {
        lock (m_objLockManager)
        {
            m_listGXDevice.Add(objIGXDevice);
        }
    }

    private void __SetGIGEUpdateMode(GIGE_UPDATE_MODE emUpdateMode)
    {
        m_emUpdateMode = emUpdateMode;
    }

    /// <summary>
    /// Check if the list holds a device with the same MAC address
    /// </summary>
    private bool __IsGevDeviceMAC(List<IGXDeviceInfo> listobjGXDeviceInfo, IGXDeviceInfo objIGXDeviceInfo)
    {
        // Compares with every device in the list, GigE or not, by exact string equality.
        for (int i = 0; i < listobjGXDeviceInfo.Count; i++)
        {
            if (listobjGXDeviceInfo[i].GetMAC() == objIGXDeviceInfo.GetMAC())
            {
                return true;
            }
        }
        return false;
    }

    private void __UpdateDeviceList(uint nTimeOut, List<IGXDeviceInfo> listDeviceInfo)
    {
        // Entries from the previous enumeration are disposed first, so their device points do not
        // pile up across updates.
        __GCHashtableClear(m_HashtableDeviceInfoList);
        listDeviceInfo.AddRange(__CreateKnownDeviceList(NativeMethods.GetSystemInstance(), nTimeOut));
    }

    private void __GCHashtableClear(Hashtable objHashtable)
    {
        // Each device point and device info is disposed before the table is cleared; the
        // whole-network variant below does the same for the other table.
        foreach (DictionaryEntry objEntry in objHashtable)
        {
            IGXDeviceInfo objDeviceInfo = (IGXDeviceInfo)objEntry.Key;
            ((CGXDevicePoint)objEntry.Value).Dispose();
            (objDeviceInfo as CGXDeviceInfo).Dispose();
        }
        objHashtable.Clear();
        GC.Collect();
    }

    private void __GCClearHashtableInWholeNet()
    {
        foreach (DictionaryEntry objEntry in m_HashtableDeviceInfoListInWholeNet)
        {
            IGXDeviceInfo objDeviceInfo = (IGXDeviceInfo)objEntry.Key;
            ((CGXDevicePoint)objEntry.Value).Dispose();
            (objDeviceInfo as CGXDeviceInfo).Dispose();
        }
        m_HashtableDeviceInfoListInWholeNet.Clear();
        GC.Collect();
    }

    /// <summary>
    /// Nothing is released here; Uninit, not Dispose, releases the native runtime.
    /// </summary>
    protected virtual void Dispose(bool bDisposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
