namespace ACPDFCREXTLib
{

    /// <summary>
    ///ThumbnailCtrl Class
    ///</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(acThumbnailCtrlClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("18E1187D-6F8C-4B60-BD82-1978462CECB2")]
    public interface acThumbnailCtrl : IacThumbnailCtrl
    {
    }
}
