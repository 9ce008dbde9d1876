namespace Alvavik.WinUIHybrid.Modules
{
	partial class SiteSingleRecordModule
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			base.SuspendLayout();
			// 
			// moduleMessageDisplayer
			// 
			((System.Windows.Forms.Control)(this.moduleMessageDisplayer)).Name = "moduleMessageDisplayer";
			((System.Windows.Forms.Control)(this.moduleMessageDisplayer)).Size = new System.Drawing.Size( 795, 18 );
			this.LastAccessed = new System.DateTime( 2005, 3, 15, 10, 3, 23, 656 );
			this.Name = "SiteSingleRecordModule";
			this.Size = new System.Drawing.Size( 795, 490 );
			this.Controls.SetChildIndex((System.Windows.Forms.Control)(this.moduleMessageDisplayer), 0);
			this.Size = new System.Drawing.Size( 843, 490);
			this.ResumeLayout( false );
		}

		#endregion

	}
}
