namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Numeric values are explicit, so keep them fixed if members are added.
    /// </summary>
    public enum DatabaseType
    {
        None = 0,
        SQLServer = 1,
        SqlServer = SQLServer, Sql = SQLServer, MsSql = SQLServer, MicrosoftSQLServer = SQLServer, Dbf = SQLServer, // names the callers use for the same server
        Access = 2,
        GeneralOffice = Access, // an Access (.mdb) file
        Oracle = 3,
        VisualFoxPro = 4
    }
}
