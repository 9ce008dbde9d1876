/*
 * Installs the server side by attaching one SQL Server database from its data and log files in the
 * data directory, then granting the default user Red owner access. Go runs the two steps in order
 * and then calls Finish.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.DataTools;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.DeploymentInstallTools;

namespace ServerConfigApplication
{
	/// <summary>
	/// Summary description for Install.
	/// </summary>
	public class ServerInstallProcess : ServerInstallProcessBase
	{
		public override void Go()
		{
			// Set to 2 because AttachDatabases and SetSecurity each call NewTask once.
			this.numberOfTasks = 2;
			this.AttachDatabases();
			this.SetSecurity();
			this.Finish();
		}

		public override void Uninstall()
		{
		}

		public ServerInstallProcess():base()
		{
			base.DbfDatabaseName = "AlvavikQUABEVIK_Dbf";
		}

		public override void AttachDatabases()
		{
			NewTask("Attaching Databases.");
			NewSubTask("Attaching AlvavikQUABEVIK_Dbf");
			AttachDatabase("AlvavikQUABEVIK_Dbf",  Path.Combine(this.DataDir,"AlvavikQUABEVIK_Dbf_Data.MDF"),  Path.Combine(this.DataDir,"AlvavikQUABEVIK_Dbf_Log.LDF") ); 
		}

		public override void SetSecurity()
		{
			NewTask("Adding security for default admin user Red");
			AdministrateDatabaseSQL admin = new AdministrateDatabaseSQL();
			admin.ConnectionString = this.ConnectionString;
			try
			{
				// Grant Access for DB User Red to both DBF and Fobu
				admin.ConnectionString = this.UseDatabase("AlvavikQUABEVIK_Dbf");
				// Red is added as a user only in the Dbf database; the Fobu database receives only
				// the owner grant.
				admin.AddDefaultRedUser(this.currentDatabase);
				admin.GrantDbAccessRedOwner(this.currentDatabase);
				admin.ConnectionString = this.UseDatabase("AlvavikQUABEVIK_Fobu");
				admin.GrantDbAccessRedOwner(this.currentDatabase);
			}
			catch (Exception ex)
			{
				// The exception is published rather than rethrown, so Go still reaches Finish.
				ExceptionManager.Publish(ex);
			}

		}

	}
}
