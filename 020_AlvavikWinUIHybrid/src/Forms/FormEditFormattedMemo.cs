/*
 * Shows a formatted memo in an edit panel inside an OK/Cancel dialog, in either editable or
 * read-only mode as the caller chooses. The constructor sets the mode's status text, OK link and
 * cancel caption. It then passes the directory info, metadata and value to the panel and titles
 * the window from the metadata.
 */
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for FormEditFormattedMemo.
	/// </summary>
	public class FormEditFormattedMemo : FormOkCancel
	{
		private FormattedMemoEditPanel formattedMemoEditPanel1;
		public string FinalValue;
        private bool allowEdits;
		private System.ComponentModel.Container components;
        private DataDirectoryInfo dataDirectoryInfo;

        /// <summary>
        /// Only builds the controls, leaving the panel with null metadata and an empty value.
        /// </summary>
        public FormEditFormattedMemo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// formattedMemoMetadata and its FieldMetadata are both dereferenced for the title, so
        /// neither may be null.
        /// </summary>
        public FormEditFormattedMemo(FormattedMemoMetadata formattedMemoMetadata, string formattedMemoValue, DataDirectoryInfo datadirectoryinfo, bool AllowEdits )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            allowEdits = AllowEdits;
            // In view mode the OK link is hidden and cancel reads Close, so the dialog can only be
            // dismissed.
            if (allowEdits)
            {
                StatusLineText = "Modify Mode";
                LinkOKVisible = true;
                CANCELButtonText = "Cancel";
            }
            else
            {
                StatusLineText = "View Mode";
                LinkOKVisible = false;
                CANCELButtonText = "Close";
            }
			this.formattedMemoEditPanel1.AllowEdits = allowEdits;

			this.FinalValue = formattedMemoValue;
            this.dataDirectoryInfo = datadirectoryinfo;

			formattedMemoEditPanel1.DataDirectoryInfo = this.dataDirectoryInfo;
			formattedMemoEditPanel1.FormattedMemoMetadata = formattedMemoMetadata;
			formattedMemoEditPanel1.FormattedMemoValue = formattedMemoValue;
			this.Text = formattedMemoMetadata.FieldMetadata.FieldLabel + " Formatted Memo";

			HeaderCaption = formattedMemoMetadata.Title;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only when disposing is true; the base form is
			// disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.formattedMemoEditPanel1 = new Alvavik.WinUIHybrid.Controls.FormattedMemoEditPanel();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(352, 47);
			// 
			// formattedMemoEditPanel1
			// 
			this.formattedMemoEditPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formattedMemoEditPanel1.DataDirectoryInfo = null;
			this.formattedMemoEditPanel1.FormattedMemoMetadata = null;
			this.formattedMemoEditPanel1.FormattedMemoValue = "";
			this.formattedMemoEditPanel1.Location = new System.Drawing.Point(8, 56);
			this.formattedMemoEditPanel1.Name = "formattedMemoEditPanel1";
			this.formattedMemoEditPanel1.Size = new System.Drawing.Size(336, 183);
			this.formattedMemoEditPanel1.TabIndex = 4;
			// 
			// FormEditFormattedMemo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(352, 268);
			this.Controls.Add(this.formattedMemoEditPanel1);
			this.Name = "FormEditFormattedMemo";
			this.Text = "FormEditFormattedMemo";
			this.Controls.SetChildIndex(this.formattedMemoEditPanel1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.ResumeLayout(false);

		}

        /// <summary>
        /// OK closes the form directly.
        /// </summary>
        protected override void ok()
        {
            Close();
        }

	}
}
