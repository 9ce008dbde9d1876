/*
 * Builds an edit panel for one supplementary record that links a master entity to other tables,
 * with one caption and one bound editor per displayed field. LoadRecord (by key or with a ready
 * entity) and AddRecord set the record, the access mode and the Supp2Type, then call
 * LoadEditControls to lay out the grid. Values from a linked table are copied into extra string
 * columns on the record, using a lookup that is cached by the second link's key. Editing the
 * second link's readable key runs that lookup again and rewrites the stored key. Validation of any
 * editor raises AnyControlValidated.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	public class Supp2EditPanel : RedEditPanel
	{

		#region Declarations

		private System.ComponentModel.IContainer components;
		protected Supp2Type supp2Type;
		/// <summary>
		/// Linked-table row cached by SupportFieldDataFromAnotherTable; it is reloaded only when
		/// the key in the record differs from lastLinkTablePrimaryKey.
		/// </summary>
		protected EntitiesInfo linkTableEntities;
		/// <summary>
		/// -1 stands for no lookup yet; currentLinkTablePrimaryKey holds the key read from the
		/// record on the latest call.
		/// </summary>
		int lastLinkTablePrimaryKey = -1;
		int currentLinkTablePrimaryKey = -1;
		private RedControlOptionsProvider redControlOptionsProvider;

		#endregion

		public Supp2EditPanel()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#region DataMember members

		/// <summary>
		/// Alias of the base panel's entity, so the panel and its base share the same record
		/// object.
		/// </summary>
		protected MyGeneration.dOOdads.BusinessEntity data
		{
			get { return entity; }
			set { entity = value; }
		}

		public ISupp2Table Supp2Record
		{
			// A direct cast, so an entity that does not implement ISupp2Table throws
			// InvalidCastException here.
			get { return (ISupp2Table)data; }
		}

		/// <summary>
		/// Get the RedControlOptionsProvider instance from the form holding this panel.
		/// </summary>
		public RedControlOptionsProvider RedControlOptionsProvider
		{
			get
			{
				// Resolved lazily from the hosting form; if the panel is not yet on an IRedForm
				// this stays null and is looked up again on the next get.
				if (redControlOptionsProvider == null)
				{
					Form f = FindForm();
					if (f is IRedForm)
					{
						redControlOptionsProvider = ((IRedForm)f).RedControlOptionsProvider;
					}
				}
				return redControlOptionsProvider;
			}
			set { redControlOptionsProvider = value; }
		}
		public void LoadRecord(
			int supp2Id,
			EDataAccessMode dataAccessMode,
			Supp2Type type)
		{
			this.dataAccessMode = dataAccessMode;
			this.supp2Type = type;

			if (supp2Id < 0) return;    // If supp2Id == -1(RedAction.NEW) then the data of this record will be retrieved later using NEW record

			this.data = EntityFactory.CreateNewEntity(this.supp2Type.TableName);
			// The connection string is keyed by Link1TableName here, while AddRecord keys it by
			// the master entity's mapping name.
			this.data.ConnectionString = dataDirectoryInfo.ConnectionStrings[this.supp2Type.Link1TableName];
			(this.Supp2Record).LoadByPrimaryKey(supp2Id);
			// Editors are built only when the key matched a row; otherwise the panel stays empty.
			if (this.data.RowCount > 0)
				LoadEditControls(this.triggers != null, true, false);
		}
		public void AddRecord(
			string masterEntityTableName,
			int masterEntityPrimaryKey,
			Supp2Type type)
		{
			this.supp2Type = type;

			this.data = EntityFactory.CreateNewEntity(type.TableName);
			this.data.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
			this.dataAccessMode = EDataAccessMode.InsertMode;
			this.data.AddNew();
			// Case-insensitive choice of the foreign-key column that receives the master key:
			// master "Objects" with Link1TableName "OBJECTS" gives Link1PrimaryKeyField, any other
			// master gives Link2PrimaryKeyField.
			string fieldRedundName = masterEntityTableName.ToLower() == type.Link1TableName.ToLower() ? type.Link1PrimaryKeyField : type.Link2PrimaryKeyField;
			this.data.SetColumn(fieldRedundName, masterEntityPrimaryKey);
			LoadEditControls(true, true, false);
		}
		public void LoadRecord(MyGeneration.dOOdads.BusinessEntity data,
			EDataAccessMode dataAccessMode,
			Supp2Type type)
		{
			this.dataAccessMode = dataAccessMode;
			this.data = data;
			this.supp2Type = type;
			LoadEditControls(false, true, false);
		}
		#endregion

		#region User controls

		protected void LoadEditControls(bool usingTriggers, bool showAllFields, bool toBeDeleted)
		{
			SuspendLayout();
			InitializeLayoutGrid();
			RedControlHolder redControl = new RedControlHolder();
			if (data != null)
			{
				bool displayFieldDisplay = false;
				string supp2FieldName;
				RedTriggerInfo triggerInfo;
				foreach (string fieldName in this.supp2Type.FieldDisplayOrder)
				{
					// Fields with a blank label and fields linked to the master table are not
					// shown, because the master side is already fixed by the record's key.
					if (this.supp2Type[fieldName].FieldLabel.Trim() != string.Empty &&
						this.supp2Type[fieldName].LinkTable.ToLower() != this.entities.MasterEntityTableName.ToLower())
					{

						supp2FieldName = fieldName;
						if (FieldIsFromLinkTable(this.supp2Type[fieldName]))
						{
							// The extra column must exist and be filled before bindControl, or the
							// editor would bind to a missing column.
							SupportFieldDataFromAnotherTable(this.supp2Type[fieldName], fieldName);
							supp2FieldName = EntitiesInfo.GetFakeoutSisterTableColumnName(this.supp2Type[fieldName].LinkTable, fieldName);
						}

						triggerInfo = null;

						layoutGrid.NewRow();
						layoutGrid.AddCell(CreateFieldCaption(this.supp2Type[fieldName].FieldLabel));

						redControl = CreateEditControl();
						redControl.DataDirectoryInfo = this.dataDirectoryInfo;
						redControl.FieldMetadata = this.supp2Type.Supp2Fields[fieldName] as IPseudoFieldMetadata;
						bindControl(redControl, supp2FieldName);
						//Included in checking if field's value was changed.
						if (this.RedControlOptionsProvider != null)
						{
							// Registering the editor with the options provider lets the form
							// detect changes to this field.
							this.RedControlOptionsProvider.SetFieldHandler(redControl.MainControl, redControl.ControlHandler);
							this.RedControlOptionsProvider.SetFieldMetadata(redControl.MainControl, redControl.ControlHandler.Info.FieldMetadata);
						}

						// Multi-line fields get a fixed 100-pixel height.
						if (fieldName.ToUpper() == "MULT_DESC" || redControl.FieldMetadata.RedFieldType == ERedFieldType.RedText)
						{
							redControl.Height = 100;
						}

						layoutGrid.AddCell(redControl);

						UpdateForPromptMode(redControl, triggerInfo, GetInitialPromptMode(triggerInfo));

						if (FieldIsFromLinkTable(this.supp2Type[fieldName]))
						{
							// Among linked-table fields only the second link's readable key can be
							// edited; its validation reloads the linked values, and the other
							// fields stay read-only.
							if (this.supp2Type.Link2ReadablePrimaryKeyField.ToLower() == fieldName.ToLower())
							{
								redControl.Validated += new EventHandler(SubmoduleRecordControl_Validated);
							}
							else
							{
								redControl.Enabled = false;
							}
						}
						if (fieldName.ToLower() == "other_cat".ToLower())
						{
							redControl.Enabled = false;
						}
						if (toBeDeleted)
						{
							// A record marked for deletion is shown fully disabled.
							redControl.Enabled = false;
						}
						redControl.Validated += new EventHandler(control_Validated);
					}
				}

				if (displayFieldDisplay)
				{
					layoutGrid.SetColumnSizes("120,1.0,160");
				}
				else
				{
					layoutGrid.SetColumnSizes("120,1.0");
				}

				layoutGrid.Display();

				if (this.PanelAutoSize)
				{
					// Fits the panel's height to the bottom of the laid-out grid.
					this.Height = this.layoutGrid.DisplayControl.Location.Y + this.layoutGrid.DisplayControl.Height;
				}
			}
			this.ResumeLayout();
		}

		public event EventHandler AnyControlValidated;

		protected virtual void OnAnyControlValidated(EventArgs e)
		{
			if (AnyControlValidated != null) AnyControlValidated(this, e);
		}

		private void control_Validated(object sender, EventArgs e)
		{
			OnAnyControlValidated(e);
		}

		private bool FieldIsFromLinkTable(Supp2Field supp2Field)
		{
			// True only when LinkTable is non-empty and names a table other than the master,
			// compared case-insensitively.
			return !RedString.Empty(supp2Field.LinkTable) && supp2Field.LinkTable.ToLower() != this.entities.MasterEntityTableName.ToLower();
		}

		private void SupportFieldDataFromAnotherTable(Supp2Field supp2Field, string fieldName)
		{
			if (FieldIsFromLinkTable(supp2Field))
			{
				string fakeoutColumnName = EntitiesInfo.GetFakeoutSisterTableColumnName(supp2Field.LinkTable, fieldName);
				// The column is added only once, so later refreshes reuse it.
				if (!this.data.DefaultView.Table.Columns.Contains(fakeoutColumnName))
				{
					this.data.AddColumn(fakeoutColumnName, typeof(string));
				}
				// While the second link's key is null, the extra column is left unfilled.
				if (!data.IsColumnNull(this.supp2Type.Link2PrimaryKeyField))
				{
					currentLinkTablePrimaryKey = (int)data.GetColumn(this.supp2Type.Link2PrimaryKeyField);
					// The cache is reused while the key is unchanged: keys 7 then 7 load once, and
					// a later 9 loads again.
					if (this.linkTableEntities == null || lastLinkTablePrimaryKey != currentLinkTablePrimaryKey)
					{
						lastLinkTablePrimaryKey = currentLinkTablePrimaryKey;
						this.linkTableEntities = EntitiesInfoFactory.CreateEntitiesInfo(supp2Field.LinkTable);
						this.linkTableEntities.ConnectionString = this.data.ConnectionString;
						this.linkTableEntities.LoadByPrimaryKey(lastLinkTablePrimaryKey);
					}
					this.data.SetColumn(fakeoutColumnName, this.linkTableEntities.GetColumn(fieldName));
				}
			}
		}
		/// <summary>
		/// Resolves the readable key typed in the sender's editor to a second-link row; if no row
		/// matches, the record is left unchanged.
		/// </summary>
		private void SubmoduleRecordControl_Validated(object sender, EventArgs e)
		{
			EntitiesInfo tempEntityInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.supp2Type.Link2TableName);
			tempEntityInfo.ConnectionString = this.data.ConnectionString;
			tempEntityInfo.LoadByReadablePrimaryKey(((BaseEdit)((RedControlHolder)sender).MainControl).EditValue);
			if (tempEntityInfo.MasterEntity.RowCount > 0)
			{
				// Stores the numeric key, so in the loop below the changed key forces a fresh
				// lookup of the linked values.
				this.data.SetColumn(this.supp2Type.Link2PrimaryKeyField, (int)tempEntityInfo.PrimaryKeyValue);
				// *temporary fill for DT_HumanRemains value*
				if (this.supp2Type.StandardSupp == StandardSupps.DT_HumanRemains &&
					((_objects)((ObjectsEntities)tempEntityInfo).ObjectsData).s_Cat_nam.ToUpper() == "HUMAN REMAINS")
				{
					this.data.SetColumn("other_cat", ((_objects)((ObjectsEntities)tempEntityInfo).ObjectsData).Cat_nbr);
				}
				// Uses the same visibility filter as LoadEditControls, so only the displayed
				// linked columns are refreshed.
				foreach (string fieldName in this.supp2Type.FieldDisplayOrder)
				{
					if (this.supp2Type[fieldName].FieldLabel.Trim() != string.Empty &&
						this.supp2Type[fieldName].LinkTable.ToLower() != this.entities.MasterEntityTableName.ToLower())
					{
						SupportFieldDataFromAnotherTable(this.supp2Type[fieldName], fieldName);
					}
				}
				// Commits the pending edits on the record's current row.
				this.data.EndEdit();
			}
		}
		#endregion
	}
}
