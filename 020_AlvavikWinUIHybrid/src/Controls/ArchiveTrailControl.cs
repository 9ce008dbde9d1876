/*
 * Shows the parent chain of an archive number as a single-branch tree, and lets the user jump to a
 * parent record or create a missing one. LoadUserControl must supply the data directory before
 * SetCurrentArchiveNumber is called. SetCurrentArchiveNumber rebuilds the chain, loads each node's
 * details and collects the titles from the root down. A plain left click on a cell goes through
 * UseRecords to open the module's records, or through AllowAddingOfRecord when the title marks the
 * record as missing. An add form opened that way raises DataUpdated, which rebuilds the chain for
 * the same number.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.CommonHybrid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace Alvavik.WinUIHybrid.Controls
{
		public class ArchiveTrailControl : DevExpress.XtraEditors.XtraUserControl, IDataAccessMode
		{
				private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set by LoadUserControl and read by LoadDetails and the navigation calls, so it must be
        /// assigned before any number is shown.
        /// </summary>
        private DataDirectoryInfo dataDirectory;
        /// <summary>
        /// Kept so that a data update can rebuild the same trail.
        /// </summary>
        protected ArchiveNumbers currentArchiveNumber;
        private TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private ImageList imageList1;
        private PanelControl panelControl1;
        private Label label1;
        protected ArrayList numberTrail;
        /// <summary>
        /// Null until the first SetCurrentArchiveNumber call; after that it holds one title per
        /// node from the root down, with a missing title stored as an empty string.
        /// </summary>
        private string[] titlesArray;
        private bool alwaysCanModify = false;
        private Alvavik.CommonHybrid.EDataAccessMode dataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnly;
        private bool tabPageShouldDisappear = false;

        public ArchiveTrailControl()
        {
            InitializeComponent();

            // These four glyphs, in this order, become state image indexes 0 to 3, which
            // SetCurrentArchiveNumber picks by the integer value of each number's level.
            imageList1.Images.Add(MainGlyphLists.Glyphs.SmallImages.Images[136]);
            imageList1.Images.Add(MainGlyphLists.Glyphs.SmallImages.Images[137]);
            imageList1.Images.Add(MainGlyphLists.Glyphs.SmallImages.Images[138]);
            imageList1.Images.Add(MainGlyphLists.Glyphs.SmallImages.Images[139]);
        }

    	public void LoadUserControl(DataDirectoryInfo dataDirectory)
        {
            this.dataDirectory = dataDirectory;
        }

        public void SetCurrentArchiveNumber( ArchiveNumbers currentNumber )
        {
            // BeginUpdate keeps the tree from repainting while every node is replaced; the
            // EndUpdate call below releases it.
            treeList1.BeginUpdate();

            currentArchiveNumber = currentNumber;


            numberTrail = currentArchiveNumber.GenerateDetailParentTrail();

            treeList1.Nodes.Clear();

            DevExpress.XtraTreeList.Nodes.TreeListNode lastCreatedNode = null;

            // Walking backwards makes the last trail entry the root and each earlier entry a child
            // of the node created just before it, so a trail [a, b, c] becomes c > b > a in one
            // branch.
            for (int index = numberTrail.Count - 1; index >= 0; index--)
            {
                ArchiveNumbers number = numberTrail[index] as ArchiveNumbers;
                // The cell shows the full number at first; LoadDetails later replaces it with the
                // loaded title.
                lastCreatedNode = treeList1.AppendNode(new object[] { number.FullNumber }, lastCreatedNode);
                lastCreatedNode.StateImageIndex = (int)number.GetLevel();
                lastCreatedNode.SelectImageIndex = (int)number.GetLevel();
                // The tag links the node back to its number and later carries its loaded details
                // for UseRecords.
                lastCreatedNode.Tag = new ArchiveTrailControlNodeData(number);
            }

            treeList1.ExpandAll();

            treeList1.EndUpdate();

            ArrayList titles = new ArrayList();
            // An empty trail leaves no nodes, so no details are loaded and titlesArray becomes an
            // empty array.
            if (treeList1.Nodes.Count > 0)
            {
                LoadDetails(treeList1.Nodes[0]);
                GetTitles(titles, treeList1.Nodes[0]);
            }
            titlesArray = titles.ToArray(typeof(System.String)) as string[];
        }

        /// <summary>
        /// Recurses into the first child before filling the node itself, so the deepest node's
        /// details load first and the root's load last. Each node's Tag must hold an
        /// ArchiveTrailControlNodeData, and dataDirectory must already be set.
        /// </summary>
        public void LoadDetails(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            treeList1.BeginUpdate();
            if (node.Nodes.Count > 0)
            {
                LoadDetails(node.Nodes[0]);
            }

            ArchiveTrailControlNodeData nodeData = node.Tag as ArchiveTrailControlNodeData;
            ArchiveNodeDetails details = nodeData.ArchiveNumber.LoadNodeDetails(dataDirectory);
            nodeData.Details = details;

            node.SetValue(0, details.Title);
            treeList1.EndUpdate();
        }

        /// <summary>
        /// Follows only the first child at each level, which matches the single branch
        /// SetCurrentArchiveNumber builds, and appends titles from the given node downward.
        /// </summary>
        public void GetTitles(ArrayList titles, DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == null)
            {
                return;
            }
            string nodeTitle = node.GetValue(0) as string;
            if (nodeTitle == null)
            {
                nodeTitle = "";
            }
            titles.Add(nodeTitle);
            if (node.Nodes.Count > 0)
            {
                GetTitles(titles, node.Nodes[0]);
            }
        }

        public string[] TitlesArray
        {
            get
            {
                return titlesArray;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 32);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.treeList1.Size = new System.Drawing.Size(608, 256);
            this.treeList1.StateImageList = this.imageList1;
            this.treeList1.TabIndex = 2;
            this.treeList1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 37;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSize = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.ReadOnly = true;
            this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(608, 32);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.Text = "panelControl1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(272, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Click on a parent record to go to it in the main screen.";
            // 
            // ArchiveTrailControl
            // 
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ArchiveTrailControl";
            this.Size = new System.Drawing.Size(608, 288);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("[" + e.EditValue.ToString() + "]");
        }

        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
            TreeList tree = sender as TreeList;
            
            // Only a plain left click on a cell navigates; a click with Shift, Ctrl or Alt held,
            // or anywhere other than a cell, is ignored.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None) 
            {
                TreeListHitInfo hi = tree.CalcHitInfo(new Point(e.X, e.Y));
                if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell) 
                {
                    // Focus is moved first because UseRecords reads the focused node.
                    tree.FocusedNode = hi.Node;
                    UseRecords();
                }
            }
        }

        #region Interaction Functions
        private void UseRecords()
        {
            TreeListNode node = treeList1.FocusedNode;
            ArchiveTrailControlNodeData nodeData = node.Tag as ArchiveTrailControlNodeData;
            ArchiveNumbers number = nodeData.ArchiveNumber;

            // A title that holds the not-found text at an index above zero marks the record as
            // missing, so the user is offered to add it instead of navigating.
            if (nodeData.Details.Title.IndexOf("Record Not Found") > 0)
            {
                AllowAddingOfRecord(number);
                return;
            }
            if (number == null)
            {
                number = new ArchiveNumbers("", "", "", "");
            }
            // Blank numbers replace a missing number or parent, so the range filter is built from
            // empty keys rather than from null.
            ArchiveNumbers parentNumber = number.GetDetailParentNumber();
            if (parentNumber == null)
            {
                parentNumber = new ArchiveNumbers("", "", "", "");
            }
            // The module is chosen from the node's level and the range filter from its parent
            // number; the loaded detail ID is passed along with them.
            ModuleNames selectedModule = ArchivesTreeNodeData.GetModuleName(nodeData.ArchiveNumber.GetLevel());

            Filter rangeFilter = ArchivesCommonTools.GetRangeFilterObject(selectedModule, parentNumber, this.dataDirectory);
            FieldRecordLinker.ArchivesUseRecords(this.dataDirectory.Name, selectedModule.ToString(), rangeFilter, nodeData.Details.ID);
        }

        /// <summary>
        /// Takes the column before the table, but passes the table first to EntityValueInfo.
        /// </summary>
        protected EntityValueInfo createEntityValueInfo(string columnName, string tableName, string value)
        {
            return new EntityValueInfo(tableName, columnName, value);
        }

        protected void AllowAddingOfRecord(ArchiveNumbers archiveNumber)
        {
            // Only a Yes answer opens an add form; any other answer leaves the trail unchanged.
            if (DialogResult.Yes == QuickForms.Sure("Record [" + archiveNumber.FullNumber + "] does not exist.  Would you like to add it?")
                && archiveNumber != null)
            {
                ModuleNames moduleName = ArchivesTreeNodeData.GetModuleName(archiveNumber.GetLevel());
                ModuleRecordStateInfo moduleRecordInfo = new ModuleRecordStateInfo();
                moduleRecordInfo.IgnoreCarryOver = true;

                string tableName = archiveNumber.GetTableName().ToString();

                // Key parts map by position to the group, series, file unit and biblio columns. A
                // two-part key therefore fills in only group_nbr and series_nbr, and any part that
                // is not a string is passed as null.
                object[] keys = archiveNumber.GetReadableKey();
                EntityValueInfo eviObject;

                if (keys.Length > 0)
                {
                    eviObject = this.createEntityValueInfo("group_nbr", tableName, keys[0] as string);
                    moduleRecordInfo.ValueInfoHashtable.Add(eviObject.Key, eviObject);
                }
                if (keys.Length > 1)
                {
                    eviObject = this.createEntityValueInfo("series_nbr", tableName, keys[1] as string);
                    moduleRecordInfo.ValueInfoHashtable.Add(eviObject.Key, eviObject); 
                }
                if (keys.Length > 2)
                {
                    eviObject = this.createEntityValueInfo("fileunit_nbr", tableName, keys[2] as string);
                    moduleRecordInfo.ValueInfoHashtable.Add(eviObject.Key, eviObject); 
                }
                if (keys.Length > 3)
                {
                    eviObject = this.createEntityValueInfo("biblio_nbr", tableName, keys[3] as string);
                    moduleRecordInfo.ValueInfoHashtable.Add(eviObject.Key, eviObject); 
                }
                // AddMode opens the module form for a new record, filled in with the key values
                // above.
                ModuleFormWithMenu openForm = FieldRecordLinker.LinkToRecordByID(-1, this.dataDirectory.Name, moduleName.ToString(), EDataAccessMode.AddMode, moduleRecordInfo);

                // Subscribing lets a save in that form rebuild this trail, so the node that was
                // not found shows its new title.
                RegisterUpdate(openForm);
            }
        }

        /// <summary>
        /// Expects the form's active module info to be a TableModuleInfo; the handler stays
        /// attached to its table module.
        /// </summary>
        private void RegisterUpdate(ModuleFormWithMenu form)
        {
            (form.ActiveModuleInfo as TableModuleInfo).TableModule.DataUpdated += new TableModuleBase.DataUpdatedEventArgsDelegate(this.TableModule_DataUpdated);
        }

        public bool AlwaysCanModify
        {
            get
            {
                return alwaysCanModify;
            }
            set
            {
                alwaysCanModify = value;
            }
        }

        public Alvavik.CommonHybrid.EDataAccessMode DataAccessMode
        {
            get
            {
                return dataAccessMode;
            }
            set
            {
                dataAccessMode = value;
                UpdateDataAccessMode();
            }
        }

        private void UpdateDataAccessMode()
        {
            // Only the two pick modes flag the tab page for hiding; every other mode clears the
            // flag.
            tabPageShouldDisappear = this.dataAccessMode == EDataAccessMode.PickOneMode ||
                this.dataAccessMode == EDataAccessMode.PickSomeMode;
        }

        public bool TabPageShouldDisappear
        {
            get
            {
                return tabPageShouldDisappear;
            }
        }

        /// <summary>
        /// Reuses the stored number, so the trail and its titles reload from the current data.
        /// </summary>
        private void TableModule_DataUpdated(object sender, DataUpdatedEventArgs ev)
        {
            this.SetCurrentArchiveNumber(currentArchiveNumber);
        }

        #endregion
    }
}
