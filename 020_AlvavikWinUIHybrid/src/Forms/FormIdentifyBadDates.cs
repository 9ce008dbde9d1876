/*
 * A dialog lets the user tick table modules in a directory tree, writes the ticked modules onto a
 * shared controller, and then asks that controller to start the invalid flexible date check. Only
 * the constructor taking a controller loads the tree and links the dialog to a controller.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
    public class FormIdentifyBadDates : SimpleHeaderForm
    {
        GlobalBadDatesController controller;
        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private NodeCheckingTreeDirectories nodeCheckingTreeDirectories1;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private LinkLabel linkLabelStart;
        private LinkLabel linkLabelClose;
        private Label label1;

        /// <summary>
        /// The selection is kept on the controller, not on the form, so the controller already
        /// holds it when LaunchDuplicateBadDates runs.
        /// </summary>
        public ModuleInfoBase[] CheckedModules
        {
            get { return controller.CheckedModules; }
            set { controller.CheckedModules = value; }
        }

        public FormIdentifyBadDates() { InitializeComponent(); }
        public FormIdentifyBadDates(GlobalBadDatesController controller)
        {
            this.controller = controller;
            InitializeComponent();
            // This runs after InitializeComponent because the tree control only exists once the
            // designer code has created it.
            MyInitialize();
        }

        private void MyInitialize()
        {
            // These settings replace the designer values, which exclude system and custom
            // directories and limit tables to visible, word-searchable ones. They are set before
            // LoadDirectories so the load uses them.
            nodeCheckingTreeDirectories1.IncludeSystemDirectories = true;
            nodeCheckingTreeDirectories1.IncludeCustomDirectories = true;
            nodeCheckingTreeDirectories1.IncludeTableModules = true;
            nodeCheckingTreeDirectories1.OnlyTablesThatAreVisibleInMainTree = false;
            nodeCheckingTreeDirectories1.OnlyTablesThatSupportWordSearch = false;
            nodeCheckingTreeDirectories1.LoadDirectories();
            nodeCheckingTreeDirectories1.SetCheckedAllNodes(CheckState.Checked);
        }

        private void linkLabelStart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CheckedModules = nodeCheckingTreeDirectories1.GetCheckedModules();
            // A null or empty selection shows a message and leaves the dialog open.
            if (CheckedModules == null || CheckedModules.Length == 0)
            {
                QuickForms.NormalMessage("You must select at least one table.");
                return;
            }
            // The form passes itself to the controller and then closes.
            controller.LaunchDuplicateBadDates(this);
            this.Close();
        }

        private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormIdentifyBadDates));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new Label();
            this.nodeCheckingTreeDirectories1 = new NodeCheckingTreeDirectories();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelStart = new LinkLabel();
            this.linkLabelClose = new LinkLabel();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new Size(532, 65);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.nodeCheckingTreeDirectories1);
            this.panelControl1.Controls.Add(this.panelControlButtons);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 65);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(532, 305);
            this.panelControl1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.Location = new Point(274, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(246, 203);
            this.label1.TabIndex = 9;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // nodeCheckingTreeDirectories1
            // 
            this.nodeCheckingTreeDirectories1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.nodeCheckingTreeDirectories1.IncludeCustomDirectories = false;
            this.nodeCheckingTreeDirectories1.IncludeSystemDirectories = false;
            this.nodeCheckingTreeDirectories1.IncludeTableModules = true;
            this.nodeCheckingTreeDirectories1.Location = new Point(7, 7);
            this.nodeCheckingTreeDirectories1.Name = "nodeCheckingTreeDirectories1";
            this.nodeCheckingTreeDirectories1.OnlyTablesThatAreVisibleInMainTree = true;
            this.nodeCheckingTreeDirectories1.OnlyTablesThatSupportWordSearch = true;
            this.nodeCheckingTreeDirectories1.ShowCheckAllOptions = false;
            this.nodeCheckingTreeDirectories1.Size = new Size(250, 255);
            this.nodeCheckingTreeDirectories1.TabIndex = 0;
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.linkLabelStart);
            this.panelControlButtons.Controls.Add(this.linkLabelClose);
            this.panelControlButtons.Dock = DockStyle.Bottom;
            this.panelControlButtons.Location = new Point(3, 268);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new Size(526, 34);
            this.panelControlButtons.TabIndex = 8;
            // 
            // linkLabelStart
            // 
            this.linkLabelStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabelStart.AutoSize = true;
            this.linkLabelStart.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelStart.Location = new Point(248, 9);
            this.linkLabelStart.Name = "linkLabelStart";
            this.linkLabelStart.Size = new Size(150, 13);
            this.linkLabelStart.TabIndex = 1;
            this.linkLabelStart.TabStop = true;
            this.linkLabelStart.Text = "Identify Invalid Flexible Dates";
            this.linkLabelStart.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelStart_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new Point(478, 9);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new Size(39, 13);
            this.linkLabelClose.TabIndex = 0;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Cancel";
            this.linkLabelClose.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // FormIdentifyBadDates
            // 
            this.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new Size(532, 370);
            this.Controls.Add(this.panelControl1);
            this.HeaderCaption = "Identify Invalid Flex Dates";
            this.HeaderSubCaption = "Select the directories and tables to check for invalid entries in flexible date fields.";
            this.Name = "FormIdentifyBadDates";
            this.Text = "Identify Invalid Flex Dates";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.panelControlButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
