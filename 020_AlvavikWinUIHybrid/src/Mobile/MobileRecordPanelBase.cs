using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Mobile
{
	/// <summary>
	/// What the mobile panels LocationCondition, Inventory and MobileAdd share, as MobileModify
	/// does it: the directory and entities FormMobile hands them, the records of the chosen tag set
	/// (or the one record of the readable key typed at the menu) walked with Previous/Next, a
	/// caption naming the current record, the save through FormMobile.DoSave, and the
	/// CloseFormRequested event FormMobile closes on.
	/// </summary>
	public class MobileRecordPanelBase : RedViewBase
	{
		protected Label labelTitle;
		protected Label labelRecord;
		protected FlowLayoutPanel panelLinks;
		protected TableLayoutPanel panelFields;
		private TagSetRecords tagSetRecords;
		private int currentRecordIndex = -1;
		protected string tagSetName = "";

		public event EventHandler CloseFormRequested;

		public MobileRecordPanelBase()
		{
			labelTitle = new Label { Dock = DockStyle.Top, Height = 24, Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold) };
			labelRecord = new Label { Dock = DockStyle.Top, Height = 40 };
			panelFields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
			panelFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160));
			panelFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			panelLinks = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 28 };
			Controls.Add(panelFields);
			Controls.Add(panelLinks);
			Controls.Add(labelRecord);
			Controls.Add(labelTitle);
		}

		/// <summary>The number of records of the tag set (0 when no tag set is in use).</summary>
		public int TagSetRecordCount
		{
			get { return tagSetRecords == null ? 0 : ((BusinessEntity)tagSetRecords).DefaultView.Count; }
		}

		protected void Start(DataDirectoryInfo dataDirectory, EntitiesInfo entities, string tagSet)
		{
			this.dataDirectoryInfo = dataDirectory;
			this.Entities = entities;
			this.tagSetName = tagSet ?? "";
			LoadTagSetRecords();
		}

		protected LinkLabel AddLink(string text, EventHandler onClick)
		{
			LinkLabel link = new LinkLabel { Text = text, AutoSize = true };
			link.LinkClicked += delegate { onClick(this, EventArgs.Empty); };
			panelLinks.Controls.Add(link);
			return link;
		}

		protected TextBox AddField(string caption)
		{
			TextBox box = new TextBox { Dock = DockStyle.Fill };
			panelFields.Controls.Add(new Label { Text = caption, AutoSize = true });
			panelFields.Controls.Add(box);
			return box;
		}

		protected void AddNavigation()
		{
			AddLink("Previous", delegate { MoveTo(currentRecordIndex - 1); });
			AddLink("Next", delegate { MoveTo(currentRecordIndex + 1); });
		}

		private void LoadTagSetRecords()
		{
			tagSetRecords = null;
			currentRecordIndex = -1;
			if (tagSetName.Length == 0)
				return;
			TagSets tagSets = new TagSets();
			((BusinessEntity)tagSets).ConnectionString = dataDirectoryInfo.ConnectionStrings["TagSets"];
			((_TagSets)tagSets).Where.TableName.Value = Entities.MasterEntityTableName;
			((_TagSets)tagSets).Where.TableName.Operator = WhereParameter.Operand.Equal;
			((_TagSets)tagSets).Where.Name.Value = tagSetName;
			((_TagSets)tagSets).Where.Name.Operator = WhereParameter.Operand.Equal;
			((BusinessEntity)tagSets).Query.Load();
			if (((BusinessEntity)tagSets).DefaultView.Count == 0)
				return;
			tagSetRecords = new TagSetRecords();
			((BusinessEntity)tagSetRecords).ConnectionString = dataDirectoryInfo.ConnectionStrings["TagSetRecords"];
			((_TagSetRecords)tagSetRecords).Where.TagSetsID.Value = ((BusinessEntity)tagSets).DefaultView[0]["id"];
			((BusinessEntity)tagSetRecords).Query.Load();
		}

		/// <summary>Shows the first tag set record, or the record of readableKey when one was typed.</summary>
		protected void ShowFirstRecord(string[] readableKey)
		{
			if (readableKey != null && readableKey.Length > 0 && !string.IsNullOrEmpty(readableKey[0]))
			{
				Entities.LoadByReadableKeyArray(readableKey);
				ShowCurrentRecord();
			}
			else
			{
				MoveTo(0);
			}
		}

		protected void MoveTo(int index)
		{
			if (index < 0 || index >= TagSetRecordCount)
				return;
			currentRecordIndex = index;
			Entities.LoadByPrimaryKey((int)((BusinessEntity)tagSetRecords).DefaultView[index]["reckey"]);
			ShowCurrentRecord();
		}

		protected DataRow CurrentRow
		{
			get { return Entities.MasterEntity.DefaultView.Count > 0 ? Entities.MasterEntity.DefaultView[0].Row : null; }
		}

		private void ShowCurrentRecord()
		{
			DataRow row = CurrentRow;
			labelRecord.Text = row == null ? "No record found." : Entities.GetCaptionSummary(row);
			ShowRecord(row);
		}

		/// <summary>Shows the fields of row (null when no record was found).</summary>
		protected virtual void ShowRecord(DataRow row)
		{
		}

		protected bool SaveRecord()
		{
			string user = Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name;
			bool saved = FormMobile.DoSave(Entities, dataDirectoryInfo, user);
			Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage(saved ? "Changes saved" : "Changes not saved");
			return saved;
		}

		protected void RequestClose()
		{
			if (CloseFormRequested != null)
				CloseFormRequested(this, EventArgs.Empty);
		}
	}
}
