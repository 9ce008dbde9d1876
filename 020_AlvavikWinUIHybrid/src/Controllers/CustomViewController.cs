using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Keeps a list module's own list view ("My List View") and lets the user change its columns and
	/// sorts in MyListView.
	/// </summary>
	public class CustomViewController
	{
		private DataDirectoryInfo dataDirectoryInfo;
		private EntitiesInfo entities;
		private CustomViewItem customView;

		/// <summary>The custom view starts with the columns and sorts of the module's default index view.</summary>
		public CustomViewController(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, IndexViewItem defaultIndexView)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
			customView = new CustomViewItem(dataDirectoryInfo, entities.MasterEntity.MappingName, defaultIndexView);
		}

		public CustomViewItem CustomView
		{
			get { return customView; }
		}

		/// <summary>Shows MyListView on the custom view; true when the user accepted the changes.</summary>
		public bool UpdateMyListView()
		{
			using (FormOkCancel form = new FormOkCancel())
			{
				form.Text = "My List View";
				MyListView myListView = new MyListView();
				myListView.Dock = DockStyle.Fill;
				myListView.LoadUserControl(entities, dataDirectoryInfo);
				myListView.CustomView = customView;
				form.Controls.Add(myListView);
				myListView.BringToFront();
				form.ShowDialog();
				if (form.IsCancelled())
					return false;
				// Reading CustomView writes the pickers' choices into the item.
				customView = myListView.CustomView;
				return true;
			}
		}
	}
}
