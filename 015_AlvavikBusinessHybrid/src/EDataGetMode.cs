namespace Alvavik.BusinessHybrid
{
    public enum EDataGetMode
    {
        LargeDataSet,
        SmallDataSet
    }
}
