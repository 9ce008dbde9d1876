using System.ComponentModel;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public partial class RedSystemObjectsDataEntryPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) )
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
            // 
            // RedSystemObjectsDataEntryPanel
            // 
            this.Name = "RedSystemObjectsDataEntryPanel";
        }

        #endregion
    }
}
