/*
 * Shows a properties dialog that hosts a SavedGlobalSearchResultsProperties control filling the
 * area below the header. The GlobalTagSets passed to the constructor or to LoadForm is handed
 * straight to that control, and the public property exposes the control to the caller.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Tags;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormGlobalSearchResultProperties : FormOkCancel
	{
		private Alvavik.WinUIHybrid.Controls.SavedGlobalSearchResultsProperties savedGlobalSearchResultsProperties1;
		private System.ComponentModel.IContainer components;

		// Define our Properties information...
		public Alvavik.WinUIHybrid.Controls.SavedGlobalSearchResultsProperties SavedGlobalSearchResultsProperties
		{
			get { return savedGlobalSearchResultsProperties1; }
		}


		public FormGlobalSearchResultProperties()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		public FormGlobalSearchResultProperties(GlobalTagSets globalTag)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// The tag is assigned only after InitializeComponent, because the designer code sets
			// GlobalTag to null.
			this.LoadForm(globalTag);
		}

		// Pass the form info into the class...
		public void LoadForm(GlobalTagSets globalTag)
		{
			// Calling LoadForm again replaces the tag on the same control.
			this.SavedGlobalSearchResultsProperties.GlobalTag = globalTag;
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region windows form designer
		private void InitializeComponent()
		{
			this.savedGlobalSearchResultsProperties1 = new Alvavik.WinUIHybrid.Controls.SavedGlobalSearchResultsProperties();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(468, 47);
			// 
			// savedGlobalSearchResultsProperties1
			// 
			this.savedGlobalSearchResultsProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.savedGlobalSearchResultsProperties1.GlobalTag = null;
			this.savedGlobalSearchResultsProperties1.Location = new System.Drawing.Point(0, 47);
			this.savedGlobalSearchResultsProperties1.Name = "savedGlobalSearchResultsProperties1";
			this.savedGlobalSearchResultsProperties1.Size = new System.Drawing.Size(468, 236);
			this.savedGlobalSearchResultsProperties1.TabIndex = 4;
			// 
			// FormGlobalSearchResultProperties
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(468, 311);
			this.Controls.Add(this.savedGlobalSearchResultsProperties1);
			this.HeaderCaption = "Enter the properties information for the global search.";
			this.Name = "FormGlobalSearchResultProperties";
			this.Text = "Global Search Results Properties";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.savedGlobalSearchResultsProperties1, 0);
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
