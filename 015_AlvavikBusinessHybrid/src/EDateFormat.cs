namespace Alvavik.BusinessHybrid
{
    public enum EDateFormat
    {
        mdy,
        dmy,
        ymd,
        // Values its callers (020, 018, 021, 004 ...) name.
        Irish,
        UK,
        USA
    }
}
