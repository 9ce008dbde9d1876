using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Header docked above a accession record's tabs: shows the record's ACCESS_NBR from ACCESS, bound like the
	/// other header summaries through the redDataBinding1 that RedViewBase creates.
	/// </summary>
	public class HeaderAccessionSummary : Alvavik.WinUIHybrid.Controls.RedViewBase
	{
		private System.ComponentModel.Container components = null;
		private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelDataKey;

		public HeaderAccessionSummary()
		{
			InitializeComponent();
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
			this.SuspendLayout();
			this.redLabelDataKey.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.redDataBinding1.SetBindingFieldName(this.redLabelDataKey, "ACCESS_NBR");
			this.redDataBinding1.SetBindingProperty(this.redLabelDataKey, "Text");
			this.redDataBinding1.SetBindingTableName(this.redLabelDataKey, "ACCESS");
			this.redLabelDataKey.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelDataKey.Location = new System.Drawing.Point(312, 0);
			this.redLabelDataKey.Name = "redLabelDataKey";
			this.redLabelDataKey.Size = new System.Drawing.Size(216, 16);
			this.redLabelDataKey.TabIndex = 0;
			this.redLabelDataKey.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.Controls.Add(this.redLabelDataKey);
			this.Name = "HeaderAccessionSummary";
			this.Size = new System.Drawing.Size(536, 16);
			this.ResumeLayout(false);
		}
	}
}
