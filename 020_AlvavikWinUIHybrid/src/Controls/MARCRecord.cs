/*
 * A WinForms user control that lists the MARC fields (tag, indicators, data) stored for one record
 * in a grid, and lets the user view, add, edit, delete, reorder, print and convert them.
 * SetMARCRecord must run first. It stores the record id, table name, redirected data directory and
 * security scope, loads the rows through MarcfmtData and turns links on or off from the current
 * principal's rights. Add, edit and delete change the loaded rows, refresh the 005 transaction
 * date field, save, and rebind the grid. The conversion and reorder links hand work to a
 * controller or another form, then reload by calling SetMARCRecord again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraPrinting;
using Alvavik.BusinessHybrid;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Controls
{
    public class MARCRecord : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.LinkLabel AddMARC;
        private System.Windows.Forms.LinkLabel EditMARC;
        private System.Windows.Forms.LinkLabel DeleteMARC;
        private System.Windows.Forms.LinkLabel ViewMARC;
        /// <summary>
        /// Shows status text in place of the grid, such as the no-data message or the must-save
        /// message set by DisableMarc.
        /// </summary>
        private RedLabelInfoBox redLabelInfoBox1;
        private LinkLabel linkLabelRedToMarc;
        private LinkLabel linkLabelMarcToRed;
        private LinkLabel linkLabelChangeOrder;
        private LinkLabel linkLabelPrint;

        /// <summary>
        /// Rows of MARC fields for the current record, sorted as a view; null until SetMARCRecord
        /// gets past its negative-id check, and the link handlers read it without testing for null.
        /// </summary>
        private MarcfmtData marcData;
        /// <summary>
        /// The redirect entry for marcTable taken from the directory passed to SetMARCRecord, not
        /// that directory itself; it stays null until a record with a non-negative id is loaded.
        /// </summary>
        private DataDirectoryInfo dataDirectoryInfo;
        private string securityScope;
        private int recordID;
        /// <summary>
        /// Table name given to SetMARCRecord; used for the rights checks, the marcfmt query, the
        /// xref query and EntityTableName.
        /// </summary>
        private string marcTable;
        /// <summary>
        /// Cross-reference rows for marcTable, loaded on the first add and reused on later adds.
        /// </summary>
        private MarcxrefData marcxrefData;
        /// <summary>
        /// Filled as an out value by MarcTools.UpdateSynchronizationKeys and passed on to
        /// AddMarcfmtRowWithBestSequenceNumber when a row is added.
        /// </summary>
        private Hashtable nextEntryIndexes;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.AddMARC = new System.Windows.Forms.LinkLabel();
			this.EditMARC = new System.Windows.Forms.LinkLabel();
			this.DeleteMARC = new System.Windows.Forms.LinkLabel();
			this.ViewMARC = new System.Windows.Forms.LinkLabel();
            this.redLabelInfoBox1 = new Alvavik.WinUIHybrid.Controls.RedLabelInfoBox();
            this.linkLabelRedToMarc = new System.Windows.Forms.LinkLabel();
            this.linkLabelMarcToRed = new System.Windows.Forms.LinkLabel();
            this.linkLabelChangeOrder = new System.Windows.Forms.LinkLabel();
            this.linkLabelPrint = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 30);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(563, 242);
            this.gridControl1.TabIndex = 18;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // AddMARC
            // 
            this.AddMARC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddMARC.AutoSize = true;
            this.AddMARC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddMARC.Location = new System.Drawing.Point(437, 9);
            this.AddMARC.Name = "AddMARC";
            this.AddMARC.Size = new System.Drawing.Size(26, 13);
            this.AddMARC.TabIndex = 5;
            this.AddMARC.TabStop = true;
            this.AddMARC.Text = "Add";
            this.AddMARC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddMARC_LinkClicked);
            // 
            // EditMARC
            // 
            this.EditMARC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EditMARC.AutoSize = true;
            this.EditMARC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditMARC.Location = new System.Drawing.Point(478, 9);
            this.EditMARC.Name = "EditMARC";
            this.EditMARC.Size = new System.Drawing.Size(25, 13);
            this.EditMARC.TabIndex = 6;
            this.EditMARC.TabStop = true;
            this.EditMARC.Text = "Edit";
            this.EditMARC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditMARC_LinkClicked);
            // 
            // DeleteMARC
            // 
            this.DeleteMARC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteMARC.AutoSize = true;
            this.DeleteMARC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteMARC.Location = new System.Drawing.Point(518, 9);
            this.DeleteMARC.Name = "DeleteMARC";
            this.DeleteMARC.Size = new System.Drawing.Size(38, 13);
            this.DeleteMARC.TabIndex = 7;
            this.DeleteMARC.TabStop = true;
            this.DeleteMARC.Text = "Delete";
            this.DeleteMARC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteMARC_LinkClicked);
            // 
            // ViewMARC
            // 
            this.ViewMARC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewMARC.AutoSize = true;
            this.ViewMARC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewMARC.Location = new System.Drawing.Point(392, 9);
            this.ViewMARC.Name = "ViewMARC";
            this.ViewMARC.Size = new System.Drawing.Size(29, 13);
            this.ViewMARC.TabIndex = 4;
            this.ViewMARC.TabStop = true;
            this.ViewMARC.Text = "View";
            this.ViewMARC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ViewMARC_LinkClicked);
            // 
            // redLabelInfoBox1
            // 
            this.redLabelInfoBox1.AutoSize = true;
            this.redLabelInfoBox1.BackColor = System.Drawing.SystemColors.Info;
            this.redLabelInfoBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.redLabelInfoBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelInfoBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.redLabelInfoBox1.Location = new System.Drawing.Point(60, 125);
            this.redLabelInfoBox1.Name = "redLabelInfoBox1";
            this.redLabelInfoBox1.Size = new System.Drawing.Size(225, 15);
            this.redLabelInfoBox1.TabIndex = 23;
            this.redLabelInfoBox1.Text = "There is no MARC data for this record";
            this.redLabelInfoBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabelRedToMarc
            // 
            this.linkLabelRedToMarc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelRedToMarc.AutoSize = true;
            this.linkLabelRedToMarc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelRedToMarc.Location = new System.Drawing.Point(73, 9);
            this.linkLabelRedToMarc.Name = "linkLabelRedToMarc";
            this.linkLabelRedToMarc.Size = new System.Drawing.Size(77, 13);
            this.linkLabelRedToMarc.TabIndex = 0;
            this.linkLabelRedToMarc.TabStop = true;
            this.linkLabelRedToMarc.Text = "Red --> MARC";
            this.linkLabelRedToMarc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRedToMarc_LinkClicked);
            // 
            // linkLabelMarcToRed
            // 
            this.linkLabelMarcToRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelMarcToRed.AutoSize = true;
            this.linkLabelMarcToRed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMarcToRed.Location = new System.Drawing.Point(166, 9);
            this.linkLabelMarcToRed.Name = "linkLabelMarcToRed";
            this.linkLabelMarcToRed.Size = new System.Drawing.Size(77, 13);
            this.linkLabelMarcToRed.TabIndex = 1;
            this.linkLabelMarcToRed.TabStop = true;
            this.linkLabelMarcToRed.Text = "MARC --> Red";
            this.linkLabelMarcToRed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMarcToRed_LinkClicked);
            // 
            // linkLabelChangeOrder
            // 
            this.linkLabelChangeOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelChangeOrder.AutoSize = true;
            this.linkLabelChangeOrder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelChangeOrder.Location = new System.Drawing.Point(258, 9);
            this.linkLabelChangeOrder.Name = "linkLabelChangeOrder";
            this.linkLabelChangeOrder.Size = new System.Drawing.Size(75, 13);
            this.linkLabelChangeOrder.TabIndex = 2;
            this.linkLabelChangeOrder.TabStop = true;
            this.linkLabelChangeOrder.Text = "Change Order";
            this.linkLabelChangeOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChangeOrder_LinkClicked);
            // 
            // linkLabelPrint
            // 
            this.linkLabelPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelPrint.AutoSize = true;
            this.linkLabelPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelPrint.Location = new System.Drawing.Point(348, 9);
            this.linkLabelPrint.Name = "linkLabelPrint";
            this.linkLabelPrint.Size = new System.Drawing.Size(29, 13);
            this.linkLabelPrint.TabIndex = 3;
            this.linkLabelPrint.TabStop = true;
            this.linkLabelPrint.Text = "Print";
            this.linkLabelPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPrint_LinkClicked);
            // 
            // MARCRecord
            // 
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(564, 134);
            this.Controls.Add(this.linkLabelPrint);
            this.Controls.Add(this.linkLabelChangeOrder);
            this.Controls.Add(this.linkLabelMarcToRed);
            this.Controls.Add(this.linkLabelRedToMarc);
            this.Controls.Add(this.ViewMARC);
            this.Controls.Add(this.DeleteMARC);
            this.Controls.Add(this.EditMARC);
            this.Controls.Add(this.AddMARC);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.redLabelInfoBox1);
            this.Name = "MARCRecord";
            this.Size = new System.Drawing.Size(569, 275);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Parses marcTable into the enum, ignoring case; any failure, including a null or unknown
        /// name, falls back to bibliography rather than throwing.
        /// </summary>
        public EntityTableNames EntityTableName
        {
            get
            {
                try
                {
                    return (EntityTableNames)Enum.Parse(typeof(EntityTableNames), marcTable, true);
                }
                catch
                {
                    return EntityTableNames.bibliography;
                }
            }
        }
        #region constructor
        public MARCRecord()
        {
            InitializeComponent();

            // Initialized is checked first so options are not read before they exist; with that
            // option on, both conversion links and the reorder link are hidden.
            if ( SystemOptions.Initialized && SystemOptions.Instance.UseOriginalNPSMARCTables)
            {
                this.linkLabelMarcToRed.Visible = false;
                this.linkLabelRedToMarc.Visible = false;
                this.linkLabelChangeOrder.Visible = false;
            }

            //InControl Event
            this.linkLabelRedToMarc.MouseClick += new MouseEventHandler(linkLabelRedToMarc_MouseClick);
            // Hover and mouse click on the Red-to-MARC link both raise InControl, apart from its
            // LinkClicked handler.
            this.linkLabelRedToMarc.MouseHover += new EventHandler(linkLabelRedToMarc_MouseHover);
        }

        private void linkLabelRedToMarc_MouseHover(object sender, EventArgs e)
        {
            OnInControl(null);
        }

        private void linkLabelRedToMarc_MouseClick(object sender, MouseEventArgs e)
        {
            OnInControl(null);
        }

        #endregion

        #region events
        public event EventHandler InControl;

        /// <summary>
        /// Raises InControl with this control as sender; nothing happens when no handler is
        /// attached.
        /// </summary>
        protected void OnInControl(EventArgs e)
        {
            if (InControl != null)
                InControl(this, e);
        }
        #endregion

        #region public methods
        /// <summary>
        /// Disables every link and shows a message, but leaves the grid's visibility as it is.
        /// </summary>
        public void DisableMarc()
        {
            redLabelInfoBox1.Text = Language.TranslateMessage(@"Record must be saved before MARC record can be accessed");
            AddMARC.Enabled = false;
            DeleteMARC.Enabled = false;
            ViewMARC.Enabled = false;
            EditMARC.Enabled = false;
            this.linkLabelPrint.Enabled = false;
            this.linkLabelMarcToRed.Enabled = false;
            this.linkLabelRedToMarc.Enabled = false;
            this.linkLabelChangeOrder.Enabled = false;
        }
        /// <summary>
        /// Turns every link on, then takes rights back: lacking save disables edit, both
        /// conversions and reorder; lacking delete or add disables those links. It uses the scope
        /// and table stored by the last SetMARCRecord, and it also re-enables view, delete and
        /// print even when no rows exist.
        /// </summary>
        public void EnableMarc()
        {
            AddMARC.Enabled = true;
            DeleteMARC.Enabled = true;
            ViewMARC.Enabled = true;
            EditMARC.Enabled = true;
            this.linkLabelPrint.Enabled = true;
            this.linkLabelMarcToRed.Enabled = true;
            this.linkLabelRedToMarc.Enabled = true;
            this.linkLabelChangeOrder.Enabled = true;
            if (!RedSecurity.CurrentPrincipal.HasRights ( securityScope, ESecurityRights.AllowSave, marcTable))
            {
                EditMARC.Enabled = false;
                this.linkLabelMarcToRed.Enabled = false;
                this.linkLabelRedToMarc.Enabled = false;
                this.linkLabelChangeOrder.Enabled = false;
            }
            if (!RedSecurity.CurrentPrincipal.HasRights ( securityScope, ESecurityRights.AllowDelete, marcTable))
            {
                DeleteMARC.Enabled = false;
            }
            if (! RedSecurity.CurrentPrincipal.HasRights ( securityScope, ESecurityRights.AllowAdd, marcTable))
            {
                AddMARC.Enabled = false;
            }
        }
        /// <summary>
        /// Loads or reloads the grid for one record; the conversion and reorder handlers call it
        /// again with the stored values to refresh.
        /// </summary>
        public void SetMARCRecord(int RecordID, string MARCTable, DataDirectoryInfo DataDirectoryInfo, string SecurityScope)
        {
            // A negative id returns before any field is stored, so earlier state stays; print and
            // conversion links are not touched on this path.
            if (RecordID < 0) // new record, so no data
            {
                gridControl1.Visible = false;
                AddMARC.Enabled = false;
                DeleteMARC.Enabled = false;
                ViewMARC.Enabled = false;
                EditMARC.Enabled = false;
                return;
            }
            AddMARC.Enabled = true;
            DeleteMARC.Enabled = true;
            ViewMARC.Enabled = true;
            EditMARC.Enabled = true;
            this.linkLabelPrint.Enabled = true;
            this.linkLabelMarcToRed.Enabled = true;
            this.linkLabelRedToMarc.Enabled = true;
            this.linkLabelChangeOrder.Enabled = true;

            securityScope = SecurityScope;
            recordID = RecordID;
            marcTable = MARCTable;

            // The per-table redirect supplies the connection strings used for the marcfmt and xref
            // queries.
            dataDirectoryInfo = DataDirectoryInfo.Redirects[MARCTable];

            marcData = new MarcfmtData();
            // The marcfmt rows use the connection string keyed "marcfmt", while LoadMarcxrefData
            // uses the directory's main connection string.
            marcData.ConnectionString = dataDirectoryInfo.ConnectionStrings["marcfmt"];
            marcData.GetMarcfmtByRecordID ( recordID, MARCTable);
            // Grid row handles are used as DefaultView indexes by the edit, view and delete
            // handlers, so they depend on this seq_nbr-then-header order.
            marcData.DefaultView.Sort = "seq_nbr,header";

            // Same rights rules as EnableMarc, applied after every link was switched on above.
            if (!RedSecurity.CurrentPrincipal.HasRights ( securityScope, ESecurityRights.AllowSave, marcTable))
            {
                EditMARC.Enabled = false;
                this.linkLabelMarcToRed.Enabled = false;
                this.linkLabelRedToMarc.Enabled = false;
                this.linkLabelChangeOrder.Enabled = false;
            }
            if (!RedSecurity.CurrentPrincipal.HasRights ( securityScope, ESecurityRights.AllowDelete, marcTable))
            {
                DeleteMARC.Enabled = false;
            }
            if (!RedSecurity.CurrentPrincipal.HasRights ( securityScope, ESecurityRights.AllowAdd, marcTable))
            {
                AddMARC.Enabled = false;
            }
            // With no rows, Add (if permitted) and Red-to-MARC stay enabled so data can still be
            // created.
            if ( marcData.DefaultView.Count == 0)
            {
                gridControl1.Visible = false;
                redLabelInfoBox1.Text = Language.TranslateMessage(@"There is no MARC data for this record");
                // user shouldn't delete, view or edit if there is no data for this record 
                // but still allow them to Add
                DeleteMARC.Enabled = false;
                ViewMARC.Enabled = false;
                EditMARC.Enabled = false;
                this.linkLabelPrint.Enabled = false;
                this.linkLabelMarcToRed.Enabled = false;
                this.linkLabelChangeOrder.Enabled = false;

                return;
            }
            gridControl1.Visible = true;

            // Columns are built only once they are needed, so a record that starts empty gets them
            // when the first row is added.
            CreateMARCColumns();

            // Attach the dataView to the grid
            gridControl1.DataSource = null;
            // Clearing DataSource before setting it makes the grid rebind even when the same view
            // object is passed again.
            gridControl1.DataSource = marcData.DefaultView;
        }
        #endregion

        /// <summary>
        /// Builds three read-only columns bound to header, indicators and marc_fld; the early
        /// return on a count of three keeps reloads from rebuilding them.
        /// </summary>
        private void CreateMARCColumns()
        {
            if (gridView1.Columns.Count == 3)
                return;

            // Reset the columns
            gridView1.Columns.Clear(); 
 
            DevExpress.XtraGrid.Columns.GridColumn tagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            tagColumn.Name = "Tag";
            tagColumn.FieldName = "header";
            tagColumn.Caption = "Tag";
            tagColumn.VisibleIndex = 0;
            tagColumn.OptionsColumn.ReadOnly = true;
            this.gridView1.Columns.Add ( tagColumn);

            DevExpress.XtraGrid.Columns.GridColumn indicatorsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            indicatorsColumn.Name = "Indicators";
            indicatorsColumn.FieldName = "indicators";
            indicatorsColumn.Caption = "Indicators";
            indicatorsColumn.VisibleIndex = 1;
            indicatorsColumn.OptionsColumn.ReadOnly = true;
            this.gridView1.Columns.Add ( indicatorsColumn);
 
            DevExpress.XtraGrid.Columns.GridColumn marcDataColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            marcDataColumn.Name = "marc_fld";
            marcDataColumn.FieldName = "marc_fld";
            marcDataColumn.Caption = "Data";
            marcDataColumn.VisibleIndex = 2;
            marcDataColumn.OptionsColumn.ReadOnly = true;
            this.gridView1.Columns.Add ( marcDataColumn);

            // Use a memo editor for the Data column so its text wraps
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit myMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            // The memo editor is registered with the grid and then assigned to the Data column,
            // the third column added above.
            this.gridControl1.RepositoryItems.Add(myMemo);
            this.gridView1.Columns[2].ColumnEdit = myMemo;
            // Rows grow to fit their text
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

            // Widths are 38, 50 and 450 pixels, 538 in all, against the grid's starting width of
            // 563.
            this.gridView1.Columns[0].Width = 38;
            this.gridView1.Columns[1].Width = 50;
            this.gridView1.Columns[2].Width = 450;

            // Column headers are printed by the Print link's preview.
            gridView1.OptionsPrint.PrintHeader = true;
       }

        /// <summary>
        /// Opens the edit dialog empty in add mode; nothing changes unless the user clicks OK.
        /// </summary>
        private void AddMARC_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FormMarcEdit editForm = new FormMarcEdit ( "Add Mode", "", "", "");
            editForm.ShowDialog();

            if (editForm.okClicked == true)
            {
                // make sure existing equences (as well as synchronize key pairs) aren't messed up from pervious operations 
                // that didn't keep them straight (or no sync/seqno key pairs were ever set on the table)

                // synchronize key pairs before we insert a new record or fix sequence numbers
                MarcTools.FixSequenceNumbers ( marcData);
                // FixSequenceNumbers runs on the loaded rows before the xref data is read; key
                // synchronisation runs only when the table has xref rows, and only that path fills
                // nextEntryIndexes.
                LoadMarcxrefData();
                if (marcxrefData.RowCount > 0)
                {
                    // synchronize key pairs before we insert a new record
                    MarcTools.UpdateSynchronizationKeys ( marcxrefData, marcData, out nextEntryIndexes);
                }

                AddRecord(editForm.tagText, editForm.indicatorsText, editForm.dataText);
            }
            // Reapplies rights whether or not a row was added.
            EnableMarc();
        }
        /// <summary>
        /// Loads xref rows for marcTable only once; an empty result still leaves a non-null object,
        /// so it is not queried again and no sort is set.
        /// </summary>
        private void LoadMarcxrefData()
        {
            if (marcxrefData == null)
            {
                marcxrefData = new MarcxrefData();
                marcxrefData.ConnectionString = dataDirectoryInfo.ConnectionString;

                // get all possible tags for this table
                marcxrefData.GetMarcxrefByTable ( marcTable);  // bibliography, item_,...
                if (marcxrefData.RowCount == 0)
                {
                    return;
                }

                // The xref view is ordered by its order column for the MarcTools routines that
                // read it.
                marcxrefData.DefaultView.Sort = "order";
            }
        }
        /// <summary>
        /// Builds a new row for the current record with a placeholder seq_nbr of 0. With xref rows,
        /// MarcTools picks the sequence number using nextEntryIndexes; without them, the row is
        /// added as is, keeping seq_nbr 0.
        /// </summary>
        private void AddRecord(string tag, string ind, string data)
        {
            DataRow dr = marcData.DefaultView.Table.NewRow();
            dr["record_id"] = recordID;
            dr["header"] = tag;
            dr["indicators"] = ind;
            dr["marc_fld"] = data;
            dr["relatedTable"] = marcTable;
            dr["seq_nbr"] = 0;

            if (marcxrefData.RowCount > 0)
            {
                MarcTools.AddMarcfmtRowWithBestSequenceNumber(marcxrefData, marcData, nextEntryIndexes, dr);
            }
            else
            {
                marcData.DefaultView.Table.Rows.Add(dr);
            }

            // The 005 field is updated before Save, so the new row and the date change go out in
            // one save.
            UpdateTransactionDate(tag);
            marcData.Save();
            // Needed when the record had no rows before, since SetMARCRecord returned before
            // building columns.
            CreateMARCColumns();
            gridControl1.DataSource = null;
            gridControl1.DataSource = marcData.DefaultView;

            gridControl1.Visible = true;
        }

        /// <summary>
        /// recordindex is a position in the sorted DefaultView. Writes the three fields, refreshes
        /// the 005 date and saves; any exception is swallowed, so the user gets no message on
        /// failure.
        /// </summary>
        private void EditRecord(int recordindex, string tag, string ind, string data)
        {
            try
            {
                marcData.DefaultView[recordindex]["header"] = tag;
                marcData.DefaultView[recordindex]["indicators"] = ind;
                marcData.DefaultView[recordindex]["marc_fld"] = data;

                UpdateTransactionDate(tag);
                marcData.Save();

                gridControl1.DataSource = null;
                gridControl1.DataSource = marcData.DefaultView;
            }
            catch
            {
                ;
            }
        }
        /// <summary>
        /// Only the first selected row is edited; the tag, indicators and data are read from the
        /// view at that index and shown in the dialog.
        /// </summary>
        private void EditMARC_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                int[] rowIndexes = gridView1.GetSelectedRows();
                if (rowIndexes.Length == 0)
                {
                    QuickForms.NormalMessage("Please select a MARC record to edit.");
                    return; // no selection
                }
                string tag = marcData.DefaultView[rowIndexes[0]]["header"].ToString();
                string ind = marcData.DefaultView[rowIndexes[0]]["indicators"].ToString();
                string data = marcData.DefaultView[rowIndexes[0]]["marc_fld"].ToString();

                FormMarcEdit editForm = new FormMarcEdit ( "Edit Mode", tag, ind, data);
                editForm.ShowDialog();

                if (editForm.okClicked == true)
                {
                    EditRecord(rowIndexes[0], editForm.tagText, editForm.indicatorsText, editForm.dataText);
                }
            }
            catch
            {
                ;
            }
        }
        /// <summary>
        /// Asks for confirmation with the row's values, deletes it, refreshes 005 and saves, then
        /// renumbers sequence numbers both in memory and in the database. Exceptions are published
        /// through ExceptionManager instead of being swallowed.
        /// </summary>
        private void DeleteMARC_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                int[] rowIndexes = gridView1.GetSelectedRows();
                if (rowIndexes.Length == 0)
                {
                    QuickForms.NormalMessage("Please select a MARC record to delete.");
                    return; // no selection
                }
                string tag = marcData.DefaultView[rowIndexes[0]]["header"].ToString();
                string ind = marcData.DefaultView[rowIndexes[0]]["indicators"].ToString();
                string data = marcData.DefaultView[rowIndexes[0]]["marc_fld"].ToString();

                if (QuickForms.Sure("Are you sure you want to permanantly delete the record shown below?" + Environment.NewLine +
                    "Tag: [" + tag + "]" + Environment.NewLine +
                    "Indicators: [" + ind + "]" + Environment.NewLine +
                    "Data: [" + data + "]" + Environment.NewLine) == DialogResult.Yes)
                {
                    // Once deleted, the row leaves DefaultView, so index rowIndexes[0] now points
                    // at the row that followed it.
                    marcData.DefaultView[rowIndexes[0]].Delete();
                    UpdateTransactionDate(tag);
                    marcData.Save();

                    //renumber the sequence numbers:
                    for (int i = rowIndexes[0]; i < marcData.DefaultView.Count; i++)
                    {
                        // Closes the gap left by the deleted row in the loaded rows; e.g. seq_nbr
                        // 0,1,2,3 with index 1 deleted leaves 0,2,3, and the loop turns it into
                        // 0,1,2. The cast throws if seq_nbr is not an int, which the catch
                        // publishes.
                        marcData.DefaultView[i]["seq_nbr"] = (int)marcData.DefaultView[i]["seq_nbr"] - 1;
                    }
                    if (marcData.DefaultView.Count > 0)
                    {
                        // A separate query reloads this record's saved rows by relatedTable and
                        // record_id, ordered by seq_nbr, and numbers them 0 to n-1 before saving,
                        // so stored numbers become contiguous; e.g. stored 0,2,5 become 0,1,2.
                        MarcfmtData m = new MarcfmtData();
                        m.ConnectionString = marcData.ConnectionString;
                        m.Where.RelatedTable.Value = marcData.DefaultView[0]["relatedTable"].ToString();
                        m.Where.RelatedTable.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        m.Where.Record_id.Value = (int)marcData.DefaultView[0]["record_id"];
                        m.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                        m.Where.Record_id.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                        m.Query.AddOrderBy("seq_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                        m.Query.Load();
                        for (int i = 0; i < m.DefaultView.Count; i++)
                        {
                            m.DefaultView[i]["seq_nbr"] = i;
                        }
                        m.Save();
                    }
                    
                    // With no rows left the grid is hidden and row-level links are disabled; Add
                    // keeps its state.
                    if (marcData.DefaultView.Count == 0)
                    {
                        gridControl1.Visible = false;
                        DeleteMARC.Enabled = false;
                        ViewMARC.Enabled = false;
                        EditMARC.Enabled = false;
                    }
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = marcData.DefaultView;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
        }
        /// <summary>
        /// Stamps the first non-deleted row with tag 005 with MarcTools.GetTransactionDate(). It
        /// does nothing when the changed tag is itself 005, or when no 005 row exists. Rows are
        /// scanned in table order, not view order.
        /// </summary>
        private void UpdateTransactionDate(string recentlyUpdatedTag)
        {
            if (recentlyUpdatedTag == "005")
            {
                // they updated it, don't bother
                return;
            }
            if (marcData.DefaultView == null)
            {
                return;
            }
            foreach (DataRow dr in marcData.DefaultView.Table.Rows)
            {
                // Reading a field of a row marked Deleted throws, and a deleted row stays in
                // Table.Rows until Save.
                if (dr.RowState != DataRowState.Deleted)  // deleted rows can't be read
                {
                    if (dr["header"].ToString() == "005")
                    {
                        dr["marc_fld"] = MarcTools.GetTransactionDate();
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the 005 date as a short date string, or "[not applicable]" when nothing is
        /// loaded or no row has tag 005.
        /// </summary>
        public string GetTransactionDateDisplay()
        {
            string stringToDisplay = "[not applicable]";
            if (marcData == null || marcData.DefaultView == null)
            {
                return stringToDisplay;
            }
            foreach (DataRow dr in marcData.DefaultView.Table.Rows)
            {
                if (dr["header"].ToString() == "005")
                {
                    // MarcTools.GetTransactionDate(dr) reads the row's stored value, which
                    // Convert.ToDateTime must be able to parse or it throws.
                    DateTime recentTransactionDate = Convert.ToDateTime(MarcTools.GetTransactionDate(dr));
                    return recentTransactionDate.ToShortDateString();
                }
            }
            return stringToDisplay;
        }
        /// <summary>
        /// Shows the first selected row in the dialog in view mode; the dialog's result is ignored
        /// and exceptions are swallowed.
        /// </summary>
        private void ViewMARC_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                int[] rowIndexes = gridView1.GetSelectedRows();
                if (rowIndexes.Length == 0)
                {
                    QuickForms.NormalMessage("Please select a MARC record to edit.");
                    return; // no selection
                }
                string tag = marcData.DefaultView[rowIndexes[0]]["header"].ToString();
                string ind = marcData.DefaultView[rowIndexes[0]]["indicators"].ToString();
                string data = marcData.DefaultView[rowIndexes[0]]["marc_fld"].ToString();

                FormMarcEdit editForm = new FormMarcEdit ( "View Mode", tag, ind, data);
                editForm.ShowDialog();
            }
            catch
            {
                ;
            }
        }
        /// <summary>
        /// Returns when no record has been loaded; otherwise runs the Red-to-MARC conversion for
        /// the parsed entity table and reloads the grid to show its result.
        /// </summary>
        private void linkLabelRedToMarc_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (dataDirectoryInfo == null)
            {
                return;
            }

            MarcController marcController = new MarcController(dataDirectoryInfo);
            marcController.LaunchRedToMarc(EntityTableName, recordID);
            SetMARCRecord(recordID, marcTable, dataDirectoryInfo, securityScope);
        }
        private void linkLabelMarcToRed_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Runs the MARC-to-Red conversion for the current record, then reloads so the grid
            // matches the stored data.
            MarcController marcController = new MarcController(dataDirectoryInfo);
            marcController.LaunchMarcToRed(EntityTableName, recordID);
            SetMARCRecord(recordID, marcTable, dataDirectoryInfo, securityScope);
        }
        private void linkLabelChangeOrder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The reorder form is shown without blocking; the grid refreshes through its
            // FormClosed handler instead of right after Show.
            FormMARCRecordChangeOrder formMARCRecordChangeOrder = new FormMARCRecordChangeOrder(recordID, marcTable, dataDirectoryInfo, securityScope);
            formMARCRecordChangeOrder.FormClosed += new FormClosedEventHandler(form_FormClosed);
            formMARCRecordChangeOrder.Show();
        }

        void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reload happens only when the closed form reports Visible as false; otherwise the
            // grid keeps its current rows.
            if (!((FormMARCRecordChangeOrder)sender).Visible)
            {
                // user committed a change order, so refresh
                SetMARCRecord(recordID, marcTable, dataDirectoryInfo, securityScope);
            }
        }

        private void linkLabelPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a print preview of the grid with the default look and feel; it prints whatever
            // the grid currently shows, even when it is hidden.
            DevExpress.XtraPrinting.ComponentPrinter compPrinter = new DevExpress.XtraPrinting.ComponentPrinter(this.gridControl1);
            compPrinter.ShowPreview(this, new DevExpress.LookAndFeel.DefaultLookAndFeel().LookAndFeel);
        }
    }
}
