/*
 * Drives an MSDE setup and its Windows service through external programs. Install builds a command
 * line for setup.exe in SetupPath and starts it without waiting. StartService and StopService run
 * net start or net stop on the instance's service and block until net exits. The service calls
 * depend only on the instance name.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Alvavik.DeploymentInstallTools
{
	public class InstallMSDE
	{
		private const string quote="\"";
		public string SetupPath="";
		public string InstanceName="";
		/// <summary>
		/// Sent to setup as the DISABLENETWORKPROTOCOLS value.
		/// </summary>
		public string InstallMode="0";
		public string SecurityMode="SQL";
		public string TargetDir="";
		public string DataDir="";
		public string SAPassword="";
	

		public InstallMSDE(string setupPath, string instanceName, string saPassword)
		{ 
			this.InstanceName=instanceName;
			this.SetupPath = setupPath;
			this.SAPassword = saPassword;
		}

		public Process Install()
		{
			ProcessStartInfo psi = new ProcessStartInfo();
			psi.FileName = Path.Combine(this.SetupPath.Trim(),"setup.exe");
			// With instance rednps, password x and the default fields, this produces
			// INSTANCENAME="rednps" SAPWD="x" DISABLENETWORKPROTOCOLS=0 SECURITYMODE=SQL followed
			// by a space. The quotes keep a value that contains spaces together as one argument.
			psi.Arguments = "INSTANCENAME=" + quote + this.InstanceName + quote + " SAPWD=" + quote + this.SAPassword + quote + " DISABLENETWORKPROTOCOLS=" + this.InstallMode + " SECURITYMODE=" + this.SecurityMode + " ";
			 
			// TARGETDIR and DATADIR are added only when they are non-blank after trimming, and the
			// trimmed value is what gets quoted.
			if(this.TargetDir.Trim() != String.Empty)
			{
				psi.Arguments = psi.Arguments + " TARGETDIR=" + quote + this.TargetDir.Trim() + quote;
			}
			if(this.DataDir.Trim() != String.Empty)
			{
				psi.Arguments = psi.Arguments + " DATADIR=" + quote + this.DataDir.Trim() + quote;
			}
			// /qb is always appended last, after any optional directories.
			psi.Arguments += " /qb";
		
		 
			// The caller receives the started process and must wait on it itself; null is returned
			// if Process.Start gives no process.
			Process msdeInstall = Process.Start(psi);
			if(msdeInstall != null)
			{
				return msdeInstall;
			}
			else
			{
				return null;
			}
		}

		public void StartService()
		{
			// The service name is MSSQL$ followed by the trimmed instance, for example
			// MSSQL$rednps. WaitForExit makes the call return only after net finishes.
			ProcessStartInfo psi = new ProcessStartInfo("net"," start " + quote + "MSSQL$" + this.InstanceName.Trim() + quote);
			Process netStart = Process.Start(psi);
			netStart.WaitForExit();
		}

		public void StopService()
		{
			ProcessStartInfo psi = new ProcessStartInfo("net"," stop " + quote + "MSSQL$" + this.InstanceName.Trim() + quote);
			Process netStart = Process.Start(psi);
			netStart.WaitForExit();
		}

		private void MSDEInstallProcess_Exited(object sender, EventArgs e)
		{
		}
 
	}
}
