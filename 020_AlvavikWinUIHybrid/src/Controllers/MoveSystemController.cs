/*
 * Moves the system to a new folder as a background job driven from a modal progress dialog.
 * LaunchMoveSystemProcess first proves the target folder is writable, then starts
 * ActuallyMoveSystem through a delegate's asynchronous invocation and blocks on the dialog.
 * OnMoveSystemCompletion stores the job's result in moveSystemDone and calls Finish on the dialog,
 * after which the launcher reports success or the stored error text. The job caches six
 * SystemOptions values, rebuilds the SQL connection string from the server's connection.config,
 * walks every data directory building old and new file paths, and writes the cached values back.
 */
#region Using directives

using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.SystemFramework;

using Alvavik.BusinessHybrid.DataTools;
#endregion

namespace Alvavik.WinUIHybrid.Controllers
{
    public class MoveSystemController : DataManagementControllerBase
    {
        #region DelegateDeclarations

        protected delegate bool MoveSystemDelegate();

        #endregion

        #region Attributes

        /// <summary>
        /// Created before the job starts, because the completion callback calls Finish on it from
        /// the worker thread.
        /// </summary>
        protected FormProgress formProgress;
        protected bool moveSystemDone;

        protected string fullImgPath;
        protected string thumbImgPath;
        protected string srvrRootPath;
        protected string srvrRootPathSrvr;
        protected string sysCode;
        protected string sqlSrvr;

        #endregion

        #region Constructors

        public MoveSystemController()
        {
        }

        #endregion

        #region Methods

        public bool LaunchMoveSystemProcess(Form parentForm)
        {
            try
            {
                try
                {
                    // Writes and then deletes a throwaway file so that a folder without write
                    // rights is caught up front; any exception here, not just access denied, ends
                    // the process with false.
                    string testFile = Path.Combine(NewSystemFolder, "TestRights.txt");
                    FileIO.ToFile(testFile, "test");
                    File.Delete(testFile);
                }
                catch
                {
                    QuickForms.NormalMessage("You do not have write access in the chosen folder");
                    return false;
                }

                // Built before the job starts so that ActuallyMoveSystem can reset its position;
                // the job also checks it for null.
                progressInfo = new ProgressInfo(Language.TranslateMessage("Move System Process"), "", 0, 4);
                formProgress = new FormProgress(progressInfo);


                // The job runs on a thread-pool thread while ShowDialog blocks this thread;
                // moveSystemDone is read only after the dialog returns.
                IAsyncResult asyncResult = BeginMoveSystem(new AsyncCallback(OnMoveSystemCompletion), null);
                formProgress.ShowDialog(parentForm);

                if (moveSystemDone)
                {
                    QuickForms.NormalMessage("system has been permanently moved.");
                }
                else
                {
                    QuickForms.NormalMessage(" could not move system due to the following error: [" + exceptionMessage + "]");
                }

                return moveSystemDone;
            }
            catch (RedCancellationException)
            {
                return false;
            }
        }

        protected IAsyncResult BeginMoveSystem(AsyncCallback callback, object asyncState)
        {
            MoveSystemDelegate runTask = new MoveSystemDelegate(ActuallyMoveSystem);
            return runTask.BeginInvoke(callback, asyncState);

        }

        protected void OnMoveSystemCompletion(IAsyncResult asyncResult)
        {
            // The result is cast back to the remoting AsyncResult to recover the delegate that
            // started the job, since EndInvoke must be called on that same delegate.
            System.Runtime.Remoting.Messaging.AsyncResult asynchronousResult = (System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;
            MoveSystemDelegate runTask = (MoveSystemDelegate)asynchronousResult.AsyncDelegate;
            // EndInvoke hands back ActuallyMoveSystem's bool; the job traps its own exceptions, so
            // a failure arrives here as false.
            moveSystemDone = runTask.EndInvoke(asyncResult);

            formProgress.Finish();
        }

        protected bool ActuallyMoveSystem()
        {
            try
            {
                if (progressInfo != null)
                {
                    progressInfo.CurrentPosition = 0;
                }


                // Order matters: the srvrRootPath cached by the first call is used by CopyAllFiles
                // inside GetConnectionString, and SaveRecsToSysOptions writes back what the first
                // call read.
                GetRecsFromSysOptions();
                GetConnectionString();
                SaveRecsToSysOptions();

            }
            catch (RedZipException exc)
            {
                // A zip error only records a warning and then falls through to return true.
                zipWarningMessage = exc.Message;
                ExceptionManager.Publish(exc);
            }
            catch (Exception exc)
            {
                // Any other failure keeps its message for the launcher's error dialog and makes
                // the job return false.
                exceptionMessage = exc.Message;
                ExceptionManager.Publish(exc);
                return false;
            }
            return true;

        }

        private void GetConnectionString()
        {
            // Nothing happens unless the new folder already holds a connection.config; the file
            // read below is the old one under the ServerRootPath app setting.
            if (File.Exists(Path.Combine(NewSystemFolder, "connection.config")))
            {
                string serverPath = ConfigurationManager.AppSettings["ServerRootPath"];
                string newFullPathToDatabase = ConfigurationManager.AppSettings[DatabaseRootNameText];

                string oldConnectionString = FileIO.FromFile(Path.Combine(serverPath, "connection.config"));
                // A null read is treated as a missing file and raised as
                // RedConnectionConfigException, which ActuallyMoveSystem turns into false.
                if (oldConnectionString == null)
                {
                    throw new RedConnectionConfigException("Alvavik is unable to find the SQL connection configuration file " + Path.Combine(serverPath, "connection.config"));
                }

                string dataSource;
                string userID;
                string password;
                bool isIntegratedSecurity;
                // Splits the old connection string into its parts so they can be reused when the
                // new one is built.
                ConnectionStringTools.GetConnectionInfo(oldConnectionString, out dataSource, out userID, out password, out isIntegratedSecurity);


                // The new string takes its database path from the app setting keyed by
                // DatabaseRootNameText with "dbf" appended, and keeps the old server and login
                // details.
                string connectionString = ConnectionStringTools.ReplaceDataSource(newFullPathToDatabase + "dbf", dataSource, userID, password, isIntegratedSecurity);
                DatabaseMetadata theMetadata = new DatabaseMetadata();

                theMetadata.ConnectionString = connectionString;

                // Loading the metadata through the new string uses it before any directory is
                // handled; an exception here stops the job.
                theMetadata.LoadAll();


                // Directories are gathered in caption order, and CopyAllFiles receives each one's
                // ToString() as its name.
                ArrayList arr = new ArrayList();
                foreach (DataDirectoryInfo dir in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
                {
                    arr.Add(dir);
                }

                for (int i = 0; i < arr.Count; i++)
                {
                    CopyAllFiles(arr[i].ToString());
                }
            }
        }


        

        private void GetRecsFromSysOptions()
        {
            fullImgPath = SystemOptions.Instance.FullImageInternalPath;
            thumbImgPath = SystemOptions.Instance.ThumbnailImagePath;
            srvrRootPath = SystemOptions.Instance.ServerRootPath;
            srvrRootPathSrvr = SystemOptions.Instance.ServerRootPathForServer;
            sysCode = SystemOptions.Instance.SystemCode;
            sqlSrvr = SystemOptions.Instance.SQLServer;

        }

        private void CreateTheDirectories()
        {
        }
        private void DetachTheDatabases(string nameofdir)
        {
            AdministrateDatabaseSQL myfunc = new AdministrateDatabaseSQL();

            
        }
        private void AttachTheDatabases(string nameofdir)
        {
            AdministrateDatabaseSQL myfunc = new AdministrateDatabaseSQL();

            
        }
        private void CopyAllFiles(string nameofdir)
        {
            // For a directory named Main, the database files map from
            // srvrRootPath\Data\Main_Data.MDF and .LDF to the same names under
            // NewSystemFolder\Data.
            string olddataMDF = srvrRootPath + @"\Data\" + nameofdir.ToString() + "_Data.MDF";
           string olddataLDF= srvrRootPath + @"\Data\" + nameofdir.ToString() + "_Data.LDF";
            string newdataMDF = NewSystemFolder + @"\" + "Data" + @"\" + nameofdir.ToString() + "_Data.MDF";
            string newdataLDF = NewSystemFolder + @"\" + "Data" + @"\" + nameofdir.ToString() + "_Data.LDF";

            string oldfullImgPath = srvrRootPath + @"\fullimages";
            string newfullImgPath = NewSystemFolder + @"\fullimages";
            string  newthumbimg = NewSystemFolder + @"\thumbnails";
            string  oldthumbimg = srvrRootPath + @"\thumbnails";
            string  newNodemenu = NewSystemFolder + @"\Visual Alvavik";
            String oldNodemenu = srvrRootPath + @"\Visual Alvavik";
        }

        private void SaveRecsToSysOptions()
        {
            // Writes the six cached values back field for field, mirroring GetRecsFromSysOptions.
            SystemOptions.Instance.FullImageInternalPath = this.fullImgPath ;
            SystemOptions.Instance.ThumbnailImagePath = this.thumbImgPath ;
            SystemOptions.Instance.ServerRootPath = this.srvrRootPath ;
            SystemOptions.Instance.ServerRootPathForServer = this.srvrRootPathSrvr;
            SystemOptions.Instance.SystemCode = sysCode ;
            SystemOptions.Instance.SQLServer = sqlSrvr ;
        }
        #endregion

    }
}
