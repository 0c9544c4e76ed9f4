// Stand-in for the camera vendor's native runtime (device discovery, GenICam node maps, transport
// layer) that GxIAPINET.dll's NativeMethods calls. It is NOT the real runtime: it simulates one
// network card and three cameras in memory, so the managed library can run here. No network is
// ever contacted; the loopback-range addresses are data only. State is reset on every Init.
#include <algorithm>
#include <chrono>
#include <condition_variable>
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <deque>
#include <fstream>
#include <thread>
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

// Feature types (the managed GX_FEATURE_TYPE values) and access modes (GenApi_3_0._EAccessMode).
enum NodeType { T_INT = 1, T_FLOAT = 2, T_ENUM = 3, T_BOOL = 4, T_STRING = 5, T_REGISTER = 6, T_COMMAND = 7 };
enum Access { AM_NI = 0, AM_NA = 1, AM_WO = 2, AM_RO = 3, AM_RW = 4 };
// Open modes (the managed GX_ACCESS_MODE values).
enum OpenMode { OPEN_NONE = 0, OPEN_READONLY = 2, OPEN_CONTROL = 3, OPEN_EXCLUSIVE = 4 };

typedef void (*FeatureCallback)(void *pContext);

struct Camera;
struct Handle;
struct View;

struct CallbackEntry
{
    FeatureCallback pfnCallback;
    void *pContext;
    View *pView;
};

struct Node
{
    std::string strName;
    int nType = T_INT;
    int nAccess = AM_RW;
    int64_t nValue = 0, nMin = 0, nMax = 0, nInc = 1;    // int value, or enum entry index
    double dValue = 0, dMin = 0, dMax = 0;
    std::string strValue;
    int64_t nMaxLength = 0;
    std::vector<std::string> vecEntries;
    std::vector<uint8_t> vecRegister;
    void (*pfnExecute)(Camera &) = nullptr;
    std::vector<std::unique_ptr<CallbackEntry>> vecCallbacks;
};

struct NodeMap
{
    std::vector<std::unique_ptr<Node>> vecNodes;

    Node *Find(const std::string &strName)
    {
        for (auto &pNode : vecNodes)
        {
            if (pNode->strName == strName)
            {
                return pNode.get();
            }
        }
        return nullptr;
    }

    Node &Add(const char *szName, int nType, int nAccess)
    {
        vecNodes.push_back(std::make_unique<Node>());
        Node &objNode = *vecNodes.back();
        objNode.strName = szName;
        objNode.nType = nType;
        objNode.nAccess = nAccess;
        return objNode;
    }

    Node &AddInt(const char *szName, int nAccess, int64_t nValue, int64_t nMin, int64_t nMax, int64_t nInc)
    {
        Node &objNode = Add(szName, T_INT, nAccess);
        objNode.nValue = nValue;
        objNode.nMin = nMin;
        objNode.nMax = nMax;
        objNode.nInc = nInc;
        return objNode;
    }

    Node &AddFloat(const char *szName, double dValue, double dMin, double dMax)
    {
        Node &objNode = Add(szName, T_FLOAT, AM_RW);
        objNode.dValue = dValue;
        objNode.dMin = dMin;
        objNode.dMax = dMax;
        return objNode;
    }

    Node &AddEnum(const char *szName, std::vector<std::string> vecEntries)
    {
        Node &objNode = Add(szName, T_ENUM, AM_RW);
        objNode.vecEntries = std::move(vecEntries);
        return objNode;
    }

    Node &AddString(const char *szName, int nAccess, const std::string &strValue, int64_t nMaxLength)
    {
        Node &objNode = Add(szName, T_STRING, nAccess);
        objNode.strValue = strValue;
        objNode.nMaxLength = nMaxLength;
        return objNode;
    }

    Node &AddCommand(const char *szName, void (*pfnExecute)(Camera &))
    {
        Node &objNode = Add(szName, T_COMMAND, AM_WO);
        objNode.pfnExecute = pfnExecute;
        return objNode;
    }
};

// One node as seen through one open node map: the open mode decides what it allows.
struct NodeRef
{
    Node *pNode;
    View *pView;
};

// What the managed side holds as GenApi_3_0.CNodeMapRef*: a node map seen through an open device.
struct View
{
    NodeMap *pMap = nullptr;
    Handle *pHandle = nullptr;
    std::vector<std::unique_ptr<NodeRef>> vecRefs;

    void Attach(NodeMap *pNodeMap, Handle *pOwner)
    {
        pMap = pNodeMap;
        pHandle = pOwner;
        for (auto &pNode : pNodeMap->vecNodes)
        {
            vecRefs.push_back(std::make_unique<NodeRef>(NodeRef{pNode.get(), this}));
        }
    }

    // Drops the callbacks registered through this view.
    void Detach()
    {
        if (nullptr == pMap)
        {
            return;
        }
        for (auto &pNode : pMap->vecNodes)
        {
            auto &vec = pNode->vecCallbacks;
            for (size_t i = vec.size(); i-- > 0;)
            {
                if (vec[i]->pView == this)
                {
                    vec.erase(vec.begin() + i);
                }
            }
        }
        pMap = nullptr;
    }
};

struct Frame
{
    int32_t nStatus;
    int32_t nPixelFormat;
    uint64_t nWidth, nHeight, nPayloadSize, nFrameID, nTimestamp;
    std::vector<uint8_t> vecBuffer;
};

// The frame description handed to the managed side (NativeMethods.GX_FRAME_INFO).
struct GxFrameInfo
{
    int32_t nStatus;
    int32_t nPixelFormat;
    uint64_t nWidth, nHeight, nPayloadSize, nFrameID, nTimestamp;
    void *pBuffer;
    void *pFrame;
};

struct Stream
{
    Handle *pHandle = nullptr;
    NodeMap objMap;
    View objView;
    bool bOpen = false;
    bool bGrabbing = false;
    uint64_t nBufferNum = 5;
    int nAttachedEvents = 0;
    std::deque<Frame *> dqFrames;
};

struct DeviceEvent
{
    int64_t nEventID, nFrameID, nTimestamp;
};

struct Handle
{
    std::shared_ptr<Camera> pCamera;
    int nMode = OPEN_NONE;
    bool bOpen = false;
    bool bOffline = false;
    View objRemote, objLocal;
    std::shared_ptr<Stream> pStream;
};

struct Camera
{
    std::string strVendor, strModel, strSN, strTLType;
    std::string strMAC, strIP, strMask, strGateway;
    std::string strFactoryIP, strFactoryMask, strFactoryGateway;
    bool bGigE = false;
    bool bColor = false;
    NodeMap objRemote, objLocal;
    std::vector<Handle *> vecHandles;
    bool bAcquiring = false;
    std::thread objThread;
    std::condition_variable_any cvStop;
    uint64_t nFrameID = 0;
    std::deque<DeviceEvent> dqEvents;

    int OpenMode() const
    {
        int nMode = OPEN_NONE;
        for (Handle *pHandle : vecHandles)
        {
            nMode = std::max(nMode, pHandle->nMode);
        }
        return nMode;
    }

    int64_t Int(const char *szName) { return objRemote.Find(szName)->nValue; }
    const std::string &Entry(const char *szName)
    {
        Node *pNode = objRemote.Find(szName);
        return pNode->vecEntries[(size_t)pNode->nValue];
    }
};

struct Nic
{
    std::string strMAC, strIP, strMask, strGateway, strDescription;
};

struct System
{
    std::recursive_mutex objLock;
    std::condition_variable_any cvChanged;       // frames queued, devices offline, waits stopped
    bool bInit = false;
    Nic objNic;
    std::vector<std::shared_ptr<Camera>> vecCameras;
    std::vector<std::shared_ptr<Camera>> vecFound;   // result of the last discovery
};

// The holders the managed side keeps as boost.DeviceSharedPtr* and boost.StreamSharedPtr*.
struct DeviceSharedPtr
{
    std::shared_ptr<Camera> pCamera;
    std::shared_ptr<Handle> pHandle;      // set once the device is open
};

struct StreamSharedPtr
{
    std::shared_ptr<Handle> pHandle;
    std::shared_ptr<Stream> pStream;
};

static System g_objSystem;

// Feature callbacks are called after the lock is released, so a callback may call back in.
static thread_local int g_nLockDepth = 0;
static thread_local std::vector<std::pair<FeatureCallback, void *>> g_vecPending;

struct ApiLock
{
    ApiLock()
    {
        g_objSystem.objLock.lock();
        g_nLockDepth++;
    }

    ~ApiLock()
    {
        std::vector<std::pair<FeatureCallback, void *>> vecCalls;
        if (1 == g_nLockDepth)
        {
            vecCalls.swap(g_vecPending);
        }
        g_nLockDepth--;
        g_objSystem.objLock.unlock();
        for (auto &objCall : vecCalls)
        {
            objCall.first(objCall.second);
        }
    }
};

static void Notify(Node &objNode)
{
    for (auto &pEntry : objNode.vecCallbacks)
    {
        g_vecPending.emplace_back(pEntry->pfnCallback, pEntry->pContext);
    }
}

static unsigned ParseIP(const std::string &strIP)
{
    unsigned a = 0, b = 0, c = 0, d = 0;
    if (4 != sscanf(strIP.c_str(), "%u.%u.%u.%u", &a, &b, &c, &d) || a > 255 || b > 255 || c > 255 || d > 255)
    {
        return 0;
    }
    return (a << 24) | (b << 16) | (c << 8) | d;
}

static std::string FormatIP(unsigned nIP)
{
    char szIP[16];
    snprintf(szIP, sizeof(szIP), "%u.%u.%u.%u", nIP >> 24, (nIP >> 16) & 255, (nIP >> 8) & 255, nIP & 255);
    return szIP;
}

static bool InNicSubnet(const Camera &objCamera)
{
    unsigned nMask = ParseIP(g_objSystem.objNic.strMask);
    return (ParseIP(objCamera.strIP) & nMask) == (ParseIP(g_objSystem.objNic.strIP) & nMask);
}

static const int SENSOR_WIDTH = 640;
static const int SENSOR_HEIGHT = 480;
static const int NIC_MTU = 9000;

// Bit depth from bits 16-23 of a pixel format value.
static int BitDepth(int32_t nPixelFormat)
{
    return (nPixelFormat >> 16) & 0xFF;
}

static int32_t PixelFormatValue(const std::string &strEntry)
{
    static const std::pair<const char *, int32_t> arrFormats[] = {
        {"Mono8", 0x01080001}, {"Mono10", 0x01100003}, {"Mono12", 0x01100005},
        {"BayerGR8", 0x01080008}, {"BayerRG8", 0x01080009}, {"BayerGB8", 0x0108000A}, {"BayerBG8", 0x0108000B},
        {"BayerRG10", 0x0110000D}, {"BayerRG12", 0x01100011},
    };
    for (auto &objFormat : arrFormats)
    {
        if (strEntry == objFormat.first)
        {
            return objFormat.second;
        }
    }
    return 0;
}

// Colour-correction parameter: a 3x3 matrix, row major, each coefficient a 7-bit two's
// complement number in 1/32 steps at bits 7k..7k+6 (the image-processing stand-in reads it so).
static int64_t PackColorCorrection()
{
    static const int arrMatrix[9] = {48, -10, -6, -6, 44, -6, -4, -12, 48};
    int64_t nParam = 0;
    for (int k = 0; k < 9; k++)
    {
        nParam |= (int64_t)(arrMatrix[k] & 0x7F) << (7 * k);
    }
    return nParam;
}

static void GenerateFrame(Camera &objCamera);
static void StartAcquisition(Camera &objCamera);
static void StopAcquisition(Camera &objCamera);
static void TakeOffline(Camera &objCamera);

static void CommandAcquisitionStart(Camera &objCamera)
{
    StartAcquisition(objCamera);
}

static void CommandAcquisitionStop(Camera &objCamera)
{
    StopAcquisition(objCamera);
}

static void CommandTriggerSoftware(Camera &objCamera)
{
    if (objCamera.bAcquiring && "On" == objCamera.Entry("TriggerMode"))
    {
        GenerateFrame(objCamera);
    }
}

static void CommandDeviceReset(Camera &objCamera)
{
    TakeOffline(objCamera);
}

// Keeps the limits that depend on other features, and PayloadSize, in step; notifies PayloadSize.
static void RefreshLimits(Camera &objCamera)
{
    NodeMap &m = objCamera.objRemote;
    Node *pWidth = m.Find("Width"), *pHeight = m.Find("Height");
    Node *pOffsetX = m.Find("OffsetX"), *pOffsetY = m.Find("OffsetY");
    pWidth->nMax = SENSOR_WIDTH - pOffsetX->nValue;
    pHeight->nMax = SENSOR_HEIGHT - pOffsetY->nValue;
    pOffsetX->nMax = SENSOR_WIDTH - pWidth->nValue;
    pOffsetY->nMax = SENSOR_HEIGHT - pHeight->nValue;
    int nBytes = BitDepth(PixelFormatValue(objCamera.Entry("PixelFormat"))) > 8 ? 2 : 1;
    Node *pPayload = m.Find("PayloadSize");
    int64_t nPayload = pWidth->nValue * pHeight->nValue * nBytes;
    if (pPayload->nValue != nPayload)
    {
        pPayload->nValue = nPayload;
        Notify(*pPayload);
    }
}

static std::shared_ptr<Camera> MakeCamera(const char *szModel, const char *szSN, const char *szUserID, bool bGigE, bool bColor)
{
    auto pCamera = std::make_shared<Camera>();
    Camera &c = *pCamera;
    c.strVendor = "Simulated Vision";
    c.strModel = szModel;
    c.strSN = szSN;
    c.strTLType = bGigE ? "GEV" : "U3V";
    c.bGigE = bGigE;
    c.bColor = bColor;

    NodeMap &m = c.objRemote;
    m.AddString("DeviceVendorName", AM_RO, c.strVendor, 32);
    m.AddString("DeviceModelName", AM_RO, c.strModel, 32);
    m.AddString("DeviceSerialNumber", AM_RO, c.strSN, 16);
    m.AddString("DeviceUserID", AM_RW, szUserID, 16);
    m.AddInt("Width", AM_RW, SENSOR_WIDTH, 16, SENSOR_WIDTH, 4);
    m.AddInt("Height", AM_RW, SENSOR_HEIGHT, 2, SENSOR_HEIGHT, 2);
    m.AddInt("OffsetX", AM_RW, 0, 0, 0, 4);
    m.AddInt("OffsetY", AM_RW, 0, 0, 0, 2);
    m.AddInt("PayloadSize", AM_RO, 0, 0, SENSOR_WIDTH * SENSOR_HEIGHT * 2, 1);
    if (bColor)
    {
        m.AddEnum("PixelFormat", {"BayerRG8", "BayerGB8", "BayerGR8", "BayerBG8", "BayerRG10", "BayerRG12"});
    }
    else
    {
        m.AddEnum("PixelFormat", {"Mono8", "Mono10", "Mono12"});
    }
    m.AddEnum("AcquisitionMode", {"Continuous", "SingleFrame"});
    m.AddEnum("TriggerMode", {"Off", "On"});
    m.AddFloat("ExposureTime", 10000.0, 20.0, 1000000.0);
    m.AddFloat("Gain", 0.0, 0.0, 24.0);
    m.Add("ReverseX", T_BOOL, AM_RW);
    m.AddCommand("AcquisitionStart", CommandAcquisitionStart);
    m.AddCommand("AcquisitionStop", CommandAcquisitionStop);
    m.AddCommand("TriggerSoftware", CommandTriggerSoftware);
    m.AddCommand("DeviceReset", CommandDeviceReset);
    m.Add("UserData", T_REGISTER, AM_RW).vecRegister.assign(16, 0);
    if (bColor)
    {
        m.AddInt("ColorCorrectionParam", AM_RO, PackColorCorrection(), INT64_MIN, INT64_MAX, 1);
    }
    if (bGigE)
    {
        m.AddInt("GevSCPSPacketSize", AM_RW, 1500, 576, 16380, 4);
    }
    // Updated by the exposure-end event of every frame.
    m.AddInt("EventExposureEnd", AM_RO, 0, 0, 0xFFFF, 1);
    m.AddInt("EventExposureEndFrameID", AM_RO, 0, 0, INT64_MAX, 1);
    m.AddInt("EventExposureEndTimestamp", AM_RO, 0, 0, INT64_MAX, 1);
    RefreshLimits(c);

    c.objLocal.AddString("DeviceID", AM_RO, bGigE ? "" : szSN, 32);
    c.objLocal.AddInt("LinkTimeout", AM_RW, 5000, 100, 60000, 100);
    return pCamera;
}

// Puts the simulated network card and cameras back to their first state.
static void ResetSystem()
{
    System &s = g_objSystem;
    for (auto &pCamera : s.vecCameras)
    {
        StopAcquisition(*pCamera);
    }
    s.objNic = Nic{"00-1A-2B-00-00-01", "127.0.10.1", "255.255.255.0", "127.0.10.254", "Simulated Ethernet Adapter"};
    s.vecCameras.clear();
    s.vecFound.clear();

    auto pMono = MakeCamera("SIM-GE-M", "GE0001", "mono-gige", true, false);
    pMono->strMAC = "00-21-49-00-00-01";
    pMono->strIP = pMono->strFactoryIP = "127.0.10.20";
    pMono->strMask = pMono->strFactoryMask = "255.255.255.0";
    pMono->strGateway = pMono->strFactoryGateway = "127.0.10.254";
    s.vecCameras.push_back(pMono);

    auto pFar = MakeCamera("SIM-GE-M", "GE0002", "far-gige", true, false);
    pFar->strMAC = "00-21-49-00-00-02";
    pFar->strIP = pFar->strFactoryIP = "127.0.20.30";
    pFar->strMask = pFar->strFactoryMask = "255.255.255.0";
    pFar->strGateway = pFar->strFactoryGateway = "127.0.20.254";
    s.vecCameras.push_back(pFar);

    s.vecCameras.push_back(MakeCamera("SIM-U3-C", "U30001", "color-usb", false, true));
    for (auto &pCamera : s.vecCameras)
    {
        pCamera->objLocal.Find("DeviceID")->strValue = pCamera->bGigE ? pCamera->strMAC : pCamera->strSN;
    }
}

// Pixel value at sensor position (x, y) of frame nFrameID, within the format's bit depth.
static unsigned PixelValue(unsigned x, unsigned y, uint64_t nFrameID, int nBits)
{
    return (x + 2 * y + 3 * (unsigned)nFrameID) & ((1u << nBits) - 1);
}

// Makes one frame from the current settings and queues it on every grabbing stream; queues the
// exposure-end event and updates the event features.
static void GenerateFrame(Camera &c)
{
    uint64_t nFrameID = ++c.nFrameID;
    uint64_t nTimestamp = (uint64_t)std::chrono::duration_cast<std::chrono::nanoseconds>(
        std::chrono::steady_clock::now().time_since_epoch()).count();
    int32_t nPixelFormat = PixelFormatValue(c.Entry("PixelFormat"));
    int nBits = BitDepth(nPixelFormat);
    uint64_t nWidth = (uint64_t)c.Int("Width"), nHeight = (uint64_t)c.Int("Height");
    unsigned nOffsetX = (unsigned)c.Int("OffsetX"), nOffsetY = (unsigned)c.Int("OffsetY");
    bool bReverseX = 0 != c.Int("ReverseX");

    for (Handle *pHandle : c.vecHandles)
    {
        Stream *pStream = pHandle->pStream.get();
        if (nullptr == pStream || !pStream->bGrabbing)
        {
            continue;
        }
        Frame *pFrame = new Frame{0, nPixelFormat, nWidth, nHeight, 0, nFrameID, nTimestamp, {}};
        pFrame->nPayloadSize = nWidth * nHeight * (nBits > 8 ? 2 : 1);
        pFrame->vecBuffer.resize(pFrame->nPayloadSize);
        for (uint64_t y = 0; y < nHeight; y++)
        {
            for (uint64_t x = 0; x < nWidth; x++)
            {
                uint64_t nColumn = bReverseX ? nWidth - 1 - x : x;
                unsigned nValue = PixelValue((unsigned)nColumn + nOffsetX, (unsigned)y + nOffsetY, nFrameID, nBits);
                if (nBits > 8)
                {
                    ((uint16_t *)pFrame->vecBuffer.data())[y * nWidth + x] = (uint16_t)nValue;
                }
                else
                {
                    pFrame->vecBuffer[y * nWidth + x] = (uint8_t)nValue;
                }
            }
        }
        pStream->dqFrames.push_back(pFrame);
        // A full queue drops its oldest frame.
        while (pStream->dqFrames.size() > pStream->nBufferNum)
        {
            delete pStream->dqFrames.front();
            pStream->dqFrames.pop_front();
            pStream->objMap.Find("StreamLostFrameCount")->nValue++;
        }
    }

    c.dqEvents.push_back(DeviceEvent{0x9001, (int64_t)nFrameID, (int64_t)nTimestamp});
    if (c.dqEvents.size() > 256)
    {
        c.dqEvents.pop_front();
    }
    Node *pEvent = c.objRemote.Find("EventExposureEnd");
    Node *pEventFrameID = c.objRemote.Find("EventExposureEndFrameID");
    Node *pEventTimestamp = c.objRemote.Find("EventExposureEndTimestamp");
    pEvent->nValue = 0x9001;
    pEventFrameID->nValue = (int64_t)nFrameID;
    pEventTimestamp->nValue = (int64_t)nTimestamp;
    Notify(*pEvent);
    Notify(*pEventFrameID);
    Notify(*pEventTimestamp);
    g_objSystem.cvChanged.notify_all();
}

// Continuous frames until AcquisitionStop; in trigger mode only TriggerSoftware makes frames.
static void AcquisitionThread(std::shared_ptr<Camera> pCamera)
{
    Camera &c = *pCamera;
    for (;;)
    {
        ApiLock objLock;
        double dExposure = c.objRemote.Find("ExposureTime")->dValue;
        auto nPeriod = std::chrono::microseconds(std::max<int64_t>(5000, (int64_t)dExposure));
        c.cvStop.wait_for(g_objSystem.objLock, nPeriod, [&c] { return !c.bAcquiring; });
        if (!c.bAcquiring)
        {
            return;
        }
        if ("Off" == c.Entry("TriggerMode"))
        {
            GenerateFrame(c);
            if ("SingleFrame" == c.Entry("AcquisitionMode"))
            {
                c.bAcquiring = false;
            }
        }
    }
}

static void StartAcquisition(Camera &c)
{
    if (c.bAcquiring)
    {
        return;
    }
    if (c.objThread.joinable())
    {
        c.objThread.join();
    }
    c.bAcquiring = true;
    for (auto &pCamera : g_objSystem.vecCameras)
    {
        if (pCamera.get() == &c)
        {
            c.objThread = std::thread(AcquisitionThread, pCamera);
        }
    }
}

static void StopAcquisition(Camera &c)
{
    c.bAcquiring = false;
    c.cvStop.notify_all();
    if (c.objThread.joinable() && c.objThread.get_id() != std::this_thread::get_id())
    {
        // The thread waits on the lock this thread holds, so let it go for the join.
        int nDepth = g_nLockDepth;
        for (int i = 0; i < nDepth; i++)
        {
            g_objSystem.objLock.unlock();
        }
        c.objThread.join();
        for (int i = 0; i < nDepth; i++)
        {
            g_objSystem.objLock.lock();
        }
    }
}

static void CloseStream(Stream &objStream)
{
    objStream.bGrabbing = false;
    objStream.bOpen = false;
    for (Frame *pFrame : objStream.dqFrames)
    {
        delete pFrame;
    }
    objStream.dqFrames.clear();
    g_objSystem.cvChanged.notify_all();
}

static void CloseHandle(Handle &h)
{
    if (!h.bOpen)
    {
        return;
    }
    h.bOpen = false;
    h.objRemote.Detach();
    h.objLocal.Detach();
    if (h.pStream)
    {
        CloseStream(*h.pStream);
        h.pStream->objView.Detach();
    }
    auto &vec = h.pCamera->vecHandles;
    vec.erase(std::remove(vec.begin(), vec.end(), &h), vec.end());
    if (vec.empty())
    {
        StopAcquisition(*h.pCamera);
    }
}

// A reset device drops off the link: every open handle goes offline and is closed; the camera
// itself stays, for a new discovery to find and open.
static void TakeOffline(Camera &c)
{
    StopAcquisition(c);
    std::vector<Handle *> vecHandles = c.vecHandles;
    for (Handle *pHandle : vecHandles)
    {
        pHandle->bOffline = true;
        CloseHandle(*pHandle);
    }
    c.dqEvents.clear();
    c.nFrameID = 0;
    g_objSystem.cvChanged.notify_all();
}

// ---------------------------------------------------------------------------------------------
// Entry points
// ---------------------------------------------------------------------------------------------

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
    (void)pSystem;
    ApiLock objLock;
    ResetSystem();
    g_objSystem.bInit = true;
    return GX_OK;
}

GX_EXPORT int GxSystemUninit(void *pSystem)
{
    (void)pSystem;
    ApiLock objLock;
    for (auto &pCamera : g_objSystem.vecCameras)
    {
        StopAcquisition(*pCamera);
    }
    g_objSystem.bInit = false;
    g_objSystem.vecFound.clear();
    return GX_OK;
}

// Lists the cameras: GigE ones outside the card's subnet only when bWholeNetwork is set.
GX_EXPORT int GxUpdateDeviceList(void *pSystem, uint32_t nTimeout, int bWholeNetwork, uint32_t *pnDeviceNum)
{
    (void)pSystem;
    (void)nTimeout;
    ApiLock objLock;
    System &s = g_objSystem;
    if (!s.bInit)
    {
        return Fail(GX_NOT_INIT_API, "the library is not initialised");
    }
    s.vecFound.clear();
    for (auto &pCamera : s.vecCameras)
    {
        if (!pCamera->bGigE || bWholeNetwork || InNicSubnet(*pCamera))
        {
            s.vecFound.push_back(pCamera);
        }
    }
    *pnDeviceNum = (uint32_t)s.vecFound.size();
    return GX_OK;
}

GX_EXPORT int GxGetFoundDevice(void *pSystem, uint32_t nIndex, DeviceSharedPtr **ppDevice)
{
    (void)pSystem;
    ApiLock objLock;
    if (nIndex >= g_objSystem.vecFound.size())
    {
        return Fail(GX_INVALID_PARAMETER, "device index out of range");
    }
    *ppDevice = new DeviceSharedPtr{g_objSystem.vecFound[nIndex], nullptr};
    return GX_OK;
}

GX_EXPORT DeviceSharedPtr *GxCopyDeviceSharedPtr(DeviceSharedPtr *pDevice)
{
    return new DeviceSharedPtr(*pDevice);
}

GX_EXPORT void GxReleaseDeviceSharedPtr(DeviceSharedPtr *pDevice)
{
    ApiLock objLock;
    pDevice->pCamera.reset();
    pDevice->pHandle.reset();
}

GX_EXPORT void GxDeleteDeviceSharedPtr(DeviceSharedPtr *pDevice)
{
    delete pDevice;
}

GX_EXPORT StreamSharedPtr *GxCopyStreamSharedPtr(StreamSharedPtr *pStream)
{
    return new StreamSharedPtr(*pStream);
}

GX_EXPORT void GxReleaseStreamSharedPtr(StreamSharedPtr *pStream)
{
    ApiLock objLock;
    pStream->pStream.reset();
    pStream->pHandle.reset();
}

GX_EXPORT void GxDeleteStreamSharedPtr(StreamSharedPtr *pStream)
{
    delete pStream;
}

// Returns a copy of one information string in a buffer the caller frees with GxFreeString; a
// released holder (a closed device) has none.
GX_EXPORT char *GxGetDeviceInfoString(DeviceSharedPtr *pDevice, int nKey)
{
    ApiLock objLock;
    if (nullptr == pDevice || !pDevice->pCamera)
    {
        return strdup("");
    }
    Camera &c = *pDevice->pCamera;
    const Nic &n = g_objSystem.objNic;
    std::string strValue;
    switch (nKey)
    {
    case INFO_VENDOR: strValue = c.strVendor; break;
    case INFO_MODEL: strValue = c.strModel; break;
    case INFO_SN: strValue = c.strSN; break;
    case INFO_DISPLAY_NAME: strValue = c.strModel + "(" + c.strSN + ")"; break;
    case INFO_DEVICE_ID: strValue = c.objLocal.Find("DeviceID")->strValue; break;
    case INFO_USER_ID: strValue = c.objRemote.Find("DeviceUserID")->strValue; break;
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
    ApiLock objLock;
    if (nullptr == pDevice || !pDevice->pCamera)
    {
        return 0;
    }
    switch (pDevice->pCamera->OpenMode())
    {
    case OPEN_NONE:
    case OPEN_READONLY: return 1;
    case OPEN_EXCLUSIVE: return 3;
    default: return 2;
    }
}

// Opens a discovered device; the returned holder is the open device. Access modes exclude each
// other as a GenTL device's do: exclusive takes the device alone, control allows read-only
// openers beside it.
GX_EXPORT int GxOpenDevice(DeviceSharedPtr *pDevice, int nMode, DeviceSharedPtr **ppOpened)
{
    ApiLock objLock;
    if (!g_objSystem.bInit)
    {
        return Fail(GX_NOT_INIT_API, "the library is not initialised");
    }
    std::shared_ptr<Camera> pCamera = pDevice->pCamera;
    if (std::find(g_objSystem.vecCameras.begin(), g_objSystem.vecCameras.end(), pCamera) == g_objSystem.vecCameras.end())
    {
        return Fail(GX_NOT_FOUND_DEVICE, "the device is no longer present; update the device list");
    }
    if (OPEN_READONLY != nMode && OPEN_CONTROL != nMode && OPEN_EXCLUSIVE != nMode)
    {
        return Fail(GX_INVALID_PARAMETER, "unknown access mode");
    }
    int nHeld = pCamera->OpenMode();
    bool bRefused = (OPEN_EXCLUSIVE == nHeld)
        || (OPEN_EXCLUSIVE == nMode && OPEN_NONE != nHeld)
        || (OPEN_CONTROL == nMode && OPEN_CONTROL == nHeld);
    if (bRefused)
    {
        return Fail(GX_INVALID_ACCESS, "the device is already open in a conflicting access mode");
    }
    auto pHandle = std::make_shared<Handle>();
    pHandle->pCamera = pCamera;
    pHandle->nMode = nMode;
    pHandle->bOpen = true;
    pHandle->objRemote.Attach(&pCamera->objRemote, pHandle.get());
    pHandle->objLocal.Attach(&pCamera->objLocal, pHandle.get());
    auto pStream = std::make_shared<Stream>();
    pStream->pHandle = pHandle.get();
    pStream->objMap.AddEnum("StreamBufferHandlingMode", {"OldestFirst", "NewestOnly"});
    pStream->objMap.AddInt("StreamAnnouncedBufferCount", AM_RO, (int64_t)pStream->nBufferNum, 1, 1024, 1);
    pStream->objMap.AddInt("StreamDeliveredFrameCount", AM_RO, 0, 0, INT64_MAX, 1);
    pStream->objMap.AddInt("StreamLostFrameCount", AM_RO, 0, 0, INT64_MAX, 1);
    pStream->objView.Attach(&pStream->objMap, pHandle.get());
    pHandle->pStream = pStream;
    pCamera->vecHandles.push_back(pHandle.get());
    *ppOpened = new DeviceSharedPtr{pCamera, pHandle};
    return GX_OK;
}

// A released holder (null) counts as a closed device.
static Handle *HandleOf(DeviceSharedPtr *pDevice)
{
    return nullptr != pDevice ? pDevice->pHandle.get() : nullptr;
}

static int CheckHandle(Handle *pHandle)
{
    if (nullptr == pHandle)
    {
        return Fail(GX_INVALID_HANDLE, "the device is not open");
    }
    if (pHandle->bOffline)
    {
        return Fail(GX_OFFLINE, "the device is offline");
    }
    if (!pHandle->bOpen)
    {
        return Fail(GX_INVALID_HANDLE, "the device is closed");
    }
    return GX_OK;
}

// A device that went offline is already closed, so closing it succeeds.
GX_EXPORT int GxCloseDevice(DeviceSharedPtr *pDevice)
{
    ApiLock objLock;
    Handle *pHandle = HandleOf(pDevice);
    if (nullptr != pHandle && pHandle->bOffline)
    {
        return GX_OK;
    }
    int nStatus = CheckHandle(pHandle);
    if (GX_OK == nStatus)
    {
        CloseHandle(*pHandle);
    }
    return nStatus;
}

GX_EXPORT int GxGetStreamCount(DeviceSharedPtr *pDevice, uint32_t *pnCount)
{
    ApiLock objLock;
    int nStatus = CheckHandle(HandleOf(pDevice));
    *pnCount = (GX_OK == nStatus) ? 1 : 0;
    return nStatus;
}

// 0 remote (camera) features, 1 the device's local features.
GX_EXPORT int GxGetDeviceNodeMap(DeviceSharedPtr *pDevice, int bLocal, View **ppNodeMap)
{
    ApiLock objLock;
    int nStatus = CheckHandle(HandleOf(pDevice));
    if (GX_OK == nStatus)
    {
        *ppNodeMap = bLocal ? &pDevice->pHandle->objLocal : &pDevice->pHandle->objRemote;
    }
    return nStatus;
}

GX_EXPORT int GxOpenStream(DeviceSharedPtr *pDevice, uint32_t nStreamID, StreamSharedPtr **ppStream)
{
    ApiLock objLock;
    int nStatus = CheckHandle(HandleOf(pDevice));
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    if (0 != nStreamID)
    {
        return Fail(GX_INVALID_PARAMETER, "the device has one stream, id 0");
    }
    Stream &objStream = *pDevice->pHandle->pStream;
    objStream.bOpen = true;
    *ppStream = new StreamSharedPtr{pDevice->pHandle, pDevice->pHandle->pStream};
    return GX_OK;
}

static int CheckStream(StreamSharedPtr *pStream)
{
    if (nullptr == pStream)
    {
        return Fail(GX_INVALID_HANDLE, "the stream is closed");
    }
    int nStatus = CheckHandle(pStream->pHandle.get());
    if (GX_OK == nStatus && !pStream->pStream->bOpen)
    {
        nStatus = Fail(GX_INVALID_HANDLE, "the stream is closed");
    }
    return nStatus;
}

GX_EXPORT int GxGetStreamNodeMap(StreamSharedPtr *pStream, View **ppNodeMap)
{
    ApiLock objLock;
    int nStatus = CheckStream(pStream);
    if (GX_OK == nStatus)
    {
        *ppNodeMap = &pStream->pStream->objView;
    }
    return nStatus;
}

GX_EXPORT int GxCloseStream(StreamSharedPtr *pStream)
{
    ApiLock objLock;
    int nStatus = CheckStream(pStream);
    if (GX_OK == nStatus)
    {
        CloseStream(*pStream->pStream);
    }
    return nStatus;
}

// ------------------------------------------------------------------------------------ nodes

GX_EXPORT uint32_t GxGetNodeCount(View *pView)
{
    ApiLock objLock;
    return (uint32_t)pView->vecRefs.size();
}

GX_EXPORT NodeRef *GxGetNodeByIndex(View *pView, uint32_t nIndex)
{
    ApiLock objLock;
    return nIndex < pView->vecRefs.size() ? pView->vecRefs[nIndex].get() : nullptr;
}

// Null when the node map has no node of that name.
GX_EXPORT NodeRef *GxGetNode(View *pView, const char *szName)
{
    ApiLock objLock;
    for (auto &pRef : pView->vecRefs)
    {
        if (pRef->pNode->strName == szName)
        {
            return pRef.get();
        }
    }
    return nullptr;
}

// The name stays owned by the node.
GX_EXPORT const char *GxGetNodeName(NodeRef *pRef)
{
    return pRef->pNode->strName.c_str();
}

GX_EXPORT int GxGetNodeType(NodeRef *pRef)
{
    return pRef->pNode->nType;
}

// The node's access mode as the open mode of its device lets it be used.
GX_EXPORT int GxGetAccessMode(NodeRef *pRef)
{
    ApiLock objLock;
    Handle *pHandle = pRef->pView->pHandle;
    if (!pHandle->bOpen || pHandle->bOffline)
    {
        return AM_NA;
    }
    int nAccess = pRef->pNode->nAccess;
    if (OPEN_READONLY == pHandle->nMode)
    {
        if (AM_RW == nAccess)
        {
            nAccess = AM_RO;
        }
        else if (AM_WO == nAccess)
        {
            nAccess = AM_NA;
        }
    }
    return nAccess;
}

static int CheckNode(NodeRef *pRef, int nType, bool bWrite)
{
    int nStatus = CheckHandle(pRef->pView->pHandle);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    if (pRef->pNode->nType != nType)
    {
        return Fail(GX_ERROR_TYPE, pRef->pNode->strName + " is not a feature of that type");
    }
    int nAccess = GxGetAccessMode(pRef);
    bool bAllowed = bWrite ? (AM_WO == nAccess || AM_RW == nAccess) : (AM_RO == nAccess || AM_RW == nAccess);
    if (!bAllowed)
    {
        return Fail(GX_INVALID_ACCESS, pRef->pNode->strName + (bWrite ? " is not writable" : " is not readable"));
    }
    return GX_OK;
}

// After a write: keep dependent features in step and call the node's callbacks.
static void Written(NodeRef *pRef)
{
    Camera &c = *pRef->pView->pHandle->pCamera;
    RefreshLimits(c);
    Notify(*pRef->pNode);
}

GX_EXPORT int GxGetIntValue(NodeRef *pRef, int64_t *pnValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_INT, false);
    if (GX_OK == nStatus)
    {
        *pnValue = pRef->pNode->nValue;
    }
    return nStatus;
}

// 0 min, 1 max, 2 increment.
GX_EXPORT int GxGetIntLimit(NodeRef *pRef, int nWhich, int64_t *pnValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_INT, false);
    if (GX_OK == nStatus)
    {
        *pnValue = 0 == nWhich ? pRef->pNode->nMin : (1 == nWhich ? pRef->pNode->nMax : pRef->pNode->nInc);
    }
    return nStatus;
}

GX_EXPORT int GxSetIntValue(NodeRef *pRef, int64_t nValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_INT, true);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    Node &n = *pRef->pNode;
    if (nValue < n.nMin || nValue > n.nMax || 0 != (nValue - n.nMin) % n.nInc)
    {
        return Fail(GX_OUT_OF_RANGE, n.strName + " takes " + std::to_string(n.nMin) + " to " + std::to_string(n.nMax)
            + " in steps of " + std::to_string(n.nInc));
    }
    n.nValue = nValue;
    Written(pRef);
    return GX_OK;
}

GX_EXPORT int GxGetFloatValue(NodeRef *pRef, int nWhich, double *pdValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_FLOAT, false);
    if (GX_OK == nStatus)
    {
        // 0 value, 1 min, 2 max.
        *pdValue = 0 == nWhich ? pRef->pNode->dValue : (1 == nWhich ? pRef->pNode->dMin : pRef->pNode->dMax);
    }
    return nStatus;
}

GX_EXPORT int GxSetFloatValue(NodeRef *pRef, double dValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_FLOAT, true);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    Node &n = *pRef->pNode;
    if (!(dValue >= n.dMin && dValue <= n.dMax))
    {
        return Fail(GX_OUT_OF_RANGE, n.strName + " takes " + std::to_string(n.dMin) + " to " + std::to_string(n.dMax));
    }
    n.dValue = dValue;
    Written(pRef);
    return GX_OK;
}

GX_EXPORT int GxGetBoolValue(NodeRef *pRef, int *pbValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_BOOL, false);
    if (GX_OK == nStatus)
    {
        *pbValue = 0 != pRef->pNode->nValue;
    }
    return nStatus;
}

GX_EXPORT int GxSetBoolValue(NodeRef *pRef, int bValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_BOOL, true);
    if (GX_OK == nStatus)
    {
        pRef->pNode->nValue = bValue ? 1 : 0;
        Written(pRef);
    }
    return nStatus;
}

// The copy is freed with GxFreeString.
GX_EXPORT int GxGetStringValue(NodeRef *pRef, char **pszValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_STRING, false);
    if (GX_OK == nStatus)
    {
        *pszValue = strdup(pRef->pNode->strValue.c_str());
    }
    return nStatus;
}

GX_EXPORT int GxGetStringMaxLength(NodeRef *pRef, int64_t *pnLength)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_STRING, false);
    if (GX_OK == nStatus)
    {
        *pnLength = pRef->pNode->nMaxLength;
    }
    return nStatus;
}

GX_EXPORT int GxSetStringValue(NodeRef *pRef, const char *szValue)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_STRING, true);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    if ((int64_t)strlen(szValue) > pRef->pNode->nMaxLength)
    {
        return Fail(GX_OUT_OF_RANGE, pRef->pNode->strName + " holds at most " + std::to_string(pRef->pNode->nMaxLength) + " characters");
    }
    pRef->pNode->strValue = szValue;
    Written(pRef);
    return GX_OK;
}

GX_EXPORT int GxGetEnumEntryCount(NodeRef *pRef, uint32_t *pnCount)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_ENUM, false);
    if (GX_OK == nStatus)
    {
        *pnCount = (uint32_t)pRef->pNode->vecEntries.size();
    }
    return nStatus;
}

// The entry name stays owned by the node.
GX_EXPORT const char *GxGetEnumEntryName(NodeRef *pRef, uint32_t nIndex)
{
    return nIndex < pRef->pNode->vecEntries.size() ? pRef->pNode->vecEntries[nIndex].c_str() : nullptr;
}

GX_EXPORT int GxGetEnumValue(NodeRef *pRef, const char **pszEntry)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_ENUM, false);
    if (GX_OK == nStatus)
    {
        *pszEntry = pRef->pNode->vecEntries[(size_t)pRef->pNode->nValue].c_str();
    }
    return nStatus;
}

GX_EXPORT int GxSetEnumValue(NodeRef *pRef, const char *szEntry)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_ENUM, true);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    auto &vec = pRef->pNode->vecEntries;
    auto itEntry = std::find(vec.begin(), vec.end(), std::string(szEntry));
    if (itEntry == vec.end())
    {
        return Fail(GX_INVALID_PARAMETER, pRef->pNode->strName + " has no entry " + szEntry);
    }
    pRef->pNode->nValue = itEntry - vec.begin();
    Written(pRef);
    return GX_OK;
}

GX_EXPORT int GxExecuteCommand(NodeRef *pRef)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_COMMAND, true);
    if (GX_OK == nStatus)
    {
        Camera &c = *pRef->pView->pHandle->pCamera;
        Notify(*pRef->pNode);
        pRef->pNode->pfnExecute(c);
    }
    return nStatus;
}

GX_EXPORT int GxGetRegisterLength(NodeRef *pRef, int64_t *pnLength)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_REGISTER, false);
    if (GX_OK == nStatus)
    {
        *pnLength = (int64_t)pRef->pNode->vecRegister.size();
    }
    return nStatus;
}

GX_EXPORT int GxGetRegisterBuffer(NodeRef *pRef, uint8_t *pBuffer, int64_t nLength)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_REGISTER, false);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    auto &vec = pRef->pNode->vecRegister;
    if (nLength < (int64_t)vec.size())
    {
        return Fail(GX_INVALID_PARAMETER, "the buffer is shorter than the register");
    }
    memcpy(pBuffer, vec.data(), vec.size());
    return GX_OK;
}

GX_EXPORT int GxSetRegisterBuffer(NodeRef *pRef, const uint8_t *pBuffer, int64_t nLength)
{
    ApiLock objLock;
    int nStatus = CheckNode(pRef, T_REGISTER, true);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    auto &vec = pRef->pNode->vecRegister;
    if (nLength != (int64_t)vec.size())
    {
        return Fail(GX_INVALID_PARAMETER, "the buffer length differs from the register length");
    }
    memcpy(vec.data(), pBuffer, vec.size());
    Written(pRef);
    return GX_OK;
}

// The callback is called, with pContext, after every change of the node; the returned handle
// unregisters it.
GX_EXPORT void *GxRegisterFeatureCallback(NodeRef *pRef, FeatureCallback pfnCallback, void *pContext)
{
    ApiLock objLock;
    pRef->pNode->vecCallbacks.push_back(std::make_unique<CallbackEntry>(CallbackEntry{pfnCallback, pContext, pRef->pView}));
    return pRef->pNode->vecCallbacks.back().get();
}

GX_EXPORT void GxUnregisterFeatureCallback(NodeRef *pRef, void *pCallbackHandle)
{
    ApiLock objLock;
    auto &vec = pRef->pNode->vecCallbacks;
    for (size_t i = 0; i < vec.size(); i++)
    {
        if (vec[i].get() == pCallbackHandle)
        {
            vec.erase(vec.begin() + i);
            break;
        }
    }
}

// ------------------------------------------------------------------------------ acquisition

GX_EXPORT int GxStartGrab(StreamSharedPtr *pStream)
{
    ApiLock objLock;
    int nStatus = CheckStream(pStream);
    if (GX_OK == nStatus)
    {
        pStream->pStream->bGrabbing = true;
    }
    return nStatus;
}

GX_EXPORT int GxStopGrab(StreamSharedPtr *pStream)
{
    ApiLock objLock;
    int nStatus = CheckStream(pStream);
    if (GX_OK == nStatus)
    {
        Stream &objStream = *pStream->pStream;
        objStream.bGrabbing = false;
        for (Frame *pFrame : objStream.dqFrames)
        {
            delete pFrame;
        }
        objStream.dqFrames.clear();
        g_objSystem.cvChanged.notify_all();
    }
    return nStatus;
}

GX_EXPORT int GxFlushQueue(StreamSharedPtr *pStream)
{
    ApiLock objLock;
    int nStatus = CheckStream(pStream);
    if (GX_OK == nStatus)
    {
        for (Frame *pFrame : pStream->pStream->dqFrames)
        {
            delete pFrame;
        }
        pStream->pStream->dqFrames.clear();
    }
    return nStatus;
}

GX_EXPORT int GxSetAcqusitionBufferNumber(StreamSharedPtr *pStream, uint64_t nBufferNum)
{
    ApiLock objLock;
    int nStatus = CheckStream(pStream);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    Stream &objStream = *pStream->pStream;
    if (0 == nBufferNum || nBufferNum > 1024)
    {
        return Fail(GX_INVALID_PARAMETER, "the buffer number must be 1 to 1024");
    }
    if (objStream.bGrabbing)
    {
        return Fail(GX_INVALID_CALL, "the buffer number cannot change while grabbing");
    }
    objStream.nBufferNum = nBufferNum;
    objStream.objMap.Find("StreamAnnouncedBufferCount")->nValue = (int64_t)nBufferNum;
    return GX_OK;
}

// The largest packet the network card's path carries, in the packet-size feature's steps.
GX_EXPORT int GxGetOptimalPacketSize(StreamSharedPtr *pStream, uint32_t *pnPacketSize)
{
    ApiLock objLock;
    int nStatus = CheckStream(pStream);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    Node *pPacketSize = pStream->pHandle->pCamera->objRemote.Find("GevSCPSPacketSize");
    if (nullptr == pPacketSize)
    {
        return Fail(GX_NOT_IMPLEMENTED, "only GigE devices have a packet size");
    }
    int64_t nSize = std::min<int64_t>(NIC_MTU, pPacketSize->nMax);
    *pnPacketSize = (uint32_t)(nSize - (nSize - pPacketSize->nMin) % pPacketSize->nInc);
    return GX_OK;
}

static void FillFrameInfo(Frame *pFrame, GxFrameInfo *pInfo)
{
    *pInfo = GxFrameInfo{pFrame->nStatus, pFrame->nPixelFormat, pFrame->nWidth, pFrame->nHeight, pFrame->nPayloadSize,
        pFrame->nFrameID, pFrame->nTimestamp, pFrame->vecBuffer.data(), pFrame};
}

// Waits for the oldest queued frame. GetImage (no pbActive) fails at once on a stream that is not
// grabbing; the capture thread's wait (pbActive) waits on it, and ends when it is stopped.
static int WaitFrame(Stream &objStream, uint32_t nTimeout, const bool *pbActive, GxFrameInfo *pInfo)
{
    auto tmEnd = std::chrono::steady_clock::now() + std::chrono::milliseconds(nTimeout);
    for (;;)
    {
        if (nullptr != pbActive && !*pbActive)
        {
            return Fail(GX_INVALID_CALL, "the wait was stopped");
        }
        if (nullptr == pbActive && (!objStream.bOpen || !objStream.bGrabbing))
        {
            return Fail(GX_INVALID_CALL, "the stream is not grabbing");
        }
        if (!objStream.dqFrames.empty())
        {
            Frame *pFrame = objStream.dqFrames.front();
            objStream.dqFrames.pop_front();
            objStream.objMap.Find("StreamDeliveredFrameCount")->nValue++;
            FillFrameInfo(pFrame, pInfo);
            return GX_OK;
        }
        if (std::cv_status::timeout == g_objSystem.cvChanged.wait_until(g_objSystem.objLock, tmEnd)
            && objStream.dqFrames.empty())
        {
            return Fail(GX_TIMEOUT, "no frame within the timeout");
        }
    }
}

// One frame for GetImage; the caller gives it back with GxReleaseFrame.
GX_EXPORT int GxGetImage(StreamSharedPtr *pStream, uint32_t nTimeout, GxFrameInfo *pInfo)
{
    ApiLock objLock;
    int nStatus = CheckStream(pStream);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    if (0 != pStream->pStream->nAttachedEvents)
    {
        return Fail(GX_INVALID_CALL, "frames go to the capture callback while one is registered");
    }
    return WaitFrame(*pStream->pStream, nTimeout, nullptr, pInfo);
}

GX_EXPORT void GxReleaseFrame(void *pFrame)
{
    delete (Frame *)pFrame;
}

// What the managed side holds as CNativeNewBufferEvent*: the capture thread's wait on a stream.
// While it is started, the stream's frames go to it and GetImage is refused.
struct NewBufferEvent
{
    std::shared_ptr<Stream> pStream;
    bool bActive = false;
};

GX_EXPORT NewBufferEvent *GxCreateNewBufferEvent(StreamSharedPtr *pStream)
{
    return new NewBufferEvent{pStream->pStream, false};
}

GX_EXPORT void GxStartNewBufferEvent(NewBufferEvent *pEvent)
{
    ApiLock objLock;
    if (!pEvent->bActive)
    {
        pEvent->bActive = true;
        pEvent->pStream->nAttachedEvents++;
    }
}

GX_EXPORT int GxWaitNewBufferEvent(NewBufferEvent *pEvent, uint32_t nTimeout, GxFrameInfo *pInfo)
{
    ApiLock objLock;
    return WaitFrame(*pEvent->pStream, nTimeout, &pEvent->bActive, pInfo);
}

GX_EXPORT void GxStopNewBufferEvent(NewBufferEvent *pEvent)
{
    ApiLock objLock;
    if (pEvent->bActive)
    {
        pEvent->bActive = false;
        pEvent->pStream->nAttachedEvents--;
    }
    g_objSystem.cvChanged.notify_all();
}

GX_EXPORT void GxDeleteNewBufferEvent(NewBufferEvent *pEvent)
{
    GxStopNewBufferEvent(pEvent);
    delete pEvent;
}

// ---------------------------------------------------------------------------- device events

GX_EXPORT int GxGetEventNumInQueue(DeviceSharedPtr *pDevice, uint32_t *pnCount)
{
    ApiLock objLock;
    int nStatus = CheckHandle(HandleOf(pDevice));
    if (GX_OK == nStatus)
    {
        *pnCount = (uint32_t)pDevice->pCamera->dqEvents.size();
    }
    return nStatus;
}

GX_EXPORT int GxFlushEvent(DeviceSharedPtr *pDevice)
{
    ApiLock objLock;
    int nStatus = CheckHandle(HandleOf(pDevice));
    if (GX_OK == nStatus)
    {
        pDevice->pCamera->dqEvents.clear();
    }
    return nStatus;
}

// What the managed side holds as CNativeDeviceOfflineEvent*: a wait for one open device to drop.
struct DeviceOfflineEvent
{
    std::shared_ptr<Handle> pHandle;
    bool bStopped = false;
};

GX_EXPORT DeviceOfflineEvent *GxCreateDeviceOfflineEvent()
{
    return new DeviceOfflineEvent();
}

// A wait already stopped no longer looks at the device, which its owner may have released.
GX_EXPORT void GxRegisterDeviceOfflineEvent(DeviceOfflineEvent *pEvent, DeviceSharedPtr *pDevice)
{
    ApiLock objLock;
    if (!pEvent->bStopped)
    {
        pEvent->pHandle = pDevice->pHandle;
    }
}

// 0 once the device is offline; 1 when the wait was stopped first.
GX_EXPORT int GxWaitDeviceOfflineEvent(DeviceOfflineEvent *pEvent)
{
    ApiLock objLock;
    for (;;)
    {
        if (pEvent->bStopped)
        {
            return 1;
        }
        if (pEvent->pHandle && pEvent->pHandle->bOffline)
        {
            return 0;
        }
        g_objSystem.cvChanged.wait(g_objSystem.objLock);
    }
}

GX_EXPORT void GxStopDeviceOfflineEvent(DeviceOfflineEvent *pEvent)
{
    ApiLock objLock;
    pEvent->bStopped = true;
    g_objSystem.cvChanged.notify_all();
}

// ------------------------------------------------------------------------ configuration file

static std::string Utf16ToUtf8(const char16_t *szWide)
{
    std::string strOut;
    for (; *szWide; szWide++)
    {
        uint32_t c = *szWide;
        if (c >= 0xD800 && c < 0xDC00 && szWide[1] >= 0xDC00 && szWide[1] < 0xE000)
        {
            c = 0x10000 + ((c - 0xD800) << 10) + (szWide[1] - 0xDC00);
            szWide++;
        }
        if (c < 0x80)
        {
            strOut += (char)c;
        }
        else if (c < 0x800)
        {
            strOut += (char)(0xC0 | (c >> 6));
            strOut += (char)(0x80 | (c & 0x3F));
        }
        else if (c < 0x10000)
        {
            strOut += (char)(0xE0 | (c >> 12));
            strOut += (char)(0x80 | ((c >> 6) & 0x3F));
            strOut += (char)(0x80 | (c & 0x3F));
        }
        else
        {
            strOut += (char)(0xF0 | (c >> 18));
            strOut += (char)(0x80 | ((c >> 12) & 0x3F));
            strOut += (char)(0x80 | ((c >> 6) & 0x3F));
            strOut += (char)(0x80 | (c & 0x3F));
        }
    }
    return strOut;
}

// One "Name=Value" line for each writable value feature of the camera.
GX_EXPORT int GxExportConfigFile(DeviceSharedPtr *pDevice, const char *szPath)
{
    ApiLock objLock;
    int nStatus = CheckHandle(HandleOf(pDevice));
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    std::ofstream objFile(szPath);
    if (!objFile)
    {
        return Fail(GX_INVALID_PARAMETER, std::string("cannot write ") + szPath);
    }
    for (auto &pNode : pDevice->pCamera->objRemote.vecNodes)
    {
        const Node &n = *pNode;
        if (AM_RW != n.nAccess)
        {
            continue;
        }
        switch (n.nType)
        {
        case T_INT: objFile << n.strName << "=" << n.nValue << "\n"; break;
        case T_BOOL: objFile << n.strName << "=" << (n.nValue ? "true" : "false") << "\n"; break;
        case T_FLOAT: { char szValue[64]; snprintf(szValue, sizeof(szValue), "%.17g", n.dValue); objFile << n.strName << "=" << szValue << "\n"; } break;
        case T_ENUM: objFile << n.strName << "=" << n.vecEntries[(size_t)n.nValue] << "\n"; break;
        case T_STRING: objFile << n.strName << "=" << n.strValue << "\n"; break;
        default: break;
        }
    }
    return objFile.good() ? GX_OK : Fail(GX_ERROR, std::string("cannot write ") + szPath);
}

static int SetFromText(NodeRef *pRef, const std::string &strValue)
{
    switch (pRef->pNode->nType)
    {
    case T_INT: return GxSetIntValue(pRef, strtoll(strValue.c_str(), nullptr, 10));
    case T_BOOL: return GxSetBoolValue(pRef, "true" == strValue);
    case T_FLOAT: return GxSetFloatValue(pRef, strtod(strValue.c_str(), nullptr));
    case T_ENUM: return GxSetEnumValue(pRef, strValue.c_str());
    case T_STRING: return GxSetStringValue(pRef, strValue.c_str());
    default: return Fail(GX_ERROR_TYPE, pRef->pNode->strName + " cannot be imported");
    }
}

// Sets the values back; a value refused because of another one's limit (OffsetX before Width)
// is tried again once the others are in.
GX_EXPORT int GxImportConfigFile(DeviceSharedPtr *pDevice, const char *szPath)
{
    ApiLock objLock;
    int nStatus = CheckHandle(HandleOf(pDevice));
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    std::ifstream objFile(szPath);
    if (!objFile)
    {
        return Fail(GX_INVALID_PARAMETER, std::string("cannot read ") + szPath);
    }
    std::vector<std::pair<NodeRef *, std::string>> vecPending;
    std::string strLine;
    while (std::getline(objFile, strLine))
    {
        size_t nEqual = strLine.find('=');
        if (std::string::npos == nEqual)
        {
            continue;
        }
        NodeRef *pRef = GxGetNode(&pDevice->pHandle->objRemote, strLine.substr(0, nEqual).c_str());
        if (nullptr == pRef)
        {
            return Fail(GX_INVALID_PARAMETER, "unknown feature " + strLine.substr(0, nEqual));
        }
        vecPending.emplace_back(pRef, strLine.substr(nEqual + 1));
    }
    for (int nPass = 0; nPass < 2 && !vecPending.empty(); nPass++)
    {
        std::vector<std::pair<NodeRef *, std::string>> vecRefused;
        for (auto &objItem : vecPending)
        {
            nStatus = SetFromText(objItem.first, objItem.second);
            if (GX_OK != nStatus)
            {
                vecRefused.push_back(objItem);
            }
        }
        vecPending.swap(vecRefused);
    }
    return vecPending.empty() ? GX_OK : nStatus;
}

GX_EXPORT int GxExportConfigFileW(DeviceSharedPtr *pDevice, const char16_t *szPath)
{
    return GxExportConfigFile(pDevice, Utf16ToUtf8(szPath).c_str());
}

GX_EXPORT int GxImportConfigFileW(DeviceSharedPtr *pDevice, const char16_t *szPath)
{
    return GxImportConfigFile(pDevice, Utf16ToUtf8(szPath).c_str());
}

// -------------------------------------------------------------------------------------- GigE

static Camera *FindByMAC(const char *szMAC)
{
    for (auto &pCamera : g_objSystem.vecCameras)
    {
        if (pCamera->bGigE && 0 == strcasecmp(pCamera->strMAC.c_str(), szMAC))
        {
            return pCamera.get();
        }
    }
    return nullptr;
}

static int CheckGigECall(const char *szMAC, Camera **ppCamera)
{
    if (!g_objSystem.bInit)
    {
        return Fail(GX_NOT_INIT_API, "the library is not initialised");
    }
    *ppCamera = FindByMAC(szMAC);
    if (nullptr == *ppCamera)
    {
        return Fail(GX_NOT_FOUND_DEVICE, std::string("no GigE device has the MAC address ") + szMAC);
    }
    if (!(*ppCamera)->vecHandles.empty())
    {
        return Fail(GX_INVALID_CALL, "the device is open");
    }
    return GX_OK;
}

static int SetAddress(Camera &c, const char *szIP, const char *szMask, const char *szGateway)
{
    if (0 == ParseIP(szIP) || 0 == ParseIP(szMask))
    {
        return Fail(GX_INVALID_PARAMETER, "the address or subnet mask is not a dotted IPv4 address");
    }
    c.strIP = szIP;
    c.strMask = szMask;
    c.strGateway = szGateway;
    return GX_OK;
}

// Sets the address until the device restarts.
GX_EXPORT int GxGigEForceIp(void *pSystem, const char *szMAC, const char *szIP, const char *szMask, const char *szGateway)
{
    (void)pSystem;
    ApiLock objLock;
    Camera *pCamera = nullptr;
    int nStatus = CheckGigECall(szMAC, &pCamera);
    return GX_OK == nStatus ? SetAddress(*pCamera, szIP, szMask, szGateway) : nStatus;
}

// Modes as GX_IP_CONFIGURE_MODE: 0 DHCP (an address in the card's subnet), 1 LLA (the simulated
// link-local range 127.254.0.0/16), 2 the given static address, 3 the factory address.
GX_EXPORT int GxGigEIpConfiguration(void *pSystem, const char *szMAC, int nMode, const char *szIP, const char *szMask,
    const char *szGateway, const char *szUserID)
{
    (void)pSystem;
    ApiLock objLock;
    Camera *pCamera = nullptr;
    int nStatus = CheckGigECall(szMAC, &pCamera);
    if (GX_OK != nStatus)
    {
        return nStatus;
    }
    Camera &c = *pCamera;
    unsigned nHost = ParseIP(c.strFactoryIP) & 0xFF;
    const Nic &n = g_objSystem.objNic;
    switch (nMode)
    {
    case 0:
        nStatus = SetAddress(c, FormatIP((ParseIP(n.strIP) & ParseIP(n.strMask)) | (100 + nHost)).c_str(), n.strMask.c_str(), n.strGateway.c_str());
        break;
    case 1:
        nStatus = SetAddress(c, FormatIP(0x7FFE0000u | nHost).c_str(), "255.255.0.0", "0.0.0.0");
        break;
    case 2:
        nStatus = SetAddress(c, szIP, szMask, szGateway);
        break;
    case 3:
        nStatus = SetAddress(c, c.strFactoryIP.c_str(), c.strFactoryMask.c_str(), c.strFactoryGateway.c_str());
        break;
    default:
        return Fail(GX_INVALID_PARAMETER, "unknown IP configuration mode");
    }
    if (GX_OK == nStatus && nullptr != szUserID && 0 != *szUserID)
    {
        Node *pUserID = c.objRemote.Find("DeviceUserID");
        if ((int64_t)strlen(szUserID) > pUserID->nMaxLength)
        {
            return Fail(GX_OUT_OF_RANGE, "the user id is too long");
        }
        pUserID->strValue = szUserID;
    }
    return nStatus;
}

// Both reset modes restart the device: it drops off the link and its open handles go offline.
GX_EXPORT int GxGigEResetDevice(void *pSystem, const char *szMAC, int nMode)
{
    (void)pSystem;
    ApiLock objLock;
    if (!g_objSystem.bInit)
    {
        return Fail(GX_NOT_INIT_API, "the library is not initialised");
    }
    if (1 != nMode && 2 != nMode)
    {
        return Fail(GX_INVALID_PARAMETER, "unknown reset mode");
    }
    Camera *pCamera = FindByMAC(szMAC);
    if (nullptr == pCamera)
    {
        return Fail(GX_NOT_FOUND_DEVICE, std::string("no GigE device has the MAC address ") + szMAC);
    }
    TakeOffline(*pCamera);
    return GX_OK;
}
