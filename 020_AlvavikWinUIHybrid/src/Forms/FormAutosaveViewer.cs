/*
 * Lists saved autosave records in a grouped grid and lets the user reopen one, discard one or
 * discard all. The constructor walks the AutosaveRecords cursor, rebuilds each record's master
 * entity from its stored dataset XML, merges it into the grid's common view and tags each display
 * row with its autosave Id. Opening a record rebuilds the master and sister rows into a
 * ModuleRecordStateInfo, shows a module form in Add mode that carries the original key and mode,
 * and hands this viewer to that form. RefreshGridWhenUserViewsAndSavesOrCancels removes a record
 * by Id from both the store and the grid. Two hashtables keyed by trimmed autosave Id track the
 * forms opened from here, so those forms can be closed when their record goes away.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{

	/// <summary>
	/// Every handler repositions the shared autosaveRecords cursor with Rewind and MoveNext before
	/// it reads Id, Mode or DatasetXml, so no method should rely on the row another method left
	/// current.
	/// </summary>
	public class FormAutosaveViewer : RedFormBase
	{
		private System.ComponentModel.IContainer components;

		//*************************************************************************
		// Form-Specific Members
		//*************************************************************************
		protected AutosaveRecords autosaveRecords;
		/// <summary>
		/// Maps a trimmed autosave Id to the read-only form of the live record that ViewRecord
		/// opens for comparison when the live copy is newer.
		/// </summary>
		protected Hashtable existingForms;
		/// <summary>
		/// Maps a trimmed autosave Id to the module form showing that autosave copy; viewing the
		/// same record again replaces the earlier reference.
		/// </summary>
		protected Hashtable autosaveForms;
		//*************************************************************************
		// End Form-Specific Members
		//*************************************************************************

		protected override void Dispose(bool disposing)
		{
			if (disposing) if (components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid sits between the instructions and the row of links at y=474, and both red
		/// message labels start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutosaveViewer));
			this.labelAutosaveInstructions = new System.Windows.Forms.Label();
			this.linkLabelView = new System.Windows.Forms.LinkLabel();
			this.linkLabelClear = new System.Windows.Forms.LinkLabel();
			this.linkLabelAllClear = new System.Windows.Forms.LinkLabel();
			this.linkLabelClose = new System.Windows.Forms.LinkLabel();
			this.commonViewGridAutosave1 = new Alvavik.WinUIHybrid.Controls.CommonViewGridAutosave();
			this.labelDeleteMessage = new System.Windows.Forms.Label();
			this.labelChooseWisely = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelAutosaveInstructions
			// 
			this.labelAutosaveInstructions.Location = new System.Drawing.Point(12, 6);
			this.labelAutosaveInstructions.Name = "labelAutosaveInstructions";
			this.labelAutosaveInstructions.Size = new System.Drawing.Size(498, 124);
			this.labelAutosaveInstructions.TabIndex = 4;
			this.labelAutosaveInstructions.Text = resources.GetString("labelAutosaveInstructions.Text");
			// 
			// linkLabelView
			// 
			this.linkLabelView.AutoSize = true;
			this.linkLabelView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelView.Location = new System.Drawing.Point(12, 474);
			this.linkLabelView.Name = "linkLabelView";
			this.linkLabelView.Size = new System.Drawing.Size(33, 13);
			this.linkLabelView.TabIndex = 6;
			this.linkLabelView.TabStop = true;
			this.linkLabelView.Text = "Open";
			this.linkLabelView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelView_LinkClicked);
			// 
			// linkLabelClear
			// 
			this.linkLabelClear.AutoSize = true;
            this.linkLabelClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelClear.Location = new System.Drawing.Point(92, 474);
			this.linkLabelClear.Name = "linkLabelClear";
			this.linkLabelClear.Size = new System.Drawing.Size(32, 13);
			this.linkLabelClear.TabIndex = 7;
			this.linkLabelClear.TabStop = true;
			this.linkLabelClear.Text = "Clear";
			this.linkLabelClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClear_LinkClicked);
			// 
			// linkLabelAllClear
			// 
			this.linkLabelAllClear.AutoSize = true;
            this.linkLabelAllClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelAllClear.Location = new System.Drawing.Point(182, 474);
			this.linkLabelAllClear.Name = "linkLabelAllClear";
			this.linkLabelAllClear.Size = new System.Drawing.Size(46, 13);
			this.linkLabelAllClear.TabIndex = 8;
			this.linkLabelAllClear.TabStop = true;
			this.linkLabelAllClear.Text = "Clear All";
			this.linkLabelAllClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAllClear_LinkClicked);
			// 
			// linkLabelClose
			// 
			this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelClose.Location = new System.Drawing.Point(429, 474);
			this.linkLabelClose.Name = "linkLabelClose";
			this.linkLabelClose.Size = new System.Drawing.Size(33, 13);
			this.linkLabelClose.TabIndex = 9;
			this.linkLabelClose.TabStop = true;
			this.linkLabelClose.Text = "Close";
			this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
			// 
			// commonViewGridAutosave1
			// 
			this.commonViewGridAutosave1.Location = new System.Drawing.Point(12, 150);
			this.commonViewGridAutosave1.Name = "commonViewGridAutosave1";
			this.commonViewGridAutosave1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonViewGridAutosave1.SearchKeywords")));
			this.commonViewGridAutosave1.Size = new System.Drawing.Size(499, 311);
			this.commonViewGridAutosave1.TabIndex = 10;
			// 
			// labelDeleteMessage
			// 
			this.labelDeleteMessage.AutoSize = true;
			this.labelDeleteMessage.ForeColor = System.Drawing.Color.Firebrick;
			this.labelDeleteMessage.Location = new System.Drawing.Point(263, 474);
			this.labelDeleteMessage.Name = "labelDeleteMessage";
			this.labelDeleteMessage.Size = new System.Drawing.Size(135, 13);
			this.labelDeleteMessage.TabIndex = 11;
			this.labelDeleteMessage.Text = "Autosave records deleted.";
			this.labelDeleteMessage.Visible = false;
			// 
			// labelChooseWisely
			// 
			this.labelChooseWisely.AutoSize = true;
			this.labelChooseWisely.ForeColor = System.Drawing.Color.Firebrick;
			this.labelChooseWisely.Location = new System.Drawing.Point(12, 133);
			this.labelChooseWisely.Name = "labelChooseWisely";
			this.labelChooseWisely.Size = new System.Drawing.Size(132, 13);
			this.labelChooseWisely.TabIndex = 12;
			this.labelChooseWisely.Text = "Please select a detail row.";
			this.labelChooseWisely.Visible = false;
			// 
			// FormAutosaveViewer
			// 
			this.ClientSize = new System.Drawing.Size(522, 500);
			this.ControlBox = false;
			this.Controls.Add(this.labelChooseWisely);
			this.Controls.Add(this.labelDeleteMessage);
			this.Controls.Add(this.commonViewGridAutosave1);
			this.Controls.Add(this.linkLabelClose);
			this.Controls.Add(this.linkLabelAllClear);
			this.Controls.Add(this.linkLabelClear);
			this.Controls.Add(this.linkLabelView);
			this.Controls.Add(this.labelAutosaveInstructions);
			this.Name = "FormAutosaveViewer";
			this.Text = "Autosave Records";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAutosaveViewer_FormClosing);
			this.Controls.SetChildIndex(this.labelAutosaveInstructions, 0);
			this.Controls.SetChildIndex(this.linkLabelView, 0);
			this.Controls.SetChildIndex(this.linkLabelClear, 0);
			this.Controls.SetChildIndex(this.linkLabelAllClear, 0);
			this.Controls.SetChildIndex(this.linkLabelClose, 0);
			this.Controls.SetChildIndex(this.commonViewGridAutosave1, 0);
			this.Controls.SetChildIndex(this.labelDeleteMessage, 0);
			this.Controls.SetChildIndex(this.labelChooseWisely, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		//*************************************************************************
		// Form-Specific Methods
		//*************************************************************************
		public FormAutosaveViewer()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only this constructor sets up data; the parameterless one leaves autosaveRecords and
		/// both hashtables null, so the view and clear handlers need this one.
		/// </summary>
		public FormAutosaveViewer(AutosaveRecords autosaveRecords)
		{
			InitializeComponent();

			this.autosaveRecords = autosaveRecords;

			// Fills the grid's common view before the double-click is wired and the groups are
			// expanded, so the expansion acts on rows that are already loaded.
			this.LoadAutosaveRecordsToCommonViewDataset();
			this.commonViewGridAutosave1.GridView.DoubleClick += new EventHandler(GridDoubleClick);
			this.commonViewGridAutosave1.GridView.ExpandAllGroups();

			this.existingForms = new Hashtable();
			this.autosaveForms = new Hashtable();
		}

		protected void LoadAutosaveRecordsToCommonViewDataset()
		{
			// The do/while runs its body once before the first MoveNext, so the cursor is expected
			// to hold at least one record.
			this.autosaveRecords.Rewind();
			do
			{
				// Each record names its own directory and module, so one grid can mix records from
				// different tables; a fresh EntitiesInfo is built for each record.
				TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(this.autosaveRecords.DirectoryName.Trim(), this.autosaveRecords.ModuleName.Trim());
				EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableModuleInfo.MasterEntityTableName);

				BusinessEntity masterEntity = entitiesInfo.MasterEntity;
				masterEntity.ConnectionString = tableModuleInfo.DataDirectory.ConnectionStrings[masterEntity.MappingName];

				// GO THRU DATASET XML AND SET VALUES
				DataSet ds = new DataSet("RetrievedAutosaveRecord");
				string datasetXml = this.autosaveRecords.DatasetXml;
				System.IO.StringReader sr = new System.IO.StringReader(datasetXml);
				// ReadSchema types the retrieved columns from the schema stored inline with the
				// XML.
				ds.ReadXml(sr, XmlReadMode.ReadSchema);

				masterEntity.AddNew();
				// The new row is read back as Rows[0]; the entity was created just above for this
				// record.
				DataRow saveDr = masterEntity.DefaultView.Table.Rows[0];
				saveDr.BeginEdit();

				// Only the first row of the saved master table is used, and saved columns the
				// entity lacks are skipped, so extra columns do not throw.
				DataRow retrieveDr = ds.Tables[masterEntity.MappingName].Rows[0];
				foreach (DataColumn dc in ds.Tables[masterEntity.MappingName].Columns)
				{
					if (saveDr.Table.Columns[dc.ColumnName] != null)
					{
						saveDr[dc.ColumnName] = retrieveDr[dc.ColumnName];
					}
				}

				// SOMETIMES FIELDS THAT ARE NOT NULL IN XML DATASET (EG CREATED_TME) WILL BE NULL AFTER LOAD
				// EVEN THO THEY APPEARED NOT NULL W/IN DATASET
				foreach (DataColumn dc in masterEntity.DefaultView.Table.Columns)
				{
					// Null string, decimal and int columns become an empty string or zero, and
					// other types stay null. Any SetColumn failure is ignored, so one column
					// cannot stop the load. Example: a null int quantity becomes 0.
					if (masterEntity.IsColumnNull(dc.ColumnName))
					{
						try
						{
							if (dc.DataType == typeof(string))
							{
								masterEntity.SetColumn(dc.ColumnName,string.Empty);
							}
							if (dc.DataType == typeof(decimal))
							{
								masterEntity.SetColumn(dc.ColumnName,0m);
							}
							if (dc.DataType == typeof(int))
							{
								masterEntity.SetColumn(dc.ColumnName,0);
							}
						}
						catch
						{
						}
					}
				}

				saveDr.EndEdit();
				masterEntity.DefaultView.Table.AcceptChanges();

				// Only entities implementing IFullTextSearchSupport are merged, so a record whose
				// entity does not is read but gets no grid row.
				if (masterEntity is Alvavik.BusinessHybrid.Interfaces.IFullTextSearchSupport)
				{
					entitiesInfo.MergeIntoCommonView(this.commonViewGridAutosave1.CommonViewDataSet, tableModuleInfo.DataDirectory,false);
				}
			} while (this.autosaveRecords.MoveNext());

			// ADD AUTOSAVE ID INTO CommonViewDataSet
			DataTable dtCommon = this.commonViewGridAutosave1.CommonViewDataSet.CommonDisplayTable;
			// Rows are paired by position, so display row i gets the Id of autosave row i; this
			// assumes the display table holds one row per record in cursor order.
			dtCommon.Columns.Add("AutosaveID",typeof(string));
			for (int i=0;i<dtCommon.Rows.Count;i++)
			{
				DataRow drCommon = dtCommon.Rows[i];
				DataRow drBusiness = this.autosaveRecords.DefaultView.Table.Rows[i];
				drCommon["AutosaveID"] = drBusiness["Id"];
			}
		}

		/// <summary>
		/// Finds the record by trimmed Id, deletes it from the store, removes the matching grid row
		/// and closes any comparison form opened for it. It then closes the viewer once the grid is
		/// empty.
		/// </summary>
		public void RefreshGridWhenUserViewsAndSavesOrCancels(string autosaveID)
		{
			// DELETE RECORD FROM DB AND DataView
			int idxToRemove = -1;
			string autosaveIdToRemove = null;
			// Searches the underlying table by position; idxToRemove is that table position, which
			// is later turned into a grid row handle.
			for (int i=0;i<this.autosaveRecords.RowCount; i++)
			{
				DataRow dr = this.autosaveRecords.DefaultView.Table.Rows[i];

				if (dr["id"].ToString().Trim() == autosaveID.Trim())
				{
					idxToRemove = i;
					autosaveIdToRemove = dr["id"].ToString().Trim();
					break;
				}
			}
			// Runs even when no Id matched. Then null is passed, the Trim inside
			// DeleteAutosaveRecord throws within its try, and the call returns false without
			// saving.
			this.DeleteAutosaveRecord(autosaveIdToRemove);
			this.autosaveRecords.DefaultView.Table.AcceptChanges();

			// DELETE ROW FROM GRID
			if (idxToRemove > -1)
			{
				// Get the row handle of the record to remove.
				int index = this.commonViewGridAutosave1.GridView.GetRowHandle(idxToRemove);
				// GetRowHandle turns the data source index into the handle DeleteRow expects; with
				// grouping the two differ.
				this.commonViewGridAutosave1.GridView.DeleteRow(index); 

				// Only the comparison form from existingForms is closed here; the autosaveForms
				// entry is left in place.
				if (this.existingForms.ContainsKey(autosaveIdToRemove))
				{
					object existingForm = this.existingForms[autosaveIdToRemove];
					ModuleFormWithMenu existingModuleForm = existingForm as ModuleFormWithMenu;
					if (existingModuleForm != null)
					{
						existingModuleForm.Close();
					}
					this.existingForms.Remove(autosaveIdToRemove);
				}
			}

			this.BringToFront();

			if (this.commonViewGridAutosave1.GridView.RowCount < 1)
			{
				this.labelDeleteMessage.Text = Language.TranslateMessage("All Autosave records deleted.");
				// Pauses 1.5 seconds on the UI thread, then closes, which raises FormClosing.
				System.Threading.Thread.Sleep(1500);
				this.Close();
			}
		}

		private void GridDoubleClick(object sender, EventArgs e)
		{
			this.ViewRecord();
		}

		private void linkLabelView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.ViewRecord();
		}

		/// <summary>
		/// Shows the selected autosave record in a module form. For a modify-mode autosave that is
		/// older than the stored row, it first offers to open the live record for comparison.
		/// </summary>
		private void ViewRecord()
		{
			// DETERMINE WHICH ROW
			if (this.commonViewGridAutosave1.GridView.SelectedRowsCount < 1)
			{
				this.labelChooseWisely.Visible = true;
				return;
			}

			int[] selectedRows = this.commonViewGridAutosave1.GridView.GetSelectedRows();
			// Only the first selected row counts; a group header has no data row, so it is
			// rejected like an empty selection.
			if (this.commonViewGridAutosave1.GridView.IsGroupRow(selectedRows[0]))
			{
				this.labelChooseWisely.Visible = true;
				return;
			}

			this.labelChooseWisely.Visible = false;
			DataRow dataRow = this.commonViewGridAutosave1.GridView.GetDataRow(selectedRows[0]);

			// FIND DATAROW IN BUSINESS ENTITY TO SEE PK
			this.autosaveRecords.Rewind();
			// Leaves the cursor on the matching record. If none matches, the loop ends on the last
			// record, which is why the Id is compared again below.
			do
			{
				if (this.autosaveRecords.Id.Trim() == dataRow["AutosaveID"].ToString().Trim())
				{
					break;
				}
			} while (this.autosaveRecords.MoveNext());

			// LOAD ACTIVE RECORD
			if (this.autosaveRecords.Id.Trim() == dataRow["AutosaveID"].ToString().Trim())
			{
				TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(this.autosaveRecords.DirectoryName.Trim(), this.autosaveRecords.ModuleName.Trim());
				EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableModuleInfo.MasterEntityTableName);

				BusinessEntity masterEntity = entitiesInfo.MasterEntity;
				masterEntity.ConnectionString = tableModuleInfo.DataDirectory.ConnectionStrings[masterEntity.MappingName];

				// DETERMINE IF UPD_DTE OF LIVE RECORD IS MORE RECENT THAN AUTOSAVE'S DATETIME
				bool currentRecordVersionIsMoreRecent = false;
				// Only mode M has a live row to compare. It is loaded by OriginalPK into a
				// separate EntitiesInfo, so the master entity used for the autosave copy stays
				// untouched.
				if (this.autosaveRecords.Mode == "M")
				{
					EntitiesInfo clone = EntitiesInfoFactory.CreateEntitiesInfo(tableModuleInfo.MasterEntityTableName);
					clone.ConnectionString = tableModuleInfo.DataDirectory.ConnectionStrings[masterEntity.MappingName];
					clone.LoadByPrimaryKey(this.autosaveRecords.OriginalPK);

					object rowOriginalPkAsObject = null;
					try
					{
						// Tries upd_dte, then change_dte, and ignores a missing column; if neither
						// yields a DateTime, no comparison is made and the autosave is treated as
						// current.
						rowOriginalPkAsObject = clone.MasterEntity.GetColumn("upd_dte");
					}
					catch
					{
					}

					if (rowOriginalPkAsObject == null)
					{
						try
						{
							rowOriginalPkAsObject = clone.MasterEntity.GetColumn("change_dte");
						}
						catch
						{
						}
					}

					if (rowOriginalPkAsObject is DateTime)
					{
						DateTime upd_dte = (DateTime) rowOriginalPkAsObject;
						// Example: the live row was updated at 10:05 and the autosave saved at
						// 10:00, so the live copy is newer and the user is asked; answering no
						// still sets the flag.
						if (upd_dte > this.autosaveRecords.SavedTime)
						{
							currentRecordVersionIsMoreRecent = true;

							string setting = QuickForms.ChooseOption("There is a more recently modified copy of this record. Do you want to view both records to compare the information?", "yes","no");

							if (setting == "yes")
							{
								TableModuleInfo currentModuleInfo = ModuleInfoCollection.GetTableModuleInfo(this.autosaveRecords.DirectoryName.Trim(), this.autosaveRecords.ModuleName.Trim());
								ModuleFormWithMenu currentModuleForm = currentModuleInfo.ShowRecord(EDataAccessMode.Read, this.autosaveRecords.OriginalPK) as ModuleFormWithMenu;
								currentModuleForm.SetModuleFormWithMenuItemsVisibilityDuringAutosave();
								currentModuleForm.Show();
								// Stored under the autosave Id, so removing this record later
								// closes the comparison form too.
								this.existingForms[this.autosaveRecords.Id.Trim()] = currentModuleForm;
							}
						}
					}
				}

				// GET AUTOSAVE RECORD'S XML DATASET
				DataSet ds = new DataSet("RetrievedAutosaveRecord");
				string datasetXml = this.autosaveRecords.DatasetXml;
				System.IO.StringReader sr = new System.IO.StringReader(datasetXml);
				ds.ReadXml(sr, XmlReadMode.ReadSchema);

				// SET MASTER ENTITY
				masterEntity.AddNew();
				DataRow saveDr = masterEntity.DefaultView.Table.Rows[0];
				saveDr.BeginEdit();

				DataRow retrieveDr = ds.Tables[masterEntity.MappingName].Rows[0];

				foreach (DataColumn dc in ds.Tables[masterEntity.MappingName].Columns)
				{
					if (saveDr.Table.Columns[dc.ColumnName] != null)
					{
						saveDr[dc.ColumnName] = retrieveDr[dc.ColumnName];
					}
				}

				// ADDRESS PROBLEM WITH VALUES GOING TO NULL INSTEAD OF -1
				if (Convert.IsDBNull(saveDr[entitiesInfo.PrimaryKeyColumn]) && saveDr.Table.Columns[entitiesInfo.PrimaryKeyColumn].DataType.UnderlyingSystemType.Equals(typeof(System.Int32)))
				{
					saveDr[entitiesInfo.PrimaryKeyColumn] = -1;
				}

				// ADD AUTOSAVEID
				saveDr.Table.Columns.Add("AutosaveID",typeof(string));
				saveDr["AutosaveID"] = this.autosaveRecords.Id;

				saveDr.EndEdit();
				masterEntity.DefaultView.Table.AcceptChanges();

				ModuleRecordStateInfo valuesInfo = new ModuleRecordStateInfo();
				// One EntityValueInfo per master column, AutosaveID included; Hashtable.Add throws
				// if two share a key.
				for (int i=0;i<saveDr.ItemArray.Length;i++)
				{
					EntityValueInfo valueInfo = new EntityValueInfo(masterEntity.MappingName,saveDr.Table.Columns[i].ColumnName,saveDr[i].ToString());
					valuesInfo.ValueInfoHashtable.Add(valueInfo.Key,valueInfo);
				}

				// ADD SISTER ENTITIES
				foreach (BusinessEntity sisterEntity in entitiesInfo.SisterEntities.Values)
				{
					sisterEntity.ConnectionString = tableModuleInfo.DataDirectory.ConnectionStrings[sisterEntity.MappingName];
					sisterEntity.AddNew();
					DataRow saveDrCurrentSister = sisterEntity.DefaultView.Table.Rows[0];
					saveDrCurrentSister.BeginEdit();

					DataRow retrieveDrCurrentSister = ds.Tables[sisterEntity.MappingName].Rows[0];
					// Unlike the master copy, every saved column is written without checking the
					// sister table, so the sister table must contain each saved column.
					foreach (DataColumn dc in ds.Tables[sisterEntity.MappingName].Columns)
					{
						saveDrCurrentSister[dc.ColumnName] = retrieveDrCurrentSister[dc.ColumnName];
					}

					// COPY PK FROM THE MASTER ENTITY
					saveDrCurrentSister[entitiesInfo.PrimaryKeyColumn] = saveDr[entitiesInfo.PrimaryKeyColumn];

					saveDrCurrentSister.EndEdit();
					sisterEntity.DefaultView.Table.AcceptChanges();

					// ADD COLUMN VALUES TO VALUES STATE INFO
					for (int i=0;i<saveDrCurrentSister.ItemArray.Length;i++)
					{
						// Sister values are built with the master mapping name and skipped when
						// their Key is already present, so a value already taken from the master
						// is kept.
						EntityValueInfo valueInfo = new EntityValueInfo(masterEntity.MappingName,saveDrCurrentSister.Table.Columns[i].ColumnName,saveDrCurrentSister[i].ToString());
						if (!valuesInfo.ValueInfoHashtable.ContainsKey(valueInfo.Key))
						{
							valuesInfo.ValueInfoHashtable.Add(valueInfo.Key, valueInfo);
						}
					}
				}

				EDataAccessMode mode;
				// Example: A maps to Add, M to Modify, and anything else to New.
				switch (this.autosaveRecords.Mode.ToString())
				{
					case "A":
						mode = EDataAccessMode.Add;
						break;
					case "M":
						mode = EDataAccessMode.Modify;
						break;
					default:
						mode = EDataAccessMode.New;
						break;
				}

				tableModuleInfo.CarryOverPrimaryKeyValue = this.autosaveRecords.OriginalPK;
				// The form always opens in Add mode with key -1 and the rebuilt values. The real
				// mode travels in AutosaveDataAccessMode, and the original key in
				// CarryOverPrimaryKeyValue and CurrentPrimaryKeyValue.
				ModuleFormWithMenu moduleFormWithMenu =
					tableModuleInfo.ShowRecord(EDataAccessMode.Add, -1, valuesInfo);
				moduleFormWithMenu.AutosaveID = this.autosaveRecords.Id.Trim();
				moduleFormWithMenu.LoadAutosaveRecords(this.autosaveRecords.Id.Trim());
				// Example: a caption base of "Orders " becomes "Autosave Orders".
				moduleFormWithMenu.CaptionBase = string.Format("Autosave {0}", moduleFormWithMenu.CaptionBase.ToString().Trim());
				moduleFormWithMenu.AutosaveDataAccessMode = mode;

				// The supplementals table in the XML is looked up by the enum member's name, so
				// the saved table must carry exactly that name.
				string dbXmlName = System.Enum.GetName(typeof(EntityTableNames), EntityTableNames.Supplementals);
				EntitiesInfo liveEntities = ((Alvavik.WinUIHybrid.Modules.TableModuleBase)moduleFormWithMenu.CurrentModuleInfo.Module).MainRedView.Entities;

				if (liveEntities != null)
				{
					liveEntities.AutosaveSupplementals = ds.Tables[dbXmlName];
					liveEntities.IsAutosaveLaunch = true;
					liveEntities.AutosavePrimaryKeyValue = this.autosaveRecords.OriginalPK;

					if (((Alvavik.WinUIHybrid.Modules.TableModuleBase)moduleFormWithMenu.CurrentModuleInfo.Module).MainRedView.Entities.SupportsSupplementals(tableModuleInfo.DataDirectory))
					{
						((Alvavik.WinUIHybrid.Modules.TableModuleBase) moduleFormWithMenu.CurrentModuleInfo.Module).SupplementalsViewer.ViewSupplementals.LoadUserControl(liveEntities, tableModuleInfo.DataDirectory);
					}
				}

				moduleFormWithMenu.FormAutosaveViewer = this;

				if (currentRecordVersionIsMoreRecent)
				{
					moduleFormWithMenu.AutosaveRecordVersionIsNotMostRecent = true;
				}

				
				moduleFormWithMenu.CurrentPrimaryKeyValue = this.autosaveRecords.OriginalPK;
				moduleFormWithMenu.Show();

				this.autosaveForms[this.autosaveRecords.Id.Trim()] = moduleFormWithMenu;
			}
		}

		/// <summary>
		/// Removes the selected grid rows and deletes the first selected record from the store. A
		/// group row deletes nothing but still falls through to the empty-grid check.
		/// </summary>
		private void linkLabelClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.commonViewGridAutosave1.GridView.SelectedRowsCount < 1)
			{
				this.labelChooseWisely.Visible = true;
				return;
			}
			this.labelChooseWisely.Visible = false;

			int[] selectedRows = this.commonViewGridAutosave1.GridView.GetSelectedRows();
			if (!this.commonViewGridAutosave1.GridView.IsGroupRow(selectedRows[0]))
			{
				DataRow dataRow = this.commonViewGridAutosave1.GridView.GetDataRow(selectedRows[0]);
				string autosaveIdInGridSelectedRow = dataRow["AutosaveID"].ToString();

				this.commonViewGridAutosave1.GridView.DeleteSelectedRows();

				this.DeleteAutosaveRecord(autosaveIdInGridSelectedRow);
			}

			if (this.commonViewGridAutosave1.GridView.RowCount < 1)
			{
				this.labelDeleteMessage.Text = Language.TranslateMessage("All Autosave records deleted.");
				System.Threading.Thread.Sleep(1500);
				this.Close();
			}
		}

		/// <summary>
		/// Marks every cursor row whose trimmed Id matches, then saves once; any exception,
		/// including one from Save, makes the result false.
		/// </summary>
		private bool DeleteAutosaveRecord(string autosaveId)
		{
			bool success = true;
			try
			{
				this.autosaveRecords.Rewind();
				do
				{
					if (this.autosaveRecords.Id.Trim() == autosaveId.Trim())
					{
						this.autosaveRecords.MarkAsDeleted();
					}
				} while (this.autosaveRecords.MoveNext());

				this.autosaveRecords.Save();
			}
			catch (Exception)
			{
				success = false;
			}
			return success;
		}

		private void linkLabelAllClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The success text is set before asking, so it stays on the label unless an error
			// replaces it; the close check below relies on that.
			this.labelDeleteMessage.Text = Language.TranslateMessage("Autosave records deleted.");

			DialogResult userDecision = QuickForms.DangerSure("Are you sure you want to clear all records from autosave without saving them?");
			if (userDecision == DialogResult.Yes)
			{
				try
				{
					this.autosaveRecords.DeleteAll();
					this.autosaveRecords.Save();
				}
				catch (Exception ex)
				{
					if (! ex.Message.StartsWith("concurrency", StringComparison.OrdinalIgnoreCase))
					{
						// concurrency exception just means all have been deleted
						this.labelDeleteMessage.Text = Language.TranslateMessage("NOT DELETED-ERROR in attempting delete") + ": " + Environment.NewLine + ex.Message;
					}
				}

				this.labelDeleteMessage.Visible = true;
				// Refresh paints the label before the sleep blocks the thread, so the message is
				// actually seen.
				this.Refresh();
				System.Threading.Thread.Sleep(1500);

				// The success text begins with "Autosave" and the error text with "NOT DELETED",
				// so only a successful or concurrency-only delete closes the open forms and this
				// viewer.
				if (this.labelDeleteMessage.Text.StartsWith("Autosave", StringComparison.CurrentCultureIgnoreCase))
				{
					this.CloseAllViewForms();
					this.Close();
				}
			}
		}

		private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.Close();
		}

		private void FormAutosaveViewer_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close path: the Close link, an emptied grid after Clear or a refresh,
			// and Clear All.
			Alvavik.WinUIHybrid.Controls.Autosave.UpdateMenuAndToolbar();
		}

		/// <summary>
		/// Closes the comparison forms, then the autosave forms, and swallows each form's exception
		/// so one failure does not stop the rest; the hashtables are not cleared.
		/// </summary>
		private void CloseAllViewForms()
		{
			foreach (object o in this.existingForms.Values)
			{
				ModuleFormWithMenu form = o as ModuleFormWithMenu;
				if (form != null)
				{
					try
					{
						form.Close();
					}
					catch
					{
					}
				}
			}

			foreach (object o in this.autosaveForms.Values)
			{
				ModuleFormWithMenu form = o as ModuleFormWithMenu;
				if (form != null)
				{
					try
					{
						form.Close();
					}
					catch
					{
					}
				}
			}
		}

		//*************************************************************************
		// End Form-Specific Methods
		//*************************************************************************

		#region Controls & Components Declarations

		private System.Windows.Forms.Label labelAutosaveInstructions;
		private System.Windows.Forms.LinkLabel linkLabelView;
		private System.Windows.Forms.LinkLabel linkLabelClear;
		private System.Windows.Forms.LinkLabel linkLabelAllClear;
		private System.Windows.Forms.LinkLabel linkLabelClose;
		private CommonViewGridAutosave commonViewGridAutosave1;
	
		/// <summary>
		/// Red status label beside the links; hidden until Clear All shows it.
		/// </summary>
		private Label labelDeleteMessage;
		/// <summary>
		/// Red hint shown when View or Clear has no usable detail row selected, and hidden again
		/// once one is.
		/// </summary>
		private Label labelChooseWisely;
		#endregion //Controls & Components Declarations
	}
}
