// Stand-in for the camera vendor's native runtime (device discovery, GenICam node maps, transport
// layer) that GxIAPINET.dll's NativeMethods calls. It is NOT the real runtime: it simulates one
// network card and three cameras in memory, so the managed library can run here. No network is
// ever contacted; the loopback-range addresses are data only. State is reset on every Init.
#include <cstdint>
#include <cstring>
#include <memory>
#include <mutex>
#include <string>
#include <vector>

#define GX_EXPORT extern "C" __attribute__((visibility("default")))

// Status codes handed back to the managed side, which turns a non-zero one into its exception.
enum GxStatus
{
    GX_OK = 0,
    GX_ERROR = -1,
    GX_NOT_FOUND_DEVICE = -2,
    GX_NOT_INIT_API = -3,
    GX_INVALID_PARAMETER = -4,
    GX_INVALID_HANDLE = -5,
    GX_INVALID_CALL = -6,
    GX_INVALID_ACCESS = -7,
    GX_ERROR_TYPE = -8,
    GX_OUT_OF_RANGE = -9,
    GX_NOT_IMPLEMENTED = -10,
    GX_TIMEOUT = -11,
    GX_OFFLINE = -12,
};

// Keys of GxGetDeviceInfoString, in the order of NativeMethods.DEVICE_INFO.
enum GxDeviceInfoKey
{
    INFO_VENDOR, INFO_MODEL, INFO_SN, INFO_DISPLAY_NAME, INFO_DEVICE_ID, INFO_USER_ID, INFO_TL_TYPE,
    INFO_MAC, INFO_IP, INFO_SUBNET_MASK, INFO_GATEWAY,
    INFO_NIC_MAC, INFO_NIC_IP, INFO_NIC_SUBNET_MASK, INFO_NIC_GATEWAY, INFO_NIC_DESCRIPTION,
};

static thread_local std::string g_strLastError;

static int Fail(int nStatus, const std::string &strMessage)
{
    g_strLastError = strMessage;
    return nStatus;
}

struct Nic
{
    std::string strMAC, strIP, strMask, strGateway, strDescription;
};

struct Camera
{
    std::string strVendor, strModel, strSN, strUserID, strTLType;
    std::string strMAC, strIP, strMask, strGateway;
    bool bGigE = false;
    bool bColor = false;
    int nOpenCount = 0;          // opens in any mode
    int nOpenMode = 0;           // strongest access mode currently held: 0 none, 2 read only, 3 control, 4 exclusive
};

struct System
{
    std::recursive_mutex objLock;
    bool bInit = false;
    Nic objNic;
    std::vector<std::shared_ptr<Camera>> vecCameras;
    std::vector<std::shared_ptr<Camera>> vecFound;   // result of the last discovery
};

// The holder the managed side keeps as boost.DeviceSharedPtr*.
struct DeviceSharedPtr
{
    std::shared_ptr<Camera> pCamera;
};

static System g_objSystem;

static unsigned ParseIP(const std::string &strIP)
{
    unsigned a = 0, b = 0, c = 0, d = 0;
    if (4 != sscanf(strIP.c_str(), "%u.%u.%u.%u", &a, &b, &c, &d))
    {
        return 0;
    }
    return (a << 24) | (b << 16) | (c << 8) | d;
}

static bool InNicSubnet(const Camera &objCamera)
{
    unsigned nMask = ParseIP(g_objSystem.objNic.strMask);
    return (ParseIP(objCamera.strIP) & nMask) == (ParseIP(g_objSystem.objNic.strIP) & nMask);
}

static std::shared_ptr<Camera> MakeCamera(const char *szModel, const char *szSN, const char *szUserID, bool bGigE, bool bColor)
{
    auto pCamera = std::make_shared<Camera>();
    pCamera->strVendor = "Simulated Vision";
    pCamera->strModel = szModel;
    pCamera->strSN = szSN;
    pCamera->strUserID = szUserID;
    pCamera->strTLType = bGigE ? "GEV" : "U3V";
    pCamera->bGigE = bGigE;
    pCamera->bColor = bColor;
    return pCamera;
}

// Puts the simulated network card and cameras back to their first state.
static void ResetSystem()
{
    System &s = g_objSystem;
    s.objNic = Nic{"00-1A-2B-00-00-01", "127.0.10.1", "255.255.255.0", "127.0.10.254", "Simulated Ethernet Adapter"};
    s.vecCameras.clear();
    s.vecFound.clear();

    auto pMono = MakeCamera("SIM-GE-M", "GE0001", "mono-gige", true, false);
    pMono->strMAC = "00-21-49-00-00-01";
    pMono->strIP = "127.0.10.20";
    pMono->strMask = "255.255.255.0";
    pMono->strGateway = "127.0.10.254";
    s.vecCameras.push_back(pMono);

    auto pFar = MakeCamera("SIM-GE-M", "GE0002", "far-gige", true, false);
    pFar->strMAC = "00-21-49-00-00-02";
    pFar->strIP = "127.0.20.30";
    pFar->strMask = "255.255.255.0";
    pFar->strGateway = "127.0.20.254";
    s.vecCameras.push_back(pFar);

    s.vecCameras.push_back(MakeCamera("SIM-U3-C", "U30001", "color-usb", false, true));
}

GX_EXPORT const char *GxGetLastErrorString()
{
    return g_strLastError.c_str();
}

GX_EXPORT void *GxGetSystemInstance()
{
    return &g_objSystem;
}

GX_EXPORT int GxSystemInit(void *pSystem)
{
    System *s = (System *)pSystem;
    std::lock_guard<std::recursive_mutex> objGuard(s->objLock);
    ResetSystem();
    s->bInit = true;
    return GX_OK;
}

GX_EXPORT int GxSystemUninit(void *pSystem)
{
    System *s = (System *)pSystem;
    std::lock_guard<std::recursive_mutex> objGuard(s->objLock);
    s->bInit = false;
    s->vecFound.clear();
    return GX_OK;
}

// Lists the cameras: GigE ones outside the card's subnet only when bWholeNetwork is set.
GX_EXPORT int GxUpdateDeviceList(void *pSystem, uint32_t nTimeout, int bWholeNetwork, uint32_t *pnDeviceNum)
{
    (void)nTimeout;
    System *s = (System *)pSystem;
    std::lock_guard<std::recursive_mutex> objGuard(s->objLock);
    if (!s->bInit)
    {
        return Fail(GX_NOT_INIT_API, "the library is not initialised");
    }
    s->vecFound.clear();
    for (auto &pCamera : s->vecCameras)
    {
        if (!pCamera->bGigE || bWholeNetwork || InNicSubnet(*pCamera))
        {
            s->vecFound.push_back(pCamera);
        }
    }
    *pnDeviceNum = (uint32_t)s->vecFound.size();
    return GX_OK;
}

GX_EXPORT int GxGetFoundDevice(void *pSystem, uint32_t nIndex, DeviceSharedPtr **ppDevice)
{
    System *s = (System *)pSystem;
    std::lock_guard<std::recursive_mutex> objGuard(s->objLock);
    if (nIndex >= s->vecFound.size())
    {
        return Fail(GX_INVALID_PARAMETER, "device index out of range");
    }
    *ppDevice = new DeviceSharedPtr{s->vecFound[nIndex]};
    return GX_OK;
}

GX_EXPORT void GxReleaseDeviceSharedPtr(DeviceSharedPtr *pDevice)
{
    pDevice->pCamera.reset();
}

GX_EXPORT void GxDeleteDeviceSharedPtr(DeviceSharedPtr *pDevice)
{
    delete pDevice;
}

// Returns a copy of one information string in a buffer the caller frees with GxFreeString.
GX_EXPORT char *GxGetDeviceInfoString(DeviceSharedPtr *pDevice, int nKey)
{
    std::lock_guard<std::recursive_mutex> objGuard(g_objSystem.objLock);
    const Camera &c = *pDevice->pCamera;
    const Nic &n = g_objSystem.objNic;
    std::string strValue;
    switch (nKey)
    {
    case INFO_VENDOR: strValue = c.strVendor; break;
    case INFO_MODEL: strValue = c.strModel; break;
    case INFO_SN: strValue = c.strSN; break;
    case INFO_DISPLAY_NAME: strValue = c.strModel + "(" + c.strSN + ")"; break;
    case INFO_DEVICE_ID: strValue = c.bGigE ? c.strMAC : c.strSN; break;
    case INFO_USER_ID: strValue = c.strUserID; break;
    case INFO_TL_TYPE: strValue = c.strTLType; break;
    case INFO_MAC: strValue = c.strMAC; break;
    case INFO_IP: strValue = c.strIP; break;
    case INFO_SUBNET_MASK: strValue = c.strMask; break;
    case INFO_GATEWAY: strValue = c.strGateway; break;
    case INFO_NIC_MAC: strValue = c.bGigE ? n.strMAC : ""; break;
    case INFO_NIC_IP: strValue = c.bGigE ? n.strIP : ""; break;
    case INFO_NIC_SUBNET_MASK: strValue = c.bGigE ? n.strMask : ""; break;
    case INFO_NIC_GATEWAY: strValue = c.bGigE ? n.strGateway : ""; break;
    case INFO_NIC_DESCRIPTION: strValue = c.bGigE ? n.strDescription : ""; break;
    default: break;
    }
    return strdup(strValue.c_str());
}

GX_EXPORT void GxFreeString(char *szString)
{
    free(szString);
}

// 1 read/write (free, or only opened read only), 2 read only (someone controls it), 3 no access
// (someone holds it exclusively).
GX_EXPORT int GxGetDeviceAccessStatus(DeviceSharedPtr *pDevice)
{
    std::lock_guard<std::recursive_mutex> objGuard(g_objSystem.objLock);
    switch (pDevice->pCamera->nOpenMode)
    {
    case 0:
    case 2: return 1;
    case 4: return 3;
    default: return 2;
    }
}
