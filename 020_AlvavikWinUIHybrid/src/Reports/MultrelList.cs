namespace Alvavik.WinUIHybrid.Reports
{
	using System;
	using System.Data;
	using System.Drawing;
	using DevExpress.XtraReports.UI;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Supplementals;

	/// <summary>
	/// Sub report listing the supplemental (multrel) entries of one type for one record: one line
	/// per entry with two of its fields. A field that holds a formatted memo prints the subfield
	/// given (a negative subfield prints the whole value).
	/// </summary>
	public class MultrelList
	{
		private readonly XtraReport _report;

		public MultrelList(string tableName, int recordId, int multrelType, DataDirectoryInfo dataDirectoryInfo,
			string fieldName1, int subField1, string fieldName2, int subField2)
		{
			DataTable entries = new DataTable("MultrelList");
			entries.Columns.Add("Field1", typeof(string));
			entries.Columns.Add("Field2", typeof(string));

			SupplementalDataBase supplementals = SupplementalDataFactory.Create(tableName, dataDirectoryInfo);
			if (supplementals.LoadByIdAndTypeNbr(recordId, multrelType))
			{
				foreach (DataRowView entry in supplementals.DefaultView)
					entries.Rows.Add(FieldText(entry.Row, fieldName1, subField1), FieldText(entry.Row, fieldName2, subField2));
			}

			_report = new XtraReport();
			DetailBand detail = new DetailBand { Height = 20 };
			XRLabel field1 = new XRLabel { Location = new Point(0, 0), Size = new Size(300, 20) };
			XRLabel field2 = new XRLabel { Location = new Point(310, 0), Size = new Size(300, 20) };
			field1.DataBindings.Add("Text", entries, "Field1");
			field2.DataBindings.Add("Text", entries, "Field2");
			detail.Controls.AddRange(new XRControl[] { field1, field2 });
			_report.Bands.Add(detail);
			_report.DataSource = entries;
		}

		/// <summary>The report (an XtraReport) of the entries.</summary>
		public object Report
		{
			get { return _report; }
		}

		private static string FieldText(DataRow row, string fieldName, int subField)
		{
			if (string.IsNullOrEmpty(fieldName))
				return "";
			string column = fieldName.Substring(fieldName.IndexOf(":") + 1);
			if (!row.Table.Columns.Contains(column) || row.IsNull(column))
				return "";
			string value = row[column].ToString();
			if (subField >= 0)
				value = FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(value, subField, 0));
			return value.Trim();
		}
	}
}
