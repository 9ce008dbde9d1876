/*
 * IIS component names numbered by position, from Common at 0 to TSWebClient at 15; reordering
 * changes every later value.
 */
namespace Alvavik.BusinessHybrid.IIS
{
    public enum InternetInformationServicesComponent
    {
        Common,
        ASP,
        FTP,
        InetMgr,
        InternetDataConnector,
        NNTP,
        ServerSideIncludes,
        SMTP,
        WebDAV,
        WWW,
        RemoteAdmin,
        BitsISAPI,
        Bits,
        FrontPageExtensions,
        InternetPrinting,
        TSWebClient
    }
}
