/*
 * Embeds a supplemental-records subreport whose layout comes from a MultrelList built for the
 * current record. The constructor binds Recid to the record_id column of the first table in
 * FormProficioReports.dataSet. Each time that binding pushes a value, the Recid setter calls
 * LoadReport, which passes the record id, the supplemental type number, the data directory and
 * both field/subfield pairs to MultrelList and uses its Report as ReportSource. The
 * designer-facing properties only store values, and they take effect on the next Recid assignment.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Alvavik.WinUIHybrid.Reports;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraExport.Xls;
using Alvavik.BusinessHybrid;
namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    [TypeConverterAttribute(typeof(PropertySorter))]
    [DXDisplayName(null, "", "", "Proficio Sub Report Supplementals")]
    public class ProficioSubReportSupplementals : DevExpress.XtraReports.UI.XRSubreport, IControlProvidingRelatedTable
    {

        #region Variables

        /// <summary>
        /// Holds the record id parsed from Recid on the last LoadReport call.
        /// </summary>
        int record_id;
        private string _targetFieldName1;
        private string _targetFieldName2;
        private int _subField1;
        private int _subField2;
        string _supplementalTypeName;
        int _supplementalTypeNumber;

        /// <summary>
        /// Last report produced by MultrelList, which is also assigned to ReportSource.
        /// </summary>
        XtraReport _report = null;
        #endregion

        #region IControlProvidingRelatedTable Members

        /// <summary>
        /// Starting with an empty delegate lets the raise method invoke the event without a null
        /// check, even when nobody has subscribed.
        /// </summary>
        public event EventHandler RelatedTableNameChanged = delegate { };

        void IControlProvidingRelatedTable.RaiseRelatedTableNameChangedEvent()
        {
            RelatedTableNameChanged(this, EventArgs.Empty);
        }
        string IControlProvidingRelatedTable.RelatedTableName
        {
            get
            {
                // A fixed name that does not depend on any property set on this control; the
                // entity and relationship members below likewise return null.
                return "multrel";
            }
        }
        EntitiesInfo IControlProvidingRelatedTable.RelatedEntity
        {
            get
            {
                return null;
            }
        }

        Relationship IControlProvidingRelatedTable.Relationship
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region Constructor
        public ProficioSubReportSupplementals()
            : base()
        {
            // Tables[0] is read at construction, so the shared dataSet must already hold at least
            // one table when the control is created, or the indexer throws.
            this.DataBindings.Add("Recid", FormProficioReports.dataSet.Tables[0].DefaultView, "record_id");
            
        }



        #endregion

        /// <summary>
        /// Removes every binding, including any added elsewhere, and then restores only the Recid
        /// binding to record_id.
        /// </summary>
        private void Rebind()
        {
            this.DataBindings.Clear();
            this.DataBindings.Add("Recid", FormProficioReports.dataSet.Tables[0].DefaultView, "record_id");
        }


        #region DesignTimePublicProperties

        private void LoadReport()
        {
            // Convert.ToInt32 turns a null Recid into 0, while a non-numeric string throws a
            // FormatException out of the Recid setter.
            record_id = Convert.ToInt32(Recid);
            int multrelType = SupplementalTypeNumber;
            // Field names and subfields are read at this moment, so editing them later does not
            // change the shown report until Recid is set again.
            Alvavik.WinUIHybrid.Reports.MultrelList o = new Alvavik.WinUIHybrid.Reports.MultrelList(FormProficioReports.dataSet.Tables[0].TableName, record_id, multrelType, FormProficioReports.dataDirectoryInfo,
                _targetFieldName1, _subField1, _targetFieldName2, _subField2);
            _report = (XtraReport)o.Report;
            this.ReportSource = _report;
        }
        /// <summary>
        /// Hidden from the property grid and normally filled by the SupplementalTypeName setter
        /// from the text after the colon.
        /// </summary>
        [Browsable(false)]
        [DefaultValue("")]
        [Bindable(false)]
        [SRCategory(ReportStringId.CatLayout)]
        public int SupplementalTypeNumber
        {
            get { return this._supplementalTypeNumber; }
            set
            {
                this._supplementalTypeNumber = value;
            }
        }



        [DefaultValue("")]
        [Bindable(false)]
        [SRCategory(ReportStringId.CatLayout)]
        [CategoryAttribute("Proficio Element: Field"), DescriptionAttribute("The is the supplemental type name that you have selected. ")]
        [EditorAttribute(typeof(UIFieldPickEditorSuppl), typeof(UITypeEditor))]
        [DisplayName("Supplemental Type Name")]
        [PropertyOrder(1)]
        public string SupplementalTypeName
        {
            get { return this._supplementalTypeName; }
            set
            {
                if (Object.ReferenceEquals(value, null)) return;
                // Splits at the first colon, so "Notes:3" stores the name "Notes" and the number
                // 3. A value without a colon sets only the name and leaves the number as it was,
                // and null is ignored entirely.
                if (value.IndexOf(":") > -1)
                {
                    this._supplementalTypeName = value.Substring(0, value.IndexOf(":"));
                    try
                    {
                        // If the text after the first colon is not a whole number, as in "Notes:x"
                        // or "a:b:3", Convert.ToInt32 throws and the exception is swallowed. The
                        // name is still updated, but the number keeps its previous value.
                        if (value.IndexOf(":") > -1)
                            this.SupplementalTypeNumber = Convert.ToInt32(value.Substring(value.IndexOf(":")+ 1));
                    }
                    catch { }
                }
                else
                {
                    this._supplementalTypeName = value;
                }
            }
        }


        [DefaultValue("")]
        [Bindable(false)]
        [SRCategory(ReportStringId.CatLayout)]
        [CategoryAttribute("Proficio Element: Field"), DescriptionAttribute("The is the supplemental field name that you have selected. ")]
        [EditorAttribute(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor))]
        [DisplayName("Supplemental Field Name 1")]
        [PropertyOrder(1)]
        public string SupplementalField1
        {
            get { return this._targetFieldName1; }
            set
            {
                this._targetFieldName1 = value;
            }
        }

        /// <summary>
        /// Passed unchanged to MultrelList together with SupplementalField1; the description gives
        /// 0 for the first subfield and -1 for all of them.
        /// </summary>
        [DefaultValue(-1)]
        [Bindable(false)]
        [SRCategory(ReportStringId.CatLayout)]
        [CategoryAttribute("Proficio Element: Field"), DescriptionAttribute("Specify with formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields.")]
        [DisplayName("Supplemental Field Name 1 Subfield")]
        [PropertyOrder(5)]
        public int SubField1
        {
            get { return this._subField1; }
            set
            {
                this._subField1 = value;
            }
        }

        [DefaultValue("")]
        [Bindable(false)]
        [SRCategory(ReportStringId.CatLayout)]
        [CategoryAttribute("Proficio Element: Field"), DescriptionAttribute("The is the supplemental field name that you have selected. ")]
        [EditorAttribute(typeof(UIFieldPickEditorRelated), typeof(UITypeEditor))]
        [DisplayName("Supplemental Field Name 2")]
        [PropertyOrder(1)]
        public string SupplementalField2
        {
            get { return this._targetFieldName2; }
            set
            {
                this._targetFieldName2 = value;
            }
        }

        [DefaultValue(-1)]
        [Bindable(false)]
        [SRCategory(ReportStringId.CatLayout)]
        [CategoryAttribute("Proficio Element: Field"), DescriptionAttribute("Specify with formatted memo subfield to use. This number is zero based - for the first subfield use 0.  Use -1 for all fields.")]
        [DisplayName("Supplemental Field Name 2 Subfield")]
        [PropertyOrder(5)]
        public int SubField2
        {
            get { return this._subField2; }
            set
            {
                this._subField2 = value;
            }
        }


       
        #endregion

        #region Public Properties


        /// <summary>
        /// Hidden from the grid because the binding made in the constructor sets it, rather than
        /// the user.
        /// </summary>
        [DefaultValue("")]
        [Bindable(false)]
        [SRCategory(ReportStringId.CatLayout)]
        [CategoryAttribute("Proficio - Required Fields")]
        [Browsable(false)]

        public string Recid
        {
            get { return this.recid; }
            set
            {
                recid = value;
                // Every assignment, even of an unchanged value, builds a new MultrelList report
                // and replaces ReportSource.
                LoadReport();
            }
        }

        #endregion

        string recid;
    }
}
