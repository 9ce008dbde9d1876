/*
 * A dialog on the shared OK/Cancel form whose body is one DirectoryPicker, docked to fill below
 * the header. Both public properties pass straight through to that picker, so the picker holds all
 * the state. Callers can set DirectoryList and Directory before showing the form and read
 * Directory back afterwards.
 */
#region Using directives

using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Collections;
using DevExpress.Utils;
using Alvavik.BusinessHybrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
#endregion

namespace  Alvavik.WinUIHybrid.Forms
{

	public class FormSelectDirectory : WinUIHybrid.Forms.FormOkCancel
	{
	
        #region Constructor
        
        public FormSelectDirectory()
        {
            
            InitializeComponent();
        }

        #endregion
	    
        #region Public Properties

        /// <summary>
        /// Reads and writes go directly to directoryPicker1, so they work only after the
        /// constructor's InitializeComponent call. The designer sets this to null.
        /// </summary>
        public BusinessHybrid.DataDirectoryInfo Directory
        {
            get
            {
                return this.directoryPicker1.Directory;
            }
            set
            {
                this.directoryPicker1.Directory = value;
            }
        }

        /// <summary>
        /// The same pass-through as Directory. Because ArrayList is untyped, this property does not
        /// check element types.
        /// </summary>
        public System.Collections.ArrayList DirectoryList
        {
            get
            {
                return this.directoryPicker1.DirectoryList;
            }
            set
            {
                this.directoryPicker1.DirectoryList = value;
            }
        }

        #endregion

        #region Override Functions

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #endregion

        #region Windows Generated Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.directoryPicker1 = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // directoryPicker1
            // 
            this.directoryPicker1.Caption = "Directory:";
            this.directoryPicker1.Directory = null;
            this.directoryPicker1.DirectoryList = null;
            this.directoryPicker1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directoryPicker1.Location = new System.Drawing.Point(0, 47);
            this.directoryPicker1.Name = "directoryPicker1";
            this.directoryPicker1.Size = new System.Drawing.Size(623, 258);
            this.directoryPicker1.TabIndex = 4;
            // 
            // FormSelectDirectory
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(623, 333);
            this.Controls.Add(this.directoryPicker1);
            this.HeaderCaption = "Choose the directory where the item should be added";
            this.LinkOKVisible = true;
            this.Name = "FormSelectDirectory";
            this.Text = "Choose a Directory";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.directoryPicker1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        #region Member Variables
        private System.ComponentModel.IContainer components = null;	

        #endregion

        /// <summary>
        /// Created in InitializeComponent and added to Controls, so it is disposed along with the
        /// form.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPicker1;
    
	} 

	
}
