using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Interfaces;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// The multimedia tab of a data entry panel (and of FormMultiMedia): lists the media files
	/// attached to one record (MEDIA rows of the record's table and key, in sequence order), opens
	/// a file on double-click, and adds a file when the panel is in a mode that changes the record.
	/// </summary>
	public class MultiMedia : XtraUserControl, IDataAccessMode
	{
		private ListView listViewMedia;
		private SimpleButton buttonAdd;
		private EDataAccessMode dataAccessMode = EDataAccessMode.View;

		private string tableName;
		private int primaryKey;
		private DataDirectoryInfo dataDirectoryInfo;
		private EntitiesInfo entitiesInfo;

		public MultiMedia()
		{
			this.listViewMedia = new ListView();
			this.buttonAdd = new SimpleButton();
			this.SuspendLayout();
			this.listViewMedia.Dock = DockStyle.Fill;
			this.listViewMedia.View = View.Details;
			this.listViewMedia.FullRowSelect = true;
			this.listViewMedia.Columns.Add("Caption", 200);
			this.listViewMedia.Columns.Add("File", 260);
			this.listViewMedia.Columns.Add("Description", 260);
			this.listViewMedia.DoubleClick += new EventHandler(this.listViewMedia_DoubleClick);
			this.buttonAdd.Text = "Add...";
			this.buttonAdd.Dock = DockStyle.Bottom;
			this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
			this.Controls.Add(this.listViewMedia);
			this.Controls.Add(this.buttonAdd);
			this.Name = "MultiMedia";
			this.ResumeLayout(false);
			UpdateButtons();
		}

		public EDataAccessMode DataAccessMode
		{
			get { return dataAccessMode; }
			set { dataAccessMode = value; UpdateButtons(); }
		}

		public bool TabPageShouldDisappear
		{
			get { return false; }
		}

		/// <summary>The media rows listed, one per item (null before SetMediaKeys).</summary>
		public MediaData Media { get; private set; }

		/// <summary>
		/// Names the record whose media are shown and loads them from the directory's media
		/// database.
		/// </summary>
		public void SetMediaKeys(string tableName, int primaryKey, DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo)
		{
			this.tableName = tableName;
			this.primaryKey = primaryKey;
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entitiesInfo = entitiesInfo;
			LoadMedia();
		}

		private MediaData NewMediaData()
		{
			MediaData media = new MediaData();
			if (dataDirectoryInfo != null)
			{
				string connection = dataDirectoryInfo.ConnectionStrings["media"];
				media.ConnectionString = string.IsNullOrEmpty(connection) ? dataDirectoryInfo.ConnectionString : connection;
			}
			return media;
		}

		private void LoadMedia()
		{
			listViewMedia.Items.Clear();
			Media = NewMediaData();
			if (tableName == null || primaryKey <= 0)
			{
				UpdateButtons();
				return;
			}
			if (Media.GetMediaByKey(tableName, primaryKey))
			{
				do
				{
					ListViewItem item = new ListViewItem(new string[] { Media.s_Caption, Media.s_OriginalPath, Media.s_Description });
					item.Tag = Media.FilePath;
					listViewMedia.Items.Add(item);
				} while (Media.MoveNext());
			}
			UpdateButtons();
		}

		private bool ChangesRecord
		{
			get
			{
				return (dataAccessMode & (EDataAccessMode.Add | EDataAccessMode.Modify | EDataAccessMode.Copy)) != 0
					&& dataAccessMode != EDataAccessMode.Undefined;
			}
		}

		private void UpdateButtons()
		{
			buttonAdd.Enabled = ChangesRecord && tableName != null && primaryKey > 0;
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				MediaData media = NewMediaData();
				media.AddNewMediaFile(tableName, primaryKey, dialog.FileName, Path.GetFileNameWithoutExtension(dialog.FileName), "",
					null, listViewMedia.Items.Count + 1, "");
				media.Save();
				LoadMedia();
			}
		}

		private void listViewMedia_DoubleClick(object sender, EventArgs e)
		{
			if (listViewMedia.SelectedItems.Count == 0)
				return;
			string path = listViewMedia.SelectedItems[0].Tag as string;
			if (path != null && File.Exists(path))
				Process.Start(path);
		}
	}
}
