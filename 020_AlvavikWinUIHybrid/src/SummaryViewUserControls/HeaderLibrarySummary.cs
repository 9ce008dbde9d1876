using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Header docked above a library record's tabs: shows the record's CAT_NBR from LIBRARY, bound like the
	/// other header summaries through the redDataBinding1 that RedViewBase creates.
	/// </summary>
	public class HeaderLibrarySummary : Alvavik.WinUIHybrid.Controls.RedViewBase
	{
		private System.ComponentModel.Container components = null;
		private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelDataKey;
		private Alvavik.WinUIHybrid.Controls.RecordDeacRestStatusFlag recordDeacRestStatusFlag1;

		public HeaderLibrarySummary()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the deaccession/restriction status of the record, as the collections header does.
		/// </summary>
		public void GetRecordStatus(ViewSupplementals viewSupplementals, Object primaryKeyValue)
		{
			this.recordDeacRestStatusFlag1.GetRecordStatus(viewSupplementals, primaryKeyValue);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.redLabelDataKey = new Alvavik.WinUIHybrid.Controls.RedLabelData();
			this.recordDeacRestStatusFlag1 = new Alvavik.WinUIHybrid.Controls.RecordDeacRestStatusFlag();
			this.SuspendLayout();
			this.redLabelDataKey.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.redDataBinding1.SetBindingFieldName(this.redLabelDataKey, "CAT_NBR");
			this.redDataBinding1.SetBindingProperty(this.redLabelDataKey, "Text");
			this.redDataBinding1.SetBindingTableName(this.redLabelDataKey, "LIBRARY");
			this.redLabelDataKey.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelDataKey.Location = new System.Drawing.Point(312, 0);
			this.redLabelDataKey.Name = "redLabelDataKey";
			this.redLabelDataKey.Size = new System.Drawing.Size(216, 16);
			this.redLabelDataKey.TabIndex = 0;
			this.redLabelDataKey.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.recordDeacRestStatusFlag1.Location = new System.Drawing.Point(8, 0);
			this.recordDeacRestStatusFlag1.Name = "recordDeacRestStatusFlag1";
			this.recordDeacRestStatusFlag1.Size = new System.Drawing.Size(131, 16);
			this.recordDeacRestStatusFlag1.TabIndex = 1;
			this.Controls.Add(this.recordDeacRestStatusFlag1);
			this.Controls.Add(this.redLabelDataKey);
			this.Name = "HeaderLibrarySummary";
			this.Size = new System.Drawing.Size(536, 16);
			this.ResumeLayout(false);
		}
	}
}
