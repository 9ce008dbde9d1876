/*
 * Adds a thumbnail picture column to a DevExpress grid and fills it in the background from the
 * imaging tables. AddImageColumn prepares the grid side: the repository item, a column at the far
 * left and taller rows. PopulateImages does nothing until Activated is set; it adds a Bitmap
 * column to the entity's DataTable and starts StartImagePopulation on a thread-pool thread through
 * an asynchronous delegate. That worker matches each row's link key against image keys found by a
 * join query and writes a thumbnail Bitmap into the row, after which the completion callback marks
 * ImagesPopulated and raises ImagePopulationFinished. GridFilterOnImages and ShowingOnlyImages
 * manage a filter on the picture column, and ResetGridView undoes the column and row height
 * changes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Runtime.Remoting.Messaging;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Manages a picture column in a grid which displays the thumbnail images of
    /// each image. Built to try and minimize overhead of image retrieval at run time.
    /// </summary>
    public class MainImageListController : ControllerBase
    {
        #region delegates

        /// <summary>
        /// Used to re-enter AddImageColumn on the grid's UI thread when it is called from another
        /// thread.
        /// </summary>
        private delegate void AddImageColumnDelegate(GridView view);
        /// <summary>
        /// Called with BeginInvoke so StartImagePopulation runs on a thread-pool thread;
        /// OnImagePopulationCompletion recovers the same delegate type to call EndInvoke.
        /// </summary>
        protected delegate void StartImagePopulationDelegate(MyGeneration.dOOdads.BusinessEntity entity, string linkProperty);

        #endregion


        #region features

        /// <summary>
        /// Holds the grid's row height from before thumbnails were shown, so RestoreDefault can put
        /// it back.
        /// </summary>
        protected class SaveViewDefaults
        {
            public int RowHeight;
            public SaveViewDefaults()
            { }
        }

        #endregion


        #region constants

        /// <summary>
        /// One name serves as the DataTable column, the grid column's field and the filter
        /// expression, and that shared name is what ties the three together.
        /// </summary>
        public const string DefaultPictureColumnName = "DynamicPicture";

        #endregion


        #region fields

        /// <summary>
        /// Stays null until the first AddImageColumn call; RestoreDefault and ResetGridView throw
        /// before then.
        /// </summary>
        private SaveViewDefaults viewDefaults;

        protected RepositoryItemPictureEdit repositoryPicture;

        protected GridColumn pictureColumn;
        /// <summary>
        /// PopulateImages returns without loading anything while this is false.
        /// </summary>
        public bool Activated = false;

        private EventHandler imagePopulationFinished;

        /// <summary>
        /// Requested state of the images-only filter; ShowingOnlyImages overwrites it whenever the
        /// grid's real filter state differs.
        /// </summary>
        public bool ShouldShowOnlyImages = false;
        private bool showingOnlyImages = false;

        /// <summary>
        /// Used both as the picture column width and as the row height, so each thumbnail cell is
        /// 64 by 64 pixels by default.
        /// </summary>
        protected int thumbnailDisplaySize = 64;

        /// <summary>
        /// False from the start of PopulateImages until its background work completes, and stays
        /// false if PopulateImages returned early.
        /// </summary>
        private bool imagesPopulated = false;

        #endregion


        #region constructors

        public MainImageListController(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
            : base(entities, dataDirectoryInfo)
        { }

        #endregion


        #region properties

        /// <summary>
        /// Created once and reused, so every grid this controller serves shares one picture editor;
        /// Stretch scales each bitmap to fill the cell.
        /// </summary>
        protected RepositoryItemPictureEdit RepositoryPicture
        {
            get
            {
                if (this.repositoryPicture == null)
                {
                    this.repositoryPicture = new RepositoryItemPictureEdit();
                    this.repositoryPicture.Name = "repositoryItemPictureEdit";
                    this.repositoryPicture.SizeMode = PictureSizeMode.Stretch;
                }
                return this.repositoryPicture;
            }
        }

        public bool ShowingOnlyImages
        {
            get
            {
                // Counts as filtered only if the picture column exists, has a non-empty filter
                // string and the view's active filter is on, so switching the filter off in the
                // grid reads as false.
                bool isFilteredOnImages = this.pictureColumn != null &&
                    this.pictureColumn.FilterInfo != null &&
                    this.pictureColumn.FilterInfo.FilterString.Length > 0 &&
                    this.pictureColumn.View.ActiveFilterEnabled;

                // Reading this property has a side effect: it copies the real state into both
                // fields, so ShouldShowOnlyImages follows filter changes made directly in the
                // grid.
                if (this.showingOnlyImages != isFilteredOnImages)
                {
                    this.showingOnlyImages = isFilteredOnImages;
                    this.ShouldShowOnlyImages = isFilteredOnImages;
                }

                return this.showingOnlyImages;
            }
        }

        public bool PictureColumnExists
        {
            get { return this.pictureColumn != null; }
        }

        #endregion


        #region event declarations

        public event EventHandler ImagePopulationFinished
        {
            add { this.imagePopulationFinished += value; }
            remove { this.imagePopulationFinished -= value; }
        }

        #endregion


        #region methods


        /// <summary>
        /// Records the request, then acts on the picture column if it exists. With the filter
        /// already active it switches the active filter off and on so the grid re-evaluates it;
        /// otherwise it installs an is-not-null filter shown as Images Only. Turning images off
        /// replaces the filter with an empty one, and without a picture column only the flag
        /// changes.
        /// </summary>
        public void GridFilterOnImages(bool showOnlyImages)
        {
            ShouldShowOnlyImages = showOnlyImages;
            if (showOnlyImages)
            {
                if (this.pictureColumn != null)
                {
                    if (ShowingOnlyImages)
                    {//refresh the filter
                        this.pictureColumn.View.ActiveFilterEnabled = false;// This redraws the grid
                        this.pictureColumn.View.ActiveFilterEnabled = true;
                    }
                    else
                    {
                        this.pictureColumn.FilterInfo = new ColumnFilterInfo("[" + MainImageListController.DefaultPictureColumnName
                            + "] is not null", "Images Only");
                        this.pictureColumn.View.ActiveFilterEnabled = true;
                    }
                }
            }
            else
            {
                if (this.pictureColumn != null)
                {
                    //set the filter to nothing
                    this.pictureColumn.FilterInfo = new ColumnFilterInfo();
                }
            }
        }

        public void AddImageColumn(GridView view)
        {
            // Grid controls must be changed on the thread that owns them, so calls from other
            // threads are marshalled back to that thread and this call returns.
            if (view.GridControl.InvokeRequired)
            {
                view.GridControl.Invoke(new AddImageColumnDelegate(AddImageColumn), new object[] { view });
                return;
            }

            // The shared repository item is registered once per grid control.
            if (!view.GridControl.RepositoryItems.Contains(this.RepositoryPicture))
            {
                view.GridControl.RepositoryItems.Add(this.RepositoryPicture);
            }

            // The column is built once; a later call for another view adds that same column object
            // when the view lacks it.
            if (this.pictureColumn == null)
            {
                this.pictureColumn = view.Columns.AddField(MainImageListController.DefaultPictureColumnName);
                this.pictureColumn.Caption = "Picture";
                this.pictureColumn.OptionsColumn.FixedWidth = true;
                this.pictureColumn.OptionsColumn.AllowSize = false;
                this.pictureColumn.OptionsColumn.AllowGroup = DefaultBoolean.True;
                this.pictureColumn.Width = this.thumbnailDisplaySize;
                this.pictureColumn.ColumnEdit = this.RepositoryPicture;
                this.pictureColumn.FieldName = MainImageListController.DefaultPictureColumnName;
            }
            else
            {
                if (!view.Columns.Contains(this.pictureColumn))
                    view.Columns.Add(this.pictureColumn);
            }

            view.GridControl.BeginInit();
            view.BeginInit();

            // The picture column goes first and every other visible column moves one place right,
            // while hidden columns (index -1) stay hidden; for example, columns at 0 and 1 end up
            // at 1 and 2.
            this.pictureColumn.VisibleIndex = 0;

            //bump the visible column index for all columns that have been set visible
            foreach (GridColumn column in view.Columns)
            {
                if (column.VisibleIndex >= 0 && column != this.pictureColumn)
                {
                    column.VisibleIndex += 1;
                }
            }

            view.GridControl.EndInit();
            view.EndInit();

            // Only the first call records the row height, so a later call cannot save the already
            // enlarged height as the default.
            if (this.viewDefaults == null)
            {
                SaveDefault(view);
            }

            // Rows grow to the thumbnail size so the picture is not squashed.
            view.RowHeight = this.thumbnailDisplaySize;
        }

        /// <summary>
        /// DataColumnCollection.Add throws when the name already exists, which is why
        /// PopulateImages checks for the column first.
        /// </summary>
        public void AddDataColumn(DataView view)
        {
            view.Table.Columns.Add(MainImageListController.DefaultPictureColumnName, typeof(System.Drawing.Bitmap));
        }


        public bool ImagesPopulated
        {
            get { return this.imagesPopulated; }
        }


        /// <summary>
        /// Returns as soon as the work has started; callers learn of completion through
        /// ImagePopulationFinished or by polling ImagesPopulated.
        /// </summary>
        public void PopulateImages(MyGeneration.dOOdads.BusinessEntity entity, string linkProperty)
        {
            this.imagesPopulated = false;
            if (!this.Activated)
            {
                return;
            }

            try
            {
                if (!entity.DefaultView.Table.Columns.Contains(MainImageListController.DefaultPictureColumnName))
                {
                    AddDataColumn(entity.DefaultView);
                }

                MainImageListController.StartImagePopulationDelegate startImagePopulationDelegate
                        = new StartImagePopulationDelegate(StartImagePopulation);

                // Runs StartImagePopulation on a thread-pool thread with
                // OnImagePopulationCompletion as its callback; no state object is passed because
                // the callback recovers the delegate from the async result.
                startImagePopulationDelegate.BeginInvoke(entity
                        , linkProperty
                        , new System.AsyncCallback(OnImagePopulationCompletion)
                        , null);
            }

            catch (Exception e)
            {
                // Only errors raised while starting the work land here; errors inside the
                // background work are handled in StartImagePopulation.
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);
            }
        }

        /// <summary>
        /// Runs on the worker thread. An error in the query or row loop is published and ends the
        /// pass, while per-image errors are swallowed so one unreadable thumbnail does not stop the
        /// rest.
        /// </summary>
        protected void StartImagePopulation(MyGeneration.dOOdads.BusinessEntity entity
                , string linkProperty)
        {
            try
            {
                // used to determine if any image data in images dbf is for this table
                ImagingData imagingData = new ImagingData();
                imagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                imagingData.Query.Top = 1;
                imagingData.Query.Load();
                imagingData.Query.Top = -1;

                // parse dbf name from connection string - can't just use the images connection string because them tables aren't linked
                int databaseIndex = -1;
                int endIndex = -1;

                //first split off the database
                databaseIndex = entity.ConnectionString.ToLower().IndexOf("database=\"");
                // Without a quoted database name the method returns quietly and no images are
                // loaded.
                if (databaseIndex == -1)
                    return;
                databaseIndex += 10;
                endIndex = entity.ConnectionString.IndexOf("\"", databaseIndex);
                if (endIndex == -1 || endIndex < databaseIndex)
                    return;

                string databaseName = entity.ConnectionString.Substring(databaseIndex, endIndex - databaseIndex);

                // Closing brackets in the database and table names are doubled so they stay inside
                // the bracket quoting; the query yields the distinct image keys that occur in this
                // entity's table.
                string sql = @"SELECT distinct image_key From " 
                    + " [images] INNER JOIN [" 
                    + databaseName.Replace("]", "]]") 
                    + "].[dbo].[" 
                    + entity.MappingName.Replace("]", "]]") 
                    + "] ON image_key = " 
                    + linkProperty + " order by image_key";
                imagingData.LoadFromSql(sql, null, CommandType.Text);

                // DataView.Find needs the view sorted on the searched column, so the key list is
                // sorted by image_key before the lookups.
                imagingData.DefaultView.Sort = "image_key";
                int index = -1;
                int imageCount = 0;

                // Rewind followed by do-while handles the current row before the first MoveNext,
                // so the first row is included.
                entity.Rewind();
                do
                {
                    // Rows with a null or empty key are skipped, and the key is cast to string, so
                    // linkProperty must name a string column.
                    if (!entity.IsColumnNull(linkProperty) && (string)entity.GetColumn(linkProperty) != string.Empty)
                    {
                        string theKey = (string)entity.GetColumn(linkProperty);

                        //find the matching image record

                        index = imagingData.DefaultView.Find((string)entity.GetColumn(linkProperty));
                        // Only keys found in the joined key list trigger the per-image loads
                        // below, so rows without images cost no further queries.
                        if (index >= 0)
                        {
                            imageCount++;
                            ImagingData sourceImagingData = new ImagingData();
                            sourceImagingData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                            sourceImagingData.LoadByImageKey(theKey);
                            Alvavik.BusinessHybrid.Imaging.RedPhoto image
                                = new Alvavik.BusinessHybrid.Imaging.RedPhoto(sourceImagingData);


                            try
                            {
                                // File storage reads the thumbnail file from disk; otherwise the
                                // thumbnail bytes come from the media column of the imaging table,
                                // looked up by folder plus thumbnail name.
                                if (SystemOptions.Instance.ImageStorageType == ImageStorageType.File)
                                {
                                    entity.SetColumn(MainImageListController.DefaultPictureColumnName
                                    , new System.Drawing.Bitmap(image.ThumbnailPath));
                                }
                                else
                                {
                                    Bitmap picture = null;

                                    ThumbImagingData thumbImagingData = new ThumbImagingData();
                                    thumbImagingData.ConnectionString = ConnectionStringTools.ReplaceDBFTable
                                            (ConnectionStringTools.DbfConnectionString, "imaging");
                                    thumbImagingData.LoadByImageName(image.ThumbnailNamePlusFolder);

                                    if (thumbImagingData.DefaultView.Count > 0)
                                    {
                                        // The stream is left open because a Bitmap built from a
                                        // stream needs that stream for as long as the Bitmap is
                                        // used.
                                        System.IO.MemoryStream stream = new System.IO.MemoryStream(
                                            (byte[])(thumbImagingData.DefaultView[0]["media"]));
                                        picture = new Bitmap(stream);
                                    }

                                    // When no thumbnail row is found, picture stays null and the
                                    // cell is set to null.
                                    entity.SetColumn(MainImageListController.DefaultPictureColumnName
                                    , picture);
                                }
                            }
                            catch (Exception) { }
                        }
                    }

                } while (entity.MoveNext());
            }
            catch (Exception e)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);
            }
        }

        /// <summary>
        /// Refreshes one row's picture cell. A null row does nothing and -6 clears the cell to
        /// DBNull. Any other value loads that image record and stores its thumbnail; if building
        /// the thumbnail throws, the cell keeps its old value.
        /// </summary>
        public void UpdateImageListRecord(DataRow currentRow, int imagePrimaryKey)
        {
            if (currentRow == null)
            {
                return;
            }
            if (imagePrimaryKey == -6)
            {
                currentRow[MainImageListController.DefaultPictureColumnName] = DBNull.Value;
                return;
            }
            ImagingData imagingData = new ImagingData();
            imagingData.LoadByPrimaryKey(imagePrimaryKey);
            RedPhoto image = new RedPhoto(imagingData);

            try
            {
                currentRow[MainImageListController.DefaultPictureColumnName]
                    = image.GetThumbnail();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called on the worker thread when StartImagePopulation ends. EndInvoke releases the
        /// asynchronous call's resources, and ImagePopulationFinished is raised on this same
        /// thread, so handlers that touch the grid must marshal to the UI thread themselves.
        /// </summary>
        protected void OnImagePopulationCompletion(IAsyncResult asyncResult)
        {
            // The flag is set before EndInvoke, so it already reads true if EndInvoke throws.
            this.imagesPopulated = true;

            AsyncResult asRes = (AsyncResult)asyncResult;
            ((MainImageListController.StartImagePopulationDelegate)asRes.AsyncDelegate).EndInvoke(asyncResult);
            OnImagePopulationFinished(EventArgs.Empty);
        }

        protected void SaveDefault(GridView view)
        {
            this.viewDefaults = new SaveViewDefaults();

            this.viewDefaults.RowHeight = view.RowHeight;
        }

        protected void RestoreDefault(GridView view)
        {
            view.RowHeight = this.viewDefaults.RowHeight;
        }

        /// <summary>
        /// Hides the picture column rather than removing it, so AddImageColumn can show it again;
        /// AddImageColumn must have run first, because this uses both pictureColumn and the saved
        /// defaults.
        /// </summary>
        public void ResetGridView(GridView view)
        {
            this.pictureColumn.VisibleIndex = -1;

            RestoreDefault(view);
        }

        #endregion


        #region event helpers

        protected void OnImagePopulationFinished(EventArgs e)
        {
            // Skips raising the event when nobody has subscribed.
            if (this.imagePopulationFinished != null)
                this.imagePopulationFinished(this, e);
        }

        #endregion
    }
}
