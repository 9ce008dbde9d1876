using System;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;
using AMS.Profile;

namespace Alvavik.WinUIHybrid.ProficioReportWriter {
    public class FormAuthorityCounts : FormOkCancel {
        #region Fields (32) 

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit OutFile;
        private DevExpress.XtraEditors.SimpleButton ButtonTemplate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.MemoEdit Details;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder GroupNumber1;
        private System.Windows.Forms.CheckBox checkBox1;
        private DataDirectoryInfo dataDirectoryInfo;
        private Alvavik.BusinessHybrid.Entities.EntitiesInfo entity;
        private DataTable AuthorityCounts;
        private DataTable ActuallyUsedTerms;
        private LibraryData libraryData;
        private string currentCollection;

        #endregion Fields 

        #region Constructors (1) 

        public FormAuthorityCounts(DataDirectoryInfo DataDirectoryInfo) {
            InitializeComponent();

            dataDirectoryInfo = DataDirectoryInfo;

            this.HeaderCaption = Language.TranslateMessage("Authority Counts Report");
            this.Text = Language.TranslateMessage("Authority Counts Report");
            Details.Text = Language.TranslateMessage("This report shows the number of references for each authority record.  Use the count option below to only show counts less than your entered number.  Use '-1' to show the counts for all authorities.");

            libraryData = new LibraryData();
            this.CANCELButtonText = Language.TranslateMessage("Close");

            libraryData.ConnectionString = dataDirectoryInfo.ConnectionStrings["library"];

            if (RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.Edit, null))
            {
                checkBox1.Visible = true;
            }
        }


        #endregion Constructors 

        #region Methods (9) 

        // Protected Methods (1) 

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void ok() {
            CreateAuthorityCountsTable(Convert.ToInt32(numericUpDown1.Value), false);

            //Set the DataSet for the report
            System.Data.DataSet myDataSet = new System.Data.DataSet();

            myDataSet.Tables.Add(AuthorityCounts);

            FormProficioReports.RunReport("Authority Counts", myDataSet, "authoritycounts");

            if (checkBox1.Checked)
            {
                statusBar1.Text = Language.TranslateMessage("Updating unused authorities...");

                AuthoritiesData authorities = new AuthoritiesData();
                authorities.ConnectionString = dataDirectoryInfo.ConnectionStrings["authorities"];
                foreach (DataRow dr in AuthorityCounts.DefaultView.Table.Rows)
                {
                    int count = (int) dr["Count"];
                    if (count == 0)
                    {
                        authorities.Where.Record_id.Value = (int) dr["record_id"];
                        authorities.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        authorities.Query.Load();

                        if (authorities.DefaultView.Count == 1)
                        {
                            if (authorities.DefaultView[0]["TermType"].ToString().ToLower().IndexOf("(unused)") == -1)
                            {
                                authorities.DefaultView[0]["TermType"] =
                                    authorities.DefaultView[0]["TermType"].ToString().Trim() + " (unused)";
                                authorities.Save();
                            }
                        }
                    }
                }

                statusBar1.Text = "";
            }
        }

        private void NewAuthorityCounts() {
            AuthorityCounts = new DataTable();
            AuthorityCounts.Columns.Add("Term");
            AuthorityCounts.Columns.Add("TermType");
            AuthorityCounts.Columns.Add("FullEntry");
            AuthorityCounts.Columns.Add("Count", typeof(int));
            AuthorityCounts.Columns.Add("record_id", typeof(int));

            AuthorityCounts.TableName = "authoritycounts";
        }

        private void NewActuallyUsedTerms() {
            ActuallyUsedTerms = new DataTable();
            ActuallyUsedTerms.Columns.Add("Term");
            ActuallyUsedTerms.Columns.Add("Count", typeof(int));
        }

        private void SummarizeActuallyUsed() {
            System.Collections.ArrayList fieldstosummarize = new System.Collections.ArrayList();

			foreach (string system_field_name in FormProficioReports.dataDirectoryInfo["library"].FieldData.FieldMetadataManagerSortedList.Keys) {
                if (FormProficioReports.dataDirectoryInfo["library"].FieldData[system_field_name].LinkEntityTable.ToString().ToLower() == "authorities") {
                    fieldstosummarize.Add(system_field_name);
                }
            }

            for (int i = 0; i < fieldstosummarize.Count; i++) {
                string thisField = fieldstosummarize[i].ToString();
                libraryData.Query.AddResultColumn(thisField);
            }


            libraryData.Query.Load();

            DataRow[] forfoundrows;
            DataRow newrow;

            foreach (DataRow dr in libraryData.DefaultView.Table.Rows) {
                for (int i = 0; i < fieldstosummarize.Count; i++) {
                    string thismanager = fieldstosummarize[i].ToString();

                    string[] terms;
                    string fullterm = dr[thismanager].ToString();
                    
                    //split them up
                    terms = Alvavik.SystemFramework.RedString.Split(fullterm, " --");

                    foreach (string lookfor in terms) {
                        if (lookfor.Trim() != string.Empty)
                        {
                            forfoundrows = ActuallyUsedTerms.Select("Term = '" + lookfor.Trim().Replace("'", "''") + "'");
                            if (forfoundrows.Length == 0)
                            {
                                newrow = ActuallyUsedTerms.DefaultView.Table.NewRow();
                                newrow["Term"] = lookfor.Trim();
                                newrow["Count"] = 1;

                                ActuallyUsedTerms.DefaultView.Table.Rows.Add(newrow);
                            }
                            else
                            {
                                foreach (DataRow dr2 in forfoundrows)
                                {
                                    dr2["Count"] = (int)dr2["Count"] + 1;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void CreateAuthorityCountsTable(int countLimit, bool editOnly) {
            NewAuthorityCounts();
            NewActuallyUsedTerms();

            statusBar1.Text = Language.TranslateMessage("Summarizing authority terms for the report.  This may take a long time.");
            if (!editOnly) {
                SummarizeActuallyUsed();
            }

            //record id, term, record type, and count
            int counter;
            DataRow forRow;
            foreach (DataRow dr in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows) {
                if (editOnly)
                {
                    counter = 1;
                }
                else
                {
                    counter = getReferences(dr["term"].ToString());
                }
                forRow = AuthorityCounts.DefaultView.Table.NewRow();
                forRow["Term"] = dr["Term"].ToString();
                forRow["TermType"] = dr["TermType"].ToString();
                forRow["record_id"] = (int) dr["record_id"];
                forRow["Count"] = counter;

                switch (dr["TermType"].ToString().ToLower())
                {
                    case "corporate name":
                        forRow["FullEntry"] = dr["CorporateName"].ToString();
                        break;
                    case "genre/form":
                        forRow["FullEntry"] = dr["GenreForm"].ToString();
                        break;
                    case "geographic term":
                        forRow["FullEntry"] = dr["GeographicTerm"].ToString();
                        break;
                    case "meeting name":
                        forRow["FullEntry"] = dr["MeetingName"].ToString();
                        break;
                    case "personal name":
                        forRow["FullEntry"] = dr["PersonalName"].ToString();
                        break;
                    case "topic term":
                        forRow["FullEntry"] = dr["TopicTerm"].ToString();
                        break;
                    case "uniform title":
                        forRow["FullEntry"] = dr["UniformTitle"].ToString();
                        break;
                }

                AuthorityCounts.DefaultView.Table.Rows.Add(forRow);
            }

            if (countLimit > 0) {
                DataRow[] limitDR = AuthorityCounts.Select("Count >= " + countLimit);
                foreach (DataRow dr in limitDR) {
                    dr.Delete();
                }
            }

            statusBar1.Text = "";
        }

        private int getReferences(string term) {
            DataRow[] dr = ActuallyUsedTerms.Select("term = '" + term.Trim().Replace("'", "''") + "'");
            if (dr.Length == 0)
            {
                return 0;
            } else
            {
                return (int)dr[0]["Count"];
            }
        }

        public void EditReport(int reportID)
        {
            CreateAuthorityCountsTable(-1, true);

            AuthorityCounts.TableName = "authoritycounts";
            System.Data.DataSet myDataSet = new System.Data.DataSet();

            myDataSet.Tables.Add(AuthorityCounts);

            ProficioReportSettings.LoadAndDesignForm(reportID, "Authority Counts", "authoritycounts", myDataSet);
        }

        #endregion Methods 

        private void InitializeComponent() {
            this.GroupNumber1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.OutFile = new DevExpress.XtraEditors.TextEdit();
            this.ButtonTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.Details = new DevExpress.XtraEditors.MemoEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Details.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 286);
            this.panel2.Size = new System.Drawing.Size(814, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(814, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // GroupNumber1
            // 
            this.GroupNumber1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupNumber1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GroupNumber1.Appearance.Options.UseBackColor = true;
            this.GroupNumber1.CarryOver = false;
            this.GroupNumber1.CarryOverFromParent = false;
            this.GroupNumber1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.RedProgressiveFileLookup;
            this.GroupNumber1.DataDirectoryInfo = null;
            this.GroupNumber1.FieldMetadata = null;
            this.GroupNumber1.FieldName = "archives_lookup";
            this.GroupNumber1.Lexicon = null;
            this.GroupNumber1.Location = new System.Drawing.Point(169, 121);
            this.GroupNumber1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.GroupNumber1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupNumber1.Name = "GroupNumber1";
            this.GroupNumber1.OverRideAuthority = "";
            this.GroupNumber1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.TEXT;
            this.GroupNumber1.ParentTerm = null;
            this.GroupNumber1.ReadOnly = false;
            this.GroupNumber1.Size = new System.Drawing.Size(289, 22);
            this.GroupNumber1.TabIndex = 10;
            this.GroupNumber1.TableName = "system";
            // 
            // OutFile
            // 
            this.OutFile.Location = new System.Drawing.Point(170, 153);
            this.OutFile.Name = "OutFile";
            this.OutFile.Size = new System.Drawing.Size(261, 20);
            this.OutFile.TabIndex = 11;
            // 
            // ButtonTemplate
            // 
            this.ButtonTemplate.Location = new System.Drawing.Point(436, 87);
            this.ButtonTemplate.Name = "ButtonTemplate";
            this.ButtonTemplate.Size = new System.Drawing.Size(81, 23);
            this.ButtonTemplate.TabIndex = 6;
            this.ButtonTemplate.Text = "Browse";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkBox1);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.numericUpDown1);
            this.panelControl1.Controls.Add(this.statusBar1);
            this.panelControl1.Controls.Add(this.Details);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(814, 286);
            this.panelControl1.TabIndex = 4;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(237, 208);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(190, 17);
            this.checkBox1.TabIndex = 35;
            this.checkBox1.Text = "Mark unsed authority entries";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(411, 171);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "(use -1 for all counts)";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(237, 169);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(140, 21);
            this.numericUpDown1.TabIndex = 32;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(3, 261);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(808, 22);
            this.statusBar1.TabIndex = 26;
            // 
            // Details
            // 
            this.Details.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Details.Location = new System.Drawing.Point(0, 48);
            this.Details.Name = "Details";
            this.Details.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Details.Properties.Appearance.Options.UseBackColor = true;
            this.Details.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Details.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Details.Size = new System.Drawing.Size(814, 81);
            this.Details.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Show Counts Less Than:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(455, 236);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(49, 13);
            this.linkLabel1.TabIndex = 23;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Browse";
            // 
            // FormAuthorityCounts
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 314);
            this.Controls.Add(this.panelControl1);
            this.LinkOKVisible = true;
            this.MinimumSize = new System.Drawing.Size(605, 348);
            this.Name = "FormAuthorityCounts";
            this.Text = "Authority Counts";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Details.Properties)).EndInit();
            this.ResumeLayout(false);

        }

     }
}
