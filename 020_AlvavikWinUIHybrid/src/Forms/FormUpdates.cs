/*
 * Shows the history of installed updates from the data management log, plus the update zips
 * waiting in the server's Pending folder, and installs a zip chosen from that grid or typed or
 * browsed into the text box. The shared RestoreDataController holds the current zip path and the
 * update info loaded for it. Every install first sends the path through OnZipFilePathChanged, then
 * picks a branch from the controller's BackupOption. A successful install moves or copies the zip
 * into the Installed folder and rebuilds the grid rows. Zips whose name contains the public-search
 * marker skip the controller entirely: they are unzipped and their setup program is run.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.IO;
using System.Management;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for FormUpdates.
	/// </summary>
	public class FormUpdates : SimpleHeaderForm
	{
		/// <summary>
		/// Shared by CreateSoftwareUpdatesTable and the grid column FieldName bindings; rows are
		/// added as positional arrays, so their order must stay path, status, date, action.
		/// </summary>
		public const string Column_ZipFilePath = "ZipFilePath";
		public const string Column_Status= "Status";
		public const string Column_Date = "Date";
		public const string Column_PendingAction ="PendingAction";

		/// <summary>
		/// This is the business logic controller.
		/// </summary>
		private RestoreDataController controller;

		/// <summary>
		/// This holds the updates data for updates.
		/// </summary>
		private DataTable softwareUpdatesTable;

		/// <summary>
		/// The getter reads the controller, and the setter goes through OnZipFilePathChanged, so
		/// assigning a path also cleans up and loads its update info.
		/// </summary>
		public string ZipFilePath
		{
			get
			{
				return controller.ZipFilePath;
			}
			set
			{
				OnZipFilePathChanged( value );
			}
		}

		/// <summary>
		/// Stores the path on the controller first. An empty path stops there without cleanup.
		/// Otherwise it cleans up, then loads the zip's info. If loading fails, it assigns an empty
		/// ZipFilePath, which re-enters this method and stops at the empty check. Callers detect
		/// the failure by comparing controller.ZipFilePath with the path they passed.
		/// </summary>
		private void OnZipFilePathChanged( string value )
		{
			controller.ZipFilePath = value;

			if( RedString.Empty( controller.ZipFilePath ) )
			{
				return;
			}

			controller.CleanupForSoftwareUpdate();
		
			if( !controller.GetSoftwareUpdateInfo() )
			{
				ZipFilePath = string.Empty;
			}
		}

		/// <summary>
		/// Reused for every public-search zip in AddPendingSoftwareUpdates, which resets its Where
		/// filters before each Load; comp supplies the machine name for that filter.
		/// </summary>
		private DataManagementLog dataManagementLog;
		private Microsoft.VisualBasic.Devices.Computer comp;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds only the designer controls; controller, dataManagementLog and comp are assigned
		/// only by the other constructor.
		/// </summary>
		public FormUpdates()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The controller must be set before MyInitialize, which reads it.
		/// </summary>
		public FormUpdates( RestoreDataController controller )
		{
			//
			// Required for Windows Form Designer support
			//
			this.controller = controller;

			// Must precede MyInitialize, because MyInitialize writes to textEdit1.
			InitializeComponent();

			MyInitialize();
		}

		/// <summary>
		/// Shows the incoming path, then assigns it to ZipFilePath so a non-empty starting path is
		/// cleaned up and its info loaded. If that load fails, the controller path is cleared but
		/// textEdit1 still shows the original text.
		/// </summary>
		private void MyInitialize()
		{
			textEdit1.EditValue = controller.ZipFilePath;

			ZipFilePath = controller.ZipFilePath;

			controller.IncludeImages = true;

			dataManagementLog = new DataManagementLog();
			dataManagementLog.ConnectionString = ConnectionStringTools.DbfConnectionString;

			comp = new Microsoft.VisualBasic.Devices.Computer();
		}

		/// <summary>
		/// The table is created and bound once; later refreshes only clear and re-add rows, so the
		/// grid's DefaultView binding stays valid.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad (e);

			CreateSoftwareUpdatesTable();

			PopulateSoftwareUpdatesTable();

			gridControl1.DataSource = softwareUpdatesTable.DefaultView;

		}

		/// <summary>
		/// Installed history rows come first in ascending date order, then pending zips; the grid
		/// disables sorting, so this order is what the user sees.
		/// </summary>
		private void PopulateSoftwareUpdatesTable()
		{
			softwareUpdatesTable.Rows.Clear();

			LoadPreviousSoftwareUpdates();

			AddPendingSoftwareUpdates();
		}

		/// <summary>
		/// Runs the same cleanup that OnZipFilePathChanged does before loading a new zip, before
		/// base close handling.
		/// </summary>
		protected override void OnFormClosed( FormClosedEventArgs e )
		{
			controller.CleanupForSoftwareUpdate();

			base.OnFormClosed (e);
		}

		protected override void OnClosed( EventArgs e )
		{
			base.OnClosed (e);
		}

		/// <summary>
		/// The Pending folder is scanned by AddPendingSoftwareUpdates and used by the grid's
		/// Install link; the Installed folder is where HandleZipFileInstalled puts finished zips.
		/// </summary>
		public static string PendingSoftwareUpdateZipsPath
		{
			get
			{
				return Path.Combine( SystemOptions.Instance.ServerRootPath, "Upgrade\\Zips\\Pending" );
			}
		}
		public static string InstalledSoftwareUpdateZipsPath
		{
			get
			{
				return Path.Combine( SystemOptions.Instance.ServerRootPath, "Upgrade\\Zips\\Installed" );
			}
		}

		/// <summary>
		/// A missing Pending folder adds no rows. Every other zip in it is listed as Pending with
		/// an Install link, except marker zips, whose status comes from the log instead.
		/// </summary>
		private void AddPendingSoftwareUpdates()
		{
			string dir = PendingSoftwareUpdateZipsPath;
			if( !Directory.Exists( dir ) )
			{
				return;
			}

			DirectoryInfo info = new DirectoryInfo( dir );
			if( info != null )
			{
				FileInfo[] files = info.GetFiles( "*.zip" );
				foreach( FileInfo file in files )
				{
					// The marker test is case-insensitive, since the name is lowered before
					// IndexOf.
					if( file.Name.ToLower().IndexOf( "alvavikproficiopublicsearch" ) == -1 )
					{
						softwareUpdatesTable.Rows.Add( new object[]{ file.Name, "Pending", DBNull.Value, "Install" } );
					}
					else
					{
						// This case is for public search.

						// First see if it is currently installed and if so add a row myself.
						dataManagementLog.Where.Action.Value = DataManagementActions.installed.ToString();
						// Matches an "installed" log entry with this exact file name on this
						// computer, so a public-search zip installed on another machine still
						// shows as Pending here.
						dataManagementLog.Where.Action.Operator = WhereParameter.Operand.Equal;
						dataManagementLog.Where.ZipFilePath.Value = file.Name;
						dataManagementLog.Where.ZipFilePath.Operator = WhereParameter.Operand.Equal;
						dataManagementLog.Where.ZipFilePath.Conjuction = WhereParameter.Conj.And;
						dataManagementLog.Where.ComputerName.Value = comp.Name;
						dataManagementLog.Where.ComputerName.Operator = WhereParameter.Operand.Equal;
						dataManagementLog.Where.ComputerName.Conjuction = WhereParameter.Conj.And;

						dataManagementLog.Query.Load();

						// At least one match makes the row Installed, dated from the last row of
						// the loaded view, with no action link.
						if( dataManagementLog.DefaultView.Count > 0 )
						{
							softwareUpdatesTable.Rows.Add( new object[]{ file.Name, "Installed", Convert.ToDateTime(dataManagementLog.DefaultView[dataManagementLog.DefaultView.Count - 1]["ActionDate"]), DBNull.Value } );
						}
						else
						{
							softwareUpdatesTable.Rows.Add( new object[]{ file.Name, "Pending", DBNull.Value, "Install" } );
						}

					}

				}

			}
		}

		/// <summary>
		/// Loads "installed" log entries for the five listed backup options, across all computers,
		/// oldest first. Special-import options are not in the list, so those runs never appear
		/// here.
		/// </summary>
		private void LoadPreviousSoftwareUpdates()
		{
			DataManagementLog log = new DataManagementLog();

			// GetInClause turns the option names into the value the In operator below expects.
			log.Where.BackupOption.Value = RedString.GetInClause( new string[]{	
                                    BackupOptions.DataOnly.ToString(), 
                                    BackupOptions.Update.ToString(), 
                                    BackupOptions.VersionUpdate.ToString(),
                                    BackupOptions.SynchOptions.ToString(),
                                    BackupOptions.CustomUpdate.ToString()
															   } );

			log.Where.BackupOption.Operator = WhereParameter.Operand.In;
			log.Where.Action.Value = DataManagementActions.installed.ToString();
			log.Where.Action.Operator = WhereParameter.Operand.Equal;

			log.Query.AddOrderBy ( "ActionDate", WhereParameter.Dir.ASC );

			log.Query.Load();

			// The do-while reads the current row before MoveNext, so an empty result must be
			// skipped here.
			if( log.RowCount > 0 )
			{
				do
				{
					string status = "Installed";
					string fileName;

					// Keeps only the text after the last backslash, for example "C:\Up\a.zip"
					// gives "a.zip"; a path without a backslash is used whole.
					int slashIndex = log.ZipFilePath.LastIndexOf( "\\" );
					if( slashIndex == -1 )
					{
						fileName = log.ZipFilePath;
					}
					else
					{
						fileName = log.ZipFilePath.Substring( slashIndex + 1 );
					}
					// An empty action leaves the link cell blank, so history rows cannot be
					// reinstalled from the grid.
					softwareUpdatesTable.Rows.Add( new object[]{ fileName, status, log.ActionDate, "" } );
				} while( log.MoveNext() );
			}

		}

		/// <summary>
		/// Column order must match the positional object arrays added in the load methods.
		/// </summary>
		private void CreateSoftwareUpdatesTable()
		{
			softwareUpdatesTable = new DataTable( "SoftwareUpdates" );
			softwareUpdatesTable.Columns.AddRange(
      new DataColumn[] {	new DataColumn(Column_ZipFilePath, typeof( System.String ) ),
                          new DataColumn(Column_Status, typeof( System.String ) ),
                          new DataColumn(Column_Date, typeof( System.DateTime ) ),
                          new DataColumn(Column_PendingAction,typeof( System.String ) )
                        } );
		}

		/// <summary>
		/// ChooseZipFile updates controller.ZipFilePath itself. The box is refreshed only when the
		/// new path differs from its text or either is null.
		/// </summary>
		private void linkLabelBrowseUpdateZip_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			controller.ChooseZipFile();

			string newZipFilePath = controller.ZipFilePath;

			if( textEdit1.EditValue == null || newZipFilePath == null || textEdit1.EditValue.ToString() != newZipFilePath.ToString() )
			{
				// Marker zips skip the info load because they are installed by unzipping, not
				// through the controller.
				if( controller.ZipFilePath.ToLower().IndexOf( "alvavikproficiopublicsearch" ) == -1 )
				{
					OnZipFilePathChanged( newZipFilePath );
				}
				// Shows the controller's path, which is empty if the info load just failed.
				textEdit1.EditValue = controller.ZipFilePath;
			}

		}

		/// <summary>
		/// Installs the zip named in the text box. A null row is passed, so a successful install
		/// copies the zip rather than moving it.
		/// </summary>
		private void linkLabelApplyUpdate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( RedString.Empty(textEdit1.EditValue as string) )
			{
				QuickForms.NormalMessage( "You must specify a software update zip file to install." );
				return;
			}

			// Any text containing the marker, in any case, goes straight to the public-search
			// installer.
			if( textEdit1.EditValue.ToString().ToLower().IndexOf( "alvavikproficiopublicsearch" ) > -1 )
			{
				InstallPublicSearch( textEdit1.EditValue.ToString() );
				return;
			}

			// Reloads the update info only when the user typed a different path. InstallUpdate
			// loads it again anyway.
			if( textEdit1.EditValue.ToString() != controller.ZipFilePath )
			{
				OnZipFilePathChanged( textEdit1.EditValue as string);
			}

			// An empty controller path here means the info load failed, so nothing is installed.
			if( !RedString.Empty( controller.ZipFilePath ) )
			{
				InstallUpdate( null, controller.ZipFilePath );
			}

			// The box is cleared whether or not the install went ahead.
			textEdit1.EditValue = string.Empty;
		}

		/// <summary>
		/// Opens the activation form modally, owned by this form.
		/// </summary>
		private void linkLabelActivateSoftware_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FormActivateProductKey form = new FormActivateProductKey();
			form.ShowDialog(this);
		}

		private void repositoryItemHyperLinkEdit1_Click( object sender, EventArgs e )
		{
		
		}

		private void repositoryItemHyperLinkEdit1_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
		{
		
		}

		/// <summary>
		/// Only rows whose action is "Install", in any case, do anything. Installed rows hold "" or
		/// DBNull, which ToString turns into "", so they fall to the default branch.
		/// </summary>
		private void repositoryItemHyperLinkEdit1_OpenLink( object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e )
		{
			// Current is the grid row selected through the BindingContext of the bound
			// DefaultView.
			DataRow currentRow = ( this.BindingContext[gridControl1.DataSource].Current as DataRowView ).Row;

			switch( currentRow[Column_PendingAction].ToString().ToLower() )
			{
                case "install":
				{
					// Pending rows hold only a file name, so the full path is rebuilt under the
					// Pending folder.
					string zipFilePath = Path.Combine( PendingSoftwareUpdateZipsPath,
						(string)currentRow[Column_ZipFilePath] );

					// Passing the row makes a successful install move the zip out of Pending.
					InstallUpdate( currentRow, zipFilePath );
				}
					break;
				default:
					break;
			}

		}

		/// <summary>
		/// Extracts the zip into the user's ApplicationData folder, always overwriting, then runs
		/// the setup program it contains. This method writes no log entry itself, so the grid's
		/// status for the zip depends on the log query in AddPendingSoftwareUpdates.
		/// </summary>
		private void InstallPublicSearch( string zipFilePath )
		{
            controller.UnZipFiles( zipFilePath, 
                                    Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), 
                                    ICSharpCode.SharpZipLib.Zip.FastZip.Overwrite.Always, "", "" ); 

			string setupExe = Path.Combine(
				Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), 
				"PublicSearchSetup.exe" );

			if( File.Exists( setupExe ) )
			{
				Process setup = Process.Start( setupExe );

				// Polls once a second, 1200 times, which is about 20 minutes. The wait runs on the
				// UI thread, so the form does not respond until setup exits or the limit passes.
				for( int i = 0; i < 1200; i++ )
				{
					if( setup.HasExited )
						break;
				
					Thread.Sleep( 1000 );
				}

				if( !setup.HasExited )
				{
					// A setup that is still running after the limit is killed and the user is
					// told.
					setup.Kill();
					QuickForms.NormalMessage( "The Proficio Public Search components intallation did not finish in a reasonable time.");
				}
			}
			else
			{
				QuickForms.NormalMessage( "Unable to install the Public Search components.");
			}

			// Runs whether or not setup succeeded, so the grid reflects the current log.
			PopulateSoftwareUpdatesTable();

		}

		/// <summary>
		/// Installs one zip by type. The row is non-null only when the call comes from the grid,
		/// and that decides between move and copy afterwards. Any exception is reported to the user
		/// and published.
		/// </summary>
		private void InstallUpdate( DataRow row, string zipFilePath )
		{
			try
			{
				if( zipFilePath.ToLower().IndexOf( "alvavikproficiopublicsearch" ) > -1 )
				{
					InstallPublicSearch( zipFilePath );

					return;
				}


				// Reloads the update info for this exact path, which sets controller.BackupOption
				// for the switch below.
				OnZipFilePathChanged( zipFilePath );

				// If GetSoftwareUpdateInfo failed, the path was reset to empty and no longer
				// matches, so the method returns silently.
				if( controller.ZipFilePath != zipFilePath )
				{
					return;
				}

				switch( controller.BackupOption )
				{
					case BackupOptions.CustomUpdate:

						// Each installable branch asks for confirmation, runs the controller's
						// launch method, and records the install only when that returns true.
						if( QuickForms.Sure("Are you sure you want to install the '[" + zipFilePath + "]' custom software update?") != DialogResult.Yes )
						{
							return;
						}

						if( controller.LaunchCustomModelInstallProcess( this ) )
						{
							HandleZipFileInstalled( row, zipFilePath );
						}

						break;

					case BackupOptions.DataOnly:
						if( QuickForms.Sure("Are you sure you want to install the '[" + zipFilePath + "]' data directory update?") != DialogResult.Yes )
						{
							return;
						}

						if( controller.LaunchRestoreBackupDirectlyProcess( this ) )
						{
							HandleZipFileInstalled( row, zipFilePath );
						}

						break;

					// Both update kinds share the version rules below. A name counts as a patch if
					// the part from the last backslash on contains "patch", in any case.
					case BackupOptions.Update:
					case BackupOptions.VersionUpdate:

						// A patch must match the running major.minor exactly; for example, running
						// 5.1 with a patch labelled 5.2 is rejected.
						if( zipFilePath.Substring( zipFilePath.LastIndexOf("\\") ).ToLower().Contains("patch") 
							&& SystemOptions.AlvavikVersion.ToString(2) != controller.UpdaterVersionText )
						{
							QuickForms.ErrorMessage( "This software version update is a patch update, so it can only be applied to a system in the same version." + Environment.NewLine +
								"Since the current version is " + SystemOptions.AlvavikVersion.ToString(2) + " and the patch update version is " + controller.UpdaterVersionText + ", the patch update cannot be applied." + Environment.NewLine +
								"Please contact Re:discovery Software for assistance." );
							return;
						}

						if( zipFilePath.Substring( zipFilePath.LastIndexOf("\\") ).ToLower().Contains("patch") 
							&& controller.BackupOption == BackupOptions.Update )
						{
							int currentBuild = SystemOptions.AlvavikVersion.Build;
							int updaterBuild = controller.UpdaterBuild;

							int currentSubBuild = SystemOptions.AlvavikVersion.Revision;
							int updaterSubBuild = controller.UpdaterSubBuild;

							bool patchValid = true;
							if( currentBuild == updaterBuild && currentSubBuild >= updaterSubBuild )
							{
								patchValid = false;
							}
							if( currentBuild > updaterBuild )
							{
								patchValid = false;
							}

							if( !patchValid )
							{

								QuickForms.ErrorMessage( "This software update is a patch update, so it can only be applied to a system in the same version with an earlier patch." + Environment.NewLine +
									"Since the current build number is " + SystemOptions.AlvavikVersion.ToString() + " and the new patch build number is " + controller.UpdaterVersionText + "." + updaterBuild.ToString() + "." + updaterSubBuild.ToString() + ", the patch update cannot be applied." + Environment.NewLine +
									"Please contact Re:discovery Software for assistance." );
								return;
							}
						}

						// A non-patch update is refused only when its major.minor equals the
						// running one; any other version passes this check.
						if( !zipFilePath.Substring( zipFilePath.LastIndexOf("\\") ).ToLower().Contains("patch") 
							&& SystemOptions.AlvavikVersion.ToString(2) == controller.UpdaterVersionText )
						{
							QuickForms.ErrorMessage( "This software version update is meant for updating from a previous version." + Environment.NewLine +
								"Since the current version is [" + SystemOptions.AlvavikVersion.ToString(2) + "] and the update version is [" + controller.UpdaterVersionText + "], the update cannot be applied." + Environment.NewLine +
								"Please contact Re:discovery Software for assistance (It may be that you need a patch update instead).");
							return;
						}

						if( QuickForms.Sure("Are you sure you want to install the '[" + zipFilePath + "]' software version update?") != DialogResult.Yes )
						{
							return;
						}

						if( controller.LaunchVersionUpdateInstallProcess( this ) )
						{
							// Version updates also stamp the workstation re-synchronize time,
							// which is the same action as the Synchronize Workstations link.
							if( controller.BackupOption == BackupOptions.VersionUpdate )
							{
								SystemOptions.Instance.WorkstationSynchRequestTime = DateTime.Now;
								SystemOptions.Save();
							}
							HandleZipFileInstalled( row, zipFilePath );
						}

						break;

					// Special imports run only when the controller confirms the zip is one. They
					// never call HandleZipFileInstalled, so the zip is neither moved nor copied,
					// and the history query does not list them.
					case BackupOptions.SpeciaLImport: 
					{
						if( controller.ZipFileActuallySpecialImportFile )
						{
							DataDirectoryInfo dataDirectoryInfo;
							string createNewMDADDFieldXmlFile;
							RestoreDataController.SpecialImportFileTypes specialImportFileType;
							// Returns the target data directory, the field XML file and the import
							// type that drives the switch below.
							controller.GetSpecialImportFileInfo( out dataDirectoryInfo, out createNewMDADDFieldXmlFile, out specialImportFileType );

							switch( specialImportFileType )
							{
								case RestoreDataController.SpecialImportFileTypes.Multimedia:
								{
									int allRows;
									int multimediaAdded;
									int errors;
									MultimediaController multimediaController = new MultimediaController();
									// Imports from the zip path itself and reports the counts
									// returned through the out parameters.
									multimediaController.BatchImportMultimedia( dataDirectoryInfo, createNewMDADDFieldXmlFile, controller.ZipFilePath, out allRows, out multimediaAdded, out errors );
									QuickForms.NormalMessage( "Special multimedia import completed. Out of [" + allRows +
										"] records, [" +multimediaAdded + "] multimedia were added and [" + 
										errors + "] errors were encountered. Check [" + 
										Alvavik.BusinessHybrid.ImportExport.ImportExport.SpecialImportLogFilePath + "] if errors were encountered.");
									break;
								}
								case RestoreDataController.SpecialImportFileTypes.Images:
								{
									int allRows;
									int imagesAdded;
									int errors;
									ImageController imageController = new ImageController();
									// The image controller is given the system's image and
									// thumbnail folders and storage types before it imports.
									imageController.PhotosDirectory = SystemOptions.Instance.FullImageInternalPath;
									imageController.ThumbnailDirectory = SystemOptions.Instance.ThumbnailImagePath;
									imageController.ImageStorageType = SystemOptions.Instance.ImageStorageType;
									imageController.ImageThumbnailStorageType = SystemOptions.Instance.ThumbnailStorageType;
									imageController.ImportImages( controller.ZipFilePath, "\t", "",
										true, 0, dataDirectoryInfo, createNewMDADDFieldXmlFile,
										out allRows, out imagesAdded, out errors );
									QuickForms.NormalMessage( "Special image import completed. Out of [" + allRows +
										"] records, [" +imagesAdded + "] images were added and [" + 
										errors + "] errors were encountered. Check [" + 
										Alvavik.BusinessHybrid.ImportExport.ImportExport.SpecialImportLogFilePath + "] if errors were encountered.");
									break;
								}

								case RestoreDataController.SpecialImportFileTypes.ImagePathExport:
								{
									int allRows;
									int imagesExported;
									int errors;
									ImageController imageController = new ImageController();
									imageController.PhotosDirectory = SystemOptions.Instance.FullImageInternalPath;
									imageController.ThumbnailDirectory = SystemOptions.Instance.ThumbnailImagePath;
									imageController.ImageStorageType = SystemOptions.Instance.ImageStorageType;
									imageController.ImageThumbnailStorageType = SystemOptions.Instance.ThumbnailStorageType;
									// This type writes to ImagePathsFilePath instead of importing;
									// it still uses the data directory info from the zip.
									imageController.ExportImagePaths( Alvavik.BusinessHybrid.ImportExport.ImportExport.ImagePathsFilePath, "\t",
										dataDirectoryInfo, createNewMDADDFieldXmlFile,
										out allRows, out imagesExported, out errors );
									QuickForms.NormalMessage( "Special image path export completed to [" +
										Alvavik.BusinessHybrid.ImportExport.ImportExport.ImagePathsFilePath + "]. [" + allRows +
										"] records with [" +imagesExported + "] image paths were exported and [" + 
										errors + "] errors were encountered. Check [" + 
										Alvavik.BusinessHybrid.ImportExport.ImportExport.SpecialImportLogFilePath + "] if errors were encountered.");
									break;
								}

								case RestoreDataController.SpecialImportFileTypes.Appraisals:
								case RestoreDataController.SpecialImportFileTypes.AppraisalsAllowMultiples:
								{
									int allRows;
									int supsAdded;
									int errors;
									Alvavik.BusinessHybrid.ImportExport.ImportExport importExport = new Alvavik.BusinessHybrid.ImportExport.ImportExport();
									// Both appraisal types share this branch; the flag is true
									// only for AppraisalsAllowMultiples.
									importExport.SpecialAppraisalImport( controller.ZipFilePath, "\t", "",
										true, 0, dataDirectoryInfo, createNewMDADDFieldXmlFile,
										specialImportFileType == RestoreDataController.SpecialImportFileTypes.AppraisalsAllowMultiples,
										out allRows, out supsAdded, out errors );
									QuickForms.NormalMessage( "Special appraisal import completed. Out of [" + allRows +
										"] records, [" +supsAdded + "] appraisal supplementals were added and [" + 
										errors + "] warnings/errors were encountered. Check [" + 
										Alvavik.BusinessHybrid.ImportExport.ImportExport.SpecialImportLogFilePath + "] if warnings/errors were encountered.");
									break;
								}

								case RestoreDataController.SpecialImportFileTypes.Calledex:
								{
									int allRows;
									int supsAdded;
									int errors;
									Alvavik.BusinessHybrid.ImportExport.ImportExport importExport = new Alvavik.BusinessHybrid.ImportExport.ImportExport();
									// The remaining cases follow the same pattern: a new
									// ImportExport instance, one import call, and a count message
									// that points at the special import log.
									importExport.SpecialCalledexImport( controller.ZipFilePath, "\t", "",
										true, 0, dataDirectoryInfo, createNewMDADDFieldXmlFile,
										out allRows, out supsAdded, out errors );
									QuickForms.NormalMessage( "Special Calledex import completed. Out of " + allRows +
										" records, " +supsAdded + " supplementals were added and " + 
										errors + " warnings/errors were encountered. Check " + 
										Alvavik.BusinessHybrid.ImportExport.ImportExport.SpecialImportLogFilePath + " if warnings/errors were encountered.");
									break;
								}

								case RestoreDataController.SpecialImportFileTypes.MideLorLibraryAccessions:
								{
									int allRows;
									int supsAdded;
									int errors;
									Alvavik.BusinessHybrid.ImportExport.ImportExport importExport = new Alvavik.BusinessHybrid.ImportExport.ImportExport();
									importExport.MideLorLibraryAccessionImport( controller.ZipFilePath, "\t", "",
										true, 0, dataDirectoryInfo, createNewMDADDFieldXmlFile,
										out allRows, out supsAdded, out errors );
									QuickForms.NormalMessage( "MideLorLibraryAccession import completed. Out of [" + allRows +
										"] records, [" +supsAdded + "] accession supplementals were added and [" + 
										errors + "] warnings/errors were encountered. Check [" + 
										Alvavik.BusinessHybrid.ImportExport.ImportExport.SpecialImportLogFilePath + "] if warnings/errors were encountered.");
									break;
								}

								case RestoreDataController.SpecialImportFileTypes.MideLorLibraryLocations:
								{
									int allRows;
									int supsAdded;
									int errors;
									Alvavik.BusinessHybrid.ImportExport.ImportExport importExport = new Alvavik.BusinessHybrid.ImportExport.ImportExport();
									importExport.MideLorLibraryLocationImport( controller.ZipFilePath, "\t", "",
										true, 0, dataDirectoryInfo, createNewMDADDFieldXmlFile,
										out allRows, out supsAdded, out errors );
									QuickForms.NormalMessage( "MideLorLibraryLocation import completed. Out of [" + allRows +
										"] records, [" +supsAdded + "] location supplementals were added and [" + 
										errors + "] warnings/errors were encountered. Check [" + 
										Alvavik.BusinessHybrid.ImportExport.ImportExport.SpecialImportLogFilePath + "] if warnings/errors were encountered.");
									break;
								}

								case RestoreDataController.SpecialImportFileTypes.LANREFENArtifactImageSupplementals:
								{
									int allRows;
									int supsAdded;
									int errors;
									Alvavik.BusinessHybrid.ImportExport.ImportExport importExport = new Alvavik.BusinessHybrid.ImportExport.ImportExport();
									importExport.SpecialLANREFENArtifactImageSupplementalsImport( controller.ZipFilePath, "\t", "",
										true, 0, dataDirectoryInfo, createNewMDADDFieldXmlFile,
										out allRows, out supsAdded, out errors );
									QuickForms.NormalMessage( "Special LANREFEN image supplemental import completed. Out of [" + allRows +
										"] records, [" +supsAdded + "] image supplementals were added and [" + 
										errors + "] warnings/errors were encountered. Check [" + 
										Alvavik.BusinessHybrid.ImportExport.ImportExport.SpecialImportLogFilePath + "] if warnings/errors were encountered.");
									break;
								}

								default:
								{
									// Any type without a branch ends with this message, and no
									// import is done.
									QuickForms.NormalMessage( "Unknown special import file type." );
									break;
								}
							}
						}
						break;
					}

					case BackupOptions.SynchOptions:

						// Same confirm, launch and record sequence as the other installable types.
						if( QuickForms.Sure("Are you sure you want to install the '[" + zipFilePath + "]' synchronizer update?") != DialogResult.Yes )
						{
							return;
						}

						if( controller.LaunchSynchronizerUpdateInstallProcess( this ) )
						{
							HandleZipFileInstalled( row, zipFilePath );
						}

						break;

					// These options, and any option without a case, do nothing.
					case BackupOptions.FullBackup:
						break;
					case BackupOptions.FulLRestore:
						break;
					case BackupOptions.SynchLog:
						break;
				}
			

			}
			catch( Exception ex )
			{
				// Shows the message first, then hands the exception to the exception manager.
				QuickForms.NormalMessage( "Installation error: [" + ex.Message + "]" );
				ExceptionManager.Publish( ex );
			}

		}

		/// <summary>
		/// Files the zip under the Installed folder by its file name, then rebuilds the grid. A zip
		/// from the grid is moved out of Pending so it stops being listed there; a zip from the
		/// text box is copied with overwrite and the source is left in place.
		/// </summary>
		private void HandleZipFileInstalled( DataRow row, string zipFilePath )
		{
			string fileName;

			int slashIndex = zipFilePath.LastIndexOf( "\\" );
			if( slashIndex == -1 )
			{
				fileName = zipFilePath;
			}
			else
			{
				fileName = zipFilePath.Substring( slashIndex + 1 );
			}

			string installedFilePath = Path.Combine( InstalledSoftwareUpdateZipsPath, fileName );
			try
			{
				// Nothing is filed unless FileIO.CreateDirectory reports success.
				if( FileIO.CreateDirectory( InstalledSoftwareUpdateZipsPath ) )
				{
					// If it came from the server move it to installed otherwise just
					// copy it to installed.
					if( row != null )
					{
						// File.Move throws if the destination already exists. The empty catch
						// below swallows that and any other I/O error, so the zip stays where it
						// was.
						File.Move( zipFilePath, installedFilePath );
					}
					else
					{
						File.Copy( zipFilePath, installedFilePath, true );
					}
				}
			}
			catch
			{}

			// Runs even if filing failed, so the grid always reflects the latest log and folder
			// contents.
			PopulateSoftwareUpdatesTable();
		}

		/// <summary>
		/// Stamps the current time as the workstation re-synchronize request and saves the options.
		/// </summary>
		private void linkLabelSynchWorkstations_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			SystemOptions.Instance.WorkstationSynchRequestTime = DateTime.Now;
			SystemOptions.Save();
			QuickForms.NormalMessage( "Workstations are now set to re-synchronize.");
		}

		/// <summary>
		/// Opens the log email form modally, without an owner.
		/// </summary>
		private void linkLabelEmailLog_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			FormEmailUpgradeLog form = new FormEmailUpgradeLog();
			form.ShowDialog();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit dispose, before the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.linkLabelActivateSoftware = new System.Windows.Forms.LinkLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelBrowseUpdateZip = new System.Windows.Forms.LinkLabel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelApplyUpdate = new System.Windows.Forms.LinkLabel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelSynchWorkstations = new System.Windows.Forms.LinkLabel();
            this.linkLabelEmailLog = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(477, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // linkLabelActivateSoftware
            // 
            this.linkLabelActivateSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.linkLabelActivateSoftware.AutoSize = true;
            this.linkLabelActivateSoftware.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelActivateSoftware.Location = new System.Drawing.Point(325, 276);
            this.linkLabelActivateSoftware.Name = "linkLabelActivateSoftware";
            this.linkLabelActivateSoftware.Size = new System.Drawing.Size(94, 13);
            this.linkLabelActivateSoftware.TabIndex = 6;
            this.linkLabelActivateSoftware.TabStop = true;
            this.linkLabelActivateSoftware.Text = "Activate Software";
            this.linkLabelActivateSoftware.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelActivateSoftware_LinkClicked);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(9, 276);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(310, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "If you need to apply a product key or activation code:";
            // 
            // linkLabelBrowseUpdateZip
            // 
            this.linkLabelBrowseUpdateZip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.linkLabelBrowseUpdateZip.AutoSize = true;
            this.linkLabelBrowseUpdateZip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelBrowseUpdateZip.Location = new System.Drawing.Point(375, 242);
            this.linkLabelBrowseUpdateZip.Name = "linkLabelBrowseUpdateZip";
            this.linkLabelBrowseUpdateZip.Size = new System.Drawing.Size(42, 13);
            this.linkLabelBrowseUpdateZip.TabIndex = 14;
            this.linkLabelBrowseUpdateZip.TabStop = true;
            this.linkLabelBrowseUpdateZip.Text = "Browse";
            this.linkLabelBrowseUpdateZip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBrowseUpdateZip_LinkClicked);
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(9, 238);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(360, 20);
            this.textEdit1.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(9, 219);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(195, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Specify a software update zip file:";
            // 
            // linkLabelApplyUpdate
            // 
            this.linkLabelApplyUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.linkLabelApplyUpdate.AutoSize = true;
            this.linkLabelApplyUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelApplyUpdate.Location = new System.Drawing.Point(425, 242);
            this.linkLabelApplyUpdate.Name = "linkLabelApplyUpdate";
            this.linkLabelApplyUpdate.Size = new System.Drawing.Size(36, 13);
            this.linkLabelApplyUpdate.TabIndex = 16;
            this.linkLabelApplyUpdate.TabStop = true;
            this.linkLabelApplyUpdate.Text = "Install";
            this.linkLabelApplyUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelApplyUpdate_LinkClicked);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(9, 72);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gridControl1.Size = new System.Drawing.Size(452, 136);
            this.gridControl1.TabIndex = 17;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Software Update Zip File";
            this.gridColumn1.FieldName = Column_ZipFilePath;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 250;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = Column_Status;
            this.gridColumn2.FieldName = Column_Status;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 60;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Action";
            this.gridColumn3.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn3.FieldName = Column_PendingAction;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 60;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.ReadOnly = true;
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = Column_Date;
            this.gridColumn4.DisplayFormat.FormatString = "d";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = Column_Date;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 63;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(9, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(233, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Installed and Pending Software Updates:";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(20, 294);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(299, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "If you need to force workstations to re-synchronize:";
            // 
            // linkLabelSynchWorkstations
            // 
            this.linkLabelSynchWorkstations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.linkLabelSynchWorkstations.AutoSize = true;
            this.linkLabelSynchWorkstations.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelSynchWorkstations.Location = new System.Drawing.Point(325, 294);
            this.linkLabelSynchWorkstations.Name = "linkLabelSynchWorkstations";
            this.linkLabelSynchWorkstations.Size = new System.Drawing.Size(131, 13);
            this.linkLabelSynchWorkstations.TabIndex = 19;
            this.linkLabelSynchWorkstations.TabStop = true;
            this.linkLabelSynchWorkstations.Text = "Synchronize Workstations";
            this.linkLabelSynchWorkstations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSynchWorkstations_LinkClicked);
            // 
            // linkLabelEmailLog
            // 
            this.linkLabelEmailLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.linkLabelEmailLog.AutoSize = true;
            this.linkLabelEmailLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabelEmailLog.Location = new System.Drawing.Point(325, 312);
            this.linkLabelEmailLog.Name = "linkLabelEmailLog";
            this.linkLabelEmailLog.Size = new System.Drawing.Size(126, 13);
            this.linkLabelEmailLog.TabIndex = 22;
            this.linkLabelEmailLog.TabStop = true;
            this.linkLabelEmailLog.Text = "Email Upgrade/Patch Log";
            this.linkLabelEmailLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEmailLog_LinkClicked);
            // 
            // FormUpdates
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(477, 334);
            this.Controls.Add(this.linkLabelEmailLog);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.linkLabelSynchWorkstations);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.linkLabelApplyUpdate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.linkLabelBrowseUpdateZip);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.linkLabelActivateSoftware);
            this.HeaderCaption = "Install a software update";
            this.MinimumSize = new System.Drawing.Size(485, 338);
            this.Name = "FormUpdates";
            this.Text = "Software Updates";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.linkLabelActivateSoftware, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.linkLabelBrowseUpdateZip, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.linkLabelApplyUpdate, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.linkLabelSynchWorkstations, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.linkLabelEmailLog, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        private System.Windows.Forms.LinkLabel linkLabelActivateSoftware;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.LinkLabel linkLabelBrowseUpdateZip;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.LinkLabel linkLabelApplyUpdate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// This column shows PendingAction through the hyperlink editor whose OpenLink runs
        /// installs. Its VisibleIndex of 3 puts it after the date column, which has index 2.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.LinkLabel linkLabelSynchWorkstations;
        private System.Windows.Forms.LinkLabel linkLabelEmailLog;


	}
}
