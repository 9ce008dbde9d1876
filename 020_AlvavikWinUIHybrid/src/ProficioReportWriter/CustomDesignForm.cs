using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// The report writer's designer window: opens a stored layout over the report's data set, shows
	/// its bands and controls with a property grid, and on Save hands the layout XML to the caller's
	/// SaveReportHandler (with the object given at construction) and marks the report changed.
	/// </summary>
	public class CustomDesignForm : Alvavik.WinUIHybrid.Forms.RedFormBase
	{
		public delegate void SaveReportHandler(string newReportCode, object saveReportParams);

		public XtraReport xtraReport;

		private readonly SaveReportHandler _saveReportHandler;
		private readonly object _saveReportParams;
		private string _reportCode = "";
		private bool _reportChanged;
		private XRDesignPanel _designPanel;
		private XRDesignPropertyGrid _propertyGrid;

		public CustomDesignForm(SaveReportHandler saveReportHandler, object saveReportParams)
		{
			_saveReportHandler = saveReportHandler;
			_saveReportParams = saveReportParams;
			InitializeComponent();
		}

		/// <summary>The layout XML as last saved (or as loaded).</summary>
		public string ReportCode
		{
			get { return _reportCode; }
		}

		/// <summary>True once the layout has been saved from this window.</summary>
		public bool ReportChanged
		{
			get { return _reportChanged; }
		}

		/// <summary>
		/// Loads the layout (an empty code gives an empty report) over the data set; a layout with
		/// no data member reports on tableName.
		/// </summary>
		public void LoadReport(string reportCode, DataSet dataSet, string tableName, Parameter[] parameters)
		{
			_reportCode = reportCode ?? "";
			xtraReport = new XtraReport();
			if (_reportCode.Trim().Length > 0)
			{
				using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(_reportCode)))
					xtraReport.LoadLayout(stream);
			}
			xtraReport.DataSource = dataSet;
			if (string.IsNullOrEmpty(xtraReport.DataMember))
				xtraReport.DataMember = tableName;
			if (parameters != null)
				xtraReport.Parameters.AddRange(parameters);
			_designPanel.OpenReport(xtraReport);
		}

		private void InitializeComponent()
		{
			_designPanel = new XRDesignPanel { Dock = DockStyle.Fill };
			_propertyGrid = new XRDesignPropertyGrid { Dock = DockStyle.Right, Width = 320 };
			ToolStrip toolStrip = new ToolStrip { Dock = DockStyle.Top };
			ToolStripButton save = new ToolStripButton("Save");
			ToolStripButton preview = new ToolStripButton("Preview");
			ToolStripButton close = new ToolStripButton("Close");
			save.Click += delegate { SaveReport(); };
			preview.Click += delegate { if (xtraReport != null) xtraReport.ShowPreview(); };
			close.Click += delegate { Close(); };
			toolStrip.Items.AddRange(new ToolStripItem[] { save, preview, close });
			_propertyGrid.XRDesignPanel = _designPanel;
			_propertyGrid.PropertyValueChanged += delegate { _designPanel.OpenReport(xtraReport); };
			ClientSize = new Size(900, 600);
			Controls.Add(_designPanel);
			Controls.Add(_propertyGrid);
			Controls.Add(toolStrip);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Report Designer";
		}

		/// <summary>Writes the designed layout to ReportCode and hands it to the save handler.</summary>
		public void SaveReport()
		{
			if (xtraReport == null)
				return;
			using (MemoryStream stream = new MemoryStream())
			{
				xtraReport.SaveLayout(stream);
				stream.Position = 0;
				_reportCode = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
			}
			_reportChanged = true;
			if (_saveReportHandler != null)
				_saveReportHandler(_reportCode, _saveReportParams);
		}
	}
}
