using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Header docked above an archives or archeology record's tabs (group, series, file unit,
	/// biblio, site, context, object, artifact): shows MainLabel followed by the record's readable
	/// key, and its deaccession/restriction status. TableName names the record's table.
	/// </summary>
	public class CommonArchivesSummary : Alvavik.WinUIHybrid.Controls.RedViewBase
	{
		private Label labelMain;
		private Label labelKey;
		private Alvavik.WinUIHybrid.Controls.RecordDeacRestStatusFlag recordDeacRestStatusFlag1;
		private string tableName = "";

		public CommonArchivesSummary()
		{
			this.labelMain = new Label();
			this.labelKey = new Label();
			this.recordDeacRestStatusFlag1 = new Alvavik.WinUIHybrid.Controls.RecordDeacRestStatusFlag();
			this.SuspendLayout();
			this.labelMain.AutoSize = true;
			this.labelMain.Location = new System.Drawing.Point(8, 0);
			this.labelMain.Text = "Archive Number:";
			this.labelKey.AutoSize = true;
			this.labelKey.Location = new System.Drawing.Point(130, 0);
			this.recordDeacRestStatusFlag1.Location = new System.Drawing.Point(400, 0);
			this.recordDeacRestStatusFlag1.Size = new System.Drawing.Size(131, 16);
			this.Controls.Add(this.labelMain);
			this.Controls.Add(this.labelKey);
			this.Controls.Add(this.recordDeacRestStatusFlag1);
			this.Name = "CommonArchivesSummary";
			this.Size = new System.Drawing.Size(536, 16);
			this.ResumeLayout(false);
		}

		/// <summary>The caption before the record's number ("Archive Number:", "Archeology Number:").</summary>
		public string MainLabel
		{
			get { return labelMain.Text; }
			set { labelMain.Text = value; labelKey.Left = labelMain.Right + 4; }
		}

		public string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}

		/// <summary>The readable key of the record shown ("" when none).</summary>
		public string KeyText
		{
			get { return labelKey.Text; }
		}

		public override void BindDataControls()
		{
			base.BindDataControls();
			ShowKey();
		}

		/// <summary>Shows the record's readable key and its deaccession/restriction status.</summary>
		public void GetRecordStatus(ViewSupplementals viewSupplementals, Object primaryKeyValue)
		{
			ShowKey();
			this.recordDeacRestStatusFlag1.GetRecordStatus(viewSupplementals, primaryKeyValue);
		}

		private void ShowKey()
		{
			string key = "";
			try
			{
				if (Entities != null && Entities.ReadablePrimaryKeyValue != null)
					key = Entities.ReadablePrimaryKeyValue.ToString();
			}
			catch (Exception)
			{
				// No current record yet.
			}
			labelKey.Text = key;
		}
	}
}
