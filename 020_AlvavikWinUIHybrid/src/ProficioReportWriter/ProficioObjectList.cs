/*
 * Prints, for the current report row, a plain-text table of the objects linked to that record.
 * Text is regenerated on every read by CreateTable, which chooses a builder from the master entity
 * table name held by FormProficioReports.entities. Each builder loads an objects list for the
 * row's directory names and key. It then writes a caption line, an underline line and one line per
 * object, padding each cell to the width GetColumnWidth derives from the control's width and font.
 * In the report designer only the table name is shown.
 */
using System;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Data;
using Alvavik.BusinessHybrid;
using System.Drawing;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	[DXDisplayName(null, "", "", "Proficio Object List"), TypeConverterAttribute(typeof(PropertySorter))]
	public class ProficioObjectList : DevExpress.XtraReports.UI.XRLabel
	{
		private const string HELP  = "Proficio Objects List";

		public ProficioObjectList() : base()
		{
			Multiline = true;
			// A fixed-width font is needed because columns are lined up by padding with spaces.
			Font = new Font("Courier New", Font.Size);
		}

		#region Overridden Getters
		[EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false), BindableAttribute(true)] 
		public override string Text
		{
			// Rebuilt on every read; the empty setter drops assigned or bound values, so the
			// generated table always wins.
			get { return CreateTable();}
			set{}
		}

		#endregion

		#region Private Methods

		private string CreateTable()
		{
			string txt = "";
			string masterEntityTableName = FormProficioReports.entities.MasterEntityTableName;
			// The designer has no current row to read, so the table name is returned as a
			// placeholder.
			if ((DesignMode == false))
			{
				#region Access
				// The name is compared in lower case. A table without its own case goes to
				// GetOthers, which picks a list by module name.
				switch (masterEntityTableName.ToLower())
				{
					case "access":
						txt = GetAccess();
						break;

					#region Exhibit
					case "exhibt":
						txt = GetExhibt();
						break;
					#endregion

					#region Loansin
					case "oloanf":
						txt = GetLoansf();
						break;
					#endregion

					#region Loansout
					case "oloant":
						txt = GetLoanst();
						break;
					#endregion

					#region Deacsout
					case "deac":
						txt = GetDeacc();
						break;
					#endregion

					#region Others
					default:
						txt = GetOthers();
						break;
					#endregion
				}
			}
			else
				return masterEntityTableName;
			#endregion
			return txt;
		}

		/// <summary>
		/// Unlike the other builders, keeps whatever captions and columns the list already holds
		/// and passes only the access_nbr value to GetData. A null DisplayTable yields just the
		/// caption and underline lines.
		/// </summary>
		private string GetAccess()
		{
			string displayText = "";
			AccessObjectsList ol = new AccessObjectsList(FormProficioReports.dataDirectoryInfo);
			// The report's current row must be a DataRowView, and the columns read from it must
			// exist in the bound data.
			DataRow r = ((DataRowView)Report.GetCurrentRow()).Row;
			string dirNames = r["dir_names"].ToString();
			// Empty dir_names falls back to the data directory's own name; several names are
			// separated by " --".
			if (dirNames == string.Empty)
				dirNames = FormProficioReports.dataDirectoryInfo.Name;
			ol.DirectoryNames = RedString.Split(dirNames, " --");
			string accessId = r["access_nbr"].ToString();
			ol.GetData(accessId);
			int columnWidth = GetColumnWidth(ol.DisplayColumns.Count);

			// PadRight never truncates, so a caption longer than columnWidth pushes the following
			// columns right.
			foreach (string caption in ol.DisplayColumnCaptions)
				displayText += caption.PadRight(columnWidth);

			displayText += Environment.NewLine;
			// Each underline is columnWidth-2 underscores plus two spaces, exactly columnWidth
			// wide; width 20 gives 18 underscores. A columnWidth of 1 or less makes the count
			// negative, and PadRight throws.
			foreach (string cap in ol.DisplayColumnCaptions)
				displayText += "_".PadRight(columnWidth - 2, '_') + "  ";
			displayText += Environment.NewLine;
			if (ol.DisplayTable != null)
			{
				// Walks the underlying table's Rows, so any sort or filter set on DefaultView does
				// not apply.
				foreach (DataRow row in ol.DisplayTable.DefaultView.Table.Rows)
				{
					foreach (string columnName in ol.DisplayColumns)
						displayText += row[columnName].ToString().Trim().PadRight(columnWidth);

					displayText += Environment.NewLine;
				}
			}
			// Drops the last line break so the label doesn't end with an empty line.
			if (displayText.EndsWith(Environment.NewLine))
				displayText = displayText.Substring(0, displayText.Length - Environment.NewLine.Length);

			return displayText;
		}

		/// <summary>
		/// Replaces the list's columns with two fixed ones. Captions and columns are added in
		/// matching order because headers and cells are written by position.
		/// </summary>
		private string GetExhibt()
		{
			string displayText = "";
			ExhibitObjectsList ol = new ExhibitObjectsList(FormProficioReports.dataDirectoryInfo);
			DataRow r = ((DataRowView)Report.GetCurrentRow()).Row;
			string dirNames = r["dir_names"].ToString();
			if (dirNames == string.Empty)
				dirNames = FormProficioReports.dataDirectoryInfo.Name;
			ol.DirectoryNames = RedString.Split(dirNames, " --");

			ol.DisplayColumnCaptions.Clear();
			ol.DisplayColumns.Clear();
			ol.DisplayColumnCaptions.Add("Catalog #");
			ol.DisplayColumnCaptions.Add("Object");
			ol.DisplayColumns.Add("ReadableKeySummary");
			ol.DisplayColumns.Add("cat_nam");

			string accessId = r["exhibt_id"].ToString();
			ol.GetData(accessId, false, "");
			int columnWidth = GetColumnWidth(ol.DisplayColumns.Count);

			foreach (string caption in ol.DisplayColumnCaptions)
				displayText += caption.PadRight(columnWidth);

			displayText += Environment.NewLine;
			foreach (string cap in ol.DisplayColumnCaptions)
				displayText += "_".PadRight(columnWidth - 2, '_') + "  ";
			displayText += Environment.NewLine;
			foreach (DataRow row in ol.DisplayTable.DefaultView.Table.Rows)
			{
				foreach (string columnName in ol.DisplayColumns)
					displayText += row[columnName].ToString().Trim().PadRight(columnWidth);

				displayText += Environment.NewLine;
			}
			if (displayText.EndsWith(Environment.NewLine))
				displayText = displayText.Substring(0, displayText.Length - Environment.NewLine.Length);

			return displayText;
		}

		/// <summary>
		/// Same layout as GetExhibt, using LoansInObjectsList and keyed by the row's loan_id.
		/// </summary>
		private string GetLoansf()
		{
			string displayText = "";
			LoansInObjectsList ol = new LoansInObjectsList(FormProficioReports.dataDirectoryInfo);
			DataRow r = ((DataRowView)Report.GetCurrentRow()).Row;
			string dirNames = r["dir_names"].ToString();
			if (dirNames == string.Empty)
				dirNames = FormProficioReports.dataDirectoryInfo.Name;
			ol.DirectoryNames = RedString.Split(dirNames, " --");

			ol.DisplayColumnCaptions.Clear();
			ol.DisplayColumns.Clear();
			ol.DisplayColumnCaptions.Add("Catalog #");
			ol.DisplayColumnCaptions.Add("Object");
			ol.DisplayColumns.Add("ReadableKeySummary");
			ol.DisplayColumns.Add("cat_nam");

			string accessId = r["loan_id"].ToString();
			ol.GetData(accessId, false, "");
			int columnWidth = GetColumnWidth(ol.DisplayColumns.Count);

			foreach (string caption in ol.DisplayColumnCaptions)
				displayText += caption.PadRight(columnWidth);

			displayText += Environment.NewLine;
			foreach (string cap in ol.DisplayColumnCaptions)
				displayText += "_".PadRight(columnWidth - 2, '_') + "  ";
			displayText += Environment.NewLine;
			foreach (DataRow row in ol.DisplayTable.DefaultView.Table.Rows)
			{
				foreach (string columnName in ol.DisplayColumns)
					displayText += row[columnName].ToString().Trim().PadRight(columnWidth);

				displayText += Environment.NewLine;
			}
			if (displayText.EndsWith(Environment.NewLine))
				displayText = displayText.Substring(0, displayText.Length - Environment.NewLine.Length);

			return displayText;
		}

		/// <summary>
		/// Same layout as GetLoansf but with LoansOutObjectsList; both loan builders read loan_id.
		/// </summary>
		private string GetLoanst()
		{
			string displayText = "";
			LoansOutObjectsList ol = new LoansOutObjectsList(FormProficioReports.dataDirectoryInfo);
			DataRow r = ((DataRowView)Report.GetCurrentRow()).Row;
			string dirNames = r["dir_names"].ToString();
			if (dirNames == string.Empty)
				dirNames = FormProficioReports.dataDirectoryInfo.Name;
			ol.DirectoryNames = RedString.Split(dirNames, " --");

			ol.DisplayColumnCaptions.Clear();
			ol.DisplayColumns.Clear();
			ol.DisplayColumnCaptions.Add("Catalog #");
			ol.DisplayColumnCaptions.Add("Object");
			ol.DisplayColumns.Add("ReadableKeySummary");
			ol.DisplayColumns.Add("cat_nam");

			string accessId = r["loan_id"].ToString();
			ol.GetData(accessId, false, "");
			int columnWidth = GetColumnWidth(ol.DisplayColumns.Count);

			foreach (string caption in ol.DisplayColumnCaptions)
				displayText += caption.PadRight(columnWidth);

			displayText += Environment.NewLine;
			foreach (string cap in ol.DisplayColumnCaptions)
				displayText += "_".PadRight(columnWidth - 2, '_') + "  ";
			displayText += Environment.NewLine;
			foreach (DataRow row in ol.DisplayTable.DefaultView.Table.Rows)
			{
				foreach (string columnName in ol.DisplayColumns)
					displayText += row[columnName].ToString().Trim().PadRight(columnWidth);

				displayText += Environment.NewLine;
			}
			if (displayText.EndsWith(Environment.NewLine))
				displayText = displayText.Substring(0, displayText.Length - Environment.NewLine.Length);

			return displayText;
		}

		/// <summary>
		/// Same layout as GetExhibt, keyed by the row's deac_nbr.
		/// </summary>
		private string GetDeacc()
		{
			string displayText = "";
			DeacObjectsList ol = new DeacObjectsList(FormProficioReports.dataDirectoryInfo);
			DataRow r = ((DataRowView)Report.GetCurrentRow()).Row;
			string dirNames = r["dir_names"].ToString();
			if (dirNames == string.Empty)
				dirNames = FormProficioReports.dataDirectoryInfo.Name;
			ol.DirectoryNames = RedString.Split(dirNames, " --");

			ol.DisplayColumnCaptions.Clear();
			ol.DisplayColumns.Clear();
			ol.DisplayColumnCaptions.Add("Catalog #");
			ol.DisplayColumnCaptions.Add("Object");
			ol.DisplayColumns.Add("ReadableKeySummary");
			ol.DisplayColumns.Add("cat_nam");

			string accessId = r["deac_nbr"].ToString();
			ol.GetData(accessId, false, "");
			int columnWidth = GetColumnWidth(ol.DisplayColumns.Count);

			foreach (string caption in ol.DisplayColumnCaptions)
				displayText += caption.PadRight(columnWidth);

			displayText += Environment.NewLine;
			foreach (string cap in ol.DisplayColumnCaptions)
				displayText += "_".PadRight(columnWidth - 2, '_') + "  ";
			displayText += Environment.NewLine;
			foreach (DataRow row in ol.DisplayTable.DefaultView.Table.Rows)
			{
				foreach (string columnName in ol.DisplayColumns)
					displayText += row[columnName].ToString().Trim().PadRight(columnWidth);

				displayText += Environment.NewLine;
			}
			if (displayText.EndsWith(Environment.NewLine))
				displayText = displayText.Substring(0, displayText.Length - Environment.NewLine.Length);

			return displayText;
		}

		/// <summary>
		/// Handles every other entity. The list comes from the factory for the current module, and
		/// the object is identified by its integer primary key plus its readable key values.
		/// </summary>
		private string GetOthers()
		{
			string displayText = "";
			SubModuleObjectsList ol = SubModuleObjectsListFactory.CreateObjectsList(FormProficioReports.entities.ModuleName, FormProficioReports.dataDirectoryInfo);
			DataRow r = ((DataRowView)Report.GetCurrentRow()).Row;
			string dirNames = r["dir_names"].ToString();
			if (dirNames == string.Empty)
				dirNames = FormProficioReports.dataDirectoryInfo.Name;
			ol.DirectoryNames = RedString.Split(dirNames, " --");
			// The cast needs the primary key column to hold a boxed int; any other type throws
			// InvalidCastException.
			int objectId = (int)r[FormProficioReports.entities.PrimaryKeyColumn];
			// readableKeys keeps the order of ReadablePrimaryKeyColumnArray.
			string[] readableKeys = new string[FormProficioReports.entities.ReadablePrimaryKeyColumnArray.Length];
			for (int i = 0; i < FormProficioReports.entities.ReadablePrimaryKeyColumnArray.Length; i++)
				readableKeys[i] = r[FormProficioReports.entities.ReadablePrimaryKeyColumnArray[i]].ToString();
			ol.GetData(objectId, readableKeys);
			int columnWidth = GetColumnWidth(ol.DisplayColumns.Count);

			foreach (string caption in ol.DisplayColumnCaptions)
				displayText += caption.PadRight(columnWidth);

			displayText += Environment.NewLine;
			foreach (string column in ol.DisplayColumnCaptions)
				displayText += "_".PadRight(columnWidth - 2, '_') + "  ";

			displayText += Environment.NewLine;
			foreach (DataRow row in ol.DisplayTable.DefaultView.Table.Rows)
			{
				foreach (string columnName in ol.DisplayColumns)
					displayText += row[columnName].ToString().Trim().PadRight(columnWidth - 1).Substring(0, columnWidth - 1) + " ";

				displayText += Environment.NewLine;
			}
			if (displayText.EndsWith(Environment.NewLine))
				displayText = displayText.Substring(0, displayText.Length - Environment.NewLine.Length);

			return displayText;
		}

		/// <summary>
		/// Estimates how many characters fit in each column. Width divided by 0.75 of the font size
		/// in points approximates the character count; 10 are held back, and the rest is split by
		/// integer division. Width 600 at 10 pt gives 80, then 70, then 35 for two columns or 23
		/// for three. Zero columns throws DivideByZeroException.
		/// </summary>
		private int GetColumnWidth(int columns)
		{
			// Convert.ToInt32 rounds the floating quotient to the nearest integer, ties to even.
			int totalCharWidth = Convert.ToInt32(Width / (Font.SizeInPoints * 0.75));
			totalCharWidth -= 10;  // ending buffer
			totalCharWidth = Convert.ToInt32(totalCharWidth / columns);
			return totalCharWidth;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Always returns the fixed HELP text and discards any value set; the designer opens
		/// UIHelpInstructions for it.
		/// </summary>
		[Category("Proficio Element: Field Size/Location"),SRCategoryAttribute(DevExpress.XtraReports.Localization.ReportStringId.CatAppearance),
		EditorAttribute(typeof(UIHelpInstructions), typeof(System.Drawing.Design.UITypeEditor)), DefaultValue(""),
		BindableAttribute(false),
		Description("Select this property to show help for the Proficio Objects List control.")]
		public string Help{get{return HELP;} set{}}
		#endregion
	}
}
