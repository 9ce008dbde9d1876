using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shows a simple report table (made with HTMLTools.CreateSimpleReportTable) as an HTML page
	/// under its title; the page can be saved. Where no web browser control can run, the HTML text
	/// is shown instead.
	/// Written for the gap: the global count, bad dates, tag set and archeology link controllers open it.
	/// </summary>
	public class FormHtml : FormOkCancel
	{
		private string html;

		public FormHtml(DataTable reportTable, string reportTitle)
		{
			this.Text = reportTitle;
			this.HeaderCaption = reportTitle;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.OKButtonText = "Save...";
			this.CANCELButtonText = "Close";

			html = new HTMLTools().GetSimpleHTMLReport(reportTable, reportTitle);
			Control view;
			try
			{
				WebBrowser browser = new WebBrowser();
				browser.DocumentText = html;
				view = browser;
			}
			catch (Exception)
			{
				TextBox text = new TextBox();
				text.Multiline = true;
				text.ReadOnly = true;
				text.ScrollBars = ScrollBars.Both;
				text.Text = html;
				view = text;
			}
			view.Dock = DockStyle.Fill;
			this.Controls.Add(view);
			view.BringToFront();
		}

		public string Html
		{
			get { return html; }
		}

		protected override void ok()
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "HTML files (*.html)|*.html";
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				File.WriteAllText(dialog.FileName, html);
			}
		}
	}
}
