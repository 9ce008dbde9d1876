/*
 * Shows a module's header: a caption and an optional small glyph on a gradient strip, plus an "Up
 * One Level" link. LoadControls must be called with the activator and node info before the header
 * means anything. It stores both in fields that UpOneLevelInfoName and the link handler read
 * later. Clicking the link asks the activator, when it is a MainForm, to execute the parent node
 * by name. OnLoad passes the child controls through TranslateForm.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;

using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
    public class ModuleHeader : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// -1 means no glyph. Only values above -1 change the header image.
        /// </summary>
        protected int imageIndex = -1;
        protected IModuleActivator moduleActivator = null;
        protected TreeNodeInfoBase info = null;

        #region Properties

        public int ImageIndex
        {
            get
            {
                return this.imageIndex;
            }
            set
            {
                this.imageIndex = value;
                // A negative index does not clear or hide an image set earlier, so going back to
                // -1 leaves the old glyph showing.
                if (this.imageIndex > -1)
                {
                    // Builds a new Bitmap from the entry in the shared small image list instead of
                    // handing over the list's own image.
                    this.categoryHeaderDoubleGradient1.Image = new Bitmap(MainGlyphLists.Glyphs.SmallImages.Images[this.imageIndex]) as Image;
                    this.categoryHeaderDoubleGradient1.ShowImage = true;
                }
            }
        }

        public string Caption
        {
            get
            {
                return this.categoryHeaderDoubleGradient1.Caption;
            }
            set
            {
                this.categoryHeaderDoubleGradient1.Caption = value;
            }
        }

        public string UpOneLevelInfoName
        {
            get
            {
                // There is no level above when no info is loaded or when this node is the home
                // page. Null here hides the link.
                if (this.info == null || this.info.Name == ModulesRegistration.ModuleName_HomePage)
                {
                    return null;
                }
                
                // A node with no parent goes up to the home page. Any other node goes up to its
                // named parent.
                if (this.info.ParentInfo == null)
                {
                    return ModulesRegistration.ModuleName_HomePage;
                }
                else
                {
                    return this.info.ParentInfoName;
                }
            }
        }

        #endregion

        #region Linking...

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            TranslateForm.TranslateControls(this);
        }

        #endregion

        #region Loading Components...

        public void LoadControls(IModuleActivator moduleActivator, TreeNodeInfoBase info)
        {
            this.moduleActivator = moduleActivator;
            this.info = info;

            // Each "&" is doubled to escape it, so "R&D" is passed as "R&&D".
            this.Caption = info.Caption.Replace("&", "&&");
            this.ImageIndex = info.ImageIndex;
            // Must come after info is stored, because UpOneLevelInfoName reads this.info.
            this.linkLabelUpOneLevel.Visible = this.UpOneLevelInfoName != null;
        }

        #endregion

        #region Constructor / Destructor

        public ModuleHeader()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ModuleHeader));
            this.linkLabelUpOneLevel = new System.Windows.Forms.LinkLabel();
            this.categoryHeaderDoubleGradient1 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            this.SuspendLayout();
            // 
            // linkLabelUpOneLevel
            // 
            this.linkLabelUpOneLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelUpOneLevel.AutoSize = true;
            this.linkLabelUpOneLevel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabelUpOneLevel.Location = new System.Drawing.Point(520, 6);
            this.linkLabelUpOneLevel.Name = "linkLabelUpOneLevel";
            this.linkLabelUpOneLevel.Size = new System.Drawing.Size(73, 16);
            this.linkLabelUpOneLevel.TabIndex = 14;
            this.linkLabelUpOneLevel.TabStop = true;
            this.linkLabelUpOneLevel.Text = "Up One Level";
            this.linkLabelUpOneLevel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUpOneLevel_LinkClicked);
            // 
            // categoryHeaderDoubleGradient1
            // 
            this.categoryHeaderDoubleGradient1.Caption = "";
            this.categoryHeaderDoubleGradient1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryHeaderDoubleGradient1.Image = null;
            this.categoryHeaderDoubleGradient1.Location = new System.Drawing.Point(0, 0);
            this.categoryHeaderDoubleGradient1.Name = "categoryHeaderDoubleGradient1";
            this.categoryHeaderDoubleGradient1.ShowImage = false;
            this.categoryHeaderDoubleGradient1.Size = new System.Drawing.Size(600, 32);
            this.categoryHeaderDoubleGradient1.TabIndex = 13;
            // 
            // ModuleHeader
            // 
            this.Controls.Add(this.linkLabelUpOneLevel);
            this.Controls.Add(this.categoryHeaderDoubleGradient1);
            this.Name = "ModuleHeader";
            this.Size = new System.Drawing.Size(600, 32);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.LinkLabel linkLabelUpOneLevel;
        private Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient1;
        private System.ComponentModel.Container components = null;

        #region Up One Level

        private void linkLabelUpOneLevel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Activators that are not a MainForm ignore the click.
            if (this.moduleActivator is MainForm)
            {
                ((MainForm)this.moduleActivator).ExecuteNode(this.UpOneLevelInfoName);
            }
        }

        #endregion

    }
}
