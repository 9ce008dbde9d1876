/*
 * Lists the file units that belong to an archives parent record, edits them through the
 * RelatedFileUnitEdit module and identifies rows by record_id. When a new record is added, the
 * parent's readable keys are copied into the add state as group, series and file unit numbers.
 * ShowTestData loads the file units that match the current filter and shows those three columns in
 * a viewer grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ArchivesFileUnitChildListControl : ArchivesChildListControlBase
	{

		private System.ComponentModel.IContainer components;


		#region Class Members

		public override ModuleNames ModuleToEdit
		{
			get
			{
				return ModuleNames.RelatedFileUnitEdit;
			}
		}

		#endregion Class Members

		#region Properties

		public override string IDFieldName
		{
			get
			{
				return "record_id";
			}
		}

		/// <summary>
		/// The keys are read by position: index 0 is the group number, 1 the series number and 2
		/// the file unit number. Keys that are missing at the end are skipped. The passed stateInfo
		/// is changed in place and returned. Hashtable.Add throws if the same key is already
		/// present.
		/// </summary>
		public static ModuleRecordStateInfo GetAddModuleState(object[] readableKeys, ModuleRecordStateInfo stateInfo)
		{
			EntityValueInfo valueInfo;

			if (readableKeys.Length > 0)
			{
				valueInfo = new EntityValueInfo(EntityTableNames.FileUnit.ToString(), "group_nbr", readableKeys[0] as string);
				stateInfo.ValueInfoHashtable.Add(valueInfo.Key, valueInfo);
			}
			if (readableKeys.Length > 1)
			{
				valueInfo = new EntityValueInfo(EntityTableNames.FileUnit.ToString(), "series_nbr", readableKeys[1] as string);
				stateInfo.ValueInfoHashtable.Add(valueInfo.Key, valueInfo);
			}
			if ((readableKeys.Length > 2) && (readableKeys[2] is string))
			{
				// Only a string third key is stored, trimmed and followed by a period, so "  12 "
				// becomes "12.". Keys 0 and 1 use "as string", so a non-string value there is
				// stored as null.
				string fileUnitNumberForDB = ((string)readableKeys[2]).Trim() + ".";

				valueInfo = new EntityValueInfo(EntityTableNames.FileUnit.ToString(), "fileunit_nbr", fileUnitNumberForDB);
				stateInfo.ValueInfoHashtable.Add(valueInfo.Key, valueInfo);
			}
			
			return stateInfo;
		}

		override protected ModuleRecordStateInfo AddModuleState
		{
			get
			{
				// The base state is built first and then extended with the parent key values for
				// the new file unit.
				ModuleRecordStateInfo stateInfo = base.AddModuleState;
				return GetAddModuleState(subModuleReadableKeys, stateInfo);
			}
		}

		#endregion Properties

		#region Constructors

		public ArchivesFileUnitChildListControl()
		{
            InitializeComponent();
		}

        #endregion Constructors

        protected override void ShowTestData()
		{
			FormTestDataViewer testViewer = new FormTestDataViewer();
			Filter filter = GetFilterObject();
			EntitiesInfo entities = new FileUnitEntities();
			// The connection string is looked up in the data directory by the FileUnit table name.
			entities.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.FileUnit.ToString()];
			entities.EntityForLoading.Query.AddResultColumn("Group_Nbr");
			entities.EntityForLoading.Query.AddResultColumn("Series_Nbr");
			entities.EntityForLoading.Query.AddResultColumn("FileUnit_Nbr");
			// The filter is applied before Load, so only the rows that match the parent keys are
			// fetched, with just the three result columns added above.
			filter.ApplyFilter(entities);
			entities.EntityForLoading.Query.Load();
			testViewer.MainGridControl.DataSource = entities.EntityForLoading.DefaultView;
			testViewer.Show();
		}

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent() {
            // 
            // ArchivesFileUnitChildListControl
            // 
            this.Name = "ArchivesFileUnitChildListControl";
        }
    }
}
