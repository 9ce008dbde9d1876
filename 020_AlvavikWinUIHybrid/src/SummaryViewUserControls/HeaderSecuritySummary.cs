using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Header docked above a user (security) record's tabs: shows the record's USERNAME from USERS, bound like the
	/// other header summaries through the redDataBinding1 that RedViewBase creates.
	/// </summary>
	public class HeaderSecuritySummary : Alvavik.WinUIHybrid.Controls.RedViewBase
	{
		private System.ComponentModel.Container components = null;
		private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelDataKey;

		public HeaderSecuritySummary()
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
			this.redDataBinding1.SetBindingFieldName(this.redLabelDataKey, "USERNAME");
			this.redDataBinding1.SetBindingProperty(this.redLabelDataKey, "Text");
			this.redDataBinding1.SetBindingTableName(this.redLabelDataKey, "USERS");
			this.redLabelDataKey.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelDataKey.Location = new System.Drawing.Point(312, 0);
			this.redLabelDataKey.Name = "redLabelDataKey";
			this.redLabelDataKey.Size = new System.Drawing.Size(216, 16);
			this.redLabelDataKey.TabIndex = 0;
			this.redLabelDataKey.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.Controls.Add(this.redLabelDataKey);
			this.Name = "HeaderSecuritySummary";
			this.Size = new System.Drawing.Size(536, 16);
			this.ResumeLayout(false);
		}
	}
}
