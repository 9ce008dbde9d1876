using System.Windows.Forms;
using System.ComponentModel;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Interfaces;
using DevExpress.XtraTreeList.Nodes;


namespace  Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// Filter window with no controls or behaviour of its own; everything it shows and does comes
    /// from FormManageProperties.
    /// </summary>
    public class FormFilterManager : FormManageProperties
	{
        private System.ComponentModel.IContainer components;

		public FormFilterManager()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Only the designer container is released here; the base class cleans up its
                    // own resources in the call below.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
        }
        #endregion
	}
}
