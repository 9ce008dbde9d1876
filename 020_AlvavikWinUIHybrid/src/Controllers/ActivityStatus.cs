namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Member order gives the stored values 0 to 3; reordering changes what persisted numbers mean.
    /// </summary>
    public enum ActivityStatus
    {
        /// <summary>
        /// Occurs when enum value is not found.
        /// </summary>
        Undefined, //0
        /// <summary>
        /// Indicates that a tag set or tag is "active" with respect to record keeping.
        /// </summary>
        Active, //1
        /// <summary>
        /// Indicates that a tag set or tag is "inactive" with respect to record keeping.
        /// </summary>
        Inactive,   //2
        /// <summary>
        /// Indicates that a tag is a master tag in record keeping and can never be active.
        /// </summary>
        Master	//	3
    }
}
