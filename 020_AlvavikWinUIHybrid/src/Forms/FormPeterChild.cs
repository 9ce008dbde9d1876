/*
 * Lays out a form derived from FormPeterParent with a button, a panel, calculator, color,
 * hyperlink and check editors, and a two-page tab control. Every control keeps its designer name
 * as its text and has no event handlers.
 */
namespace Alvavik.WinUIHybrid.Forms
{
    using System.ComponentModel;
    using System.Drawing;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;

    using Alvavik.WinUIHybrid.Controls;

    public class FormPeterChild : FormPeterParent
    {
        private IContainer components;
        private SimpleButton simpleButton2;
        private PanelControl panelControl1;
        private ColorEdit colorEdit1;
        private CalcEdit calcEdit1;
        private HyperLinkEdit hyperLinkEdit1;
        private CalcEdit calcEdit2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private CheckEdit checkEdit1;

        protected override void Dispose(
            bool disposing)
        {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.simpleButton2 = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.colorEdit1 = new ColorEdit();
            this.calcEdit1 = new CalcEdit();
            this.hyperLinkEdit1 = new HyperLinkEdit();
            this.calcEdit2 = new CalcEdit();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.checkEdit1 = new CheckEdit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            ((ISupportInitialize)(this.colorEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new Point(15, 154);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new Point(87, 73);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(139, 75);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.Text = "panelControl1";
            // 
            // colorEdit1
            // 
            this.colorEdit1.EditValue = Color.Empty;
            this.colorEdit1.Location = new Point(114, 186);
            this.colorEdit1.Name = "colorEdit1";
            this.colorEdit1.Properties.Buttons.AddRange(
                new EditorButton[]
                    { new EditorButton(ButtonPredefines.Combo) });
            this.colorEdit1.Size = new Size(100, 20);
            this.colorEdit1.TabIndex = 4;
            // 
            // calcEdit1
            // 
            this.calcEdit1.Location = new Point(13, 73);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Buttons.AddRange(
                new EditorButton[]
                    { new EditorButton(ButtonPredefines.Combo) });
            this.calcEdit1.Size = new Size(100, 20);
            this.calcEdit1.TabIndex = 5;
            // 
            // hyperLinkEdit1
            // 
            this.hyperLinkEdit1.Location = new Point(58, 250);
            this.hyperLinkEdit1.Name = "hyperLinkEdit1";
            this.hyperLinkEdit1.Size = new Size(100, 20);
            this.hyperLinkEdit1.TabIndex = 6;
            // 
            // calcEdit2
            // 
            this.calcEdit2.Location = new Point(254, 25);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.Buttons.AddRange(
                new EditorButton[]
                    { new EditorButton(ButtonPredefines.Combo) });
            this.calcEdit2.Size = new Size(100, 20);
            this.calcEdit2.TabIndex = 7;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new Point(254, 64);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(159, 182);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(
                new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(153, 156);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(0, 0);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new Point(58, 223);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "checkEdit1";
            this.checkEdit1.Size = new Size(75, 18);
            this.checkEdit1.TabIndex = 9;
            // 
            // FormPeterChild
            // 
            this.ClientSize = new Size(453, 293);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.calcEdit2);
            this.Controls.Add(this.hyperLinkEdit1);
            this.Controls.Add(this.calcEdit1);
            this.Controls.Add(this.colorEdit1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.simpleButton2);
            this.Name = "FormPeterChild";
            this.Controls.SetChildIndex(this.simpleButton2, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.colorEdit1, 0);
            this.Controls.SetChildIndex(this.calcEdit1, 0);
            this.Controls.SetChildIndex(this.hyperLinkEdit1, 0);
            this.Controls.SetChildIndex(this.calcEdit2, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.checkEdit1, 0);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            ((ISupportInitialize)(this.colorEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The constructor only builds and places the controls.
        /// </summary>
        public FormPeterChild()
        {
            this.InitializeComponent();
        }
    }
}
