/*
 * Runs unattended full-system backups and restores, and exports one table to XML and re-imports it
 * through generated INSERT statements. Backup and Restore share one setup order: find the location
 * from the argument or the BackupLocation app setting, initialize SystemOptions and Customization,
 * sign in through doLogin, register modules, then hand off to a backup or restore controller.
 * Backup builds the module list by walking a directory tree control with GetModules, can upload
 * the zip to Amazon S3, prunes older dated zips with RemoveOldCopies, and can email its report.
 * SaveTable and LoadTable share a file named database-table.xml in the backup location.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Alvavik;
using Alvavik.BusinessHybrid;
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
	/// <summary>
	/// Backup reads the public fields, so set them before calling it. Each Backup call rewrites
	/// backupReport and savelocation, and RemoveOldCopies then reads both.
	/// </summary>
	public class BackupRestore
	{
		public bool includeImages = true;
		/// <summary>
		/// When true, Backup uploads the finished zip to S3, but only if ID1, ID2 and ClientFolder
		/// are all configured. Restore also reads this flag.
		/// </summary>
		public bool backupToAWS = false;
		/// <summary>
		/// Backup resets this at its start, then appends timestamped lines and the names of deleted
		/// old files. Backup returns the text and may email it.
		/// </summary>
		private string backupReport = "";
		/// <summary>
		/// Number of CompleteSystem*.zip files RemoveOldCopies keeps. -1 turns pruning off even
		/// when DeleteOld is true.
		/// </summary>
		public int NumberToSave = -1;
		/// <summary>
		/// RemoveOldCopies deletes nothing unless this is true.
		/// </summary>
		public bool DeleteOld = false;
		/// <summary>
		/// Set by Backup and scanned by RemoveOldCopies, so it only holds a folder after Backup has
		/// set it.
		/// </summary>
		private string savelocation = "";
		/// <summary>
		/// An empty string sends no email. Otherwise the address is passed to SendEmail twice.
		/// </summary>
		public string notifyEmail = "";
		public BackupRestore()
		{
		}
		public string Backup()
		{
			// Same as Backup("", ""): the fixed name CompleteBackup.zip in the configured
			// location.
			return this.Backup("");
		}
		public string Backup(string option)
		{
			return this.Backup(option, "");
		}
		/// <summary>
		/// Returns the report text. If neither location nor the BackupLocation setting is given, it
		/// returns an error message and does no work. option is lower-cased before it is compared
		/// with "date", so a null option throws.
		/// </summary>
		public string Backup(string option, string location)
		{
			// Replaces any report left by an earlier call on the same instance.
			backupReport = "Complete backup started at " + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
			savelocation = location;
			if (location == string.Empty)
			{
				// A missing key and an empty value are treated the same.
				if (System.Configuration.ConfigurationManager.AppSettings["BackupLocation"] == null || System.Configuration.ConfigurationManager.AppSettings["BackupLocation"].ToString() == string.Empty)
				{
					return "Complete backup could not continue since no backup location has been configured.";
				}
				savelocation = System.Configuration.ConfigurationManager.AppSettings["BackupLocation"].ToString();
				
			}

			// Initialize runs only when not yet done, so repeated Backup calls in one process skip
			// it.
			if (!Alvavik.BusinessHybrid.SystemOptions.Initialized)
			{
				Alvavik.BusinessHybrid.SystemOptions.Initialize();
			}

			if (!Alvavik.BusinessHybrid.Customization.Initialized)
			{
				Alvavik.BusinessHybrid.Customization.Initialize();

			}
			// Sign-in happens before module registration and before the controller runs. Restore
			// uses the same order.
			this.doLogin();
			Alvavik.WinUIHybrid.ModulesRegistration.RegisterDataDirectories();
			Alvavik.WinUIHybrid.ModulesRegistration.RegisterMiscellaneous();
			
			Alvavik.WinUIHybrid.Controllers.BackupDataController dcont = new Alvavik.WinUIHybrid.Controllers.BackupDataController();
			dcont.BackupOption = Alvavik.BusinessHybrid.BackupOptions.CompleteSystem;
			dcont.UseDefaultFilename = false;
			dcont.BackupDestinationFolder = savelocation;
			// Without the date option, every run writes the same name.
			dcont.UserBackupZipFileName = "CompleteBackup.zip";
			if (option.ToLower() == "date")
			{
				// D4 and D2 pad with zeros, so month 3 becomes "03" and names take the form
				// CompleteSystem-YYYY-MM-DD.zip. The padding keeps name order equal to date order,
				// which the sort in RemoveOldCopies relies on.
				dcont.UserBackupZipFileName = "CompleteSystem-" + System.DateTime.Now.Year.ToString("D4") + "-" + System.DateTime.Now.Month.ToString("D2") + "-" + System.DateTime.Now.Day.ToString("D2") + ".zip";
			}
			// The tree loads custom and system directories but not table modules. Its nodes become
			// the module list.
			Alvavik.WinUIHybrid.Controls.NodeCheckingTreeDirectories ntree = new Alvavik.WinUIHybrid.Controls.NodeCheckingTreeDirectories();
			ntree.IncludeTableModules = false;
			ntree.IncludeCustomDirectories = true;
			ntree.IncludeSystemDirectories = true;
			ntree.LoadDirectories();
			dcont.IncludeImages = includeImages;
			// A null parent starts the walk at the tree's root nodes.
			dcont.CheckedModules  = this.GetModules(null, ntree.TreeList); 
			
			// The backup must finish before the upload below, which reads the zip from
			// BackupDestinationFolder.
			dcont.LaunchBackupProcess();
			// If backupToAWS is set but a setting is missing, neither finish line is added to the
			// report.
			if (this.backupToAWS)
			{
				if (System.Configuration.ConfigurationManager.AppSettings["ID1"] != null && System.Configuration.ConfigurationManager.AppSettings["ID2"] != null && System.Configuration.ConfigurationManager.AppSettings["ClientFolder"] != null)
				{
					string str1 = (System.Configuration.ConfigurationManager.AppSettings["ID1"]);
					string str2 = (System.Configuration.ConfigurationManager.AppSettings["ID2"]);
					string foldername = (System.Configuration.ConfigurationManager.AppSettings["ClientFolder"]);

					// Both setting values go through getDecodedString before being passed as
					// TransferUtility's credential arguments, in the USEast1 region.
					Amazon.S3.Transfer.TransferUtility filetransfer = new Amazon.S3.Transfer.TransferUtility(Alvavik.BusinessHybrid.Security.RedImpersonation.getDecodedString(str1), Alvavik.BusinessHybrid.Security.RedImpersonation.getDecodedString(str2), Amazon.RegionEndpoint.USEast1);
					// The second argument is the bucket path (alvaviksoftwarestorage/ plus
					// ClientFolder), and the key is the zip name.
					filetransfer.Upload(System.IO.Path.Combine(dcont.BackupDestinationFolder, dcont.UserBackupZipFileName), "alvaviksoftwarestorage/" + foldername, dcont.UserBackupZipFileName);
					backupReport = backupReport + Environment.NewLine + "Complete backup finished and copied to the cloud at " + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();	
				}
			}
			else
			{ 
				backupReport = backupReport + Environment.NewLine + "Complete backup finished at " + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
			}
			// Runs after the finish line is written, so deleted file names appear after it in the
			// report.
			this.RemoveOldCopies();

			if (notifyEmail != string.Empty)
			{
				// Each line break in the body gets a <br> tag placed before it.
				Alvavik.SystemFramework.RedEmail.SendEmail(
					Alvavik.BusinessHybrid.SystemOptions.Instance.SMTPOption,
					notifyEmail,
					notifyEmail,
					"Complete Backup Status " + DateTime.Now.ToString(),
					backupReport.Replace(Environment.NewLine, "<br>" + Environment.NewLine),
					true);
			}
			return backupReport;		
		}
		/// <summary>
		/// Walks depth-first, parent before children: for root A with children A1 and A2, followed
		/// by root B, the result is A, A1, A2, B. Each entry is the node's column-1 value.
		/// ArrayList.ToArray(Type) throws InvalidCastException if any entry is not a
		/// ModuleInfoBase.
		/// </summary>
		protected ModuleInfoBase[] GetModules(DevExpress.XtraTreeList.Nodes.TreeListNode parentNode, DevExpress.XtraTreeList.TreeList treeList)
		{

			System.Collections.ArrayList ar = new System.Collections.ArrayList();
			DevExpress.XtraTreeList.Nodes.TreeListNodes nds;
			if (parentNode == null)
			{
				nds = treeList.Nodes;
			}
			else
			{
				nds = parentNode.Nodes;
			}
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nd in nds)
			{
				ar.Add(nd[1]);
				ar.AddRange(GetModules(nd, treeList));
			}
			return (ModuleInfoBase[])(ar.ToArray(typeof(ModuleInfoBase)));
		}
		/// <summary>
		/// Restores from CompleteBackup.zip in the BackupLocation setting and returns silently when
		/// that setting is missing or empty. Unlike Backup, it calls both Initialize methods
		/// unconditionally and takes no location argument.
		/// </summary>
		public void Restore()
		{
			string restoreLocation = "";
		
			if (System.Configuration.ConfigurationManager.AppSettings["BackupLocation"] == null || System.Configuration.ConfigurationManager.AppSettings["BackupLocation"].ToString() == string.Empty)
			{

				return;
			}
			restoreLocation = System.Configuration.ConfigurationManager.AppSettings["BackupLocation"].ToString();

			Alvavik.BusinessHybrid.SystemOptions.Initialize();

			Alvavik.BusinessHybrid.Customization.Initialize();
			this.doLogin();
			Alvavik.WinUIHybrid.ModulesRegistration.RegisterDataDirectories();
			Alvavik.WinUIHybrid.ModulesRegistration.RegisterMiscellaneous();
			Alvavik.WinUIHybrid.Controllers.RestoreDataController restCOnt = new Alvavik.WinUIHybrid.Controllers.RestoreDataController();
			// Only the fixed name is used, so dated CompleteSystem-*.zip files are not picked up
			// here.
			restCOnt.MoveRestoreZipPath = Path.Combine(restoreLocation, "CompleteBackup.zip");
			restCOnt.ZipFilePathMoveSys = restCOnt.MoveRestoreZipPath;
			if (this.backupToAWS)
			{
				if (System.Configuration.ConfigurationManager.AppSettings["ID1"] != null && System.Configuration.ConfigurationManager.AppSettings["ID2"] != null && System.Configuration.ConfigurationManager.AppSettings["ClientFolder"] != null)
				{
					string str1 = (System.Configuration.ConfigurationManager.AppSettings["ID1"]);
					string str2 = (System.Configuration.ConfigurationManager.AppSettings["ID2"]);
					string foldername = (System.Configuration.ConfigurationManager.AppSettings["ClientFolder"]);

					Amazon.S3.Transfer.TransferUtility filetransfer = new Amazon.S3.Transfer.TransferUtility(Alvavik.BusinessHybrid.Security.RedImpersonation.getDecodedString(str1), Alvavik.BusinessHybrid.Security.RedImpersonation.getDecodedString(str2), Amazon.RegionEndpoint.USEast1);
					filetransfer.Upload(restCOnt.MoveRestoreZipPath, "alvaviksoftwarestorage/" + foldername, "CompleteBackup.zip");
				}

			}
			restCOnt.LaunchRestoreFullSystemBackupProcess();
			
		}
		/// <summary>
		/// Signs in as the account named rsisys. The stored password is decoded with the
		/// upper-cased user name, the login runs, and RedSecurity's current principal, identity and
		/// user are set.
		/// </summary>
		private void doLogin()
		{
			Alvavik.BusinessHybrid.Users userRoot = new Users();
			userRoot.GetByUserName("rsisys");

			string unencrypted = Alvavik.BusinessHybrid.Security.RedSecurity.Decode(userRoot.DotNetEncryptedPassword, userRoot.UserName.ToUpper());

			Alvavik.BusinessHybrid.Security.RedSecurity.Login("rsisys", unencrypted);
			Alvavik.BusinessHybrid.Security.RedIdentity identity = new Alvavik.BusinessHybrid.Security.RedIdentity(userRoot.UserName);
			Alvavik.BusinessHybrid.Security.RedSecurity.Login(userRoot.UserName, unencrypted);
			Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal = Alvavik.BusinessHybrid.Security.RedSecurity.CreatePrincipal(identity,userRoot);
			Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity = (Alvavik.BusinessHybrid.Security.RedIdentity)identity;
			Alvavik.BusinessHybrid.Security.RedSecurity.CurrentUser =  userRoot;
		
		}
		/// <summary>
		/// Writes every row of the table to BackupLocation/database-table.xml, replacing any
		/// existing file. Returns false without any work when either name is empty or the setting
		/// is missing.
		/// </summary>
		public bool SaveTable(string dataBaseName, string tableName)
		{
			if (tableName == string.Empty || dataBaseName == string.Empty)
			{
				return false;
			}
			if (System.Configuration.ConfigurationManager.AppSettings["BackupLocation"] == null || System.Configuration.ConfigurationManager.AppSettings["BackupLocation"].ToString() == string.Empty)
			{

				return false;
			}
			MyGeneration.dOOdads.BusinessEntity be;

			DatabaseMetadata dbm = new DatabaseMetadata();
			dbm.LoadByName(dataBaseName);
			DataDirectoryInfo ddi = dbm.GetDataDirectoryInfo();
			// The connection string is looked up by table name in the database's data directory
			// info.
			string conStr = ddi.ConnectionStrings[tableName];

			be = dbm;
			be.ConnectionString = conStr;
			// Closing brackets are doubled so the name stays inside bracket quoting: a]b becomes
			// [a]]b].
			string quotedTable = tableName == null ? null : tableName.Replace("]", "]]");
			string exec = "SELECT * from [" + quotedTable + "]";
			be.LoadFromSql(exec, null, System.Data.CommandType.Text);
			string fileName = Path.Combine(System.Configuration.ConfigurationManager.AppSettings["BackupLocation"], dataBaseName + "-" + tableName + ".xml");
			if (System.IO.File.Exists(fileName))
			{
				System.IO.File.Delete(fileName);
			}
			// WriteSchema stores the column types with the data. LoadTable's ReadXml recovers
			// them, and the type switch there depends on them.
			be.DefaultView.Table.WriteXml(fileName, XmlWriteMode.WriteSchema);
			return true;
		}
		/// <summary>
		/// Reads the XML that SaveTable wrote and inserts it row by row with identity insert on, so
		/// identity values are kept. A ReplaceOption of "truncate" (any case) empties the table
		/// first, and any other value appends. Returns true once the loop ends.
		/// </summary>
		public bool LoadTable(string dataBaseName, string tableName, string ReplaceOption)
		{
			if (tableName == string.Empty || dataBaseName == string.Empty)
			{
				return false;
			}
			if (System.Configuration.ConfigurationManager.AppSettings["BackupLocation"] == null || System.Configuration.ConfigurationManager.AppSettings["BackupLocation"].ToString() == string.Empty)
			{

				return false;
			}
			MyGeneration.dOOdads.BusinessEntity be;

			DatabaseMetadata dbm = new DatabaseMetadata();
			dbm.LoadByName(dataBaseName);
			DataDirectoryInfo ddi = dbm.GetDataDirectoryInfo();
			string conStr = ddi.ConnectionStrings[tableName];

			be = dbm;
			be.ConnectionString = conStr;
			string quotedTable = tableName == null ? null : tableName.Replace("]", "]]");
			string exec = "";
			if (ReplaceOption.ToLower() == "truncate")
			{
				exec = "TRUNCATE TABLE [" + quotedTable + "]";

				be.LoadFromSqlNoExec(exec, null, System.Data.CommandType.Text, 2000);
			}
			exec = "set identity_insert [" + quotedTable + "] on";
			be.LoadFromSqlNoExec(exec, null, System.Data.CommandType.Text, 2000);
			System.Data.DataTable dt = new System.Data.DataTable();
			string fileName = Path.Combine(System.Configuration.ConfigurationManager.AppSettings["BackupLocation"], dataBaseName + "-" + tableName + ".xml");
			
			
			dt.ReadXml(fileName);
			
			
			// Here the table is addressed under the dbo schema, unlike the SELECT in SaveTable.
			string theColumns = "INSERT INTO [dbo].[" + quotedTable + "] (";
			string theValues = "";
			string theWhere = ")";
			foreach (System.Data.DataRow dr in dt.DefaultView.Table.Rows)
			{
				// The column list is rebuilt for every row, though it is the same each time.
				theValues = "";
				
				foreach (DataColumn dc in dt.DefaultView.Table.Columns)
				{
					theValues = theValues + "[" + dc.ColumnName.Replace("]", "]]") + "],";
				}
				if (theValues.EndsWith("],"))
				{
					// Drops the last comma: "[Id],[Name]," becomes "[Id],[Name])  VALUES (".
					theValues = theValues.Substring(0, theValues.Length - 1) +")  VALUES (";
				}
				foreach (DataColumn dc in dt.DefaultView.Table.Columns)
				{
				
					// The type name is lower-cased, so System.Int32 becomes "system.int32".
					string dctyp = dc.DataType.ToString().ToLower();
					switch (dctyp)
					{
						case "system.string":
							// String, date, boolean and GUID values are quoted with single quotes
							// doubled. A null in these columns becomes '' because
							// DBNull.ToString() is empty.
							theValues = theValues + "'" + dr[dc.ColumnName].ToString().Replace("'", "''") + "', ";
							break;
						case "system.datetime":
							theValues = theValues + "'" + dr[dc.ColumnName].ToString().Replace("'", "''") + "', ";
							break;
						case "system.int32":
							// DBNull becomes SQL null, and any other value is written as its
							// ToString text.
							if (dr[dc.ColumnName] is System.DBNull)
							{
								theValues = theValues + "null, ";
							}
							else
							{
								theValues = theValues + dr[dc.ColumnName].ToString() + ", ";
							}
							break;
						case "system.decimal":
							if (dr[dc.ColumnName] is System.DBNull)
							{
								theValues = theValues + "null, ";
							}
							else
							{
								theValues = theValues + dr[dc.ColumnName].ToString() + ", ";
							}
							break;
						case "system.byte[]":
							if (dr[dc.ColumnName] is System.DBNull)
							{
								theValues = theValues + "null, ";
								break;
							}
							
							
							// The bytes become a hex literal: {0x0A, 0xFF} gives 0x0AFF.
							string hexString = "0x";
							foreach (byte bval in (byte[])dr[dc.ColumnName])
							{
									
								hexString = hexString + bval.ToString("X2");
								
							}
							theValues = theValues + hexString + ", ";
							
							
							break;
						case "system.boolean":
							theValues = theValues + "'" + dr[dc.ColumnName].ToString().Replace("'", "''") + "', ";
							break;
						case "system.guid":
							theValues = theValues + "'" + dr[dc.ColumnName].ToString().Replace("'", "''") + "', ";
							break;
							
					
							
					}
					
				}
				// Strips the trailing ", " before theWhere adds the closing parenthesis.
				if (theValues.EndsWith(", "))
				{
					theValues = theValues.Substring(0, theValues.Length - 2);
				}
				try
				{
					// Identity insert is turned on again in the same batch as each INSERT.
					exec = "SET IDENTITY_INSERT [" + quotedTable + "] ON";
					exec = exec + ";" + theColumns + theValues + theWhere;
					// An exception from a row is caught and ignored, so the loop moves on to the
					// next row.
					be.LoadFromSql(exec, null, System.Data.CommandType.Text);
				}
				catch (Exception)
				{
				}




			}
			exec = "set identity_insert [" + quotedTable + "] off";
			be.LoadFromSqlNoExec(exec, null, System.Data.CommandType.Text, 2000);

			return true;
		




}
	
		/// <summary>
		/// Deletes the oldest CompleteSystem*.zip files in savelocation until NumberToSave remain.
		/// With 7 files and NumberToSave 5, deleteCount is 2, and the first two names in ascending
		/// order (the oldest dates) are removed. CompleteBackup.zip does not match the pattern.
		/// </summary>
		private void RemoveOldCopies()
		{
			string report = "";
			if (!this.DeleteOld)
			{
				return;
			}

			if (this.NumberToSave == -1)
			{
				return;
			}
			string[] dirFiles = System.IO.Directory.GetFiles(this.savelocation, "CompleteSystem*.zip");
			// Nothing to do when the count is at or below the limit.
			if( dirFiles.Length <= this.NumberToSave)
			{
				return;
			}
			System.Collections.ArrayList dirFilesSorted = new System.Collections.ArrayList();
			foreach (string file in dirFiles)
			{
				dirFilesSorted.Add(file);
			}
			dirFilesSorted.Sort();
			int deleteCount = dirFilesSorted.Count - this.NumberToSave;
			for (int counter = 0; counter < deleteCount; counter++)
			{
				System.IO.File.Delete((string)dirFilesSorted[counter]);
				report = report + "Expired backup file: " + (string)dirFilesSorted[counter] + " deleted." + Environment.NewLine;

			}
			// The deleted names go into the report that Backup returns and emails.
			this.backupReport = this.backupReport + Environment.NewLine + report;
		}

	}
}
