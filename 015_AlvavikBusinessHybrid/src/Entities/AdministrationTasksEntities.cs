/*
 * Configures the entity wrapper for administrative task records: its table and module, which
 * columns act as key, name, description and detail in common views, and that images are not
 * supported. The master entity is an AdministrationTasks object that is loaded by integer id.
 * GetRecordType derives the record type from the current row's task name and caches it between
 * calls. When no row is loaded or being added, it falls back to "Blank".
 */
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid.Entities
{
	public class AdministrationTasksEntities : EntitiesInfo
	{
		public static Hashtable RecordTypeLookup;

		public bool CanUseDirectoryNames
		{
			get
			{
				return true;
			}
		}

		public override bool SupportsTableSharing
		{
			get
			{
				return true;
			}
		}

		public override string PrimaryKeyColumn
		{
			get
			{
				return  "id";
			}
		}
		public override EntityTableNames EntityTableName
		{
			get
			{
				return EntityTableNames.AdministrativeTasks;
			}
		}
		public override ModuleNames ModuleName
		{
			get
			{
				return ModuleNames.Tasks;
			}
		}

		public override void SetUpForRelations(DataDirectoryInfo DataDirectoryInfo)
		{
			base.SetUpForRelations (DataDirectoryInfo);
		}

		public override string ReadablePrimaryKeyColumn
		{
			get
			{
				return "id";
			}
		}

        public override string CommonViewNameColumn
        {
            get
            {
                return "TaskName";
            }
        }

        public override string CommonViewDescriptionColumn
        {
            get
            {
                return "Settings";
            }
        }

        public override string CommonViewDetailsColumn
        {
            get
            {
                return "AddedDate";
            }
        }

        public override string ImageLinkColumn
        {
            get
            {
                return "";
            }
        }

        public override bool SupportsImages
        {
            get
            {
                return false;
            }
        }

		public AdministrationTasks AdministrationTasksEntity
		{
			get
			{
				return (AdministrationTasks)MasterEntity;
			}
			set
			{
				MasterEntity = value;
			}
		}
		public AdministrationTasksEntities()
		{
			TagKeyField="id";
		}
		protected override BusinessEntity CreateMasterEntity() 
		{ 
			return new AdministrationTasks(); 
		} 

		/// <summary>
		/// The key must be a boxed int, and any other type fails the cast with
		/// InvalidCastException.
		/// </summary>
		public override void LoadByPrimaryKey(object primaryKey)
		{
			this.AdministrationTasksEntity.LoadByPrimaryKey((int)primaryKey);
		}

		protected override BusinessEntity CreateMasterView()
		{
			return new AdministrationTasks();
		}
		/// <summary>
		/// Any failure reading or casting the id column gives an empty caption instead of an
		/// exception.
		/// </summary>
		public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				return (string)row["id"];
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Lists TaskName, the column that GetRecordType reads to pick the record type.
		/// </summary>
		public static StringCollection RecordTypeFields()
		{
			StringCollection test = new StringCollection();
			test.Add("TaskName");
			return test;
		}

        /// <summary>
        /// The record type is the category, unchanged, and the directory and connection string are
        /// not read. A task name of "Clustering" gives the record type "Clustering".
        /// </summary>
        public static string GetRecordType(DataDirectoryInfo directoryInfo, string category, string connectionString)
        {
            return category;
        }

        /// <summary>
        /// Cache pair for GetRecordType: the task name seen last and the record type computed from
        /// it.
        /// </summary>
        private string lastRecordType;
        private string lastTask_typ;

        public override string GetRecordType(DataDirectoryInfo DataDirectoryInfo)
        {
            // A row counts as present when rows are loaded or the current row is newly added.
            if ((this.AdministrationTasksEntity.RowCount > 0) || (this.AdministrationTasksEntity.RowState() == DataRowState.Added))
            {
                // If the task name matches the last one, the cached result is reused without
                // recomputing.
                if (this.AdministrationTasksEntity.s_TaskName == lastTask_typ)
                {
                    return lastRecordType;
                }
                else
                {
                    this.lastTask_typ = this.AdministrationTasksEntity.s_TaskName;
                    lastRecordType = GetRecordType(DataDirectoryInfo, this.AdministrationTasksEntity.s_TaskName, AdministrationTasksEntity.ConnectionString);
                    return lastRecordType;
                }
            }
            else
            {
                // Clearing the cached task name forces a fresh computation once a row appears,
                // even if its task name matches an earlier one.
                this.lastTask_typ = null;
                lastRecordType = "Blank";
                return lastRecordType;
            }
        }

	}
}
