/*
 * Restores a backup into new data directories, and moves a whole system installation into
 * NewSystemFolder. A direct restore runs these steps in order: prepare, extract imaging data, then
 * for each source directory extract, restore, update and relocate media, then copy images and
 * write a log row. A system move starts on the UI thread, where the user confirms, the new
 * system's options are read and the image folders are copied. It then runs ActuallyMoveSystem on a
 * delegate's worker thread while a modal FormProgress waits, and OnMoveSystemCompletion stores the
 * result in systemMoved and closes that form. Fields such as progressInfo, exceptionMessage,
 * SourceDirectory, destinationDirectory and the captured option values carry state between these
 * methods.
 */
#region Using Directives

using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using System;
using System.Configuration;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

#endregion

namespace Alvavik.WinUIHybrid.Controllers
{
	public partial class RestoreDataController : DataManagementControllerBase
	{
		#region Methods

		#region Restore Backup Directly

		/// <summary>
		/// Returns false when any step throws, after storing the message in exceptionMessage and
		/// publishing the exception. The finally cleanup runs on success and on failure. A cleanup
		/// error is also recorded in exceptionMessage, but it does not change the returned value.
		/// </summary>
		protected bool ActuallyRestoreBackupDirectly()
		{
			try
			{
				// Progress restarts at zero, and several of the following steps each add one to
				// CurrentPosition.
				if (progressInfo != null)
				{
					progressInfo.CurrentPosition = 0;
				}

				GetReadyForRestoreBackupDirectly();

				ExtractImagingData();

				// Order matters within each iteration. RestoreBackupDirectoryDirectly assigns
				// destinationDirectory to the database it creates, and only then do the update and
				// media steps run against DestinationDirectory.
				foreach (DataDirectoryInfo directoryInfo in SourceDirectoryList)
				{
					SourceDirectory = directoryInfo;

					ExtractDatabaseBackup(SourceDirectory);

					RestoreBackupDirectoryDirectly(SourceDirectory);

					BringRestoredDatabaseUpToDate(SourceDirectory, DestinationDirectory);

					MoveMediaAndUpdateReferences(DestinationDirectory);
				}

				// Images are copied once, after every directory has been restored. The log row is
				// saved last, so it is written only when all earlier steps succeeded.
				RestoreImageFilesAndData();

				SaveMetadataForRestoreBackupDirectly();
			}
			catch (Exception exception)
			{
				exceptionMessage = exception.Message;
				ExceptionManager.Publish(exception);
				return false;
			}
			finally
			{
				try
				{
					CleanupForSoftwareUpdate();
				}
				catch (Exception exception)
				{
					exceptionMessage = exception.Message;
					ExceptionManager.Publish(exception);
				}
			}

			return true;
		}

		/// <summary>
		/// Loads every media row through the directory's "media" connection string, then walks the
		/// rows with MoveNext and relocates each item's multimedia by its Id into the temporary
		/// images path.
		/// </summary>
		void MoveMediaAndUpdateReferences(DataDirectoryInfo updateDirectory)
		{
			MediaData updatedMediaData = new MediaData();
			updatedMediaData.ConnectionString = updateDirectory.ConnectionStrings["media"];
			updatedMediaData.LoadAll();

			string tempMultimediaPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), FullImagesPath);
			// The do-while would otherwise run its body once even with no rows, so an empty media
			// table is skipped here.
			if (updatedMediaData.DefaultView.Count > 0)
			{
				do
				{
					MediaData.RelocateMultimedia(updateDirectory, updatedMediaData.Id, tempMultimediaPath);
				}
				while (updatedMediaData.MoveNext());
			}
		}

		public void RestoreImageFilesAndData()
		{
			// Images are copied only when the zip holds images and the user chose to include them.
			// Progress advances only when the copy happens.
			if (ZipFileHasImages && IncludeImages)
			{
				if (progressInfo != null)
				{
					progressInfo.TitleCaption = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Copying images");
					progressInfo.Description = string.Empty;
				}

				// This is the same temporary path that MoveMediaAndUpdateReferences builds:
				// TRANSFER_DESTINATION_PATH, then RestoreBackupTempFolderName, then
				// FullImagesPath.
				string restoreMultimediaPath = Path.Combine(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupTempFolderName), FullImagesPath);

				EntitiesInfo.CopyImageData(imagingData, restoreMultimediaPath);

				if (progressInfo != null)
				{
					progressInfo.CurrentPosition += 1;
				}
			}
		}

		/// <summary>
		/// Creates a new database from the directory's backup, registers it in metadata as Active,
		/// waits until it accepts connections, and returns the new directory, which is also stored
		/// in destinationDirectory.
		/// </summary>
		public DataDirectoryInfo RestoreBackupDirectoryDirectly(DataDirectoryInfo directoryInfo)
		{
			progressInfo.TitleCaption = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Creating data directory from backup");
			progressInfo.Description = directoryInfo.Name + " (" + directoryInfo.Caption + ")";

			Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL administrateDatabase = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
			string sourceDataSource = ConnectionManipulator.GetDataSource(DatabaseType.SQLServer, directoryInfo);

			// The administrative connection uses the common directory, because the target database
			// does not exist yet.
			administrateDatabase.ConnectionString = SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName].ConnectionString;

			RestoreDatabase(directoryInfo, sourceDataSource, administrateDatabase, SystemOptions.Instance.DatabaseFilesPathForServer);

			DatabaseMetadata updatedDatabaseMetadata = new DatabaseMetadata();
			// The new metadata row copies the name, caption, styles, category, type and version
			// from the source directory. DataDirectoryInfo is then built from this saved row.
			updatedDatabaseMetadata.AddNew(directoryInfo.Name, directoryInfo.Caption, directoryInfo.CollectionStyle, directoryInfo.CustomCollectionSubStyle, DatabaseStatus.Active, directoryInfo.DatabaseType.ToString(), directoryInfo.DatabaseVersion);
			updatedDatabaseMetadata.Category = directoryInfo.Category;
			updatedDatabaseMetadata.Save();

			destinationDirectory = new DataDirectoryInfo(updatedDatabaseMetadata);

			administrateDatabase = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
			administrateDatabase.ConnectionString = destinationDirectory.ConnectionString;

			// Polls up to 20 times at 500 ms intervals, about 10 seconds in all. If the connection
			// never succeeds, the method still returns without an error.
			for (int i = 0; i < 20; ++i)
			{
				if (administrateDatabase.TestConnection())
				{
					break;
				}

				System.Threading.Thread.Sleep(500);
			}

			progressInfo.CurrentPosition += 1;

			return destinationDirectory;
		}

		void GetReadyForRestoreBackupDirectly()
		{
			progressInfo.TitleCaption = "Preparing for directory creation";  // Do not translate
			progressInfo.Description = string.Empty;

			// Creates the data folder under the transfer path and records the current identity as
			// the user performing data management.
			Alvavik.SystemFramework.FileIO.CreateDirectory(Path.Combine(TRANSFER_DESTINATION_PATH, RestoreBackupDataFolderName));

			RegisterUserPerformingDataManagement(RedSecurity.CurrentIdentity.Name);

			progressInfo.CurrentPosition += 1;
		}

		void SaveMetadataForRestoreBackupDirectly()
		{
			// Writes one log entry naming the zip file, the backup option, the user, the system
			// code and the new directory.
			dataManagementLog.AddNew(Guid.NewGuid(), DataManagementActions.RestoreBackupDirectly.ToString(), DateTime.Now, Environment.MachineName, ZipFilePath, BackupOption.ToString(), RedSecurity.CurrentIdentity.Name, SystemOptions.Instance.SystemCode, DestinationDirectory.Name);

			// The synchronizing id is copied only when the field holds a Guid.
			if (synchronizingLogId is Guid)
			{
				dataManagementLog.SynchronizingLogId = (Guid)synchronizingLogId;
			}
			dataManagementLog.Save();
		}
		#endregion

		#region Move System

		public void LaunchMoveSystemForm(DataDirectoryInfo directoryInfo)
		{
			// Opens the move form without blocking and gives it this controller.
			FormMoveSystem form = new FormMoveSystem(this);
			form.Show();
		}

		public int GetTotalMoveSystemSteps()
		{
			// Counts one preparation step plus two steps per original directory. For example, 3
			// directories give 1 + 6 = 7.
			int totalSteps = 1;
			totalSteps += (origDirectoryList.Count * 2);
			return totalSteps;
		}


		public bool LaunchMoveSystemProcess(Form parentForm)
		{
			try
			{
				if (QuickForms.Sure("This process can take a long time and cannot be canceled.  Are you sure you want to continue?") != DialogResult.Yes)
				{
					return false;
				}

				// Both calls run before the progress form exists. GetConnectionStringOriginal also
				// copies the image folders. Any exception here other than RedCancellationException
				// propagates to the caller.
				GetConnectionStringAndGetSystOpt();
				GetConnectionStringOriginal();

				progressInfo = new ProgressInfo(Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Preparing to move system"), string.Empty, 0, GetTotalMoveSystemSteps());
				formProgress = new FormProgress(progressInfo);

				// ShowDialog blocks until OnMoveSystemCompletion calls Finish, so systemMoved has
				// been set by the time it is read below.
				BeginMoveSystem(OnMoveSystemCompletion, null);

				formProgress.ShowDialog(parentForm);

				if (systemMoved)
				{
					QuickForms.NormalMessage("The data directory update was successfully installed.  Please restart [" + Alvavik.BusinessHybrid.SystemOptions.Instance.AlvavikProductName + "] for the update to apply properly.");

				}
				else
				{
					QuickForms.NormalMessage("The data directory could not be installed due to the following error: [" + exceptionMessage + "]");
				}

				return systemMoved;
			}
			catch (RedCancellationException)
			{
				return false;
			}
		}


		protected IAsyncResult BeginMoveSystem(AsyncCallback callback, object asyncState)
		{
			MoveSystemDelegate asyncDelegate = ActuallyMoveSystem;
			// Delegate BeginInvoke runs ActuallyMoveSystem on a thread-pool thread and calls the
			// callback when it ends.
			return asyncDelegate.BeginInvoke(callback, asyncState);
		}

		protected void OnMoveSystemCompletion(IAsyncResult asyncResult)
		{
			// Runs on the worker thread. The cast to AsyncResult recovers the delegate so that
			// EndInvoke can return the bool produced by ActuallyMoveSystem.
			AsyncResult result = (AsyncResult)asyncResult;
			systemMoved = ((MoveSystemDelegate)result.AsyncDelegate).EndInvoke(asyncResult);

			formProgress.Finish();
		}

		/// <summary>
		/// Moves the common database first, then imaging, then each remaining original directory.
		/// Afterwards it logs the move and writes back the captured system options. It returns
		/// false on any exception, after storing the message.
		/// </summary>
		protected bool ActuallyMoveSystem()
		{
			try
			{
				if (progressInfo != null)
				{
					progressInfo.CurrentPosition = 0;
				}

				GetReadyForMoveSystem();

				string dataName;
				string serverName;
				string databaseName;
				string userName;
				bool integratedSecurity;
				string configFile;

				//
				// Setup the common directory
				//

				Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL administrateDatabase = new Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL();
				dataName = Path.Combine(NewSystemFolder, "Data\\" + databaseRootName + "Dbf");
				configFile = FileIO.FromFile(Path.Combine(NewSystemFolder, "connection.config"));
				ConnectionStringTools.GetConnectionInfo(configFile, out serverName, out databaseName, out userName, out integratedSecurity);
				configFile = Path.Combine(Path.Combine(NewSystemFolder, "Bin"), ProficioAppConfigFileName);
				string rootPath = RedXmlTool.GetAppSetting(configFile, "add", "ServerRootPath");
				// databaseRootName is replaced with the value from the new system's application
				// config, so every database name built after this uses the new system's root name.
				databaseRootName = RedXmlTool.GetAppSetting(configFile, "add", DatabaseRootNameText);

				// The database dropped below is named as the root name plus DBF. For example, a
				// root of "Abc" gives "AbcDBF".
				dataName = databaseRootName + "DBF";

				//
				// Restore the common directory first, which creates the directory if it doesn't exist yet
				//

				administrateDatabase.ConnectionString = mynewsystoptsave.ConnectionString;

				// Metadata for the common directory comes from the current system. If it is
				// missing, the move aborts through the catch below.
				DataDirectoryInfo directoryInfo = Alvavik.BusinessHybrid.SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName];
				if (directoryInfo == null)
				{
					throw new Exception("No info could be found for dbf database");
				}

				// Connects to master so the existing common database can be dropped before it is
				// restored again.
				administrateDatabase.ConnectionString = ConnectionStringTools.ReplaceDataSource("master");
				administrateDatabase.DeleteDatabase(dataName);

				RestoreDBF(directoryInfo);

				//
				// Now the imaging directory
				//

				dataName = Path.Combine(NewSystemFolder, "Data\\" + databaseRootName + "Imaging");
				configFile = FileIO.FromFile(Path.Combine(NewSystemFolder, "connection.config"));
				ConnectionStringTools.GetConnectionInfo(configFile, out serverName, out databaseName, out userName, out integratedSecurity);
				configFile = Path.Combine(Path.Combine(NewSystemFolder, "Bin"), ProficioAppConfigFileName);
				rootPath = RedXmlTool.GetAppSetting(configFile, "add", "ServerRootPath");
				databaseRootName = RedXmlTool.GetAppSetting(configFile, "add", DatabaseRootNameText);

				// The imaging directory is built in code and takes its connection string from
				// ConnectionStringTools.ImagingConnectionString.
				directoryInfo = new DataDirectoryInfo("", "Imaging", "", "", "Imaging", 0, "Undefined", false, Alvavik.SystemFramework.ConnectionStringTools.ImagingConnectionString);
				if (directoryInfo == null)
				{
					throw new Exception("No info could be found for imaging database");
				}

				administrateDatabase.ConnectionString = ConnectionStringTools.ReplaceDataSource("master");
				// The imaging database is dropped only when its data file exists. For example,
				// dataName NewSystemFolder\Data\AbcImaging points to AbcImaging_Data.MDF.
				if (File.Exists(dataName + "_Data.MDF") == true)
				{
					administrateDatabase.DeleteDatabase(dataName);
				}
				RestoreImagingToNew(directoryInfo);



				foreach (DataDirectoryInfo dataDirectory in origDirectoryList)
				{
					SourceDirectory = dataDirectory;

					// A directory is skipped when a folder named by its ToString already exists in
					// NewSystemFolder, or when its caption is "System".
					if ((!Directory.Exists(Path.Combine(NewSystemFolder, SourceDirectory.ToString()))) && (dataDirectory.Caption != "System"))
					{
						ExtractDatabaseBackupToNew(SourceDirectory);

						MoveSystemDirectly(SourceDirectory);
					}
				}

				SaveMetadataForMoveSystem();

				// Writes the option values that GetConnectionStringAndGetSystOpt captured back
				// into the new system's options database.
				GetConnectionStringAndSaveSystOpt();
			}
			catch (Exception exception)
			{
				exceptionMessage = exception.Message;
				ExceptionManager.Publish(exception);
				return false;
			}
			finally
			{
				try
				{
					// Cleanup runs whether or not the move succeeded. A cleanup error overwrites
					// exceptionMessage but leaves the return value as it was.
					CleanupForSoftwareUpdateMoveSys();
				}
				catch (Exception exception)
				{
					exceptionMessage = exception.Message;
					ExceptionManager.Publish(exception);
				}
			}

			return true;
		}

		public static string ProficioAppConfigFileName
		{
			get
			{
				// Name of the application config file that is read from the new system's Bin
				// folder.
				return "WinUIHybridExe.exe.config";
			}
		}

		public static string ImageFullNamepath
		{
			get
			{
				// Setting key under which the full image path is stored in the system options.
				return "FullImageInternalPath";
			}
		}


		/// <summary>
		/// Reads the new system's options into fields for later write-back. If connection.config is
		/// absent from NewSystemFolder, nothing runs and the fields keep their earlier values.
		/// </summary>
		void GetConnectionStringAndGetSystOpt()
		{
			if (File.Exists(Path.Combine(NewSystemFolder, "connection.config")) == true)
			{

				string configfile = FileIO.FromFile(Path.Combine(NewSystemFolder, "connection.config"));
				if (configfile == null)
				{
					throw new RedConnectionConfigException("Alvavik is unable to find the SQL connection configuration file " + Path.Combine(NewSystemFolder, "connection.config"));
				}
				string serverName;
				string databaseName;
				string dataName;
				bool integratedSecurity;
				ConnectionStringTools.GetConnectionInfo(configfile, out serverName, out databaseName, out dataName, out integratedSecurity);
				string configFilePath = Path.Combine(Path.Combine(NewSystemFolder, "Bin"), ProficioAppConfigFileName);
				string rootPath = RedXmlTool.GetAppSetting(configFilePath, "add", "ServerRootPath");

				databaseRootName = RedXmlTool.GetAppSetting(configFilePath, "add", DatabaseRootNameText);

				Alvavik.BusinessHybrid.SystemOptionsData systOptData = new Alvavik.BusinessHybrid.SystemOptionsData();
				// Builds a connection to the root name plus "dbf" with pooling off.
				// mynewsystoptsave keeps this string, and ActuallyMoveSystem reuses it.
				systOptData.ConnectionString = ConnectionStringTools.ReplaceDataSource(databaseRootName + "dbf", serverName, databaseName, dataName, integratedSecurity);
				systOptData.ConnectionString = systOptData.ConnectionString + ";Pooling = false";
				mynewsystoptsave.ConnectionString = systOptData.ConnectionString;
				systOptData.LoadAll();

				try
				{
					// Each setting is found by filtering on its Setting key and taking the
					// DataFolderName column of the first match. When there is no match the field
					// becomes null, which the save method later writes as an empty string.
					systOptData.DefaultView.RowFilter = "Setting='" + ImageFullNamepath + "'";
					if (systOptData.DefaultView.Count > 0)
					{
						fullImgPath = systOptData.DefaultView[0][DataFolderName].ToString();
					}
					else
					{
						fullImgPath = null;
					}

					systOptData.DefaultView.RowFilter = "Setting='ServerRootPath'";
					if (systOptData.DefaultView.Count > 0)
					{
						srvrRootPath = systOptData.DefaultView[0][DataFolderName].ToString();
					}
					else
					{
						srvrRootPath = null;
					}

					systOptData.DefaultView.RowFilter = "Setting='ThumbnailImagePath'";
					if (systOptData.DefaultView.Count > 0)
					{
						thumbImgPath = systOptData.DefaultView[0][DataFolderName].ToString();
					}
					else
					{
						thumbImgPath = null;
					}

					systOptData.DefaultView.RowFilter = "Setting='ServerRootPathForServer'";
					if (systOptData.DefaultView.Count > 0)
					{
						srvrRootPathSrvr = systOptData.DefaultView[0][DataFolderName].ToString();
					}
					else
					{
						srvrRootPathSrvr = null;
					}

					systOptData.DefaultView.RowFilter = "Setting='SystemCode'";
					if (systOptData.DefaultView.Count > 0)
					{
						sysCode = systOptData.DefaultView[0][DataFolderName].ToString();
					}
					else
					{
						sysCode = null;
					}

					systOptData.DefaultView.RowFilter = "Setting='SQLServer'";
					if (systOptData.DefaultView.Count > 0)
					{
						sqlSrvr = systOptData.DefaultView[0][DataFolderName].ToString();
					}
					else
					{
						sqlSrvr = null;
					}
				}
				catch (Exception ex)
				{
					// On failure the user sees the message and an empty user name is registered.
					// Fields read before the failure keep their new values.
					QuickForms.NormalMessage("There was a problem finding a necessary System Option: [" + ex.Message + "]");
					RegisterUserPerformingDataManagement(string.Empty);
				}

				systOptData.DefaultView.Dispose();
			}
		}

		/// <summary>
		/// Reads the current system's root path and root name from the running application's
		/// settings. It throws if connection.config is missing, loads the database metadata, and
		/// copies the image folders.
		/// </summary>
		void GetConnectionStringOriginal()
		{
			origsrvrRootPath = ConfigurationManager.AppSettings["ServerRootPath"];

			origdatabaseRootName = ConfigurationManager.AppSettings[DatabaseRootNameText];
			origconfigInfo = FileIO.FromFile(Path.Combine(origsrvrRootPath, "connection.config"));


			if (origconfigInfo == null)
			{
				throw new RedConnectionConfigException("Alvavik is unable to find the SQL connection configuration file " + Path.Combine(origsrvrRootPath, "connection.config"));
			}
			else
			{

				string serverName;
				string databaseName;
				string dataName;
				bool integratedSecurity;
				ConnectionStringTools.GetConnectionInfo(origconfigInfo, out serverName, out databaseName, out dataName, out integratedSecurity);

				string vaaa = origdatabaseRootName + "dbf";
				string travbvf = ConnectionStringTools.ReplaceDataSource(vaaa, serverName, databaseName, dataName, integratedSecurity);

				DatabaseMetadata DB = new DatabaseMetadata();
				DB.ConnectionString = travbvf;
				DB.LoadAll();

				// The image, thumbnail and Visual Alvavik folders are copied before the move's
				// progress form exists.
				CopyAllFiles();


			}
		}

		/// <summary>
		/// Restore counterpart of GetConnectionStringOriginal. It also replaces origsrvrRootPath
		/// with the ServerRootPathForServer option and throws when that option is absent.
		/// </summary>
		void GetConnectionStringOriginalRestore()
		{
			origdatabaseRootName = ConfigurationManager.AppSettings[DatabaseRootNameText];
			origsrvrRootPath = ConfigurationManager.AppSettings["ServerRootPath"];

			origconfigInfo = FileIO.FromFile(Path.Combine(origsrvrRootPath, "connection.config"));


			if (origconfigInfo == null)
			{
				throw new RedConnectionConfigException("Alvavik is unable to find the SQL connection configuration file " + Path.Combine(origsrvrRootPath, "connection.config"));
			}
			else
			{

				string serverName;
				string databaseName;
				string dataName;
				bool integratedSecurity;
				ConnectionStringTools.GetConnectionInfo(origconfigInfo, out serverName, out databaseName, out dataName, out integratedSecurity);

				string vaaa = origdatabaseRootName + "dbf";
				SystemOptionsData systOptData = new SystemOptionsData();
				systOptData.ConnectionString = ConnectionStringTools.ReplaceDataSource(vaaa, serverName, databaseName, dataName, integratedSecurity);
				systOptData.ConnectionString = systOptData.ConnectionString + ";Pooling=false";
				mynewsystoptsave.ConnectionString = systOptData.ConnectionString;
				systOptData.LoadAll();

				systOptData.DefaultView.RowFilter = "Setting='ServerRootPathForServer'";
				if (systOptData.DefaultView.Count > 0)
				{
					origsrvrRootPath = systOptData.DefaultView[0][DataFolderName].ToString();
				}
				else
				{
					origsrvrRootPath = null;
					if (origsrvrRootPath == null)
					{
						throw new Exception("No info could be found for ServerRootPathForServer");
					}

				}

				string travbvf = ConnectionStringTools.ReplaceDataSource(origdatabaseRootName + "Dbf", serverName, databaseName, dataName, integratedSecurity);

				DatabaseMetadata DB = new DatabaseMetadata();
				DB.ConnectionString = travbvf + ";Pooling = false";
				DB.LoadAll();



			}
		}



		/// <summary>
		/// Opens the new system's options database and sets each of the six captured values,
		/// writing null as an empty string, then saves once at the end.
		/// </summary>
		void GetConnectionStringAndSaveSystOpt()
		{
			if (File.Exists(Path.Combine(NewSystemFolder, "connection.config")) == true)
			{

				string configfile = FileIO.FromFile(Path.Combine(NewSystemFolder, "connection.config"));
				if (configfile == null)
				{
					throw new RedConnectionConfigException("Alvavik is unable to find the SQL connection configuration file " + Path.Combine(NewSystemFolder, "connection.config"));
				}
				string serverName;
				string databaseName;
				string dataName;
				bool integratedSecurity;
				ConnectionStringTools.GetConnectionInfo(configfile, out serverName, out databaseName, out dataName, out integratedSecurity);
				string configFilePath = Path.Combine(Path.Combine(NewSystemFolder, "Bin"), ProficioAppConfigFileName);
				string rootPath = RedXmlTool.GetAppSetting(configFilePath, "add", "ServerRootPath");
				string newDatabaseRootName = RedXmlTool.GetAppSetting(configFilePath, "add", DatabaseRootNameText);

				Alvavik.BusinessHybrid.SystemOptionsData systOptData = new Alvavik.BusinessHybrid.SystemOptionsData();
				systOptData.ConnectionString = ConnectionStringTools.ReplaceDataSource(newDatabaseRootName + "dbf", serverName, databaseName, dataName, integratedSecurity);
				systOptData.LoadAll();

				try
				{
					systOptData.DefaultView.RowFilter = "Setting='" + ImageFullNamepath + "'";
					if (fullImgPath == null)
					{
						systOptData.SetValue("System", ImageFullNamepath, string.Empty, EDataTypes.Text);
					}
					else
					{
						systOptData.SetValue("System", ImageFullNamepath, fullImgPath, EDataTypes.Text);
					}

					systOptData.DefaultView.RowFilter = "Setting='ServerRootPath'";
					if (srvrRootPath == null)
					{
						systOptData.SetValue("System", "ServerRootPath", string.Empty, EDataTypes.Text);
					}
					else
					{
						systOptData.SetValue("System", "ServerRootPath", srvrRootPath, EDataTypes.Text);
					}

					systOptData.DefaultView.RowFilter = "Setting='ThumbnailImagePath'";
					if (thumbImgPath == null)
					{
						systOptData.SetValue("System", "ThumbnailImagePath", string.Empty, EDataTypes.Text);
					}
					else
					{
						systOptData.SetValue("System", "ThumbnailImagePath", thumbImgPath, EDataTypes.Text);
					}

					systOptData.DefaultView.RowFilter = "Setting='ServerRootPathForServer'";
					if (srvrRootPathSrvr == null)
					{
						systOptData.SetValue("System", "ServerRootPathForServer", string.Empty, EDataTypes.Text);
					}
					else
					{
						systOptData.SetValue("System", "ServerRootPathForServer", srvrRootPathSrvr, EDataTypes.Text);
					}

					systOptData.DefaultView.RowFilter = "Setting='SystemCode'";
					if (sysCode == null)
					{
						systOptData.SetValue("System", "SystemCode", string.Empty, EDataTypes.Text);
					}
					else
					{
						systOptData.SetValue("System", "SystemCode", sysCode, EDataTypes.Text);
					}

					systOptData.DefaultView.RowFilter = "Setting='SQLServer'";
					if (sqlSrvr == null)
					{
						systOptData.SetValue("System", "SQLServer", string.Empty, EDataTypes.Text);
					}
					else
					{
						systOptData.SetValue("System", "SQLServer", sqlSrvr, EDataTypes.Text);
					}

					systOptData.Save();
				}
				catch (Exception ex)
				{
					// A failed save shows a message and registers an empty user name instead of
					// throwing.
					QuickForms.NormalMessage("There was a problem saving a necessary System Option: [" + ex.Message + "]");
					RegisterUserPerformingDataManagement(string.Empty);
				}


			}
		}

		void CopyAllFiles()
		{
			// Copies the fullimages, thumbnails and Visual Alvavik folders from the original root
			// into NewSystemFolder, passing true for the third CopyFolder argument.
			string source = origsrvrRootPath + "\\fullimages";
			string destination = NewSystemFolder + "\\fullimages";
			FileIO.CopyFolder(source, destination, true);
			source = origsrvrRootPath + "\\thumbnails";
			destination = NewSystemFolder + "\\thumbnails";
			FileIO.CopyFolder(source, destination, true);
			source = origsrvrRootPath + "\\Visual Alvavik";
			destination = NewSystemFolder + "\\Visual Alvavik";
			FileIO.CopyFolder(source, destination, true);
		}

		/// <summary>
		/// For Restore Backup, the destinations and originals are reversed!
		/// </summary>
		void CopyAllFilesRestore()
		{
			// The sources are under zipDestinationPath inside the original root. If
			// zipDestinationPath is rooted, Path.Combine returns it unchanged.
			string source = Path.Combine(origsrvrRootPath, zipDestinationPath) + "\\fullimages";
			string destination = origsrvrRootPath + "\\fullimages";
			FileIO.CopyFolder(source, destination, true);
			source = Path.Combine(origsrvrRootPath, zipDestinationPath) + "\\thumbnails";
			destination = origsrvrRootPath + "\\thumbnails";
			FileIO.CopyFolder(source, destination, true);
			source = Path.Combine(origsrvrRootPath, zipDestinationPath) + "\\Visual Alvavik";
			destination = origsrvrRootPath + "\\Visual Alvavik";
			FileIO.CopyFolder(source, destination, true);
		}

		void RestoreDBF(DataDirectoryInfo directoryInfo)
		{

			// Extracts the common database backup, then restores it into the new system.
			ExtractDatabaseBackupToNew(directoryInfo);

			MoveSystemDirectly(directoryInfo);
		}

		void RestoreImagingToNew(DataDirectoryInfo directoryInfo)
		{

			// Same two steps as RestoreDBF, but for the imaging backup.
			ExtractImagingBackupToNew(directoryInfo);

			MoveSystemDirectly(directoryInfo);
		}

		void RestoreImaging(DataDirectoryInfo directoryInfo)
		{

			ExtractImagingBackup(directoryInfo);
			// A full restore runs only when extraction left a backup file. Otherwise the method
			// does nothing more.
			if (File.Exists(GetRestoreBackupDatabaseBackupFilePath(directoryInfo)))
			{
				RestoreFullBackupDirectly(directoryInfo);
			}

		}
		#endregion

		#endregion
	}
}
