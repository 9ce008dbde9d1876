namespace ACPDFCREXTLib
{
    /// <summary>
    ///DocSettingsDlg Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acDocSettingsDlgClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("FFA57E39-49CD-4089-B620-0AF50A17182B")]
    public interface acDocSettingsDlg : IacDocSettingsDlg
    {
    }
}
