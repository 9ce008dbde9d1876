/*
 * Extends the generated archaeology context data object with the hooks other modules call:
 * calculated fields, loading by record id, by site plus context or by tag set, batched sweeps for
 * full-text search, and merging into the archives tree. Loaders set conditions on the Where
 * parameters and then call Query.Load. FullNumber and RelatedMediaInfo are computed from the
 * current row. The tree and post-load methods walk every loaded row with Rewind and MoveNext and
 * write extra columns into the loaded table.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid.Archeology
{
	public class ContextData : Alvavik.BusinessHybrid.Archeology._Context, ITagKey, Alvavik.BusinessHybrid.Interfaces.IFullTextSearchSupport, Alvavik.BusinessHybrid.Interfaces.ICommonViewSupport, Alvavik.BusinessHybrid.Interfaces.IQuickEntrySupport, Alvavik.BusinessHybrid.Interfaces.ILoadByReadableKeyArray, Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport, Alvavik.BusinessHybrid.Archives.IArchivesTreeData, Alvavik.BusinessHybrid.Interfaces.ILoadByRecordID
	{
		#region ICalculatedFieldSupport Members

		private const string CalculatedField_FullNumber = "FullNumber";
		private const string CalculatedField_RelatedMediaInfo = "RelatedMediaInfo";
		/// <summary>
		/// Static map from lower-cased name to canonical calculated-field name, built on first
		/// lookup and shared by all instances.
		/// </summary>
		private static Hashtable ht;

		public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
		{
			if (ht == null)
			{
				ht = new Hashtable();
				ht[CalculatedField_FullNumber.ToLower()] = CalculatedField_FullNumber;
				ht[CalculatedField_RelatedMediaInfo.ToLower()] = CalculatedField_RelatedMediaInfo;
			}
			// Missing keys yield null from the Hashtable indexer, so an unknown name returns null;
			// for example "fullnumber" returns "FullNumber".
			return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];

		}

		public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
		{
			return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
		}

		public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
		{
			// The same list is returned whatever field name is asked for.
			StringCollection sc = new StringCollection();
			sc.Add("site");
			sc.Add("context");
			return sc;
		}


		#endregion

		public string FullNumber
		{
			get
			{
				// Uses the current row's site and context; returns "" when there is no current
				// row.
				ArcheologyNumbers archeoNumber = GetArcheologyNumber();
				if (archeoNumber != null)
					return archeoNumber.FullNumber;
				else
					return "";
			}
			set
			{
				// Assigned values are discarded.
				;
			}
		}

		private MediaData mediaData;

		public DataDirectoryInfo DataDirectoryInfo;

		public string RelatedMediaInfo
		{
			get
			{
				// Without directory info there is no connection string to use, so the result is
				// "".
				if (this.DataDirectoryInfo == null)
					return "";
				if (mediaData == null)
				{
					// Created once per instance and reused, so the connection string is read only
					// on first use.
					mediaData = new MediaData(); 
					mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["context"];
				}

				string s = "";
				
				mediaData.GetTextInfoByKey("context", this.Record_id);

				// Otherwise caption, Description and TextVersion of each row are joined with a
				// trailing space each, e.g. "Pot North wall  ".
				if (mediaData.DefaultView.Count == 0)
					return "NoMedia";

				// Iterates the underlying table's rows, not only those visible in the view.
				foreach (DataRow row in mediaData.DefaultView.Table.Rows)
				{
					s += row["caption"].ToString() + " ";
					s += row["Description"].ToString() + " ";
					s += row["TextVersion"].ToString() + " ";
				}

				return s;
			}
		}


		public ArcheologyNumbers GetArcheologyNumber()
		{
			// The number is built from the current row's site and context strings.
			if (base.DataRow != null)
				return new ArcheologyNumbers(EntityTableNames.Context, this.s_Site, this.s_Context, null);
			else
				return null;
		}

		public void AddDefaultTreeColumns()
		{
			Query.AddResultColumn("gis_pos");
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("site");
			Query.AddResultColumn("master");
			Query.AddResultColumn("context");
		}


		public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTableName)
		{
			// A table already named as the tree table is merged unchanged, with no columns added
			// or rows rewritten.
			if (DataTable.TableName == dataSet.ArchivesTree.TableName)
				dataSet.Merge(this.DataTable);
			else if (RowCount > 0) //don't include empty context tables
			{
				// Renaming makes Merge put the rows into the ArchivesTree table, which is matched
				// by name.
				DataTable.TableName = dataSet.ArchivesTree.TableName;

				AddColumn("ModuleName", typeof(string));
				AddColumn("ArchiveLevel", typeof(Int32));
				AddColumn("EntityTableName", typeof(string));
				AddColumn("MyLevelNbr", typeof(string));
				AddColumn("ArchivalNbr", typeof(string));
				AddColumn("ParentID", typeof(int));
				AddColumn("ParentTableName", typeof(string));

				AddColumn("group_nbr", typeof(string));
				AddColumn("series_nbr", typeof(string));
				AddColumn("fileunit_nbr", typeof(string));
				AddColumn("title", typeof(string));

				// RowCount > 0 ensures a first row exists for the do-while; each row gets its own
				// FullNumber because the properties read the current row.
				Rewind();
				do
				{
					DataRow["ModuleName"] = ModuleNames.ArcheologyContexts.ToString();
					DataRow["ArchiveLevel"] = 4;
					DataRow["EntityTableName"] = EntityTableNames.Context.ToString();
					DataRow["MyLevelNbr"] = this.FullNumber;
					DataRow["ArchivalNbr"] = this.FullNumber;
					// Site, master and context fill the group, series and file-unit slots, with
					// gis_pos used as the title.
					DataRow["group_nbr"] = this.s_Site;
					DataRow["series_nbr"] = this.s_Master;
					DataRow["fileunit_nbr"] = this.s_Context;
					DataRow["title"] = this.s_Gis_pos;
					DataRow["ParentID"] = parentID;
					DataRow["ParentTableName"] = parentTableName;
				}
				while (MoveNext());

				dataSet.Merge(this.DataTable);
			}
		}

		public ContextData()
			: base()
		{
		}

	    public void AddColumnsAndDataPostLoad(string directoryName)
	    {
	        // An empty result gets no extra columns.
	        if (RowCount > 0)
	        {

	            // The module name is looked up once and written to every row.
	            String module_name = SystemMetadata.Instance[directoryName].GetModuleName("context").ToString();

	            AddColumn("DirectoryName", typeof (string));
	            AddColumn("ModuleName", typeof (string));
	            AddColumn("ReadableKeySummary", typeof (string));

	            Rewind();
	            do
	            {
	                Setstring("DirectoryName", directoryName);
	                Setstring("ModuleName", module_name);
	                Setstring("ReadableKeySummary", ArcheologyNumbers.GetContextNumber(s_Site, s_Context));
	            } while (MoveNext());
	        }
	    }

	    #region ILoadByRecordID Members

		public bool LoadByRecordID(int recordID)
		{
			Where.Record_id.Value = recordID;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;

			return Query.Load();
		}

		#endregion

		#region ICommonViewSupport Members

		public bool LoadByPrimaryKeysWithImages(int[] primaryKeyValues, string ImageDataBaseName)
		{
			this.Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(primaryKeyValues);
			this.Where.Record_id.Operator = WhereParameter.Operand.In;

			// The subquery keeps only records whose File_name matches a non-empty image_key in the
			// images table of the given database, whose name is bracket-quoted.
			this.Where.File_name.Value = "select image_key from " + QuoteDatabaseName(ImageDataBaseName) + "..images where image_key > ''";
			this.Where.File_name.Operator = WhereParameter.Operand.In;

			return Query.Load();

		}

		private static string QuoteDatabaseName(string databaseName)
		{
			string name = databaseName ?? "";
			// Already-bracketed names are unwrapped and their doubled "]]" collapsed first, so
			// they are not quoted twice: "[Img]" gives "[Img]", and "a]b" gives "[a]]b]".
			if (name.Length >= 2 && name.StartsWith("[") && name.EndsWith("]"))
				name = name.Substring(1, name.Length - 2).Replace("]]", "]");
			return "[" + name.Replace("]", "]]") + "]";
		}

		#endregion

		public bool GetRecordsForHierarchy(int[] reckeys)
		{
			this.Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(reckeys);
			this.Where.Record_id.Operator = WhereParameter.Operand.In;

			// Rows come back sorted by site, then context.
			this.Query.AddOrderBy("site", WhereParameter.Dir.ASC);
			this.Query.AddOrderBy("context", WhereParameter.Dir.ASC);

			return Query.Load();
		}

		#region ITagKey Members

		/// <summary>
		/// The field used as the tag key for context records.
		/// </summary>
		public string TagKeyField
		{
			get
			{
				return "record_id";
			}
		}

		public void AddTagSetFilterToQuery(int tagSetID)
		{
			Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		public void AddTagSetFilterToQuery(string inClause)
		{
			Where.Record_id.Value = inClause;
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		#endregion

		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(reckeys);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return Query.Load();
		}

		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
			// Top limits each batch to totalRecords rows.
			Query.Top = totalRecords;

			int curPK;
			try
			{
				// The unboxing cast succeeds only for a boxed int; any other value returns false
				// without loading.
				curPK = (int)pk;
			}
			catch
			{
				return false;
			}
			Where.Record_id.Value = curPK;
			// Strictly greater than, so passing the last record_id of one batch loads the next
			// batch in ascending order.
			Where.Record_id.Operator = WhereParameter.Operand.GreaterThan; 
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return Query.Load();
		}

		string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
		{
			// For pk 100 this gives "[record_id] > 100 ORDER BY [record_id] ASC".
			return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
		}

		#region ICommonViewSupport Members

		public void AddStandardResultColumns()
		{
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("site");
			Query.AddResultColumn("context");
			Query.AddResultColumn("gis_pos");
			Query.AddResultColumn("master");
			Query.AddResultColumn("descriptio");
		}

		#endregion

		#region ILoadByReadableKeyArray Members

		public bool LoadByReadableKeyArray(object[] keys)
		{
			// Exactly two keys are required; elements that are not strings become null through
			// "as".
			return keys.Length == 2 && LoadByReadablePrimaryKey(keys[0] as string, keys[1] as string);
		}

		public bool LoadByReadablePrimaryKey(string site, string context)
		{
			Where.Site.Value = site;
			Where.Site.Operator = WhereParameter.Operand.Equal;

			Where.Context.Value = context;
			Where.Context.Operator = WhereParameter.Operand.Equal;

			try
			{
				// A failed load is published and swallowed, so the result depends only on how many
				// rows were loaded.
				Query.Load();
			}
			catch (Exception e)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);
			}

			return RowCount > 0;

		}

		#endregion


	}
}
