/*
 * A user control that lets the user pick a table module, then a record in it, and reports that
 * record's integer primary key. Setting Directory rebuilds the module list in the embedded picker
 * according to the directory's collection style. Choosing a module, or setting TableModuleInfo,
 * rebinds the lookup editor to a field of the "system" table that depends on the module's entity
 * table. When the lookup value changes, the readable key is loaded through an entities object; if
 * a row is found, its key is stored and PrimaryKeyValueChanged is raised. The lookup is only
 * rebound while both Directory and TableModuleInfo are non-null, so Directory should be set first.
 */
namespace Alvavik.WinUIHybrid.Controls
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;

	using Alvavik.CommonHybrid;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.Entities ;
	using Alvavik.WinUIHybrid.Handlers;
	using Alvavik.WinUIHybrid.ApplicationFramework;

	using DevExpress.XtraEditors;

	public class TableRecordPicker : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private RedControlHolder objectCatNbr;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private TableModulePicker tableModulePicker1;

		/// <summary>
		/// -1 means no record is selected; it is reset on each lookup change and stays -1 when no
		/// row matches.
		/// </summary>
		private int primaryKeyValue = -1;

		private DataDirectoryInfo directory;

		public TableRecordPicker()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Add fire on clicked event of table module picker so we can refresh
			// the table module info
			tableModulePicker1.ListBoxControl.SelectedIndexChanged += 
				new System.EventHandler(ListBoxControl_SelectedIndexChanged);
		}

		/// <summary>
		/// Rebinds the lookup whenever the user changes the module selection in the embedded
		/// picker's list box.
		/// </summary>
		private void ListBoxControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			OnTableModuleInfoChanged();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		public int PrimaryKeyValue
		{
			get
			{
				return primaryKeyValue;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.objectCatNbr = new RedControlHolder();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.tableModulePicker1 = new TableModulePicker();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 16);
			this.label1.TabIndex = 40;
			this.label1.Text = "Choose a catalog record:";
			// 
			// objectCatNbr
			// 
			this.objectCatNbr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.objectCatNbr.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.objectCatNbr.Appearance.Options.UseBackColor = true;
			this.objectCatNbr.CarryOver = false;
			this.objectCatNbr.ControlType = RedControlTypes.LookUpSimple;
			this.objectCatNbr.DataDirectoryInfo = null;
			this.objectCatNbr.FieldMetadata = null;
			this.objectCatNbr.FieldName = "OBJ_CATNBR";
			this.objectCatNbr.Lexicon = null;
			this.objectCatNbr.Location = new System.Drawing.Point(8, 25);
			this.objectCatNbr.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.objectCatNbr.LookAndFeel.UseDefaultLookAndFeel = false;
			this.objectCatNbr.Name = "objectCatNbr";
			this.objectCatNbr.OverRideAuthority = "";
			this.objectCatNbr.OverRideType = ERedFieldType.Character;
			this.objectCatNbr.ParentTerm = null;
			this.objectCatNbr.ReadOnly = false;
			this.objectCatNbr.Size = new System.Drawing.Size(578, 20);
			this.objectCatNbr.TabIndex = 39;
			this.objectCatNbr.TableName = "SYSTEM";
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.objectCatNbr);
			this.panelControl1.Controls.Add(this.label1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 107);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(592, 48);
			this.panelControl1.TabIndex = 41;
			this.panelControl1.Text = "panelControl1";
			// 
			// tableModulePicker1
			// 
			this.tableModulePicker1.Caption = "Choose a Table:";
			this.tableModulePicker1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableModulePicker1.Location = new System.Drawing.Point(0, 0);
			this.tableModulePicker1.Name = "tableModulePicker1";
			this.tableModulePicker1.Size = new System.Drawing.Size(592, 107);
			this.tableModulePicker1.TabIndex = 42;
			this.tableModulePicker1.TableModuleInfo = null;
			this.tableModulePicker1.TableModuleList = null;
			// 
			// TableRecordPicker
			// 
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.tableModulePicker1);
			this.Name = "TableRecordPicker";
			this.Size = new System.Drawing.Size(592, 161);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		[Browsable(false)]
		public TableModuleInfo TableModuleInfo
		{
			get 
			{
				if(tableModulePicker1 != null)
					return tableModulePicker1.TableModuleInfo;
				return null;
			}
			set
			{
				if(tableModulePicker1 != null)
				{
					// Only a real change rebinds, so assigning the same module keeps the current
					// lookup value.
					if(tableModulePicker1.TableModuleInfo != value)
					{
						tableModulePicker1.TableModuleInfo = value;

						OnTableModuleInfoChanged();
					}
				}
			}
		}

		private void OnTableModuleInfoChanged()
		{
			// The handler is detached here and reattached at the end, so it is registered once and
			// clearing EditValue below does not run a record load.
			if(objectCatNbr.MainControl != null)
				objectCatNbr.MainControl.EditValueChanged -=
					new System.EventHandler(CatalogRecord_EditValueChanged);

			if((Directory != null) && (TableModuleInfo != null))
			{
				string fieldName;

				// Maps the entity table to a lookup field; for example, Series uses "series_rpk",
				// and any table not listed falls back to "obj_catnbr".
				switch(TableModuleInfo.EntityTableName)
				{
					case EntityTableNames.Archives:
						fieldName= "archives_lookup";
					break;
					case EntityTableNames.Series:
						fieldName= "series_rpk";
					break;
					case EntityTableNames.Fileunit:
						fieldName= "fileunit_rpk";
					break;
					case EntityTableNames.Biblio:
						fieldName= "biblio_rpk";
					break;
					case EntityTableNames.Library:
						fieldName= "library_lookup";
					break;
					default:
						fieldName= "obj_catnbr";
					break;
				}

				objectCatNbr.DataDirectoryInfo = Directory;
				
				// The metadata comes from the directory's "system" table, the same table the
				// control names in TableName.
				objectCatNbr.FieldMetadata = ((DataDirectoryInfo)Directory)["system"]
					.FieldData[fieldName].DefaultFieldMetadata;
			}

			objectCatNbr.MainControl.EditValue = null;

			objectCatNbr.MainControl.EditValueChanged +=
				new System.EventHandler(CatalogRecord_EditValueChanged);
		}

		private void CatalogRecord_EditValueChanged(object sender, System.EventArgs e )
		{
			// Resetting first means a cleared value, or a key with no matching row, leaves -1 and
			// raises no event.
			primaryKeyValue = -1;

			string readableKey = (string)objectCatNbr.MainControl.EditValue;

			if(readableKey == null)
				return;

			// Entities are built for the module's master entity table and queried by the readable
			// key over the directory's connection string.
			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(TableModuleInfo.MasterEntityTableName);
			entitiesInfo.ConnectionString = Directory.ConnectionString;

			entitiesInfo.LoadByReadableKeyArray(new object[]{readableKey});

			if(entitiesInfo.MasterEntity.RowCount > 0)
			{
				primaryKeyValue = (int)entitiesInfo.PrimaryKeyValue;
				OnPrimaryKeyValueChanged(EventArgs.Empty);
			}
		}

		[Browsable(false)]
		public DataDirectoryInfo Directory
		{
			get 
			{ 
				return directory;
			}
			set
			{
				if(directory != value)
				{
					directory = value;

					OnDirectoryChanged();
				}
			}
		}

		/// <summary>
		/// Archival directories offer the Archives, Series, Fileunit and Biblio modules that exist
		/// for them, and the picker is shown. Library and Universal offer only Biblio, and other
		/// styles offer only Library. In those cases the picker is hidden because there is at most
		/// one choice.
		/// </summary>
		private void OnDirectoryChanged()
		{
			// on initialization, tableModulePicker1 might not be set yet, so just skip this...
			if(tableModulePicker1 == null)
				return;

			ArrayList tableModuleList = new ArrayList();

			if(directory != null)
			{
				TableModuleInfo tableModuleInfo;

				switch(directory.CollectionStyle)
				{
					case ECollectionStyle.Archival:
						tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(
							directory.Name, ModuleNames.Archives.ToString());
						if(tableModuleInfo != null)
							tableModuleList.Add(tableModuleInfo);

						tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(
							directory.Name, ModuleNames.Series.ToString());
						if(tableModuleInfo != null)
							tableModuleList.Add(tableModuleInfo);

						tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(
							directory.Name, ModuleNames.Fileunit.ToString());
						if(tableModuleInfo != null)
							tableModuleList.Add(tableModuleInfo);

						tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(
							directory.Name, ModuleNames.Biblio.ToString());
						if(tableModuleInfo != null)
							tableModuleList.Add(tableModuleInfo);

						tableModulePicker1.Visible = true;

						break;
					case ECollectionStyle.Library:
					case ECollectionStyle.Universal:
						tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(
							directory.Name, ModuleNames.Biblio.ToString());
						if(tableModuleInfo != null)
							tableModuleList.Add(tableModuleInfo);

						tableModulePicker1.Visible = false;

						break;
					default:
						tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(
							directory.Name, ModuleNames.Library.ToString());
						if(tableModuleInfo != null)
							tableModuleList.Add(tableModuleInfo);

						tableModulePicker1.Visible = false;

						break;
				}
			}

			// The list is assigned even when directory is null, so clearing Directory leaves no
			// choices.
			tableModulePicker1.TableModuleList = tableModuleList;
		}

		public event System.EventHandler PrimaryKeyValueChanged;

		/// <summary>
		/// Raises the event with this control as sender; derived classes can override this to react
		/// without subscribing.
		/// </summary>
		protected virtual void OnPrimaryKeyValueChanged(EventArgs e) 
		{
			if (PrimaryKeyValueChanged != null) 
				PrimaryKeyValueChanged(this, e);
		}
	}
}
