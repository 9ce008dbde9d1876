using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The field definitions of one table of a directory: one FieldMetadataManager per field
	/// (its Defaults row and the DefType rows of its record types), by field name.
	/// </summary>
	public class TableFieldMetadata : Metadata
	{
		private Hashtable fieldMetadataManagers = new Hashtable();
		private SortedList fieldMetadataManagerSortedList = new SortedList();
		private DataDirectoryInfo dataDirectoryInfo;
		private string tableName;

		public TableFieldMetadata()
		{
		}

		public DataDirectoryInfo DataDirectoryInfo
		{
			get { return this.dataDirectoryInfo; }
		}

		public string TableName
		{
			get { return this.tableName; }
		}

		/// <summary>
		/// The manager of a field; null for a field the table does not define. Case and
		/// surrounding blanks are ignored.
		/// </summary>
		public FieldMetadataManager this[string fieldName]
		{
			get
			{
				if (fieldName == null)
					return null;
				return (FieldMetadataManager)this.fieldMetadataManagers[fieldName.Trim().ToLower()];
			}
		}

		public FieldMetadataManager GetFieldMetadataManager(string fieldName)
		{
			return this[fieldName];
		}

		/// <summary>
		/// The managers in field order.
		/// </summary>
		public SortedList FieldMetadataManagerSortedList
		{
			get { return this.fieldMetadataManagerSortedList; }
		}

		/// <summary>
		/// The primary key column of the table's records.
		/// </summary>
		public string PrimaryKeyColumn
		{
			get
			{
				EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(this.tableName);
				return entitiesInfo == null ? string.Empty : entitiesInfo.PrimaryKeyColumn;
			}
		}

		/// <summary>
		/// Reads the Defaults rows of the table and the DefType rows of its record types from
		/// the directory's database.
		/// </summary>
		public void Load(string tableName, DataDirectoryInfo dataDirectoryInfo)
		{
			this.tableName = tableName;
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.fieldMetadataManagers.Clear();
			this.fieldMetadataManagerSortedList.Clear();

			Defaults defaults = new Defaults();
			defaults.ConnectionString = dataDirectoryInfo.ConnectionString;
			defaults.Where.Database.Value = tableName;
			defaults.Where.Database.Operator = WhereParameter.Operand.Equal;
			defaults.Query.Load();

			DefType defType = new DefType();
			defType.ConnectionString = dataDirectoryInfo.ConnectionString;
			defType.Where.Database.Value = tableName;
			defType.Where.Database.Operator = WhereParameter.Operand.Equal;
			defType.Query.Load();

			if (defaults.RowCount > 0)
			{
				defaults.Rewind();
				do
				{
					FieldMetadataManager manager = new FieldMetadataManager(defaults, defType, dataDirectoryInfo);
					string key = manager.FieldName.Trim().ToLower();
					this.fieldMetadataManagers[key] = manager;
					this.fieldMetadataManagerSortedList[manager.DefaultFieldOrder.ToString("000000000.0000") + "|" + key] = manager;
				} while (defaults.MoveNext());
			}
			this.Loaded = true;
		}

		/// <summary>
		/// The column to sort a field by: the field itself when its type can be sorted, else null.
		/// </summary>
		public string GetSortableColumn(string fieldName)
		{
			FieldMetadataManager manager = this[fieldName];
			if (manager == null || !manager.IsSortable)
				return null;
			return manager.FieldName;
		}

		/// <summary>
		/// The first field (in field order) stored with the given database type; null when none is.
		/// </summary>
		public string GetFieldOfType(SqlDbType databaseFieldType)
		{
			foreach (FieldMetadataManager manager in this.fieldMetadataManagerSortedList.Values)
			{
				if (manager.DatabaseFieldType == databaseFieldType)
					return manager.FieldName;
			}
			return null;
		}

		/// <summary>
		/// True when the table has a field with this label that is not part of its readable key,
		/// so a child level's field of that label can carry its value over.
		/// </summary>
		public bool HasCarryOverableField(string fieldLabel)
		{
			if (fieldLabel == null)
				return false;
			foreach (FieldMetadataManager manager in this.fieldMetadataManagerSortedList.Values)
			{
				if (string.Compare(manager.FieldLabel.Trim(), fieldLabel.Trim(), true) == 0
					&& !EntitiesInfo.IsReadablePrimaryKeyColumn(this.tableName, manager.FieldName))
					return true;
			}
			return false;
		}

		/// <summary>
		/// The field whose value is drawn from the number file (its calculation names
		/// NextNumber); null when the table has none.
		/// </summary>
		public FieldMetadata NextNumberAutomatorFieldMetadata
		{
			get
			{
				foreach (FieldMetadataManager manager in this.fieldMetadataManagerSortedList.Values)
				{
					FieldMetadata fieldMetadata = manager.DefaultFieldMetadata;
					if (fieldMetadata != null && fieldMetadata.CalculatedField != null
						&& fieldMetadata.CalculatedField.ToLower().IndexOf("nextnumber") > -1)
						return fieldMetadata;
				}
				return null;
			}
		}

		/// <summary>
		/// The tables the directory defines fields for.
		/// </summary>
		public static string[] GetTableNames(DataDirectoryInfo dataDirectoryInfo)
		{
			Defaults defaults = new Defaults();
			defaults.ConnectionString = dataDirectoryInfo.ConnectionString;
			defaults.LoadFromRawSql("SELECT DISTINCT [" + _defaults.ColumnNames.Database + "] FROM [" + defaults.QuerySource + "]");
			ArrayList tableNames = new ArrayList();
			if (defaults.RowCount > 0)
			{
				foreach (DataRowView row in defaults.DefaultView)
				{
					string name = row[0].ToString().Trim();
					if (name.Length > 0 && !tableNames.Contains(name))
						tableNames.Add(name);
				}
			}
			return (string[])tableNames.ToArray(typeof(string));
		}
	}
}
