/*
 * Builds box-label data for one accession number and passes it either to the report runner or to
 * the report designer. The constructor points the GroupNumber lookup at accession-number metadata.
 * ok checks that a value was chosen and calls CreateBoxLabels, which fills the shared BoxLabels
 * table that ok and EditReport then wrap in a DataSet. CreateBoxLabels loads object records whose
 * location mentions a box and reads each box number into TempBox. It then sorts them by box and
 * writes one label row per box, holding that box's catalogue ranges and the total box count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class FormBoxLabels : Forms.FormOkCancel
    {
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GroupNumber1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.OutFile = new DevExpress.XtraEditors.TextEdit();
            this.ButtonTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.Details = new DevExpress.XtraEditors.MemoEdit();
            this.GroupNumber = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.GroupNumber1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Invalid;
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
            this.panelControl1.Controls.Add(this.statusBar1);
            this.panelControl1.Controls.Add(this.Details);
            this.panelControl1.Controls.Add(this.GroupNumber);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(814, 286);
            this.panelControl1.TabIndex = 4;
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
            // GroupNumber
            // 
            this.GroupNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GroupNumber.Appearance.Options.UseBackColor = true;
            this.GroupNumber.CarryOver = false;
            this.GroupNumber.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.RedProgressiveFileLookup;
            this.GroupNumber.DataDirectoryInfo = null;
            this.GroupNumber.FieldMetadata = null;
            this.GroupNumber.FieldName = "archives_lookup";
            this.GroupNumber.Lexicon = null;
            this.GroupNumber.Location = new System.Drawing.Point(276, 169);
            this.GroupNumber.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.GroupNumber.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupNumber.Name = "GroupNumber";
            this.GroupNumber.OverRideAuthority = "";
            this.GroupNumber.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Invalid;
            this.GroupNumber.ParentTerm = null;
            this.GroupNumber.ReadOnly = false;
            this.GroupNumber.Size = new System.Drawing.Size(425, 22);
            this.GroupNumber.TabIndex = 18;
            this.GroupNumber.TableName = "system";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Enter Accession Number";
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
            // FormBoxLabels
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 314);
            this.Controls.Add(this.panelControl1);
            this.LinkOKVisible = true;
            this.MinimumSize = new System.Drawing.Size(703, 348);
            this.Name = "FormBoxLabels";
            this.Text = "FormFindingAidSGML";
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
            ((System.ComponentModel.ISupportInitialize)(this.Details.Properties)).EndInit();
            this.ResumeLayout(false);
        }


        DevExpress.XtraEditors.SimpleButton ButtonTemplate;
        private DevExpress.XtraEditors.TextEdit OutFile;
        string currentCollection;
        private Controls.RedControlHolder GroupNumber1;
        private Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
        private Alvavik.BusinessHybrid.Entities.EntitiesInfo entity;
        DevExpress.XtraEditors.PanelControl panelControl1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder GroupNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.MemoEdit Details;
        private System.Windows.Forms.StatusBar statusBar1;


        /// <summary>
        /// InitializeComponent has to run first, because every later line uses controls that it
        /// creates.
        /// </summary>
        public FormBoxLabels(DataDirectoryInfo DataDirectoryInfo)
        {
            // Windows Form Designer support
            this.InitializeComponent();

            dataDirectoryInfo = DataDirectoryInfo; 
            this.HeaderCaption = "Create Box Labels";
            // This replaces the window title that InitializeComponent sets.
            this.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Create Box Labels");
            this.Details.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Select an Accession Number to create box labels.");

            setUpOneField(GroupNumber, "system", "archives_lookup");

            // Any exception from clearing the lookup's starting value is swallowed, so
            // construction still finishes.
            try
            {
                this.GroupNumber.ControlHandler.ControlHandled.EditValue = "";
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sets up a control to a database field specification 
        /// </summary>
        /// <param name="OneField"></param>
        /// <param name="DataBase"></param>
        /// <param name="FieldName"></param>
        private void setUpOneField(Controls.RedControlHolder OneField, string DataBase, string FieldName)
        {
            // The metadata always comes from the Access table's access_nbr field, forced to
            // String, whatever DataBase and FieldName hold. If the lookup fails, the control is
            // left without FieldMetadata.
            try
            {
                OneField.DataDirectoryInfo = dataDirectoryInfo;
                FieldMetadata f = dataDirectoryInfo["Access"].FieldData["access_nbr"].DefaultFieldMetadata;
                f.RedFieldType = ERedFieldType.String;
                OneField.FieldMetadata = f;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns the text after KeyWord up to the next semicolon, or to the end of the string;
        /// the match ignores case. Example: "NAME=\"abc\";X=1" with "name" loses its quotes, so u =
        /// 0 + 4 + 1 = 5 and v = 8, giving "abc". The +1 skips the single character after the
        /// keyword, such as "=".
        /// </summary>
        public string getParm(string FullString, string KeyWord)
        {
            FullString = FullString.Replace("\"", "");
            KeyWord = KeyWord.ToUpper();

            int u = FullString.ToUpper().IndexOf(KeyWord);
            if (u > -1)
                u += KeyWord.Length + 1;
            int v = u > -1 ? FullString.IndexOf(";", u) : -1;

            if (u > -1)
            {
                if (v > -1)
                    return FullString.Substring(u, v - u);
                else
                    return FullString.Substring(u);
            }
            else
                return "";
        }

        protected override void ok()
        {
            string s = "";

            // Messages collect in s, so that more checks can add lines and everything is shown in
            // one dialog.
            if (this.GroupNumber.ControlHandler.ControlHandled.Text == string.Empty)
            {
                s += "Please select an Accession Number." + System.Environment.NewLine;
            }

            if (s != string.Empty)
            {
                Forms.QuickForms.NormalMessage(s);
                return;
            }

            // If no boxed records are found, CreateBoxLabels shows a message, and BoxLabels is
            // still added below with no rows.
            CreateBoxLabels(GroupNumber.ControlHandler.ControlHandled.Text);
            
            System.Data.DataSet ds = new System.Data.DataSet();
            // This works on every run because CreateBoxLabels builds a new BoxLabels table each
            // time. A DataTable can belong to only one DataSet.
            ds.Tables.Add(BoxLabels);

            FormProficioReports.RunReport("BoxLabels", ds, "objects");
        }

        /// <summary>
        /// These tables are shared by NewBoxLabels, CreateBoxLabels, WriteBoxLabel, ok and
        /// EditReport, and each call to NewBoxLabels replaces them.
        /// </summary>
        DataTable BoxLabels = null;
        DataTable TempBox = null;

        /// <summary>
        /// Set up the Temp and Data Tables for creating box labels
        /// </summary>
        private void NewBoxLabels()
        {
            // create the temp table so we can sort it
            TempBox = new DataTable();
            TempBox.Columns.Add("Access_nbr");
            TempBox.Columns.Add("Cat_nbr");
            TempBox.Columns.Add("Site_name");
            // BoxNumber is decimal so that the later sort orders boxes by number rather than as
            // text, and so that the casts to decimal in CreateBoxLabels succeed.
            TempBox.Columns.Add("BoxNumber", typeof(decimal));

            // Create the columns for the box label
            BoxLabels = new DataTable();
            BoxLabels.Columns.Add("Access_nbr");
            BoxLabels.Columns.Add("CatalogRange");
            BoxLabels.Columns.Add("BoxNumber");
            BoxLabels.Columns.Add("SiteName");
            BoxLabels.Columns.Add("TotalBoxes", typeof(int));
            BoxLabels.Columns.Add("Comments");
        }

        /// <summary>
        /// Populates the BoxLabel table based on box locations in the Archival Object record
        /// </summary>
        /// <param name="accessNumber"></param>
        private void CreateBoxLabels(string accessNumber)
        {
            // create the two datatables
            NewBoxLabels();

            // first place the box for the objects in a temp datatable
            ObjectsData c = new ObjectsData();
            // The query selects rows with this accession number AND a location like '%box%'.
            // GetBoxNumber then drops any row whose location has no digits after "box".
            c.ConnectionString = dataDirectoryInfo.ConnectionStrings["objects"];
            c.Where.Access_nbr.Value = accessNumber;
            c.Where.Access_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            c.Where.Location.Value = "%box%";
            c.Where.Location.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            c.Where.Location.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.AND;
            c.Query.Load();

            int boxNumber;
            int recordCount = 0;
            // Add the data to the table
            foreach (DataRow d in c.DefaultView.Table.Rows)
            {
                recordCount++; // number of records returned
                boxNumber = GetBoxNumber(d["location"].ToString());
                // A result of -1 means that no box number could be read, so the row is not given a
                // label.
                if (boxNumber > -1)
                {
                    DataRow e = TempBox.DefaultView.Table.NewRow();
                    e["Access_nbr"] = d["access_nbr"].ToString();
                    e["Cat_nbr"] = d["cat_nbr"].ToString();
                    e["Cat_nbr"] = "ABCD      " + recordCount.ToString("G2");
                    e["Site_name"] = d["site_name"].ToString();
                    e["BoxNumber"] = boxNumber;
                    TempBox.DefaultView.Table.Rows.Add(e);
                }
            }
            // Are there archival objects
            if (TempBox.DefaultView.Count == 0)
            {
                Forms.QuickForms.NormalMessage("No records contain a box location for the accession number [" + this.GroupNumber.ControlHandler.ControlHandled.Text + "]");
                return;
            }

            // Rows are sorted by box, so each box's rows form one block that the range loop below
            // can walk.
            TempBox.DefaultView.Sort = "Access_nbr, BoxNumber, Cat_nbr";

            decimal totalBoxes = 0;
            
            // generate the box label for accessions without catalog numbers
            decimal i;
            decimal x;
            decimal y;
            decimal z;
            decimal StartingNumber;
            string s;
            string t;
            
            // Counts the blocks of equal BoxNumber in the sorted view. For boxes 1, 1, 2, 3, 3 it
            // gives totalBoxes = 3.
            i = -1;
            for (int k = 0; k < TempBox.DefaultView.Count;k++ )
            {
                if (i != (decimal)TempBox.DefaultView[k]["BoxNumber"])
                    totalBoxes++;

                i = (decimal)TempBox.DefaultView[k]["BoxNumber"];
            }

            StartingNumber = -1;
            x = -1;
            y = -1;
            z = -1;
            s = "";
            t = "";

            i = -1;
            // Only the inner while moves k, and the outer update leaves it unchanged. So each
            // outer pass starts on the first row of the next box and handles one whole box. x is
            // the current catalogue value and y the one before it.
            for (int k = 0; k < TempBox.DefaultView.Count;k--, k++)
            {
                StartingNumber = RedString.GetStringDecimal(TempBox.DefaultView[k]["Cat_nbr"].ToString());
                y = RedString.GetStringDecimal(TempBox.DefaultView[k]["Cat_nbr"].ToString());
                z = (decimal)TempBox.DefaultView[k]["BoxNumber"];
                i = z;
                x = RedString.GetStringDecimal(TempBox.DefaultView[k]["Cat_nbr"].ToString());
                while (i == z && k < TempBox.DefaultView.Count)
                {
                    t = (string)TempBox.DefaultView[k]["Site_name"].ToString();

                    // A gap of two or more between x and the previous value y ends the current run
                    // of consecutive catalogue numbers.
                    if (x - y >= 2)
                    {
                        if (x != y)
                            s = s + "," + StartingNumber.ToString("G7") + "-" + getEndingNumber(StartingNumber, y);
                        else
                        {
                            s = s + "," + y.ToString("G7");
                            StartingNumber = x;
                        }
                    }
                        
                    y = x;

                    k++;
                    if (k == TempBox.DefaultView.Count)
                        break;
                    z = (decimal)TempBox.DefaultView[k]["BoxNumber"];
                    x = RedString.GetStringDecimal(TempBox.DefaultView[k]["Cat_nbr"].ToString());
                }

                // Closes the last run of the box. Example: if the values read are 100, 101 and
                // 102, StartingNumber is 100 and y is 102, so ",100-2" is appended.
                if (StartingNumber != y)
                {
                    s = s + "," + StartingNumber.ToString("G7") + "-" + getEndingNumber(StartingNumber, y);
                    StartingNumber = x;
                }
                else
                {
                    s = s + "," + y.ToString("G7");
                    StartingNumber = x;
                }

                // Drops the leading comma that every appended piece begins with.
                s = s.Substring(1);

                WriteBoxLabel(i, s, t, totalBoxes);
                s = "";
            }

        }

        /// <summary>
        /// Write the box label out
        /// </summary>
        /// <param name="boxNumber">box number</param>
        /// <param name="CatRange">catalog numbers in box</param>
        /// <param name="SiteName">site name</param>
        /// <param name="totalBoxes">total number of boxes</param>
        private void WriteBoxLabel(decimal boxNumber, string CatRange, string SiteName, decimal totalBoxes)
        {
            try
            {
                DataRow a = BoxLabels.DefaultView.Table.NewRow();
                // Access_nbr on each label is read from GroupNumber's text, not from the
                // accessNumber given to CreateBoxLabels.
                a["Access_nbr"] = this.GroupNumber.ControlHandler.ControlHandled.Text;
                a["CatalogRange"] = CatRange;
                a["BoxNumber"] = boxNumber;
                a["SiteName"] = SiteName;
                a["TotalBoxes"] = totalBoxes;

                BoxLabels.DefaultView.Table.Rows.Add(a);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Finds the end number which may be smaller than the starting number
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        private string getEndingNumber(decimal start, decimal end)
        {
            // Finds the first position where the G5 strings differ and returns the end number from
            // there onward. Example: 1234 and 1256 give "56", so a label can show "1234-56". If
            // the strings match, it returns an empty string.
            string s = start.ToString("G5");
            string c = end.ToString("G5");

            for (int i = 0; i < s.Length; i++)
            {
                if (s.Substring(i,1) != c.Substring(i,1))
                {
                    return c.Substring(i);
                }
            }
            return "";
        }


        /// <summary>
        /// Get the box number from a string
        /// </summary>
        /// <param name="location">location containing box number</param>
        /// <returns>box number</returns>
        private int GetBoxNumber(string location)
        {
            // Example: "Shelf 2 Box 12A" becomes "12A" after "box" and the trim, and digits are
            // taken until the first non-digit, giving 12. If no digits follow, Convert.ToInt32("")
            // throws and the catch returns -1.
            if (location.ToLower().IndexOf("box") == -1)
                return -1;

            try
            {
                string a = "";
                char[] b = location.Substring(location.ToLower().IndexOf("box") + 3).Trim().ToCharArray();

                for (int i = 0; i < b.Length; i++)
                {
                    if (!Char.IsDigit(b[i]))
                        break;

                    a += b[i].ToString();
                }

                return Convert.ToInt32(a);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds labels from real data so that the designer has a sample. It takes the accession
        /// number of the first record whose location contains "box".
        /// </summary>
        public void EditReport(int reportID)
        {
            ObjectsData objectsData = new ObjectsData();
            objectsData.ConnectionString = dataDirectoryInfo.ConnectionStrings["objects"];
            objectsData.Where.Location.Value = "%box%";
            objectsData.Where.Location.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;

            objectsData.Query.Top = 1;
            objectsData.Query.Load();
            if (objectsData.DefaultView.Count == 0)
            {
                Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("Unable to load sample data since no records contain 'box' in the location field");
                return;
            }

            CreateBoxLabels(objectsData.DefaultView[0]["access_nbr"].ToString());
            
            DataSet ds = new DataSet();
            ds.Tables.Add(BoxLabels);

            ProficioReportSettings.LoadAndDesignForm(reportID, "BoxLabels", "objects", ds);
        }
    }
}
