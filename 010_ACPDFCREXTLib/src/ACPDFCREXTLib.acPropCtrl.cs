namespace ACPDFCREXTLib
{
    /// <summary>
    ///PropCtrl Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acPropCtrlClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("2191FDDB-1436-4E54-BD5F-2DB06D52E32F")]
    public interface acPropCtrl : IacPropCtrl
    {
    }
}
