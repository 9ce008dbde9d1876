using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// The objects listed on a deaccession record (its Deaccess supplemental), in the restricted
    /// list's layout, as the report writer's Deaccessions item list prints them.
    /// </summary>
    public class DeacObjectsList : RestrictObjectsList
    {
        public DeacObjectsList(DataDirectoryInfo dataDirectory) : base(dataDirectory) { }

        public override StandardSupps StandardSupp
        {
            get { return StandardSupps.Deaccess; }
        }
    }

    /// <summary>
    /// The objects listed on a GenA record (its Gena supplemental), in the restricted list's
    /// layout, as GenbObjectsList does for GenB.
    /// </summary>
    public class GenaObjectsList : RestrictObjectsList
    {
        public GenaObjectsList(DataDirectoryInfo dataDirectory) : base(dataDirectory) { }

        public override StandardSupps StandardSupp
        {
            get { return StandardSupps.Gena; }
        }
    }
}
