using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.CommonHybrid;
using DevExpress.XtraEditors;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// The related-records tab of an archeology record (site, master context, context, object,
	/// artifact): lists the records it is linked to in ArcheologyRelationships, its parents first
	/// and then its children, each by table and record id.
	/// </summary>
	public class ArcheologyRelatedRecords : XtraUserControl
	{
		private Label labelCaption;
		private ListView listViewRelated;
		private DataDirectoryInfo dataDirectoryInfo;
		private EDataAccessMode dataAccessMode = EDataAccessMode.View;

		/// <summary>The master context of the record shown, where the panel knows it.</summary>
		public string MasterContext = "";

		public ArcheologyRelatedRecords()
		{
			this.labelCaption = new Label();
			this.listViewRelated = new ListView();
			this.SuspendLayout();
			this.labelCaption.Dock = DockStyle.Top;
			this.labelCaption.Height = 18;
			this.listViewRelated.Dock = DockStyle.Fill;
			this.listViewRelated.View = View.Details;
			this.listViewRelated.FullRowSelect = true;
			this.listViewRelated.Columns.Add("Relation", 80);
			this.listViewRelated.Columns.Add("Table", 120);
			this.listViewRelated.Columns.Add("Record", 80);
			this.Controls.Add(this.listViewRelated);
			this.Controls.Add(this.labelCaption);
			this.Name = "ArcheologyRelatedRecords";
			this.ResumeLayout(false);
		}

		public EDataAccessMode DataAccessMode
		{
			get { return dataAccessMode; }
			set { dataAccessMode = value; }
		}

		public bool AlwaysCanModify { get; set; }

		/// <summary>The number of related records listed.</summary>
		public int RelatedCount
		{
			get { return listViewRelated.Items.Count; }
		}

		public void LoadUserControl(DataDirectoryInfo dataDirectory)
		{
			this.dataDirectoryInfo = dataDirectory;
		}

		/// <summary>Lists the parents and children of the record tableName/recordId, captioned with caption.</summary>
		public void SetCurrentArcheologyRecord(EntityTableNames tableName, int recordId, string caption)
		{
			labelCaption.Text = caption;
			listViewRelated.Items.Clear();
			if (dataDirectoryInfo == null)
				return;
			AddRelated(tableName.ToString(), recordId, true);
			AddRelated(tableName.ToString(), recordId, false);
		}

		private void AddRelated(string tableName, int recordId, bool parents)
		{
			ArcheologyRelationshipsData relationships = new ArcheologyRelationshipsData();
			relationships.ConnectionString = dataDirectoryInfo.ConnectionString;
			if (parents)
			{
				relationships.Where.ChildTable.Value = tableName;
				relationships.Where.ChildTable.Operator = WhereParameter.Operand.Equal;
				relationships.Where.ChildRecordId.Value = recordId;
				relationships.Where.ChildRecordId.Operator = WhereParameter.Operand.Equal;
			}
			else
			{
				relationships.Where.ParentTable.Value = tableName;
				relationships.Where.ParentTable.Operator = WhereParameter.Operand.Equal;
				relationships.Where.ParentRecordId.Value = recordId;
				relationships.Where.ParentRecordId.Operator = WhereParameter.Operand.Equal;
			}
			if (!relationships.Query.Load())
				return;
			do
			{
				string table = parents ? relationships.ParentTable : relationships.ChildTable;
				int id = parents ? relationships.ParentRecordId : relationships.ChildRecordId;
				listViewRelated.Items.Add(new ListViewItem(new string[] { parents ? "Parent" : "Child", table, id.ToString() }));
			} while (relationships.MoveNext());
		}
	}
}
