/*
 * Shows the archaeology child records under one parent record in a grid, using DevExpress
 * controls. A combo chooses between immediate and all sub-records, and link labels add links,
 * delete links or use the listed records. LoadUserControl(parentTable, module, dataDirectory) sets
 * the parent table and then decides, from the archaeology levels of parent and module, which of
 * these controls appear. The chosen load setting is kept in loadSetting and reaches the data layer
 * two ways: OnBeforeLoadData copies it into the list object, and GetFilterObject builds its filter
 * with it. Adding and linking both pass through IsAddLegal first, and the delete paths remove
 * relationship links through MassArcheologyLinkController.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for ArcheologyChildListControlBase.
	/// </summary>
	public class ArcheologyChildListControlBase : GeneralListModuleControl
	{
		private DevExpress.XtraEditors.ComboBoxEdit comboLoadSetting;
		private LinkLabel linkUseTheseRecords;
		private LinkLabel linkLabelAddLink;
		/// <summary>
		/// These two constants are combo item indices: index 0 is "Load immediate sub-records" and
		/// index 1 is "Load all sub-records".
		/// </summary>
		private const int LoadImmidiate = 0;
		private const int LoadAll = 1;
		private LinkLabel linkLabelDeleteLink;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the current child-load mode, which OnBeforeLoadData and GetFilterObject hand on to
		/// the data layer.
		/// </summary>
		protected Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet loadSetting;

		public string MasterContext = "";
		public ArcheologyChildListControlBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboLoadSetting = new DevExpress.XtraEditors.ComboBoxEdit();
			this.linkUseTheseRecords = new System.Windows.Forms.LinkLabel();
			this.linkLabelAddLink = new System.Windows.Forms.LinkLabel();
			this.linkLabelDeleteLink = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.comboLoadSetting.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// comboLoadSetting
			// 
			this.comboLoadSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.comboLoadSetting.EditValue = "Load all sub-records";
			this.comboLoadSetting.Location = new System.Drawing.Point(7, 4);
			this.comboLoadSetting.Name = "comboLoadSetting";
			this.comboLoadSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboLoadSetting.Properties.Items.AddRange(new object[] {
																			 "Load immediate sub-records",
																			 "Load all sub-records"});
			this.comboLoadSetting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboLoadSetting.Size = new System.Drawing.Size(72, 20);
			this.comboLoadSetting.TabIndex = 10;
			this.comboLoadSetting.SelectedIndexChanged += new System.EventHandler(this.comboLoadSetting_SelectedIndexChanged);
			// 
			// linkUseTheseRecords
			// 
			this.linkUseTheseRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkUseTheseRecords.AutoSize = true;
			this.linkUseTheseRecords.BackColor = System.Drawing.Color.Transparent;
			this.linkUseTheseRecords.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkUseTheseRecords.Location = new System.Drawing.Point(85, 6);
			this.linkUseTheseRecords.Name = "linkUseTheseRecords";
			this.linkUseTheseRecords.Size = new System.Drawing.Size(99, 13);
			this.linkUseTheseRecords.TabIndex = 13;
			this.linkUseTheseRecords.TabStop = true;
			this.linkUseTheseRecords.Text = "Use These Records";
			this.linkUseTheseRecords.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUseTheseRecords_LinkClicked);
			// 
			// linkLabelAddLink
			// 
			this.linkLabelAddLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelAddLink.AutoSize = true;
			this.linkLabelAddLink.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelAddLink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelAddLink.Location = new System.Drawing.Point(190, 6);
			this.linkLabelAddLink.Name = "linkLabelAddLink";
			this.linkLabelAddLink.Size = new System.Drawing.Size(47, 13);
			this.linkLabelAddLink.TabIndex = 14;
			this.linkLabelAddLink.TabStop = true;
			this.linkLabelAddLink.Text = "Add Link";
			this.linkLabelAddLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddLink_LinkClicked);
			// 
			// linkLabelDeleteLink
			// 
			this.linkLabelDeleteLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelDeleteLink.AutoSize = true;
			this.linkLabelDeleteLink.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelDeleteLink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelDeleteLink.Location = new System.Drawing.Point(243, 6);
			this.linkLabelDeleteLink.Name = "linkLabelDeleteLink";
			this.linkLabelDeleteLink.Size = new System.Drawing.Size(59, 13);
			this.linkLabelDeleteLink.TabIndex = 15;
			this.linkLabelDeleteLink.TabStop = true;
			this.linkLabelDeleteLink.Text = "Delete Link";
			this.linkLabelDeleteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDeleteLink_LinkClicked);
			// 
			// ArcheologyChildListControlBase
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.linkLabelDeleteLink);
			this.Controls.Add(this.linkLabelAddLink);
			this.Controls.Add(this.linkUseTheseRecords);
			this.Controls.Add(this.comboLoadSetting);
			this.Name = "ArcheologyChildListControlBase";
			this.Controls.SetChildIndex(this.comboLoadSetting, 0);
			this.Controls.SetChildIndex(this.linkUseTheseRecords, 0);
			this.Controls.SetChildIndex(this.linkLabelAddLink, 0);
			this.Controls.SetChildIndex(this.linkLabelDeleteLink, 0);
			((System.ComponentModel.ISupportInitialize)(this.comboLoadSetting.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
        public override ModuleNames ModuleToEdit
		{
			get
			{
				return ModuleNames.ARCH_OBJECTS;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
        public override string IDFieldName
		{
			get
			{
				return null;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
        public Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet LoadSetting
		{
			get
			{
				return this.loadSetting;
			}
			set
			{
				// This parses as (loadSetting != value) == false, so it returns early when the
				// value is unchanged and skips a redundant RefreshData.
				if (this.loadSetting != value == false)
					return;

				this.loadSetting = value;
				RefreshData();
			}
		}
		protected override bool CanModify
		{
			get
			{
				return CanModifyMainMasterTable;
			}
		}

		protected override bool CanAdd
		{
			get
			{
				// Level-6 modules can only be added under a level-5 parent; for example, module 6
				// under parent 4 gives false. LoadUserControl applies the same rule to AddEnabled
				// and the link labels.
				int parentLevel = (int)ArcheologyNumbers.GetLevel(this.parentTableName);
				int moduleLevel = (int)ArcheologyNumbers.GetLevel(base.moduleName);
				if (moduleLevel == 6)
				{
					if (parentLevel != 5) 
						return false;
					else 
						return true;
				}
				else 
					return true;
			}
		}

		protected override void AddRecord()
		{
			// Refuses the add when the parent record is itself a sub-record; IsAddLegal shows its
			// own message in that case.
			if (!this.IsAddLegal()) 
				return;
			base.AddRecord();
		}

		private bool IsAddLegal()
		{
			// err becomes true only for the Site-under-Site and ARCH_CONTEXT-under-Mstrcxt cases,
			// and only when the parent row loads and has its sub-record flag set. Every other
			// parent and module pair is legal.
			bool err = false;
			if (this.parentTableName == EntityTableNames.Site && this.ModuleToEdit == ModuleNames.Site)
			{
				SiteData siteData = new SiteData();
				siteData.ConnectionString = base.dataDirectoryInfo.ConnectionString;
				siteData.Query.AddResultColumn(SiteData.IsSubRecordColumn);
				siteData.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				siteData.Where.Record_id.Value = base.subModulePrimaryKey;
				// Load returns false when no row matches subModulePrimaryKey, so a missing parent
				// counts as legal.
				err = (siteData.Query.Load() && siteData.IsSubRecord);
			}
			else if (this.parentTableName == EntityTableNames.Mstrcxt && this.ModuleToEdit == ModuleNames.ARCH_CONTEXT)
			{
				Alvavik.BusinessHybrid.Archeology.MstrcxtData mstrcxtData = new Alvavik.BusinessHybrid.Archeology.MstrcxtData();
				mstrcxtData.ConnectionString = base.dataDirectoryInfo.ConnectionString;
				mstrcxtData.Query.AddResultColumn(Alvavik.BusinessHybrid.Archeology.MstrcxtData.IsSubRecordColumn);
				mstrcxtData.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				mstrcxtData.Where.Record_id.Value = base.subModulePrimaryKey;
				err = (mstrcxtData.Query.Load() && mstrcxtData.IsSubRecord);
			}

			if (err)
			{
				// The module caption is made singular so the message and the sub-level rule text
				// can name one record type.
				string cap = RedString.MakeSingular(WinUIHybrid.ApplicationFramework.ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, ModuleToEdit.ToString()));
				//Only Sites can be added to sites, and only Level2 records can be added to level 2 records.
				QuickForms.NormalMessage("This record is already a child of a [" + cap + "] record.  [" + Environment.NewLine +
					MassArcheologyLinkController.GetTooManySubLevelsRule(cap) + "]");
				return false;
			}

			return true;
		}

		public static void AddStateInfo(ModuleRecordStateInfo stateInfo, EntityTableNames tableName, string columnName, string value, bool makeReadOnly)
		{
			EntityValueInfo evi;
			// When the value is read-only, the entry carries a ReadOnly control action so the
			// bound control cannot be edited. Otherwise a plain value entry is used.
			if (makeReadOnly == true)
			{
				evi = new EntityValueInfoWithControlInteraction(tableName.ToString(), columnName, value);
				((EntityValueInfoWithControlInteraction)evi).ControlAction = ControlAction.ReadOnly;
			}
			else
			{
				evi = new EntityValueInfo(tableName.ToString(), columnName, value);
			}
			
			// The entry is stored under its own Key.
			stateInfo.ValueInfoHashtable.Add(evi.Key, evi);
		}
		public static void AddStateInfo(ModuleRecordStateInfo stateInfo, EntityTableNames tableName, string columnName, string value)
		{
			AddStateInfo(stateInfo, tableName, columnName, value, false);
		}
		public void LoadUserControl(EntityTableNames parentTableName, ModuleNames moduleName, DataDirectoryInfo dataDirectory)
		{
			// The parent table is stored before the base load runs. The level checks below use
			// both the parent table and the module.
			this.parentTableName = parentTableName;
			LoadUserControl(moduleName, dataDirectory);
			int parentLevel = (int)ArcheologyNumbers.GetLevel(parentTableName);
			int moduleLevel = (int)ArcheologyNumbers.GetLevel(moduleName);
			// The combo is shown only when the module is at least two levels below the parent and
			// is not level 6. For example, parent 2 with module 4 shows it; parent 3 with module 4
			// hides it, because only immediate children exist.
			this.comboLoadSetting.Visible = (moduleLevel - parentLevel) > 1 && moduleLevel != 6;

			this.AddEnabled = (moduleLevel != 6 || parentLevel == 5);
			this.linkLabelAddLink.Visible = (moduleLevel != 6 || parentLevel == 5);
			this.linkLabelDeleteLink.Visible = (moduleLevel != 6 || parentLevel == 5);
		}

		public virtual Alvavik.BusinessHybrid.Filter GetFilterObject()
		{
			// The factory result must be an ArchivesChildListBase; otherwise datalist is null and
			// the next line throws.
			ArchivesChildListBase datalist = SubModuleObjectsListFactory.CreateObjectsList(base.moduleName, base.dataDirectoryInfo) as ArchivesChildListBase;
			datalist.ParentTableName = this.parentTableName;
			datalist.ArchivesLoadSetting = this.loadSetting;
			Alvavik.BusinessHybrid.Filter f = datalist.GenerateFilterObject(subModulePrimaryKey, subModuleReadableKeys);
			return f;
		}
		protected virtual void ShowTestData()
		{
		}

		private void comboLoadSetting_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any other index, such as -1 when nothing is selected, leaves the setting unchanged.
			if (this.comboLoadSetting.SelectedIndex == LoadImmidiate)
				this.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.ReturnImmediateChildren;
			if (this.comboLoadSetting.SelectedIndex == LoadAll)
				this.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.ReturnAllSubChildren;
		}
		public override void OnBeforeLoadData(BeforeLoadDataEventArgs ea)
		{
			// Only ArchivesChildListBase data objects receive the load mode; other objects pass to
			// the base unchanged.
			ArchivesChildListBase arch = ea.DataObject as ArchivesChildListBase;
			if (arch != null)
				arch.ArchivesLoadSetting = this.loadSetting;
			base.OnBeforeLoadData(ea);
		}

		private void testFilterObject_Click(object sender, System.EventArgs e)
		{
			ShowTestData();
		}

		protected override void UpdateDataAccessMode()
		{
			base.UpdateDataAccessMode();

			// DropDown and Preview modes disable all four controls. The add-link and delete-link
			// labels also need CanModify.
			bool isSpecialAccess = ((this.DataAccessMode == EDataAccessMode.DropDown) || (this.DataAccessMode == EDataAccessMode.Preview));
			
			linkLabelAddLink.Enabled = !isSpecialAccess && this.CanModify;
			linkLabelDeleteLink.Enabled = !isSpecialAccess && this.CanModify;
			linkUseTheseRecords.Enabled = !isSpecialAccess;
			comboLoadSetting.Enabled = !isSpecialAccess;
		}

		public void UseTheseRecords()
		{
			// A CurrentId of -1 means there is no current row, so the call omits the id.
			if (CurrentId != -1)
				FieldRecordLinker.ArcheologyUseRecords(dataDirectoryInfo.Name, moduleName.ToString(), GetFilterObject(), CurrentId);
			else
				FieldRecordLinker.ArcheologyUseRecords(dataDirectoryInfo.Name, moduleName.ToString(), GetFilterObject());
		}

		private void linkUseTheseRecords_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			UseTheseRecords();
		}

		protected override bool CustomPreDeleteSelectedRecords()
		{
            // Before rows are deleted, each selected record's relationship links are removed. The
            // local parentTableName here is the table for the module's own level, not the field.
            int[] handles = GridView.GetSelectedRows();
			if (handles != null && handles.Length > 0)
			{
				EntityTableNames parentTableName = Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers.GetTable(Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers.GetLevel(moduleName));
				foreach(int i in handles)
				{
					if (i != -1)
					{
						MassArcheologyLinkController.DeleteRelationshipLinks(dataDirectoryInfo, parentTableName, GetReocrdIDForHandle(i), false);
					}
				}
			}
			// Always returns true.
			return true;
		}
		#region Delete Link
		protected bool DeleteSelectedLinks()
		{
            int[] handles = GridView.GetSelectedRows();
			if (handles != null && handles.Length > 0)
			{
				// Answering No returns true, which the link-click handler treats as a reason to
				// refresh.
				if( DialogResult.No == QuickForms.Sure("Are you sure you want to remove the link between the Artifact Record and Object Record?  Note:  This will not delete the object record from the database, only remove the link."))
					return true;
				ArrayList childIds = new ArrayList();
				foreach(int i in handles)
				{
					if (i != -1)
						childIds.Add(GetReocrdIDForHandle(i));
				}
				string childTable = ((EntityTableNames)Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers.GetTable(Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers.GetLevel(moduleName))).ToString();
				int tempId;
				// For xovArchObjToLevel5 parents, the roles are swapped. With ids [12, 15] and
				// subModulePrimaryKey 7, the call becomes parent childTable/12 and children
				// parentTable/[7, 15]. If every handle was -1, childIds is empty and indexing it
				// throws.
				if (this.parentTableName == EntityTableNames.xovArchObjToLevel5)
				{
					tempId = (int)childIds[0];
					childIds[0] = subModulePrimaryKey;
					return DeleteSelectedLinks(childTable, tempId, this.parentTableName.ToString(), childIds);
				}
				else
					return DeleteSelectedLinks(this.parentTableName.ToString(), subModulePrimaryKey, childTable, childIds);
			}
			else
			{
				QuickForms.NormalMessage("You must select a record or records to delete links.");
				return false;
			}
		}

		protected bool DeleteSelectedLinks(string _parentTable, int _parentId, string _childTable, ArrayList _childIds)
		{
			return MassArcheologyLinkController.DeleteRelationshipLinks(this.dataDirectoryInfo, true, _parentTable, _parentId, _childTable, _childIds, true);
		}
		#endregion


		private void linkLabelAddLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The same sub-record rule as AddRecord is checked before linking.
			if (!IsAddLegal())
				return;

			EntitiesInfo ei = EntitiesInfoFactory.CreateEntitiesInfo(this.parentTableName);
			ei.ConnectionString = base.dataDirectoryInfo.ConnectionString;
			MassArcheologyLinkController massArcheologyLinkController = new MassArcheologyLinkController(dataDirectoryInfo, ei, null);

			// The shared masterTablePrimaryKeyValues field is replaced with a single entry: the
			// current parent record.
			masterTablePrimaryKeyValues = new RedUrlCollection();
			masterTablePrimaryKeyValues.Add(new RedUrl(this.dataDirectoryInfo, this.parentTableName.ToString(), this.subModulePrimaryKey));

			RedUrlCollection redUrlSet = new RedUrlCollection();
			// The third and fifth flags depend on the parent table; xovArchObjToLevel5 sets both,
			// and ArcheologyContext sets only the fifth.
			massArcheologyLinkController.MassArcheologyLink(
				masterTablePrimaryKeyValues
				,redUrlSet
				,parentTableName == EntityTableNames.xovArchObjToLevel5
				,true
				,(parentTableName == EntityTableNames.xovArchObjToLevel5 || parentTableName == EntityTableNames.ArcheologyContext));

			// Refreshes the grid so any new links appear.
			RefreshData();
		}

		private void linkLabelDeleteLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The grid is refreshed only when DeleteSelectedLinks reports true.
			if (this.DeleteSelectedLinks() == true)
				this.RefreshData();
		}

	}
}
