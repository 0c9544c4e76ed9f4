namespace boost
{
    internal struct DeviceSharedPtr
    {
    }
}
