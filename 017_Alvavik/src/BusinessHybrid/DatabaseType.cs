namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Numeric values are explicit, so keep them fixed if members are added.
    /// </summary>
    public enum DatabaseType
    {
        None = 0,
        SQLServer = 1,
        Access = 2,
        Oracle = 3,
        VisualFoxPro = 4
    }
}
