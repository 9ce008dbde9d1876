using System.Collections.Specialized;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// <para>Contains data related to the state of the
    /// primary record in a SingleRecordModule (control).</para>
    /// </summary>
    public class ModuleRecordStateInfo
    {
        /// <summary>
        /// <para>The data for the record.</para>
        /// </summary>
        /// <remarks>
        /// <para>The key is the primary field name of the
        /// record. The value is the EntityValueInfo
        /// object for the record.</para>
        /// </remarks>
        public System.Collections.Hashtable ValueInfoHashtable = new System.Collections.Hashtable();

        /// <summary>
        /// Per-record state fields; none are initialized here, so readers must allow for null or
        /// default values.
        /// </summary>
        public System.Collections.Specialized.StringCollection SearchKeywords;

        public bool IgnoreCarryOver;

        public bool OnlyAllowViewMode;

        /// <summary>
        /// Primary key values of a readable record whose item list is to be copied.
        /// </summary>
        public object[] ReadablePrimaryKeyArrayToCopyItemListOf;

        /// <summary>
        /// Names of the active control and its parents, outermost first by the field name, used to
        /// restore focus.
        /// </summary>
        public string[] ActiveControlNameLineage;

        /// <summary>
        /// <para>An archeology record which is to be related to the default value insert record.</para>
        /// </summary>
        public EntityValueInfo ArcheologyRecordToRelate;
    }
}
