/*
 * Shows a total object count for one accession as the label's text. Setting the "LF/CF Multiplier"
 * property rebinds AccessionNumber to the "access_nbr" column of the first table in
 * FormProficioReports.dataSet. Each value the binding pushes reruns the setter. When the value is
 * not null and the data directory category is "collections", the setter loads that accession's
 * object rows, sums their counts and caches the total. Text returns that cached total and ignores
 * any assignment.
 */
namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.Localization;
    using DevExpress.XtraReports.UI;
    using Alvavik.BusinessHybrid;

    /// <summary>
    /// Use this to automatically sum the object counts in the objects table
    /// for an accession number, multiplying Linear and Cubic Feet counts.
    /// </summary>
	[TypeConverter(typeof(PropertySorter)), DXDisplayName(null, "", "", "Proficio Accession Coll Obj Count")]
    public class ProficioAccessionCollectionObjectCount : XRLabel
    {
        /// <summary>
        /// Applied to every row whose unit is linear or cubic feet; it defaults to 1600 until the
        /// property is set.
        /// </summary>
        int _lfCfMultiplier = 1600;
        object _accessionNumber;
        string _text;

		#region Custom Properties
        [SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio - Required Fields"), DisplayName("LF/CF Multiplier")]
        public int ItemListType
        {
            get { return _lfCfMultiplier; }
            set
            {
                _lfCfMultiplier = value;

                // Clearing first leaves one AccessionNumber binding, even when the multiplier is
                // set more than once.
                DataBindings.Clear();

                DataBindings.Add("AccessionNumber", FormProficioReports.dataSet.Tables[0].DefaultView, "access_nbr");
            }
        }
		#endregion

		#region Custom Invisible Properties
		[SRCategory(ReportStringId.Db_Table), Bindable(false), Category("Proficio - Required Fields"), DefaultValue(""), Browsable(false)]
		public object AccessionNumber
		{
			get { return _accessionNumber; }
			set
			{
				_accessionNumber = value;

                // If the value is null or the category is anything else, _text is left as it was,
                // so the previous total stays shown.
                if (!ReferenceEquals(_accessionNumber, null) && FormProficioReports.dataDirectoryInfo.Category.ToLower() == "collections")
				{
                    int count = 0;
                    Alvavik.BusinessHybrid.ObjectsData objcollecitonobjects = new Alvavik.BusinessHybrid.ObjectsData();
                    objcollecitonobjects.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings["Objects"];
                    objcollecitonobjects.LoadByAccessionNbr(_accessionNumber.ToString());

                    foreach (DataRow dr in objcollecitonobjects.DefaultView.Table.Rows)
                    {
                        // The unit is lowercased, so "LF", "Lf" and "lf" all match the cases
                        // below.
                        string unit = ((string)dr["unit"]).ToLower();
                        // obj_cnt is read as a decimal and truncated toward zero, so 2.5 becomes
                        // 2.
                        int objCnt = ((int)((decimal)dr["obj_cnt"]));

                        switch (unit) {
                            case "lf":
                            case "linear feet":
                            case "cf":
                            case "cubic feet":
                                // For example, a row with unit "Cubic Feet" and obj_cnt 3 adds 3 *
                                // 1600 = 4800, while a row in any other unit adds its count
                                // unchanged.
                                objCnt = objCnt * _lfCfMultiplier;
                                break;
                        }

                        count += objCnt;
                    }

                    _text = count.ToString();
				}
			}
		}
        #endregion

        #region Custom Invisible Properties
        [Browsable(false), Bindable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override String Text
        {
            // The getter returns the computed total, and the empty setter stops the designer or a
            // binding from replacing it.
            get { return _text; }
            set { }
        }
        #endregion
    }
}
