/*
 * Manages image attachments for records through Windows Forms dialogs: it imports files or whole
 * folders, deletes selected images, copies them out to a folder, and bulk-exports or imports image
 * paths through delimited text files. Picked files go through AddImages, which checks each one,
 * adds a row to the ImagingDataEntry passed in, and then saves. Storage behaviour depends on
 * SystemOptions.Instance.ImageStorageType; under DB_FILE the work runs while impersonating the
 * configured application user. Progress is reported through the ProcessingStatusText,
 * ProcessingCount and ProcessingTotalCount setters, each of which raises UpdateProgress, so a form
 * can subscribe before calling any long operation. Bulk import and export write their failures to
 * the special import log instead of showing dialogs.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Summary description for ImageController.
	/// </summary>
	public class ImageController
	{
		#region Properties

		/// <summary>
		/// Storage mode passed to data.AddNew in AddImages; the dialog and delete methods read
		/// SystemOptions.Instance.ImageStorageType instead.
		/// </summary>
		protected ImageStorageType imageStorageType;
		public ImageStorageType ImageStorageType
			{
			get
				{
				return imageStorageType;
				}
			set
				{
				if (imageStorageType == value)
					return;

				imageStorageType = value;
				}
			}

		/// <summary>
		/// Wildcard patterns used one at a time by ImportImageFolder; entries should stay in step
		/// with imageExtensions.
		/// </summary>
		protected string[] imageExtensionsPattern = new string[] {"*.jpg","*.jpeg","*.gif","*.bmp", "*.tif", "*.tiff", "*.png", "*.jp2"};
		/// <summary>
		/// Comma-separated list that AddImages splits into an allowed set and that IsImage
		/// searches; the entries are lowercase to match the ToLower calls made by both.
		/// </summary>
		protected static string imageExtensions = ".jpg,.jpeg,.gif,.bmp,.tif,.tiff,.png,.jp2";

		/// <summary>
		/// Defaults to DBF_TABLE; nothing in this class reads it after construction.
		/// </summary>
		protected ThumbnailStorageType imageThumbnailStorageType = ThumbnailStorageType.DBF_TABLE;
		public ThumbnailStorageType ImageThumbnailStorageType
			{
			get
				{
				return imageThumbnailStorageType;
				}
			set
				{
				if (imageThumbnailStorageType == value)
					return;
				imageThumbnailStorageType = value;
				}
			}

		protected string photosDirectory;

		public string PhotosDirectory
			{
			get
				{
				return photosDirectory;
				}
			set
				{
				if (photosDirectory == value)
					return;

				photosDirectory = value;
				}
			}

		protected string thumbnailDirectory;
		public string ThumbnailDirectory
			{
			get
				{
				return thumbnailDirectory;
				}
			set
				{
				if (thumbnailDirectory == value)
					return;

				thumbnailDirectory = value;
				}
			}


		/// <summary>
		/// Each of the three progress setters below raises UpdateProgress on every assignment, so a
		/// subscriber sees each status change and counter step as it happens.
		/// </summary>
		protected string processingStatusText;

		// upload/import screen update code
		public event EventHandler UpdateProgress;
		public string ProcessingStatusText
			{
			get {return processingStatusText;}
			set {processingStatusText = value; OnUpdateProgress(EventArgs.Empty);}
			}

		private int processingCount;
		public int ProcessingCount
			{
			get {return processingCount;}
			set {processingCount = value; OnUpdateProgress(EventArgs.Empty);}
			}

		private int processingTotalCount;
		public int ProcessingTotalCount
			{
			get {return processingTotalCount;}
			set {processingTotalCount = value; OnUpdateProgress(EventArgs.Empty);}
			}

		#endregion

        public ImageController()
        {
			
			// Default network folders for full images and thumbnails, passed to data.AddNew for
			// every added file.
			photosDirectory = @"\\imagehost.example\Shared\Global\InternalImages\";
			thumbnailDirectory = @"\\imagehost.example\Shared\Global\Thumbnails\";
        }


		/// <summary>
		/// Lets the user pick a folder and attaches every image in it, optionally impersonating the
		/// application user. Returns false only when an exception was caught and shown.
		/// </summary>
		public bool ImportImageFolder(string imageKey, ImagingDataEntry data)
		{
			RedImpersonation imageImpersonator = null;

			// if database storage type then have to impersonate user with access to
			// hold images file
			if (SystemOptions.Instance.ImageStorageType == ImageStorageType.DB_FILE)
				{
				// The impersonation stays active until RedUnImpersonation below, covering the
				// dialog and all file access in between.
				imageImpersonator = new RedImpersonation(
					SystemOptions.Instance.AlvavikAppUserName, 
					SystemOptions.Instance.AlvavikAppUserDomain, 
					SystemOptions.Instance.AlvavikAppUserPassword);
				}


			bool cancelled = false;
			System.Windows.Forms.FolderBrowserDialog openFolder = new System.Windows.Forms.FolderBrowserDialog();
			openFolder.SelectedPath = GetInitialFolder();
			// A non-empty staging directory from system options takes precedence over the user's
			// remembered folder.
			if (SystemOptions.Instance.ImageMultimediaStagingDirectory != string.Empty)
				openFolder.SelectedPath = SystemOptions.Instance.ImageMultimediaStagingDirectory;

			try
				{
				if (openFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
					string searchFolder =  openFolder.SelectedPath;

					// load out all image file filters
					string[] imageFiles;
					// Each pattern is searched separately, so AddImages runs once per extension
					// that has matches, and each run saves and reports errors on its own. With
					// .jpg and .png files present, it runs twice.
					for (int i = 0; i <imageExtensionsPattern.Length; i++)
						{
						imageFiles = Directory.GetFiles(searchFolder, imageExtensionsPattern[i]);

						// only need to grab the first filename and can retrieve initial folder
						// without going through the rest
						if (imageFiles.Length > 0)
							{
							// Remembers the folder of the first match for the next dialog; all
							// matches share searchFolder, so any of them gives the same value.
							SetInitialFolder(FileIO.GetDirectoryPathFromFilePath(imageFiles[0]));
							AddImages(imageKey, data, imageFiles);
							}
						}
					}
				}
			catch (Exception e)
				{
				// Any failure, including in AddImages, is reported here and turns the return value
				// to false.
				cancelled = true;
				QuickForms.ShowOutput("[" + e.Message + "]");
				}
			finally
				{
				openFolder.Dispose();
				}

			if (SystemOptions.Instance.ImageStorageType == ImageStorageType.DB_FILE)
				imageImpersonator.RedUnImpersonation();

			return (!cancelled);
		}




		/// <summary>
		/// Convenience overload that allows the summary popup and discards the error text.
		/// </summary>
		public void AddImages(string imageKey, ImagingDataEntry data, string[] imageFiles)
		{
			string errorText = string.Empty;
			AddImages(imageKey, data, imageFiles, true, out errorText);
		}


		/// <summary>
		/// Adds each file as a new row in data, gathering a text line for every file that is
		/// skipped or fails, then saves once at the end. Files are skipped for a name containing
		/// one of the listed characters or an extension not in imageExtensions.
		/// </summary>
		public void AddImages(string imageKey, ImagingDataEntry data, string[] imageFiles, bool okayToPopUpMessage, out string errorText)
		{
			int errorCount = 0;
			string thisExtension;
			StringCollection allowedExtensions = RedString.SplitToCollection(imageExtensions, ",");
			bool illegalCharacter = false;
			string fileName;
			errorText = string.Empty;

			// The extra one in the total leaves room for the save step. With 3 files, the total is
			// 4 and the count steps 1, 2, 3, 4 through the loop, so the status reads "Processing 1
			// of 3" first.
			this.ProcessingTotalCount = imageFiles.Length + 1;
			this.ProcessingCount = 1;

			foreach (string file in imageFiles)
				{
				this.ProcessingStatusText = "Processing " + this.ProcessingCount.ToString() + " of " + imageFiles.Length.ToString();

				fileName = Path.GetFileNameWithoutExtension(file);
				// Only the name without its extension is checked, so the characters are tested
				// whatever the extension is.
				illegalCharacter = (fileName.IndexOfAny(new char[] {'"','<','>','|',':','?','*','\\'}) > -1);

				// Lowercased so that ".JPG" matches the ".jpg" entry in the allowed set.
				thisExtension = Path.GetExtension(file).ToLower();
				if (allowedExtensions.Contains(thisExtension))
					{
					try
						{
						if (illegalCharacter)
							{
							errorText += Path.GetFileName(file) + " contains an illegal character." + Environment.NewLine;
							errorCount++;
							}
						else
							{
							data.AddNew(imageKey, file, imageStorageType, photosDirectory, thumbnailDirectory);
							}
						}
					catch (Exception ve)
						{
						errorText += Path.GetFileName(file) + " could not be attached because " + ve.Message;
						errorCount++;

						// A freshly added row with no description is taken as left by the failed
						// AddNew and is marked deleted, so Save below does not store it.
						if (data.RowState() == DataRowState.Added && RedString.Empty(data.s_Image_desc))
							data.MarkAsDeleted();
						}
					}
				else
					{
					errorText += Path.GetFileName(file) + " was not a recognized image format." + Environment.NewLine;
					errorCount++;
					}

				this.ProcessingCount += 1;
				// Pumps the message loop so the progress UI can repaint between files on the UI
				// thread.
				Application.DoEvents();
				}

			this.ProcessingStatusText = "Saving Records";
			// Saves every row added in the loop together, including when every file failed.
			data.Save();

			this.ProcessingCount += 1;

			if (okayToPopUpMessage)
				{
				// The summary appears only when some file failed. With 2 of 5 failing, it begins
				// "2 out of 5 of the files could not be attached:".
				if (errorText != string.Empty)
					QuickForms.NormalMessage(errorCount.ToString().Trim() + " out of " + imageFiles.Length.ToString().Trim() + " of the files could not be attached:" + Environment.NewLine + errorText);
				}
		}


		/// <summary>
		/// Deletes the rows behind the selected photos after the user confirms. Returns true
		/// whether or not the user confirmed.
		/// </summary>
		public bool DeleteImages(RedPhoto[] redPhotos, ImagingDataEntry data)
		{
			if (QuickForms.Sure("Are you sure you want to permamently delete the [" + redPhotos.Length.ToString() + "] selected image(s) from this record?") == DialogResult.No)
				return true;

			//// initialize progress bar settings
			this.ProcessingTotalCount = redPhotos.Length + 1;
			this.ProcessingCount = 1;

			DataRow aRow;
			foreach (RedPhoto l in redPhotos)
				{

				// Each photo's Tag carries its DataRow; photos without one are skipped but still
				// advance the counter.
				aRow = l.Tag as DataRow;
				if (aRow != null)
					{
					this.ProcessingStatusText = "Processing " + this.ProcessingCount.ToString() + " of " + redPhotos.Length.ToString();
					// Puts the entity on this row so that FileName, ThumbnailFileName and
					// MarkAsDeleted below apply to it.
					data.MoveToDataRow(aRow);


					// In DB_ARRAY mode the image data sits in the "imaging" DBF table, looked up
					// by file name, so both the full-image and thumbnail entries are removed and
					// saved before the record row.
					if (SystemOptions.Instance.ImageStorageType == ImageStorageType.DB_ARRAY)
						{
						// remove records from dbf images table
						FullImagingData fullImagingData = new FullImagingData();
						fullImagingData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, @"imaging");
						fullImagingData.LoadByImageName(Path.GetFileName(data.FileName));

						if (fullImagingData.DefaultView.Count > 0)
							{
							fullImagingData.DeleteAll();
							fullImagingData.Save();
							}

						ThumbImagingData thumbImagingData = new ThumbImagingData();
						thumbImagingData.ConnectionString = ConnectionStringTools.ReplaceDBFTable(ConnectionStringTools.DbfConnectionString, @"imaging");
						thumbImagingData.LoadByImageName(Path.GetFileName(data.ThumbnailFileName));

						if (thumbImagingData.DefaultView.Count > 0)
							{
							thumbImagingData.DeleteAll();
							thumbImagingData.Save();
							}
						}


					// mark record for deletion from records table
					data.MarkAsDeleted();
					}
				this.ProcessingCount += 1;
				}

			this.ProcessingStatusText = "Saving Records";
			data.Save();

			return true;

		}

		/// <summary>
		/// Delegates to a new ImagingDataEntry, passing the replace option through unchanged.
		/// </summary>
		public bool MoveAllImagesToSubFolderIfNecessary(string ReplaceOption)
		{
			ImagingDataEntry idat = new ImagingDataEntry();
			return idat.MoveImagesToSubFolderIfNecessary(ReplaceOption);
		}

        /// <summary>
        /// Reads the per-user remembered folder, stored under the current identity name in the
        /// Global/Paths settings; falls back to My Pictures when it is empty.
        /// </summary>
        private string GetInitialFolder()
        {
            string temp = (string)Settings.GetString(RedSecurity.CurrentIdentity.Name, "Global", "Paths", "InitialImageDirectory");
            if (RedString.Empty(temp))
                temp = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

            return temp;
        }

        /// <summary>
        /// Empty paths are not stored, so an earlier value is kept.
        /// </summary>
        private void SetInitialFolder(string initialFolder)
        {
            if (!RedString.Empty(initialFolder))
                Settings.Set(RedSecurity.CurrentIdentity.Name, "Global", "Paths", "InitialImageDirectory", (object)initialFolder);
        }

		/// <summary>
		/// Lets the user multi-select files and attaches them through AddImages, then saves again,
		/// showing any save error instead of throwing.
		/// </summary>
		public bool ImportImageFiles(string imageKey, ImagingDataEntry data)
		{

			bool cancelled = false;

			System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();
			// RestoreDirectory makes the dialog put the process's current directory back after it
			// closes.
			openFile.RestoreDirectory = true;
            openFile.InitialDirectory = GetInitialFolder();
			if (SystemOptions.Instance.ImageMultimediaStagingDirectory != string.Empty)
				openFile.InitialDirectory = SystemOptions.Instance.ImageMultimediaStagingDirectory;

			openFile.Multiselect = true;


			
  			if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
				string[] imageFiles = openFile.FileNames;

                if (imageFiles.Length > 0)
                    {
                    SetInitialFolder(FileIO.GetDirectoryPathFromFilePath(imageFiles[0]));

                    AddImages(imageKey, data, imageFiles);
                    }
				}
			

			try
				{
				// Runs even when the dialog was cancelled, so pending changes already in data are
				// saved at this point too.
				data.Save();
				}
			catch (Exception e)
				{
				QuickForms.ShowOutput("[" + e.Message + "]");
				}

			openFile.Dispose();
			return (!cancelled);

			
		}



		/// <summary>
		/// Copies the selected photos into a folder the user picks. How each file is written
		/// depends on the storage type, and files that fail are collected and listed in one message
		/// at the end.
		/// </summary>
		public void CopyImagesTo(RedPhoto[] redPhotos)
		{
			StringBuilder sb = new StringBuilder("");

			System.Windows.Forms.FolderBrowserDialog exportLocation = new System.Windows.Forms.FolderBrowserDialog();
			exportLocation.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			if (exportLocation.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
				string searchFolder = exportLocation.SelectedPath;

				// If the chosen folder does not exist, nothing is copied and no message appears.
				if (Directory.Exists(searchFolder))
					{
					//// initialize progress bar settings
					this.ProcessingTotalCount = redPhotos.Length + 1;
					this.ProcessingCount = 1;


					this.ProcessingStatusText = "Copying Files";

					// if database storage type then have to impersonate user with access to
					// hold images file
					RedImpersonation imageImpersonator = null;
					if (SystemOptions.Instance.ImageStorageType == ImageStorageType.DB_FILE)
						{
						imageImpersonator = new RedImpersonation(
							SystemOptions.Instance.AlvavikAppUserName, 
							SystemOptions.Instance.AlvavikAppUserDomain, 
							SystemOptions.Instance.AlvavikAppUserPassword);
						}


					string imageTarget;
					foreach (RedPhoto l in redPhotos)
						{
						try
							{
							if (SystemOptions.Instance.ImageStorageType == ImageStorageType.DB_FILE)
								{
								// DB_FILE images are plain files on the share, so they are copied
								// directly under impersonation, overwriting any same-named file.
								File.Copy(l.PhotoPath, Path.Combine(searchFolder,Path.GetFileName(l.PhotoPath)) , true);
								}
							else if (SystemOptions.Instance.ImageStorageType == ImageStorageType.DB_ARRAY)
								{
								l.GetFullImage();

								// Create the new bitmap and associated graphics object
								RedPhoto.CreateImageFileFromBitmap(l.GetFullImage(), Path.Combine(searchFolder, Path.GetFileName(l.PhotoPath)));

								}
							else
								{
								imageTarget = Path.Combine(searchFolder, Path.GetFileName(l.PhotoPath));

								// The existing target is deleted first so that Save writes a fresh
								// file in its place.
								if (File.Exists(imageTarget))
									File.Delete(imageTarget);

								l.GetFullImage().Save(Path.Combine(searchFolder, Path.GetFileName(l.PhotoPath)));
								}
							}
						catch
							{
							// Any failure only records the source path, and the loop continues
							// with the next photo.
							sb.Append(l.PhotoPath + Environment.NewLine);
							}

						this.ProcessingCount += 1;
						}

					if (SystemOptions.Instance.ImageStorageType == ImageStorageType.DB_FILE)
						imageImpersonator.RedUnImpersonation();
					}
				}

			if (sb.ToString() != string.Empty)
				QuickForms.NormalMessage("Could not copy the following files." + Environment.NewLine + "[" + sb.ToString() + "]");
		}

		/// <summary>
		/// True when the lowercased extension is found by a substring search of imageExtensions.
		/// For example, "a.PNG" gives ".png", which is found.
		/// </summary>
		public static bool IsImage(string fileName)
		{
			string fileExtension = System.IO.Path.GetExtension(fileName);


			if (!string.IsNullOrEmpty(fileExtension) && ImageController.imageExtensions.IndexOf(fileExtension.ToLower()) >= 0)
				{
				return true;
				}

			return false;
		}



		#region progress bar event code
		/// <summary>
		/// Raises the UpdateProgress event.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnUpdateProgress(EventArgs e)
		{
			if (UpdateProgress != null) 
				UpdateProgress(this, e);
		}


		#endregion

		#region special import functions
		/// <summary>
		/// Writes one line per master-table row, ordered by its readable primary key columns: each
		/// key value followed by delim, then the path of the record's first linked image if it has
		/// one. For example, keys A and 7 with delim "," give "A,7," followed by the path. Returns
		/// false only if the query loads nothing.
		/// </summary>
		public bool ExportImagePaths(string exportFile, string delim, DataDirectoryInfo dataDirectoryInfo, string masterTableName, out int recordCounter, out int addedCounter, out int errorCounter)
		{
			recordCounter = 0;
			addedCounter = 0;
			errorCounter = 0;

			EntitiesInfo exportFileInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
			exportFileInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[masterTableName];
			exportFileInfo.AddStandardResultColumns();

			foreach (string orderCol in exportFileInfo.ReadablePrimaryKeyColumnArray)
				{
				exportFileInfo.EntityForLoading.Query.AddOrderBy(orderCol, MyGeneration.dOOdads.WhereParameter.Dir.ASC);
				}

			if (!exportFileInfo.EntityForLoading.Query.Load())
				return false;

			StringBuilder sb;
			string imageLink;

			// The do-while handles the current row before MoveNext, relying on Load to leave the
			// cursor on the first row.
			do
				{
				try
					{
					recordCounter++;

					sb = new StringBuilder("");
					foreach (string keyColumnName in exportFileInfo.ReadablePrimaryKeyColumnArray)
						{
						sb.Append(exportFileInfo.EntityForLoading.GetColumn(keyColumnName).ToString() + delim);
						}

					imageLink = exportFileInfo.EntityForLoading.GetColumn(exportFileInfo.ImageLinkColumn) as string;
					if (imageLink != null && imageLink != string.Empty)
						{
						// only go after the first linked image
						ImagingData idat = new ImagingData();
						idat.LoadFirstImage(imageLink);
						
						if (idat.RowCount > 0)
							{
							RedPhoto rPhoto = new RedPhoto(idat);
							sb.Append(rPhoto.PhotoPath);
							// Counts only rows that got an image path; rows without one still get
							// a key-only line.
							addedCounter++;
							}
						}

					sb.Append(Environment.NewLine);
					// Each line is appended as soon as it is built, so the file already holds
					// partial output if a later row fails.
					FileIO.ToFile(exportFile, sb.ToString(), FileMode.Append);

					}
				catch (Exception e)
					{
					errorCounter++;
					// A row that throws is logged with its caption and skipped, and the loop moves
					// on.
					SpecialImportLog(exportFileInfo.GetCaptionSummary(exportFileInfo.EntityForLoading.GetCurrentDataRow()) + " - unable to get image file path: " + e.Message);
					}


				} while (exportFileInfo.EntityForLoading.MoveNext());

			return true;
		}


		/// <summary>
		/// Reads a delimited file of key values followed by an image path and attaches each image
		/// to its matching master record. Outcomes are tallied in the out counters and each problem
		/// is written to the special import log. Lines without the delimiter are skipped without
		/// being counted.
		/// </summary>
		public bool ImportImages(string importFile, string delim, string qual, bool FirstLine, int UpdateOption, DataDirectoryInfo dataDirectoryInfo, string masterTableName, out int recordCounter, out int addedCounter, out int errorCounter)
		{

			ImportExport imex = new ImportExport();
			imex.InitializeSpecialImport(importFile, delim, qual, FirstLine, UpdateOption, dataDirectoryInfo, masterTableName);

			// variables
			bool overwrite = false;

			//Convert options booleans
			switch (UpdateOption)
				{
				// UpdateOption 0 turns on attaching; any other value leaves overwrite false, so
				// matched records are only logged as skipped.
				case 0:
					overwrite = true;
					break;
				case 1:
					overwrite = false;
					break;
				default:
					break;
				}


			string line;
			int mod = 10;
			line = "";
			recordCounter = 0;
			addedCounter = 0;
			errorCounter = 0;

			string imagePath;
			string readableKeyValue;
			imagePath = "";
			readableKeyValue = "";
			int keyCounter = 0;

			//Create a file for reading and open it
			using (StreamReader sr = new System.IO.StreamReader(importFile))
				{
				// skip over header row if requested
				if (FirstLine)
					line = sr.ReadLine();

				while ((line = sr.ReadLine()) != null)
					{
					//Before going into db checking part, needs to at least have the imagepath && look and make sure it looks like a primary key value
					if (line.Contains(delim))
						{
						int imgPathIndex = -1;

						imagePath = "";
						readableKeyValue = "";

						try
							{
							// A fresh target entity is built for each line so no state from the
							// previous line's lookup carries over.
							imex.TargetFile = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
							imex.TargetFile.ConnectionString = dataDirectoryInfo.ConnectionString;
							imex.ValueArray = imex.buildValueArray(line, mod, qual, delim);



							// Requires at least one value beyond the key columns. With two key
							// columns, a line needs three values, and the image path is taken from
							// index 2.
							if (imex.ValueArray.Count > imex.TargetFile.ReadablePrimaryKeyColumnArray.Length)
								{
								recordCounter++;

								keyCounter++;
								if (keyCounter >= 10)
									keyCounter = 0;

								readableKeyValue = GetReadableKeyValue(imex.ValueArray, imex.TargetFile.ReadablePrimaryKeyColumnArray.Length);

								// image path is always right after primary key values					
								imgPathIndex = imex.TargetFile.ReadablePrimaryKeyColumnArray.Length;
								imagePath = imex.ValueArray[imgPathIndex] as string;

								// determine what to do with record based on over-write setting,
								// local matches result (import stops if not sure)
								//  and PK match
								switch (imex.RecordExists())
									{
									case 0:
										if (overwrite)
											{
											if (File.Exists(imagePath))
												{
												// The image key comes from the matched master
												// record's image link column, so the new image joins
												// that record's existing images.
												string imageKey = imex.TargetFile.MasterEntity.GetColumn(imex.TargetFile.ImageLinkColumn) as string;
												ImagingDataEntry imageEntity = new ImagingDataEntry();
												imageEntity.LoadByImageKey(imageKey);


												string errorText = string.Empty;
												// Popups are turned off so a bulk run is never
												// stopped by a dialog; any error text goes to the
												// log instead.
												AddImages(imageKey, imageEntity, new string[] {imagePath}, false, out errorText);

												if (!RedString.Empty(errorText))
													{
													errorCounter++;
													SpecialImportLog(errorText);
													continue;
													}
												else
													{
													addedCounter++;
													continue;
													}

												}
											else
												{
												// A missing image file counts as an error, while a
												// record skipped because overwrite is off does not.
												errorCounter++;
												SpecialImportLog(readableKeyValue + " - image path (" + imagePath + ") not found");
												}

											}
										else
											{
											SpecialImportLog(readableKeyValue + " - Catalog record found - image import skipped");

											}
										break;
									case 1:
										SpecialImportLog(readableKeyValue + " - Multiple records found to update - image import skipped");
										errorCounter++;
										break;
									case 2:
										SpecialImportLog(readableKeyValue + " - Record not found - image import skipped");
										errorCounter++;
										break;
									default:
										break;
									}

								}
							else
								{
								SpecialImportLog("Line " + recordCounter.ToString() +" - Empty record found - skipped");
								errorCounter++;
								}


							}
						catch (Exception e)
							{
							// Any exception for this line is logged with whatever key and path
							// were read so far, and the loop goes on to the next line.
							SpecialImportLog(readableKeyValue + " - image path (" + imagePath + ") - error:" + e.Message);
							errorCounter++;
							}
						}
					}
				}
			return true;
			
		}

		/// <summary>
		/// Joins the first itemsToInclude values with commas for log messages. For example, values
		/// A, 7 and a path with 2 included give "A,7".
		/// </summary>
		private string GetReadableKeyValue(ArrayList valueArray, int itemsToInclude)
		{
			string[] keyValues = new string[itemsToInclude];

			for (int kValueIndex=0; kValueIndex < itemsToInclude; kValueIndex++)
				{
				keyValues[kValueIndex] = valueArray[kValueIndex].ToString();
				}

			return RedString.CombineStrings(keyValues, ",");
		}


		private void SpecialImportLog(string message)
			{
			// Each entry is appended as a timestamp, a pipe and the message, one per line.
			FileIO.ToFile(ImportExport.SpecialImportLogFilePath, DateTime.Now.ToString() + "|" + message + Environment.NewLine, FileMode.Append);
			}
		#endregion

	}
}
