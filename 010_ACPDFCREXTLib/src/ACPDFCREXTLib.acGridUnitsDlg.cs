namespace ACPDFCREXTLib
{
    /// <summary>
    ///GridUnitsDlg Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acGridUnitsDlgClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("C50D7191-5BC3-4CC5-AAF5-F786A5B1D40A")]
    public interface acGridUnitsDlg : IacGridUnitsDlg
    {
    }
}
