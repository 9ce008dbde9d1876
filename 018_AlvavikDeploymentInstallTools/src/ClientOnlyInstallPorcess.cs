// Written for this build from its caller (FormInstallationStatusClientOnly, which gives it only
// TargetDir and SourceDir): the client-only install puts the client's components in place from
// the installation source; it touches no database and no server settings.
using System;

namespace Alvavik.DeploymentInstallTools
{
	public class ClientOnlyInstallPorcess : ServerInstallProcessBase
	{
		public ClientOnlyInstallPorcess()
		{
		}

		public override void Go()
		{
			// Three steps and the finish line.
			numberOfTasks = 4;
			UnzipBin();
			UnzipReports();
			CopyQueryExpress();
			Finish();
		}

		public override void Uninstall()
		{
			numberOfTasks = 4;
			DeleteReports();
			RemoveQueryExpress();
			RemoveBin();
			Finish();
		}
	}
}
