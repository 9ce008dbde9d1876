/*
 * Declares the abstract contract a report provider must fulfil: designing, previewing, running and
 * saving reports, storing run results, and reading report properties, standard controls and paper
 * settings. Most operations come in overloads that name a report either by numeric id or by file
 * pathname. The class itself does no work and sets none of its public fields.
 */
using Alvavik.BusinessHybrid;


using System.Collections.Specialized;
using System.Collections;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;


using System.IO;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.Data;


namespace Alvavik.BusinessHybrid.QuickReport
{
    public abstract class QRreportProvider
    {
      
        #region Members/Resources
       
        /// <summary>
        /// Created empty for each provider instance; as a non-generic Hashtable it accepts keys and
        /// values of any type, so readers must cast what they get back.
        /// </summary>
        public Hashtable TypeReport = new Hashtable();
       
        public Hashtable ResultsFileExtensions = new Hashtable();   // keep results files' extensions

       

        public string ReportName;
        #endregion

        #region Define Abstract Methods


        public abstract string Creator { get; set; }

        /// <summary>
        /// This int field starts at zero, as does NewReportId; no code here assigns either, so
        /// their meaning comes from the subclass that sets them.
        /// </summary>
        public int DefaultPaperKind;

        public int NewReportId;




        public abstract void RunEndUserDesigner(int reportId);
        public abstract void RunEndUserDesigner(string reportPathname);
        public abstract void RunCustomUserDesigner(int reportId, string ReportName);
        public abstract bool ShowPreview(PortableDataScope Scope);
        public abstract bool ShowPreview(int reportID, PortableDataScope Scope);
        public abstract void CreateReport(int reportId);
        public abstract void CreateReport(string reportPathname);
        /// <summary>
        /// Both RunReport overloads take a scope string, the current record id and a
        /// PortableDataScope, and return their outcome as a bool; the id-based overload also takes
        /// entity info.
        /// </summary>
        public abstract bool RunReport(string reportPathname, string reportScope, int CurrentRecordID, PortableDataScope Scope);
        public abstract bool RunReport(int reportId, string reportScope, int CurrentRecordID, Entities.EntitiesInfo EntInfo, PortableDataScope Scope);
        public abstract bool CreateReportDesignView(System.Data.DataRow dr, System.Data.DataTable Fields);
        public abstract void SaveReportDesignView(string filePathName);
        public abstract void SaveReportDesignView(string ReportName, int ReportId, bool isNew, ListDictionary reportProperties);
        /// <summary>
        /// This overload receives the layout already serialized into a MemoryStream, along with the
        /// isNew flag and a property dictionary.
        /// </summary>
        public abstract void SaveReportDesignView(string ReportName, MemoryStream ms, int reportId, bool isNew, System.Collections.Specialized.ListDictionary ReportProperties);
        
        public abstract void SaveResults(MemoryStream ms, System.Collections.Specialized.ListDictionary resultProperties);

        public abstract string GetResult(int resultId, string resultPathname);

        public abstract DataTable GetReportFields(int reportId);

        #region Standard Report Items
        public abstract string GetReportProperty(string propertyName);

        public abstract string GetReportProperty(string propertyName, string reportPath);

        public abstract string GetTextOfStandardControl(string controlName);

        public abstract string GetReportStandardControlLocation(string controlName);
        #endregion

        public abstract DataTable GetReportPaperKind();

        public abstract string[] GetReportPaperKindFieldNames();

        // get width & height from XtraReport object
        
        public abstract int[] GetPaperWidthHeight(int paperKind, string paperOrientation);

        public abstract DataTable GetPageNumberOptions();

        public abstract bool DefaultImageIsUsed();

        #endregion Define Abstract Methods


       
    }
}
