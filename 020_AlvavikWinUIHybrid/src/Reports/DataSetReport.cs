using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Reports
{
	/// <summary>
	/// Written for the gap: the circulation and NAGPRA reports the program opens had no layout in
	/// the repo. This lays a DataSet out as a plain banded report: a heading and sub-heading, one
	/// entry per row of the master table, and below each entry, for every relation down from its
	/// table, a detail report holding the related rows of that row. The subclasses name the
	/// columns each table shows; a column the table lacks is left out.
	/// </summary>
	public class DataSetReport : XtraReport
	{
		protected DetailBand Detail;
		protected PageHeaderBand PageHeader;
		protected ReportFooterBand ReportFooter;
		protected XRLabel xrLabelHeading;
		protected XRLabel xrLabelSubHeading;

		private const int LineHeight = 18;
		private static readonly Font NormalFont = new Font("Verdana", 8F);
		private static readonly Font BoldFont = new Font("Verdana", 8F, FontStyle.Bold);

		public DataSetReport()
		{
			this.Detail = new DetailBand();
			this.Detail.Name = "Detail";
			this.PageHeader = new PageHeaderBand();
			this.PageHeader.Name = "PageHeader";
			this.ReportFooter = new ReportFooterBand();
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Height = 0;
			this.xrLabelHeading = NewLabel(string.Empty, 0, 0, new Font("Verdana", 12F, FontStyle.Bold));
			this.xrLabelSubHeading = NewLabel(string.Empty, 0, 24, NormalFont);
			this.PageHeader.Controls.AddRange(new XRControl[] { this.xrLabelHeading, this.xrLabelSubHeading });
			this.PageHeader.Height = 48;
			this.Bands.AddRange(new Band[] { this.PageHeader, this.Detail, this.ReportFooter });
		}

		/// <summary>
		/// The columns a table shows, as "column" or "Caption=column". None gives no entry for
		/// that table.
		/// </summary>
		protected virtual string[] FieldsOf(string tableName)
		{
			return new string[0];
		}

		/// <summary>
		/// True puts the master row's values one under another (an address block or memo) instead of
		/// side by side under column captions.
		/// </summary>
		protected virtual bool StackMasterFields
		{
			get { return false; }
		}

		/// <summary>
		/// Binds the report to the given table of the data set (the data member) and builds its
		/// bands. A data member the set lacks leaves the report empty.
		/// </summary>
		protected void SetReportData(DataSet dataSet, string dataMember, string heading, string subHeading)
		{
			this.xrLabelHeading.Text = heading ?? string.Empty;
			this.xrLabelSubHeading.Text = subHeading ?? string.Empty;
			this.Detail.Controls.Clear();
			// The callers add the master table first; it stands in when the member names no table.
			DataTable master = dataSet.Tables[dataMember] ?? (dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null);
			if (master == null)
				return;
			// The table's own view is handed over, so a sort the caller set on it holds.
			this.DataSource = master.DefaultView;
			this.DataMember = string.Empty;
			if (StackMasterFields)
			{
				int top = 0;
				foreach (string field in FieldsOf(master.TableName))
				{
					XRLabel label = NewBoundLabel(master, field, 0, top, Width(), true);
					if (label == null)
						continue;
					this.Detail.Controls.Add(label);
					top += LineHeight;
				}
				this.Detail.Height = top + 8;
			}
			else
			{
				AddRowLayout(this.PageHeader, this.Detail, master, 0, 48);
			}
			AddChildReports(this, this.Detail, master, 0);
		}

		/// <summary>
		/// Adds a fixed line (a message) below the master row's values.
		/// </summary>
		protected void AddMasterLine(string text)
		{
			XRLabel label = NewLabel(text ?? string.Empty, 0, this.Detail.Height, NormalFont);
			this.Detail.Controls.Add(label);
			this.Detail.Height += LineHeight * 2;
		}

		/// <summary>
		/// Adds a label to the report footer below what it holds (totals and the like).
		/// </summary>
		protected void AddFooterLine(string text)
		{
			XRLabel label = NewLabel(text, 0, this.ReportFooter.Height, BoldFont);
			this.ReportFooter.Controls.Add(label);
			this.ReportFooter.Height += LineHeight;
		}

		private void AddChildReports(XtraReportBase parentReport, DetailBand parentDetail, DataTable table, int level)
		{
			foreach (DataRelation relation in table.ChildRelations)
			{
				DataTable child = relation.ChildTable;
				if (FieldsOf(child.TableName).Length == 0)
					continue;
				DetailReportBand childReport = new DetailReportBand();
				childReport.Level = level;
				childReport.DataSource = child.DefaultView;
				childReport.DataMember = string.Empty;
				ReportHeaderBand captions = new ReportHeaderBand();
				DetailBand childDetail = new DetailBand();
				childReport.Bands.AddRange(new Band[] { captions, childDetail });
				AddRowLayout(captions, childDetail, child, 20 * (level + 1), 0);
				parentReport.Bands.Add(childReport);

				// Before each parent row prints, the detail report is narrowed to that row's
				// related rows.
				DataRelation rel = relation;
				parentDetail.BeforePrint += delegate(object sender, System.Drawing.Printing.PrintEventArgs e)
				{
					string filter = string.Empty;
					for (int i = 0; i < rel.ParentColumns.Length; i++)
					{
						object value = parentReport.GetCurrentColumnValue(rel.ParentColumns[i].ColumnName);
						filter += (i > 0 ? " AND " : string.Empty) + Criteria(rel.ChildColumns[i].ColumnName, value);
					}
					childReport.FilterString = filter;
				};
				AddChildReports(childReport, childDetail, child, level + 1);
			}
		}

		private void AddRowLayout(Band captionBand, Band rowBand, DataTable table, int indent, int captionTop)
		{
			string[] fields = Array.FindAll(FieldsOf(table.TableName), f => table.Columns.Contains(ColumnOf(f)));
			if (fields.Length == 0)
				return;
			int width = (Width() - indent) / fields.Length;
			for (int i = 0; i < fields.Length; i++)
			{
				captionBand.Controls.Add(NewLabel(CaptionOf(fields[i]), indent + i * width, captionTop, BoldFont, width));
				rowBand.Controls.Add(NewBoundLabel(table, fields[i], indent + i * width, 0, width, false));
			}
			captionBand.Height = captionTop + LineHeight + 4;
			rowBand.Height = LineHeight + 2;
		}

		private int Width()
		{
			return this.PageWidth - this.Margins.Left - this.Margins.Right;
		}

		private static string ColumnOf(string field)
		{
			int at = field.IndexOf('=');
			return at < 0 ? field : field.Substring(at + 1);
		}

		private static string CaptionOf(string field)
		{
			int at = field.IndexOf('=');
			return at < 0 ? field : field.Substring(0, at);
		}

		private static string Criteria(string column, object value)
		{
			if (value == null || value == DBNull.Value)
				return "[" + column + "] IS NULL";
			return "[" + column + "] = '" + value.ToString().Replace("'", "''") + "'";
		}

		private static XRLabel NewLabel(string text, int left, int top, Font font)
		{
			return NewLabel(text, left, top, font, 650);
		}

		private static XRLabel NewLabel(string text, int left, int top, Font font, int width)
		{
			XRLabel label = new XRLabel();
			label.Text = text;
			label.Font = font;
			label.Location = new Point(left, top);
			label.Size = new Size(width, LineHeight);
			label.CanGrow = true;
			label.Multiline = true;
			return label;
		}

		private static XRLabel NewBoundLabel(DataTable table, string field, int left, int top, int width, bool withCaption)
		{
			string column = ColumnOf(field);
			if (!table.Columns.Contains(column))
				return null;
			string caption = !withCaption || field.IndexOf('=') < 0 ? string.Empty : CaptionOf(field) + ": ";
			XRLabel label = NewLabel(string.Empty, left, top, NormalFont, width);
			string format = table.Columns[column].DataType == typeof(DateTime) ? "{0:MM/dd/yyyy}" : "{0}";
			label.DataBindings.Add("Text", null, column, caption.Replace("{", "{{").Replace("}", "}}") + format);
			return label;
		}
	}
}
