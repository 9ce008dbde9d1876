namespace ACPDFCREXTLib
{
    /// <summary>
    ///Formatter Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acFormatterClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("90E07CDB-4475-472C-BF32-5642C0B20934")]
    public interface acFormatter : IacFormatter, System.Collections.IEnumerable
    {
    }
}
