/*
 * A dialog built on FormOkCancel that fills its client area with an ExcludedWordsPanel, which
 * lists the words left out when the word search indexes are built. When the base form validates,
 * the panel's Save is called first, and then the base result is returned.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>Summary description for FormExcludedWords.</summary>
	public class FormExcludedWords : Alvavik.WinUIHybrid.Forms.FormOkCancel
	{
        #region Private vars
        private Alvavik.WinUIHybrid.Controls.ExcludedWordsPanel excludedWordsPanel1;
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components;
        #endregion Private vars

        #region Constructors
        /// <summary>Constructor.</summary>
        public FormExcludedWords() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Both button texts are set after InitializeComponent, so they replace whatever the
			// designer or base set up. OK gets empty text and cancel is labelled Close.
			OKButtonText = "";
			CANCELButtonText = "Close";
		}
        #endregion Constructors

        #region Overrides
        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Managed components are released only on an explicit dispose.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        protected override bool ValidateForm()
		{
			// Save runs every time, before the base check, so the panel's changes are stored
			// whatever base.ValidateForm returns.
			excludedWordsPanel1.Save();
			return base.ValidateForm();
		}
        #endregion Overrides

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.excludedWordsPanel1 = new Alvavik.WinUIHybrid.Controls.ExcludedWordsPanel();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(551, 52);
			// 
			// excludedWordsPanel1
			// 
			this.excludedWordsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.excludedWordsPanel1.Location = new System.Drawing.Point(0, 52);
			this.excludedWordsPanel1.Name = "excludedWordsPanel1";
			this.excludedWordsPanel1.Size = new System.Drawing.Size(551, 325);
			this.excludedWordsPanel1.TabIndex = 4;
			// 
			// FormExcludedWords
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(551, 405);
			this.Controls.Add(this.excludedWordsPanel1);
			this.HeaderCaption = "Excluded Words";
			this.HeaderSubCaption = "These are the words that are excluded when creating the word search indexes.";
			this.Name = "FormExcludedWords";
			this.Text = "Word Search Excluded Words";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.excludedWordsPanel1, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
