namespace ACPDFCREXTLib
{

    /// <summary>
    ///BookmarkCtrl Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acBookmarkCtrlClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("612B8D26-16A3-4971-8A69-A0FC342FFBED")]
    public interface acBookmarkCtrl : IacBookmarkCtrl
    {
    }
}
