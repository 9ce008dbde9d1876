/*
 * Reads and filters bibliographic archive records through the inherited _biblio data object. Each
 * record is identified by a four-level archival number: group, series, file unit and biblio.
 * Loader methods set conditions on the instance's own Where and Query objects and then call
 * Query.Load, so conditions the caller added earlier (tag-set filters, greater-than clauses,
 * result columns) become part of the same query. Most loaders publish exceptions through
 * ExceptionManager and report success as RowCount > 0. Calculated-field properties fetch related
 * images, media and group titles through helper data objects kept in fields. Range and
 * greater-than builders combine exact matches with "value.%" LIKE matches, and tree merging copies
 * rows into an ArchivesHierDataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid.Archives
{

    /// <summary>
    /// Adds to the _biblio data object the members that the archives tree, tagging, calculated
    /// fields, full-text sweep, common views, quick entry and readable-key loading call into; all
    /// query state lives in the instance's inherited Where and Query objects.
    /// </summary>
    public class BiblioData : _biblio,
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
        /// When set, supplies the "media" and "group" connection strings for the related-data
        /// properties. When null, the media properties use this object's own ConnectionString and
        /// RelatedTitleInfo returns an empty string.
        /// </summary>
        public DataDirectoryInfo DataDirectoryInfo;

        /// <summary>
        /// Canonical spelling of the FullNumber calculated field; it is stored in the name map both
        /// as the lowercased key and as the value.
        /// </summary>
        private const string CalculatedField_FullNumber = "FullNumber";
        /// <summary>
        /// Widths for blank level values: "".PadRight(25) yields 25 spaces, and the blank-level
        /// loaders compare against that to find records with nothing at a level.
        /// </summary>
        private const int seriesNbrLength = 25;
        private const int fileUnitLength = 25;
        private const int groupNbrLength = 25;

        /// <summary>
        /// Map from lowercase name to canonical calculated-field name. It is built on the first
        /// ToCalculatedFieldName call and shared by every instance, because the field is static.
        /// </summary>
        private static Hashtable ht;
        #region ICalculatedFieldSupport
        /// <summary>
        /// Corrects capitalization by lowercasing the input and looking it up, so "fullnumber" and
        /// "FULLNUMBER" both yield "FullNumber". A name not in the map returns null, since a
        /// Hashtable indexer yields null for a missing key.
        /// </summary>
        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            if (ht == null)
            {
                ht = new Hashtable();
                // The catalog and accession part names are added by QUABEVIKTriPartNumbers, so
                // those entries are defined there rather than here.
                QUABEVIKTriPartNumbers.AddCatNbrPartsMapping(ht);
                QUABEVIKTriPartNumbers.AddAccessionPartsMapping(ht);
                ht[BiblioData.CalculatedField_FullNumber.ToLower()] = BiblioData.CalculatedField_FullNumber;
                ht["RelatedImageInfo".ToLower()] = "RelatedImageInfo";
                ht["RelatedMediaInfo".ToLower()] = "RelatedMediaInfo";
                ht["RelatedTitleInfo".ToLower()] = "RelatedTitleInfo";

                ht["RelatedImageNames".ToLower()] = "RelatedImageNames";
                ht["RelatedMediaNames".ToLower()] = "RelatedMediaNames";
            }
            return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

        /// <summary>
        /// Only the row and the field name are passed on; EntityTools resolves the value against
        /// this object for that row.
        /// </summary>
        public object GetCalculatedFieldValue(DataRow dataRow,
            string directoryName, string tableName, string defType, string fieldName)
        {
            return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
        }

        /// <summary>
        /// Returns the same six columns whatever the field name, so every calculated field counts
        /// as depending on all the hierarchy, catalog and accession numbers. A new collection is
        /// built on each call.
        /// </summary>
        public StringCollection GetCalculatedFieldDependencies(string directoryName,
            string tableName, string defType, string fieldName)
        {
            StringCollection col = new StringCollection();
            col.Add("series_nbr");
            col.Add("group_nbr");
            col.Add("fileunit_nbr");
            col.Add("biblio_nbr");
            col.Add("cat_nbr");
            col.Add("access_nbr");
            return col;
        }

        /// <summary>
        /// Derived from the current row through GetArchiveNumber, and an empty string when there is
        /// no current row. The setter discards assignments, so the value changes only when the
        /// underlying number columns change.
        /// </summary>
        public string FullNumber
        {
            get
            {
                ArchiveNumbers an = GetArchiveNumber();
                if (an != null)
                {
                    return an.FullNumber;
                }
                else
                {
                    return "";
                }
            }
            set { }
        }

        /// <summary>
        /// Each catalog part is parsed out of the stored Cat_nbr string. Each setter rebuilds the
        /// whole Cat_nbr from the new part plus the other two parts as currently stored, so setting
        /// one part keeps the other two.
        /// </summary>
        public string Cat1
        {
            get { return QUABEVIKTriPartNumbers.GetCat1(s_Cat_nbr); }
            set { Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(value, Cat2, Cat3); }
        }

        public string Cat2
        {
            get { return QUABEVIKTriPartNumbers.GetCat2(s_Cat_nbr); }
            set { Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, value, Cat3); }
        }

        public int Cat3
        {
            get { return QUABEVIKTriPartNumbers.GetCat3(s_Cat_nbr); }
            set { Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, Cat2, value); }
        }

        /// <summary>
        /// Works like the catalog parts, but on Access_nbr: each setter rebuilds the full accession
        /// number from the new part and the two parts already stored.
        /// </summary>
        public string Acc1
        {
            get { return QUABEVIKTriPartNumbers.GetAcc1(s_Access_nbr); }
            set { Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, Acc2, Acc3); }
        }

        public string Acc2
        {
            get { return QUABEVIKTriPartNumbers.GetAcc2(s_Access_nbr); }
            set { Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, value, Acc3); }
        }

        public int Acc3
        {
            get { return QUABEVIKTriPartNumbers.GetAcc3(s_Access_nbr); }
            set { Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, Acc2, value); }
        }

        #region Calculated Fields
        /// <summary>
        /// Shared by RelatedImageInfo and RelatedImageNames; it is created on first use and
        /// reloaded on every read.
        /// </summary>
        private ImagingData imagingData;

        public string RelatedImageInfo
        {
            get
            {
                if (imagingData == null)
                {
                    imagingData = new ImagingData();
                }
                // The connection string is reassigned before every load, not only when the object
                // is created, so both image properties query the DBF source from
                // ConnectionStringTools.
                imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                string nug = "";
                // Images are matched using this record's File_name as the image key.
                imagingData.LoadByImageKey(this.File_name);

                if (imagingData.DefaultView.Count == 0)
                {
                    return "NoImages";
                }
                else
                {
                    // Each image contributes subfields 2 and 3 of its image_desc memo plus the
                    // file name from subfield 0, each followed by " -- ". For example, a subfield
                    // 0 of C:\img\a.tif contributes a.tif. The trailing separator is kept here,
                    // unlike in RelatedImageNames.
                    foreach (DataRow dataRow in imagingData.DefaultView.Table.Rows)
                    {
                        nug += FormattedMemoTools.GetSubFieldValue(dataRow["image_desc"].ToString(), 2)
                            + " -- " + FormattedMemoTools.GetSubFieldValue(dataRow["image_desc"].ToString(), 3)
                            + " -- " + System.IO.Path.GetFileName(FormattedMemoTools.GetSubFieldValue(dataRow["image_desc"].ToString(), 0))
                            + " -- ";
                    }
                }
                return nug;
            }
        }

        /// <summary>
        /// Shared by RelatedMediaInfo and RelatedMediaNames. Its connection is chosen only when it
        /// is first created, so setting DataDirectoryInfo later does not change it.
        /// </summary>
        private MediaData mediaData;

        public string RelatedMediaInfo
        {
            get
            {
                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    if (DataDirectoryInfo != null)
                        mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["media"];
                    else
                        mediaData.ConnectionString = ConnectionString;
                }
                string nug = "";
                // Limits the load to the three columns concatenated below.
                mediaData.Query.AddResultColumn("caption");
                mediaData.Query.AddResultColumn("Description");
                mediaData.Query.AddResultColumn("TextVersion");
                // Media rows are linked by table name plus record id: only rows whose RelatedTable
                // is "biblio" and whose Record_id equals this record's id are loaded.
                mediaData.Where.RelatedTable.Value = "biblio";
                mediaData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
                mediaData.Where.Record_id.Value = Record_id;
                mediaData.Where.Record_id.Operator = WhereParameter.Operand.Equal;
                mediaData.Where.Record_id.Conjuction = WhereParameter.Conj.And;
                mediaData.Query.Load();

                if (mediaData.DefaultView.Count == 0)
                {
                    return "NoMedia";
                }
                else
                {
                    // Each media row adds its caption, its description and its HTML-decoded text
                    // version, each followed by a space.
                    foreach (DataRow dataRow in mediaData.DefaultView.Table.Rows)
                    {
                        nug += dataRow["caption"].ToString() + " ";
                        nug += dataRow["Description"].ToString() + " ";
                        nug += ImportText.RemoveHTMLEncoding(dataRow["TextVersion"].ToString()) + " ";
                    }
                }
                return nug;
            }
        }

        /// <summary>
        /// Helper object for the group title lookup, created on first use with the "group"
        /// connection from DataDirectoryInfo.
        /// </summary>
        private GroupData groupData;

        public string RelatedTitleInfo
        {
            get
            {
                // Without DataDirectoryInfo there is no group connection string, so the title is
                // empty.
                if (DataDirectoryInfo == null)
                {
                    return "";
                }
                if (groupData == null)
                {
                    groupData = new GroupData();
                    groupData.ConnectionString = DataDirectoryInfo.ConnectionStrings["group"];
                }
                string nug = "";
                groupData.Query.AddResultColumn("group_nbr");
                groupData.Query.AddResultColumn("group_nam");
                groupData.Where.Group_nbr.Value = this.Group_nbr;
                groupData.Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
                groupData.Query.Load();

                // Only the first matching group's name is used; if no group matches, an empty
                // string is returned.
                if (groupData.DefaultView.Count > 0)
                {
                    nug = groupData.DefaultView[0]["group_nam"].ToString();
                }

                return nug;
            }
        }

        /// <summary>
        /// Lists only the file names of the related images, joined by " -- ", or returns "NoImages"
        /// when none load.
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
                string nug = "";
                imagingData.LoadByImageKey(this.File_name);

                if (imagingData.DefaultView.Count == 0)
                {
                    return "NoImages";
                }
                else
                {
                    foreach (DataRow dataRow in imagingData.DefaultView.Table.Rows)
                    {
                        nug += System.IO.Path.GetFileName(
                            FormattedMemoTools.GetSubFieldValue(dataRow["image_desc"].ToString(), 0))
                        + " -- ";
                    }

                    // Drops the final 4-character separator, so "a.tif -- b.tif -- " becomes
                    // "a.tif -- b.tif".
                    if (nug.EndsWith(" -- "))
                    {
                        nug = nug.Substring(0, nug.Length - 4);
                    }
                }
                return nug;
            }
        }

        public string RelatedMediaNames
        {
            get
            {
                if (mediaData == null)
                {
                    mediaData = new MediaData();
                    if (DataDirectoryInfo != null)
                        mediaData.ConnectionString = DataDirectoryInfo.ConnectionStrings["media"];
                    else
                        mediaData.ConnectionString = ConnectionString;
                }
                // Any exception while building or loading the query gives an empty string instead
                // of propagating.
                try
                {
                    string nug = "";
                    // Clears any result columns left by RelatedMediaInfo so the load returns full
                    // rows, including the path read through FilePath below.
                    mediaData.Query.ResultColumnsClear();
                    mediaData.Where.RelatedTable.Value = "biblio";
                    mediaData.Where.RelatedTable.Operator = WhereParameter.Operand.Equal;
                    mediaData.Where.Record_id.Value = Record_id;
                    mediaData.Where.Record_id.Operator = WhereParameter.Operand.Equal;
                    mediaData.Where.Record_id.Conjuction = WhereParameter.Conj.And;
                    mediaData.Query.Load();

                    if (mediaData.DefaultView.Count == 0)
                    {
                        return "NoMedia";
                    }
                    else
                    {
                        // Walks the loaded rows with the object's own cursor. The do/while runs at
                        // least once, which is safe because the zero-row case has already returned
                        // "NoMedia".
                        do
                        {
                            nug += System.IO.Path.GetFileName(mediaData.FilePath) + " -- ";
                        }
                        while (mediaData.MoveNext());

                        if (nug.EndsWith(" -- "))
                        {
                            nug = nug.Substring(0, nug.Length - 4);
                        }
                    }
                    return nug;
                }
                catch
                {
                    return "";
                }
            }
        }

        #endregion
        #endregion

        public BiblioData()
        {
        }

        /// <summary>
        /// Adds the DirectoryName, ModuleName and ReadableKeySummary columns and fills them
        /// for every loaded row.
        /// </summary>
        public void AddColumnsAndDataPostLoad(string directoryName)
        {
            // With zero rows nothing happens, not even adding the columns; the do/while below
            // needs at least one row.
            if (this.RowCount > 0)
            {
                // The module name is looked up once, from system metadata, for the biblio table in
                // the given directory, and reused for every row.
                string nameOfDataObject = SystemMetadata.Instance[directoryName].GetModuleName("biblio")
                    .ToString();
                this.AddColumn("DirectoryName", typeof(string));
                this.AddColumn("ModuleName", typeof(string));
                this.AddColumn("ReadableKeySummary", typeof(string));
                // Rewinds so the loop covers every row from the first, whatever cursor position
                // earlier code left.
                this.Rewind();

                do
                {
                    this.Setstring("DirectoryName", directoryName);
                    this.Setstring("ModuleName", nameOfDataObject);
                    // The summary is built from the string forms of the four level numbers through
                    // ArchiveNumbers.GetFullNumber.
                    this.Setstring("ReadableKeySummary",
                        ArchiveNumbers.GetFullNumber(this.s_Group_nbr, this.s_Series_nbr,
                        this.s_Fileunit_nbr, this.s_Biblio_nbr));
                } while (this.MoveNext());
            }
        }

        /// <summary>
        /// Loads by exact accession number and names the resulting table through MappingName.
        /// Unlike most loaders here, a failure is published and then rethrown, and the return value
        /// is Query.Load's own result rather than a row count check.
        /// </summary>
        public bool LoadByAccessionNbr(string accNbr, string resultingTableName)
        {
            Where.Access_nbr.Value = accNbr;
            Where.Access_nbr.Operator = WhereParameter.Operand.Equal;
            MappingName = resultingTableName;
            try
            {
                return Query.Load();
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
                throw e;
            }
        }

        /// <summary>
        /// Exact match on record_id; exceptions from the load are not caught here.
        /// </summary>
        public bool LoadByRecordID(int recordID)
        {
            Where.Record_id.Value = recordID;
            Where.Record_id.Operator = WhereParameter.Operand.Equal;
            return Query.Load();
        }

        /// <summary>
        /// Requires an exact group and series but sets no file unit or biblio condition, so every
        /// record under that series loads. Exceptions are published, and the result is whether any
        /// rows are present.
        /// </summary>
        public bool LoadByGroupSeriesNbr(string groupNbr, string seriesNbr)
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
            return RowCount > 0;
        }

        /// <summary>
        /// Overload without the public-only restriction.
        /// </summary>
        public bool LoadByGroupSeriesFileUnitNbr(string groupNbr, string seriesNbr,
            string fileUnit)
        {
            return LoadByGroupSeriesFileUnitNbr(groupNbr, seriesNbr,
                fileUnit, false);            
        }

        /// <summary>
        /// Exact match on group, series and file unit, so every biblio under that file unit loads;
        /// PublicOnly adds a public-status condition.
        /// </summary>
        public bool LoadByGroupSeriesFileUnitNbr(string groupNbr, string seriesNbr,
            string fileUnit, bool PublicOnly)
        {
            Where.Group_nbr.Value = groupNbr;
            Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Series_nbr.Value = seriesNbr;
            Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Fileunit_nbr.Value = fileUnit;
            Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
            // Public-only loads add RFIstatus = 'Y' as an And condition. The column is added to
            // the result for the filter and then removed from the loaded table.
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
                // The column is removed only after Load succeeds; if Load throws, the catch below
                // skips the removal.
                if (PublicOnly) DefaultView.Table.Columns.Remove("RFIstatus");
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }
            return RowCount > 0;
        }
        public bool LoadByOnlyGroupNbr(string groupNbr)
        {
            return LoadByOnlyGroupNbr(groupNbr, false);
        }

        /// <summary>
        /// Finds records directly under a group: series and file unit must equal the 25-space blank
        /// value, and biblio is not constrained.
        /// </summary>
        public bool LoadByOnlyGroupNbr(string groupNbr, bool PublicOnly)
        {
            Where.Group_nbr.Value = groupNbr;
            Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Series_nbr.Value = "".PadRight(seriesNbrLength);
            Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Fileunit_nbr.Value = "".PadRight(fileUnitLength);
            Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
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
                if (PublicOnly) DefaultView.Table.Columns.Remove("RFIstatus");
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }
            return RowCount > 0;
        }

        public bool LoadByOnlyGroupNbrAndSeriesNbr(string groupNbr, string seriesNbr)
        {
            return LoadByOnlyGroupNbrAndSeriesNbr(groupNbr, seriesNbr, false);
        }

        /// <summary>
        /// Finds records directly under a series: group and series match exactly, file unit must be
        /// the 25-space blank value, and biblio is not constrained.
        /// </summary>
        public bool LoadByOnlyGroupNbrAndSeriesNbr(string groupNbr, string seriesNbr, bool PublicOnly)
        {
            Where.Group_nbr.Value = groupNbr;
            Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Series_nbr.Value = seriesNbr;
            Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Fileunit_nbr.Value = "".PadRight(seriesNbrLength);
            Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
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
                if (PublicOnly) DefaultView.Table.Columns.Remove("RFIstatus");
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }
            return RowCount > 0;
        }

        /// <summary>
        /// Builds a Filter for one biblio number and its sub-numbers inside an exact group, series
        /// and file unit. The ImmidiateChildrenOnly call makes the upper levels exact matches. A
        /// parenthesized pair then matches biblio_nbr equal to the trimmed value or LIKE value +
        /// ".%", so " 7 " matches "7" and "7.1" but not "70".
        /// </summary>
        public static Filter GenerateRangeFilterObject(string groupNbr, string seriesNbr,
            string fileUnitNbr, string biblioNbr, DataDirectoryInfo dataDirectoryInfo)
        {
            Filter filter = GenerateRangeFilterObject(groupNbr, seriesNbr, fileUnitNbr,
                ArchivesChildrenToGet.ImmidiateChildrenOnly, dataDirectoryInfo);
            filter.StartParen();
            filter.AddWhereClause(new WhereClauseInfo("biblio_nbr", EntityTableNames.Biblio.ToString(),
                WhereParameter.Operand.Equal, WhereParameter.Conj.Or, biblioNbr.Trim(), ""));
            filter.AddWhereClause(new WhereClauseInfo("biblio_nbr", EntityTableNames.Biblio.ToString(),
                WhereParameter.Operand.Like,
                WhereParameter.Conj.Or, biblioNbr.Trim() + ".%", ""));
            filter.EndParen();
            return filter;
        }

        /// <summary>
        /// Loads the given record ids that also have an image. File_name must appear among the
        /// non-empty image_key values of the images table in the database named by
        /// ImageDataBaseName, written as an IN subquery in the db..table form.
        /// </summary>
        public bool LoadByPrimaryKeysWithImages(int[] primaryKeyValues, string ImageDataBaseName)
        {            
            Where.Record_id.Value = RedString.GetInClause(primaryKeyValues);
            Where.Record_id.Operator = WhereParameter.Operand.In;
            Where.File_name.Value = "select image_key from " + ImageDataBaseName + "..images where image_key > ''";
            Where.File_name.Operator = WhereParameter.Operand.In;
            return Query.Load();
        }

        /// <summary>
        /// Adds levels from the finest non-empty one upward; an argument equal to string.Empty adds
        /// nothing. firstClauseAdded stays true until a level is added. With AllInHierarchy, only
        /// the first non-empty level gets the parenthesized equal-or-LIKE pair, and any coarser
        /// levels after it get exact And matches. With any other toGet, every non-empty level is an
        /// exact match.
        /// </summary>
        public static Filter GenerateRangeFilterObject(string groupNbr, string seriesNbr,
            string fileUnitNbr, ArchivesChildrenToGet toGet, DataDirectoryInfo dataDirectoryInfo)
        {
            Filter filter = new Filter(EntityTableNames.Biblio.ToString(), dataDirectoryInfo);
            bool firstClauseAdded = true;
            if (fileUnitNbr != string.Empty)
            {
                if (toGet == ArchivesChildrenToGet.AllInHierarchy)
                {
                    filter.StartParen();
                    // Matching the trimmed value or value + ".%" takes in descendants, so
                    // fileUnitNbr "3" matches "3" and "3.2" but not "31". The hierarchical branch
                    // trims the value, while the exact branch passes it unchanged.
                    filter.AddWhereClause(new WhereClauseInfo("fileunit_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Equal, WhereParameter.Conj.Or, fileUnitNbr.Trim(), ""));
                    filter.AddWhereClause(new WhereClauseInfo("fileunit_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Like,
                        WhereParameter.Conj.Or, fileUnitNbr.Trim() + ".%", ""));
                    filter.EndParen();
                }
                else
                {
                    filter.AddWhereClause(new WhereClauseInfo("fileunit_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Equal, WhereParameter.Conj.And, fileUnitNbr, ""));
                }
                firstClauseAdded = false;
            }
            if (seriesNbr != string.Empty)
            {
                if (firstClauseAdded && toGet == ArchivesChildrenToGet.AllInHierarchy)
                {
                    filter.StartParen();
                    filter.AddWhereClause(new WhereClauseInfo("series_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Equal, WhereParameter.Conj.Or, seriesNbr.Trim(), ""));
                    filter.AddWhereClause(new WhereClauseInfo("series_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Like,
                        WhereParameter.Conj.Or, seriesNbr.Trim() + ".%", ""));
                    filter.EndParen();
                }
                else
                {
                    filter.AddWhereClause(new WhereClauseInfo("series_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Equal, WhereParameter.Conj.And, seriesNbr, ""));
                }
                firstClauseAdded = false;
            }
            // Example: group "A", series "B", file unit string.Empty, AllInHierarchy. Series gets
            // series_nbr = 'B' OR LIKE 'B.%', and group, no longer first, gets group_nbr = 'A'
            // joined with And.
            if (groupNbr != string.Empty)
            {
                if (firstClauseAdded && toGet == ArchivesChildrenToGet.AllInHierarchy)
                {
                    filter.StartParen();
                    filter.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Equal, WhereParameter.Conj.Or, groupNbr.Trim(), ""));
                    filter.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Like,
                        WhereParameter.Conj.Or, groupNbr.Trim() + ".%", ""));
                    filter.EndParen();
                }
                else
                {
                    filter.AddWhereClause(new WhereClauseInfo("group_nbr", EntityTableNames.Biblio.ToString(),
                        WhereParameter.Operand.Equal, WhereParameter.Conj.And, groupNbr, ""));
                }
            }
            return filter;
        }

        /// <summary>
        /// Uses the same level logic as GenerateRangeFilterObject, but applies it directly to this
        /// object's Where and loads. Exceptions are published, and the result is whether any rows
        /// loaded.
        /// </summary>
        public bool LoadBy(string groupNbr, string seriesNbr, string fileUnitNbr,
            ArchivesChildrenToGet toGet)
        {
            bool firstClauseAdded = true;
            if (fileUnitNbr != string.Empty)
            {
                if (toGet == ArchivesChildrenToGet.AllInHierarchy)
                {
                    // The parentheses keep the OR pair from mixing with the And conditions of the
                    // other levels.
                    Query.OpenParenthesis();
                    WhereParameter param = Where.Fileunit_nbr;
                    param.Value = fileUnitNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.Or;
                    // The LIKE half needs a second parameter on the same column, since
                    // Where.Fileunit_nbr already holds the equality.
                    param = EntityTools.GetTearOffParameter(this,"Fileunit_nbr");
                    param.Value = fileUnitNbr.Trim() + ".%";
                    param.Operator = WhereParameter.Operand.Like;
                    param.Conjuction = WhereParameter.Conj.Or;
                    Query.CloseParenthesis();
                }
                else
                {
                    Where.Fileunit_nbr.Value = fileUnitNbr;
                    Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
                }
                firstClauseAdded = false;
            }
            if (seriesNbr != string.Empty)
            {
                if (firstClauseAdded && toGet == ArchivesChildrenToGet.AllInHierarchy)
                {
                    Query.OpenParenthesis();
                    WhereParameter param = Where.Series_nbr;
                    param.Value = seriesNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.Or;
                    param = EntityTools.GetTearOffParameter(this,"Series_nbr");
                    param.Value = seriesNbr.Trim() + ".%";
                    param.Operator = WhereParameter.Operand.Like;
                    param.Conjuction = WhereParameter.Conj.Or;
                    Query.CloseParenthesis();
                }
                else
                {
                    Where.Series_nbr.Value = seriesNbr;
                    Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
                }
                firstClauseAdded = false;
            }
            if (groupNbr != string.Empty)
            {
                if (firstClauseAdded && toGet == ArchivesChildrenToGet.AllInHierarchy)
                {
                    Query.OpenParenthesis();
                    WhereParameter param = Where.Group_nbr;
                    param.Value = groupNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.Or;
                    param = EntityTools.GetTearOffParameter(this,"Group_nbr");
                    param.Value = groupNbr.Trim() + ".%";
                    param.Operator = WhereParameter.Operand.Like;
                    param.Conjuction = WhereParameter.Conj.Or;
                    Query.CloseParenthesis();
                }
                else
                {
                    Where.Group_nbr.Value = groupNbr;
                    Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
                }
            }

            // Rows come back in hierarchy order: group, then series, file unit and biblio, all
            // ascending.
            Query.AddOrderBy("group_nbr", WhereParameter.Dir.ASC);
            Query.AddOrderBy("series_nbr", WhereParameter.Dir.ASC);
            Query.AddOrderBy("fileunit_nbr", WhereParameter.Dir.ASC);
            Query.AddOrderBy("biblio_nbr", WhereParameter.Dir.ASC);
            try
            {
                Query.Load();
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }
            return RowCount > 0;
        }

        /// <summary>
        /// Exact match on all four levels, the readable key of a single record; values are used as
        /// passed, without trimming.
        /// </summary>
        public bool LoadByReadablePrimaryKey(string groupNbr, string seriesNbr, string fileUnitNbr, string biblioNbr)
        {
            Where.Group_nbr.Value = groupNbr;
            Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Series_nbr.Value = seriesNbr;
            Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Fileunit_nbr.Value = fileUnitNbr;
            Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Biblio_nbr.Value = biblioNbr;
            Where.Biblio_nbr.Operator = WhereParameter.Operand.Equal;
            try
            {
                Query.Load(); 
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }
            return RowCount > 0;
        }

        /// <summary>
        /// Root records have a blank group, series and file unit (25 spaces each); this overload
        /// also requires RFIstatus = 'Y'.
        /// </summary>
        public bool LoadRootRecords(bool PublicRecordsOnly)
        {
            Where.Group_nbr.Value = "".PadRight(groupNbrLength);
            Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Series_nbr.Value = "".PadRight(seriesNbrLength);
            Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Fileunit_nbr.Value = "".PadRight(fileUnitLength);
            Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
            Where.RFIstatus.Value = "Y";
            Where.RFIstatus.Operator = WhereParameter.Operand.Equal;
            try
            {
                Query.Load(); 
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }
            return RowCount > 0;
        }
        /// <summary>
        /// Same blank-level match, with no RFIstatus condition.
        /// </summary>
        public bool LoadRootRecords()
        {
            Where.Group_nbr.Value = "".PadRight(groupNbrLength);
            Where.Group_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Series_nbr.Value = "".PadRight(seriesNbrLength);
            Where.Series_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Fileunit_nbr.Value = "".PadRight(fileUnitLength);
            Where.Fileunit_nbr.Operator = WhereParameter.Operand.Equal;
            try
            {
                Query.Load(); 
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }
            return RowCount > 0;
        }

        #region ITagKey Members

        /// <summary>
        /// Tag sets refer to records by record_id.
        /// </summary>
        public string TagKeyField
        {
            get { return "record_id"; }
        }

        /// <summary>
        /// Limits the next load to a tag set's records: record_id must be IN the SQL text that
        /// TagSetRecords produces for tagSetID.
        /// </summary>
        public void AddTagSetFilterToQuery(int tagSetID)
        {
            Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        /// <summary>
        /// Same filter, using IN-list or subquery text supplied by the caller.
        /// </summary>
        public void AddTagSetFilterToQuery(string inClause)
        {
            Where.Record_id.Value = inClause;
            Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        #endregion

        /// <summary>
        /// Limits the result to the columns that MergeIntoArchivesTreeData reads to build tree
        /// rows.
        /// </summary>
        public void AddDefaultTreeColumns()
        {
            Query.AddResultColumn("title");
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("group_nbr");
            Query.AddResultColumn("series_nbr");
            Query.AddResultColumn("fileunit_nbr");
            Query.AddResultColumn("biblio_nbr");
        }

        public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID)
        {
        }

        /// <summary>
        /// If this table already has the tree table's name, it is merged as it is. Otherwise each
        /// loaded row gets tree columns and is copied into the first table of dataSet, unless that
        /// table already holds a row with the same ArchivalNbr and Record_id, so repeated merges do
        /// not duplicate nodes. An empty result adds nothing.
        /// </summary>
        public void MergeIntoArchivesTreeData(ArchivesHierDataSet dataSet, int parentID, string parentTableName)
        {
            if (DataTable.TableName == dataSet.ArchivesTree.TableName)
            {
                dataSet.Merge(DataTable);
            }
            else
            {
                if (RowCount > 0)
                {
                    // Renaming the table and adding the tree columns changes this object's own
                    // DataTable, so after the merge it no longer has the shape it was loaded with.
                    DataTable.TableName = dataSet.ArchivesTree.TableName;
                    AddColumn("ModuleName", typeof(string));
                    AddColumn("ArchiveLevel", typeof(int));
                    AddColumn("EntityTableName", typeof(string));
                    AddColumn("MyLevelNbr", typeof(string));
                    AddColumn("ArchivalNbr", typeof(string));
                    AddColumn("ParentID", typeof(int));
                    AddColumn("ParentTableName", typeof(string));
                    Rewind();
                    // Lookup buffer reused for every row; its first values are overwritten before
                    // each search.
                    object[] lookup = new object[] { DataRow["ArchivalNbr"], DataRow["Record_id"] };
                    // FindRows searches on the view's sort keys, so the sort must list ArchivalNbr
                    // then Record_id, in the same order as the lookup array.
                    dataSet.Tables[0].DefaultView.Sort = "ArchivalNbr, Record_id";
                    do
                    {
                        DataRow["ModuleName"] = ModuleNames.ArchivesBiblio.ToString();
                        DataRow["ArchiveLevel"] = 3;
                        DataRow["EntityTableName"] = EntityTableNames.Biblio.ToString();
                        DataRow["MyLevelNbr"] = GetColumn("biblio_nbr");
                        // Archival number format is group/series-fileunit#biblio, each part
                        // trimmed; for example "A", "B ", "3", "7" gives "A/B-3#7".
                        DataRow["ArchivalNbr"] = GetColumn("group_nbr").ToString().Trim()
                            + "/" + GetColumn("series_nbr").ToString().Trim()
                            + "-" + GetColumn("fileunit_nbr").ToString().Trim()
                            + "#" + GetColumn("biblio_nbr").ToString().Trim();

                        DataRow["ParentID"] = parentID;
                        DataRow["ParentTableName"] = parentTableName;
                        lookup[0] = DataRow["ArchivalNbr"];
                        lookup[1] = DataRow["Record_id"];
                        // An empty target view skips the search and copies the row directly.
                        if (dataSet.Tables[0].DefaultView.Count > 0)
                        {
                            DataRowView[] foundRows = dataSet.Tables[0].DefaultView.FindRows(lookup);
                            if (foundRows.Length == 0)
                            {
                                DataRow dataRow = dataSet.Tables[0].DefaultView.Table.NewRow();
                                // Copies by column name, so every column of this table, including
                                // the ones added above, must exist in the target table.
                                foreach (DataColumn dataColumn in DataTable.Columns)
                                {
                                    dataRow[dataColumn.ColumnName] = DataRow[dataColumn.ColumnName];
                                }
                                dataSet.Tables[0].DefaultView.Table.Rows.Add(dataRow);
                            }
                        }
                        else
                        {
                            DataRow dataRow = dataSet.Tables[0].DefaultView.Table.NewRow();
                            foreach (DataColumn dataColumn in DataTable.Columns)
                            {
                                dataRow[dataColumn.ColumnName] = DataRow[dataColumn.ColumnName];
                            }
                            dataSet.Tables[0].DefaultView.Table.Rows.Add(dataRow);
                        }
                    } while (MoveNext());
                }
            }
        }

        /// <summary>
        /// Loads the listed record ids in ascending record_id order.
        /// </summary>
        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            Where.Record_id.Value = RedString.GetInClause(reckeys);
            Where.Record_id.Operator = WhereParameter.Operand.In;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }


        #region IFullTextSearchSupport Members

        /// <summary>
        /// Fetches the next batch for a sweep: up to totalRecords rows with record_id greater than
        /// pk, in ascending order, so passing one batch's last id gets the next batch. pk must be a
        /// boxed int. Anything else, such as a boxed long or null, fails the cast and returns false
        /// before any Where condition is set.
        /// </summary>
        public bool GetRecordsForSweep(object pk, int totalRecords)
        {
            Query.Top = totalRecords;
            int recKey;
            try
            {
                recKey = (int)pk;
            }
            catch
            {
                return false;
            }

            Where.Record_id.Value = recKey;
            Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
            return Query.Load();
        }

        /// <summary>
        /// Text form of the same condition, for callers that build their own SQL. For pk 42 it
        /// returns "[record_id] &gt; 42 ORDER BY [record_id] ASC", with the ordering included in
        /// the text.
        /// </summary>
        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            return "[record_id] > " + pk + " ORDER BY [record_id] ASC";
        }
        #endregion
        #region ICommonViewSupport Members

        /// <summary>
        /// The columns shown in common views: record id, the four level numbers, title, author and
        /// origin.
        /// </summary>
        public void AddStandardResultColumns()
        {
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("group_nbr");
            Query.AddResultColumn("series_nbr");
            Query.AddResultColumn("fileunit_nbr");
            Query.AddResultColumn("biblio_nbr");
            Query.AddResultColumn("title");
            Query.AddResultColumn("author");
            Query.AddResultColumn("origin");
        }

        #endregion
        #region ILoadByReadableKeyArray Members

        /// <summary>
        /// Needs exactly four keys, in group, series, file unit, biblio order; any other count
        /// returns false without loading. Elements that are not strings become null through the as
        /// cast.
        /// </summary>
        public bool LoadByReadableKeyArray(Object[] keys)
        {
            if (keys.Length == 4)
            {
                return this.LoadByReadablePrimaryKey((keys[0] as string), (keys[1] as string), (keys[2] as string), (keys[3] as string));
            }
            return false;
        }
        #endregion
        #region IArchiveNumberHolder Members

        /// <summary>
        /// Built from the current row, and null when there is none. If the loaded columns lack
        /// Group_nbr, as with a restricted result-column list, only the biblio number is filled and
        /// the other levels are empty strings.
        /// </summary>
        public ArchiveNumbers GetArchiveNumber()
        {
            if (DataRow != null)
            {
                if (!DataRow.Table.Columns.Contains("Group_nbr"))
                {
                    return new ArchiveNumbers("", "", "", this.Biblio_nbr);
                }
                else
                {
                    return new ArchiveNumbers(Group_nbr, Series_nbr, Fileunit_nbr, Biblio_nbr);
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Adds a parenthesized condition for records at or after the given position in group,
        /// series, file unit, biblio order. The alternatives are: same path with biblio &gt;= b, OR
        /// same group and series with a later file unit, OR same group with a later series, OR a
        /// later group. clauseAdded makes a level strict (&gt;) once a finer level had a value, and
        /// &gt;= otherwise. Example: g "A", s "B", f "C", b "D" gives biblio &gt;= 'D', then file
        /// unit &gt; 'C', series &gt; 'B' and group &gt; 'A'.
        /// </summary>
        public void AddGreaterThanWhereClause(string groupNbr, string seriesNbr, string fileUnitNumber, string biblioNumber)
        {
            bool clauseAdded = false;
            
            Query.OpenParenthesis();
                Query.OpenParenthesis();
                    WhereParameter param = Where.Group_nbr;
                    param.Value = groupNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = Where.Series_nbr;
                    param.Value = seriesNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = Where.Fileunit_nbr;
                    param.Value = fileUnitNumber.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = Where.Biblio_nbr;
                    param.Value = biblioNumber.Trim();
                    param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                    clauseAdded = !RedString.Empty(biblioNumber);
                Query.CloseParenthesis();
            Query.AddConjunction(WhereParameter.Conj.Or);
            Query.OpenParenthesis();
                    // Tear-off parameters give each OR branch its own condition on a column, since
                    // the first branch already used Where.Group_nbr and the other Where fields.
                    param = EntityTools.GetTearOffParameter(this, "Group_nbr");
                    param.Value = groupNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Series_nbr");
                    param.Value = seriesNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Fileunit_nbr");
                    param.Value = fileUnitNumber.Trim();
                    if (clauseAdded)
                    {
                        param.Operator = WhereParameter.Operand.GreaterThan;
                    }
                    else
                    {
                        param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                        clauseAdded = !RedString.Empty(fileUnitNumber);
                    }
            Query.CloseParenthesis();
            Query.AddConjunction(WhereParameter.Conj.Or);
            Query.OpenParenthesis();
                    param = EntityTools.GetTearOffParameter(this, "Group_nbr");
                    param.Value = groupNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Series_nbr");
                    param.Value = seriesNbr.Trim();
                    if (clauseAdded)
                    {
                        param.Operator = WhereParameter.Operand.GreaterThan;
                    }
                    else
                    {
                        param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                        clauseAdded = !RedString.Empty(seriesNbr);
                    }
            Query.CloseParenthesis();
                    // The last alternative, the group comparison on its own, sits outside the
                    // inner parentheses and is joined by Or. Its operator depends on clauseAdded
                    // as the series branch left it.
                    param = EntityTools.GetTearOffParameter(this, "Group_nbr");
                    param.Value = groupNbr.Trim();
                    if (clauseAdded)
                    {
                        param.Operator = WhereParameter.Operand.GreaterThan;
                    }
                    else
                    {
                        param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                    }
                    param.Conjuction = WhereParameter.Conj.Or;
            Query.CloseParenthesis();
        }

        /// <summary>
        /// Same scheme with searchColumn as the leading sort key. Every branch also requires
        /// searchColumn = searchText, and a fifth alternative compares searchColumn on its own with
        /// &gt; or &gt;=. Example: title "M", g "A", s "B", f "C", b "D" ends with group &gt; 'A'
        /// under title = 'M', OR title &gt; 'M'.
        /// </summary>
        public void AddGreaterThanWhereClause(string searchColumn, string searchText, string groupNbr, string seriesNbr, string fileUnitNumber, string biblioNumber)
        {
            bool clauseAdded = false;
            Query.OpenParenthesis();
                Query.OpenParenthesis();
                    // The search column's parameter is looked up by name through EntityTools, and
                    // its tear-off copies are obtained the same way in each branch below.
                    WhereParameter param = EntityTools.GetEntityWhereParameter(this, searchColumn);
                    param.Value = searchText.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = Where.Group_nbr;
                    param.Value = groupNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = Where.Series_nbr;
                    param.Value = seriesNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = Where.Fileunit_nbr;
                    param.Value = fileUnitNumber.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = Where.Biblio_nbr;
                    param.Value = biblioNumber.Trim();
                    param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                    clauseAdded = !RedString.Empty(biblioNumber);
                Query.CloseParenthesis();
            Query.AddConjunction(WhereParameter.Conj.Or);
            Query.OpenParenthesis();
                    param = EntityTools.GetTearOffParameter(this, searchColumn);
                    param.Value = searchText.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Group_nbr");
                    param.Value = groupNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Series_nbr");
                    param.Value = seriesNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Fileunit_nbr");
                    param.Value = fileUnitNumber.Trim();
                    if (clauseAdded)
                    {
                        param.Operator = WhereParameter.Operand.GreaterThan;
                    }
                    else
                    {
                        param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                        clauseAdded = !RedString.Empty(fileUnitNumber);
                    }
            Query.CloseParenthesis();
            Query.AddConjunction(WhereParameter.Conj.Or);
            Query.OpenParenthesis();
                    param = EntityTools.GetTearOffParameter(this, searchColumn);
                    param.Value = searchText.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Group_nbr");
                    param.Value = groupNbr.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Series_nbr");
                    param.Value = seriesNbr.Trim();
                    if (clauseAdded)
                    {
                        param.Operator = WhereParameter.Operand.GreaterThan;
                    }
                    else
                    {
                        param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                        clauseAdded = !RedString.Empty(seriesNbr);
                    }
            Query.CloseParenthesis();
            Query.AddConjunction(WhereParameter.Conj.Or);
            Query.OpenParenthesis();
                    param = EntityTools.GetTearOffParameter(this, searchColumn);
                    param.Value = searchText.Trim();
                    param.Operator = WhereParameter.Operand.Equal;
                    param.Conjuction = WhereParameter.Conj.And;
                    param = EntityTools.GetTearOffParameter(this, "Group_nbr");
                    param.Value = groupNbr.Trim();
                    if (clauseAdded)
                    {
                        param.Operator = WhereParameter.Operand.GreaterThan;
                    }
                    else
                    {
                        param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                        clauseAdded = !RedString.Empty(groupNbr);
                    }
            Query.CloseParenthesis();
                    param = EntityTools.GetTearOffParameter(this, searchColumn);
                    param.Value = searchText.Trim();
                    if (clauseAdded)
                    {
                        param.Operator = WhereParameter.Operand.GreaterThan;
                    }
                    else
                    {
                        param.Operator = WhereParameter.Operand.GreaterThanOrEqual;
                    }
                    param.Conjuction = WhereParameter.Conj.Or;
            Query.CloseParenthesis();
        }
    }
}
