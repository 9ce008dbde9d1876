/*
 * Builds and prints a library location report: the user enters a location pattern and a sort
 * choice, and OK turns them into a six-column DataTable that is handed to the report runner as
 * LibraryLocation with the library data source. CreateLocationTable does the work. It finds a
 * holdings type number in supplemental metadata, loads the matching holding rows and looks up each
 * one's catalogue record. It then copies the rows in sorted order into the LibraryLocation field.
 * EditReport reuses the same builder, without a location filter, to give the report designer
 * sample data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ProficioReportWriter;

using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Handlers;

using Alvavik.BusinessHybrid.Language;

using Alvavik.WinUIControls;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter

{
    public class FormLibraryLocation : Alvavik.WinUIHybrid.Forms.FormOkCancel
    {
        string currentCollection = "";
       
        /// <summary>
        /// Replaced by a new table on every CreateLocationTable call and read straight after by ok
        /// and EditReport; a fresh table is needed because a DataTable that already belongs to one
        /// DataSet cannot be added to another.
        /// </summary>
        private DataTable LibraryLocation;               
        #region Initialization and Unloading
        /// <summary>
        /// Supplies the "library" connection string used by both the holding and the catalogue
        /// queries.
        /// </summary>
        DataDirectoryInfo dataDirectoryInfo;
        EntitiesInfo entity = null;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder GroupNumber1;
        private DevExpress.XtraEditors.TextEdit OutFile;
        private DevExpress.XtraEditors.SimpleButton ButtonTemplate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.MemoEdit Details;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.TextEdit textLocation;
        private System.Windows.Forms.Label label1;
        public FormLibraryLocation(DataDirectoryInfo DataDirectoryInfo)
            : base()
        {
            InitializeComponent();
            dataDirectoryInfo = DataDirectoryInfo;
            HeaderCaption = Language.TranslateMessage("Library Location Report");
            // Runs after InitializeComponent, so it replaces the window text set by the designer.
            Text = Language.TranslateMessage("Library Location Report");
            Details.Text = Language.TranslateMessage("Select a location or partial location using the '*' at the end of the location, and select a sort sequence.");
            CANCELButtonText = Language.TranslateMessage("Close");
        }       
        protected override void ok()
        {
            string msg = "";
           
            // Both checks run before returning, so the user sees every missing input in one
            // message, one line each.
            if (textLocation.Text == string.Empty)
                msg += "Please select a location." + Environment.NewLine;
            if (comboBoxEdit1.Text == string.Empty)
                msg += "Please select a sort order." + Environment.NewLine;
            if (msg != string.Empty)
            {
                QuickForms.NormalMessage(msg);
                return;
            }
            
            // The combo text is mapped to a column name here; passing false applies the location
            // filter and sets no row limit.
            CreateLocationTable(textLocation.Text,orderToField(comboBoxEdit1.Text),false);
                      
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(LibraryLocation);
            FormProficioReports.RunReport("LibraryLocation", dataSet, "library");
        }
       
        private void NewLibraryLocation()
        {
            LibraryLocation = new DataTable();
            LibraryLocation.Columns.Add("CallNumber");
            LibraryLocation.Columns.Add("Title");
            LibraryLocation.Columns.Add("Author");
            LibraryLocation.Columns.Add("BarCode");
            LibraryLocation.Columns.Add("Location");
            LibraryLocation.Columns.Add("CopyVolume");           
        }
        /// <summary>
        /// Fills LibraryLocation with one row per holding whose catalogue record exists, ordered by
        /// sortOrder. When forEditOnly is true it orders by Location instead and ignores location.
        /// It also reads at most 100 holdings and swallows a failing load, which leaves the table
        /// empty.
        /// </summary>
        private void CreateLocationTable(string location, string sortOrder,bool forEditOnly)
        {
            SupplementalMetadata supMetaData = new SupplementalMetadata();
            supMetaData.ConnectionString = ConnectionStringTools.DbfConnectionString;

            supMetaData.Where.SnStandard.Value = "SN_Holdings";
            supMetaData.Where.SnStandard.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            supMetaData.Where.CollectionStyles.Value = "%LB%";
            supMetaData.Where.CollectionStyles.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
            supMetaData.Where.CollectionStyles.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            supMetaData.Query.Load();

            // Stays -1 when no metadata row matches, and the Type_nbr filter below then uses -1.
            int xtypeID = -1;
            if (supMetaData.DefaultView.Count > 0)
                xtypeID = (int)supMetaData.DefaultView[0]["type_nbr"];

            SupplementalData supData = new SupplementalData(EntityTableNames.mult);
            supData.ConnectionString = dataDirectoryInfo.ConnectionStrings["library"];

            NewLibraryLocation();
            // Copying a table that has no rows gives tempLocation the same six columns and no
            // data; it collects unsorted rows before they are copied across.
            DataTable tempLocation = LibraryLocation.Copy();

            LibraryData lib = new LibraryData();
            lib.ConnectionString = dataDirectoryInfo.ConnectionStrings["library"];


            supData.Where.Type_nbr.Value = xtypeID;
            supData.Where.Type_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            supData.Where.Type_nbr.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

            if (forEditOnly)
            {
                supData.Query.Top = 100;
                try
                {
                    supData.Query.Load();
                }
                catch (Exception x) { };
            }
            else
            {
                // The '*' wildcard becomes SQL's '%', so "Stack*" turns into the LIKE pattern
                // "Stack%" and matches any description beginning with Stack.
                supData.Where.Mult_desc.Value = location.Replace("*", "%");
                supData.Where.Mult_desc.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
                supData.Where.Mult_desc.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                supData.Query.Load();
            
            }
            foreach (System.Data.DataRow row in supData.DefaultView.Table.Rows)
            {
                // For each holding, the catalogue record with the same Record_id is loaded;
                // holdings without one are left out of the report.
                lib.Where.Record_id.Value = (int)row["Record_id"];
                lib.Query.Load();
                
                  
                      
                if (lib.DefaultView.Count > 0)
                {
                    DataRow newRow = tempLocation.DefaultView.Table.NewRow();
                    newRow["CallNumber"] = lib.DefaultView[0]["Callnbr"].ToString();
                    newRow["Title"] = lib.DefaultView[0]["Title"].ToString();
                    newRow["Author"] = lib.DefaultView[0]["Author"].ToString();
                    newRow["BarCode"] = row["cat_fld2"].ToString();
                    // Joins the first two subfields of the formatted description with " __"
                    // between them, so the Location column holds both parts.
                    newRow["Location"] = FormattedMemoTools.GetSubFieldValue(row["mult_desc"].ToString(), 0) + " __" + FormattedMemoTools.GetSubFieldValue(row["mult_desc"].ToString(), 1);
                    newRow["CopyVolume"] = row["cat_fld1"].ToString();

                    tempLocation.DefaultView.Table.Rows.Add(newRow);
                }
            }
            // Sorting a DataView changes only the view's order, not the table's, so the loop below
            // reads rows through the view and copies them into LibraryLocation in that order.
            if (forEditOnly)
                tempLocation.DefaultView.Sort = "Location";
            else
                tempLocation.DefaultView.Sort = sortOrder;

            for (int i = 0; i < tempLocation.DefaultView.Count; i++)
            {
                DataRow newRow = LibraryLocation.DefaultView.Table.NewRow();
                foreach (DataColumn column in LibraryLocation.DefaultView.Table.Columns)
                {
                    newRow[column.ColumnName] = tempLocation.DefaultView[i][column.ColumnName].ToString();

                }
                LibraryLocation.DefaultView.Table.Rows.Add(newRow);
            }
        
        }

        /// <summary>
        /// Matches the combo box labels case-insensitively; for example "Copy/Volume" lowers to
        /// "copy/volume" and yields CopyVolume. Any other text, such as a typed value, sorts by
        /// Location.
        /// </summary>
        private string orderToField(string order)
        {
            switch (order.ToLower())
            {
                case ("call number"):
                    return "CallNumber";                    
                case ("title"):
                    return "Title";                    
                case ("author"):
                    return "Author";                  
                case ("barcode"):
                    return "BarCode";                   
                case ("location"):
                    return "Location";                   
                case ("copy/volume"):
                    return "CopyVolume";                   
                default:
                    return "Location";
            }
        }
        /// <summary>
        /// Builds sample data sorted by Location from up to 100 holdings, with no location filter,
        /// and passes it with reportID to the report designer.
        /// </summary>
        public void EditReport(int reportID)
        {
            CreateLocationTable("","Location",true);
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(LibraryLocation);

            ProficioReportSettings.LoadAndDesignForm(reportID, "LibraryLocation", "library", dataSet);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The items in comboBoxEdit1 are the labels orderToField recognises, and
        /// its initial value Location lets the sort check in ok pass unless the user clears it.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupNumber1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.OutFile = new DevExpress.XtraEditors.TextEdit();
            this.ButtonTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.Details = new DevExpress.XtraEditors.MemoEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.textLocation = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Details.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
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
            this.GroupNumber1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Number;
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
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.comboBoxEdit1);
            this.panelControl1.Controls.Add(this.textLocation);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.statusBar1);
            this.panelControl1.Controls.Add(this.Details);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Enter Location:";
            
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Sort Report by: ";
            // 
            // textLocation
            // 
            this.textLocation.Location = new System.Drawing.Point(172, 168);
            this.textLocation.Name = "textLocation";
            this.textLocation.Size = new System.Drawing.Size(239, 20);
            this.textLocation.TabIndex = 29;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "Location";
            this.comboBoxEdit1.Location = new System.Drawing.Point(172, 205);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Call Number",
            "Title",
            "Author",
            "Barcode",
            "Location",
            "Copy/Volume"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(210, 20);
            this.comboBoxEdit1.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(431, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(168, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "(Use * for a partial location)";
            // 
            // FormLibraryLocation
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 314);
            this.Controls.Add(this.panelControl1);
            this.LinkOKVisible = true;
            this.MinimumSize = new System.Drawing.Size(703, 348);
            this.Name = "FormLibraryLocation";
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
            ((System.ComponentModel.ISupportInitialize)(this.textLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
