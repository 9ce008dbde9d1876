/*
 * Abstract base for lists of archive child records. It holds the parent entity's table name, which
 * callers set through ParentTableName, and a load-depth setting that starts at immediate children
 * only. Each subclass must supply GenerateFilterObject, which builds a Filter from a primary key
 * value and an array of key fields.
 */
using Microsoft.ApplicationBlocks.ExceptionManagement; 
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using WhereParameter=MyGeneration.dOOdads.WhereParameter;


namespace Alvavik.BusinessHybrid.Archives
{
	/// <summary>
	/// Base class for archives child lists.
	/// </summary>
	public abstract class ArchivesChildListBase : SubModuleObjectsList
	{
		public ArchivesChildListBase(DataDirectoryInfo dataDirectory) : base(dataDirectory)
		{
		 
		}


		private EntityTableNames parentTableName;
		public abstract Filter GenerateFilterObject(int primaryKeyValue, object[] keyFields);


        public EntityTableNames ParentTableName
		{
			get{ return parentTableName;}
			set{parentTableName = value;}
		}

		protected ArchivesChildrenToGet archivesLoadSetting = ArchivesChildrenToGet.ImmidiateChildrenOnly;

		public ArchivesChildrenToGet ArchivesLoadSetting
		{
			get { return archivesLoadSetting; }
			set 
			{ 
				if (archivesLoadSetting == value)
				{
					return;
				}
				archivesLoadSetting = value;
			}
		}
		
	}
}
