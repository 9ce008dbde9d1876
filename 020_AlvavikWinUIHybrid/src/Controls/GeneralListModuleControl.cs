/*
 * Shows one module's records in a grid and opens add, view and edit forms through
 * FieldRecordLinker for the focused or selected rows. It also deletes the selected rows after the
 * user confirms. Subclasses set the ID column by overriding IDFieldName and the module to open by
 * overriding ModuleToEdit. RegisterUpdate hooks each opened form's table module DataUpdated event,
 * so a saved change calls BeginLoadRecords and reloads the list. A row's directory comes from its
 * "DirectoryName" column when the table has one, otherwise from the control's dataDirectoryInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;


namespace Alvavik.WinUIHybrid.Controls
{
	public class GeneralListModuleControl : ObjectsListUpdateControlBase
	{
		protected System.ComponentModel.IContainer components; 
        		
		public GeneralListModuleControl()
		{
			InitializeComponent();		
		}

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
		/// Null here; subclasses override it to name the grid column holding the integer record ID
		/// that CurrentId and GetReocrdIDForHandle read.
		/// </summary>
		public virtual string IDFieldName
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// UnknownModule unless overridden; its ToString() is the module name passed to
		/// FieldRecordLinker for add, view, edit and delete.
		/// </summary>
		public virtual Alvavik.BusinessHybrid.ModuleNames ModuleToEdit
		{
			get
			{
				return ModuleNames.UnknownModule;
			}
		}

		public int CurrentId
		{
			get
			{
				// Stays -1 when no DataRowView is focused or the ID cell is not an Int32, for
				// example DBNull or a long value.
				int val = -1;
				DataRowView drv = GridView.GetRow(GridView.FocusedRowHandle) as DataRowView;

				if(drv != null && drv[IDFieldName] is System.Int32)
				{
					val = (int) drv[IDFieldName];
				}
				return val;
			}
        }

        /// <summary>
        /// Same lookup as CurrentId but for any row handle; the view and edit loops call it once
        /// per selected row.
        /// </summary>
        protected int GetReocrdIDForHandle(int rowHandle) 
        {
            int val = -1;
            DataRowView drv = GridView.GetRow(rowHandle) as DataRowView;

            if (drv != null && drv[IDFieldName] is System.Int32)
            {
                val = (int)drv[IDFieldName];
            }
            return val;
        }

		/// <summary>
		/// A new state object is built on every read with IgnoreCarryOver set; subclasses may
		/// override it to pass other state to the add form.
		/// </summary>
		protected virtual ModuleRecordStateInfo AddModuleState
		{
			get
			{
				ModuleRecordStateInfo st = new ModuleRecordStateInfo();
				st.IgnoreCarryOver = true;
				return st;
			}
		}

		protected override void AddRecord()
		{
            AddRecord(dataDirectoryInfo);
        }

        /// <summary>
        /// The focused row's ID, or -1 when there is none, goes to the add form with the directory
        /// name, and the new form is hooked so that a save refreshes the list.
        /// </summary>
        protected void AddRecord(DataDirectoryInfo directory)
        {
            base.AddRecord();
            ModuleFormWithMenu form = FieldRecordLinker.LinkToRecordByID(CurrentId, directory.Name, ModuleToEdit.ToString(), EDataAccessMode.Add, AddModuleState);
            RegisterUpdate(form);
        }

        protected override void ViewRecord(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo, int id)
        {
            base.ViewRecord(dataDirectoryInfo, entitiesInfo, id);
        }

        protected override void ViewSelectedRecords()
		{
			base.ViewSelectedRecords();

			// The message in the else branch appears only when GetSelectedRows returns null, not
			// when it returns an empty array.
			if (GridView.GetSelectedRows() != null)
			{
				foreach (int handle in GridView.GetSelectedRows())
				{
					if (handle != -1)
					{
						int recordId;
						ModuleFormWithMenu form;

                        DataRow currentRow = GridView.GetDataRow(handle);
                        string directoryName = currentRow.Table.Columns.Contains("DirectoryName") ? (string)currentRow["DirectoryName"] : dataDirectoryInfo.Name;
                        
                        recordId = GetReocrdIDForHandle(handle);
                        // One view form opens per selected row, and each form is hooked separately
                        // for refresh.
                        form = FieldRecordLinker.LinkToRecordByID(recordId, directoryName, ModuleToEdit.ToString(), EDataAccessMode.View);
                        
						RegisterUpdate(form);
					}
				}
			}
			else
			{
				QuickForms.NormalMessage("You must select a record or records to view.");
			}
		
		}

		protected override void DeleteSelectedRecords()
		{
			base.DeleteSelectedRecords();
			
			if (GridView.GetSelectedRows() != null)
			{                
                // The user must answer Yes before CustomPreDeleteSelectedRecords runs, because &&
                // short-circuits; the hook can still cancel the delete after confirmation.
                if (QuickForms.Sure("Are you sure you want to permanently delete the [" + GridView.SelectedRowsCount.ToString() + "] selected record(s)?") == DialogResult.Yes
                    && CustomPreDeleteSelectedRecords())
				{
                    foreach (int handle in GridView.GetSelectedRows())
					{
						if (handle != -1)
						{
                            DataRow currentRow = GridView.GetDataRow(handle);
                            string directoryName = currentRow.Table.Columns.Contains("DirectoryName") ? (string)currentRow["DirectoryName"] : dataDirectoryInfo.Name;
                            // The whole DataRow is passed, not an ID read through IDFieldName.
                            FieldRecordLinker.DeleteByRecordID(currentRow, directoryName, ModuleToEdit.ToString());
						}
					}
					// The list reloads once after all deletes, with an empty string as the
					// directory-names argument, whereas the reload after updates passes
					// RawDirectoryNames.
					BeginLoadRecords(this.subModulePrimaryKey, this.subModuleReadableKeys, String.Empty);
				}				
			}
			else
			{
				QuickForms.NormalMessage("You must select a record or records to delete.");
			}
        }

        /// <summary>
        /// Subclasses override this to run checks or preparation before deletion; returning false
        /// stops the delete loop and the reload.
        /// </summary>
        protected virtual bool CustomPreDeleteSelectedRecords()
        {
            return true;
        }

        /// <summary>
        /// The cast requires form.ActiveModuleInfo to be a TableModuleInfo; any other type raises
        /// InvalidCastException.
        /// </summary>
        void RegisterUpdate(ModuleFormWithMenu form)
		{
			((TableModuleInfo) form.ActiveModuleInfo).TableModule.DataUpdated += new TableModuleBase.DataUpdatedEventArgsDelegate(TableModule_DataUpdated);
		}

		/// <summary>
		/// An update in any opened form reloads the whole list with the current keys and directory
		/// names.
		/// </summary>
		void TableModule_DataUpdated(object sender, DataUpdatedEventArgs ev)
		{
			BeginLoadRecords(this.subModulePrimaryKey, this.subModuleReadableKeys, this.RawDirectoryNames);
		}

		/// <summary>
		/// Works like ViewSelectedRecords but opens each selected record in Edit mode.
		/// </summary>
		public override void EditRecords(bool onlyUseSelectedRows)
		{
			base.EditRecords(onlyUseSelectedRows);

			if (GridView.GetSelectedRows() != null)
			{
				foreach (int handle in GridView.GetSelectedRows())
				{
					if (handle != -1)
					{
						int recordId;
						ModuleFormWithMenu form;

                        DataRow currentRow = GridView.GetDataRow(handle);
                        string directoryName = currentRow.Table.Columns.Contains("DirectoryName") ? (string)currentRow["DirectoryName"] : dataDirectoryInfo.Name;

                        recordId = GetReocrdIDForHandle(handle);
                        form = FieldRecordLinker.LinkToRecordByID(recordId, directoryName, ((ModuleNames)ModuleToEdit).ToString(), EDataAccessMode.Edit);

						RegisterUpdate(form);
					}
				}
			}
			else
			{
				QuickForms.NormalMessage("You must select a record or records to edit.");
			}
		}
        		
		/// <summary> 
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// GeneralListModuleControl
			// 
			this.Name = "GeneralListModuleControl";
			this.Size = new System.Drawing.Size(566, 292);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
