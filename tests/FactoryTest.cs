/*
 * Each test gets the process-wide factory freshly initialised, with its subnet device list already
 * built, and Dispose uninitialises it afterwards.
 */
using System;
using GxIAPINET;

namespace GxIAPINET.Tests
{
    /// <summary>
    /// Initialises the process-wide factory for one test and uninitialises it after
    /// </summary>
    public abstract class FactoryTest : IDisposable
    {
        protected readonly IGXFactory m_objFactory = IGXFactory.GetInstance();

        protected FactoryTest()
        {
            m_objFactory.Init();
            // Opening by serial number works only for cameras found by a listing, so building the
            // list here lets subclasses open subnet cameras straight away.
            m_objFactory.UpdateDeviceList(200);
        }

        public virtual void Dispose()
        {
            m_objFactory.Uninit();
        }

        protected IGXFeatureControl OpenRemote(string strSN, out IGXDevice objDevice, GX_ACCESS_MODE emMode = GX_ACCESS_MODE.GX_ACCESS_EXCLUSIVE)
        {
            objDevice = m_objFactory.OpenDeviceBySN(strSN, emMode);
            return objDevice.GetRemoteFeatureControl();
        }
    }
}
