namespace ACPDFCREXTLib
{
    /// <summary>
    ///Category Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acCategoryClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("8086E5BD-3B34-449A-9234-72D1025F0E62")]
    public interface acCategory : IacCategory, System.Collections.IEnumerable
    {
    }
}
