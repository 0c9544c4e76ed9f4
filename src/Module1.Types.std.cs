// Declarations of the native C++ standard-library types (namespace std) that the Module1 files
// use only through pointers, in their plainest compiling form: stand-ins for the native 32-bit
// layouts, not implementations. A size is given only where typed pointer arithmetic or sizeof
// needs it, taken from the comments in the code; nested types sit where the code nests them.
// DeviceInfoIterator, RegisterOfflineEventAgencyPtrRef, IFOpenDeviceAgencyPtr, UpdateDSListAgencyPtr,
// RegisterOfflineEventAgencyPtr, SpecialInfoConstIterator, GevDeviceConstIterator,
// GevDeviceVectorVal, SpecialInfoIterator, GevDeviceAllocator, GevDeviceIterator,
// OpenInterfaceAgencyPtr, AcquireSpecialInfoPtr, OfflineEventPtr and
// StartGetRemoteEventThreadAgencyPtr (vector iterators, allocators and values, auto_ptr and
// auto_ptr_ref) are named unqualified, through the `using std;` of
// Module1.SpecialInfoVector.cs and Module1.DeviceAndStreamList.cs.
using System.Runtime.InteropServices;

namespace std
{
    internal struct _Bool_struct
    {
    }

    internal struct _Container_base0
    {
    }

    internal struct _Nonscalar_ptr_iterator_tag
    {
    }

    internal struct _Scalar_ptr_iterator_tag
    {
    }

    /// <summary>
    /// This iterator has no Size, so it is 1 byte in C#. Only the iterators given 4 bytes match a
    /// native element pointer passed by value, so this one must not be passed that way.
    /// </summary>
    internal struct StringListConstIterator
    {
    }

    internal struct StringList
    {
    }

    internal struct StringListIterator
    {
    }

    internal struct StringListVal
    {
    }

    internal struct StringListNodeBase
    {
        /// <summary>
        /// Nested as StringListNodeBase._Node. StringBoolMapNodeBase has its own _Node, so the
        /// outer name decides which is meant.
        /// </summary>
        internal struct _Node
        {
        }
    }

    internal struct StringListNodeAllocator
    {
    }

    internal struct StringListIteratorBase
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ByteVectorConstIterator
    {
    }

    /// <summary>
    /// The vector has no layout and is reached only through pointers. Its iterators are 4 bytes
    /// each, one element pointer, which is what lets them be passed by value.
    /// </summary>
    internal struct ByteVector
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ByteVectorIterator
    {
    }

    internal struct ByteAllocator
    {
    }

    internal struct VxEventPtrRef
    {
    }

    internal struct VxThreadPtrRef
    {
    }

    internal struct OfflineCallbackIterator
    {
    }

    internal struct OfflineCallbackConstIterator
    {
    }

    internal struct OfflineCallbackVector
    {
    }

    internal struct VxEventPtr
    {
    }

    internal struct OfflineCallbackAllocator
    {
    }

    internal struct OfflineCallbackVectorVal
    {
    }

    internal struct NativeOfflineRegisterEventAgencyPtrRef
    {
    }

    internal struct NativeOfflineRegisterEventAgencyPtr
    {
    }

    internal struct ChunkConstIterator
    {
    }

    internal struct ChunkVector
    {
    }

    internal struct NativeNewBufferRegisterEventAgencyPtr
    {
    }

    internal struct ChunkAllocator
    {
    }

    internal struct ChunkIterator
    {
    }

    internal struct ChunkVectorVal
    {
    }

    internal struct RemoteEventRegisterEventAgencyPtrRef
    {
    }

    internal struct RemoteEventAttachNodeMapAgencyPtr
    {
    }

    internal struct RemoteEventRegisterEventAgencyPtr
    {
    }

    internal struct CommonDeviceInfoConstIterator
    {
    }

    /// <summary>
    /// Entries are COMMON_DEVICE_INFO records of 180 bytes, so entry 2 starts 360 bytes after entry
    /// 0.
    /// </summary>
    internal struct CommonDeviceInfoVector
    {
    }

    internal struct CommonDeviceInfoAllocator
    {
    }

    internal struct CommonDeviceInfoVectorVal
    {
    }

    internal struct CommonDeviceInfoIterator
    {
    }

    internal struct CallbackIterator
    {
    }

    internal struct CallbackConstIterator
    {
    }

    internal struct EnumEntryAllocator
    {
    }

    internal struct NodeMapVector
    {
    }

    internal struct NodeMapIterator
    {
    }

    internal struct NodeMapConstIterator
    {
    }

    internal struct NodeMapAllocator
    {
    }

    internal struct NodeMapVectorVal
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct IfInfoConstIterator
    {
    }

    /// <summary>
    /// IfInfoConstIterator is 4 bytes and passes by value. IfInfoIterator has no size, so only the
    /// const iterator matches a native element pointer.
    /// </summary>
    internal struct IfInfoVector
    {
    }

    internal struct IfInfoAllocator
    {
    }

    internal struct IfInfoVectorVal
    {
    }

    internal struct IfInfoIterator
    {
    }

    internal struct DevInfoIterator
    {
    }

    /// <summary>
    /// Named unqualified elsewhere through using std, as are the other iterator, allocator and
    /// auto_ptr names listed at the top. Each has to stay in namespace std under its exact name.
    /// </summary>
    internal struct DeviceInfoIterator
    {
    }

    internal struct DeviceInfoVector
    {
    }

    internal struct InterfaceInfoIterator
    {
    }

    internal struct InterfaceInfoVector
    {
    }

    internal struct InterfaceInfoAllocator
    {
    }

    internal struct StringPtrVector
    {
    }

    internal struct BoolPtrVector
    {
    }

    internal struct UIntPtrVector
    {
    }

    internal struct StringPtrAllocator
    {
    }

    internal struct BoolPtrAllocator
    {
    }

    internal struct UIntPtrAllocator
    {
    }

    internal struct StringPtrVectorVal
    {
    }

    internal struct BoolPtrVectorVal
    {
    }

    internal struct UIntPtrVectorVal
    {
    }

    internal struct IntPtrVector
    {
    }

    internal struct IntPtrAllocator
    {
    }

    internal struct IntPtrVectorVal
    {
    }

    internal struct UInt64PtrVector
    {
    }

    internal struct VoidPtrPtrVector
    {
    }

    internal struct GxLibraryPtrRef
    {
    }

    internal struct StringBoolMapIterator
    {
    }

    internal struct StringLess
    {
    }

    internal struct StringBoolMap
    {
    }

    internal struct GxLibraryPtr
    {
    }

    internal struct StringBoolTree
    {
    }

    internal struct StringBoolMapIteratorBase
    {
    }

    internal struct StringBoolPair
    {
    }

    internal struct StringBoolPairAllocator
    {
    }

    internal struct StringBoolMapVal
    {
    }

    internal struct StringBoolMapNodeBase
    {
        internal struct _Node
        {
        }
    }

    internal struct StringBoolMapConstIterator
    {
    }

    internal struct StringBoolMapNodeAllocator
    {
    }

    internal struct StringBoolMapTraits
    {
    }

    internal struct akv
    {
    }

    internal struct StringBoolMapInsertResult
    {
    }

    internal struct akx
    {
    }

    internal struct aky
    {
    }

    internal struct akz
    {
    }

    internal struct alb
    {
    }

    internal struct DataStreamIterator
    {
    }

    internal struct DataStreamConstIterator
    {
    }

    internal struct ChunkAdapterPtrRef
    {
    }

    internal struct BufferConstIterator
    {
    }

    internal struct NewBufferEventPtrRef
    {
    }

    internal struct NewBufferEventConstIterator
    {
    }

    internal struct BufferVector
    {
    }

    internal struct StringIterator
    {
    }

    internal struct BufferIterator
    {
    }

    internal struct ChunkAdapterPtr
    {
    }

    internal struct NewBufferEventIterator
    {
    }

    internal struct DevOpenDataStreamAgencyPtr
    {
    }

    internal struct XmlLoadAgencyPtr
    {
    }

    internal struct RegisterEventAgencyPtr
    {
    }

    internal struct StreamParamsLockedAgencyPtr
    {
    }

    internal struct StartGetNewBufferAgencyPtr
    {
    }

    internal struct AnnounceBuffersAgencyPtr
    {
    }

    internal struct FlushQueueAgencyPtr
    {
    }

    internal struct StartAcquisitionAgencyPtr
    {
    }

    internal struct BufferAllocator
    {
    }

    internal struct BufferVectorVal
    {
    }

    internal struct RegisterOfflineEventAgencyPtrRef
    {
    }

    internal struct IFOpenDeviceAgencyPtr
    {
    }

    internal struct UpdateDSListAgencyPtr
    {
    }

    internal struct RegisterOfflineEventAgencyPtr
    {
    }

    /// <summary>
    /// Of this vector's iterators only ObjectConstIterator is given 4 bytes, so ObjectIterator must
    /// not be passed by value.
    /// </summary>
    internal struct ObjectVector
    {
    }

    internal struct ObjectIterator
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ObjectConstIterator
    {
    }

    internal struct ObjectAllocator
    {
    }

    internal struct ObjectVectorVal
    {
    }

    internal struct SpecialInfoConstIterator
    {
    }

    internal struct GevDeviceConstIterator
    {
    }

    internal struct GevDeviceVector
    {
    }

    internal struct GevDeviceVectorVal
    {
    }

    internal struct SpecialInfoIterator
    {
    }

    internal struct GevDeviceAllocator
    {
    }

    internal struct GevDeviceIterator
    {
    }

    internal struct DeviceInfoBinder
    {
    }

    internal struct OpenInterfaceAgencyPtr
    {
    }

    internal struct AcquireSpecialInfoPtr
    {
    }

    internal struct TLLibPairVector
    {
    }

    internal struct TLLibPairAllocator
    {
    }

    internal struct TLLibPairVectorVal
    {
    }

    internal struct TLLibPair
    {
    }

    internal struct TLLibPairBase
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct CInterfaceIterator
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct CInterfaceConstIterator
    {
    }

    /// <summary>
    /// CInterfaceIterator and CInterfaceConstIterator are 4 bytes each and may be passed by value.
    /// This vector may not, having no size.
    /// </summary>
    internal struct CInterfaceVector
    {
    }

    internal struct InterfaceBinder
    {
    }

    internal struct InterfaceInfoBinder
    {
    }

    internal struct TLOpenAgencyPtr
    {
    }

    internal struct AcquireInterfaceSpecialInfoPtr
    {
    }

    internal struct CInterfaceAllocator
    {
    }

    internal struct CInterfaceVectorVal
    {
    }

    internal struct TLLibPairConstIterator
    {
    }

    internal struct TLLibPairIterator
    {
    }

    internal struct TLManagerInitAgencyPtr
    {
    }

    internal struct GCInitLibAgencyPtr
    {
    }

    internal struct MapTLToLibInsertAgencyPtr
    {
    }

    internal struct UpdaterConstIterator
    {
    }

    internal struct UpdaterVector
    {
    }

    internal struct GevInterfaceVector
    {
    }

    internal struct GevInterfaceAllocator
    {
    }

    internal struct UpdaterVectorVal
    {
    }

    internal struct GevInterfaceVectorVal
    {
    }

    internal struct UpdaterAllocator
    {
    }

    internal struct UpdaterIterator
    {
    }

    internal struct PortPtrRef
    {
    }

    internal struct NodeMapRefPtrRef
    {
    }

    internal struct NodeMapRefPtr
    {
    }

    internal struct PortPtr
    {
    }

    internal struct ByteVectorVal
    {
    }

    /// <summary>
    /// A native string: 28 bytes (the text or its buffer pointer at 0, the length at 16, the
    /// capacity at 20), the size the element-by-element copies in Module1.SharedPtrElements.cs step by.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct String
    {
    }

    internal struct bw
    {
    }

    /// <summary>
    /// This type has no Size, unlike String. A copy stepping over String elements moves 28 bytes
    /// each, putting element 2 at offset 56, while a WideString pointer moves one byte.
    /// </summary>
    internal struct WideString
    {
    }

    internal struct CharCodecvt
    {
    }

    internal struct StreamBuffer
    {
    }

    internal struct BasicIos
    {
    }

    internal struct codecvt_base
    {
    }

    internal struct StreamPos
    {
    }

    internal struct CharAllocator
    {
    }

    internal struct WideStringIterator
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct StringConstIterator
    {
    }

    /// <summary>
    /// Only random_access_iterator_tag converts to this tag. With no reverse conversion, a forward
    /// tag never passes where a random-access one is expected.
    /// </summary>
    internal struct forward_iterator_tag
    {
    }

    internal struct input_iterator_tag
    {
    }

    internal struct LockPtrRef
    {
    }

    internal struct StringStream
    {
    }

    internal struct StringBuffer
    {
    }

    internal struct VxThreadPtr
    {
    }

    internal struct NewBufferEventVector
    {
    }

    internal struct NewBufferEventAllocator
    {
    }

    internal struct OfflineEventAllocator
    {
    }

    /// <summary>
    /// facet nests inside locale, so it is named locale.facet.
    /// </summary>
    internal struct locale
    {
        internal struct facet
        {
        }
    }

    internal struct mo
    {
    }

    /// <summary>
    /// TLConstIterator is the 4-byte iterator for this vector. The vector has no layout and may
    /// only be reached by pointer.
    /// </summary>
    internal struct TLVector
    {
    }

    internal struct NewBufferEventPtr
    {
    }

    internal struct FeatureControlPtr
    {
    }

    internal struct OfflineEventPtr
    {
    }

    internal struct StartGetRemoteEventThreadAgencyPtr
    {
    }

    internal struct DataStreamVector
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct DeviceConstIterator
    {
    }

    internal struct DevInfoConstIterator
    {
    }

    internal struct OutputStringStream
    {
    }

    internal struct InputFileStream
    {
    }

    internal struct IntVector
    {
    }

    internal struct CallbackVector
    {
    }

    /// <summary>
    /// DeviceIterator and DeviceConstIterator are 4 bytes, one element pointer each. The vector
    /// itself has no size and is reached only through pointers.
    /// </summary>
    internal struct DeviceVector
    {
    }

    internal struct SpecialInfoVector
    {
    }

    internal struct DevInfoVector
    {
    }

    internal struct FileBuffer
    {
        internal enum _Initfl
        {
            // The only mode the code names; 1 as natively, so a zeroed _Initfl does not read as it.
            _Openfl = 1
        }
    }

    internal struct StringVector
    {
    }

    internal struct IntAllocator
    {
    }

    internal struct CallbackAllocator
    {
    }

    internal struct DeviceAllocator
    {
    }

    internal struct SpecialInfoAllocator
    {
    }

    internal struct DevInfoAllocator
    {
    }

    /// <summary>
    /// Passes where a forward_iterator_tag is expected (Module1.ThreadsAndByteVector.cs assigns one to the other).
    /// </summary>
    internal struct random_access_iterator_tag
    {
        /// <summary>
        /// Both tags are empty, so returning the default loses nothing. The conversion runs only
        /// from random-access to forward, never back.
        /// </summary>
        public static implicit operator forward_iterator_tag(random_access_iterator_tag tag)
        {
            return default(forward_iterator_tag);
        }
    }

    internal struct IntVectorVal
    {
    }

    internal struct CallbackVectorVal
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct DeviceIterator
    {
    }

    internal struct DeviceVectorVal
    {
    }

    internal struct DevInfoVectorVal
    {
    }

    internal struct DataStreamVectorVal
    {
    }

    internal struct StringVectorVal
    {
    }

    internal struct StringAllocator
    {
    }

    internal struct DataStreamAllocator
    {
    }

    /// <summary>
    /// Entries are FEATURE_ENUM_ENTRY_INFORMATION records of 72 bytes, so entry 3 starts 216 bytes
    /// after entry 0.
    /// </summary>
    internal struct EnumEntryVector
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct TLConstIterator
    {
    }

    internal struct sr
    {
    }

    internal struct ss
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct InterfaceConstIterator
    {
    }

    internal struct ParallelUpdaterPtr
    {
    }

    /// <summary>
    /// InterfaceIterator and InterfaceConstIterator are the 4-byte, by-value iterators for this
    /// vector. The vector has no size and is held by pointer.
    /// </summary>
    internal struct InterfaceVector
    {
    }

    internal struct TLAllocator
    {
    }

    internal struct GevTLAllocator
    {
    }

    internal struct InterfaceAllocator
    {
    }

    internal struct uy
    {
    }

    // Passed by value: one 4-byte element pointer.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct InterfaceIterator
    {
    }

    internal struct RemoteDeviceParamsLockedAgencyPtr
    {
    }

    internal struct StartDataStreamAcquisitionAgencyPtr
    {
    }
}
