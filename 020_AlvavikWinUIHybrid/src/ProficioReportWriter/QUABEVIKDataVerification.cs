/*
 * Builds a frequency table of the distinct field values found across the report's object records,
 * so that inconsistent entries stand out, and then passes that table to the report designer or
 * runner. The constructor fills FieldData with 19 fixed display definitions (number, padded name
 * and padded column header) and creates an empty UniqueData table. RunAnalysis reads every row of
 * the first table in FormProficioReports.dataSet, builds one fixed-width string per field number
 * and passes each string to addUnique. addUnique either adds a row with count 1, copying the name
 * and header from FieldData, or increments an existing count. EditReport or RunReport must come
 * after RunAnalysis, because they only wrap whatever UniqueData holds.
 */
using System;
using System.Data;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Handles all activities related to scanning the underlying objects data
	/// and making sure they are consistent.  This is done for different QUABEVIK NCHS reporting
	/// forms.
	/// </summary>
	public class QUABEVIKDataVerification
	{
		/// <summary>
		/// Lookup of the 19 field definitions, keyed by the two-digit FieldNbr; its columns are
		/// untyped, so they hold strings.
		/// </summary>
		private DataTable FieldData;
		/// <summary>
		/// Holds one row per distinct (FieldNbr, UniqueData) pair, with the number of object
		/// records that produced it; this is also the table handed to the report.
		/// </summary>
		private DataTable UniqueData;

		public QUABEVIKDataVerification()
		{
			MyInitialize();
		}

		/// <summary>
		/// Runs only from the constructor, so both tables exist before RunAnalysis or addUnique
		/// touch them.
		/// </summary>
		private void MyInitialize()
		{
			// Create field data that will appear at the top of every report
			FieldData = new DataTable();
			FieldData.Columns.Add("FieldNbr");
			FieldData.Columns.Add("FieldName");
			FieldData.Columns.Add("FieldHeader");

			DataRow FieldRow;

			// DefaultView.Table is FieldData itself, so NewRow and Rows.Add act on the table
			// directly. Each header's segment widths mirror the padding RunAnalysis uses for the
			// same field, so in a fixed-width font the headers sit over their values; for 03,
			// 12+20+20+20 characters precede Material in both.
			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "01";
			FieldRow["FieldName"] = "Acronym/Accession #".PadRight(50);
			// In RunAnalysis, cat_nbr is padded to 5 and followed by three spaces, giving 8
			// characters, which matches the 8-wide Acronym segment here.
			FieldRow["FieldHeader"] = "Acronym".PadRight(8) + "Accession #".PadRight(20) + "Center #".PadRight(15) + "Project #".PadRight(10);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "02";
			FieldRow["FieldName"] = "Artist/Maker".PadRight(50);
			FieldRow["FieldHeader"] = "Artist/Maker".PadRight(50);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "03";
			FieldRow["FieldName"] = "Classification".PadRight(50);
			FieldRow["FieldHeader"] = "Class 1".PadRight(12) + "Class 2".PadRight(20) + "Class 3".PadRight(20) + "Class 4".PadRight(20) + "Material";
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "04";
			FieldRow["FieldName"] = ";".PadRight(50);
			FieldRow["FieldHeader"] = "Class 1".PadRight(12) + "Class 4".PadRight(20) + "Object Name".PadRight(50) + "NAGPRA".PadRight(30);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "05";
			FieldRow["FieldName"] = "Condition".PadRight(50);
			FieldRow["FieldHeader"] = "Condition".PadRight(10) + "Class 4".PadRight(30) + "MaintCycle".PadRight(12) + "Cond Desc".PadRight(50);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "06";
			FieldRow["FieldName"] = "Site of Original Collection/Provenience".PadRight(50);
			FieldRow["FieldHeader"] = "Field Site #".PadRight(20) + "State Site #".PadRight(20) + "Site Name".PadRight(40) + "Origin";
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "07";
			FieldRow["FieldName"] = "Culture Information".PadRight(50);
			FieldRow["FieldHeader"] = "Cultural ID".PadRight(30) + "Cult. of Use".PadRight(30) + "Class 1".PadRight(15) + "Class 2".PadRight(30);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "08";
			FieldRow["FieldName"] = "Manufacture information".PadRight(50);
			FieldRow["FieldHeader"] = "Cultural ID".PadRight(30) + "Place of Manuf".PadRight(50) + "Other Mfg. Site".PadRight(30);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "09";
			FieldRow["FieldName"] = "Culture ID, Hist/Cult Period & Manf Date".PadRight(50);
			FieldRow["FieldHeader"] = "Class 2".PadRight(25) + "Cultural ID".PadRight(30) + "Hist/Cult Per".PadRight(30) + "Manufact. Date";
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "10";
			FieldRow["FieldName"] = "Culture Use, Hist/Cult Period & Use Date".PadRight(50);
			FieldRow["FieldHeader"] = "Class 2".PadRight(25) + "Cult. of Use".PadRight(30) + "Hist/Cult Per".PadRight(30) + "Use Date";
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "11";
			FieldRow["FieldName"] = "Identified by".PadRight(50);
			FieldRow["FieldHeader"] = "Identified By".PadRight(40) + "Ident Date".PadRight(20);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "12";
			FieldRow["FieldName"] = "Location".PadRight(50);
			FieldRow["FieldHeader"] = "Object Status ".PadRight(30) + "Location".PadRight(60) + "Class 4".PadRight(20);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "13";
			FieldRow["FieldName"] = "Status".PadRight(50);
			FieldRow["FieldHeader"] = "Object Status".PadRight(30) + "Status Date".PadRight(15) + "Center #".PadRight(15);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "14";
			FieldRow["FieldName"] = "NAGPRA information".PadRight(50);
			FieldRow["FieldHeader"] = "NAGPRA".PadRight(20) + "Site Name".PadRight(40) + "Within Site".PadRight(70);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "15";
			FieldRow["FieldName"] = "Count".PadRight(50);
			FieldRow["FieldHeader"] = "Item Count".PadRight(15) + "Quantity".PadRight(15) + "Storage Unit";
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "16";
			FieldRow["FieldName"] = "Cataloger".PadRight(50);
			FieldRow["FieldHeader"] = "Cataloger".PadRight(40)  ;
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "17";
			FieldRow["FieldName"] = "Catalog Date".PadRight(50);
			FieldRow["FieldHeader"] = "Catalog Date";
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "18";
			FieldRow["FieldName"] = "Eminent Figure/Organization".PadRight(50);
			FieldRow["FieldHeader"] = "Eminent Figure".PadRight(40) + "Eminent Organization".PadRight(40);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			FieldRow = FieldData.DefaultView.Table.NewRow();
			FieldRow["FieldNbr"] = "19";
			FieldRow["FieldName"] = "Measurements".PadRight(50);
			FieldRow["FieldHeader"] = "Measurements".PadRight(100);
			FieldData.DefaultView.Table.Rows.Add(FieldRow);

			// This is where all the unique data results
			UniqueData = new DataTable();
			UniqueData.Columns.Add("FieldNbr");
			// Only RecordCount is typed, which lets addUnique cast it to Int32 when incrementing.
			UniqueData.Columns.Add("RecordCount", typeof(Int32));
			UniqueData.Columns.Add("UniqueData");
			UniqueData.Columns.Add("FieldName");
			UniqueData.Columns.Add("FieldHeader");
			// FieldNbr is a string, so the zero-padded numbers keep the order right: 01 to 09 and
			// then 10 to 19, where an unpadded 2 would sort after 10. Within a field, values sort
			// alphabetically, which groups near-duplicate spellings together.
			UniqueData.DefaultView.Sort = "FieldNbr, UniqueData";
		}

		/// <summary>
		/// Reads every row of the first table of the shared FormProficioReports.dataSet, so that
		/// set must be filled beforehand. UniqueData is not cleared here, so a second call adds to
		/// the existing counts.
		/// </summary>
		public void RunAnalysis()
		{
			// Scan all the records in the current object table.  DataSet was provided by the report.
			foreach (DataRow objectRow in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
			{
				// Any exception, such as a DBNull in obj_cnt or cat_dte failing the casts below,
				// ends processing of this record only. Fields added before the failing step stay
				// counted, and the later fields are skipped for that record.
				try
				{
					// Each call builds one composite string from several columns; PadRight widens
					// short values but never truncates long ones, so an overlong value shifts the
					// columns after it.
					addUnique("01", objectRow["cat_nbr"].ToString().PadRight(5) + "   " + objectRow["access_nbr"].ToString() + objectRow["site"].ToString() + objectRow["phase"].ToString());
					addUnique("02", objectRow["artist"].ToString().PadRight(50));
					addUnique("03", objectRow["categ_1"].ToString().PadRight(12) + objectRow["categ_2"].ToString().PadRight(20) + objectRow["categ_3"].ToString().PadRight(20) + objectRow["categ_4"].ToString().PadRight(20) + objectRow["material"].ToString().PadRight(45));
					addUnique("04", objectRow["categ_1"].ToString().PadRight(12) + objectRow["categ_4"].ToString().PadRight(20) + objectRow["cat_nam"].ToString().PadRight(50) + objectRow["categ_9"].ToString().PadRight(30));
					addUnique("05", objectRow["conser_sta"].ToString() + objectRow["categ_4"].ToString().PadRight(30) + objectRow["conser_cyc"].ToString().PadRight(12) + objectRow["categ_13"].ToString().PadRight(50));
					addUnique("06", objectRow["categ_7"].ToString().PadRight(20) + objectRow["categ_12"].ToString().PadRight(20) + objectRow["site_name"].ToString().PadRight(40) + objectRow["categ_8"].ToString().PadRight(70));
					addUnique("07", objectRow["categ_14"].ToString().PadRight(30) + objectRow["categ_15"].ToString().PadRight(30) + objectRow["categ_1"].ToString().PadRight(15) + objectRow["categ_2"].ToString().PadRight(30));
					addUnique("08", objectRow["categ_14"].ToString().PadRight(30) + objectRow["categ_11"].ToString().PadRight(50) + objectRow["maker"].ToString().PadRight(30));
					addUnique("09", objectRow["categ_2"].ToString().PadRight(25) + objectRow["categ_14"].ToString().PadRight(30) + objectRow["style"].ToString().PadRight(30) + objectRow["categ_16"].ToString().PadRight(20));
					addUnique("10", objectRow["categ_2"].ToString().PadRight(25) + objectRow["categ_15"].ToString().PadRight(30) + objectRow["style"].ToString().PadRight(30) + objectRow["categ_17"].ToString().PadRight(20));
					addUnique("11", objectRow["categ_20"].ToString().PadRight(40) + objectRow["type"].ToString().PadRight(20));
					addUnique("12", objectRow["categ_5"].ToString().PadRight(30) + objectRow["location"].ToString().PadRight(60) + objectRow["categ_4"].ToString().PadRight(20));
					addUnique("13", objectRow["categ_5"].ToString().PadRight(30) + objectRow["slide_loc"].ToString().PadRight(15) + objectRow["site"].ToString());
					addUnique("14", objectRow["categ_9"].ToString().PadRight(20) + objectRow["site_name"].ToString().PadRight(40) + objectRow["origin"].ToString().PadRight(70));
					// Counts are right-aligned: 11 digits plus 4 spaces make 15, and 10 plus 5
					// make 15, matching the 15-wide Item Count and Quantity header segments.
					addUnique("15", ((decimal) objectRow["obj_cnt"]).ToString().Trim().PadLeft(11) + "    " + ((decimal) objectRow["count"]).ToString().Trim().PadLeft(10) + "     " + objectRow["unit"]);
					addUnique("16", objectRow["categ_19"].ToString().PadRight(40));
					// The short date pattern comes from the current culture, so the same date can
					// produce different strings on different machines.
					addUnique("17", ((DateTime) objectRow["cat_dte"]).ToShortDateString());
					addUnique("18", objectRow["name"].ToString().PadRight(40) + objectRow["intr_mem"].ToString().PadRight(40));
					addUnique("19", objectRow["weight"].ToString().PadRight(100));
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Counts one occurrence of fieldData under fieldNbr. Single quotes are doubled so that the
		/// value stays a valid filter literal; for example, it's becomes 'it''s' inside the
		/// expression.
		/// </summary>
		private void addUnique(string fieldNbr, string fieldData)
		{
			DataRow[] rows;
			// Select follows the table's CaseSensitive setting, which is false by default, so
			// values differing only in letter case land in one row that keeps the first spelling
			// seen.
			rows = UniqueData.Select("FieldNbr = '" + fieldNbr + "' and UniqueData = '" + fieldData.Replace("'", "''") + "'");
			// For example, the first record whose field 02 value is X creates a row with
			// RecordCount 1, and a second identical value finds that row and raises it to 2.
			if (rows.Length == 0)
			{
				DataRow UniqueRow = UniqueData.DefaultView.Table.NewRow();
				UniqueRow["RecordCount"] = 1;
				UniqueRow["FieldNbr"] = fieldNbr;
				UniqueRow["UniqueData"] = fieldData;

				DataRow[] fieldRows;
				fieldRows = FieldData.Select("FieldNbr = '" + fieldNbr + "'");
				// If fieldNbr has no definition, FieldName and FieldHeader stay DBNull; every
				// number that RunAnalysis passes, 01 through 19, has one.
				if (fieldRows.Length > 0)
				{
					UniqueRow["FieldName"] = fieldRows[0]["FieldName"];
					UniqueRow["FieldHeader"] = fieldRows[0]["FieldHeader"];
				}

				UniqueData.DefaultView.Table.Rows.Add(UniqueRow);
			}
			else
				rows[0]["RecordCount"] = (Int32) rows[0]["RecordCount"] + 1;
		}

		/// <summary>
		/// Opens the report designer for reportID, with the results supplied as the data source
		/// named objects.
		/// </summary>
		public void EditReport(Int32 reportID)
		{
			// Package up the results DataTable to pass to the generator
			DataSet innerData = new DataSet();
			// A DataTable can belong to only one DataSet at a time, so once UniqueData is added
			// here, a later EditReport or RunReport on the same instance throws an
			// ArgumentException when it tries to add the table again.
			innerData.Tables.Add(UniqueData);

			ProficioReportSettings.LoadAndDesignForm(reportID, "QUABEVIKDataVerification", "objects", innerData);
		}

		/// <summary>
		/// Runs the report of the same name against the results without opening the designer; the
		/// single-DataSet rule noted in EditReport applies here as well.
		/// </summary>
		public void RunReport()
		{
			// Package up the results DataTable to pass to the generator
			DataSet innerData = new DataSet();
			innerData.Tables.Add(UniqueData);

			FormProficioReports.RunReport("QUABEVIKDataVerification", innerData, "objects");
		}
	}
}
