namespace Alvavik.BusinessHybrid
{
    public enum CustomizationType
    {
        Undefined,
        NonCustom,
        QUABEVIK,
        TelmeNo,
        QUAVIREN
    }
}
