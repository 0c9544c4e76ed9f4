using System;
using System.Collections;
using System.Collections.Generic;
using GxIAPINET;

/// <summary>
/// Factory implementation of IGXFactory, a single instance per process
/// </summary>
internal partial class CGXFactory : IGXFactory, IDisposable
{
    private object m_objLockManager;
    private GIGE_UPDATE_MODE m_emUpdateMode;
    private bool m_bIsInit;
    private List<IGXDevice> m_listGXDevice;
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
        // Double-checked locking: the unlocked check skips the lock once the instance exists, and
        // the locked check stops two threads both creating one.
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
        return ms_objCGXFactory;
    }

    public CGXFactory()
    {
        // Device discovery starts in subnet mode until __SetGIGEUpdateMode changes it.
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
    /// Remove a device from the list of opened devices
    /// </summary>
    /// <param name="objIGXDevice">Device to remove</param>
    public void RemoveDevice(IGXDevice objIGXDevice)
    {
        lock (m_objLockManager)
        {
            foreach (IGXDevice objDevice in m_listGXDevice)
            {
                // Removing an item inside foreach would invalidate the enumerator; the break right
                // after the removal keeps it from advancing.
                if (objDevice.Equals(objIGXDevice))
                {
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
        for (int i = 0; i < listobjGXDeviceInfo.Count; i++)
        {
            // String equality on the MAC text, so the same address written in different case or
            // with different separators counts as a different device.
            if (listobjGXDeviceInfo[i].GetMAC() == objIGXDeviceInfo.GetMAC())
            {
                return true;
            }
        }
        return false;
    }

    private void __UpdateDeviceList(uint nTimeOut, List<IGXDeviceInfo> listDeviceInfo)
    {
        List<IGXDeviceInfo> listKnownDevice = new List<IGXDeviceInfo>();
        // Disposes the entries from the previous discovery before building the new list.
        __GCHashtableClear(m_HashtableDeviceInfoList);
        // Devices are appended to the caller's list without clearing it, so repeated calls with
        // one list add duplicates.
        listKnownDevice.AddRange(__CreateKnownDeviceList(NativeMethods.GetSystemInstance(), nTimeOut));
        foreach (IGXDeviceInfo objDeviceInfo in listKnownDevice)
        {
            listDeviceInfo.Add(objDeviceInfo);
        }
    }

    /// <summary>
    /// The parameter hides the field of the same name, but the final Clear acts on the field, not
    /// on the parameter.
    /// </summary>
    private void __GCHashtableClear(Hashtable m_HashtableDeviceInfoList)
    {
        foreach (DictionaryEntry objEntry in m_HashtableDeviceInfoList)
        {
            // Each key is a device info and each value a native device pointer wrapper; both are
            // disposed before the table is cleared.
            IGXDeviceInfo objDeviceInfo = (IGXDeviceInfo)objEntry.Key;
            ((IDisposable)(CGXDevicePoint)objEntry.Value).Dispose();
            (objDeviceInfo as CGXDeviceInfo).Dispose();
        }
        // Clearing comes after the loop because a Hashtable cannot be changed while it is being
        // enumerated.
        this.m_HashtableDeviceInfoList.Clear();
        GC.Collect();
    }

    private void __GCClearHashtableInWholeNet()
    {
        foreach (DictionaryEntry objEntry in m_HashtableDeviceInfoListInWholeNet)
        {
            IGXDeviceInfo objDeviceInfo = (IGXDeviceInfo)objEntry.Key;
            ((IDisposable)(CGXDevicePoint)objEntry.Value).Dispose();
            (objDeviceInfo as CGXDeviceInfo).Dispose();
        }
        m_HashtableDeviceInfoListInWholeNet.Clear();
        GC.Collect();
    }

    protected virtual void Dispose(bool bDisposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
