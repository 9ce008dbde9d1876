/*
 * Manages tag sets, which are named groups of record keys belonging to one table. Each row of this
 * entity describes a set: its table, creator, view scope and name. The set's members live in a
 * TagSetRecords entity held in tagRecords. The loaders reset Where, filter by table, creator, name
 * or scope, and call Query.Load. Members are filled by LoadSetRecords or appended through the
 * TagRecords property by the AddRecord methods, which need tagRecords to exist first. Save writes
 * the members before the set; MarkAsDeleted deletes members before marking the set; the Begin/End
 * pairs run adding and saving through asynchronous delegate invocation.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Interfaces;
#endregion

namespace Alvavik.BusinessHybrid
{
	public class TagSets : _TagSets, IPropertiesEntity
	{
		#region IPropertiesEntity Members

		public string PropertyTypeLabel
		{
			get { return "Tag Set"; }
		}

		/// <summary>
		/// Built-in sets are not offered, so BuiltInOptionText stays empty.
		/// </summary>
		public bool SupportsBuiltIn
		{
			get { return false; }
		}

		public string BuiltInOptionText
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// Names of the properties holding the set's name, description and table.
		/// </summary>
		public string NamePropertyName
		{
			get { return "Name"; }
		}

		public string DescriptionPropertyName
		{
			get { return "Description"; }
		}

		public string TableNamePropertyName
		{
			get { return "TableName"; }
		}

		/// <summary>
		/// Every set whose scope is not BuiltIn, across all tables and creators.
		/// </summary>
		public void GetAllNonBuiltIn()
		{
			Where.WhereClauseReset();
			Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.NotEqual;
			Query.Load();
		}

		public void GetForUsersOnly(string tableName, string currentUser)
		{
			GetUsersTagSetsOnly(tableName, currentUser);
		}

		public void GetForAll(string tableName, string currentUser)
		{
			GetAllScopeTagSets(tableName, currentUser);
		}

		public void CreateNew(string name, string description, string tableName, string currentUser,
							  RecordSetViewScope scope)
		{
			// Adds the row in memory only; nothing reaches the database until Save.
			CreateNewRecordSet(tableName, currentUser, scope, description);
		}

		public TagSetRecords TagRecords
		{
			// Null until LoadSetRecords or GetSetRecordsSqlString creates the member entity.
			get { return this.tagRecords; }
		}
		#endregion

		protected TagSetRecords tagRecords = null;

		public TagSets()
		{
		}

		/// <summary>
		/// All sets for the table, whatever the creator or scope, in no set order.
		/// </summary>
		public void GetTagSetsByTableName(string tableName)
		{
			Where.WhereClauseReset();
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			Query.Load();
		}

		public void GetAllScopeTagSets(string tableName, string currentUser)
		{
			Where.WhereClauseReset();
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			// Builds TableName = t AND (ViewScope IN ('BuiltIn','All') OR Creator = user), so the
			// result holds built-in and shared sets plus the user's own sets, sorted by Name.
			Query.AddConjunction(WhereParameter.Conj.And);
			Query.OpenParenthesis();
			// The IN operand is passed as a pre-quoted, comma-separated list of enum names.
			Where.ViewScope.Value = "'" + RecordSetViewScope.BuiltIn.ToString() + "','" +
									RecordSetViewScope.All.ToString() + "'";
			Where.ViewScope.Operator = WhereParameter.Operand.In;
			Where.ViewScope.Conjuction = WhereParameter.Conj.Or;
			Where.Creator.Value = currentUser;
			Where.Creator.Operator = WhereParameter.Operand.Equal;
			Where.Creator.Conjuction = WhereParameter.Conj.Or;
			Query.CloseParenthesis();
			Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			Query.Load();
		}

		public bool LoadByUserAndTableAndTagName(string user, string tableName, string tagName)
		{
			Where.WhereClauseReset();
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			Where.Creator.Value = user;
			Where.Creator.Operator = WhereParameter.Operand.Equal;
			Where.Name.Value = tagName;
			Where.Name.Operator = WhereParameter.Operand.Equal;
			// Requires an exact match on table, creator and name; returns Query.Load's result.
			return Query.Load();
		}

		public bool LoadByUserAndTableAndTagNameAndScope(string user, string tableName, string tagName, string viewScope)
		{
			Where.WhereClauseReset();
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			// An empty user leaves out the creator filter, so a set by any creator matches.
			if (user.Length > 0)
			{
				Where.Creator.Value = user;
				Where.Creator.Operator = WhereParameter.Operand.Equal;
			}
			Where.Name.Value = tagName;
			Where.Name.Operator = WhereParameter.Operand.Equal;
			Where.ViewScope.Value = viewScope;
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;

			return Query.Load();
		}

		public void LoadSetRecords()
		{
			// Replaces any earlier member entity with a fresh one on this set's connection, loaded
			// with the members of the current Id.
			tagRecords = new TagSetRecords();
			tagRecords.ConnectionString = this.ConnectionString;
			tagRecords.GetByTagSetsID(Id);
		}

		public string GetSetRecordsSqlString()
		{
			// Also replaces tagRecords, but with an entity that is not loaded; only the
			// member-selecting SQL text is returned.
			tagRecords = new TagSetRecords();
			tagRecords.ConnectionString = this.ConnectionString;
			return tagRecords.GetByTagSetsIDSqlText(Id);
		}

		public void GetUsersTagSetsOnly(string tableName, string currentUser)
		{
			Where.WhereClauseReset();
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			Where.Creator.Value = currentUser;
			Where.Creator.Operator = WhereParameter.Operand.Equal;
			// Only sets this user created with UserOnly scope.
			Where.ViewScope.Value = RecordSetViewScope.UserOnly.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			Query.Load();
		}

		public void GetSharedTagSetsOnly(string tableName)
		{
			Where.WhereClauseReset();
			Where.TableName.Value = tableName;
			Where.TableName.Operator = WhereParameter.Operand.Equal;
			// Only shared sets of scope All, sorted by Name.
			Where.ViewScope.Value = RecordSetViewScope.All.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			try
			{
				Query.Load();
			}
			catch (Exception e)
			{
				// A load failure is published to the exception manager and then thrown again to
				// the caller.
				ExceptionManager.Publish(e);
				throw e;
			}
		}

		public void CreateNewRecordSet(string tableName, string currentUser, RecordSetViewScope scope, string description)
		{
			AddNew();
			TableName = tableName;
			Creator = currentUser;
			ViewScope = scope.ToString();
			Description = description;
			// Both timestamps start equal to the local time of creation.
			DateCreated = DateTime.Now;
			DateModified = DateTime.Now;
			Modifier = currentUser;
		}

		public int TagRecordsCount
		{
			get
			{
				// A row with a null id reports zero members.
				if (IsColumnNull("id"))
				{
					return 0;
				}
				else
				{
					// Uses the member entity already held when there is one; otherwise it runs a
					// count query for the Id.
					if (tagRecords != null)
						return tagRecords.RowCount;
					else
						return TagSetRecords.GetTotalCount(Id, this.ConnectionString);
				}
			}
		}

		public void DeleteRecordsInRecordSet(ArrayList records, ITagKey entity)
		{
			// Each item must be a DataRow.
			foreach (DataRow row in records)
			{
				DeleteRecordInRecordSet(row, entity);
			}
		}

		public void DeleteRecordInRecordSet(DataRow record, ITagKey entity)
		{
			// Finds members by key text, e.g. a key of 42 gives the filter "Reckey=42"; the
			// matches are marked deleted and removed on the next Save.
			DataRow[] rows = TagRecords.DefaultView.Table.Select("Reckey=" + record[entity.TagKeyField]);
			foreach (DataRow row in rows)
			{
				row.Delete();
			}
		}

		#region Async Stuff

		/// <summary>
		/// Matches the ArrayList-and-ITagKey overload of AddRecordsToRecordSet.
		/// </summary>
		public delegate void AddRecordsToRecordSetDelegate(ArrayList records, ITagKey entity);

		public IAsyncResult BeginAddRecordsToRecordSet(ArrayList records, ITagKey entity, AsyncCallback callback,
													   object asyncState)
		{
			AddRecordsToRecordSetDelegate caller = new AddRecordsToRecordSetDelegate(AddRecordsToRecordSet);
			// Delegate BeginInvoke runs the add on a thread-pool thread; it is supported only on
			// .NET Framework.
			return caller.BeginInvoke(records, entity, callback, asyncState);
		}

		public void EndAddRecordsToRecordsSet(IAsyncResult asyncResult)
		{
			// The delegate is recovered from the remoting AsyncResult; EndInvoke rethrows any
			// exception raised by the call.
			System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;

			AddRecordsToRecordSetDelegate caller = (AddRecordsToRecordSetDelegate)result.AsyncDelegate;

			caller.EndInvoke(asyncResult);
		}

		public delegate void SaveDelegate();
		/// <summary>
		/// Matches Save(string), which is what BeginSave invokes.
		/// </summary>
		public delegate void SaveModifierDelegate(string modifier);

		public IAsyncResult BeginSave(string modifier, AsyncCallback callback, object asyncState)
		{
			SaveModifierDelegate caller = new SaveModifierDelegate(Save);
			return caller.BeginInvoke(modifier, callback, asyncState);
		}

		public void EndSave(IAsyncResult asyncResult)
		{
			System.Runtime.Remoting.Messaging.AsyncResult result = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;

			// Accepts results produced by either delegate type.
			if (result.AsyncDelegate is SaveDelegate)
			{
				SaveDelegate caller = (SaveDelegate)result.AsyncDelegate;
				caller.EndInvoke(asyncResult);
			}
			else
			{
				SaveModifierDelegate caller = (SaveModifierDelegate)result.AsyncDelegate;
				caller.EndInvoke(asyncResult);
			}
		}

		#endregion

		#region Methods - Adding record to a set

		public void AddRecordsToRecordSet(ArrayList records)
		{
			// Each item must be a boxed int key; every key is appended with rank 0 without
			// checking whether it is already a member.
			foreach (int record in records)
			{
				TagRecords.AddNew();
				TagRecords.TagSetsID = Id;
				TagRecords.Reckey = record;
				TagRecords.Rank = 0;
			}
			try
			{
				TagRecords.Save();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Skips keys already in the set: with the view sorted on TagSetsID,Reckey, FindRows on {
		/// Id, key } finds an existing member, e.g. set 7 already holding 42 gives one row and
		/// nothing is added.
		/// </summary>
		public void AddRecordsToRecordSet(ArrayList records, ITagKey entity)
		{
			bool tagRecordsSortConsistent = false;
			if (TagRecords.DefaultView != null)
			{
				TagRecords.DefaultView.Sort = "TagSetsID,Reckey";
				tagRecordsSortConsistent = true;
			}

			foreach (DataRow record in records)
			{
				DataRowView[] drs = null;
				if (tagRecordsSortConsistent)
				{
					// The key column is cast to int, so the entity's TagKeyField must hold int
					// values.
					drs = TagRecords.DefaultView.FindRows(new object[] { Id, (int)record[entity.TagKeyField] });
				}

				if (drs == null || drs.Length == 0)
				{
					TagRecords.AddNew();
					TagRecords.TagSetsID = Id;
					TagRecords.Reckey = (int)record[entity.TagKeyField];
					TagRecords.Rank = 0;
				}

				// When no view existed at the start, the first record is added unchecked and the
				// sort is applied afterwards, so later records are checked against it.
				if (!tagRecordsSortConsistent)
				{
					TagRecords.DefaultView.Sort = "TagSetsID,Reckey";
					tagRecordsSortConsistent = true;
				}
			}

			try
			{
				TagRecords.Save();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same duplicate-skipping logic as the ArrayList overload, for the rows of a DataTable.
		/// </summary>
		public void AddRecordsToRecordSet(DataRowCollection records, ITagKey entity)
		{
			bool tagRecordsSortConsistent = false;
			if (TagRecords.DefaultView != null)
			{
				TagRecords.DefaultView.Sort = "TagSetsID,Reckey";
				tagRecordsSortConsistent = true;
			}

			foreach (DataRow record in records)
			{
				DataRowView[] drs = null;
				if (tagRecordsSortConsistent)
				{
					drs = TagRecords.DefaultView.FindRows(new object[] { Id, (int)record[entity.TagKeyField] });
				}

				if (drs == null || drs.Length == 0)
				{
					TagRecords.AddNew();
					TagRecords.TagSetsID = Id;
					TagRecords.Reckey = (int)record[entity.TagKeyField];
					TagRecords.Rank = 0;
				}

				if (!tagRecordsSortConsistent)
				{
					TagRecords.DefaultView.Sort = "TagSetsID,Reckey";
					tagRecordsSortConsistent = true;
				}
			}

			try
			{
				TagRecords.Save();
			}
			catch (Exception)
			{
			}
		}

		public void AddRecordToRecordSet(DataRow record, ITagKey entity)
		{
			// Appends in memory only, with no duplicate check and no save.
			TagRecords.AddNew();
			TagRecords.TagSetsID = Id;
			TagRecords.Reckey = (int)record[entity.TagKeyField];
			TagRecords.Rank = 0;
		}

		public void AddRecordToRecordSet(DataRow record, int rank, ITagKey entity)
		{
			TagRecords.AddNew();
			TagRecords.TagSetsID = Id;
			TagRecords.Reckey = (int)record[entity.TagKeyField];
			// Like the overload above, but with a caller-chosen rank instead of 0.
			TagRecords.Rank = rank;
		}

		public void AddRecordToRecordSet(int record)
		{
			TagRecords.AddNew();
			TagRecords.TagSetsID = Id;
			TagRecords.Reckey = record;
			TagRecords.Rank = 0;
		}

		public void AddRecordToRecordSet(int record, int rank)
		{
			TagRecords.AddNew();
			TagRecords.TagSetsID = Id;
			TagRecords.Reckey = record;
			TagRecords.Rank = rank;
		}
		#endregion

		public override void MarkAsDeleted()
		{
			// Members already loaded for this same Id are deleted directly; otherwise they are
			// loaded first. Both deletions take effect on Save, which saves members before the
			// set.
			if (TagRecords != null && tagRecords.RowCount > 0 && !TagRecords.IsColumnNull("TagSetsID") &&
				TagRecords.TagSetsID == Id)
			{
				// if the tagRecords has been preemptively loaded -- Just delete them all.
				TagRecords.DeleteAll();
			}
			else
			{
				this.LoadSetRecords();
				if (TagRecords != null && TagRecords.RowCount > 0)
				{
					TagRecords.DeleteAll();
				}
			}
			// Marks the set row itself only after its members are marked.
			base.MarkAsDeleted();
		}

		/// <summary>
		/// This will question performance stats if used in the newly aggregated database.  Use to delete
		/// records where the recordset type was All.
		/// </summary>
        public static void QuickDelete(DataDirectoryInfo dataDirectoryInfo, string userName, string tableName, string tagName)
		{
			// The connection string is picked by table name; nothing is deleted when no set
			// matches.
			TagSets tags = new TagSets();
			tags.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
			tags.LoadByUserAndTableAndTagName(userName, tableName, tagName);

			if (tags.RowCount > 0)
			{
				tags.QuickDelete();
			}
		}

        public static void ChangeTagName(DataDirectoryInfo dataDirectoryInfo, string userName, string tableName, string tagName, string newTagName)
		{
			// Renames the set found by creator, table and name; no match means nothing changes.
			TagSets tags = new TagSets();
            tags.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName];
			tags.LoadByUserAndTableAndTagName(userName, tableName, tagName);

			if (tags.RowCount > 0)
			{
				tags.Name = newTagName;
				tags.Save();
			}
		}


		/// <summary>
		/// This will question performance stats if used in the newly aggregated database.  Use to delete
		/// the current tag.
		/// </summary>
		public void QuickDelete()
		{
			// Deletes members straight in the database by set Id without loading them, then
			// deletes and saves the current set row.
			TagSetRecords tagrecs = new TagSetRecords();
			tagrecs.ConnectionString = this.ConnectionString;
			tagrecs.DeleteDirectByTagSetId(Id);
			base.DataRow.Delete();
			Save();
		}

		public void Save(string currentUser)
		{
			// Stamps the modifier and modification time before saving.
			Modifier = currentUser;
			this.DateModified = DateTime.Now;
			Save();
		}

		public override void Save()
		{
			// Members are saved before the set row.
			if (TagRecords != null)
			{
				TagRecords.Save();
			}
			base.Save();
		}

		public int GetTagSetCount(string tagName, string tableName)
		{
			ListDictionary parms = new ListDictionary();
			// Name is a prefix match, e.g. "Dig" counts "Dig" and "Dig 2"; wildcard characters
			// inside tagName also act as patterns.
			parms.Add("@Name", tagName + "%");
			parms.Add("@TableName", tableName);
			string sql =
				"select count(*) as TotalCount from " + this.MappingName + " where TableName = @TableName AND Name like @Name";

			bool bExecuted = this.LoadFromSql(sql, parms, System.Data.CommandType.Text);
			if (bExecuted)
			{
				// Read from the TotalCount column of the loaded count row; 0 if the query did not
				// run.
				return (int)base.GetColumn("TotalCount");
			}
			else
				return 0;
		}

		#region IPropertiesEntity Members


		/// <summary>
		/// These explicit members forward IPropertiesEntity calls to the entity's own members.
		/// </summary>
		bool IPropertiesEntity.IsColumnNull(string column)
		{
			return this.IsColumnNull(column);
		}

		int IPropertiesEntity.RowCount
		{
			get { return this.RowCount; }
		}

		System.Data.DataRowState IPropertiesEntity.RowState()
		{
			return RowState();
		}

		#endregion
	}

}
