using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using MyGeneration.dOOdads;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.BusinessHybrid.Archeology
{
	/// <summary>
	/// This class is used to represent rows in the '[arcobjects]' table.
	/// The table looks like this
	///		CREATE TABLE arcobjects (
	///			record_id			int IDENTITY (1,324) NOT NULL ,
	///			site					nvarchar(20) NULL,		-- key
	///			cat_nbr					nvarchar(10) NULL ,		-- key
	///			master				nvarchar(50) NULL ,
	///			context				nvarchar(15)	NULL ,
	///			cat_nam 			nvarchar(35) NULL ,
	///			cat_succ 			tinyint NULL ,
	///			cat_dep 			tinyint NULL ,
	///			material			nvarchar(25) NULL ,
	///			class				nvarchar(25) NULL ,
	///			label_id			nvarchar(25) NULL ,
	///			additionalLabels	text NULL ,
	///			location			nvarchar(25) NULL ,	
	///			bin 				nvarchar(5) NULL ,	
	///			swept_class			nvarchar(25) NULL,
	///			swept_material		nvarchar(25) NULL,
	///			swept_site			nvarchar(20) NULL,
	///			swept_provenience	nvarchar(10) NULL,
	///			agg_handle			nvarchar(30) NULL,
	///			updatetime			timestamp NULL	)
	/// </summary>
	public class ArcobjectsData : _arcobjects, ITagKey, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport, ILoadByReadableKeyArray, ICalculatedFieldSupport, IArchivesTreeData, ILoadByRecordID
	{
		#region Member Variables

		const string CalculatedField_FullNumber = "FullNumber";
		public const string CalculatedField_MaterialAndClass = "MaterialAndClass";
		const string CalculatedField_RelatedMediaInfo = "RelatedMediaInfo";

		/// <summary>
		/// Shared across all instances and built lazily on first use; the build is not locked, so
		/// concurrent first calls may each create the table.
		/// </summary>
		static System.Collections.Hashtable ht;

		private MediaData mediaData;
		private ImagingData imagingData;

		public DataDirectoryInfo DataDirectoryInfo;

		#endregion

		#region ICalculatedField methods and properties

		/// <summary>
		/// Maps a calculated-field name in any letter case to its canonical spelling; an unknown
		/// name returns null, and a null argument throws.
		/// </summary>
		public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
		{
			if (ht == null)
			{
				ht = new System.Collections.Hashtable();
				ht[CalculatedField_FullNumber.ToLower()] = CalculatedField_FullNumber;
				ht[CalculatedField_MaterialAndClass.ToLower()] = CalculatedField_MaterialAndClass;
				ht[CalculatedField_RelatedMediaInfo.ToLower()] = CalculatedField_RelatedMediaInfo;
			}
			return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
		}

		/// <summary>
		/// Implements ICalculatedField.
		/// </summary>
		/// <param name="dataRow"></param>
		/// <param name="directoryName"></param>
		/// <param name="tableName"></param>
		/// <param name="defType"></param>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
		{
			// Dispatch by field name is delegated to EntityTools; the value comes from this
			// instance's properties, not from dataRow alone.
			return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
		}

		/// <summary>
			/// Implements ICalculatedField.
			/// </summary>
		public System.Collections.Specialized.StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
		{
			// These are the columns FullNumber and MaterialAndClass read; a query that omits them
			// leaves those values empty or wrong.
			StringCollection col = new StringCollection();
			col.Add("site");
			col.Add("cat_nbr");
			col.Add("material");
			col.Add("class");
			return col;
		}

		/// <summary>
		/// Returns the Full Number (site+catalogNumber).
		/// </summary>
		public string FullNumber 
		{
			get
			{
				// GetArcheologyNumber returns null when there is no current row, which yields an
				// empty string here.
				ArcheologyNumbers archeologyNumber = GetArcheologyNumber();
				if (archeologyNumber != null)
				{
					return archeologyNumber.FullNumber;
				}
				else
				{
					return "";
				}
			}
			// The setter is empty so the property can be bound two-way; assigned values are
			// discarded.
			set
			{
			}
		}

		/// <summary>
		/// Returns the Material And Class
		/// </summary>
		public string MaterialAndClass 
		{
			get
			{
				// Omits the separator when either part is empty, e.g. "Stone" and "" give "Stone",
				// and "Stone" and "Flake" give "Stone, Flake".
				if (RedString.Empty(s_Material))
					return s_Class;
				if (RedString.Empty(s_Class))
					return s_Material ;
				return s_Material + ", " + s_Class;
			}
			set
			{
			}
		}

		public string RelatedMediaInfo
		{
			get
			{
				// Without directory info there is no connection string, so the value is empty
				// rather than "NoMedia".
				if (DataDirectoryInfo == null)
					return "";			
				// The MediaData instance is cached and reused for every later row of this object.
				if (mediaData == null)
				{
					mediaData = new MediaData();
					mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["arcobjects"];
				}

				string s = "";

				// Queries the database once per read, so reading this per row costs one round trip
				// per row.
				mediaData.GetTextInfoByKey("arcobjects", Record_id);
				// The "NoMedia" marker lets a search tell a record with no media apart from a
				// record whose media text is blank.
				if (mediaData.DefaultView.Count == 0)
					return "NoMedia";
				foreach (DataRow dr in mediaData.DefaultView.Table.Rows)
				{
					// Every part is followed by a space, so the result carries a trailing space.
					s += dr["caption"].ToString() + " ";
					s += dr["Description"].ToString() + " ";
					s += dr["TextVersion"].ToString() + " ";
				}
				return s;
			}
		}

		/// <summary>
		/// Built like RelatedMediaInfo, but keyed on File_name and reading subfields 2 and 3 of
		/// image_desc.
		/// </summary>
		public string RelatedImageInfo
		{
			get
			{
				if (DataDirectoryInfo == null)
					return "";			
				if (imagingData == null)
				{
					imagingData = new ImagingData();
				}

				string s = "";

				imagingData.LoadByImageKey(File_name);
				if (imagingData.DefaultView.Count == 0)
					return "NoImages";
				foreach (DataRow dr in imagingData.DefaultView.Table.Rows)
				{
					s += FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 2) + " ";
					s += FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 3) + " ";
				}
				return s;
			}
		}

		#endregion

		/// <summary>
		/// Returns an ArcheologyNumbers object for this record, or null of there is no current record.
		/// </summary>
		/// <returns></returns>
		public ArcheologyNumbers GetArcheologyNumber()
		{
			if (DataRow != null)
			{
				// The third number part is passed as null, so the readable key is site plus
				// catalogue number only.
				return new ArcheologyNumbers(EntityTableNames.Arcobjects, s_Site, s_Cat_nbr, (string)null);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// adds a default set of columns to the Query.ResultColumns list.  These columns are what are
		/// displayed in the tree at the left.  Subclasses can override this method to add to the
		/// default or to modify it completely.  DoQueryLoad() should be called after the Query object
		/// is built so that the dataset of requested columns can be returned.
		/// </summary>
		public void AddDefaultTreeColumns()
		{
			Query.AddResultColumn("cat_nbr");
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("site");
			Query.AddResultColumn("master");
			Query.AddResultColumn("context");
			Query.AddResultColumn("cat_nam");
		}
		
		/// <summary>
		/// Merge current datatable into dataset.  When subclassed, first modifies specific column
		/// names to the expectation in the ArchivesTreeDataSet.  This common method looks for columns
		/// for parent information as well.
		/// </summary>
		/// <param name="dataSet">the dataset that this method should merge its data into.</param>
		/// <param name="parentID">The ID of the parent record.  This usually appears in the dataset as
		///  a separate column</param>
		/// <param name="parentTableName">the name of the parent table, used to link parents with
		/// their children through ID.  this is placed into the data set as a separate column.</param>
		public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTableName)
		{
			// A table already named for the tree is merged as is, so a caller that built its own
			// columns keeps them.
			if (DataTable.TableName == dataSet.ArchivesTree.TableName)
			{
				// this allows for the calling class to be in control of the datatable setup, i.e. it was called from an arbitrary query and columns were added.
				dataSet.Merge(DataTable);
			}
			else
			{
				// The do/while below assumes a current row, so an empty table is skipped, and then
				// nothing is merged.
				if (RowCount > 0)
				{
					// The rename must come before Merge so the rows land in the ArchivesTree table
					// and not in a new one.
					DataTable.TableName = dataSet.ArchivesTree.TableName;
					AddColumn("ModuleName", typeof(string));
					AddColumn("ArchiveLevel", typeof(int));
					AddColumn("EntityTableName",typeof(string));
					AddColumn("MyLevelNbr",typeof(string));
					AddColumn("ArchivalNbr",typeof(string));
					AddColumn("ParentID",typeof(int));
					AddColumn("ParentTableName",typeof(string));
					AddColumn("group_nbr",typeof(string));
					AddColumn("series_nbr",typeof(string));
					AddColumn("fileunit_nbr",typeof(string));
					AddColumn("biblio_nbr",typeof(string));
					AddColumn("title",typeof(string));
					// Rewind first, because the loop writes through the current-row accessors.
					Rewind();
					// each field (or fields combined to create a more complex info) may require a different conversion
					// to the column from the DataSet.
					do
					{
						DataRow["ModuleName"] = ModuleNames.ArcheologyObjects.ToString();
						// Artefacts sit at level 6 of the archive tree.
						DataRow["ArchiveLevel"]	= 6;
						DataRow["EntityTableName"]	= EntityTableNames.Arcobjects.ToString();
						DataRow["MyLevelNbr"] = FullNumber;
						DataRow["ArchivalNbr"] = FullNumber;
						// The generic tree columns are reused for the archaeology key parts: site
						// goes to group_nbr, catalogue number to series_nbr, and so on.
						DataRow["group_nbr"] = s_Site;
						DataRow["series_nbr"] = s_Cat_nbr;
						DataRow["fileunit_nbr"] = s_Master;
						DataRow["biblio_nbr"] = s_Context;
						DataRow["title"] = s_Cat_nam;
						DataRow["ParentID"] = parentID;
						DataRow["ParentTableName"] = parentTableName;
					}
					while(MoveNext());										
					dataSet.Merge(DataTable);
				}
			}
		}
		public ArcobjectsData()
		{
		}

		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			// Columns are only added when there are rows, so an empty result lacks DirectoryName,
			// ModuleName and ReadableKeySummary.
			if (RowCount > 0)
			{
				string ModuleName = SystemMetadata.Instance[directoryName].GetModuleName("arcobjects").ToString();

				AddColumn("DirectoryName", typeof(string));
				AddColumn("ModuleName", typeof(string));
				AddColumn("ReadableKeySummary", typeof(string));
				
				Rewind();
				do
				{
					Setstring("DirectoryName", directoryName);
					Setstring("ModuleName", ModuleName);
					Setstring("ReadableKeySummary", ArcheologyNumbers.GetArcObjectNumber(s_Site, s_Cat_nbr));
				}
				while(MoveNext());
			}	
		}


		public bool LoadByRecordID(int recordID)
		{
			Where.Record_id.Value = recordID;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;
			return (Query.Load());	
		}

		public bool LoadByPrimaryKeysWithImages(int[] primaryKeyValues, string ImageDataBaseName)
		{
			Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			// The database name is spliced into the SQL text, and the In operand takes this
			// sub-select as written; empty image keys are excluded.
			Where.File_name.Value = "select image_key from " + ImageDataBaseName + "..images where image_key > ''";
			Where.File_name.Operator = WhereParameter.Operand.In;
			return (Query.Load());	
		}

		/// <summary>
		/// Returns an array of RecordIdS for all records having the input context.
		/// </summary>
		/// <param name="context">The context to filter by</param>
		/// <returns>A unique array of record ids matching the query on context.x</returns>
		public int[] GetRecordIdsByFirstContext(string context)
		{
			// A prefix match, so "A1" also matches "A10"; the duplicate check below keeps each id
			// once.
			Where.Context.Value = context + "%"; 
			Where.Context.Operator = WhereParameter.Operand.Like;
			Query.Load();
			List<int> intArray = new List<int>();
			// The body is guarded because the do/while reads the current row before testing for
			// one.
			if (RowCount > 0)
				do
				{
					if (!intArray.Contains(Record_id))
					intArray.Add(Record_id);
				}
				while (MoveNext());
			return intArray.ToArray();
		}

		#region ITagKey members
		public string TagKeyField
		{
			get
			{
				return "record_id";
			}
		}

		public void AddTagSetFilterToQuery(int tagSetID)
		{
			// this becomes a sub-select
			Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID); 
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}
		
		public void AddTagSetFilterToQuery(string inClause)
		{
			Where.Record_id.Value = inClause; 
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		public bool GetRecords(int [] reckeys, int suppTypeNumber)
		{
			Where.Record_id.Value = RedString.GetInClause(reckeys);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			// this is used for downloading into the Supplemental Data sweeper
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return (Query.Load());	
		}
		#endregion

		#region ITagKey members
		/// <summary>
		/// Note that this method can be quite confusing when used.
		/// When called from the Sweep classes, the pk is the pk of the now
		/// last record that was swept and the WhereParameter is set up 
		/// to grab any records in the table with a primary key GREATER 
		/// than this.  This way areas that have a huge number of records are
		/// rapidly swept on a 1st come, 1st served basis and come together
		/// in the end of the sweep process.
		/// </summary>
		/// <param name="pk">
		/// The primary key of the now last record that was swept.  If this is the
		/// beginning of the process, pass int.MinValue.
		/// </param>
		/// <param name="totalRecords"> the total number of results to return.</param>
		/// <returns></returns>
		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
			Query.Top = totalRecords;
			int primaryKeyValue;
			try
			{
				// A key that is not a boxed int makes the method return false without querying.
				primaryKeyValue = (int)pk;
			}
			catch
			{
				return false;
			}
			Where.Record_id.Value = primaryKeyValue;
			Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return (Query.Load());	
		}

		string  IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
		{
			// Returns a condition with a trailing ORDER BY, so it can only be appended at the end
			// of a statement.
			return String.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
		} 



		#endregion

		#region ICommonViewSupport members

		public void AddStandardResultColumns()
		{
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("site");
			Query.AddResultColumn("cat_nbr");
			Query.AddResultColumn("master");
			Query.AddResultColumn("context");
			Query.AddResultColumn("cat_nam");
			Query.AddResultColumn("material");
			Query.AddResultColumn("class");
		}

		#endregion

		#region ILoadByReadableKeyArray member

		/// <summary>
		/// Loads the record based on array of key values
		/// </summary>
		/// <param name="keys">object[] of 2 identifying values</param>
		/// <returns>True if successful</returns>
		public bool LoadByReadableKeyArray(object[] keys)
		{
			// Any key count other than two returns false; a non-string element becomes null.
			if (keys.Length == 2)
				 return LoadByReadablePrimaryKey(keys[0] as string, keys[1] as string);
			else
				 return false;
		}

		/// <summary>
		/// Loads based on site and catalog nbr,
		/// </summary>
		/// <param name="site">usually sitenumber</param>
		/// <param name="catalogNumber">unique within site</param>
		/// <returns></returns>
		public bool LoadByReadablePrimaryKey(string site, string catalogNumber)
		{
			Where.Site.Value = site;
			Where.Site.Operator = WhereParameter.Operand.Equal;
			Where.Cat_nbr.Value = catalogNumber;
			Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
			try
			{
				Query.Load();
			}
			catch(Exception ex)
			{
				// Load errors are published and swallowed, so a failure reads the same as not
				// found.
				ExceptionManager.Publish(ex);
			}
			return (RowCount > 0);

		}
		#endregion

	}
}
