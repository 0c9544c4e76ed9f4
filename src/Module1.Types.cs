// Declarations of the native types (GenICam, GenTL, transport-layer and SDK-internal classes) that
// the Module1 files use only through pointers, in their plainest compiling form: stand-ins for the
// native layouts, not implementations. A size is given only where typed pointer arithmetic needs it,
// taken from the comments in the code. The module-startup exceptions in namespace e are thrown, so
// they are managed exception classes.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Declared in the global namespace, unlike the counted-impl types in boost.detail, so it is named
/// without that prefix.
/// </summary>
internal struct GevDeviceCountedImpl
{
}

internal struct BASE_INFO
{
}

internal struct BUFFER_INFO
{
}

internal struct CAllDeviceInformationFromIFHandle
{
}

internal struct CBuffer
{
}

internal struct CBufferInformationFromHandle
{
}

internal struct CCommonDeviceFeature
{
}

internal struct CCommonInterfaceFeature
{
}

/// <summary>
/// The agency types nest as in the native class, so they are named
/// CDataStream.CAnnouceBuffersAgency and so on. CAttachNodeMapAgency also exists under
/// CRemoteDeviceEvent as a separate type.
/// </summary>
internal struct CDataStream
{
    internal struct CAnnouceBuffersAgency
    {
    }

    internal struct CAttachNodeMapAgency
    {
    }

    internal struct CDSFlushQueueAgency
    {
    }

    internal struct CDSStartAcquisitionAgency
    {
    }

    internal struct CDevOpenDataStreamAgency
    {
    }

    internal struct CGCRegisterEventAgencyHandle
    {
    }

    internal struct CStartGetNewBufferAgency
    {
    }

    internal struct CStreamTLParamsLockedAgency
    {
    }
}

internal struct CDataStreamID
{
}

internal struct CDataStreamInformationFromHandle
{
}

internal struct CDevice
{
    internal struct CCloseDeviceHandleAfterOpenFailure
    {
    }

    internal struct CIFOpenDeviceAgency
    {
    }

    internal struct CRegisterDeviceOfflineEventAgency
    {
    }

    internal struct CStartGetRemoteDeviceEventThreadAgency
    {
    }

    internal struct CUpdateDSListAgency
    {
    }
}

internal struct CDeviceID
{
}

internal struct CDeviceInformationFromHandle
{
}

internal struct CDeviceInformationFromID
{
}

internal struct CDeviceOfflineError
{
}

internal struct CDeviceOfflineEvent
{
}

internal struct CErrorTypeError
{
}

internal struct CFeatureControl
{
    internal struct CFeatureCallbackHandle
    {
    }

    internal struct IFeatureCallbackHandle
    {
    }
}

internal struct CFeaturePersistance
{
}

internal struct CFunctionAgency
{
}

internal struct CGcObject
{
}

internal struct CGenericParallelUpdater
{
}

internal struct CGenTLLib
{
}

internal struct CGevDevice
{
}

internal struct CGevDeviceFeature
{
}

internal struct CGevInterface
{
}

internal struct CGevInterfaceFeature
{
}

internal struct CGevParallelUpdater
{
}

internal struct CGevTL
{
}

internal struct CGevTLFeature
{
}

internal struct CGxException
{
}

internal struct CGxInformation
{
}

internal struct CGxLibrary
{
}

internal struct CGxLog
{
}

internal struct CGxStopWatch
{
}

internal struct CIFUpdater
{
}

internal struct CInterface
{
    internal struct CDoAcquireAllDeviceSpecialInformation
    {
    }

    internal struct CTLOpenInterfaceAgency
    {
    }
}

internal struct CInterfaceID
{
}

internal struct CInterfaceInformationFromHandle
{
}

internal struct CInterfaceInformationFromID
{
}

internal struct CInvalidAccessError
{
}

internal struct CInvalidCallError
{
}

internal struct CInvalidHandleError
{
}

internal struct CInvalidParameterError
{
}

internal struct Cipcalc
{
}

internal struct CNativeDeviceOfflineEvent
{
    internal struct CNativeGCRegisterEventAgency
    {
    }
}

internal struct CNativeNewBufferEvent
{
    /// <summary>
    /// Same simple name as CRemoteDeviceEvent.CGCRegisterEventAgency but a different type, so the
    /// outer name decides which one is meant.
    /// </summary>
    internal struct CGCRegisterEventAgency
    {
    }
}

internal struct CNeedMoreBufferError
{
}

internal struct CNewBufferEvent
{
}

internal struct CNotFoundTLError
{
}

internal struct CNotImplementedError
{
}

internal struct CNotInitApiError
{
}

/// <summary>
/// Vectors of these records step by typed pointers; the comments give 180 bytes per entry.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 180)]
internal struct COMMON_DEVICE_INFO
{
}

/// <summary>
/// This type has no Size, unlike COMMON_DEVICE_INFO. With 180 bytes, entry 2 lies 360 bytes past
/// entry 0, but a pointer to this type moves one byte per step.
/// </summary>
internal struct COMMON_INFO
{
}

internal struct COMMON_INTERFACE_INFO
{
}

internal struct COutOfRangeError
{
}

internal struct CPort
{
}

internal struct CPortInformationFromHandle
{
}

internal struct CRemoteDeviceEvent
{
    internal struct CAttachNodeMapAgency
    {
    }

    internal struct CGCRegisterEventAgency
    {
    }
}

internal struct CRemoteDeviceTLParamsLockedAgency
{
}

internal struct CStartDataStreamAcqusitionAgency
{
}

internal struct CTimeoutError
{
}

internal struct CTL
{
    internal struct CDoAcquireAllInterfaceSpecialInformation
    {
    }

    internal struct CTLOpenAgency
    {
    }
}

internal struct CTLInfomationFromEmpty
{
}

internal struct CTLInfomationFromHandle
{
}

internal struct CTLManager
{
    internal struct CGCInitLibAgency
    {
    }

    internal struct CInitAgency
    {
    }

    internal struct CMapTLToLibInsertAgency
    {
    }
}

internal struct CTLUpdater
{
}

internal struct CUnCopyable
{
}

internal struct CUnexpectedError
{
}

internal struct CXMLAnalyzer
{
}

internal struct CXMLLoader
{
    internal struct URL_FILE_INFO
    {
    }

    internal struct URL_LOCAL_INFO
    {
    }
}

internal struct DEV_INFO
{
}

internal struct DS_INFO
{
}

/// <summary>
/// Vectors of these entries step by typed pointers; the comments give 72 bytes per entry.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct FEATURE_ENUM_ENTRY_INFORMATION
{
}

/// <summary>
/// Unlike FEATURE_ENUM_ENTRY_INFORMATION, whose 72 bytes put entry 3 at offset 216, this type has
/// no size and may only be held by pointer.
/// </summary>
internal struct FEATURE_FLOAT_INFORMATION
{
}

internal struct FEATURE_INT_INFORMATION
{
}

internal struct GenTLZip
{
}

internal struct GEV_DEV_INFO
{
}

internal struct GEV_IF_INFO
{
}

internal struct GEV_TL_INFO
{
}

/// <summary>
/// Not System.Guid: it has no fields and a C# size of 1, so no GUID value can be read or compared
/// through it.
/// </summary>
internal struct _GUID
{
}

internal struct HINSTANCE__
{
}

internal struct IDataStream
{
}

internal struct IDevice
{
}

internal struct IDeviceOfflineCallback
{
}

internal struct IF_INFO
{
}

internal struct IFeatureCallback
{
}

internal struct IFeatureControl
{
}

internal struct IInterface
{
}

internal struct INewBufferCallback
{
}

internal struct _iobuf
{
}

internal struct IParallelUpdater
{
}

internal struct ITL
{
}

internal struct ITLManager
{
}

internal struct IUpdater
{
}

internal struct _LARGE_INTEGER
{
}

internal struct MainModule
{
    internal struct CXMLLoadAgency
    {
    }
}

internal struct GevDeviceSharedPtr
{
}

internal struct SpecialInfoVectorVal
{
}

internal struct _RTL_CRITICAL_SECTION
{
}

internal struct SPECIAL_INFO
{
}

internal struct TL_INFO
{
}

internal struct type_info
{
}

namespace GenApi_3_0
{
    /// <summary>
    /// A node's access mode, in GenICam order
    /// </summary>
    internal enum _EAccessMode
    {
        /// <summary>
        /// Values 0 to 4 keep the GenICam numbering. Renumbering or reordering a member changes
        /// which member a native access-mode value maps to.
        /// </summary>
        NI = 0,
        NA = 1,
        WO = 2,
        RO = 3,
        RW = 4,
    }

    internal struct CChunkAdapter
    {
    }

    internal struct CChunkAdapterGeneric
    {
    }

    internal struct CNodeMapRef
    {
    }

    internal struct IBoolean
    {
    }

    internal struct ICommand
    {
    }

    internal struct IEnumeration
    {
    }

    internal struct IFloat
    {
    }

    internal struct IInteger
    {
    }

    internal struct INode
    {
    }

    internal struct INodeMap
    {
    }

    internal struct IPort
    {
    }

    internal struct IRegister
    {
    }

    internal struct IString
    {
    }

    internal struct RefCountedNodeMapRef
    {
    }
}

namespace GenICam_3_0
{
    internal struct gcstring
    {
    }
}

namespace GenTL.Client
{
    internal struct S_SINGLE_CHUNK_DATA
    {
    }
}

namespace TLClass
{
    internal struct CBufferInitInfo
    {
    }

    internal struct CLock
    {
    }

    internal struct CVxEvent
    {
    }

    internal struct CVxThread
    {
    }

    internal struct IBufferInitInfo
    {
    }
}

namespace msclr.interop.details
{
    internal struct WideCharBuffer
    {
    }

    internal struct NarrowCharBuffer
    {
    }
}

namespace ModuleStartup
{
    /// <summary>
    /// Thrown during module startup. Both constructors pass the message and the inner exception
    /// straight to Exception.
    /// </summary>
    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message)
            : base(message)
        {
        }

        internal ModuleLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Carries two failures: innerException becomes InnerException and nestedException becomes
    /// NestedException. Neither is checked for null.
    /// </summary>
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        /// <summary>
        /// Set only by the constructor and never changed afterwards.
        /// </summary>
        internal Exception NestedException { get; }
    }

    internal static class ModuleUninitializer
    {
        internal static class _ModuleUninitializer
        {
            /// <summary>
            /// Runs handler when the module goes away: at process exit in the default domain, at
            /// unload in any other.
            /// </summary>
            internal static void AddHandler(EventHandler handler)
            {
                // DomainUnload is never raised for the default domain, so there the handler has to
                // hang on ProcessExit instead. Each call adds the handler again, so two calls run
                // it twice.
                if (AppDomain.CurrentDomain.IsDefaultAppDomain())
                {
                    AppDomain.CurrentDomain.ProcessExit += handler;
                }
                else
                {
                    AppDomain.CurrentDomain.DomainUnload += handler;
                }
            }
        }
    }
}

namespace DeviceInfoIdMatch
{
    /// <summary>
    /// Three types named COMPARE live in DeviceInfoIdMatch, InterfaceInfoIdMatch and
    /// InterfaceIdMatch. A file that imports two of these namespaces has to qualify the name.
    /// </summary>
    internal struct COMPARE
    {
    }
}

namespace InterfaceInfoIdMatch
{
    internal struct COMPARE
    {
    }
}

namespace InterfaceIdMatch
{
    internal struct COMPARE
    {
    }
}
