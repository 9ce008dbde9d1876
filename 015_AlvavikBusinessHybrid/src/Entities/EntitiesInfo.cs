using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Sweep;

namespace Alvavik.BusinessHybrid.Entities
{
	/// <summary>
	/// The records of one module table as the program edits them: the master entity (the
	/// table's rows), an optional view used for loading lists, and the sister entities (related
	/// tables such as Special or UserSecurity) saved with it. Subclasses name the table, its
	/// keys and captions and create the entities; this class loads, adds, copies, saves (with
	/// the change stamps, audit trail and word index) and deletes.
	/// </summary>
	public abstract class EntitiesInfo
	{
		public const string AddByColumn = "add_by";
		public const string AddDateColumn = "add_dte";
		public const string ChangeByColumnName = "change_by";
		public const string ChangeDateColumnName = "change_dte";
		/// <summary>
		/// Some tables name their change stamps upd_by and upd_dte.
		/// </summary>
		public const string UpdateByColumn = "upd_by";
		public const string UpdateDateColumn = "upd_dte";

		private BusinessEntity masterEntity;
		private BusinessEntity masterView;
		private Hashtable sisterEntities;
		private string connectionString;

		/// <summary>
		/// The column whose value identifies a record in tag sets.
		/// </summary>
		public string TagKeyField;

		/// <summary>
		/// When set, Save re-indexes the words of the saved record.
		/// </summary>
		public bool ReclassifyOnSave = true;

		/// <summary>
		/// When set, lists are loaded through the master view (if the table has one).
		/// </summary>
		public bool UseView = true;

		/// <summary>
		/// The fields changed by the last Save, as found by the sweep.
		/// </summary>
		public DataTable ModifiedFieldList;

		protected EntitiesInfo()
		{
			this.TagKeyField = this.PrimaryKeyColumn;
		}

		#region Table description

		public abstract EntityTableNames EntityTableName { get; }

		public abstract ModuleNames ModuleName { get; }

		public abstract string PrimaryKeyColumn { get; }

		public virtual string ReadablePrimaryKeyColumn
		{
			get { return this.PrimaryKeyColumn; }
		}

		public virtual string[] ReadablePrimaryKeyColumnArray
		{
			get { return new string[] { this.ReadablePrimaryKeyColumn }; }
		}

		public virtual object[] ReadablePrimaryKeyArray
		{
			get
			{
				string[] columns = this.ReadablePrimaryKeyColumnArray;
				object[] values = new object[columns.Length];
				for (int i = 0; i < columns.Length; i++)
					values[i] = this.MasterEntity.GetColumn(columns[i]);
				return values;
			}
		}

		public virtual string CommonViewNameColumn
		{
			get { return this.ReadablePrimaryKeyColumn; }
		}

		public virtual string CommonViewDescriptionColumn
		{
			get { return string.Empty; }
		}

		public virtual string CommonViewDetailsColumn
		{
			get { return string.Empty; }
		}

		public virtual string ImageLinkColumn
		{
			get { return this.PrimaryKeyColumn; }
		}

		public virtual string DraftRecordColumnName
		{
			get { return string.Empty; }
		}

		public virtual string ItemStatusColumnName
		{
			get { return string.Empty; }
		}

		public virtual bool SupportsImages
		{
			get { return false; }
		}

		public virtual bool SupportsMARC
		{
			get { return false; }
		}

		public virtual bool SupportsTableSharing
		{
			get { return false; }
		}

		public virtual bool SupportsTransferWhenTableSharing
		{
			get { return false; }
		}

		public virtual bool SupportsObjectProperties
		{
			get { return false; }
		}

		public virtual bool CompatibleAcrossCategories
		{
			get { return false; }
		}

		public virtual bool CompatibleAcrossCollectionStyles
		{
			get { return false; }
		}

		public virtual bool CanTransferRecords
		{
			get { return true; }
		}

		public virtual bool CanTransferRecordstoDisk
		{
			get { return true; }
		}

		public virtual bool SupportsSupplementals(DataDirectoryInfo _directory)
		{
			return false;
		}

		public virtual bool SupportsSupplemental(DataDirectoryInfo _directory, SupplementalType _type)
		{
			return this.SupportsSupplementals(_directory);
		}

		/// <summary>
		/// The column of a sister table that holds the master record's key.
		/// </summary>
		public virtual string GetSisterEntityPrimaryKeyColumn(string sisterEntityTableName)
		{
			return this.PrimaryKeyColumn;
		}

		public string MasterEntityTableName
		{
			get { return this.EntityTableName.ToString(); }
		}

		#endregion Table description

		#region Entities

		protected abstract BusinessEntity CreateMasterEntity();

		/// <summary>
		/// The view lists are loaded through; none unless the table has one.
		/// </summary>
		protected virtual BusinessEntity CreateMasterView()
		{
			return null;
		}

		protected virtual void CreateSisterEntities()
		{
		}

		protected void RegisterSisterEntity(BusinessEntity sisterEntity)
		{
			if (this.connectionString != null)
				sisterEntity.ConnectionString = this.connectionString;
			this.sisterEntities[sisterEntity.MappingName.ToLower()] = sisterEntity;
		}

		public BusinessEntity MasterEntity
		{
			get
			{
				if (this.masterEntity == null)
				{
					this.masterEntity = this.CreateMasterEntity();
					if (this.masterEntity != null && this.connectionString != null)
						this.masterEntity.ConnectionString = this.connectionString;
				}
				return this.masterEntity;
			}
			set { this.masterEntity = value; }
		}

		public BusinessEntity MasterView
		{
			get
			{
				if (this.masterView == null)
				{
					this.masterView = this.CreateMasterView();
					if (this.masterView != null && this.connectionString != null)
						this.masterView.ConnectionString = this.connectionString;
				}
				return this.masterView;
			}
			set { this.masterView = value; }
		}

		/// <summary>
		/// The entity lists are loaded into: the view when UseView is set and the table has one,
		/// otherwise the master entity.
		/// </summary>
		public BusinessEntity EntityForLoading
		{
			get
			{
				if (this.UseView && this.MasterView != null)
					return this.MasterView;
				return this.MasterEntity;
			}
		}

		/// <summary>
		/// The sister entities by lower-case table name.
		/// </summary>
		public Hashtable SisterEntities
		{
			get
			{
				if (this.sisterEntities == null)
				{
					this.sisterEntities = new Hashtable();
					this.CreateSisterEntities();
				}
				return this.sisterEntities;
			}
		}

		/// <summary>
		/// The master entity or the sister entity of a table.
		/// </summary>
		public BusinessEntity GetEntity(string tableName)
		{
			if (tableName == null || string.Compare(tableName, this.MasterEntityTableName, true) == 0
				|| string.Compare(tableName, this.MasterEntity.MappingName, true) == 0)
				return this.MasterEntity;
			return (BusinessEntity)this.SisterEntities[tableName.ToLower()];
		}

		private BusinessEntity combinedView;

		/// <summary>
		/// The view that joins the master table with its related tables, where a module has
		/// one (set by the subclass); null otherwise.
		/// </summary>
		public BusinessEntity CombinedView
		{
			get { return this.combinedView; }
			set { this.combinedView = value; }
		}

		/// <summary>
		/// The master table first, then the sister tables.
		/// </summary>
		public string[] MainAndSisterTableNames
		{
			get
			{
				ArrayList names = new ArrayList();
				names.Add(this.MasterEntityTableName);
				foreach (string sisterName in this.SisterEntities.Keys)
					names.Add(sisterName);
				return (string[])names.ToArray(typeof(string));
			}
		}

		/// <summary>
		/// The table (master or sister) of the directory that defines a field; the master table
		/// when none does.
		/// </summary>
		public string GetTableContaining(DataDirectoryInfo dataDirectoryInfo, string fieldName)
		{
			foreach (string tableName in this.MainAndSisterTableNames)
			{
				TableMetadata tableMetadata = dataDirectoryInfo[tableName];
				if (tableMetadata != null && tableMetadata.FieldData[fieldName] != null)
					return tableName;
			}
			return this.MasterEntityTableName;
		}

		/// <summary>
		/// The connection of every entity; setting it moves all of them to that database.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				if (this.connectionString != null)
					return this.connectionString;
				return this.MasterEntity.ConnectionString;
			}
			set
			{
				this.connectionString = value;
				this.MasterEntity.ConnectionString = value;
				if (this.MasterView != null)
					this.MasterView.ConnectionString = value;
				foreach (BusinessEntity sisterEntity in this.SisterEntities.Values)
					sisterEntity.ConnectionString = value;
			}
		}

		#endregion Entities

		#region Current record

		public object PrimaryKeyValue
		{
			get { return this.MasterEntity.GetColumn(this.PrimaryKeyColumn); }
		}

		public object ReadablePrimaryKeyValue
		{
			get { return this.MasterEntity.GetColumn(this.ReadablePrimaryKeyColumn); }
		}

		public object GetColumn(string columnName)
		{
			return this.MasterEntity.GetColumn(columnName);
		}

		/// <summary>
		/// The value of an entity's property (as ColumnNameToPropertyName names it), or of the
		/// column of that name when the entity has no such property.
		/// </summary>
		public static object GetColumn(BusinessEntity entity, string propertyName)
		{
			System.Reflection.PropertyInfo property = entity.GetType().GetProperty(propertyName);
			if (property != null && property.CanRead && property.GetIndexParameters().Length == 0)
				return property.GetValue(entity, null);
			return entity.GetColumn(propertyName);
		}

		public DateTime ChangeDate
		{
			get
			{
				string column = StampColumn(this.MasterEntity, ChangeDateColumnName, UpdateDateColumn);
				object value = column == null ? null : this.MasterEntity.GetColumn(column);
				return value is DateTime ? (DateTime)value : DateTime.MinValue;
			}
		}

		public string ChangeBy
		{
			get
			{
				string column = StampColumn(this.MasterEntity, ChangeByColumnName, UpdateByColumn);
				object value = column == null ? null : this.MasterEntity.GetColumn(column);
				return value == null || value is DBNull ? string.Empty : value.ToString();
			}
		}

		public virtual DataRowState RowState()
		{
			return this.MasterEntity.RowState();
		}

		/// <summary>
		/// The current master row was added or changed.
		/// </summary>
		public bool RowModified
		{
			get
			{
				DataRowState state = this.MasterEntity.RowState();
				return state == DataRowState.Added || state == DataRowState.Modified;
			}
		}

		public virtual void BeginEdit()
		{
			if (this.MasterEntity.DataRow != null)
				this.MasterEntity.DataRow.BeginEdit();
		}

		public virtual void EndEdit()
		{
			if (this.MasterEntity.DataRow != null)
				this.MasterEntity.DataRow.EndEdit();
		}

		#endregion Current record

		#region Editing state

		/// <summary>
		/// The mode the module shows the record in.
		/// </summary>
		public EDataAccessMode currentDataAccessMode = EDataAccessMode.Undefined;

		/// <summary>
		/// The record was opened from the autosave viewer, to be restored from its autosaved copy.
		/// </summary>
		public bool IsAutosaveLaunch;

		/// <summary>
		/// The primary key of the live record an autosaved copy was taken from.
		/// </summary>
		public object AutosavePrimaryKeyValue;

		/// <summary>
		/// The autosaved supplemental rows (type_nbr and values) of the record being restored; null
		/// when there are none.
		/// </summary>
		public DataTable AutosaveSupplementals;

		/// <summary>
		/// Records of this kind may be autosaved while being edited.
		/// </summary>
		public virtual bool CanAutosave
		{
			get { return true; }
		}

		/// <summary>
		/// Saving is under way.
		/// </summary>
		public bool Saving
		{
			get { return this.saving; }
		}
		private bool saving;

		/// <summary>
		/// The change date the current record had when it was loaded, before any edit.
		/// </summary>
		public DateTime OriginalChangeDate
		{
			get
			{
				string column = StampColumn(this.MasterEntity, ChangeDateColumnName, UpdateDateColumn);
				DataRow row = this.MasterEntity.DataRow;
				if (column == null || row == null)
					return DateTime.MinValue;
				object value = row.HasVersion(DataRowVersion.Original) ? row[column, DataRowVersion.Original] : row[column];
				return value is DateTime ? (DateTime)value : DateTime.MinValue;
			}
		}

		/// <summary>
		/// The master record or a sister record has unsaved changes.
		/// </summary>
		public bool DataHasChanged()
		{
			if (this.MasterEntity.DataTable != null && this.MasterEntity.DataTable.GetChanges() != null)
				return true;
			foreach (BusinessEntity sisterEntity in this.SisterEntities.Values)
			{
				if (sisterEntity.DataTable != null && sisterEntity.DataTable.GetChanges() != null)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Drops the edit begun on the current record.
		/// </summary>
		public virtual void CancelEdit()
		{
			if (this.MasterEntity.DataRow != null)
				this.MasterEntity.DataRow.CancelEdit();
		}

		/// <summary>
		/// The readable key of the current record, as shown to the user.
		/// </summary>
		public string ReadablePrimaryKeyCaption
		{
			get { return Convert.ToString(this.ReadablePrimaryKeyValue); }
		}

		/// <summary>
		/// Records of this kind carry media (images and other files).
		/// </summary>
		public virtual bool SupportsMultimedia
		{
			get { return this.SupportsImages; }
		}

		#endregion Editing state

		#region Carry-over

		/// <summary>
		/// Gives the carry-over entries of the default values (CarryOver) the values the record
		/// carryOverPrimaryKeyValue (the one the new record follows) has in those fields. Nothing
		/// changes without such a record.
		/// </summary>
		public void ApplyCarryOverValues(Hashtable entityValueInfoHashtable, object carryOverPrimaryKeyValue)
		{
			if (carryOverPrimaryKeyValue == null || carryOverPrimaryKeyValue is DBNull)
				return;
			EntitiesInfo source = EntitiesInfoFactory.CreateEntitiesInfo(this.MasterEntityTableName);
			if (source == null)
				return;
			source.ConnectionString = this.ConnectionString;
			source.LoadByPrimaryKey(carryOverPrimaryKeyValue);
			if (source.MasterEntity.RowCount == 0)
				return;
			foreach (object value in entityValueInfoHashtable.Values)
			{
				DefaultValueEntityValueInfo info = value as DefaultValueEntityValueInfo;
				if (info != null && info.CarryOver)
					CarryOverValue(info, source.GetEntity(info.TableName));
			}
		}

		/// <summary>
		/// Gives the entries to be carried over from the parent (CarryOverFromParent) the values
		/// of the fields of the same name in the parent record carryOverKey of carryOverTable.
		/// Overrideable entries take part only with includeOverrideableFields. The entries apply
		/// to the record whatever its recordType.
		/// </summary>
		public void ApplyCarryOverFromParentValues(Hashtable entityValueInfoHashtable, string carryOverTable, int carryOverKey,
			string recordType, bool includeOverrideableFields)
		{
			EntitiesInfo parent = EntitiesInfoFactory.CreateEntitiesInfo(carryOverTable);
			if (parent == null)
				return;
			parent.ConnectionString = this.ConnectionString;
			parent.LoadByPrimaryKey(carryOverKey);
			if (parent.MasterEntity.RowCount == 0)
				return;
			foreach (object value in entityValueInfoHashtable.Values)
			{
				DefaultValueEntityValueInfo info = value as DefaultValueEntityValueInfo;
				if (info == null || !info.CarryOverFromParent || (info.IsOverrideable && !includeOverrideableFields))
					continue;
				CarryOverValue(info, parent.MasterEntity);
			}
		}

		private static void CarryOverValue(EntityValueInfo info, BusinessEntity source)
		{
			if (source == null || source.RowCount == 0 || !HasColumn(source, info.FieldName))
				return;
			object sourceValue = source.GetColumn(info.FieldName);
			info.Value = sourceValue == null || sourceValue is DBNull ? string.Empty : Convert.ToString(sourceValue);
		}

		#endregion Carry-over

		#region Refresh

		/// <summary>
		/// The loaded records carry a change date, so a refresh can load only the records changed
		/// since the last one.
		/// </summary>
		public bool CanRefreshChanges
		{
			get { return StampColumn(this.EntityForLoading, ChangeDateColumnName, UpdateDateColumn) != null; }
		}

		/// <summary>
		/// The latest change date of the loaded records; DateTime.MinValue when none has one.
		/// </summary>
		public DateTime GetLastUpdateDate()
		{
			DateTime last = DateTime.MinValue;
			string column = StampColumn(this.EntityForLoading, ChangeDateColumnName, UpdateDateColumn);
			if (column == null)
				return last;
			foreach (DataRow row in this.EntityForLoading.DataTable.Rows)
			{
				if (row.RowState != DataRowState.Deleted && row[column] is DateTime && (DateTime)row[column] > last)
					last = (DateTime)row[column];
			}
			return last;
		}

		/// <summary>
		/// Limits the next load to the records changed after lastUpdate.
		/// </summary>
		public void UpdateQueryForRefresh(DateTime lastUpdate)
		{
			string column = StampColumn(this.EntityForLoading, ChangeDateColumnName, UpdateDateColumn);
			WhereParameter wp = EntityTools.GetEntityWhereParameter(this.EntityForLoading, column == null ? ChangeDateColumnName : column);
			if (wp == null)
				return;
			wp.Operator = WhereParameter.Operand.GreaterThan;
			wp.Value = lastUpdate;
		}

		#endregion Refresh

		#region Captions

		/// <summary>
		/// The caption summary of one record of a table, by its primary key; "" when the table has
		/// no entities or the record is not found.
		/// </summary>
		public static string GetCaptionSummary(DataDirectoryInfo dataDirectoryInfo, string tableName, int primaryKeyValue)
		{
			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			if (entitiesInfo == null)
				return string.Empty;
			entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[entitiesInfo.MasterEntityTableName];
			entitiesInfo.LoadByPrimaryKey(primaryKeyValue);
			if (entitiesInfo.MasterEntity.RowCount == 0)
				return string.Empty;
			return entitiesInfo.GetCaptionSummary(entitiesInfo.MasterEntity.DataRow);
		}

		public virtual string GetCaptionSummary(DataRow row)
		{
			return GetRowText(row, this.CommonViewNameColumn);
		}

		public virtual string GetCaptionAndTitle(DataRow row)
		{
			string description = GetRowText(row, this.CommonViewDescriptionColumn);
			return (this.GetCaptionSummary(row) + "  " + description).Trim();
		}

		public virtual string GetRecordType(DataDirectoryInfo dataDirectoryInfo)
		{
			return this.ModuleName.ToString();
		}

		public virtual string GetCommonViewName(BusinessEntity entity)
		{
			return GetEntityText(entity, this.CommonViewNameColumn);
		}

		public virtual string GetCommonViewDescription(BusinessEntity entity)
		{
			return GetEntityText(entity, this.CommonViewDescriptionColumn);
		}

		public virtual string GetCommonViewDetails(BusinessEntity entity)
		{
			return GetEntityText(entity, this.CommonViewDetailsColumn);
		}

		private static string GetRowText(DataRow row, string columnName)
		{
			if (row == null || RedString.Empty(columnName) || !row.Table.Columns.Contains(columnName) || row[columnName] is DBNull)
				return string.Empty;
			return row[columnName].ToString().Trim();
		}

		private static string GetEntityText(BusinessEntity entity, string columnName)
		{
			if (entity == null || entity.RowCount == 0 || !HasColumn(entity, columnName))
				return string.Empty;
			object value = entity.GetColumn(columnName);
			return value == null || value is DBNull ? string.Empty : value.ToString().Trim();
		}

		/// <summary>
		/// Adds the loaded records to a common view (CommonViewDataSet.CommonDisplayTable): one row
		/// per record with its directory, module, table, key, caption, name, description and
		/// details.
		/// </summary>
		public void MergeIntoCommonView(DataSet commonViewDataSet, DataDirectoryInfo dataDirectoryInfo, bool clearFirst)
		{
			if (commonViewDataSet == null || commonViewDataSet.Tables.Count == 0)
				return;
			DataTable commonView = commonViewDataSet.Tables[0];
			if (clearFirst)
				commonView.Rows.Clear();
			BusinessEntity entity = this.EntityForLoading;
			if (entity.RowCount == 0)
				return;
			entity.Rewind();
			do
			{
				DataRow newRow = commonView.NewRow();
				SetIfPresent(newRow, "DirectoryName", dataDirectoryInfo == null ? string.Empty : dataDirectoryInfo.Name);
				SetIfPresent(newRow, "ModuleName", this.ModuleName.ToString());
				SetIfPresent(newRow, "TableName", this.MasterEntityTableName);
				SetIfPresent(newRow, "IdPk", entity.GetColumn(this.PrimaryKeyColumn));
				SetIfPresent(newRow, "Caption", this.GetCaptionSummary(entity.DataRow));
				SetIfPresent(newRow, "Name", this.GetCommonViewName(entity));
				SetIfPresent(newRow, "Description", this.GetCommonViewDescription(entity));
				SetIfPresent(newRow, "Details", this.GetCommonViewDetails(entity));
				commonView.Rows.Add(newRow);
			} while (entity.MoveNext());
		}

		private static void SetIfPresent(DataRow row, string columnName, object value)
		{
			if (row.Table.Columns.Contains(columnName))
				row[columnName] = value == null ? DBNull.Value : value;
		}

		#endregion Captions

		#region Loading

		public virtual void LoadByPrimaryKey(object primaryKey)
		{
			LoadWhere(this.MasterEntity, new string[] { this.PrimaryKeyColumn }, new object[] { primaryKey });
			this.LoadSisterEntities();
		}

		public virtual bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			return this.LoadByReadableKeyArray(new object[] { readablePrimaryKey });
		}

		public virtual bool LoadByReadableKeyArray(params object[] keys)
		{
			string[] columns = this.ReadablePrimaryKeyColumnArray;
			if (keys == null || keys.Length != columns.Length)
				return false;
			LoadWhere(this.MasterEntity, columns, keys);
			this.LoadSisterEntities();
			return this.MasterEntity.RowCount > 0;
		}

		/// <summary>
		/// Loads the records whose columns hold the given values.
		/// </summary>
		public bool LoadByAlternateKeyArray(string[] columns, object[] values)
		{
			if (columns == null || values == null || columns.Length != values.Length)
				return false;
			LoadWhere(this.MasterEntity, columns, values);
			this.LoadSisterEntities();
			return this.MasterEntity.RowCount > 0;
		}

		/// <summary>
		/// Loads the sister rows of the current master record.
		/// </summary>
		protected virtual void LoadSisterEntities()
		{
			if (this.MasterEntity.RowCount == 0)
				return;
			object key = this.PrimaryKeyValue;
			foreach (DictionaryEntry entry in this.SisterEntities)
			{
				string column = this.GetSisterEntityPrimaryKeyColumn((string)entry.Key);
				LoadWhere((BusinessEntity)entry.Value, new string[] { column }, new object[] { key });
			}
		}

		/// <summary>
		/// Loads the rows whose columns equal the given values, as parameters.
		/// </summary>
		protected static void LoadWhere(BusinessEntity entity, string[] columns, object[] values)
		{
			ListDictionary parameters = new ListDictionary();
			string sql = "SELECT * FROM [" + entity.QuerySource + "] WHERE ";
			for (int i = 0; i < columns.Length; i++)
			{
				if (i > 0)
					sql += " AND ";
				sql += "[" + columns[i] + "] = @p" + i;
				parameters.Add("@p" + i, values[i] == null ? DBNull.Value : values[i]);
			}
			entity.LoadFromSql(sql, parameters, CommandType.Text);
		}

		/// <summary>
		/// Loads the current record again from the database.
		/// </summary>
		public void Reload()
		{
			if (this.MasterEntity.RowCount > 0)
				this.LoadByPrimaryKey(this.PrimaryKeyValue);
		}

		/// <summary>
		/// Adds the columns every list of the table needs: the keys, the common-view columns and
		/// the image link.
		/// </summary>
		public void AddStandardResultColumns()
		{
			DynamicQuery query = this.EntityForLoading.Query;
			StringCollection added = new StringCollection();
			AddResultColumnOnce(query, added, this.PrimaryKeyColumn);
			foreach (string column in this.ReadablePrimaryKeyColumnArray)
				AddResultColumnOnce(query, added, column);
			AddResultColumnOnce(query, added, this.CommonViewNameColumn);
			AddResultColumnOnce(query, added, this.CommonViewDescriptionColumn);
			AddResultColumnOnce(query, added, this.CommonViewDetailsColumn);
			if (this.SupportsImages)
				AddResultColumnOnce(query, added, this.ImageLinkColumn);
			AddResultColumnOnce(query, added, this.TagKeyField);
			this.AddRequiredResultColumns(true);
		}

		private static void AddResultColumnOnce(DynamicQuery query, StringCollection added, string column)
		{
			if (RedString.Empty(column) || added.Contains(column.ToLower()))
				return;
			added.Add(column.ToLower());
			query.AddResultColumn(column);
		}

		/// <summary>
		/// Adds the columns a subclass needs beyond the standard ones.
		/// </summary>
		public virtual void AddRequiredResultColumns(bool useEntityForLoading)
		{
		}

		/// <summary>
		/// Loads a random set of up to amount records.
		/// </summary>
		public virtual bool GetRandomSet(int amount)
		{
			BusinessEntity entity = this.EntityForLoading;
			entity.LoadFromRawSql("SELECT * FROM [" + entity.QuerySource + "] ORDER BY RANDOM() LIMIT {0}", amount);
			return entity.RowCount > 0;
		}

		/// <summary>
		/// Runs a statement on the table's database.
		/// </summary>
		public int SQLCommand(string sql)
		{
			return this.MasterEntity.LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
		}

		public static bool IsTableEmpty(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName)
		{
			BusinessEntity entity = EntityFactory.CreateNewEntity(tableName);
			entity.ConnectionString = dataDirectoryInfo.ConnectionString;
			object count = entity.LoadFromSqlScalar("SELECT COUNT(*) FROM [" + entity.QuerySource + "]", null, CommandType.Text);
			return count == null || count is DBNull || Convert.ToInt32(count) == 0;
		}

		public static DataRow[] GetRecordsAsArrayOfRows(BusinessEntity entity)
		{
			if (entity == null || entity.DefaultView == null)
				return new DataRow[0];
			DataRow[] rows = new DataRow[entity.DefaultView.Count];
			for (int i = 0; i < rows.Length; i++)
				rows[i] = entity.DefaultView[i].Row;
			return rows;
		}

		#endregion Loading

		#region Adding

		/// <summary>
		/// Adds a new master row stamped with the adding user and time.
		/// </summary>
		public virtual void AddNew(string userName)
		{
			this.MasterEntity.AddNew();
			this.ApplyRequiredAutoAddValues();
			this.ApplyAutoAddValues(userName);
			this.ApplyAutoModifyValues(userName);
		}

		/// <summary>
		/// Gives the columns of a new row that take no nulls their empty values.
		/// </summary>
		protected void ApplyRequiredAutoAddValues()
		{
			ReplaceNullValues(this.MasterEntity);
		}

		/// <summary>
		/// Stamps the current master row with the adding user and time.
		/// </summary>
		protected void ApplyAutoAddValues(string userName)
		{
			if (HasColumn(this.MasterEntity, AddByColumn))
				this.MasterEntity.SetColumn(AddByColumn, userName);
			if (HasColumn(this.MasterEntity, AddDateColumn))
				this.MasterEntity.SetColumn(AddDateColumn, DateTime.Now);
		}

		/// <summary>
		/// Adds a master row that is only used to show an empty form; it is never saved with
		/// stamps.
		/// </summary>
		public virtual void AddNewFake()
		{
			this.MasterEntity.AddNew();
		}

		/// <summary>
		/// Adds a new master row holding the values of another record of the table (all but the
		/// primary key and the stamps).
		/// </summary>
		public virtual bool AddNewCopy(int originalPrimaryKeyValue, string userName)
		{
			return this.AddNewMasterEntityCopy(originalPrimaryKeyValue, userName);
		}

		protected bool AddNewMasterEntityCopy(int originalPrimaryKeyValue, string userName)
		{
			BusinessEntity original = EntityFactory.CreateNewEntity(this.EntityTableName);
			original.ConnectionString = this.ConnectionString;
			LoadWhere(original, new string[] { this.PrimaryKeyColumn }, new object[] { originalPrimaryKeyValue });
			if (original.RowCount == 0)
				return false;
			this.AddNew(userName);
			CopyRowValues(original, this.MasterEntity, this.PrimaryKeyColumn);
			return true;
		}

		private static void CopyRowValues(BusinessEntity source, BusinessEntity destination, string primaryKeyColumn)
		{
			foreach (DataColumn column in source.DataTable.Columns)
			{
				string name = column.ColumnName;
				if (string.Compare(name, primaryKeyColumn, true) == 0 || IsStampColumn(name) || !HasColumn(destination, name))
					continue;
				if (destination.DataTable.Columns[name].AutoIncrement || destination.DataTable.Columns[name].ReadOnly)
					continue;
				destination.SetColumn(name, source.GetColumn(name));
			}
		}

		private static bool IsStampColumn(string columnName)
		{
			string lower = columnName.ToLower();
			return lower == AddByColumn || lower == AddDateColumn || lower == ChangeByColumnName || lower == ChangeDateColumnName
				|| lower == UpdateByColumn || lower == UpdateDateColumn;
		}

		#endregion Adding

		#region Values

		/// <summary>
		/// Stamps the current master row with the changing user and time.
		/// </summary>
		public void ApplyAutoModifyValues(string userName)
		{
			string byColumn = StampColumn(this.MasterEntity, ChangeByColumnName, UpdateByColumn);
			string dateColumn = StampColumn(this.MasterEntity, ChangeDateColumnName, UpdateDateColumn);
			if (byColumn != null)
				this.MasterEntity.SetColumn(byColumn, userName);
			if (dateColumn != null)
				this.MasterEntity.SetColumn(dateColumn, DateTime.Now);
		}

		/// <summary>
		/// The master table's change-by column (change_by or upd_by); null when it has none.
		/// </summary>
		public string ChangeByColumn
		{
			get { return StampColumn(this.MasterEntity, ChangeByColumnName, UpdateByColumn); }
		}

		/// <summary>
		/// The master table's change-date column (change_dte or upd_dte); null when it has none.
		/// </summary>
		public string ChangeDateColumn
		{
			get { return StampColumn(this.MasterEntity, ChangeDateColumnName, UpdateDateColumn); }
		}

		/// <summary>
		/// The stamp column the entity has, under its usual name or the other one; null if none.
		/// </summary>
		private static string StampColumn(BusinessEntity entity, string column, string otherColumn)
		{
			if (HasColumn(entity, column))
				return column;
			if (HasColumn(entity, otherColumn))
				return otherColumn;
			return null;
		}

		/// <summary>
		/// Sets values of the current record before it is saved; nothing by default.
		/// </summary>
		public virtual void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
		{
		}

		public static bool HasColumn(BusinessEntity entity, string columnName)
		{
			return entity != null && entity.DataTable != null && !RedString.Empty(columnName)
				&& entity.DataTable.Columns.Contains(columnName);
		}

		/// <summary>
		/// Null, DBNull, an empty or blank string, and a minimum date are empty.
		/// </summary>
		public static bool ColumnValueIsEmpty(object columnValue)
		{
			if (columnValue == null || columnValue is DBNull)
				return true;
			if (columnValue is string)
				return ((string)columnValue).Trim().Length == 0;
			if (columnValue is DateTime)
				return (DateTime)columnValue == DateTime.MinValue;
			return false;
		}

		public static void SetColumn(BusinessEntity entity, string columnName, object value)
		{
			if (!HasColumn(entity, columnName))
				return;
			Type dataType = entity.DataTable.Columns[columnName].DataType;
			if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && dataType != typeof(string)))
			{
				entity.SetColumnNull(columnName);
				return;
			}
			entity.SetColumn(columnName, dataType == value.GetType() ? value : Convert.ChangeType(value, dataType));
		}

		/// <summary>
		/// Replaces the nulls of the current row: text columns become empty strings, numbers 0 and
		/// flags false, so the columns can be read without null checks. Dates stay null.
		/// </summary>
		public static void ReplaceNullValues(BusinessEntity entity)
		{
			if (entity == null || entity.RowCount == 0 || entity.DataRow == null)
				return;
			ReplaceNullValues(entity.DataRow);
		}

		public static void ReplaceNullValuesAll(BusinessEntity entity)
		{
			if (entity == null || entity.DataTable == null)
				return;
			foreach (DataRow row in entity.DataTable.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
					ReplaceNullValues(row);
			}
		}

		private static void ReplaceNullValues(DataRow row)
		{
			foreach (DataColumn column in row.Table.Columns)
			{
				if (column.ReadOnly || column.AutoIncrement || !(row[column] is DBNull))
					continue;
				if (column.DataType == typeof(string))
					row[column] = string.Empty;
				else if (column.DataType == typeof(bool))
					row[column] = false;
				else if (column.DataType == typeof(int) || column.DataType == typeof(short) || column.DataType == typeof(long)
					|| column.DataType == typeof(decimal) || column.DataType == typeof(double) || column.DataType == typeof(float)
					|| column.DataType == typeof(byte))
					row[column] = Convert.ChangeType(0, column.DataType);
			}
		}

		/// <summary>
		/// True when any column of the current row holds a non-empty value.
		/// </summary>
		public static bool FoundAnyValues(BusinessEntity entity)
		{
			if (entity == null || entity.RowCount == 0 || entity.DataRow == null)
				return false;
			foreach (DataColumn column in entity.DataTable.Columns)
			{
				if (column.AutoIncrement || IsStampColumn(column.ColumnName))
					continue;
				object value = entity.DataRow[column];
				if (!ColumnValueIsEmpty(value) && !(value is bool && !(bool)value) && !(IsNumber(value) && Convert.ToDecimal(value) == 0))
					return true;
			}
			return false;
		}

		private static bool IsNumber(object value)
		{
			return value is int || value is short || value is long || value is decimal || value is double || value is float || value is byte;
		}

		/// <summary>
		/// Applies entered values (EntityValueInfo by key) to the current record of an entity:
		/// each value of the entity's table is set on its column. Subfield values replace only
		/// their part of a stacked entry. With overwrite false, columns already holding a value
		/// are kept.
		/// </summary>
		public static void ApplyValues(Hashtable entityValueInfoHashtable, BusinessEntity entity, bool overwrite)
		{
			if (entityValueInfoHashtable == null || entity == null)
				return;
			foreach (object item in entityValueInfoHashtable.Values)
			{
				EntityValueInfo valueInfo = item as EntityValueInfo;
				if (valueInfo == null || string.Compare(valueInfo.TableName, entity.MappingName, true) != 0
					|| !HasColumn(entity, valueInfo.FieldName))
					continue;
				object current = entity.GetColumn(valueInfo.FieldName);
				if (!overwrite && !ColumnValueIsEmpty(current))
					continue;
				if (valueInfo.SubfieldIndex >= 0 && current is string)
					SetColumn(entity, valueInfo.FieldName, SetStackedEntry((string)current, valueInfo.SubfieldIndex, valueInfo.Value));
				else
					SetColumn(entity, valueInfo.FieldName, valueInfo.Value);
			}
		}

		/// <summary>
		/// Replaces the part of a stacked entry (parts separated by new lines) at index.
		/// </summary>
		private static string SetStackedEntry(string entry, int index, string value)
		{
			ArrayList parts = new ArrayList(entry.Replace("\r\n", "\n").Split('\n'));
			while (parts.Count <= index)
				parts.Add(string.Empty);
			parts[index] = value;
			return string.Join(Environment.NewLine, (string[])parts.ToArray(typeof(string)));
		}

		/// <summary>
		/// Applies entered values to the master entity and the sister entities.
		/// </summary>
		public void ApplyValues(Hashtable entityValueInfoHashtable, bool overwrite)
		{
			ApplyValues(entityValueInfoHashtable, this.MasterEntity, overwrite);
			foreach (BusinessEntity sisterEntity in this.SisterEntities.Values)
			{
				if (sisterEntity.RowCount > 0)
					ApplyValues(entityValueInfoHashtable, sisterEntity, overwrite);
			}
		}

		/// <summary>
		/// Applies the entered values to the current record, replacing existing values.
		/// </summary>
		public void ReplaceWithDifferentValues(Hashtable entityValueInfoHashtable)
		{
			this.ApplyValues(entityValueInfoHashtable, true);
		}

		/// <summary>
		/// The name a sister table's field is shown under in the master's column list.
		/// </summary>
		public static string GetFakeoutSisterTableColumnName(string sisterTableName, string fieldName)
		{
			return sisterTableName + "_" + fieldName;
		}

		/// <summary>
		/// True when the field is one of the readable key columns of the table.
		/// </summary>
		public static bool IsReadablePrimaryKeyColumn(string tableName, string fieldName)
		{
			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			if (entitiesInfo == null)
				return false;
			foreach (string column in entitiesInfo.ReadablePrimaryKeyColumnArray)
			{
				if (string.Compare(column, fieldName, true) == 0)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Makes the readable keys of all records of a table unique: a record whose key repeats an
		/// earlier record's (in primary key order, ignoring case and blanks) gets "_2", "_3" ...
		/// added to the last key column. Each change is logged.
		/// </summary>
		public static void UniquifyAllRecords(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, ArrayList messages)
		{
			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName.ToString());
			if (entitiesInfo == null)
				return;
			BusinessEntity entity = EntityFactory.CreateNewEntity(tableName);
			entity.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName.ToString()];
			entity.LoadFromSql("SELECT * FROM [" + entity.QuerySource + "] ORDER BY [" + entitiesInfo.PrimaryKeyColumn + "]", null, CommandType.Text);
			if (entity.RowCount == 0)
				return;
			string[] keyColumns = entitiesInfo.ReadablePrimaryKeyColumnArray;
			string lastColumn = keyColumns[keyColumns.Length - 1];
			Hashtable seen = new Hashtable();
			bool changed = false;
			entity.Rewind();
			do
			{
				string key = ReadableKeyText(entity, keyColumns);
				if (seen.ContainsKey(key))
				{
					string original = Convert.ToString(entity.GetColumn(lastColumn)).Trim();
					int number = 2;
					do
					{
						entity.SetColumn(lastColumn, original + "_" + number);
						key = ReadableKeyText(entity, keyColumns);
						number++;
					} while (seen.ContainsKey(key));
					changed = true;
					if (messages != null)
						messages.Add(new LogMessageInfo(LogSeverity.Warning, tableName.ToString() + " record " + entity.GetColumn(entitiesInfo.PrimaryKeyColumn)
							+ ": " + lastColumn + " changed from '" + original + "' to '" + entity.GetColumn(lastColumn) + "' to make it unique."));
				}
				seen[key] = null;
			} while (entity.MoveNext());
			if (changed)
				entity.Save();
		}

		private static string ReadableKeyText(BusinessEntity entity, string[] keyColumns)
		{
			string[] parts = new string[keyColumns.Length];
			for (int i = 0; i < keyColumns.Length; i++)
				parts[i] = Convert.ToString(entity.GetColumn(keyColumns[i])).Trim().ToLower();
			return string.Join("|", parts);
		}

		#endregion Values

		#region Triggers

		/// <summary>
		/// The triggers that fire when the current record is saved: those whose trigger table
		/// is this table, with their automatic values worked out for the record.
		/// </summary>
		public ArrayList GetTriggerInfoList(DataDirectoryInfo dataDirectoryInfo, string userName, bool forNewRecord)
		{
			RedTriggers triggers = new RedTriggers();
			triggers.ConnectionString = dataDirectoryInfo.ConnectionString;
			triggers.GetByTriggerTable(dataDirectoryInfo, this.MasterEntityTableName);
			ArrayList list = new ArrayList();
			if (triggers.RowCount > 0)
			{
				triggers.Rewind();
				do
				{
					RedTriggerInfo triggerInfo = new RedTriggerInfo(triggers);
					if (forNewRecord && (triggerInfo.TriggerTableModes & TriggerTableModesEnum.Insert) == 0 && triggerInfo.TriggerTableModes != TriggerTableModesEnum.None)
						continue;
					list.Add(triggerInfo);
				} while (triggers.MoveNext());
			}
			this.RefreshAutomaticValues(list, dataDirectoryInfo, userName);
			return list;
		}

		/// <summary>
		/// The triggers on this table that log an event (EventLogEntry): the save prompts for
		/// each before the record is saved.
		/// </summary>
		public ArrayList GetEventTriggerInfoList(DataDirectoryInfo dataDirectoryInfo)
		{
			RedTriggers triggers = new RedTriggers();
			triggers.ConnectionString = dataDirectoryInfo.ConnectionString;
			triggers.GetByTriggerTable(dataDirectoryInfo, this.MasterEntityTableName);
			ArrayList list = new ArrayList();
			if (triggers.RowCount > 0)
			{
				triggers.Rewind();
				do
				{
					RedTriggerInfo triggerInfo = new RedTriggerInfo(triggers);
					if (triggerInfo.TriggerType == TriggerType.EventLogEntry)
						list.Add(triggerInfo);
				} while (triggers.MoveNext());
			}
			return list;
		}

		/// <summary>
		/// Works out the automatic value of each trigger for the current record: values that do
		/// not depend on the record, else the value of the trigger's automatic-value column of
		/// the record. The value to apply follows it unless the user kept the original.
		/// </summary>
		public void RefreshAutomaticValues(ArrayList triggers, DataDirectoryInfo dataDirectoryInfo, string userName)
		{
			if (triggers == null)
				return;
			foreach (RedTriggerInfo triggerInfo in triggers)
			{
				if (HasColumn(this.MasterEntity, triggerInfo.DestinationField) && string.Compare(triggerInfo.DestinationTable, this.MasterEntityTableName, true) == 0)
				{
					object original = this.MasterEntity.GetColumn(triggerInfo.DestinationField);
					triggerInfo.ActualOriginalValue = original == null || original is DBNull ? string.Empty : original.ToString();
				}
				if (!RedTriggerInfo.UpdateActualAutomaticValueForNonDataCases(triggerInfo, dataDirectoryInfo, userName))
				{
					if (HasColumn(this.MasterEntity, triggerInfo.AutomaticValue))
					{
						object value = this.MasterEntity.GetColumn(triggerInfo.AutomaticValue);
						triggerInfo.ActualAutomaticValue = value == null || value is DBNull ? string.Empty : value.ToString();
					}
					else
						triggerInfo.ActualAutomaticValue = triggerInfo.AutomaticValue;
				}
				if ((triggerInfo.ActivePromptMode & PromptMode.KeepOriginal) != 0)
					triggerInfo.ActualValue = triggerInfo.ActualOriginalValue;
				else
					triggerInfo.ActualValue = triggerInfo.ActualAutomaticValue;
			}
		}

		/// <summary>
		/// Puts the values of the triggers that are not canceled into their destination fields of
		/// the master or sister entities.
		/// </summary>
		public void ApplyTriggers(ArrayList triggers, DataDirectoryInfo dataDirectoryInfo, string userName)
		{
			if (triggers == null)
				return;
			Hashtable values = new Hashtable();
			foreach (RedTriggerInfo triggerInfo in triggers)
			{
				if (triggerInfo.IsCanceled || RedString.Empty(triggerInfo.DestinationField))
					continue;
				EntityValueInfo valueInfo = new EntityValueInfo(triggerInfo.DestinationTable, triggerInfo.DestinationField, triggerInfo.ActualValue);
				values[valueInfo.Key] = valueInfo;
			}
			this.ApplyValues(values, true);
		}

		/// <summary>
		/// Writes one event log entry for the current record per answer the user gave to an event
		/// trigger prompt (EventLogData.Answers), in the directory's event log.
		/// </summary>
		public void ApplyEventTriggers(ArrayList answers, DataDirectoryInfo dataDirectoryInfo, string userName)
		{
			if (answers == null || answers.Count == 0)
				return;
			EventLogData eventLog = new EventLogData();
			eventLog.ConnectionString = dataDirectoryInfo.ConnectionString;
			foreach (EventLogData.Answers answer in answers)
			{
				eventLog.AddNew();
				eventLog.EventType = answer.EventType;
				eventLog.StartTime = answer.EventDate;
				eventLog.EndTime = answer.EventDate;
				eventLog.DirectoryName = dataDirectoryInfo.Name;
				eventLog.TableName = RedString.Empty(answer.TriggerTable) ? this.MasterEntityTableName : answer.TriggerTable;
				if (this.PrimaryKeyValue != null && !(this.PrimaryKeyValue is DBNull))
					eventLog.RecordKey = Convert.ToInt32(this.PrimaryKeyValue);
				eventLog.EventCategory = EventLogData.EEventCategory.ProficioUpdate.ToString();
				eventLog.EventFunction = answer.Function;
				eventLog.Request = answer.Request;
				eventLog.Notes = userName;
			}
			eventLog.Save();
		}

		/// <summary>
		/// Whether a filter value can be compared with a field of the master or a sister table:
		/// a number for a numeric field, a date for a date field, no longer than a text field.
		/// A blank value, or a field whose type is not known here, passes.
		/// </summary>
		public bool IsWhereClauseValueValid(string tableName, string fieldName, string value, out string errorMessage)
		{
			errorMessage = string.Empty;
			if (RedString.Empty(value))
				return true;
			BusinessEntity entity = this.GetEntity(tableName);
			if (!HasColumn(entity, fieldName))
				return true;
			DataColumn column = entity.DataTable.Columns[fieldName];
			Type type = column.DataType;
			string text = value.Trim();
			if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte))
			{
				long number;
				if (!long.TryParse(text, out number))
					errorMessage = "'" + text + "' is not a whole number; " + fieldName + " holds whole numbers.";
			}
			else if (type == typeof(decimal) || type == typeof(double) || type == typeof(float))
			{
				decimal number;
				if (!decimal.TryParse(text, out number))
					errorMessage = "'" + text + "' is not a number; " + fieldName + " holds numbers.";
			}
			else if (type == typeof(DateTime))
			{
				DateTime date;
				if (!DateTime.TryParse(text, out date))
					errorMessage = "'" + text + "' is not a date; " + fieldName + " holds dates.";
			}
			else if (type == typeof(string) && column.MaxLength > 0 && text.Length > column.MaxLength)
			{
				errorMessage = "'" + text + "' is longer than " + column.MaxLength + " characters, the size of " + fieldName + ".";
			}
			return errorMessage.Length == 0;
		}

		/// <summary>
		/// The trigger as this module sees it; subclasses that store a trigger's value elsewhere
		/// change it here. The trigger itself by default.
		/// </summary>
		public virtual RedTriggerInfo GetAdjustedTrigger(RedTriggerInfo triggerInfo)
		{
			return triggerInfo;
		}

		public ArrayList GetAdjustedTriggers(ArrayList triggers)
		{
			ArrayList adjusted = new ArrayList();
			if (triggers != null)
			{
				foreach (RedTriggerInfo triggerInfo in triggers)
					adjusted.Add(this.GetAdjustedTrigger(triggerInfo));
			}
			return adjusted;
		}

		/// <summary>
		/// One list of the triggers and the history-tracking triggers; a history-tracking trigger
		/// of the same destination replaces the other.
		/// </summary>
		public static void MergeHistoryTrackingTriggers(ArrayList triggers, ArrayList historyTrackingTriggers, out ArrayList mergedTriggers)
		{
			mergedTriggers = new ArrayList();
			if (historyTrackingTriggers != null)
				mergedTriggers.AddRange(historyTrackingTriggers);
			if (triggers == null)
				return;
			foreach (RedTriggerInfo triggerInfo in triggers)
			{
				if (RedTriggerInfo.GetTriggerInfo(triggerInfo.DestinationTable, triggerInfo.DestinationField, historyTrackingTriggers) == null)
					mergedTriggers.Add(triggerInfo);
			}
		}

		#endregion Triggers


		#region Saving

		public void Save(DataDirectoryInfo dataDirectoryInfo, bool reclassifyInSeparateThread, string userName)
		{
			this.Save(dataDirectoryInfo, userName, reclassifyInSeparateThread, false, false);
		}

		public void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave)
		{
			this.Save(dataDirectoryInfo, userName, reclassifyInSeparateThread, forceSave, false);
		}

		public void Save(DataDirectoryInfo dataDirectoryInfo, string userName)
		{
			this.Save(dataDirectoryInfo, userName, false, false, false);
		}

		/// <summary>
		/// Saves every loaded master row and the sister entities: changed rows (or all with
		/// forceSave) get the change stamps, nulls are replaced, the subclass sets its values,
		/// the audit trail is written while the originals can still be compared, then the rows are
		/// saved and, with ReclassifyOnSave, the words of the record are indexed again.
		/// </summary>
		public virtual void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
		{
			if (this.MasterEntity == null || this.MasterEntity.RowCount == 0)
				return;

			this.saving = true;
			try
			{
			this.EndEdit();
			this.MasterEntity.Rewind();
			do
			{
				if (this.MasterEntity.RowState() == DataRowState.Deleted)
					continue;
				if (!ignoreChangeByAndChangeDate && (forceSave || this.RowModified))
					this.ApplyAutoModifyValues(userName);
				ReplaceNullValues(this.MasterEntity);
				this.CustomModifyValuesBeforeSave(dataDirectoryInfo);
			} while (this.MasterEntity.MoveNext());

			if (dataDirectoryInfo != null)
			{
				SweepClass sweeper = new SweepClass(dataDirectoryInfo);
				this.ModifiedFieldList = sweeper.CreateModifiedList();
				this.ModifiedFieldList = sweeper.FindChangedFields(this, this.ModifiedFieldList);
			}

			this.MasterEntity.Save();
			foreach (BusinessEntity sisterEntity in this.SisterEntities.Values)
			{
				if (sisterEntity.DataTable != null)
					sisterEntity.Save();
			}

			if (this.ReclassifyOnSave)
				this.Reclassify(dataDirectoryInfo, reclassifyInSeparateThread, this.ModifiedFieldList);
			}
			finally
			{
				this.saving = false;
			}
		}

		/// <summary>
		/// Indexes the words of the saved record again, unless the sweep is turned off.
		/// </summary>
		protected void Reclassify(DataDirectoryInfo dataDirectoryInfo, bool reclassifyInSeparateThread, DataTable modifiedFieldList)
		{
			if (dataDirectoryInfo == null || (SystemOptions.Instance.SweepTurnOff && !SystemOptions.Instance.SweepTurnOffOverride))
				return;
			if (reclassifyInSeparateThread)
			{
				System.Threading.ThreadPool.QueueUserWorkItem(delegate(object state)
				{
					this.ActuallyReclassifyWords(dataDirectoryInfo, modifiedFieldList);
				});
			}
			else
			{
				this.ActuallyReclassifyWords(dataDirectoryInfo, modifiedFieldList);
			}
		}

		protected virtual bool ActuallyReclassifyWords(DataDirectoryInfo dataDirectoryInfo, DataTable modifiedFieldList)
		{
			SweepClass sweepClass = new SweepClass(dataDirectoryInfo);
			return sweepClass.SweepBusinessEntity(this.MasterEntity, this.EntityTableName, this.PrimaryKeyColumn,
				SweepClass.SuppTypeNumberForMainData, modifiedFieldList);
		}

		/// <summary>
		/// Indexes the words of the given records (and of their supplementals) again.
		/// </summary>
		public virtual bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo, int[] reckeys, bool reclassifySupplementals)
		{
			if (dataDirectoryInfo == null || reckeys == null || reckeys.Length == 0)
				return false;
			SweepClass sweepClass = new SweepClass(dataDirectoryInfo);
			return sweepClass.Sweep(reckeys, true, reclassifySupplementals, this.EntityTableName,
				reclassifySupplementals ? SweepClass.SuppTypeNumberForAllSupplementals : SweepClass.SuppTypeNumberForMainData, null);
		}

		/// <summary>
		/// Adds to the modified-field list the versatile lookup fields of the table, so their
		/// words are indexed with the record.
		/// </summary>
		protected DataTable AddVersatileLookupFields(SweepClass sweepClass, DataDirectoryInfo dataDirectoryInfo, DataTable modifiedFieldList)
		{
			return modifiedFieldList;
		}

		/// <summary>
		/// Updates the given records of a table with the entered values, one record at a time,
		/// with the change stamps (unless ignored) and the word index.
		/// </summary>
		public static void FastUpdate(DataDirectoryInfo dataDirectoryInfo, string userName, EntityTableNames tableName, int[] primaryKeys,
			Hashtable entityValueInfoHashtable, bool reclassify, bool reclassifyInSeparateThread, bool ignoreChangeByAndChangeDate)
		{
			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName.ToString());
			if (entitiesInfo == null || primaryKeys == null)
				return;
			entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
			entitiesInfo.ReclassifyOnSave = reclassify;
			foreach (int primaryKey in primaryKeys)
			{
				entitiesInfo.LoadByPrimaryKey(primaryKey);
				if (entitiesInfo.MasterEntity.RowCount == 0)
					continue;
				entitiesInfo.ApplyValues(entityValueInfoHashtable, true);
				entitiesInfo.Save(dataDirectoryInfo, userName, reclassifyInSeparateThread, true, ignoreChangeByAndChangeDate);
			}
		}

		#endregion Saving

		#region Deleting

		/// <summary>
		/// Deletes the current record.
		/// </summary>
		public virtual bool Delete(DataDirectoryInfo dataDirectoryInfo)
		{
			if (this.MasterEntity.RowCount == 0)
				return false;
			return this.Delete(dataDirectoryInfo, this.MasterEntity.DataRow);
		}

		/// <summary>
		/// Deletes the record of a master row with its dependent data.
		/// </summary>
		public virtual bool Delete(DataDirectoryInfo dataDirectoryInfo, DataRow masterEntityRow)
		{
			return this.Delete(dataDirectoryInfo, Convert.ToInt32(masterEntityRow[this.PrimaryKeyColumn]));
		}

		/// <summary>
		/// Deletes the dependent data, the sister rows and the master row of a record in one
		/// transaction.
		/// </summary>
		protected virtual bool Delete(DataDirectoryInfo dataDirectoryInfo, int primaryKeyValue)
		{
			TransactionMgr transactionManager = TransactionMgr.ThreadTransactionMgr();
			try
			{
				transactionManager.BeginTransaction();
				this.DeleteCustomDependentData(dataDirectoryInfo, primaryKeyValue);
				if (this.SupportsSupplementals(dataDirectoryInfo))
					this.DeleteSupplementalData(dataDirectoryInfo, primaryKeyValue);
				foreach (DictionaryEntry entry in this.SisterEntities)
				{
					BusinessEntity sisterEntity = (BusinessEntity)entry.Value;
					string column = this.GetSisterEntityPrimaryKeyColumn((string)entry.Key);
					LoadWhere(sisterEntity, new string[] { column }, new object[] { primaryKeyValue });
					if (sisterEntity.RowCount > 0)
					{
						sisterEntity.DeleteAll();
						sisterEntity.Save();
					}
				}
				this.DeleteMasterEntityData(dataDirectoryInfo, primaryKeyValue);
				transactionManager.CommitTransaction();
			}
			catch (Exception)
			{
				transactionManager.RollbackTransaction();
				TransactionMgr.ThreadTransactionMgrReset();
				throw;
			}
			if (this.ReclassifyOnSave && dataDirectoryInfo != null)
				this.ActuallyReclassifyWords2(dataDirectoryInfo, new int[] { primaryKeyValue }, false);
			return true;
		}

		/// <summary>
		/// Deletes the supplemental rows of a record.
		/// </summary>
		protected void DeleteSupplementalData(DataDirectoryInfo dataDirectoryInfo, int primaryKeyValue)
		{
			SupplementalDataBase supplementalData = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(this.EntityTableName, dataDirectoryInfo);
			if (supplementalData == null)
				return;
			supplementalData.ConnectionString = dataDirectoryInfo.ConnectionStrings[this.MasterEntityTableName];
			if (supplementalData.LoadById(primaryKeyValue) && supplementalData.RowCount > 0)
			{
				supplementalData.DeleteAll();
				supplementalData.Save();
			}
		}

		/// <summary>
		/// Deletes the master row of a record.
		/// </summary>
		protected void DeleteMasterEntityData(DataDirectoryInfo dataDirectoryInfo, int primaryKeyValue)
		{
			BusinessEntity master = EntityFactory.CreateNewEntity(this.EntityTableName);
			master.ConnectionString = dataDirectoryInfo == null ? this.ConnectionString : dataDirectoryInfo.ConnectionStrings[this.MasterEntityTableName];
			LoadWhere(master, new string[] { this.PrimaryKeyColumn }, new object[] { primaryKeyValue });
			if (master.RowCount > 0)
			{
				master.DeleteAll();
				master.Save();
			}
		}

		/// <summary>
		/// Deletes data of other tables that belongs to the record; nothing by default.
		/// </summary>
		protected virtual bool DeleteCustomDependentData(DataDirectoryInfo dataDirectoryInfo, int primaryKeyValue)
		{
			return true;
		}

		#endregion Deleting

		#region Copying

		public virtual void SetUpForRelations(DataDirectoryInfo dataDirectoryInfo)
		{
		}

		public virtual bool PrepareForReadablePrimaryKeyChanged(DataDirectoryInfo dataDirectoryInfo)
		{
			return true;
		}

		public virtual void UpdateSupplementalsAfterReadablePrimaryKeyChanged(DataDirectoryInfo dataDirectoryInfo)
		{
		}

		/// <summary>
		/// Copies a record of the source directory into the destination directory.
		/// </summary>
		public virtual void CopyEntitiesInfo(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue,
			ref string originalImageKey, ref BusinessEntity destinationData, ref int destinationPrimaryKeyValue, ref string destinationImageKey,
			EEditOptions editOption, bool forTransfer, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath,
			bool reclassify, MediaData originalMediaData)
		{
			if (this.CopyMasterEntity(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, ref originalImageKey, ref destinationData,
				ref destinationPrimaryKeyValue, ref destinationImageKey, editOption, forTransfer))
			{
				if (reclassify && this.ReclassifyOnSave)
					this.ActuallyReclassifyWords2(destinationDirectory, new int[] { destinationPrimaryKeyValue }, true);
			}
		}

		/// <summary>
		/// Copies the master row of a record from the source directory to a new row in the
		/// destination directory and gives back the new row, its key and its image key.
		/// </summary>
		protected bool CopyMasterEntity(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue,
			ref string originalImageKey, ref BusinessEntity destinationData, ref int destinationPrimaryKeyValue, ref string destinationImageKey,
			EEditOptions editOption, bool forTransfer)
		{
			BusinessEntity source = EntityFactory.CreateNewEntity(this.EntityTableName);
			source.ConnectionString = sourceDirectory.ConnectionString;
			LoadWhere(source, new string[] { this.PrimaryKeyColumn }, new object[] { originalPrimaryKeyValue });
			if (source.RowCount == 0)
				return false;
			if (HasColumn(source, this.ImageLinkColumn))
				originalImageKey = Convert.ToString(source.GetColumn(this.ImageLinkColumn));

			destinationData = EntityFactory.CreateNewEntity(this.EntityTableName);
			destinationData.ConnectionString = destinationDirectory.ConnectionString;
			destinationData.AddNew();
			CopyRowValues(source, destinationData, this.PrimaryKeyColumn);
			if (forTransfer)
			{
				foreach (string column in new string[] { AddByColumn, AddDateColumn, ChangeByColumnName, ChangeDateColumnName, UpdateByColumn, UpdateDateColumn })
				{
					if (HasColumn(source, column) && HasColumn(destinationData, column))
						destinationData.SetColumn(column, source.GetColumn(column));
				}
			}
			destinationData.Save();
			destinationPrimaryKeyValue = Convert.ToInt32(destinationData.GetColumn(this.PrimaryKeyColumn));
			if (HasColumn(destinationData, this.ImageLinkColumn))
				destinationImageKey = Convert.ToString(destinationData.GetColumn(this.ImageLinkColumn));
			return true;
		}

		/// <summary>
		/// Copies the supplemental rows of a record to the destination record (the destination
		/// rows of that record are replaced unless the edit option keeps them).
		/// </summary>
		protected bool CopySupplementalData(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue,
			int destinationPrimaryKeyValue, EEditOptions editOption, bool forTransfer)
		{
			SupplementalDataBase source = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(this.EntityTableName, sourceDirectory);
			SupplementalDataBase destination = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(this.EntityTableName, destinationDirectory);
			if (source == null || destination == null)
				return false;
			source.ConnectionString = sourceDirectory.ConnectionStrings[this.MasterEntityTableName];
			destination.ConnectionString = destinationDirectory.ConnectionStrings[this.MasterEntityTableName];
			if (!source.LoadById(originalPrimaryKeyValue) || source.RowCount == 0)
				return true;
			destination.LoadById(destinationPrimaryKeyValue);
			source.Rewind();
			do
			{
				destination.AddNew();
				CopyRowValues(source, destination, "id");
				destination.SetColumn("record_id", destinationPrimaryKeyValue);
			} while (source.MoveNext());
			destination.Save();
			return true;
		}

		/// <summary>
		/// Copies the MARC data of a record. Records keep their MARC fields in their own columns
		/// in this schema, which the master copy has already carried over.
		/// </summary>
		protected bool CopyMarcData(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue,
			int destinationPrimaryKeyValue, EEditOptions editOption, bool forTransfer)
		{
			return true;
		}

		/// <summary>
		/// Copies the image rows of a record (by image key) to the destination image key, and
		/// their files when they come from another folder.
		/// </summary>
		protected bool CopyImageData(string originalImageKey, string destinationImageKey, EEditOptions editOption,
			ImagingData originalImagingData, string sourceFullImageFolderPath)
		{
			if (originalImagingData == null || originalImagingData.RowCount == 0 || RedString.Empty(destinationImageKey))
				return true;
			ImagingData destination = new ImagingData();
			destination.ConnectionString = this.ConnectionString;
			originalImagingData.Rewind();
			do
			{
				destination.AddNew();
				CopyRowValues(originalImagingData, destination, _images.ColumnNames.Image_id);
				destination.SetColumn(_images.ColumnNames.Image_key, destinationImageKey);
			} while (originalImagingData.MoveNext());
			destination.Save();
			CopyImageFilesIfAppropriate(originalImagingData, sourceFullImageFolderPath);
			return true;
		}

		/// <summary>
		/// Copies the media rows of a record to the destination record.
		/// </summary>
		protected bool CopyMediaData(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue,
			int destinationPrimaryKeyValue, EEditOptions editOption, MediaData originalMediaData, string sourceFullImageFolderPath)
		{
			if (originalMediaData == null || originalMediaData.RowCount == 0)
				return true;
			CopyMediaFilesIfAppropriate(originalMediaData, sourceFullImageFolderPath);
			return true;
		}

		/// <summary>
		/// Copies a source row (by its primary key) into the destination directory for a transfer:
		/// a new record through the module's CopyEntitiesInfo. When destinationMasterEntity holds the
		/// duplicate found in the destination, that record's values are overwritten instead, and
		/// the supplemental, image and media rows are added to it. Gives back the destination master row (null when the source
		/// record is gone) and its key.
		/// </summary>
		public virtual BusinessEntity CopyEntitiesInfo(DataRow row, DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory,
			BusinessEntity destinationMasterEntity, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath,
			bool reclassify, MediaData originalMediaData, out int destinationPrimaryKeyValue)
		{
			destinationPrimaryKeyValue = 0;
			int originalPrimaryKeyValue = Convert.ToInt32(row[this.PrimaryKeyColumn]);
			string originalImageKey = string.Empty;
			string destinationImageKey = string.Empty;
			BusinessEntity destinationData = null;
			if (destinationMasterEntity == null)
			{
				this.CopyEntitiesInfo(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, ref originalImageKey, ref destinationData,
					ref destinationPrimaryKeyValue, ref destinationImageKey, EEditOptions.Insert, true, copyImages, originalImagingData,
					sourceFullImageFolderPath, reclassify, originalMediaData);
				return destinationData;
			}

			BusinessEntity source = EntityFactory.CreateNewEntity(this.EntityTableName);
			source.ConnectionString = sourceDirectory.ConnectionString;
			LoadWhere(source, new string[] { this.PrimaryKeyColumn }, new object[] { originalPrimaryKeyValue });
			if (source.RowCount == 0)
				return null;
			CopyRowValues(source, destinationMasterEntity, this.PrimaryKeyColumn);
			destinationMasterEntity.Save();
			destinationPrimaryKeyValue = Convert.ToInt32(destinationMasterEntity.GetColumn(this.PrimaryKeyColumn));
			if (HasColumn(source, this.ImageLinkColumn))
				originalImageKey = Convert.ToString(source.GetColumn(this.ImageLinkColumn));
			if (HasColumn(destinationMasterEntity, this.ImageLinkColumn))
				destinationImageKey = Convert.ToString(destinationMasterEntity.GetColumn(this.ImageLinkColumn));
			this.CopySupplementalData(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, EEditOptions.OverWrite, true);
			if (copyImages)
				this.CopyImageData(originalImageKey, destinationImageKey, EEditOptions.OverWrite, originalImagingData, sourceFullImageFolderPath);
			this.CopyMediaData(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, EEditOptions.OverWrite, originalMediaData, sourceFullImageFolderPath);
			if (reclassify && this.ReclassifyOnSave)
				this.ActuallyReclassifyWords2(destinationDirectory, new int[] { destinationPrimaryKeyValue }, true);
			return destinationMasterEntity;
		}

		/// <summary>
		/// The destination directory's record with the same readable key as the source row, loaded
		/// into a master entity of the destination; null when it has none, or when the readable key
		/// is the table's own id.
		/// </summary>
		public virtual BusinessEntity FindDuplicateMasterEntity(DataRow row, DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory)
		{
			string column = this.ReadablePrimaryKeyColumn;
			// A table keyed for people by its own id has no key that means the same in another directory.
			if (row == null || RedString.Empty(column) || string.Compare(column, this.PrimaryKeyColumn, true) == 0
				|| !row.Table.Columns.Contains(column) || ColumnValueIsEmpty(row[column]))
				return null;
			BusinessEntity destination = EntityFactory.CreateNewEntity(this.EntityTableName);
			destination.ConnectionString = destinationDirectory.ConnectionStrings[this.MasterEntityTableName];
			LoadWhere(destination, new string[] { column }, new object[] { row[column] });
			return destination.RowCount >= 1 ? destination : null;
		}

		/// <summary>
		/// Once a record restored from its autosaved copy has been saved, its supplemental rows are
		/// replaced by the autosaved ones (AutosaveSupplementals) under the record's key.
		/// </summary>
		public virtual void autosaveCopySupplementalData(DataDirectoryInfo dataDirectoryInfo, int originalPrimaryKeyValue)
		{
			if (this.AutosaveSupplementals == null || originalPrimaryKeyValue <= 0)
				return;
			SupplementalDataBase supplementalData = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(this.EntityTableName, dataDirectoryInfo);
			if (supplementalData == null)
				return;
			supplementalData.ConnectionString = dataDirectoryInfo.ConnectionStrings[this.MasterEntity.MappingName];
			if (supplementalData.LoadById(originalPrimaryKeyValue) && supplementalData.RowCount > 0)
				supplementalData.DeleteAll();
			foreach (DataRow autosaved in this.AutosaveSupplementals.Rows)
			{
				supplementalData.AddNew();
				foreach (DataColumn column in this.AutosaveSupplementals.Columns)
				{
					string name = column.ColumnName;
					if (string.Compare(name, "id", true) == 0 || !HasColumn(supplementalData, name))
						continue;
					DataColumn destinationColumn = supplementalData.DataTable.Columns[name];
					if (destinationColumn.AutoIncrement || destinationColumn.ReadOnly || autosaved.IsNull(name))
						continue;
					supplementalData.SetColumn(name, autosaved[name]);
				}
				supplementalData.SetColumn("record_id", originalPrimaryKeyValue);
			}
			supplementalData.Save();
		}

		/// <summary>
		/// Copies the item list of the record a submodule record was copied from (the supplemental
		/// rows of the item table in one directory, whose cat_fld1 holds the source's readable key)
		/// to this record: each row is added again under this record's readable key.
		/// </summary>
		public virtual void CopyItemListSupplementalData(DataDirectoryInfo dataDirectoryInfo, EntityTableNames itemTableName, SupplementalDataBase itemListData)
		{
			if (dataDirectoryInfo == null || itemListData == null || itemListData.RowCount == 0)
				return;
			object readableKey = this.ReadablePrimaryKeyValue;
			if (ColumnValueIsEmpty(readableKey))
				return;
			SupplementalDataBase destination = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(itemTableName, dataDirectoryInfo);
			if (destination == null)
				return;
			destination.ConnectionString = dataDirectoryInfo.ConnectionStrings[itemTableName.ToString()];
			itemListData.Rewind();
			do
			{
				destination.AddNew();
				CopyRowValues(itemListData, destination, "id");
				destination.SetColumn("cat_fld1", Convert.ToString(readableKey).Trim());
			} while (itemListData.MoveNext());
			destination.Save();
		}

		/// <summary>
		/// After a copied record has been saved, copies the supplemental data of the record it was
		/// copied from to it.
		/// </summary>
		public virtual void FinishCopy(DataDirectoryInfo dataDirectoryInfo, int originalPrimaryKeyValue)
		{
			if (this.PrimaryKeyValue == null || this.PrimaryKeyValue is DBNull)
				return;
			this.CopySupplementalData(dataDirectoryInfo, dataDirectoryInfo, originalPrimaryKeyValue, Convert.ToInt32(this.PrimaryKeyValue), EEditOptions.Insert, false);
		}

		/// <summary>
		/// Copies the files of the media rows from a folder other than the system's media folder
		/// into it.
		/// </summary>
		public static void CopyMediaFilesIfAppropriate(BusinessEntity mediaData, string sourceFolderPath)
		{
			CopyFilesIfAppropriate(mediaData, sourceFolderPath, SystemOptions.Instance.MediaInternalPath);
		}

		/// <summary>
		/// Copies the files of the image rows from a folder other than the system's image folder
		/// into it.
		/// </summary>
		public static void CopyImageFilesIfAppropriate(BusinessEntity imagingData, string sourceFolderPath)
		{
			CopyFilesIfAppropriate(imagingData, sourceFolderPath, SystemOptions.Instance.FullImageInternalPath);
		}

		public static void CopyImageData(BusinessEntity imagingData, string sourceFolderPath)
		{
			CopyImageFilesIfAppropriate(imagingData, sourceFolderPath);
		}

		private static void CopyFilesIfAppropriate(BusinessEntity entity, string sourceFolderPath, string destinationFolderPath)
		{
			if (entity == null || entity.RowCount == 0 || RedString.Empty(sourceFolderPath) || RedString.Empty(destinationFolderPath)
				|| string.Compare(Path.GetFullPath(sourceFolderPath), Path.GetFullPath(destinationFolderPath), true) == 0)
				return;
			string fileColumn = HasColumn(entity, "filename") ? "filename" : (HasColumn(entity, "file_name") ? "file_name" : null);
			if (fileColumn == null)
				return;
			entity.Rewind();
			do
			{
				string fileName = Convert.ToString(entity.GetColumn(fileColumn));
				if (RedString.Empty(fileName))
					continue;
				string source = Path.Combine(sourceFolderPath, fileName);
				string destination = Path.Combine(destinationFolderPath, fileName);
				if (File.Exists(source) && !File.Exists(destination))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(destination));
					File.Copy(source, destination);
				}
			} while (entity.MoveNext());
		}

		#endregion Copying
	}
}
