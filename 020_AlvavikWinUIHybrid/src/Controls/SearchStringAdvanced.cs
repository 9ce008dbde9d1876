using System;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Multi-line entry box for an advanced search string.
	/// </summary>
	public class SearchStringAdvanced : XtraUserControl
	{


		private System.Windows.Forms.Label label7;
		/// <summary>
		/// The typed search text lives in this memo; it starts as an empty string, not null.
		/// </summary>
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
	
		#region Attributes
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public SearchStringAdvanced()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}
		#endregion

		#region Object Methods
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released on an explicit Dispose; the finaliser path
			// skips them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label7 = new System.Windows.Forms.Label();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 4);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(43, 16);
			this.label7.TabIndex = 4;
			this.label7.Text = "Search:";
			// 
			// memoEdit1
			// 
			this.memoEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.memoEdit1.EditValue = "";
			this.memoEdit1.Location = new System.Drawing.Point(5, 23);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size(296, 90);
			this.memoEdit1.TabIndex = 3;
			// 
			// SearchStringAdvanced
			// 
			this.Controls.Add(this.label7);
			this.Controls.Add(this.memoEdit1);
			this.Name = "SearchStringAdvanced";
			this.Size = new System.Drawing.Size(307, 119);
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion	

	}
}
