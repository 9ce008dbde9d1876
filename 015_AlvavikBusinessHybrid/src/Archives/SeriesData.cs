/*
 * Extends the _series entity with archive behaviour: lookup of calculated field names and the
 * properties that produce them, split views of the catalog and accession numbers, and Load methods
 * that set Where parameters on the dOOdads query and then call Query.Load. Each Load method adds
 * its conditions and order-by clauses to the shared Query object, so they expect a query that has
 * not been used yet. After a load, AddColumnsAndDataPostLoad and MergeIntoArchivesTreeData add
 * display columns row by row, and the latter copies the rows into the first table of an
 * ArchivesHierDataSet. Related image and media text is fetched through ImagingData and MediaData
 * instances that are created on first use and kept.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using NetSpell.SpellChecker;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Interfaces;
using XCrypt;

namespace Alvavik.BusinessHybrid.Archives
{
	public class SeriesData : _series,
		IArchivesTreeData,
		ITagKey,
		ILoadByRecordID,
		ICalculatedFieldSupport,
		IFullTextSearchSupport,
		ICommonViewSupport,
		IQuickEntrySupport,
		ILoadByReadableKeyArray,
		IArchiveNumberHolder
	{
		/// <summary>
		/// Canonical name of the calculated archive-number column, also registered under its
		/// lowercase form in the lookup table.
		/// </summary>
		const string CalculatedField_FullNumber = "FullNumber";
		/// <summary>
		/// Padded width used by LoadRootRecords, whose rows are those with a group_nbr of exactly
		/// this many spaces.
		/// </summary>
		const int seriesNbrLength = 25;

		#region Calculated Fields
		/// <summary>
		/// Shared by all instances; built on the first call to ToCalculatedFieldName and reused
		/// afterwards.
		/// </summary>
		static Hashtable ht = null;
		/// <summary>
		/// Maps a field name in any capitalization to its canonical spelling by lowercasing it and
		/// looking it up, so "fullnumber" and "FULLNUMBER" both return "FullNumber".
		/// </summary>
		public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
		{
			if (ht == null)
			{
				ht = new Hashtable();
				// The catalog and accession part names are registered before the local entries, so
				// a local entry with the same lowercase key would replace a helper entry.
				QUABEVIKTriPartNumbers.AddCatNbrPartsMapping(ht);
				QUABEVIKTriPartNumbers.AddAccessionPartsMapping(ht);
				ht[CalculatedField_FullNumber.ToLower()] = CalculatedField_FullNumber;

				ht["RelatedImageInfo".ToLower()] = "RelatedImageInfo";
				ht["RelatedMediaInfo".ToLower()] = "RelatedMediaInfo";

                ht["RelatedImageNames".ToLower()] = "RelatedImageNames";
                ht["RelatedMediaNames".ToLower()] = "RelatedMediaNames";
			}
			// An unknown name returns null, because a Hashtable gives null for a missing key, and
			// a null argument throws on ToLower.
			return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
		}

		/// <summary>
		/// Every field name goes through EntityTools.GetCalculatedValue with this entity; the
		/// directory, table and defType arguments are not read.
		/// </summary>
		public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
		{
			return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
		}

		/// <summary>
		/// Returns the same four column names whatever field or table is asked about.
		/// </summary>
		public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
		{
			StringCollection dependencies = new StringCollection();
			dependencies.Add("cat_nbr");
			dependencies.Add("access_nbr");
			dependencies.Add("series_nbr");
			dependencies.Add("group_nbr");
			return dependencies;
		}

		/// <summary>
		/// Built from Group_nbr and Series_nbr through GetArchiveNumber, and empty when no row is
		/// current. The setter discards its value, so assigning it changes nothing.
		/// </summary>
		public string FullNumber
		{
			get
			{
				ArchiveNumbers archiveNumbers = GetArchiveNumber();
				if (archiveNumbers != null)
				{
					return archiveNumbers.FullNumber;
				}
				return "";
			}
			set
			{
			}
		}

		/// <summary>
		/// Each Cat part is read by splitting s_Cat_nbr. Each setter rebuilds the whole catalog
		/// number from the new part plus the current values of the other two, so setting Cat1, Cat2
		/// and Cat3 in turn builds up the number step by step.
		/// </summary>
		public string Cat1
		{
			get
			{
				return QUABEVIKTriPartNumbers.GetCat1(s_Cat_nbr);
			}
			set
			{
				Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(value, Cat2, Cat3);
			}
		}
		public string Cat2
		{
			get
			{
				return QUABEVIKTriPartNumbers.GetCat2(s_Cat_nbr);
			}
			set
			{
				Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, value, Cat3);
			}
		}
		public int Cat3
		{
			get
			{
				return QUABEVIKTriPartNumbers.GetCat3(s_Cat_nbr);
			}
			set
			{
				Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, Cat2, value);
			}
		}

		/// <summary>
		/// Works like the Cat parts but on s_Access_nbr: each setter rebuilds the accession number
		/// from the new part and the two current parts.
		/// </summary>
		public string Acc1
		{
			get
			{
				return QUABEVIKTriPartNumbers.GetAcc1(s_Access_nbr);
			}
			set
			{
				Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, Acc2, Acc3);
			}
		}
		public string Acc2
		{
			get
			{
				return QUABEVIKTriPartNumbers.GetAcc2(s_Access_nbr);
			}
			set
			{
				Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, value, Acc3);
			}
		}
		public int Acc3
		{
			get
			{
				return QUABEVIKTriPartNumbers.GetAcc3(s_Access_nbr);
			}
			set
			{
				Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, Acc2, value);
			}
		}

		/// <summary>
		/// Shared by RelatedImageInfo and RelatedImageNames; each call reloads it by ImageKey, so
		/// it holds only the latest lookup.
		/// </summary>
		ImagingData imagingData;
		/// <summary>
		/// For every image row, joins sub-fields 2 and 3 of image_desc and the file name taken from
		/// sub-field 0, with " -- " after each piece, so the result keeps a trailing separator.
		/// Returns "NoImages" when no row matches ImageKey.
		/// </summary>
		public string RelatedImageInfo
		{
			get
			{
				if (imagingData == null)
				{
					imagingData = new ImagingData();
				}

				// Set again on every call, so image lookups use the DBF connection and not this
				// entity's own connection.
				imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;

				string rii = "";
				imagingData.LoadByImageKey(ImageKey);

				if (imagingData.DefaultView.Count == 0)
					return "NoImages";

				foreach (DataRow dr in imagingData.DefaultView.Table.Rows)
				{
					rii += FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 2) + " -- " +
						FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 3) + " -- " +
						System.IO.Path.GetFileName(FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 0)) + " -- ";
				}

				return rii;
			}
		}

        /// <summary>
        /// Like RelatedImageInfo but lists only the file names from sub-field 0 of image_desc; for
        /// images a.jpg and b.jpg it returns "a.jpg -- b.jpg".
        /// </summary>
        public string RelatedImageNames
        {
            get
            {
                if (imagingData == null)
                {
                    imagingData = new ImagingData();
                }

                imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;

                string rii = "";
                imagingData.LoadByImageKey(ImageKey);

                if (imagingData.DefaultView.Count == 0)
                    return "NoImages";

                foreach (DataRow dr in imagingData.DefaultView.Table.Rows)
                {
                    rii +=  System.IO.Path.GetFileName(FormattedMemoTools.GetSubFieldValue(dr["image_desc"].ToString(), 0)) + " -- ";
                }

                // Strips the final four-character separator that the loop leaves.
                if (rii.EndsWith(" -- "))
                    rii = rii.Substring(0, rii.Length-4);

                return rii;
            }
        }

		/// <summary>
		/// Created on first use by either media property and kept. Its connection string is chosen
		/// only at that moment, so setting DataDirectoryInfo later does not change it.
		/// </summary>
		MediaData mediaData;
		/// <summary>
		/// When set before the first media lookup, it supplies the "media" connection string;
		/// otherwise the entity's own connection string is used.
		/// </summary>
		public DataDirectoryInfo DataDirectoryInfo;

		/// <summary>
		/// Appends the caption, Description and TextVersion of every media row tied to this series
		/// record, each followed by a space. Returns "NoMedia" when GetTextInfoByKey yields no
		/// rows.
		/// </summary>
		public string RelatedMediaInfo
		{
			get
			{
				if (mediaData == null)
				{
					mediaData = new MediaData();
					if (DataDirectoryInfo != null)
					{
						mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["media"];
					}
					else
					{
						mediaData.ConnectionString = this.ConnectionString;
					}
				}

				string rii = "";
				mediaData.GetTextInfoByKey("series", this.Record_id);

				if (mediaData.DefaultView.Count == 0)
					return "NoMedia";

				foreach (DataRow dr in mediaData.DefaultView.Table.Rows)
				{
					rii += dr["caption"].ToString() + " ";
					rii += dr["Description"].ToString() + " ";
					rii += dr["TextVersion"].ToString() + " ";
				}

				return rii;
			}
		}

        /// <summary>
        /// Queries media rows whose RelatedTable is "series" and whose Record_id equals this
        /// record's, then walks them with MoveNext and joins the file names from FilePath with " --
        /// ". Any exception during the query or the loop gives an empty string instead of being
        /// raised.
        /// </summary>
        public string RelatedMediaNames
        {
            get
            {
                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    if (DataDirectoryInfo != null)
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
                    string names = "";
                    // Drops result columns left on the cached instance by earlier use before this
                    // query is built.
                    mediaData.Query.ResultColumnsClear();
                    mediaData.Where.RelatedTable.Value = "series";
                    mediaData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
                    mediaData.Where.Record_id.Value = this.Record_id;
                    mediaData.Where.Record_id.Operator = WhereParameter.Operand.Equal;
                    mediaData.Where.Record_id.Conjuction = WhereParameter.Conj.And;
                    mediaData.Query.Load();

                    if (mediaData.DefaultView.Count == 0) 
                        return "NoMedia";

                    // The do/while reads the first row before calling MoveNext; the Count check
                    // above ensures that row exists.
                    do
                    {
                        names += System.IO.Path.GetFileName(mediaData.FilePath) + " -- ";
                    } while (mediaData.MoveNext());

                    if (names.EndsWith(" -- "))
                        names = names.Substring(0, names.Length - 4);

                    return names;
                }
                catch
                {
                    return "";
                }
            }
        }

		#endregion
		public SeriesData()
			: base()
		{
		}
		/// <summary>
		/// Moves the entity onto an existing DataRow, so the property getters read that row's
		/// values.
		/// </summary>
		public SeriesData(DataRow row)
			: base()
		{
			this.MoveToDataRow(row);
		}

		/// <summary>
		/// Builds up to three lines: the first five Author sub-fields joined by spaces; sub-fields
		/// 0, 2 and 3 of Series_nam joined by commas; and "RG: " with the first six characters of
		/// Group_nbr. A Group_nbr shorter than six characters makes Substring throw.
		/// </summary>
		public string CreatorTitleDates
		{
			get
			{
				StringDataBuilder creator = new StringDataBuilder();

				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 0), " ");
				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 1), " ");
				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 2), " ");
				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 3), " ");
				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 4), " ");

				StringDataBuilder builder = new StringDataBuilder();

				builder.AppendText(creator.ToString(), Environment.NewLine);

				builder.AppendText(FormattedMemoTools.GetSubFieldValue(this.Series_nam, 0), ", ");
				builder.AppendText(FormattedMemoTools.GetSubFieldValue(this.Series_nam, 2), ", ");
				builder.AppendText(FormattedMemoTools.GetSubFieldValue(this.Series_nam, 3), Environment.NewLine, true);

				builder.AppendText("RG: " + this.Group_nbr.Substring(0, 6), Environment.NewLine);

				return builder.ToString();
			}
		}

		/// <summary>
		/// Writes the same creator and title lines as CreatorTitleDates, then, for each entry of
		/// Volume split on " ||", sub-field 0 followed by a space and sub-field 1 followed by a
		/// comma.
		/// </summary>
		public string CreatorTitleDatesVolume
		{
			get
			{
				StringDataBuilder creator = new StringDataBuilder();

				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 0), " ");
				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 1), " ");
				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 2), " ");
				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 3), " ");
				creator.AppendText(FormattedMemoTools.GetSubFieldValue(this.Author, 4), " ");

				StringDataBuilder sdb = new StringDataBuilder();

				sdb.AppendText(creator.ToString(), Environment.NewLine);

				sdb.AppendText(FormattedMemoTools.GetSubFieldValue(this.Series_nam, 0), ", ");
				sdb.AppendText(FormattedMemoTools.GetSubFieldValue(this.Series_nam, 2), ", ");
				sdb.AppendText(FormattedMemoTools.GetSubFieldValue(this.Series_nam, 3), Environment.NewLine);

				string vol = this.Volume;
				string[] vols = RedString.Split(vol, " ||");

				foreach (string v in vols)
				{
					sdb.AppendText(FormattedMemoTools.GetSubFieldValue(v, 0), " ");
					sdb.AppendText(FormattedMemoTools.GetSubFieldValue(v, 1), ", ");
				}

				return sdb.ToString();
			}
		}

		/// <summary>
		/// Adds the DirectoryName, ModuleName and ReadableKeySummary columns and fills them on
		/// every loaded row; the summary is the full number built from group and series only. When
		/// no rows were loaded it adds nothing, so the columns appear only on non-empty results.
		/// </summary>
		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			if (this.RowCount > 0)
			{
				// Looked up once before the loop, since the module name is the same for every row.
				string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("series").ToString();
				this.AddColumn("DirectoryName", typeof(System.String));
				this.AddColumn("ModuleName", typeof(System.String));
				this.AddColumn("ReadableKeySummary", typeof(System.String));

				// Rewind puts the cursor on the first row; the do/while relies on the RowCount
				// check above.
				this.Rewind();
				do
				{
					this.Setstring("DirectoryName", directoryName);
					this.Setstring("ModuleName", moduleName);
					this.Setstring("ReadableKeySummary", ArchiveNumbers.GetFullNumber(this.s_Group_nbr, this.s_Series_nbr, null, null));
				} while (this.MoveNext());
			}
		}

		#region Begin Load Methods

		/// <summary>
		/// Loads the table by accession number
		/// </summary>
		/// <param name="accNbr">accession number</param>
		/// <param name="resultingTableName">the name of the resulting result set</param>
		/// <returns>true for success, false for not</returns>
		public bool LoadByAccessionNbr(string accNbr, string resultingTableName)
		{
			Where.Access_nbr.Value = accNbr;
			Where.Access_nbr.Operator = WhereParameter.Operand.Equal;

			// Setting MappingName before the load gives the resulting table the caller's name.
			this.MappingName = resultingTableName;
			try
			{
				return Query.Load();
			}
			catch (Exception e)
			{
				// Failures are published and then rethrown, while LoadBy and LoadRootRecords
				// publish them and return a result based on RowCount.
				ExceptionManager.Publish(e);
				throw e;
			}
		}

		/// <summary>
		/// Returns Query.Load's result directly; exceptions are not caught here.
		/// </summary>
		public bool LoadByRecordID(int recordID)
		{
			Where.Record_id.Value = recordID;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;

			return Query.Load();
		}

		/// <summary>
		/// Loads the file units directly under this series on the same connection into a new
		/// object, leaving this entity's cursor where it was.
		/// </summary>
		public FileUnitData GetFileUnitChildren()
		{
			FileUnitData ret = new FileUnitData();
			ret.ConnectionString = this.ConnectionString;
			ret.LoadBy(this.s_Group_nbr, this.Series_nbr, ArchivesChildrenToGet.ImmidiateChildrenOnly);
			return ret;
		}

		/// <summary>
		/// Loads records that have images.
		/// </summary>
		/// <param name="primaryKeyValues">primary keys of records to be merged</param>
		/// <param name="ImageDataBaseName">the name of the images data base</param>
		/// <returns></returns>
		public bool LoadByPrimaryKeysWithImages(int[] primaryKeyValues, string ImageDataBaseName)
		{
			// Two InSubquery conditions keep only the given record IDs whose ImageKey also appears
			// in the images table of the named database.
			Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
			Where.Record_id.Operator = WhereParameter.Operand.InSubquery;

			// A null database name becomes empty, and each ] is doubled so the name stays inside
			// the bracketed identifier.
			Where.ImageKey.Value = "select image_key from [" + (ImageDataBaseName ?? "").Replace("]", "]]") + "]..images where image_key > ''";
			Where.ImageKey.Operator = WhereParameter.Operand.InSubquery;

			return Query.Load();
		}

		/// <summary>
		/// Loads the bibliographic records for this group and series, using the untrimmed
		/// s_Group_nbr with Series_nbr on the same connection.
		/// </summary>
		public BiblioData GetBiblioChildren()
		{
			BiblioData ret = new BiblioData();
			ret.ConnectionString = this.ConnectionString;
			ret.LoadByOnlyGroupNbrAndSeriesNbr(this.s_Group_nbr, this.Series_nbr);
			return ret;
		}

		/// <summary>
		/// Calls the overload with PublicOnly false, so non-public rows are included.
		/// </summary>
		public bool LoadByGroupNbr(string groupNbr, ArchivesChildrenToGet toGet)
		{
			return LoadByGroupNbr(groupNbr, toGet, false);
		}
		/// <summary>
		/// LoadByGroupNbr loads records based on parameters
		/// </summary>
		/// <param name="groupNbr">Value of group_nbr to match</param>
		/// <param name="toGet">What records to get</param>
		/// <param name="PublicOnly">Whether to load only public records</param>
		/// <returns>true for success, false for not</returns>
		public bool LoadByGroupNbr(string groupNbr, ArchivesChildrenToGet toGet, bool PublicOnly)
		{
			// For immediate children, matches a group_nbr equal to groupNbr or starting with
			// groupNbr and a dot, grouped in parentheses so the OR stays together; "12" matches
			// "12" and "12.3" but not "123". PublicOnly has no effect on this branch.
			if (toGet == ArchivesChildrenToGet.ImmidiateChildrenOnly)
			{
				Query.OpenParenthesis();
				WhereParameter Group_nbr = Where.Group_nbr;
				Group_nbr.Value = groupNbr.Trim();
				Group_nbr.Operator = WhereParameter.Operand.Equal;
				Group_nbr.Conjuction = WhereParameter.Conj.Or;

				// Where.Group_nbr already holds the equality test, so a tear-off parameter carries
				// the LIKE test on the same column.
				Group_nbr = Alvavik.BusinessHybrid.Entities.EntityTools.GetTearOffParameter(this, "Group_nbr");
				Group_nbr.Value = groupNbr.Trim() + ".%";
				Group_nbr.Operator = WhereParameter.Operand.Like;
				Group_nbr.Conjuction = WhereParameter.Conj.Or;
				Query.CloseParenthesis();
			}
			else
			{
				Where.Group_nbr.Value = groupNbr;
				Where.Group_nbr.Operator = WhereParameter.Operand.Equal;

				if (PublicOnly == true)
				{
					// RFIstatus is added to the result columns so it can be filtered on, then
					// removed from the table after the load, so callers never see it.
					Query.AddResultColumn("RFIstatus");

					this.Where.RFIstatus.Value = "Y";
					this.Where.RFIstatus.Operator = WhereParameter.Operand.Equal;
				}
			}

			Query.AddOrderBy("group_nbr", WhereParameter.Dir.ASC);
			Query.AddOrderBy("series_nbr", WhereParameter.Dir.ASC);

			try
			{
				Query.Load();

				if (PublicOnly == true)
				{
					this.DefaultView.Table.Columns.Remove("RFIstatus");
				}
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
				throw e;
			}

			// Success means at least one row was loaded, whatever Query.Load returned.
			return this.RowCount > 0;
		}
		/// <summary>
		/// LoadBy loads records based on parameters
		/// </summary>
		/// <param name="groupNbr">Value of group_nbr to match</param>
		/// <param name="seriesNbr">Value of series_nbr to match</param>
		/// <param name="toGet">What records to get</param>
		/// <returns>true for success, false for not</returns>
		public bool LoadBy(string groupNbr, string seriesNbr, ArchivesChildrenToGet toGet)
		{
			// loadAllGroups stays true only when seriesNbr is empty; in that case an
			// immediate-children request uses the same equal-or-dotted-prefix match on group_nbr
			// as LoadByGroupNbr, and otherwise group_nbr must match exactly.
			bool loadAllGroups = true;

			// A non-empty seriesNbr matches series numbers that start with it and a dot, so "4"
			// matches "4.1". An empty argument drops its filter, so two empty arguments load every
			// row.
			if (seriesNbr != string.Empty)
			{
				WhereParameter series = Where.Series_nbr;
				series.Value = seriesNbr.Trim() + ".%";
				series.Operator = WhereParameter.Operand.Like;

				loadAllGroups = false;
			}

			if (groupNbr != string.Empty)
			{
				if (loadAllGroups && toGet == ArchivesChildrenToGet.ImmidiateChildrenOnly)
				{
					Query.OpenParenthesis();
					WhereParameter Group_nbr = Where.Group_nbr;
					Group_nbr.Value = groupNbr.Trim();
					Group_nbr.Operator = WhereParameter.Operand.Equal;
					Group_nbr.Conjuction = WhereParameter.Conj.Or;

					Group_nbr = Alvavik.BusinessHybrid.Entities.EntityTools.GetTearOffParameter(this, "Group_nbr");
					Group_nbr.Value = groupNbr.Trim() + ".%";
					Group_nbr.Operator = WhereParameter.Operand.Like;
					Group_nbr.Conjuction = WhereParameter.Conj.Or;
					Query.CloseParenthesis();
				}
				else
				{
					Where.Group_nbr.Value = groupNbr;
					Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
				}
			}

			Query.AddOrderBy("group_nbr", WhereParameter.Dir.ASC);
			Query.AddOrderBy("series_nbr", WhereParameter.Dir.ASC);

			try
			{
				Query.Load();
			}
			catch (Exception e)
			{
				// Errors are published and not rethrown; the result then depends only on RowCount.
				ExceptionManager.Publish(e);
			}

			return this.RowCount > 0;
		}

		/// <summary>
		/// Generates a FilterObject based on parameters
		/// </summary>
		/// <param name="groupNbr">Value of group_nbr to match</param>
		/// <param name="toGet">What records to get</param>
		/// <returns>FilterObject</returns>
		public static Filter GenerateRangeFilterObject(string groupNbr, ArchivesChildrenToGet toGet, DataDirectoryInfo dataDirectoryInfo)
		{
			// Builds the same group_nbr conditions as LoadByGroupNbr as a Filter on the series
			// table without running a query. toGet alone decides between the OR pair and the
			// single exact match, and an empty groupNbr gives a filter with no clauses.
			Filter fo = new Filter(EntityTableNames.Series.ToString(), dataDirectoryInfo);

			bool loadAllGroups = true;

			if (groupNbr != string.Empty)
			{
				if (loadAllGroups && toGet == ArchivesChildrenToGet.ImmidiateChildrenOnly)
				{
					fo.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.Series.ToString(), WhereParameter.Operand.Equal, WhereParameter.Conj.Or, groupNbr.Trim()));

					fo.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.Series.ToString(), WhereParameter.Operand.Like, WhereParameter.Conj.Or, groupNbr.Trim() + ".%"));
				}
				else
				{
					fo.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.Series.ToString(), WhereParameter.Operand.Equal, WhereParameter.Conj.And, groupNbr));
				}
			}

			return fo;
		}

		/// <summary>
		/// Generates a FilterObject based on parameters
		/// </summary>
		/// <param name="groupNbr">Value of group_nbr to match</param>
		/// <param name="seriesNbr">Value of series_nbr to match</param>
		/// <returns>FilterObject</returns>
		public static Filter GenerateRangeFilterObject(string groupNbr, string seriesNbr, DataDirectoryInfo dataDirectoryInfo)
		{
			// Adds a dotted-prefix LIKE on series_nbr and an exact match on group_nbr, both joined
			// with AND and each skipped when its argument is empty.
			Filter fo = new Filter(EntityTableNames.Series.ToString(), dataDirectoryInfo);

			if (seriesNbr != string.Empty)
			{
				fo.AddWhereClause(new WhereClauseInfo("series_nbr", EntityTableNames.Series.ToString(), WhereParameter.Operand.Like, WhereParameter.Conj.And, seriesNbr.Trim() + ".%"));
			}

			if (groupNbr != string.Empty)
			{
				fo.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.Series.ToString(), WhereParameter.Operand.Equal, WhereParameter.Conj.And, groupNbr));
			}

			return fo;
		}

		/// <summary>
		/// Loads public root records.
		/// </summary>
		/// <param name="PublicRecordsOnly">not used.</param>
		/// <returns>true for success, false for not</returns>
		public bool LoadRootRecords(bool PublicRecordsOnly)
		{
			// Matches root rows whose group_nbr is 25 spaces and whose RFIstatus is "Y".
			Where.Group_nbr.Value = "".PadRight(seriesNbrLength);
			Where.Group_nbr.Operator = WhereParameter.Operand.Equal;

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

			return this.RowCount > 0;
		}
		/// <summary>
		/// Loads root records.
		/// </summary>
		/// <returns>true for success, false for not</returns>
		public bool LoadRootRecords()
		{
			// Same root match without the RFIstatus filter, so non-public root rows are included.
			Where.Group_nbr.Value = "".PadRight(seriesNbrLength);
			Where.Group_nbr.Operator = WhereParameter.Operand.Equal;

			try
			{
				Query.Load();
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}

			return this.RowCount > 0;
		}


		#endregion

		#region ITagKey Members

		public string TagKeyField
		{
			get
			{
				return "record_id";
			}
		}

		/// <summary>
		/// TagSetRecords supplies subquery text that selects the record IDs in the tag set, and it
		/// becomes an IN filter on record_id.
		/// </summary>
		public void AddTagSetFilterToQuery(int tagSetID)
		{
			this.Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
			this.Where.Record_id.Operator = WhereParameter.Operand.InSubquery;
		}
		#endregion

		/// <summary>
		/// Overload that takes IN-clause text the caller has already built.
		/// </summary>
		public void AddTagSetFilterToQuery(string inClause)
		{
			this.Where.Record_id.Value = inClause;
			this.Where.Record_id.Operator = WhereParameter.Operand.InSubquery;
		}
		/// <summary>
		/// Limits the result to the four columns the tree merge reads; series_nam is renamed to
		/// Title in MergeIntoArchivesTreeData.
		/// </summary>
		public void AddDefaultTreeColumns()
		{
            Query.AddResultColumn("series_nam");
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("group_nbr");
            Query.AddResultColumn("series_nbr");
		}

		/// <summary>
		/// Does nothing; the merge is done by the overload that also takes the parent table name.
		/// </summary>
		public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID)
		{
		}
		/// <summary>
		/// A table that already has the tree table's name is merged whole. Otherwise the table is
		/// renamed, series_nam becomes Title, the tree columns are added, and each row is set to
		/// level 1 with ArchivalNbr as group/series ("12" and "3" give "12/3") before being copied
		/// into the dataset's first table.
		/// </summary>
		public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTableName)
		{
			// The rename below makes a second call on the same data take this path, so the columns
			// are not added twice.
			if (DataTable.TableName == dataSet.ArchivesTree.TableName)
			{
				dataSet.Merge(DataTable);
				return;
			}

			if (this.RowCount > 0)
			{
				DataTable.TableName = dataSet.ArchivesTree.TableName;

                // Throws unless series_nam is among the loaded columns, which
                // AddDefaultTreeColumns provides.
                DataTable.Columns["series_nam"].ColumnName = "Title";

				AddColumn("ModuleName", typeof(System.String));
				AddColumn("ArchiveLevel", typeof(System.Int32));
				AddColumn("EntityTableName", typeof(System.String));
				AddColumn("MyLevelNbr", typeof(System.String));
				AddColumn("ArchivalNbr", typeof(System.String));
				AddColumn("ParentID", typeof(System.Int32));
				AddColumn("ParentTableName", typeof(System.String));

				this.Rewind();

				object[] keys = new object[2];
				keys[0] = DataRow["ArchivalNbr"];
				keys[1] = DataRow["Record_id"];

				// Sorting the target view on ArchivalNbr and Record_id lets FindRows look rows up
				// by that pair.
				dataSet.Tables[0].DefaultView.Sort = "ArchivalNbr, Record_id";

				do
				{
					DataRow["ModuleName"] = ModuleNames.ArchivesSeries.ToString();
					DataRow["ArchiveLevel"] = 1;
					DataRow["EntityTableName"] = EntityTableNames.Series.ToString();
					DataRow["MyLevelNbr"] = GetColumn("series_nbr");
					DataRow["ArchivalNbr"] = GetColumn("group_nbr").ToString().Trim() + "/" + GetColumn("series_nbr").ToString().Trim();
					DataRow["ParentID"] = parentID;
					DataRow["ParentTableName"] = parentTableName;

					// add data to the tree
					if (dataSet.Tables[0].DefaultView.Count > 0)
					{
						// A row is copied only when FindRows finds no match for keys in the target
						// view.
						DataRowView[] alreadyInDataSet = dataSet.Tables[0].DefaultView.FindRows(keys);
						if (alreadyInDataSet.Length == 0)
						{
							// Values are copied by column name, so every column of this table must
							// also exist in the target table.
							DataRow rowToAdd = dataSet.Tables[0].DefaultView.Table.NewRow();

							foreach (DataColumn dc in DataTable.Columns)
							{
								rowToAdd[dc.ColumnName] = DataRow[dc.ColumnName];
							}

							dataSet.Tables[0].DefaultView.Table.Rows.Add(rowToAdd);
						}
					}
					else
					{
						// When the target view is empty, the row is added without a lookup.
						DataRow rowToAdd = dataSet.Tables[0].DefaultView.Table.NewRow();

						foreach (DataColumn dc in DataTable.Columns)
						{
							rowToAdd[dc.ColumnName] = DataRow[dc.ColumnName];
						}

						dataSet.Tables[0].DefaultView.Table.Rows.Add(rowToAdd);
					}
				}
				while (this.MoveNext());
			}
		}

		#region ILoadByRecordID Members

		/// <summary>
		/// Loads the given record IDs in ascending record_id order; suppTypeNumber is not read.
		/// </summary>
		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			Where.Record_id.Value = RedString.GetInClause(reckeys);
			Where.Record_id.Operator = WhereParameter.Operand.InSubquery;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return Query.Load();
		}

		/// <summary>
		/// Loads up to totalRecords rows with a record_id above pk in ascending order, so repeated
		/// calls can page through the table by passing the last record_id seen. Returns false
		/// without querying when pk is not a boxed int.
		/// </summary>
		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
			Query.Top = totalRecords;

			int nbr;
			try
			{
				// The unboxing cast throws for anything but a boxed int, including null or a boxed
				// long.
				nbr = ((int)pk);
			}
			catch
			{
				return false;
			}

			Where.Record_id.Value = nbr;
			Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			return Query.Load();
		}

		string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
		{
            // Gives the same paging condition as text: for pk 500 it returns "[record_id] > 500
            // ORDER BY [record_id] ASC".
            return String.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
		}

		#endregion

		/// <summary>
		/// Limits results to record_id, the group and series numbers, series_nam, author and
		/// inc_dte.
		/// </summary>
		public void AddStandardResultColumns()
		{
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("group_nbr");
			Query.AddResultColumn("series_nbr");
			Query.AddResultColumn("series_nam");
			Query.AddResultColumn("author");
            Query.AddResultColumn("inc_dte");
		}

		/// <summary>
		/// Expects exactly two keys, group number then series number; any other count returns false
		/// without a query, and a key that is not a string becomes null.
		/// </summary>
		public bool LoadByReadableKeyArray(object[] keys)
		{
			if(keys.Length == 2)
				return LoadByReadablePrimaryKey(keys[0] as string, keys[1] as string);
			return false;
		}

		/// <summary>
		/// Matches group_nbr and series_nbr exactly; query errors are published and not rethrown,
		/// so the result depends on RowCount.
		/// </summary>
		public bool LoadByReadablePrimaryKey(string groupNbr, string seriesNbr)
		{
			Where.Group_nbr.Value = groupNbr;
			Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
			Where.Series_nbr.Value = seriesNbr;
			Where.Series_nbr.Operator = WhereParameter.Operand.Equal;

			try
			{
				Query.Load();
			}
			catch (Exception e)
			{
				ExceptionManager.Publish(e);
			}

			return this.RowCount > 0;
		}

		#region IArchiveNumberHolder Members

        /// <summary>
        /// Returns null when no row is current, which FullNumber turns into an empty string;
        /// otherwise the last two number parts are empty strings.
        /// </summary>
        public ArchiveNumbers GetArchiveNumber()
        {
            if (DataRow != null)
            {
                return new ArchiveNumbers(Group_nbr, Series_nbr, "", "");
            }

            return null;
        }

		#endregion
	}
}
