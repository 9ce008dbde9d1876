using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The window of the MARCCreate control, which makes MARC records from the chosen records (or,
	/// with actuallyPerformMarcToRed, updates the records from their MARC records).
	/// Written for the gap: TableModuleBase's create-MARC and MARC-to-record actions open it.
	/// </summary>
	public class FormMARCCreate : SimpleHeaderForm
	{
		private MARCCreate marcCreate1;

		public FormMARCCreate(int primaryKey, DataDirectoryInfo dataDirectoryInfo, TableModuleInfo moduleInfo, EntitiesInfo entitiesInfo,
			ArrayList selectedRecords, PortableDataScope portableDataScope, bool actuallyPerformMarcToRed)
		{
			this.Text = actuallyPerformMarcToRed ? "MARC to Records" : "Create MARC Records";
			this.HeaderCaption = this.Text;
			this.HeaderSubCaption = moduleInfo.Caption;
			this.ClientSize = new System.Drawing.Size(700, 500);
			marcCreate1 = new MARCCreate();
			marcCreate1.Dock = DockStyle.Fill;
			this.Controls.Add(marcCreate1);
			marcCreate1.BringToFront();
			marcCreate1.SetUserControl(primaryKey, dataDirectoryInfo, moduleInfo, entitiesInfo, selectedRecords, portableDataScope, actuallyPerformMarcToRed);
		}
	}

	/// <summary>
	/// The window of the MARCExport control, which writes the chosen records' MARC records to a file.
	/// Written for the gap: TableModuleBase's export-MARC action opens it.
	/// </summary>
	public class FormMARCExport : SimpleHeaderForm
	{
		private MARCExport marcExport1;

		public FormMARCExport(int primaryKey, DataDirectoryInfo dataDirectoryInfo, TableModuleInfo moduleInfo, EntitiesInfo entitiesInfo,
			ArrayList selectedRecords, PortableDataScope portableDataScope)
		{
			this.Text = "Export MARC Records";
			this.HeaderCaption = this.Text;
			this.HeaderSubCaption = moduleInfo.Caption;
			this.ClientSize = new System.Drawing.Size(700, 500);
			marcExport1 = new MARCExport();
			marcExport1.Dock = DockStyle.Fill;
			this.Controls.Add(marcExport1);
			marcExport1.BringToFront();
			marcExport1.SetUserControl(primaryKey, dataDirectoryInfo, moduleInfo, entitiesInfo, selectedRecords, portableDataScope);
		}
	}
}
