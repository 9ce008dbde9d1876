/*
 * Loads the records of one submodule, chosen by StandardSupp, that belong to a catalog key, from
 * every directory in DirectoryList into a single grid-ready DisplayTable. GetData routes each
 * directory by its collection style to one or more Add…MultrelRecords loaders. Each loader builds
 * a multrel view on that directory's connection, registers columns through an overridable
 * Add…ResultColumns method, and loads the rows matching the supplemental type number and catfld1.
 * It then merges them into a shared DataSet under the table name ObjectsMultrelView. The column
 * methods alias differing fields to TableName, cat_nam and categ_5 so that rows from different
 * tables share columns after the merge. Subclasses describe the merged table through four abstract
 * methods, and GetDataForCopy loads the same submodule's supplemental records for each named
 * directory.
 */
#region Using Statements

using System;
using System.Collections;
using System.Data;
using DevExpress.Utils;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.SystemFramework;

#endregion
namespace Alvavik.BusinessHybrid
{
    public abstract class ExhibitAndLoansObjectsListBase : SubModuleObjectsList
    {
        /// <summary>
        /// When true, each loader adds a value column. It fills that column only where the
        /// directory defines an Appraisals supplemental. A subclass can set this to false to skip
        /// both steps.
        /// </summary>
        protected bool ShouldAddValueColumn = true;
        public ExhibitAndLoansObjectsListBase( DataDirectoryInfo dataDirectory) 
            : base( dataDirectory)
        {
        }
        
        /// <summary>
        /// Ignores primaryKeyValue and loads only when exactly one key field is given. That field
        /// is read with an 'as' cast, so a non-string key arrives as null. Any other key count
        /// leaves DisplayTable unchanged.
        /// </summary>
        public override void GetData(int primaryKeyValue, object[] keyFields)
        {
            if (keyFields.Length == 1)
            {
                this.GetData(keyFields[0] as String);
            }
        }
        /// <summary>
        /// Convenience overload that always rebuilds the display metadata and requests no extra
        /// fields.
        /// </summary>
        public void GetData(string catfld1)
        {
            this.GetData(catfld1, true, "");
        }

        public void GetData(string catfld1, bool reloadColumns, string fieldList)
        {
            // A fresh DataSet is built on every call, so rows from an earlier load are not kept.
            DataSet dsResult = new DataSet();
            foreach (DataDirectoryInfo directory in this.DirectoryList)
            {
                // Null entries in DirectoryList are skipped, and collection styles with no case
                // below contribute nothing.
                if (directory != null)
                {
                    switch (directory.CollectionStyle)
                    {
                        case ECollectionStyle.CulturalResources:
                        case ECollectionStyle.NaturalHistory:
                        case ECollectionStyle.Art:
                        case ECollectionStyle.Accessories:
                            this.AddObjectsMultrelRecords(directory, catfld1, dsResult, fieldList);
                            break;
                        // Archives directories contribute rows from four levels (group, series,
                        // file unit and biblio), all merged into the same table.
                        case ECollectionStyle.Archives:
                            this.AddGroupMultrelRecords(directory, catfld1, dsResult, fieldList);
                            this.AddSeriesMultrelRecords(directory, catfld1, dsResult, fieldList);
                            this.AddFileUnitMultrelRecords(directory, catfld1, dsResult, fieldList);
                            this.AddBiblioMultrelRecords(directory, catfld1, dsResult, fieldList);
                            break;
                        // Item-level archives load only the biblio level.
                        case ECollectionStyle.ItemLevelArchives:
                            this.AddBiblioMultrelRecords(directory, catfld1, dsResult, fieldList);
                            break;
                        case ECollectionStyle.Library:
                            this.AddLibraryMultrelRecords(directory, catfld1, dsResult, fieldList);
                            break;
                        // Archeology directories contribute context, artifact and arcobjects rows.
                        case ECollectionStyle.Archeology:
                            this.AddContextMultrelRecords(directory, catfld1, dsResult, fieldList);
                            this.AddArtifactMultrelRecords(directory, catfld1, dsResult, fieldList);
                            this.AddArcobjectsMultrelRecords(directory, catfld1, dsResult, fieldList);
                            break;
                    }
                }
            }
            // Every loader names its table ObjectsMultrelView, so the merges collect into one
            // table. If no loader ran, the DataSet has no table of that name and DisplayTable
            // becomes null.
            this.DisplayTable = dsResult.Tables["ObjectsMultrelView"];
            // The four abstract calls build parallel lists that are read index by index, so they
            // run together in this order. Pass false to refresh the rows while keeping the
            // existing metadata.
            if (reloadColumns)
            {
                this.AddDisplayColumns();
                this.AddDisplayColumnCaptions();
                this.AddDisplayFormats();
                this.AddSummaryTypes();
            }
        }

        /// <summary>
        /// Adds all Exhibit or Loans records for archeology directories using their context table view, the ContextMultrelView.
        /// </summary>
        /// <param name="dataDirectory">The biobase directory from which to load supplemental records.</param>
        /// <param name="catfld1">the catalog number to serve as a key for the supplemental records.</param>
        private void AddContextMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            ContextMultrelView multrelView = new ContextMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["Context"];

            // Columns are registered before LoadByTypeNbrCatFld1 so that they belong to the query
            // it runs. The overridable method adds the table-specific columns first, then the
            // supplemental columns, then the caller's fieldList.
            this.AddContextResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            // Rows match on catfld1 and on the type number of this list's StandardSupp
            // supplemental, so the directory must define that supplemental. The result table is
            // named ObjectsMultrelView so that the later merge lands in the shared table.
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                // The value column is added whenever ShouldAddValueColumn is set, but it is filled
                // only when the directory has an Appraisals supplemental.
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            // Merging the view's underlying table adds its rows to the DataSet, along with any
            // columns the shared table does not yet have.
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// Same load-and-merge sequence as the context loader, against the Artifact connection.
        /// </summary>
        private void AddArtifactMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            ArtifactMultrelView multrelView = new ArtifactMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["Artifact"];

            this.AddArtifactResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// Same sequence again, using ArcobjectsMultrelView on the Arcobjects connection.
        /// </summary>
        private void AddArcobjectsMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            ArcobjectsMultrelView multrelView = new ArcobjectsMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["Arcobjects"];

            this.AddArcobjectsResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// Used for Library directories, with the library column setup on the Library connection.
        /// </summary>
        private void AddLibraryMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            LibraryMultrelView multrelView = new LibraryMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["Library"];

            this.AddLibraryResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// First of the four archives levels, loaded from the Group connection.
        /// </summary>
        private void AddGroupMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            GroupMultrelView multrelView = new GroupMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["Group"];

            this.AddGroupResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// Series level of an archives directory, loaded from the Series connection.
        /// </summary>
        private void AddSeriesMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            SeriesMultrelView multrelView = new SeriesMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["Series"];

            this.AddSeriesResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// File-unit level of an archives directory, loaded from the FileUnit connection.
        /// </summary>
        private void AddFileUnitMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            FileUnitMultrelView multrelView = new FileUnitMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["FileUnit"];

            this.AddFileUnitResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// Biblio level, used by both Archives and ItemLevelArchives directories.
        /// </summary>
        private void AddBiblioMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            BiblioMultrelView multrelView = new BiblioMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["Biblio"];

            this.AddBiblioResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// Used for cultural resources, natural history, art and accessories directories. Same
        /// sequence on the Objects connection.
        /// </summary>
        private void AddObjectsMultrelRecords(DataDirectoryInfo dataDirectory, string catfld1, DataSet dataset, string fieldList)
        {
            ObjectsMultrelView multrelView = new ObjectsMultrelView();
            multrelView.ConnectionString = dataDirectory.ConnectionStrings["Objects"];

            this.AddObjectsResultColumns(multrelView);
            multrelView.AddSupplementalResultColumns();
            multrelView.AddAdditionalResultColumns(fieldList);
            multrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[this.StandardSupp].TypeNumber, catfld1, "ObjectsMultrelView");
            multrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
            if (this.ShouldAddValueColumn)
            {
                multrelView.AddValueColumn();
                if (dataDirectory.Supplementals[StandardSupps.Appraisals] != null)
                    multrelView.PopulateValueColumn(dataDirectory.Supplementals[StandardSupps.Appraisals].TypeNumber);
            }
            dataset.Merge(multrelView.DefaultView.Table);
        }

        /// <summary>
        /// Called third by GetData. Entries are matched to DisplayColumns by position.
        /// </summary>
        protected abstract void AddDisplayFormats();
        /// <summary>
        /// Called last by GetData. Adds one summary indicator per display column.
        /// </summary>
        protected abstract void AddSummaryTypes();
        /// <summary>
        /// Called second by GetData. Adds one caption per display column, in the same order.
        /// </summary>
        protected abstract void AddDisplayColumnCaptions();
        /// <summary>
        /// Called first by GetData when reloadColumns is true. Names the DisplayTable columns the
        /// grid shows.
        /// </summary>
        protected abstract void AddDisplayColumns();

        /// <summary>
        /// The literal 'context' is selected into the TableName column so each merged row records
        /// its source table. gis_pos and treat_lvl are aliased to cat_nam and categ_5 so they line
        /// up with the matching columns from other tables.
        /// </summary>
        protected virtual void AddContextResultColumns(BusinessEntity masterTableData)
        {
            masterTableData.Query.AddResultColumn("'context'", SubModuleObjectsList.TableColumnName);
            masterTableData.Query.AddResultColumn("record_id");
            masterTableData.Query.AddResultColumn("site");
            masterTableData.Query.AddResultColumn("context");
            masterTableData.Query.AddResultColumn("gis_pos", "cat_nam");
            masterTableData.Query.AddResultColumn("treat_lvl", "categ_5");
        }

        /// <summary>
        /// Artifact rows map material to cat_nam and user_6 to categ_5.
        /// </summary>
        protected virtual void AddArtifactResultColumns(BusinessEntity masterTableData)
        {
            masterTableData.Query.AddResultColumn("'artifact'", SubModuleObjectsList.TableColumnName);
            masterTableData.Query.AddResultColumn("record_id");
            masterTableData.Query.AddResultColumn("site");
            masterTableData.Query.AddResultColumn("context");
            masterTableData.Query.AddResultColumn("art_id");
            masterTableData.Query.AddResultColumn("material", "cat_nam");
            masterTableData.Query.AddResultColumn("user_6", "categ_5");
        }

        /// <summary>
        /// Arcobjects rows keep cat_nam under its own name and map material to categ_5.
        /// </summary>
        protected virtual void AddArcobjectsResultColumns(BusinessEntity masterTableData)
        {
            masterTableData.Query.AddResultColumn("'arcobjects'", SubModuleObjectsList.TableColumnName);
            masterTableData.Query.AddResultColumn("record_id");
            masterTableData.Query.AddResultColumn("site");
            masterTableData.Query.AddResultColumn("cat_nbr");
            masterTableData.Query.AddResultColumn("cat_nam", "cat_nam");
            masterTableData.Query.AddResultColumn("material", "categ_5");
        }

        /// <summary>
        /// Library rows map Title to cat_nam and Author to categ_5. They select no
        /// ReadableKeySummary column.
        /// </summary>
        protected virtual void AddLibraryResultColumns(BusinessEntity masterTableData)
        {
            masterTableData.Query.AddResultColumn("'library'", SubModuleObjectsList.TableColumnName);
            masterTableData.Query.AddResultColumn("Record_id");
            masterTableData.Query.AddResultColumn("Callnbr");
            masterTableData.Query.AddResultColumn("Title", "cat_nam");
            masterTableData.Query.AddResultColumn("Author", "categ_5");
        }

        /// <summary>
        /// Unlike most setups, cat_nbr is aliased to ReadableKeySummary, and extra list fields are
        /// appended from system options.
        /// </summary>
        protected virtual void AddObjectsResultColumns(ObjectsMultrelView objectsMultrelView)
        {
            objectsMultrelView.Query.AddResultColumn("'objects'", SubModuleObjectsList.TableColumnName);
            objectsMultrelView.Query.AddResultColumn("record_id");
            objectsMultrelView.Query.AddResultColumn("cat_nbr", SubModuleObjectsList.ReadableKeySummaryColumn);
            objectsMultrelView.Query.AddResultColumn("cat_nam");
            objectsMultrelView.Query.AddResultColumn("categ_5");

            // The list-field setting comes from this list's own dataDirectory, keyed by its master
            // table name, its collection style's two-letter code and its custom sub-style. It is
            // not looked up for the directory being loaded.
            string s = SystemOptions.Instance.GetListFieldsInfo(this.dataDirectory.MasterModuleTableName.ToString(), 
                CollectionStyleItem.GetTwoLetterCode(this.dataDirectory.CollectionStyle), this.dataDirectory.CustomCollectionSubStyle);
            // An empty setting adds nothing. Otherwise each ';'-separated name becomes a result
            // column; for example, a setting with two names adds two columns.
            if (s != string.Empty)
            {
                
                string[] s1 = s.Split(';');
                foreach (string f in s1)
                {
                    objectsMultrelView.Query.AddResultColumn(f);
                }
            }

        }

        /// <summary>
        /// Group rows alias group_nbr to ReadableKeySummary, and group_nam and author to cat_nam
        /// and categ_5.
        /// </summary>
        protected virtual void AddGroupResultColumns(GroupMultrelView multrelView)
        {
            multrelView.Query.AddResultColumn("'group'", SubModuleObjectsList.TableColumnName);
            multrelView.Query.AddResultColumn("record_id");
            multrelView.Query.AddResultColumn("group_nbr", SubModuleObjectsList.ReadableKeySummaryColumn);
            multrelView.Query.AddResultColumn("group_nam", "cat_nam");
            multrelView.Query.AddResultColumn("author", "categ_5");
        }
        /// <summary>
        /// Series rows keep group_nbr and series_nbr as they are and alias only the name and
        /// author.
        /// </summary>
        protected virtual void AddSeriesResultColumns(SeriesMultrelView multrelView)
        {
            multrelView.Query.AddResultColumn("'series'", SubModuleObjectsList.TableColumnName);
            multrelView.Query.AddResultColumn("record_id");
            multrelView.Query.AddResultColumn("group_nbr");
            multrelView.Query.AddResultColumn("series_nbr");
            multrelView.Query.AddResultColumn("series_nam", "cat_nam");
            multrelView.Query.AddResultColumn("author", "categ_5");
        }
        /// <summary>
        /// File-unit rows carry all three level numbers, and title and author go to cat_nam and
        /// categ_5.
        /// </summary>
        protected virtual void AddFileUnitResultColumns(FileUnitMultrelView multrelView)
        {
            multrelView.Query.AddResultColumn("'fileunit'", SubModuleObjectsList.TableColumnName);
            multrelView.Query.AddResultColumn("record_id");
            multrelView.Query.AddResultColumn("group_nbr");
            multrelView.Query.AddResultColumn("series_nbr");
            multrelView.Query.AddResultColumn("fileunit_nbr");
            multrelView.Query.AddResultColumn("title", "cat_nam");
            multrelView.Query.AddResultColumn("author", "categ_5");
        }
        /// <summary>
        /// Biblio rows carry all four level numbers, with the same title and author aliases.
        /// </summary>
        protected virtual void AddBiblioResultColumns(BiblioMultrelView multrelView)
        {
            multrelView.Query.AddResultColumn("'biblio'", SubModuleObjectsList.TableColumnName);
            multrelView.Query.AddResultColumn("record_id");
            multrelView.Query.AddResultColumn("group_nbr");
            multrelView.Query.AddResultColumn("series_nbr");
            multrelView.Query.AddResultColumn("fileunit_nbr");
            multrelView.Query.AddResultColumn("biblio_nbr");
            multrelView.Query.AddResultColumn("title","cat_nam");
            multrelView.Query.AddResultColumn("author","categ_5");
        }

        /// <summary>
        /// Returns null unless exactly one key field is given.
        /// </summary>
        public virtual Hashtable GetDataForCopy(object[] keyFields)
        {
            if (keyFields.Length == 1)
            {
                return this.GetDataForCopy(keyFields[0] as String);
            }
            return null;
        }

        /// <summary>
        /// Each entry is keyed by a directory's info and holds that directory's Objects
        /// supplemental, loaded for catfld1 and this list's supplemental type. It walks
        /// directoryNames rather than DirectoryList, so the list's own directory is included only
        /// when it is named.
        /// </summary>
        protected virtual Hashtable GetDataForCopy(string catfld1)
        {
            Hashtable returnTable = new Hashtable();
            DataDirectoryInfo directoryInfo;
            SupplementalDataBase supp;
            foreach (string directoryName in this.directoryNames)
            {
                directoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
                // Reset on each pass so that a supplemental loaded for an earlier directory is
                // never stored under a later one.
                supp = null;
                if (directoryInfo != null)
                {
                    supp = SupplementalDataFactory.Create(EntityTableNames.Objects, directoryInfo);
                    supp.ConnectionString = directoryInfo.ConnectionStrings["Objects"];
                    // Loads the records whose submodule id is catfld1 and whose type is the
                    // StandardSupp supplemental of that directory.
                    supp.LoadBySubmoduleId(catfld1, this.GetSupplementalType(directoryInfo));
                }
                returnTable[directoryInfo] = supp;
            }
            return returnTable;
        }
    }
}
