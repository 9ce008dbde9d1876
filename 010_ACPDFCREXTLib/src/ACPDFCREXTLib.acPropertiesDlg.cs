namespace ACPDFCREXTLib
{
    /// <summary>
    ///PropertiesDlg Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acPropertiesDlgClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("0B184A87-9F5E-4748-AD3F-5E8AB550436A")]
    public interface acPropertiesDlg : IacPropertiesDlg
    {
    }
}
