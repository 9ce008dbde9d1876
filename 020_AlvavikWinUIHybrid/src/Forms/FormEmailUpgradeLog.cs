using System;
using System.IO;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// E-mails the latest upgrade log (the newest Logs\UpgradeLog_*.log of the workstation, where
	/// ClientUpgrade writes it) to the vendor's support, through the send-email window.
	/// Written for the gap: FormUpdates opens it.
	/// </summary>
	public class FormEmailUpgradeLog : FormSendEmail
	{
		public FormEmailUpgradeLog()
			: base("Upgrade log", LatestUpgradeLog())
		{
			this.Text = "E-mail the Upgrade Log";
		}

		/// <summary>The newest upgrade log file, or null when there is none.</summary>
		public static string LatestUpgradeLog()
		{
			string folder = Path.Combine(SystemOptions.WorkstationRootPath, "Logs");
			if (!Directory.Exists(folder))
			{
				return null;
			}
			string latest = null;
			DateTime latestTime = DateTime.MinValue;
			foreach (string file in Directory.GetFiles(folder, "UpgradeLog_*.log"))
			{
				DateTime time = File.GetLastWriteTime(file);
				if (latest == null || time > latestTime)
				{
					latest = file;
					latestTime = time;
				}
			}
			return latest;
		}
	}
}
