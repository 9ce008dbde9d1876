using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The FoxPro reports (the .frx files of the VisualAlvavik folder beside the program, where the
	/// FoxPro report server also looks): run one on the listed records or the current record, open
	/// it in the FoxPro designer, or start a new (blank) report, all through FoxProInterface.
	/// Written for the gap: BaseGridModule.DoFoxProReport opens it.
	/// </summary>
	public class FormReports : SimpleHeaderForm
	{
		private DataDirectoryInfo dataDirectoryInfo;
		private ModuleInfoBase moduleInfo;
		private EntitiesInfo entities;
		private Filter filter;
		private GridView gridView;
		private object currentPrimaryKeyValue;
		private PortableDataScope portableDataScope;
		private ListBox listReports;

		public FormReports(DataDirectoryInfo dataDirectoryInfo, ModuleInfoBase moduleInfo, EntitiesInfo entities, Filter filter,
			GridView gridView, object currentPrimaryKeyValue, PortableDataScope portableDataScope)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.moduleInfo = moduleInfo;
			this.entities = entities;
			this.filter = filter;
			this.gridView = gridView;
			this.currentPrimaryKeyValue = currentPrimaryKeyValue;
			this.portableDataScope = portableDataScope;
			this.Text = "Reports";
			this.HeaderCaption = "Reports";
			this.HeaderSubCaption = moduleInfo.Caption;

			listReports = new ListBox();
			listReports.Dock = DockStyle.Fill;
			Panel panelLinks = new Panel();
			panelLinks.Dock = DockStyle.Bottom;
			panelLinks.Height = 28;
			AddLink(panelLinks, "Run", 10, delegate { RunSelected(); });
			AddLink(panelLinks, "Modify", 60, delegate { ModifySelected(); });
			AddLink(panelLinks, "New", 125, delegate { NewReport(); });
			AddLink(panelLinks, "Close", 175, delegate { this.Close(); });
			this.Controls.Add(panelLinks);
			this.Controls.Add(listReports);
			listReports.BringToFront();

			string folder = ReportsFolder;
			if (Directory.Exists(folder))
			{
				foreach (string file in Directory.GetFiles(folder, "*.frx"))
				{
					listReports.Items.Add(Path.GetFileNameWithoutExtension(file));
				}
			}
		}

		/// <summary>The VisualAlvavik folder, found as FoxProInterface finds it.</summary>
		public static string ReportsFolder
		{
			get
			{
				string directory = AppDomain.CurrentDomain.BaseDirectory;
				int exeLocation = directory.ToUpper().IndexOf("\\WINUIHYBRIDEXE\\BIN\\");
				if (exeLocation > -1)
				{
					return directory.Substring(0, exeLocation) + "\\VisualAlvavik";
				}
				return Path.Combine(directory, Path.Combine("..", "VisualAlvavik"));
			}
		}

		private static void AddLink(Panel panel, string text, int left, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.Left = left; link.Top = 6; link.AutoSize = true;
			link.LinkClicked += handler;
			panel.Controls.Add(link);
		}

		private FoxProInterface NewInterface()
		{
			FoxProInterface foxProInterface = new FoxProInterface(dataDirectoryInfo, moduleInfo, entities);
			foxProInterface.SetKey(entities, currentPrimaryKeyValue == null ? "0" : currentPrimaryKeyValue.ToString());
			return foxProInterface;
		}

		private string SelectedReport()
		{
			if (listReports.SelectedItem == null)
			{
				QuickForms.NormalMessage("Please choose a report.");
				return null;
			}
			return listReports.SelectedItem.ToString();
		}

		private void RunSelected()
		{
			string report = SelectedReport();
			if (report != null)
			{
				NewInterface().RunReport(entities, report, filter, gridView, currentPrimaryKeyValue);
			}
		}

		private void ModifySelected()
		{
			string report = SelectedReport();
			if (report != null)
			{
				NewInterface().ModifyReport(entities, report, filter, gridView, currentPrimaryKeyValue);
			}
		}

		private void NewReport()
		{
			string name = Microsoft.VisualBasic.Interaction.InputBox("Name of the new report:", "Reports", "", -1, -1).Trim();
			if (name.Length > 0)
			{
				NewInterface().RunBlankReport(entities, name, filter, gridView, currentPrimaryKeyValue);
				listReports.Items.Add(name);
			}
		}
	}
}
