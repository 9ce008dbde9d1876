/*
 * Shows a repeating formatted memo stored in a supplemental record as a report table, keyed by the
 * record id of each report row. Picking a type name resolves it to a supplemental type and
 * rebuilds the table, and picking a field also rebuilds it. Rebind ties Recid to the Record_id
 * column, so each row change reloads the shared supplemental data and takes the chosen field's
 * value from its first row. Subfield labels come from the memo field definition of the chosen
 * type.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Data;

using Alvavik.WinUIControls;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;

using DevExpress.XtraReports;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using myDevExtra = DevExpress.XtraReports.UI;
using Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
[DXDisplayNameAttribute(null, "", "", "Proficio Supplemental Repeating Formatted Memo Table"), System.Drawing.ToolboxBitmap(typeof(ResFinder), "Alvavik.WinUIHybrid.ProficioItemList.bmp"), TypeConverter(typeof(PropertySorter))]
public class ProficioSupplementalRepeatingFormattedMemoGrid : ProficioRepeatingFormattedMemoGrid, IControlReferencingSupplementals
{
	private int _recid = -1;
	private FormProficioReports.ESupplementalFields _supplementalField;
	
	private string _supplementalTypeName;
	/// <summary>
	/// Stays 0 until a matching type name is found; GetSubfields treats 0 as no type chosen, while
	/// Recid treats -1 as loading by record id alone.
	/// </summary>
	private int _supplementalTypeNumber;
	private SupplementalType _supplementalType;

	[BindableAttribute(false), Editor(typeof(UIFieldPickEditorSuppl), typeof(System.Drawing.Design.UITypeEditor)), SRCategoryAttribute(ReportStringId.CatBehavior), DefaultValue(""), Category(@"Proficio Element: Field"), DisplayName(@"Supplemental Type Name"), PropertyOrder(1), Description(@"The is the supplemental type name that you have selected. ")]
	public string SupplementalTypeName
	{
		get
		{
			return this._supplementalTypeName;
		}
		set
		{
			// A null name is ignored and leaves the current type unchanged.
			if (object.ReferenceEquals(value, null))
			{
				return;
			}
			// Only the text before the first colon is kept, e.g. "Notes:x" becomes "Notes".
			if (value.IndexOf(":") > -1)
			{
				this._supplementalTypeName = value.Substring(0, value.IndexOf(":"));
			}
			else
			{
				this._supplementalTypeName = value;
			}
			// Resolving the type first makes the type number and type current before SetupTable
			// runs.
			this.SetupSupplementalType();
			this.SetupTable();
		}
	}

	[BindableAttribute(false), DefaultValue(""), SRCategoryAttribute(ReportStringId.CatBehavior), Description(@"Select the supplemental field to show. Use 'all_fields' for all supplemental fields."), Category(@"Proficio Element: Field"), DisplayName(@"Supplemental Field"), PropertyOrder(2)]
	public FormProficioReports.ESupplementalFields SupplementalField
	{
		get
		{
			return this._supplementalField;
		}
		set
		{
			this._supplementalField = value;
			this.SetupTable();
		}
	}

	[Browsable(false), DefaultValue(-1), SRCategoryAttribute(ReportStringId.CatBehavior), Bindable(true)]
	public int Recid
	{
		get
		{
			return this._recid;
		}
		set
		{
			this._recid = value;
			// With -1 every supplemental of the record is loaded and sorted by type number;
			// otherwise only the chosen type is loaded.
			if (this._supplementalTypeNumber == -1)
			{
				FormProficioReports.supplementalData.LoadById(this._recid);
				FormProficioReports.supplementalData.Sort = "type_nbr";
			}
			else
			{
				FormProficioReports.supplementalData.LoadBySupplemental(this._recid, this._supplementalType);
			}
			// The value is read from the first row of the underlying table, in the column named by
			// the selected field enum; with no rows it is set to null.
			if (FormProficioReports.supplementalData.DefaultView.Table.Rows.Count > 0)
			{
				this.FieldNameValue = FormProficioReports.supplementalData.DefaultView.Table.Rows[0][this._supplementalField.ToString()].ToString();
			}
			else
			{
				this.FieldNameValue = null;
			}
		}
	}

	protected override DataView DataView
	{
		get { return null; }
	}

	protected override string FieldNameIndex
	{
		// The enum member's name serves as the column name.
		get { return this._supplementalField.ToString(); }
	}

	protected override List<string> GetSubfields()
	{
		// An unresolved type yields a single blank label instead of a lookup.
		if (this._supplementalTypeNumber == 0)
		{
			return new List<string> { " " };
		}
		SupplementalType st = FormProficioReports.dataDirectoryInfo.Supplementals[this._supplementalTypeNumber];
		// The chosen field is expected to be a memo field; otherwise the as-cast leaves msf null.
		MemoSupplementalField msf = st.Fields[this._supplementalField.ToString()] as MemoSupplementalField;
		List<string> lst = new List<string>();
		foreach (IPseudoFieldMetadata pfm in msf.FormattedMemoMetadata.Subfields)
		{
			lst.Add(pfm.FieldLabel);
		}

		return lst;
	}

	protected override void Rebind()
	{
		// Binding Recid to Record_id makes every current-row change in the first table run the
		// Recid setter and reload supplemental data.
		this.DataBindings.Add("Recid", FormProficioReports.dataSet.Tables[0].DefaultView, "Record_id");
	}

	protected override DataRow CurrentLocalRow
	{
		// The report's current row must be a DataRowView for this cast to succeed.
		get { return ((DataRowView)this.Report.GetCurrentRow()).Row; }
	}

	protected override DataRow CurrentRelatedRow
	{
		get { return null; }
	}

	protected override DataRow CurrentSupplementalRow
	{
		get { return FormProficioReports.supplementalData.GetCurrentDataRow(); }
	}

	private void SetupSupplementalType()
	{
		// Searches all types in order; the first whose name matches wins, and with no match the
		// previous number and type remain.
		foreach (SupplementalType st in FormProficioReports.dataDirectoryInfo.Supplementals.Types.Values)
		{
			if (st.TypeName == this._supplementalTypeName)
			{
				this._supplementalTypeNumber = st.TypeNumber;
				this._supplementalType = st;
				break;
			}
		}
	}

	int IControlReferencingSupplementals.SupplementalTypeNumber
	{
		get { return this._supplementalTypeNumber; }
	}
}

}
