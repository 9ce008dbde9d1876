using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Popup window for entering several values of a stacked authority field: it hosts the
	/// stacked editor (StackedAuthorityControl) and a toolbar whose button browses the authority
	/// table (F4).
	/// </summary>
	public class FormStackedEntries : FormEditPopupForm
	{
		private BarManager barManager;
		private Bar barTools;
		private BarButtonItem barButtonBrowseAuthorityTable;

		public FormStackedEntries() : base()
		{
			barManager = new BarManager();
			barManager.Form = this;
			barTools = new Bar(barManager, "Tools");
			barTools.DockStyle = BarDockStyle.Top;
			barButtonBrowseAuthorityTable = new BarButtonItem(barManager, "Browse Authority Table");
			barButtonBrowseAuthorityTable.Name = "BarButton_BrowseAuthorityTable";
			barButtonBrowseAuthorityTable.ItemShortcut = new BarShortcut(Keys.F4);
			barButtonBrowseAuthorityTable.ItemClick += new ItemClickEventHandler(barButtonBrowseAuthorityTable_ItemClick);
			barTools.AddItem(barButtonBrowseAuthorityTable);
			Size = new System.Drawing.Size(520, 360);
		}

		public BarButtonItem BarButton_BrowseAuthorityTable
		{
			get { return barButtonBrowseAuthorityTable; }
		}

		/// <summary>
		/// The stacked editor shown in the window.
		/// </summary>
		public StackedEditBase StackedAuthorityControl
		{
			get { return MainPopupFormControl as StackedEditBase; }
			set { MainPopupFormControl = value; }
		}

		private void barButtonBrowseAuthorityTable_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (StackedAuthorityControl != null)
			{
				StackedAuthorityControl.BrowseAuthority();
			}
		}
	}
}
