/*
 * Reads and writes the parts of an image record's packed description memo as typed properties, and
 * builds the image_key criteria used to load image rows. Each property passes one of the Index
 * constants to FormattedMemoTools, so a getter and its setter address the same sub-field of
 * s_Image_desc, and a setter replaces the whole memo string. The Load methods set criteria on the
 * inherited Where object and then call Query.Load. The AddImagesInClause methods only add
 * criteria, so they must run before a load for their IN subqueries to apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.BusinessHybrid.Imaging
{
    /// <summary>
    /// This class wraps the _images entity
    /// </summary>
    public class ImagingData : _images
    {
        /// <summary>
        /// Positions of the sub-fields inside s_Image_desc; changing a value makes memos already
        /// stored read back into the wrong properties.
        /// </summary>
        protected const int IndexFileName = 0;
        protected const int IndexVolume = 1;
        protected const int IndexTitle = 2;
        protected const int IndexDescription = 3;
        protected const int IndexMedia = 4;
        protected const int IndexThumbnailName = 5;
        protected const int IndexWebReady = 6;

        public string Title
        {
            get
            {
                string strH;
                strH = FormattedMemoTools.GetSubFieldValue(this.s_Image_desc, IndexTitle);
                return strH;
            }
            set
            {
                this.s_Image_desc = FormattedMemoTools.SetSubFieldValue(this.s_Image_desc, value, IndexTitle);
            }
        }

        /// <summary>
        /// Only a stored "n" or "N" counts as not web-ready; an empty sub-field or any other text
        /// reads as true. The setter writes "Y" or "N", which the getter and LoadByImageKeyWebReady
        /// compare in lower case.
        /// </summary>
        public bool WebReady
        {
            get
            {
                string strH;
                strH = FormattedMemoTools.GetSubFieldValue(this.s_Image_desc, IndexWebReady).ToLower();
                if (strH == "n")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                if (value)
                {
                    this.s_Image_desc = FormattedMemoTools.SetSubFieldValue(this.s_Image_desc, "Y", IndexWebReady);
                }
                else
                {
                    this.s_Image_desc = FormattedMemoTools.SetSubFieldValue(this.s_Image_desc, "N", IndexWebReady);
                }
            }
        }

        public string FileName
        {
            get
            {
                string strH;
                strH = FormattedMemoTools.GetSubFieldValue(this.s_Image_desc, IndexFileName);
                return strH;
            }
            set
            {
                this.s_Image_desc = FormattedMemoTools.SetSubFieldValue(this.s_Image_desc, value, IndexFileName);
            }
        }

        public string Description
        {
            get
            {
                string strH;
                strH = FormattedMemoTools.GetSubFieldValue(this.s_Image_desc, IndexDescription);
                return strH;
            }
            set
            {
                this.s_Image_desc = FormattedMemoTools.SetSubFieldValue(this.s_Image_desc, value, IndexDescription);
            }
        }

        public DataRow CurrentDataRow
        {
            get { return DataRow; }
        }

        public string ThumbnailFileName
        {
            get
            {
                string strH;
                strH = FormattedMemoTools.GetSubFieldValue(this.s_Image_desc, IndexThumbnailName);
                return strH;
            }
            set
            {
                this.s_Image_desc = FormattedMemoTools.SetSubFieldValue(this.s_Image_desc, value, IndexThumbnailName);
            }
        }

        /// <summary>
        /// Filters on an exact image_key match, so every sequence for the key is loaded, and
        /// returns Query.Load's result.
        /// </summary>
        public virtual bool LoadByImageKey(string imageKey)
        {
            Where.Image_key.Value = imageKey;
            Where.Image_key.Operator = WhereParameter.Operand.Equal;
            bool returnValue =  Query.Load();
            return returnValue;
        }
        
        /// <summary>
        /// Success comes from the rows left in the view, not from Query.Load: three rows with two
        /// marked N leave one row and return true, while all three marked N return false.
        /// </summary>
        public virtual bool LoadByImageKeyWebReady(string imageKey)
        {
            Where.Image_key.Value = imageKey;
            Where.Image_key.Operator = WhereParameter.Operand.Equal;
            bool returnValue = Query.Load();

            // Rows are gathered first and removed afterwards because removing from Rows inside the
            // foreach would throw.
            List<DataRow> rowsToDelete = new List<DataRow>();
            foreach (DataRow row in this.DefaultView.Table.Rows)
            {
                string strWebReady;
                // Reads each row's raw column, since the WebReady property only looks at the
                // current row.
                strWebReady = FormattedMemoTools.GetSubFieldValue(row["image_desc"].ToString(), IndexWebReady).ToLower();
                if (strWebReady == "n")
                {
                    rowsToDelete.Add(row);
                }
            }

            foreach (DataRow row in rowsToDelete)
            {
                // Rows.Remove drops the row from the in-memory table instead of marking it
                // deleted, so a later save does not delete it from the database.
                this.DefaultView.Table.Rows.Remove(row);
            }

            if (this.DefaultView.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The extra image_seq = 0 criterion restricts the load to the key's row with sequence 0.
        /// </summary>
        public bool LoadFirstImage(string imageKey)
        {
            Where.Image_key.Value = imageKey;
            Where.Image_key.Operator = WhereParameter.Operand.Equal;
            Where.Image_seq.Value = 0;
            Where.Image_seq.Operator = WhereParameter.Operand.Equal;
            bool returnValue = Query.Load();
            return returnValue;
        }

        /// <summary>
        /// Limits the criteria to image keys linked from the Objects and Exhibt tables, one OR'd
        /// subquery each.
        /// </summary>
        public void AddImagesInClausesWebCatalog(DataDirectoryInfo dataDirectoryInfo)
        {
            AddImagesInClause(dataDirectoryInfo, EntityTableNames.Objects);
            AddImagesInClause(dataDirectoryInfo, EntityTableNames.Exhibt);
        }

        public void AddImagesInClauses(DataDirectoryInfo dataDirectoryInfo)
        {
            // A null directory adds no criteria at all.
            if (dataDirectoryInfo == null)
                return;

            foreach (EntityTableNames tableName in dataDirectoryInfo.PossibleMasterTables)
            {
                AddImagesInClause(dataDirectoryInfo, tableName);
            }
        }

        /// <summary>
        /// The subquery is added only when the table shares the directory's current connection
        /// string, so it runs against the same connection as the images query. Tables whose
        /// entities info is null or does not support images are skipped. For link column col,
        /// database D and table Objects, the value is "select col from [D].[dbo].[Objects]".
        /// </summary>
        public void AddImagesInClause(DataDirectoryInfo dataDirectoryInfo, EntityTableNames table)
        {
            string dbName = ConnectionManipulator.GetDataSource(dataDirectoryInfo.DatabaseType, dataDirectoryInfo);
            if (dataDirectoryInfo.ConnectionString == dataDirectoryInfo.ConnectionStrings[table.ToString()])
            {
                EntitiesInfo entitiesInfo;
                entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(table);

                if (entitiesInfo != null && entitiesInfo.SupportsImages)
                {
                    AddImagesInClause("select " + entitiesInfo.ImageLinkColumn + " " +
                                      "from [" + dbName + "].[dbo].[" + table + "]");
                }
            }
        }

        /// <summary>
        /// The first image_key criterion uses Where.Image_key, and each later one uses a torn-off
        /// copy joined with Or. Three tables therefore give image_key IN (...) OR image_key IN
        /// (...) OR image_key IN (...).
        /// </summary>
        private void AddImagesInClause(string inClause)
        {
            WhereParameter whereParameter;

            if (Query.WhereParameterCount > 0 && Query.WhereParameterAlreadyExist("image_key"))
            {
                whereParameter = Where.TearOff.Image_key;
                whereParameter.Conjuction = WhereParameter.Conj.Or;
            }
            else
            {
                whereParameter = Where.Image_key;
            }
            whereParameter.Value = inClause;
            whereParameter.Operator = WhereParameter.Operand.IN;
        }
    }
}
