/*
 * Plain holder for the identity, access status, class and network details of one device.
 * CGXFactory.CreateDeviceInfo fills it once through the setters from native info strings, and the
 * getters return the stored values unchanged; any field that was never set reads as null. Two
 * setters translate native values: a numeric access status and a transport-layer type string both
 * become enum values.
 */
using System;
using GxIAPINET;

/// <summary>
/// Device information of an enumerated device
/// </summary>
internal class CGXDeviceInfo : IGXDeviceInfo, IDisposable
{
    private string m_strVendorName;
    private string m_strModelName;
    private string m_strSN;
    private string m_strDisplayName;
    private string m_strDeviceID;
    private string m_strUserID;
    private string m_strMAC;
    private string m_strIP;
    private string m_strSubnetMask;
    private string m_strGateway;
    private string m_strNICMAC;
    private string m_strNICIP;
    private string m_strNICSubnetMask;
    private string m_strNICGateway;
    private string m_strNICDescription;
    /// <summary>
    /// Keeps the enum's default value until SetDeviceClass runs.
    /// </summary>
    private GX_DEVICE_CLASS_LIST m_emDeviceClass;
    private GX_ACCESS_STATUS m_emAccessStatus;

    /// <summary>
    /// Setters overwrite without any check; null and empty strings are stored as given.
    /// </summary>
    public void SetVendorName(string strVendorName)
    {
        m_strVendorName = strVendorName;
    }

    public void SetModelName(string strModelName)
    {
        m_strModelName = strModelName;
    }

    public void SetSN(string strSN)
    {
        m_strSN = strSN;
    }

    public void SetDisplayName(string strDisplayName)
    {
        m_strDisplayName = strDisplayName;
    }

    public void SetDeviceID(string strDeviceID)
    {
        m_strDeviceID = strDeviceID;
    }

    public void SetUserID(string strUserID)
    {
        m_strUserID = strUserID;
    }

    /// <summary>
    /// Set the access status from the native status value
    /// </summary>
    /// <param name="emDeviceAccessStatus">Native access status value</param>
    public void SetDeviceAccessStatus(int emDeviceAccessStatus)
    {
        // 1 maps to read-write, 2 to read-only and 3 to no access; any other value, such as 0 or
        // -1, gives unknown.
        switch (emDeviceAccessStatus)
        {
            case 1:
                m_emAccessStatus = GX_ACCESS_STATUS.GX_ACCESS_STATUS_READWRITE;
                break;
            case 2:
                m_emAccessStatus = GX_ACCESS_STATUS.GX_ACCESS_STATUS_READONLY;
                break;
            case 3:
                m_emAccessStatus = GX_ACCESS_STATUS.GX_ACCESS_STATUS_NOACCESS;
                break;
            default:
                m_emAccessStatus = GX_ACCESS_STATUS.GX_ACCESS_STATUS_UNKNOWN;
                break;
        }
    }

    /// <summary>
    /// Set the device class from the transport layer type
    /// </summary>
    /// <param name="strTLType">Transport layer type</param>
    public void SetDeviceClass(string strTLType)
    {
        // Exact, case-sensitive match: GEV and U3V map to their own classes, Custom maps to the
        // USB2 class, and anything else, including gev or null, gives unknown.
        switch (strTLType)
        {
            case "GEV":
                m_emDeviceClass = GX_DEVICE_CLASS_LIST.GX_DEVICE_CLASS_GEV;
                break;
            case "Custom":
                m_emDeviceClass = GX_DEVICE_CLASS_LIST.GX_DEVICE_CLASS_USB2;
                break;
            case "U3V":
                m_emDeviceClass = GX_DEVICE_CLASS_LIST.GX_DEVICE_CLASS_U3V;
                break;
            default:
                m_emDeviceClass = GX_DEVICE_CLASS_LIST.GX_DEVICE_CLASS_UNKNOWN;
                break;
        }
    }

    /// <summary>
    /// Getters make no native call, so the values reflect the moment the factory built this object;
    /// CGXDevice.GetDeviceInfo builds a new one on each call.
    /// </summary>
    public override string GetVendorName()
    {
        return m_strVendorName;
    }

    public override string GetModelName()
    {
        return m_strModelName;
    }

    public override string GetSN()
    {
        return m_strSN;
    }

    public override string GetDisplayName()
    {
        return m_strDisplayName;
    }

    public override string GetDeviceID()
    {
        return m_strDeviceID;
    }

    public override string GetUserID()
    {
        return m_strUserID;
    }

    /// <summary>
    /// Reflects the status at the time this object was built; opening the device afterwards does
    /// not change it.
    /// </summary>
    public override GX_ACCESS_STATUS GetAccessStatus()
    {
        return m_emAccessStatus;
    }

    /// <summary>
    /// Factory code compares this with the GEV class to decide whether duplicate MAC filtering
    /// applies.
    /// </summary>
    public override GX_DEVICE_CLASS_LIST GetDeviceClass()
    {
        return m_emDeviceClass;
    }

    /// <summary>
    /// The device and NIC network setters store their strings as given, with no format check.
    /// </summary>
    public void SetMAC(string strMAC)
    {
        m_strMAC = strMAC;
    }

    public void SetIP(string strIP)
    {
        m_strIP = strIP;
    }

    public void SetSubnetMask(string strSubnetMask)
    {
        m_strSubnetMask = strSubnetMask;
    }

    public void SetGateway(string strGateway)
    {
        m_strGateway = strGateway;
    }

    public void SetNICMAC(string strNICMAC)
    {
        m_strNICMAC = strNICMAC;
    }

    public void SetNICIP(string strNICIP)
    {
        m_strNICIP = strNICIP;
    }

    public void SetNICSubnetMask(string strNICSubnetMask)
    {
        m_strNICSubnetMask = strNICSubnetMask;
    }

    public void SetNICGateway(string strNICGateway)
    {
        m_strNICGateway = strNICGateway;
    }

    public void SetNICDescription(string strNICDescription)
    {
        m_strNICDescription = strNICDescription;
    }

    /// <summary>
    /// Factory duplicate detection compares these MAC strings for exact equality, so differing case
    /// or separators count as different devices.
    /// </summary>
    public override string GetMAC()
    {
        return m_strMAC;
    }

    public override string GetIP()
    {
        return m_strIP;
    }

    public override string GetSubnetMask()
    {
        return m_strSubnetMask;
    }

    public override string GetGateway()
    {
        return m_strGateway;
    }

    public override string GetNICMAC()
    {
        return m_strNICMAC;
    }

    public override string GetNICIP()
    {
        return m_strNICIP;
    }

    public override string GetNICSubnetMask()
    {
        return m_strNICSubnetMask;
    }

    public override string GetNICGateway()
    {
        return m_strNICGateway;
    }

    public override string GetNICDescription()
    {
        return m_strNICDescription;
    }

    /// <summary>
    /// Nothing to release; the class holds only strings and enum values.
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
