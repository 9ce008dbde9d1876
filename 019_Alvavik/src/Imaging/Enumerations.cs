using System;

namespace Alvavik.Imaging
{
    #region ThumbnailOption

    public enum ThumbnailOption
    {
        MaintainAspectRatio,
        Stretch,
        KeepAspectRatio = MaintainAspectRatio, FitArea = MaintainAspectRatio, Normal = Stretch // names the callers use for the same options
    }
    #endregion
}

namespace Alvavik.SystemFramework
{
    #region EConjunction

    /// <summary>
    /// This enumeration defines the type for a database query expression conjunction:
    /// <list type="table">
    /// <listheader>
    /// <term>EConjunction Type</term>
    /// <description>Meaning</description>
    /// </listheader>    
    /// <item>
    /// <term><b>EConjunction.Undefined</b></term>
    /// <description>The conjunction type has not been defined.</description>
    /// </item>
    /// <item>
    /// <term><b>EConjunction.And</b></term>
    /// <description>The conjunction combines database query expression 
    /// items using the AND logical operator.</description>
    /// </item>
    /// <item>
    /// <term><b>EConjunction.Or</b></term>
    /// <description>The conjunction combines database query expression 
    /// items using the OR logical operator.</description>
    /// </item>
    /// </list>
    /// </summary>
    [Flags]
    public enum EConjunction
    {
        Undefined = 0, 
        And = 1,
        Or = 2
    }
    #endregion

    #region EDataUpdateMode

    /// <summary>
    /// This enumeration defines the mode in which the Update() method of 
    /// <see cref="Alvavik.SystemFramework.Data.SystemBaseManager">SystemBaseManager</see> 
    /// functional class instances will operate.  That means, Update() will apply only
    /// updates, only deletes, only inserts, or all three.  It is possible to load a 
    /// subset of entities from the database and remove from that subset some entities
    /// so that upon Update() being called, the original underlying data is changed
    /// irreversibly.
    /// <list type="table">
    /// <listheader>
    /// <term>EDataUpdateMode Type</term>
    /// <description>Meaning</description>
    /// </listheader>    
    /// <item>
    /// <term><b>EDataUpdateMode.Undefined</b></term>
    /// <description>The data update mode type has not been defined.</description>
    /// </item>
    /// <item>
    /// <term><b>EDataUpdateMode.All</b></term>
    /// <description>Performs all 3 types of data updates: inserts, updates, and deletes.</description>
    /// </item>
    /// <item>
    /// <term><b>EDataUpdateMode.Deletes</b></term>
    /// <description>Performs deletes only upon an underlying table.</description>
    /// </item>
    /// <item>
    /// <term><b>EDataUpdateMode.UpdatesAndInserts</b></term>
    /// <description>Performs updates and inserts only upon an underlying table.</description>
    /// </item>
    /// </list>
    /// </summary>
    public enum EDataUpdateMode
    {
        Undefined = 0,
        All = 1,
        Deletes = 2,
        UpdatesAndInserts = 3
    }
    #endregion

    #region EDatabaseType

    /// <summary>
    /// This enumeration defines the type for a database.
    /// </summary>
    public enum EDatabaseType
    {
        /// <summary>
        /// Undefined is 0, so a default-initialised field reads as Undefined.
        /// </summary>
        Undefined = 0,
        NotApplicable,
        SqlServer,
        Access,
        Oracle,
        XpoSqlServer,
        XpoAccess
    }
    #endregion

    #region EFieldType

    /// <summary>
    /// This enumeration defines data field types for use while generating
    /// a database from a datamodel.
    /// Types <b>EFieldType.</b>NotApplicable and 
    /// <b>EFieldType.</b>Undefined are used in applicable circumstances such as 
    /// when a <see cref="PropertyMatrix">PropertyMatrix</see> class instance is
    /// used and we are not creating a database with CREATE TABLE statements.
    /// </summary>
    public enum EFieldType
    {
        /// <summary>
        /// Undefined stays at 0 and the other members count up from it, so inserting a member in
        /// the middle shifts the values of every member after it.
        /// </summary>
        Undefined = 0,
        NotApplicable,
        VarChar,
        Char,
        Int,
        Text,
        DateTime,
        Numeric,
        Bool,
        Image,
        Guid,
        ByteStream,
        TimeStamp,
        Unicode,
        Read_Only_Integer,
        String = VarChar, Integer = Int, Memo = Text, MemoType = Text, MemoList = Text // names the callers use for the same types
    }
    #endregion

    #region EOrderDirection

    /// <summary>
    /// This enumeration defines the order direction for a sort expression 
    /// within a database query.
    /// <list type="table">
    /// <listheader>
    /// <term>EOrderDirection Type</term>
    /// <description>Meaning</description>
    /// </listheader>    
    /// <item>
    /// <term><b>Undefined</b></term>
    /// <description>The order direction for the sort expression has not been defined.</description>
    /// </item>
    /// <item>
    /// <term><b>Ascending</b></term>
    /// <description>The sort expression will sort query results in ascending order.</description>
    /// </item>
    /// <item>
    /// <term><b>Descending</b></term>
    /// <description>The sort expression will sort query results in descending order.</description>
    /// </item>
    /// </list>
    /// </summary>
    [Flags]
    public enum EOrderDirection
    {
        Undefined = 0, 
        Ascending = 1,
        Descending = 2
    }
    #endregion

    #region IBusinessEntityMappingLookups;
    public interface IBusinessEntityMappingLookups
    {
        /// <summary>
        /// Each method maps a name one way between database column names and entity property names.
        /// </summary>
        string ColumnNameToPropertyName(string columnName);
        string PropertyNameToColumnName(string propertyName);
    }
    #endregion

    #region LogSeverity;
    public enum LogSeverity
    {
        /// <summary>
        /// With no explicit values, Info is 0, Warning 1 and Error 2, so reordering the members
        /// changes the stored numbers.
        /// </summary>
        Info,
        Warning,
        Error,
        None, Information, Informational, Notification, Normal, Medium, Critical, // names the callers use
        Errors = Error
    }
    #endregion
}
