/*
 * Wraps the file-unit table as a dOOdads entity whose rows are identified by group, series and
 * file-unit numbers. Each loader fills the inherited Where and Query conditions and then calls
 * Query.Load, so conditions must be set before loading; most loaders publish any exception and
 * report whether rows came back. Calculated properties read the current row: they split catalog
 * and accession numbers into parts and list related images and media through cached ImagingData
 * and MediaData helpers. Other members add columns to loaded rows, copy them into the archives
 * tree dataset without duplicates, or build range and at-or-after conditions for hierarchy and
 * paging queries.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Imaging;
using NetSpell.SpellChecker;
using Alvavik.SystemFramework;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid.Archives
{
	public class FileUnitData : _fileunit, 
		IArchivesTreeData, ILoadByRecordID, ICalculatedFieldSupport, IFullTextSearchSupport, 
		ICommonViewSupport, IQuickEntrySupport, ITagKey, ILoadByReadableKeyArray, IArchiveNumberHolder
	{
		/// <summary>
		/// Set by callers; when present, RelatedMediaInfo and RelatedMediaNames take the "media"
		/// connection string from it.
		/// </summary>
		public DataDirectoryInfo DataDirectoryInfo;
		/// <summary>
		/// Created on first use by the image properties and reused on later reads; its connection
		/// string is reset on every read.
		/// </summary>
		private ImagingData imagingData;
		/// <summary>
		/// Shared by RelatedMediaInfo and RelatedMediaNames; its connection string is chosen only
		/// when it is first created.
		/// </summary>
		private MediaData mediaData;

		/// <summary>
		/// Category value that marks a file unit as a container; IsValidContainer compares it
		/// ignoring case and surrounding spaces.
		/// </summary>
		public const string ContainerCategoryText = "CONTAINER";

		/// <summary>
		/// A string of this many spaces is matched with Equal against group_nbr and series_nbr to
		/// find rows whose number is blank.
		/// </summary>
		const int seriesNbrLength = 25;

		#region ICalculatedFieldSupport Members

		private const string CalculatedField_FullNumber = "FullNumber";

		/// <summary>
		/// Lower-case calculated field name mapped to its correctly cased form; built once on the
		/// first call and shared by all instances.
		/// </summary>
		private static Hashtable ht;
		/// <summary>
		/// Looks the name up in lower case, so "fullnumber" returns "FullNumber"; unknown names
		/// give null, because a Hashtable returns null for a missing key.
		/// </summary>
		public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				QUABEVIKTriPartNumbers.AddCatNbrPartsMapping(ht);
				QUABEVIKTriPartNumbers.AddAccessionPartsMapping(ht);
				ht[CalculatedField_FullNumber.ToLower()] = CalculatedField_FullNumber;
				ht["RelatedImageInfo".ToLower()] = "RelatedImageInfo";
				ht["RelatedMediaInfo".ToLower()] = "RelatedMediaInfo";
				ht["RelatedImageNames".ToLower()] = "RelatedImageNames";
				ht["RelatedMediaNames".ToLower()] = "RelatedMediaNames";
			}
			return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
		}		

		public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
		{
			return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
		}

		/// <summary>
		/// Lists the stored columns the calculated values are built from, so a caller that reads
		/// calculated fields knows which columns to load.
		/// </summary>
		public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
		{
			StringCollection sc = new StringCollection();
			sc.Add("cat_nbr");
			sc.Add("access_nbr");
			sc.Add("series_nbr");
			sc.Add("group_nbr");
			sc.Add("fileunit_nbr");
			return sc;
		}

		#endregion

		/// <summary>
		/// Gives "" when there is no current row; the setter discards the value, so the property is
		/// read-only in effect.
		/// </summary>
		public string FullNumber
		{
			get 
			{
				ArchiveNumbers an = this.GetArchiveNumber();
				if (an != null)
				{
					return an.FullNumber;
				}
				else
				{
					return "";
				}
			}
			set {}
		}

		/// <summary>
		/// Each part setter rebuilds the whole Cat_nbr from the new part plus the other two parts
		/// as they read now, so setting one part keeps the other two.
		/// </summary>
		public string Cat1 
		{
			get { return QUABEVIKTriPartNumbers.GetCat1(s_Cat_nbr); }
			set { this.Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(value, this.Cat2, this.Cat3); }
		}

		public string Cat2 
		{
			get { return QUABEVIKTriPartNumbers.GetCat2(s_Cat_nbr); }
			set { this.Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(this.Cat1, value, this.Cat3); }
		}

		public int Cat3 
		{
			get { return QUABEVIKTriPartNumbers.GetCat3(s_Cat_nbr); }
			set { this.Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(this.Cat1, this.Cat2, value); }
		}

		/// <summary>
		/// Same pattern as the catalog parts, applied to Access_nbr.
		/// </summary>
		public string Acc1 
		{
			get { return QUABEVIKTriPartNumbers.GetAcc1(s_Access_nbr); }
			set { this.Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, this.Acc2, this.Acc3); }
		}

		public string Acc2 
		{
			get { return QUABEVIKTriPartNumbers.GetAcc2(s_Access_nbr); }
			set { this.Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(this.Acc1, value, this.Acc3); }
		}

		public int Acc3 
		{
			get { return QUABEVIKTriPartNumbers.GetAcc3(s_Access_nbr); }
			set { this.Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(this.Acc1, this.Acc2, value); }
		}

		/// <summary>
		/// For each image whose key equals File_name, adds sub-fields 2 and 3 of image_desc and the
		/// file name of sub-field 0, each followed by " -- "; the trailing separator is kept.
		/// Returns "NoImages" when nothing matches.
		/// </summary>
		public string RelatedImageInfo
		{
			get
			{
				if(imagingData == null)
				{
					imagingData = new ImagingData();
				}
				imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;

				string ret = "";
				imagingData.LoadByImageKey(File_name);
				if(imagingData.DefaultView.Count == 0)
				{
					return "NoImages";
				}
				foreach(System.Data.DataRow dr in imagingData.DefaultView.Table.Rows)
				{
					ret = ret + FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 2) + " -- ";
					ret = ret + FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 3) + " -- ";
					ret = ret + Path.GetFileName(FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 0)) + " -- ";
				}
				return ret;
			}
		}

		/// <summary>
		/// Adds only the file names, then cuts the final " -- ", so "a.jpg -- b.jpg -- " becomes
		/// "a.jpg -- b.jpg".
		/// </summary>
		public string RelatedImageNames
		{
			get
			{
				if(imagingData == null)
				{
					imagingData = new ImagingData();
				}
				imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;

				string ret = "";
				imagingData.LoadByImageKey(File_name);
				if(imagingData.DefaultView.Count == 0)
				{
					return "NoImages";
				}
				foreach(System.Data.DataRow dr in imagingData.DefaultView.Table.Rows)
				{
					ret = ret + Path.GetFileName(FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 0)) + " -- ";
				}
				if(ret.EndsWith(" -- "))
				{
					ret = ret.Substring(0, ret.Length - 4);
				}
				return ret;
			}
		}

		/// <summary>
		/// Collects caption, Description and TextVersion of each media row tied to this record's
		/// Record_id under the "fileunit" table, separated by single spaces, or "NoMedia".
		/// </summary>
		public string RelatedMediaInfo
		{
			get
			{
				if(mediaData == null)
				{
					mediaData = new MediaData();
					if(DataDirectoryInfo != null)
					{
						mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["media"];
					}
					else
					{
						mediaData.ConnectionString = this.ConnectionString;
					}
				}
				string ret = "";
				mediaData.GetTextInfoByKey("fileunit", this.Record_id);
				if(mediaData.DefaultView.Count == 0)
				{
					return "NoMedia";
				}
				foreach(System.Data.DataRow dr in mediaData.DefaultView.Table.Rows)
				{
					ret = ret + dr["caption"].ToString() + " ";
					ret = ret + dr["Description"].ToString() + " ";
					ret = ret + dr["TextVersion"].ToString() + " ";					
				}
				return ret;
			}
		}

		/// <summary>
		/// Queries media rows with RelatedTable "fileunit" and this Record_id, then walks them from
		/// the current row with MoveNext, joining the file names with " -- ". Any exception yields
		/// "" instead of "NoMedia".
		/// </summary>
		public string RelatedMediaNames
		{
			get
			{
				if(mediaData == null)
				{
					mediaData = new MediaData();
					if(DataDirectoryInfo != null)
					{
						mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["media"];
					}
					else
					{
						mediaData.ConnectionString = this.ConnectionString;
					}
				}
				try
				{					
					string ret = "";
					// Clears result columns left by earlier queries on the shared mediaData, so
					// the load returns full rows.
					mediaData.Query.ResultColumnsClear();
					mediaData.Where.RelatedTable.Value = "fileunit";
					mediaData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
					mediaData.Where.Record_id.Value = Record_id;
					mediaData.Where.Record_id.Operator = WhereParameter.Operand.Equal;
					mediaData.Where.Record_id.Conjuction = WhereParameter.Conj.And;
					mediaData.Query.Load();
				
					if(mediaData.DefaultView.Count == 0)
					{
						return "NoMedia";
					}
					do
					{
						ret = ret + Path.GetFileName(mediaData.FilePath) + " -- ";
					}
					while(mediaData.MoveNext());
					if(ret.EndsWith(" -- "))
					{
						ret = ret.Substring(0, ret.Length - 4);
					}
					return ret;
				}
				catch
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Finds the appropriate container
		/// </summary>
		/// <param name="location">receives the location of the parent container</param>
		/// <returns>true if a valid parent container exists</returns>
		public static bool ContainerParentExists(DataDirectoryInfo directory, string groupNbr, string seriesNbr, string fileUnitNbr, bool forBiblioRecord, ref string location)
		{
			// Returns false without a query when the option is off or no file-unit number is
			// given; location is written only when true is returned.
			if (!SystemOptions.Instance.ContainerLocationTricklesToSubChildren || RedString.Empty(fileUnitNbr))
			{
				return false;
			}

			// The parent is named by the text before the first dot: "12.3" gives "12", and
			// "12.3.4" also gives "12".
			int index = fileUnitNbr.IndexOf(".");
			if (index == -1)
			{
				// A number without a dot is its own parent only for a biblio record, so "12" then
				// looks up file unit "12".
				if (forBiblioRecord)
				{
					index = fileUnitNbr.Length;
				}
				else
				{
					return false;
				}
			}
			
			string parentContainerFileUnitPart = fileUnitNbr.Substring(0, index);
			FileUnitData fud = new FileUnitData();
			// A new entity is used, so the caller's entity keeps its loaded rows; its MappingName
			// picks the connection string from the directory.
			fud.ConnectionString = directory.ConnectionStrings[fud.MappingName];
			fud.LoadByReadablePrimaryKey(groupNbr, seriesNbr, parentContainerFileUnitPart);

			if (!fud.IsValidContainer)
			{
				return false;
			}
			location = fud.s_Location;
			return true;
		}

		/// <summary>
		/// True only when a row is loaded, its file-unit number has no dot (a top-level unit), and
		/// its category is CONTAINER.
		/// </summary>
		public bool IsValidContainer
		{
			get
			{
				if (this.RowCount == 0)
				{
					return false;
				}
				if (s_Fileunit_nbr.Contains("."))
				{
					return false;
				}
				if (s_Category.ToUpper().Trim() != ContainerCategoryText.ToUpper())
				{
					return false;
				}

				return true;
			}
		}

		public FileUnitData() {}
		
		/// <summary>
		/// Does nothing when no rows are loaded. Otherwise adds three columns and fills them on
		/// every row; Rewind makes the walk start at the first row wherever the cursor stood.
		/// </summary>
		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			//static fields:  Directoryname and ModuleName
			//calculated fields: readkeysummary
			if (this.RowCount > 0)
			{
				string modName = SystemMetadata.Instance[directoryName].GetModuleName("fileunit").ToString();
				this.AddColumn("DirectoryName", typeof(string));
				this.AddColumn("ModuleName", typeof(string));
				this.AddColumn("ReadableKeySummary", typeof(string));

				this.Rewind();
				do
				{
					this.Setstring("DirectoryName", directoryName);
					this.Setstring("ModuleName", modName);
					this.Setstring("ReadableKeySummary", ArchiveNumbers.GetFullNumber(s_Group_nbr, s_Series_nbr, s_Fileunit_nbr, null));
				}while(this.MoveNext());
			}
		}		

		/// <summary>
		/// Changes MappingName to the given table name before loading. Unlike most loaders here, a
		/// failure is published and then thrown again.
		/// </summary>
		public bool LoadByAccessionNbr(string accNbr, string resultingTableName)
		{
			base.Where.Access_nbr.Value = accNbr;
			base.Where.Access_nbr.Operator = WhereParameter.Operand.Equal;
			this.MappingName = resultingTableName;
			try
			{
				return base.Query.Load();
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
				throw e;
			}
		}

		#region ILoadByRecordID Members

		/// <summary>
		/// Has no catch, so query errors reach the caller.
		/// </summary>
		public bool LoadByRecordID(int recordID)
		{
			this.Where.Record_id.Value = recordID;
			this.Where.Record_id.Operator = WhereParameter.Operand.Equal;
			return this.Query.Load();
		}

		#endregion

		/// <summary>
		/// Loads the biblio records directly under this file unit through this entity's connection
		/// string; the current row supplies the numbers.
		/// </summary>
		public BiblioData GetBiblioChildren()
		{
			BiblioData bd = new BiblioData();
			bd.ConnectionString = this.ConnectionString;
			bd.LoadBy(this.s_Group_nbr, this.Series_nbr, this.Fileunit_nbr,
				ArchivesChildrenToGet.ImmidiateChildrenOnly);
			return bd;
		}


		public bool LoadByGroupSeriesNbr(string groupNbr, string seriesNbr)
		{
			return LoadByGroupSeriesNbr(groupNbr, seriesNbr, false);
		}

		/// <summary>
		/// With PublicOnly, only rows whose RFIstatus is "Y" are loaded, and the RFIstatus column
		/// is removed after loading. A failed load is published, the removal is skipped, and the
		/// result is false.
		/// </summary>
		public bool LoadByGroupSeriesNbr(string groupNbr, string seriesNbr, bool PublicOnly)
		{
			Where.Group_nbr.Value = groupNbr;
			Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			Where.Series_nbr.Value = seriesNbr;
			Where.Series_nbr.Operator = WhereParameter.Operand.Equal;			
			if (PublicOnly)
			{
				this.Query.AddResultColumn("RFIstatus");
				Where.RFIstatus.Value = "Y";
				Where.RFIstatus.Operator = WhereParameter.Operand.Equal;
				Where.RFIstatus.Conjuction = WhereParameter.Conj.And;
			}
			try
			{
				Query.Load();
				if (PublicOnly)
				{
					this.DefaultView.Table.Columns.Remove("RFIstatus");
				}
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}
			return (RowCount > 0);
		}

		public bool LoadByOnlyGroupNbr(string groupNbr)
		{
			return LoadByOnlyGroupNbr(groupNbr, false);
		}

		/// <summary>
		/// The all-blank series value limits the load to rows that sit directly under the group
		/// with no series.
		/// </summary>
		public bool LoadByOnlyGroupNbr(string groupNbr, bool PublicOnly)
		{
			Where.Group_nbr.Value = groupNbr;
			Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			Where.Series_nbr.Value = "".PadRight(seriesNbrLength);
			Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
			if (PublicOnly)
			{
				this.Query.AddResultColumn("RFIstatus");
				Where.RFIstatus.Value = "Y";
				Where.RFIstatus.Operator = WhereParameter.Operand.Equal;
				Where.RFIstatus.Conjuction = WhereParameter.Conj.And;
			}
			try
			{
				Query.Load();
				if (PublicOnly)
				{
					this.DefaultView.Table.Columns.Remove("RFIstatus");
				}
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}
			return (RowCount > 0);
		}

		public bool LoadByReadablePrimaryKey(string groupNbr, string seriesNbr, string fileUnitNbr)
		{
			Where.Group_nbr.Value = groupNbr;
			Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			Where.Series_nbr.Value = seriesNbr;
			Where.Series_nbr.Operator = WhereParameter.Operand.Equal;			
			Where.Fileunit_nbr.Value = fileUnitNbr;
			Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
			try
			{
				Query.Load();
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}
			return (RowCount > 0);
		}

		/// <summary>
		/// Matches rows whose group and series are both blank and whose RFIstatus is "Y"; errors
		/// are published and give false.
		/// </summary>
		public bool LoadRootRecords(bool PublicRecordsOnly)
		{
			Where.Group_nbr.Value = "".PadRight(seriesNbrLength);
			Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			Where.Series_nbr.Value = "".PadRight(seriesNbrLength);
			Where.Series_nbr.Operator = WhereParameter.Operand.Equal;			
			Where.Series_nbr.Conjuction = WhereParameter.Conj.And;
			Where.RFIstatus.Value = "Y";
			Where.RFIstatus.Operator = WhereParameter.Operand.Equal;			
			Where.RFIstatus.Conjuction = WhereParameter.Conj.And;
			try
			{
				Query.Load();
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}
			return (RowCount > 0);
		}

		/// <summary>
		/// Same blank group and series match, with no RFIstatus condition.
		/// </summary>
		public bool LoadRootRecords()
		{
			Where.Group_nbr.Value = "".PadRight(seriesNbrLength);
			Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			Where.Series_nbr.Value = "".PadRight(seriesNbrLength);
			Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
			try
			{
				Query.Load();
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}
			return (RowCount > 0);
		}

		/// <summary>
		/// Loads the listed record ids that also have a matching non-empty image key in the images
		/// table of the named database; "db..images" uses the default schema in SQL Server syntax.
		/// </summary>
		public bool LoadByPrimaryKeysWithImages(int[] primaryKeyValues, string ImageDataBaseName)
		{
			Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			Where.File_name.Value = "select image_key from " + QuoteDatabaseName(ImageDataBaseName) + "..images where image_key > ''";
			Where.File_name.Operator = WhereParameter.Operand.In;
			Where.File_name.Conjuction = WhereParameter.Conj.And;

			return Query.Load();
		}

		/// <summary>
		/// Wraps the name in brackets and doubles any closing bracket, so "my]db" becomes
		/// "[my]]db]"; null or empty is returned unchanged.
		/// </summary>
		private static string QuoteDatabaseName(string databaseName)
		{
			if (databaseName == null || databaseName.Length == 0)
			{
				return databaseName;
			}
			return "[" + databaseName.Replace("]", "]]") + "]";
		}

		/// <summary>
		/// Builds a Filter rather than loading. In descendant mode a non-empty series matches
		/// itself or anything under it: series "4" matches "4", "4.1" and "4.1.2" but not "40".
		/// </summary>
		public static Filter GenerateRangeFilterObject(string groupNbr, 
			string seriesNbr, ArchivesChildrenToGet toGet, DataDirectoryInfo dataDirectoryInfo)
		{
			Filter filt = new Filter(EntityTableNames.FileUnit.ToString(), dataDirectoryInfo);

			bool ignore = true;
			// Compared with String.Empty; null passes this test and would reach Trim.
			if (seriesNbr != String.Empty)
			{
				if(toGet == ArchivesChildrenToGet.AllViaLikeExtendedToDecendants)
				{
					filt.StartParen();
					filt.AddWhereClause(new WhereClauseInfo("series_nbr", EntityTableNames.FileUnit.ToString(),
						WhereParameter.Operand.Equal, WhereParameter.Conj.Or,
						seriesNbr.Trim(),
						String.Empty));
					filt.AddWhereClause(new WhereClauseInfo("series_nbr", EntityTableNames.FileUnit.ToString(),
						WhereParameter.Operand.Like, WhereParameter.Conj.Or,
						seriesNbr.Trim() + ".%",
						String.Empty));
					filt.EndParen();
				}
				else
				{
					filt.AddWhereClause(new WhereClauseInfo("series_nbr", EntityTableNames.FileUnit.ToString(),
						WhereParameter.Operand.Equal, WhereParameter.Conj.And, seriesNbr, String.Empty));
				}
				ignore = false;
			}

			if (groupNbr != String.Empty)
			{
				// The group gets descendant matching only when no series was given; once a series
				// is set, the group is matched exactly and joined with And.
				if (ignore && toGet == ArchivesChildrenToGet.AllViaLikeExtendedToDecendants)
				{
					filt.StartParen();
					filt.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.FileUnit.ToString(),
						WhereParameter.Operand.Equal, WhereParameter.Conj.Or,
						groupNbr.Trim(),
						String.Empty));
					filt.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.FileUnit.ToString(),
						WhereParameter.Operand.Like, WhereParameter.Conj.Or,
						groupNbr.Trim() + ".%",
						String.Empty));
					filt.EndParen();
				}
				else
				{
					filt.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.FileUnit.ToString(),
						WhereParameter.Operand.Equal, WhereParameter.Conj.And, groupNbr, String.Empty));
				}
			}
			return filt;
		}

		/// <summary>
		/// Always uses immediate-children mode, then adds fileunit_nbr LIKE "f.%", so for "3" it
		/// matches "3.1" and "3.2.1" but not "3" itself.
		/// </summary>
		public static Filter GenerateRangeFilterObject(string groupNbr, string seriesNbr, string fileUnitNbr, DataDirectoryInfo dataDirectoryInfo)
		{
			Filter filt = GenerateRangeFilterObject(groupNbr, seriesNbr, ArchivesChildrenToGet.ImmidiateChildrenOnly, dataDirectoryInfo);
			filt.AddWhereClause(new WhereClauseInfo("fileunit_nbr", EntityTableNames.FileUnit.ToString(),
				WhereParameter.Operand.Like, WhereParameter.Conj.And, 
				fileUnitNbr.Trim() + ".%",
				String.Empty));

			return filt;
		}


		public bool LoadBy(string groupNbr, string seriesNbr, ArchivesChildrenToGet toGet)
		{
			return LoadBy(groupNbr, seriesNbr, string.Empty, toGet);
		}

		/// <summary>
		/// Works from the most specific number given. A file-unit number selects its sub-units with
		/// LIKE, and higher levels then use equality. Descendant matching is applied only to the
		/// most specific of series or group that was supplied.
		/// </summary>
		public bool LoadBy(string groupNbr, string seriesNbr, string fileUnitNumber, ArchivesChildrenToGet toGet)
		{
			bool ignore = true;
			if (fileUnitNumber != String.Empty)
			{
				WhereParameter whereParam = Where.Fileunit_nbr;
				whereParam.Value = fileUnitNumber.Trim() + ".%";
				whereParam.Operator = WhereParameter.Operand.Like;
				ignore = false;
			}

			if (seriesNbr != String.Empty)
			{
				if (ignore && toGet == ArchivesChildrenToGet.AllViaLikeExtendedToDecendants)
				{
					Query.OpenParenthesis();
					WhereParameter whereParam1 = Where.Series_nbr;
					whereParam1.Value = seriesNbr.Trim();
					whereParam1.Operator = WhereParameter.Operand.Equal;
					whereParam1.Conjuction = WhereParameter.Conj.Or;

					// The plain Where.Series_nbr already holds the equality test, so a tear-off
					// parameter carries the second condition on the same column inside the
					// parentheses.
					WhereParameter whereParam2 = EntityTools.GetTearOffParameter(this, "Series_nbr");
					whereParam2.Value = seriesNbr.Trim() + ".%";
					whereParam2.Operator = WhereParameter.Operand.Like;
					whereParam2.Conjuction = WhereParameter.Conj.Or;
					Query.CloseParenthesis();
				}
				else
				{
					Where.Series_nbr.Value = seriesNbr;
					Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
				}
				ignore = false;
			}

			if (groupNbr != String.Empty)
			{
				if (ignore && toGet == ArchivesChildrenToGet.AllViaLikeExtendedToDecendants)
				{
					Query.OpenParenthesis();
					WhereParameter whereParam1 = Where.Group_nbr;
					whereParam1.Value = groupNbr.Trim();
					whereParam1.Operator = WhereParameter.Operand.Equal;
					whereParam1.Conjuction = WhereParameter.Conj.Or;

					WhereParameter whereParam2 = EntityTools.GetTearOffParameter(this, "Group_nbr");
					whereParam2.Value = groupNbr.Trim() + ".%";
					whereParam2.Operator = WhereParameter.Operand.Like;
					whereParam2.Conjuction = WhereParameter.Conj.Or;
					Query.CloseParenthesis();
				}
				else
				{
					Where.Group_nbr.Value = groupNbr;
					Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
				}
			}
			
			// Results are sorted by group, series and file unit, so parents come before their
			// sub-units within each series.
			Query.AddOrderBy("group_nbr", WhereParameter.Dir.ASC);
			Query.AddOrderBy("series_nbr", WhereParameter.Dir.ASC);
			Query.AddOrderBy("fileunit_nbr", WhereParameter.Dir.ASC);

			try
			{
				Query.Load();
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}
			return (RowCount > 0);
		}

		/// <summary>
		/// Limits the select list to the columns the tree needs; call before loading.
		/// </summary>
		public void AddDefaultTreeColumns()
		{
			Query.AddResultColumn("title");
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("group_nbr");
			Query.AddResultColumn("series_nbr");
			Query.AddResultColumn("fileunit_nbr");
		}

		#region IArchivesTreeData

		/// <summary>
		/// Empty body; this overload has no effect.
		/// </summary>
		public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID)
		{
			//this function should never be called with this module object
		}

		public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTableName)
		{
			// A table that already has the tree table's name is merged as it is, with none of the
			// duplicate checks below.
			if (this.DataTable.TableName == dataSet.ArchivesTree.TableName)
			{
				dataSet.Merge(this.DataTable);
				return;
			}
			
			if (RowCount > 0)
			{
				// Renaming and adding the tree columns changes this entity's own table, so after
				// this call it has the tree table's name and shape.
				DataTable.TableName = dataSet.ArchivesTree.TableName;
				AddColumn("ModuleName", typeof(string));
				AddColumn("ArchiveLevel", typeof(int));								//this is a fileunit
				AddColumn("EntityTableName", typeof(string));
				AddColumn("MyLevelNbr", typeof(string));
				AddColumn("ArchivalNbr", typeof(string));
				AddColumn("ParentID", typeof(int));
				AddColumn("ParentTableName", typeof(string));

				//This one is for merge checking
				Rewind();
				// Starts from the current row after Rewind and is overwritten with each row's key
				// inside the loop before any lookup.
				object[] primaryKeyValuesForMergeChecking = new object[]
					{DataRow["ArchivalNbr"], DataRow["Record_id"]};

				//important for fast merge checking
				dataSet.Tables[0].DefaultView.Sort = "ArchivalNbr, Record_id";
				do
				{
					DataRow["ModuleName"] = ModuleNames.ArchivesFileUnit.ToString();
					DataRow["ArchiveLevel"] = 2;										//this is a fileunit
					DataRow["EntityTableName"] = EntityTableNames.FileUnit.ToString();
					DataRow["MyLevelNbr"] = GetColumn("fileunit_nbr");
					// Builds the display number, so group "A", series "3" and file unit "12" give
					// "A/3-12".
					DataRow["ArchivalNbr"] = GetColumn("group_nbr").ToString().Trim() + "/" + 
						GetColumn("series_nbr").ToString().Trim() + "-" + GetColumn("fileunit_nbr").ToString().Trim();
					DataRow["ParentID"] = parentID;
					DataRow["ParentTableName"] = parentTableName;
					primaryKeyValuesForMergeChecking[0] = DataRow["ArchivalNbr"];
					primaryKeyValuesForMergeChecking[1] = DataRow["Record_id"];
					// A row is copied only when no row with the same archival number and record id
					// exists, so merging the same rows twice adds them once.
					if (dataSet.Tables[0].DefaultView.Count > 0)
					{
						DataRowView[] drvs = dataSet.Tables[0].DefaultView.FindRows(primaryKeyValuesForMergeChecking);
						if (drvs.Length == 0)
						{
							DataRow newRow = dataSet.Tables[0].DefaultView.Table.NewRow();
							// Copies by column name, so the target table must have every column of
							// this table or the DataRow indexer throws.
							foreach (DataColumn dc in DataTable.Columns)
							{
								newRow[dc.ColumnName] = DataRow[dc.ColumnName];
							}
							dataSet.Tables[0].DefaultView.Table.Rows.Add(newRow);
						}
					}
					else
					{
						DataRow newRow = dataSet.Tables[0].DefaultView.Table.NewRow(); 
						foreach (DataColumn dc in DataTable.Columns)
						{
							newRow[dc.ColumnName] = DataRow[dc.ColumnName];
						}
						dataSet.Tables[0].DefaultView.Table.Rows.Add(newRow);
						
					}
				} while(MoveNext());
			}	
		}
		
		#endregion
		#region ICommonViewSupport
		/// <summary>
		/// Loads the given record ids in ascending record_id order.
		/// </summary>
		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			Where.Record_id.Value = RedString.GetInClause(reckeys);
			Where.Record_id.Operator =  WhereParameter.Operand.In;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);   //for faster weaving/merging of databasetables
			return Query.Load();
		}

		/// <summary>
		/// Loads the next batch for a sweep: with pk 100 and totalRecords 50, the first 50 rows
		/// with record_id above 100. A pk that is not a boxed int fails the cast and gives false
		/// without querying.
		/// </summary>
		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
			Query.Top = totalRecords;
			int recID;
			try
			{
				recID = (int)pk;
			}
			catch {return false;}
			Where.Record_id.Value = recID;
			Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);  //for faster weaving/merging of databasetables
			return Query.Load();		
		}
		#endregion
		#region IFullTextSearchSupport Members

		/// <summary>
		/// Gives text such as "[record id column] &gt; 100 ORDER BY [record id column] ASC"; pk is
		/// inserted through its string form.
		/// </summary>
		string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
		{
			//assume ascending order
			return String.Format("[{0}] > {1} ORDER BY [{0}] ASC",
				FileUnitData.ColumnNames.Record_id,
				pk);
		}

		public void AddStandardResultColumns()
		{
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("group_nbr");
			Query.AddResultColumn("series_nbr");
			Query.AddResultColumn("fileunit_nbr");
			Query.AddResultColumn("title");
			Query.AddResultColumn("author");
			Query.AddResultColumn("origin");
		}
		#endregion

		#region ITagKey Members

		public string TagKeyField
		{
			get
			{
				return FileUnitData.ColumnNames.Record_id;
			}
		}

		#endregion

		/// <summary>
		/// The text returned for the tag set is used as the operand of the IN condition on
		/// record_id.
		/// </summary>
		public void AddTagSetFilterToQuery(int tagSetID)
		{
			Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		/// <summary>
		/// The caller supplies the IN-list text, which is used as it is.
		/// </summary>
		public void AddTagSetFilterToQuery(string inClause)
		{
			Where.Record_id.Value = inClause;
			Where.Record_id.Operator = WhereParameter.Operand.In;
		}

		#region ILoadByReadableKeyArray

		/// <summary>
		/// Expects exactly group, series and file-unit numbers in that order; any other count
		/// returns false, and non-string elements become null through "as".
		/// </summary>
		public bool LoadByReadableKeyArray(object[] keys)
		{
			if (keys.Length == 3)
			{
				string groupNumber = keys[0] as string;
				string seriesNumber = keys[1] as string;
				string fileUnitNumber = keys[2] as string;
				if(LoadByReadablePrimaryKey(groupNumber, seriesNumber, fileUnitNumber))
				{						
					return true;
				}
			}
			return false;
		}

		#endregion

		#region IArchiveNumberHolder Members

		/// <summary>
		/// Returns null when there is no current row, which FullNumber turns into "".
		/// </summary>
		public ArchiveNumbers GetArchiveNumber()
		{
			if (this.DataRow != null)
			{
				return new ArchiveNumbers(this.Group_nbr, this.Series_nbr, this.Fileunit_nbr, "");
			}
			return null;
		}
		#endregion IArchiveNumberHolder Members

		/// <summary>
		/// Adds one condition that keeps rows at or after a position in group, series, file-unit
		/// order. With G="A", S="3", F="12" it is (group=A and series=3 and fileunit&gt;=12) or
		/// (group=A and series&gt;3) or group&gt;A. The comparisons are on text.
		/// </summary>
		public void AddGreaterThanWhereClause(string groupNbr, string seriesNbr, string fileUnitNumber)
		{
			bool ignore = false;

			Query.OpenParenthesis();
			Query.OpenParenthesis();
			WhereParameter wp = Where.Group_nbr;
			wp.Value = groupNbr.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = Where.Series_nbr;
			wp.Value = seriesNbr.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = Where.Fileunit_nbr;
			wp.Value = fileUnitNumber.Trim();
			wp.Operator = WhereParameter.Operand.GreaterThanOrEqual;
			// A non-empty file-unit number makes the next level strict, so rows of series S are
			// kept only by the first branch, where the file unit is compared.
			ignore = !RedString.Empty(fileUnitNumber);
			Query.CloseParenthesis();
			Query.AddConjunction(WhereParameter.Conj.Or);
			Query.OpenParenthesis();
			wp = EntityTools.GetTearOffParameter(this, "Group_nbr");
			wp.Value = groupNbr.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = EntityTools.GetTearOffParameter(this, "Series_nbr");
			wp.Value = seriesNbr.Trim();
			if (ignore)
			{
				wp.Operator = WhereParameter.Operand.GreaterThan;
			}
			else
			{
				wp.Operator = WhereParameter.Operand.GreaterThanOrEqual;
				ignore = !RedString.Empty(seriesNbr);
			}
			Query.CloseParenthesis();
			wp = EntityTools.GetTearOffParameter(this, "Group_nbr");
			wp.Value = groupNbr.Trim();
			if (ignore)
			{
				wp.Operator = WhereParameter.Operand.GreaterThan;
			}
			else
			{
				wp.Operator = WhereParameter.Operand.GreaterThanOrEqual;
			}
			wp.Conjuction = WhereParameter.Conj.Or;
			Query.CloseParenthesis();
		}

		/// <summary>
		/// Same position condition with searchColumn as the leading key: (col=T, group=G, series=S,
		/// fileunit&gt;=F) or (col=T, group=G, series after S) or (col=T, group after G) or col
		/// after T.
		/// </summary>
		public void AddGreaterThanWhereClause(string searchColumn, string searchText, string groupNbr, string seriesNbr, string fileUnitNumber)
		{
			bool ignore = false;

			Query.OpenParenthesis();
			Query.OpenParenthesis();
			// The column is looked up by name for the first use; later repeats on the same column
			// need tear-off parameters.
			WhereParameter wp = EntityTools.GetEntityWhereParameter(this, searchColumn);
			wp.Value = searchText.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = Where.Group_nbr;
			wp.Value = groupNbr.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = Where.Series_nbr;
			wp.Value = seriesNbr.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = Where.Fileunit_nbr;
			wp.Value = fileUnitNumber.Trim();
			wp.Operator = WhereParameter.Operand.GreaterThanOrEqual;
			ignore = !RedString.Empty(fileUnitNumber);
			Query.CloseParenthesis();
			Query.AddConjunction(WhereParameter.Conj.Or);
			Query.OpenParenthesis();
			wp = EntityTools.GetTearOffParameter(this, searchColumn);
			wp.Value = searchText.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = EntityTools.GetTearOffParameter(this, "Group_nbr");
			wp.Value = groupNbr.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = EntityTools.GetTearOffParameter(this, "Series_nbr");
			wp.Value = seriesNbr.Trim();
			if (ignore)
			{
				wp.Operator = WhereParameter.Operand.GreaterThan;
			}
			else
			{
				wp.Operator = WhereParameter.Operand.GreaterThanOrEqual;
				ignore = !RedString.Empty(seriesNbr);
			}
			Query.CloseParenthesis();
			Query.AddConjunction(WhereParameter.Conj.Or);
			Query.OpenParenthesis();
			wp = EntityTools.GetTearOffParameter(this, searchColumn);
			wp.Value = searchText.Trim();
			wp.Operator = WhereParameter.Operand.Equal;
			wp.Conjuction = WhereParameter.Conj.And;
			wp = EntityTools.GetTearOffParameter(this, "Group_nbr");
			wp.Value = groupNbr.Trim();
			// As with the other levels, each strict or inclusive choice depends on whether a lower
			// level was non-empty, so equal values are matched by exactly one branch.
			if (ignore)
			{
				wp.Operator = WhereParameter.Operand.GreaterThan;
			}
			else
			{
				wp.Operator = WhereParameter.Operand.GreaterThanOrEqual;
				ignore = !RedString.Empty(groupNbr);
			}
			Query.CloseParenthesis();
			wp = EntityTools.GetTearOffParameter(this, searchColumn);
			wp.Value = searchText.Trim();
			if (ignore)
			{
				wp.Operator = WhereParameter.Operand.GreaterThan;
			}
			else
			{
				wp.Operator = WhereParameter.Operand.GreaterThanOrEqual;
			}
			wp.Conjuction = WhereParameter.Conj.Or;
			Query.CloseParenthesis();
		}
	}
}
