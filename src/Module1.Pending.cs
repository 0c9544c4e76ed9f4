// TEMPORARY: the Module1 helpers the managed layer calls, until Module1.cs and Module1.2.cs join
// the build (issue 3). Deleted then.
internal partial class Module1
{
    internal static unsafe string ToManagedString(sbyte* _from_object)
    {
        return System.Runtime.InteropServices.Marshal.PtrToStringAnsi((System.IntPtr)_from_object);
    }

    internal static bool IsImplemented(GenApi_3_0._EAccessMode AccessMode)
    {
        return AccessMode != GenApi_3_0._EAccessMode.NI;
    }

    internal static bool IsAvailable(GenApi_3_0._EAccessMode AccessMode)
    {
        return AccessMode != GenApi_3_0._EAccessMode.NI && AccessMode != GenApi_3_0._EAccessMode.NA;
    }

    internal static bool IsReadable(GenApi_3_0._EAccessMode AccessMode)
    {
        return AccessMode == GenApi_3_0._EAccessMode._EAMRO || AccessMode == GenApi_3_0._EAccessMode._EAMRW;
    }

    internal static unsafe bool jmf(Cipcalc* self, uint dwIP, uint themask)
    {
        return themask != 0 && themask != uint.MaxValue && (~themask & (~themask + 1)) == 0;
    }

    internal static unsafe bool jmn(Cipcalc* self, uint dwIP, uint dwMask)
    {
        return dwIP != (dwIP & dwMask) && dwIP != ((dwIP & dwMask) | ~dwMask);
    }

    internal static unsafe bool jmm(Cipcalc* self, uint dwIP1, uint dwIP2, uint dwMask)
    {
        return (dwIP1 & dwMask) == (dwIP2 & dwMask);
    }

    internal static bool IsWritable(GenApi_3_0._EAccessMode AccessMode)
    {
        return AccessMode == GenApi_3_0._EAccessMode._EAMWO || AccessMode == GenApi_3_0._EAccessMode._EAMRW;
    }
}
