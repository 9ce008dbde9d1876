/*
 * A DevExpress user control for editing one saved report's settings: name, description, checked
 * collection styles, custom sub-style, view scope, locked status, and either a designed layout or
 * an attached file. MyInitialize fills the style list and sub-style combo, and then LoadDataRow
 * copies a report row into the controls and into the fields that SaveReport reads back. SaveReport
 * joins the checked styles into a comma-separated list of two-letter codes and checks the name
 * with DoesReportExist. It then inserts a new row into FormProficioReports.proficioReports, or
 * reloads the row by id and updates it. The static LoadAndDesignForm overloads open the layout
 * designer on their own, first saving a placeholder row when none exists. Edits to the name and
 * description set _anythingChanged, so that Close can ask whether to save.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class ProficioReportSettings : DevExpress.XtraEditors.XtraUserControl
	{
		private Label label3;
		private DevExpress.XtraEditors.TextEdit textEditName;
		private DevExpress.XtraEditors.MemoEdit textEditDescription;
		private LinkLabel linkLabel1;
		private LinkLabel linkSaveBasic;
		private Label label8;
		private bool _isNew;
		private string _reportName;
		private bool _copiedReport;
		private string _tableViewName;
		private int _reportId;
		private LinkLabel linkCancel;
		/// <summary>
		/// Set only by the name and description change handlers, and cleared after a load or a
		/// completed save; Close uses it to decide whether to prompt.
		/// </summary>
		private bool _anythingChanged;
		private CustomDesignForm designForm;
		private Label label1;
		private Label label2;
		private DevExpress.XtraEditors.RadioGroup radioViewScope;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxSubstyles;
		private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxStyles;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLockedStatus;
		/// <summary>
		/// Attachment bytes, taken from the row's media column or from a picked file. When this
		/// holds bytes and a file name is set, SaveReport stores the attachment marker in ReportXML
		/// in place of the layout.
		/// </summary>
		private byte[] _blob;
		private string _originalFileName;
		private Label labelLockedStatus;
		private LinkLabel linkLabel2;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private Label label4;
		private LinkLabel linkLabel3;

		public event EventHandler CancelReport;

		public string LockedStatus
		{
			get { return comboBoxEditLockedStatus.Text; }
			set { comboBoxEditLockedStatus.Text = value; }
		}

		private string _reportCode = "";
		public ProficioReportSettings()
		{
			InitializeComponent();
			// MyInitialize reads security, enums and the database, so it is skipped while the
			// control is hosted in the designer.
			if (!Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign()) MyInitialize();
		}
		/// <summary>
		/// The name is trimmed and compared case-insensitively, and only the four listed non-custom
		/// names are rejected. "custom" and any other enum name return true, for example " Shared "
		/// gives false and an unlisted name gives true.
		/// </summary>
		private bool StyleOK(string style)
		{
			switch (style.ToLower().Trim())
			{
				case "common":
					return false;
				case "custom":
					return true;
				case "notapplicable":
					return false;
				case "shared":
					return false;
				case "undefined":
					return false;
			}
			return true;
		}

		private void MyInitialize()
		{
			// The locked-status label and combo start hidden, so only users with the global
			// WriteGlobalSettings right can see or change ReportType.
			if (RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.WriteGlobalSettings, null))
			{
				labelLockedStatus.Visible = true;
				comboBoxEditLockedStatus.Visible = true;
			}
			checkedListBoxStyles.Items.Clear();
			string[] names = System.Enum.GetNames(typeof (ECollectionStyle));
			foreach (string oneName in names)
			{
				if (StyleOK(oneName))
				{
					// The style that matches the current data directory's collection style,
					// compared case-insensitively, starts checked.
					if (oneName.ToLower().Trim() == FormProficioReports.dataDirectoryInfo.CollectionStyle.ToString().ToLower().Trim())
					{
						checkedListBoxStyles.Items.Add(oneName, CheckState.Checked);
					}
					else
					{
						checkedListBoxStyles.Items.Add(oneName, CheckState.Unchecked);
					}
				}
			}
			CustomCollectionSubStyles oneStyle = new CustomCollectionSubStyles();
			oneStyle.ConnectionString = ConnectionStringTools.DbfConnectionString;          
			// LoadAll leaves the loader on its first row when it returns true. Each pass builds an
			// item from the current row, then MoveNext advances until it returns false.
			if (oneStyle.LoadAll())
			{
				do
				{
					CustomCollectionSubStyleItem customCollectionSubStyleEdit = new CustomCollectionSubStyleItem(oneStyle);
					comboBoxSubstyles.Properties.Items.Add(customCollectionSubStyleEdit);
				} while (oneStyle.MoveNext());
			}
			comboBoxSubstyles.Properties.Sorted = true;
		}

		public string ReportName
		{
			get { return _reportName; }
			set
			{
				_reportName = value;
				textEditName.Text = value;
			}
		}

		public bool IsNew
		{
			get { return _isNew; }
			set
			{
				_isNew = value;
				// Setting IsNew always clears _copiedReport, so any caller that needs both must
				// set IsNew first.
				_copiedReport = false;
			}
		}

		private void OnCancelReport(EventArgs ev)
		{
			if (CancelReport != null)
			{
				CancelReport(this, ev);
			}
		}

		public void LoadDataRow(DataRow oneRow, bool reportCopied)
		{
			// A copied report is saved as a new row, yet ShowDesignForm still loads its layout
			// because _copiedReport is set. This assignment must follow IsNew, whose setter clears
			// it.
			IsNew = reportCopied;
			_copiedReport = reportCopied;
			textEditName.Text = oneRow["ReportName"].ToString().Trim();
			textEditDescription.Text = oneRow["Description"].ToString();
			_tableViewName = oneRow["TableViewName"].ToString();
			// The ReportName setter writes the trimmed name back to the text box; the change
			// handlers this raises are undone by the reset at the end.
			ReportName = textEditName.Text;
			_reportId = (int)oneRow["id"];
			// "all" in any case selects "Allow Others to Use"; any other value, such as a user
			// name written by SaveReport, selects "Allow Only Me to Use".
			if (oneRow["ViewScope"].ToString().ToLower().Trim() == "all")
			{
				radioViewScope.SelectedIndex = 0;
			}
			else
			{
				radioViewScope.SelectedIndex = 1;
			}
			// Every box is cleared first, then each stored code checks every item whose enum name
			// maps to that code. For example, a value "a,b" checks the items whose codes are "a"
			// and "b", ignoring case and spaces.
			string[] styles = oneRow["CollectionStyles"].ToString().Split(',');
			foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem oneCheckItem in checkedListBoxStyles.Items)
			{
				oneCheckItem.CheckState = CheckState.Unchecked;
			}
			foreach (string oneStyle in styles)
			{
				foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem oneCheckItem in checkedListBoxStyles.Items)
				{
					string twoLetterCheckName = CollectionStyleItem.GetTwoLetterCode((ECollectionStyle)System.Enum.Parse(typeof(ECollectionStyle), oneCheckItem.Value.ToString()));
					if (twoLetterCheckName.ToLower().Trim() == oneStyle.ToLower().Trim())
					{
						oneCheckItem.CheckState = CheckState.Checked;
					}
				}
			}
			// Every item whose sub-style equals the column value is selected in turn, so the last
			// match wins; with no match the combo keeps its current value.
			foreach (object oneObject in comboBoxSubstyles.Properties.Items)
			{
				if (oneObject is CustomCollectionSubStyleItem && ((CustomCollectionSubStyleItem)oneObject).CustomCollectionSubStyle == oneRow["CustomCollectionSubStyles"].ToString())
				{
					comboBoxSubstyles.EditValue = oneObject;
				}
			}
			comboBoxEditLockedStatus.Text = oneRow["ReportType"].ToString();
			_reportCode = oneRow["ReportXML"].ToString();
			// Setting SelectedIndex raises comboBoxEdit1_EditValueChanged, which changes the link
			// states. The explicit assignments after each change decide the final enabled state.
			comboBoxEdit1.SelectedIndex = 0;
			linkLabel2.Enabled = false;
			linkLabel3.Enabled = false;
			// A value such as "media=plan.pdf" is an attachment marker, and the file name is the
			// text after the first '=' ("plan.pdf"). Without an '=', IndexOf returns -1 and the
			// whole string is kept.
			if (_reportCode.Length > 5 && _reportCode.Substring(0, 5).ToLower() == "media")
			{
				_originalFileName = _reportCode.Substring(_reportCode.IndexOf("=")+1);
				comboBoxEdit1.SelectedIndex = 1;
				linkLabel2.Enabled = true;
				linkLabel1.Enabled = false;
				// An empty media array leaves View disabled and does not assign _blob.
				if (((byte[])oneRow["media"]).Length == 0)
				{
					linkLabel3.Enabled = false;
				}
				else
				{
					_blob = (byte[])oneRow["media"];
					linkLabel3.Enabled = true;
				}
			}  
			// Cleared last, because filling the name and description above raised their change
			// handlers.
			_anythingChanged = false;
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.textEditName = new DevExpress.XtraEditors.TextEdit();
			this.textEditDescription = new DevExpress.XtraEditors.MemoEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkSaveBasic = new System.Windows.Forms.LinkLabel();
			this.linkCancel = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.radioViewScope = new DevExpress.XtraEditors.RadioGroup();
			this.comboBoxSubstyles = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkedListBoxStyles = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.comboBoxEditLockedStatus = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelLockedStatus = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioViewScope.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxSubstyles.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxStyles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLockedStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 21);
			this.label3.TabIndex = 5;
			this.label3.Text = "Report Name";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textEditName
			// 
			this.textEditName.EditValue = "";
			this.textEditName.Location = new System.Drawing.Point(110, 1);
			this.textEditName.Name = "textEditName";
			this.textEditName.Size = new System.Drawing.Size(440, 20);
			this.textEditName.TabIndex = 0;
			this.textEditName.EditValueChanged += new System.EventHandler(this.textEditName_EditValueChanged);
			// 
			// textEditDescription
			// 
			this.textEditDescription.EditValue = "";
			this.textEditDescription.Location = new System.Drawing.Point(110, 25);
			this.textEditDescription.Name = "textEditDescription";
			this.textEditDescription.Size = new System.Drawing.Size(440, 94);
			this.textEditDescription.TabIndex = 1;
			this.textEditDescription.EditValueChanged += new System.EventHandler(this.textEditDescription_EditValueChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(0, 25);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 21);
			this.label8.TabIndex = 17;
			this.label8.Text = "Description";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(195, 353);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(76, 13);
			this.linkLabel1.TabIndex = 10;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Report Layout";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkSaveBasic
			// 
			this.linkSaveBasic.AutoSize = true;
			this.linkSaveBasic.Location = new System.Drawing.Point(145, 353);
			this.linkSaveBasic.Name = "linkSaveBasic";
			this.linkSaveBasic.Size = new System.Drawing.Size(31, 13);
			this.linkSaveBasic.TabIndex = 9;
			this.linkSaveBasic.TabStop = true;
			this.linkSaveBasic.Text = "Save";
			this.linkSaveBasic.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveBasic_LinkClicked);
			// 
			// linkCancel
			// 
			this.linkCancel.AutoSize = true;
			this.linkCancel.Location = new System.Drawing.Point(290, 353);
			this.linkCancel.Name = "linkCancel";
			this.linkCancel.Size = new System.Drawing.Size(33, 13);
			this.linkCancel.TabIndex = 11;
			this.linkCancel.TabStop = true;
			this.linkCancel.Text = "Close";
			this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 123);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 21);
			this.label1.TabIndex = 22;
			this.label1.Text = "Directory Styles";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(-3, 223);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 21);
			this.label2.TabIndex = 25;
			this.label2.Text = "Sub-style";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// radioViewScope
			// 
			this.radioViewScope.EditValue = 0;
			this.radioViewScope.Location = new System.Drawing.Point(12, 249);
			this.radioViewScope.Name = "radioViewScope";
			this.radioViewScope.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Allow Others to Use"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Allow Only Me to Use")});
			this.radioViewScope.Size = new System.Drawing.Size(219, 50);
			this.radioViewScope.TabIndex = 4;
			// 
			// comboBoxSubstyles
			// 
			this.comboBoxSubstyles.Location = new System.Drawing.Point(110, 224);
			this.comboBoxSubstyles.Name = "comboBoxSubstyles";
			this.comboBoxSubstyles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxSubstyles.Size = new System.Drawing.Size(121, 20);
			this.comboBoxSubstyles.TabIndex = 3;
			// 
			// checkedListBoxStyles
			// 
			this.checkedListBoxStyles.Location = new System.Drawing.Point(111, 123);
			this.checkedListBoxStyles.MultiColumn = true;
			this.checkedListBoxStyles.Name = "checkedListBoxStyles";
			this.checkedListBoxStyles.Size = new System.Drawing.Size(435, 95);
			this.checkedListBoxStyles.TabIndex = 2;
			// 
			// comboBoxEditLockedStatus
			// 
			this.comboBoxEditLockedStatus.EditValue = "NotLocked";
			this.comboBoxEditLockedStatus.Location = new System.Drawing.Point(111, 330);
			this.comboBoxEditLockedStatus.Name = "comboBoxEditLockedStatus";
			this.comboBoxEditLockedStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditLockedStatus.Properties.Items.AddRange(new object[] {
            "Locked",
            "NotLocked"});
			this.comboBoxEditLockedStatus.Size = new System.Drawing.Size(121, 20);
			this.comboBoxEditLockedStatus.TabIndex = 8;
			this.comboBoxEditLockedStatus.Visible = false;
			// 
			// labelLockedStatus
			// 
			this.labelLockedStatus.Location = new System.Drawing.Point(-2, 329);
			this.labelLockedStatus.Name = "labelLockedStatus";
			this.labelLockedStatus.Size = new System.Drawing.Size(96, 21);
			this.labelLockedStatus.TabIndex = 27;
			this.labelLockedStatus.Text = "Locked Status";
			this.labelLockedStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelLockedStatus.Visible = false;
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Enabled = false;
			this.linkLabel2.Location = new System.Drawing.Point(236, 307);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(89, 13);
			this.linkLabel2.TabIndex = 6;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Load Attachment";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// comboBoxEdit1
			// 
			this.comboBoxEdit1.EditValue = "Normal Report";
			this.comboBoxEdit1.Location = new System.Drawing.Point(112, 304);
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Normal Report",
            "Use Attachment"});
			this.comboBoxEdit1.Size = new System.Drawing.Size(121, 20);
			this.comboBoxEdit1.TabIndex = 5;
			this.comboBoxEdit1.EditValueChanged += new System.EventHandler(this.comboBoxEdit1_EditValueChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(-3, 303);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 21);
			this.label4.TabIndex = 30;
			this.label4.Text = "Report/Attachment";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// linkLabel3
			// 
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Enabled = false;
			this.linkLabel3.Location = new System.Drawing.Point(325, 307);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(88, 13);
			this.linkLabel3.TabIndex = 7;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "View Attachment";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// ProficioReportSettings
			// 
			this.Controls.Add(this.linkLabel3);
			this.Controls.Add(this.comboBoxEdit1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.comboBoxEditLockedStatus);
			this.Controls.Add(this.labelLockedStatus);
			this.Controls.Add(this.checkedListBoxStyles);
			this.Controls.Add(this.comboBoxSubstyles);
			this.Controls.Add(this.radioViewScope);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.linkCancel);
			this.Controls.Add(this.linkSaveBasic);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.textEditDescription);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textEditName);
			this.Controls.Add(this.label3);
			this.Name = "ProficioReportSettings";
			this.Size = new System.Drawing.Size(550, 376);
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioViewScope.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxSubstyles.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxStyles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLockedStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The generic layout designer opens only when FormProficioReports.EditSpecialReport
		/// returns false for this report.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (!FormProficioReports.EditSpecialReport(ReportName, _reportId, _tableViewName))
			{
				ShowDesignForm();
			}
		}
		/// <summary>
		/// Loads by name and table view. If nothing is found, a default row with empty ReportXML is
		/// saved first, so DefaultView[0] exists for the designer's save callback and for the final
		/// save. A null result from ShowDesignForm means nothing is written.
		/// </summary>
		public static void LoadAndDesignForm(string reportName, string tableViewName, DataSet theDataSet)
		{
			ProficioReportsData reports = new ProficioReportsData();
			reports.ConnectionString = ConnectionStringTools.DbfConnectionString;
			reports.LoadReport(reportName, tableViewName);
			string reportCode = "";
			if (reports.DefaultView.Count == 0)
			{
				DataRow oneRow = reports.DefaultView.Table.NewRow();
				oneRow["CustomizationType"] = "NonCustom";
				oneRow["CollectionStyles"] = "All";
				oneRow["CustomCollectionSubStyles"] = "Undefined";
				oneRow["TableViewName"] = tableViewName;
				oneRow["ReportName"] = reportName;
				oneRow["ViewScope"] = "All";
				oneRow["Description"] = "";
				oneRow["LastModifiedBy"] = RedSecurity.CurrentIdentity.Name;
				oneRow["LastModifiedDate"] = DateTime.Now;
				oneRow["Creator"] = RedSecurity.CurrentIdentity.Name;
				oneRow["CreatedDate"] = DateTime.Now;
				oneRow["ReportXML"] = "";
				reports.DefaultView.Table.Rows.Add(oneRow);
				reports.Save();
			}
			else
			{
				reportCode = reports.DefaultView[0]["ReportXML"].ToString();
			}
			string result = ShowDesignForm(reportCode, theDataSet, tableViewName, reports);
			if (result != null)
			{
				reportCode = result;
				reports.DefaultView[0]["ReportXML"] = reportCode;
				reports.Save();
			}
		}
		/// <summary>
		/// The same flow as the name-based overload, but the lookup is by id; reportName is used
		/// only when a placeholder row has to be created.
		/// </summary>
		public static void LoadAndDesignForm(int reportID, string reportName, string tableViewName, DataSet theDataSet)
		{
			ProficioReportsData reports = new ProficioReportsData();
			reports.ConnectionString = ConnectionStringTools.DbfConnectionString;
			reports.LoadReport(reportID, tableViewName);
			string reportCode = "";
			if (reports.DefaultView.Count == 0)
			{
				DataRow oneRow = reports.DefaultView.Table.NewRow();
				oneRow["CustomizationType"] = "NonCustom";
				oneRow["CollectionStyles"] = "All";
				oneRow["CustomCollectionSubStyles"] = "Undefined";
				oneRow["TableViewName"] = tableViewName;
				oneRow["ReportName"] = reportName;
				oneRow["ViewScope"] = "All";
				oneRow["Description"] = "";
				oneRow["LastModifiedBy"] = RedSecurity.CurrentIdentity.Name;
				oneRow["LastModifiedDate"] = DateTime.Now;
				oneRow["Creator"] = RedSecurity.CurrentIdentity.Name;
				oneRow["CreatedDate"] = DateTime.Now;
				oneRow["ReportXML"] = "";
				reports.DefaultView.Table.Rows.Add(oneRow);
				reports.Save();
			}
			else
			{
				reportCode = reports.DefaultView[0]["ReportXML"].ToString();
			}
			string result = ShowDesignForm(reportCode, theDataSet, tableViewName, reports);
			if (result != null)
			{
				reportCode = result;
				reports.DefaultView[0]["ReportXML"] = reportCode;
				reports.Save();
			}
		}
		/// <summary>
		/// The designer gets the static handler with pr as its parameter, so saves made inside it
		/// write to pr.DefaultView[0]. When the layout text contains "proficioTableRelationship1",
		/// a second form is built and loaded, and that one is shown. The new layout is returned
		/// only if it changed and the user confirms; otherwise null.
		/// </summary>
		private static string ShowDesignForm(string reportCode, DataSet theDataSet, string tableName, ProficioReportsData pr)
		{
			CustomDesignForm customDesignForm1 = new CustomDesignForm(new CustomDesignForm.SaveReportHandler(HandleSaveReportStatic), pr);
			customDesignForm1.LoadReport(reportCode, theDataSet, tableName, null);
			if (reportCode.Contains("proficioTableRelationship1"))
			{
				customDesignForm1 = new CustomDesignForm(new CustomDesignForm.SaveReportHandler(HandleSaveReportStatic), pr);
				customDesignForm1.LoadReport(reportCode, theDataSet, tableName, null);
			}
			customDesignForm1.WindowState = FormWindowState.Maximized;
			customDesignForm1.ShowDialog();
			if (customDesignForm1.ReportChanged)
			{
				if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
				{
					return customDesignForm1.ReportCode;
				}
			}
			return null;
		}
		/// <summary>
		/// The instance handler is passed with null parameters, because HandleSaveReport works on
		/// this control's fields. Existing and copied reports open with _reportCode, and new ones
		/// with an empty layout.
		/// </summary>
		private void ShowDesignForm()
		{
			designForm = new CustomDesignForm(new CustomDesignForm.SaveReportHandler(HandleSaveReport), null);
			if (!IsNew || _copiedReport)
			{
				designForm.LoadReport(_reportCode, FormProficioReports.dataSet, FormProficioReports.tableViewName, null);
			}
            else
            {
                designForm.LoadReport("", FormProficioReports.dataSet, FormProficioReports.tableViewName, null);
            }
			designForm.xtraReport = new DevExpress.XtraReports.UI.XtraReport();
			designForm.xtraReport.DataSource = FormProficioReports.dataSet;
			designForm.WindowState = FormWindowState.Maximized;
			designForm.ShowDialog();
			if (designForm.ReportChanged)
			{
				if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
				{
					_reportCode = designForm.ReportCode;
					SaveReport();
				}
			}
		}

		/// <summary>
		/// Saves made from inside the designer go through the full SaveReport, so the name checks
		/// and messages apply there too.
		/// </summary>
		private void HandleSaveReport(string newReportCode, object saveReportParams)
		{
			_reportCode = newReportCode;
			SaveReport();
		}

		/// <summary>
		/// Nothing is written when the designer supplies no report data.
		/// </summary>
		private static void HandleSaveReportStatic(string newReportCode, object saveReportParams)
		{
			if (!ReferenceEquals(saveReportParams, null))
			{
				ProficioReportsData pr = (ProficioReportsData)saveReportParams;
				pr.DefaultView[0]["ReportXML"] = newReportCode;
				pr.Save();
			}
		}
		/// <summary>
		/// An empty name stops the save before anything is written. Because of the early returns, a
		/// failed save leaves _anythingChanged set.
		/// </summary>
		private void SaveReport()
		{
			if (textEditName.Text == string.Empty)
			{
				QuickForms.NormalMessage("Please enter a report name.");
				return;
			}
			string reportStyles = "";
			foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem oneItem in checkedListBoxStyles.Items)
			{
				if (oneItem.CheckState == CheckState.Checked)
				{
					string twoLetter = CollectionStyleItem.GetTwoLetterCode((ECollectionStyle)System.Enum.Parse(typeof(ECollectionStyle), oneItem.Value.ToString()));
					reportStyles += twoLetter + ",";
				}
			}
			// Removes the trailing comma, so two checked styles with codes a and b give "a,b".
			// With nothing checked the value stays "".
			if (reportStyles.EndsWith(","))
			{
				reportStyles = reportStyles.Substring(0, reportStyles.Length - 1).Trim();
			}

			// A new report is inserted only when no report with this name exists for the current
			// table view. Its id is read back from the row after Save, and IsNew is cleared so
			// later saves update that row.
			if (IsNew)
			{
				if (DoesReportExist(textEditName.Text) == -1)
				{
                    DataRow theNewRow = FormProficioReports.proficioReports.DefaultView.Table.NewRow();
					theNewRow["CreatedDate"] = DateTime.Now;
					theNewRow["Creator"] = RedSecurity.CurrentUser.UserName;
					theNewRow["CollectionStyles"] = reportStyles;
					if (comboBoxSubstyles.Text == string.Empty || !(comboBoxSubstyles.EditValue is CustomCollectionSubStyleItem))
					{
						theNewRow["CustomCollectionSubStyles"] = "Undefined";
					}
					else
					{
						theNewRow["CustomCollectionSubStyles"] = ((CustomCollectionSubStyleItem)comboBoxSubstyles.EditValue).CustomCollectionSubStyle;
					}
					theNewRow["CustomizationType"] = SystemOptions.Instance.CustomizationType;
					if (radioViewScope.SelectedIndex == 0)
					{
						theNewRow["ViewScope"] = "All";
					}
					else
					{
						theNewRow["ViewScope"] = RedSecurity.CurrentUser.UserName;
					}
					theNewRow["Description"] = textEditDescription.Text;
					theNewRow["LastModifiedBy"] = RedSecurity.CurrentUser.UserName;
					theNewRow["LastModifiedDate"] = DateTime.Now;
					theNewRow["ReportName"] = textEditName.Text;
					theNewRow["ReportXML"] = _reportCode;
					// When attachment bytes and a file name are present, the marker replaces the
					// layout in ReportXML, in the same "media=" form that LoadDataRow parses.
					if (_blob != null && _blob.Length > 0 && _originalFileName != string.Empty)
					{
						theNewRow["ReportXML"] = "media=" + _originalFileName.Trim();
						theNewRow["media"] = _blob;
					}
					theNewRow["TableViewName"] = FormProficioReports.tableViewName;
					theNewRow["ReportType"] = comboBoxEditLockedStatus.Text;
					FormProficioReports.proficioReports.DefaultView.Table.Rows.Add(theNewRow);
					FormProficioReports.proficioReports.Save();
					_reportId = (int)theNewRow["id"];
					IsNew = false;
				}
				else
				{
					QuickForms.NormalMessage(string.Format("The report '{0}' already exists in Proficio. Change the Report Name field and save it again.", textEditName.Text));
					return;
				}
			}
			else
			{
				// A rename is allowed when the name is unused or belongs to this same report id.
				// The row is then reloaded by id through a fresh loader on the same connection and
				// updated in place.
				int reportIDWithNewName = DoesReportExist(textEditName.Text);
				if (reportIDWithNewName != -1 && reportIDWithNewName != _reportId)
				{
					QuickForms.NormalMessage(String.Format("The report '{0}' already exists in Proficio. Change the Report Name field and save it again.", textEditName.Text));
					return;
				}
                ProficioReportsData reports = new ProficioReportsData();
                reports.ConnectionString = FormProficioReports.proficioReports.ConnectionString;
                reports.Where.Id.Value = _reportId;
                reports.Where.Id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                reports.Query.Load();
				if (reports.DefaultView.Count > 0)
				{
					DataRow oneRow = reports.DefaultView[0].Row;
					oneRow["Description"] = textEditDescription.Text;
					oneRow["LastModifiedBy"] = RedSecurity.CurrentUser.UserName;
					oneRow["LastModifiedDate"] = DateTime.Now;
					oneRow["ReportName"] = textEditName.Text;
					oneRow["CollectionStyles"] = reportStyles;
					if (comboBoxSubstyles.Text == string.Empty || !(comboBoxSubstyles.EditValue is CustomCollectionSubStyleItem))
					{
						oneRow["CustomCollectionSubStyles"] = "Undefined";
					}
					else
					{
						oneRow["CustomCollectionSubStyles"] = ((CustomCollectionSubStyleItem)comboBoxSubstyles.EditValue).CustomCollectionSubStyle;
					}
					if (radioViewScope.SelectedIndex == 0)
					{
						oneRow["ViewScope"] = "All";
					}
					else
					{
						oneRow["ViewScope"] = RedSecurity.CurrentUser.UserName;
					}
					oneRow["ReportXML"] = _reportCode;
					if (_blob != null && _blob.Length > 0 && _originalFileName != string.Empty)
					{
						oneRow["ReportXML"] = "media=" + _originalFileName.Trim();
						oneRow["media"] = _blob;
					}
					oneRow["ReportType"] = comboBoxEditLockedStatus.Text;
					try
					{
						reports.Save();
					}
					catch (Exception)
					{
					}
				}
			}
			_anythingChanged = false;
			QuickForms.NormalMessage("Report saved as: [" + textEditName.Text + "]");
		}

		/// <summary>
		/// Returns -1 when no report with this name exists for the current table view, otherwise
		/// the id of the first match.
		/// </summary>
		private int DoesReportExist(string reportName)
		{
			ProficioReportsData reports = new ProficioReportsData();
			reports.ConnectionString = FormProficioReports.proficioReports.ConnectionString;
			reports.LoadReport(reportName, FormProficioReports.tableViewName);
			if (reports.DefaultView.Count == 0)
			{
				return -1;
			}
			return (int)reports.DefaultView[0]["id"];
		}

		private void linkSaveBasic_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SaveReport();
		}

		/// <summary>
		/// Yes saves and then closes, No closes without saving, and Cancel keeps the control open.
		/// Closing raises CancelReport with null event arguments.
		/// </summary>
		private void linkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (_anythingChanged)
			{
				DialogResult result = QuickForms.SureWithCancel("Do you want to save your changes?");
				if (result == DialogResult.Yes)
				{
					SaveReport();
				}
				if (result == DialogResult.Cancel)
				{
					return;
				}
			}
			_anythingChanged = false;
			OnCancelReport(null);
		}

		private void textEditName_EditValueChanged(object sender, EventArgs e)
		{
			_anythingChanged = true;
		}

		private void textEditDescription_EditValueChanged(object sender, EventArgs e)
		{
			_anythingChanged = true;
		}


		/// <summary>
		/// Only the file name, without its path, is kept for the marker. The whole file is read
		/// into _blob, and View is enabled once the read completes.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.RestoreDirectory = true;
			fileDialog.InitialDirectory = GetInitialFolder();
			fileDialog.Multiselect = false;
			if (System.Windows.Forms.DialogResult.OK == fileDialog.ShowDialog())
			{
				_originalFileName = Path.GetFileName(fileDialog.FileName);
				SetInitialFolder(Path.GetFullPath(fileDialog.FileName));
				FileStream fs = new FileStream(fileDialog.FileName, FileMode.Open, FileAccess.Read);
				BinaryReader br = new BinaryReader(fs);

				Int32 nFileLen = Convert.ToInt32(fs.Length);
				_blob = br.ReadBytes(nFileLen);
				linkLabel3.Enabled = true;
				br.Close();
				fs.Close();
			}
		}

        /// <summary>
        /// Stored per user identity under Global/Paths/InitialAttachmentFolder, and read back by
        /// GetInitialFolder for the next file dialog.
        /// </summary>
        private void SetInitialFolder(string initialFolder)
        {
            Settings.Set(RedSecurity.CurrentIdentity.Name, "Global", "Paths", "InitialAttachmentFolder", initialFolder);
        }

		/// <summary>
		/// Falls back to the user's Personal folder when no folder has been stored for this user.
		/// </summary>
		private string GetInitialFolder()
		{
			string initialFolder = Settings.GetString(RedSecurity.CurrentIdentity.Name, "Global", "Paths", "InitialAttachmentFolder");
			if (RedString.Empty(initialFolder))
			{
				initialFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			return initialFolder;
		}

		/// <summary>
		/// Any text other than "Normal Report", compared case-insensitively, counts as attachment
		/// mode, and View is enabled only if _blob already holds bytes. Switching back does not
		/// clear _blob or _originalFileName, and SaveReport decides by those fields, not by this
		/// combo.
		/// </summary>
		private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
		{
			if (comboBoxEdit1.Text.ToLower() == "normal report")
			{
				linkLabel1.Enabled = true;
				linkLabel2.Enabled = false;
				linkLabel3.Enabled = false;
			}
			else
			{
				linkLabel1.Enabled = false;
				linkLabel2.Enabled = true;
				if (_blob != null && _blob.Length > 0)
				{
					linkLabel3.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Hands the stored bytes and file name to FormProficioReports.StartMedia.
		/// </summary>
		private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormProficioReports.StartMedia(_blob, _originalFileName);
		}
	}
}
