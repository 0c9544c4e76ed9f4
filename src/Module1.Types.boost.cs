// Declarations of the native boost types (namespace boost and boost.detail) that the Module1 files
// use only through pointers, in their plainest compiling form: stand-ins for the native 32-bit
// layouts, not implementations. A size is given only where typed pointer arithmetic or sizeof needs
// it, taken from the comments in the code (a shared pointer is 8 bytes: object pointer + count
// pointer).
using System.Runtime.InteropServices;

namespace boost
{
    internal struct InterfaceImplSharedPtr
    {
    }

    internal struct TLImplSharedPtr
    {
    }

    internal struct GenTLLibSharedPtr
    {
    }

    internal struct UpdaterSharedPtr
    {
    }

    /// <summary>
    /// Two-word handle: ITL pointer at offset 0, count pointer at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TLSharedPtr
    {
    }

    /// <summary>
    /// Two-word shared pointer to an IDevice: object pointer at offset 0, count pointer at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DeviceSharedPtr
    {
    }

    internal struct GcObjectSharedPtr
    {
    }

    internal struct StreamSharedPtr
    {
    }

    /// <summary>
    /// Two-word shared pointer: object pointer at offset 0, count pointer at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct InterfaceSharedPtr
    {
    }

    internal struct DeviceImplSharedPtr
    {
    }

    internal struct GevInterfaceSharedPtr
    {
    }

    /// <summary>
    /// Two-word handle: object pointer at offset 0, count pointer at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GevTLSharedPtr
    {
    }

    internal struct zg
    {
    }

}

namespace boost.detail
{
    internal struct DataStreamCountedImpl
    {
    }

    internal struct DeviceCountedImpl
    {
    }

    internal struct InterfaceCountedImpl
    {
    }

    internal struct atq
    {
    }

    internal struct atr
    {
    }

    internal struct aur
    {
    }

    internal struct aus
    {
    }

    internal struct shared_count
    {
    }

    internal struct sp_any_pointer
    {
    }

    internal struct sp_counted_base
    {
    }
}
