namespace ACPDFCREXTLib
{

    /// <summary>
    ///StatusCtrl Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acStatusCtrlClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("3B6F9BF3-EA90-4D99-AADE-D298F895DD6E")]
    public interface acStatusCtrl : IacStatusCtrl
    {
    }
}
