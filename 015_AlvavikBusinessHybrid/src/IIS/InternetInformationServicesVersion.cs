namespace Alvavik.BusinessHybrid.IIS
{
    public enum InternetInformationServicesVersion
    {
        IIS4,
        IIS5,
        IIS51,
        IIS6,
        IIS7,
    }
}
