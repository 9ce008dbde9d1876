using System;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// What the list windows written for the gaps share (choose a tag set, open saved keywords,
	/// manage tag sets): the saved items of one kind (an IPropertiesEntity: tag sets, saved
	/// keywords ...) of a table that the user may use, listed by name; SelectedKey is the id of the
	/// chosen one, or -1.
	/// </summary>
	public class FormPropertiesEntityList : FormOkCancel
	{
		protected IPropertiesEntity items;
		protected ListBox listItems;
		private string tableName;

		public FormPropertiesEntityList()
		{
		}

		public FormPropertiesEntityList(IPropertiesEntity items, string connectionString, string tableName, int selectId)
		{
			this.items = items;
			this.tableName = tableName;
			((BusinessEntity) items).ConnectionString = connectionString;
			this.Text = items.PropertyTypeLabel;
			this.HeaderCaption = items.PropertyTypeLabel;

			listItems = new ListBox();
			listItems.Dock = DockStyle.Fill;
			listItems.DoubleClick += delegate { ok(); };
			this.Controls.Add(listItems);
			listItems.BringToFront();
			LoadItems(selectId);
		}

		protected static string CurrentUserName
		{
			get { return ((GenericIdentity) RedSecurity.CurrentIdentity).Name; }
		}

		protected void LoadItems(int selectId)
		{
			items.GetForAll(tableName, CurrentUserName);
			DataView view = ((BusinessEntity) items).DefaultView;
			listItems.DataSource = null;
			listItems.DisplayMember = items.NamePropertyName;
			listItems.DataSource = view;
			listItems.SelectedIndex = -1;
			for (int i = 0; i < view.Count; i++)
			{
				if (Convert.ToInt32(view[i]["Id"]) == selectId)
				{
					listItems.SelectedIndex = i;
				}
			}
		}

		public int SelectedKey
		{
			get
			{
				if (listItems.SelectedIndex < 0)
				{
					return -1;
				}
				return Convert.ToInt32(((BusinessEntity) items).DefaultView[listItems.SelectedIndex]["Id"]);
			}
		}

		protected override bool ValidateForm()
		{
			if (SelectedKey == -1)
			{
				ValidateMessage = "Please choose one.";
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Chooses the tag set of the table to open. Written for the gap: TagSetController.OpenTagSet opens it.
	/// </summary>
	public class FormSelectTagSet : FormPropertiesEntityList
	{
		private int keySelected = -1;

		public FormSelectTagSet(Alvavik.WinUIHybrid.Controllers.TagSetController controller, string tableName, DataDirectoryInfo dataDirectoryInfo)
			: base(new TagSets(), dataDirectoryInfo.ConnectionStrings[tableName], tableName, -1)
		{
			this.OKButtonText = "Open";
		}

		/// <summary>-1 unless a tag set was chosen and OK clicked.</summary>
		public int KeySelected
		{
			get { return keySelected; }
		}

		public int SelectedTagSetKey
		{
			get { return keySelected; }
		}

		protected override void ok()
		{
			keySelected = SelectedKey;
			base.ok();
			if (cancel) keySelected = -1;
		}
	}

	/// <summary>
	/// Chooses the saved keywords (advanced word search settings) of the table to open.
	/// Written for the gap: KeywordsController.OpenKeywords opens it.
	/// </summary>
	public class FormOpenSavedKeyword : FormPropertiesEntityList
	{
		public FormOpenSavedKeyword(Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
			: base(new Alvavik.BusinessHybrid.WordSearch.SavedKeywords(), dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName], entities.MasterEntity.MappingName, -1)
		{
			this.OKButtonText = "Open";
		}

		public int CurrentlySelectedKey
		{
			get { return SelectedKey; }
		}
	}

	/// <summary>
	/// Manages the tag sets of the table: rename or delete them. DeletedActiveTag tells the caller
	/// that the tag set in use was deleted. Written for the gap: TagSetControllerBase.ManageTagSets opens it.
	/// </summary>
	public class FormTagSetManager : FormPropertiesEntityList
	{
		private Alvavik.WinUIHybrid.Controllers.TagSetControllerBase controller;
		private bool deletedActiveTag = false;

		public FormTagSetManager(Alvavik.WinUIHybrid.Controllers.TagSetControllerBase controller, DataDirectoryInfo dataDirectoryInfo,
			Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, int tagSetId)
			: base(new TagSets(), dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName], entities.MasterEntity.MappingName, tagSetId)
		{
			this.controller = controller;
			this.OKButtonText = "Rename";
			this.CANCELButtonText = "Close";
			LinkLabel linkDelete = new LinkLabel();
			linkDelete.Text = "Delete";
			linkDelete.Left = 480; linkDelete.Top = 6; linkDelete.AutoSize = true;
			linkDelete.LinkClicked += delegate { DeleteSelected(); };
			panel2.Controls.Add(linkDelete);
		}

		public bool DeletedActiveTag
		{
			get { return deletedActiveTag; }
		}

		private TagSets LoadSelected()
		{
			TagSets tagSet = new TagSets();
			tagSet.ConnectionString = ((BusinessEntity) items).ConnectionString;
			tagSet.LoadByPrimaryKey(SelectedKey);
			return tagSet;
		}

		protected override void ok()
		{
			if (!ValidateForm())
			{
				QuickForms.NormalMessage(ValidateMessage);
				return;
			}
			TagSets tagSet = LoadSelected();
			string name = Microsoft.VisualBasic.Interaction.InputBox("New name of the tag set:", "Tag Sets", tagSet.Name, -1, -1).Trim();
			if (name.Length == 0)
			{
				return;
			}
			tagSet.Name = name;
			tagSet.Modifier = CurrentUserName;
			tagSet.DateModified = DateTime.Now;
			tagSet.Save();
			LoadItems(tagSet.Id);
		}

		private void DeleteSelected()
		{
			if (!ValidateForm())
			{
				QuickForms.NormalMessage(ValidateMessage);
				return;
			}
			TagSets tagSet = LoadSelected();
			if (QuickForms.Sure("Delete the tag set '[" + tagSet.Name + "]'?") != DialogResult.Yes)
			{
				return;
			}
			int id = tagSet.Id;
			tagSet.MarkAsDeleted();
			tagSet.Save();
			if (id == controller.ActiveId)
			{
				deletedActiveTag = true;
			}
			LoadItems(-1);
		}
	}
}
