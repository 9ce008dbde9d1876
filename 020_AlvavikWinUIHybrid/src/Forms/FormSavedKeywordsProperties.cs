/*
 * A dialog on the shared OK/Cancel form whose body is one SavedKeywordProperties control, docked
 * to fill the area below the header panel. The SavedKeywords being edited go into that control's
 * Keywords property, through either the one-argument constructor or a later LoadForm call. Callers
 * reach the control through the SavedKeywordProperties property.
 */
#region Using directives

using DevExpress;
using System.Windows.Forms;
using System.ComponentModel;
using Alvavik.BusinessHybrid.WordSearch;

#endregion

namespace Alvavik.WinUIHybrid.Forms
{
    public class FormSavedKeywordsProperties : WinUIHybrid.Forms.FormOkCancel
    {
        #region Public Properties

        public WinUIHybrid.Controls.SavedKeywordProperties SavedKeywordProperties
        {
            get
            {
                return this.savedKeywordProperties1;
            }
        }
        #endregion

        #region Constructor
        public FormSavedKeywordsProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so InitializeComponent has created
        /// savedKeywordProperties1 before LoadForm assigns to it.
        /// </summary>
        public FormSavedKeywordsProperties(BusinessHybrid.WordSearch.SavedKeywords savedKeywords):this()
        {
            
            LoadForm(savedKeywords);
        }
        #endregion

        #region Load and Initiailize Form
        /// <summary>
        /// Passes the object straight to the control, with no null check here. The designer also
        /// starts Keywords at null.
        /// </summary>
        public void LoadForm(BusinessHybrid.WordSearch.SavedKeywords savedKeywords)
        {
            this.SavedKeywordProperties.Keywords = savedKeywords;
        }

        #endregion


        #region Windows Generated Code

        private WinUIHybrid.Controls.SavedKeywordProperties savedKeywordProperties1;

        #endregion

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.savedKeywordProperties1 = new Alvavik.WinUIHybrid.Controls.SavedKeywordProperties();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(468, 47);
            // 
            // savedKeywordProperties1
            // 
            this.savedKeywordProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.savedKeywordProperties1.Keywords = null;
            this.savedKeywordProperties1.Location = new System.Drawing.Point(0, 47);
            this.savedKeywordProperties1.Name = "savedKeywordProperties1";
            this.savedKeywordProperties1.Size = new System.Drawing.Size(468, 236);
            this.savedKeywordProperties1.TabIndex = 4;
            // 
            // FormSavedKeywordsProperties
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(468, 311);
            this.Controls.Add(this.savedKeywordProperties1);
            this.HeaderCaption = "Enter the properties information for the saved keywords.";
            this.Name = "FormSavedKeywordsProperties";
            this.Text = "Saved Keyword Properties";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.savedKeywordProperties1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }


}
