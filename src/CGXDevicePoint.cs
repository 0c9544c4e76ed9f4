/*
 * Owns one native device shared pointer. Dispose or the finalizer releases it, deletes the holder
 * and nulls the field, so a second Dispose or a later finalizer run does nothing. GetDevicePointer
 * returns null once the object is disposed.
 */
using System;

/// <summary>
/// Disposable holder of a native device pointer; the factory's device hashtables keep one per
/// enumerated device
/// </summary>
internal unsafe class CGXDevicePoint : IDisposable
{
    private boost.DeviceSharedPtr* m_pobjDevicePointer;

    public CGXDevicePoint(boost.DeviceSharedPtr* pobjDevicePointer)
    {
        m_pobjDevicePointer = pobjDevicePointer;
    }

    ~CGXDevicePoint()
    {
        Dispose(false);
    }

    public boost.DeviceSharedPtr* GetDevicePointer()
    {
        return m_pobjDevicePointer;
    }

    protected virtual void Dispose(bool bDisposing)
    {
        boost.DeviceSharedPtr* pobjDevicePointer = m_pobjDevicePointer;
        if (null != pobjDevicePointer)
        {
            NativeMethods.ReleaseDeviceSharedPtr(pobjDevicePointer);
            NativeMethods.Delete(pobjDevicePointer);
            m_pobjDevicePointer = null;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
