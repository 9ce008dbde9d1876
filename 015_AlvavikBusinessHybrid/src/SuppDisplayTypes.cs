namespace Alvavik.BusinessHybrid
{
    public enum SuppDisplayTypes
    {
        Default,
        QUABEVIKMaintenance,
        QUABEVIKConservation
    }
}
