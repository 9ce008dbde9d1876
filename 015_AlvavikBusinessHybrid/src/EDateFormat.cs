namespace Alvavik.BusinessHybrid
{
    public enum EDateFormat
    {
        mdy,
        dmy,
        ymd
    }
}
