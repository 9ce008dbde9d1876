using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// Splash screen shown while a quick report is loading.
    /// </summary>
    public class FormQuickReportSplash : System.Windows.Forms.Form
    {
        public FormQuickReportSplash()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The path is relative, so it resolves against the current working directory. If the
            // file is missing or unreadable, the exception is swallowed and the splash shows as a
            // plain white form.
            try
            {
                this.BackgroundImage = System.Drawing.Image.FromFile("Loading2.bmp");
            }
            catch{}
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
            this.SuspendLayout();
            // 
            // FormQuickReportSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(305, 157);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormQuickReportSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormQuickReportSplash";
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
    }

}
