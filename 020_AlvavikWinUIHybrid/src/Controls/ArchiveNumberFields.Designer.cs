using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class ArchiveNumberFields 
    {
		#region Private Variables
        private SimpleButton simpleButtonFind;
        private TextEdit textEditGroupNbr;
        private TextEdit textEditSeriesNbr;
        private TextEdit textEditFileUnitNbr;
        private TextEdit textEditBiblioNbr;
        private System.ComponentModel.Container components;

		
	
		#endregion Private Variables

		#region Designer Routines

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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// Constructs, initializes and adds to our Controls collection all
        /// all of our control objects (textboxes, checkboxes, frames, labels, etc) .
        /// </summary>
        private void InitializeComponent()
        {
            this.textEditGroupNbr = new DevExpress.XtraEditors.TextEdit();
            this.textEditSeriesNbr = new DevExpress.XtraEditors.TextEdit();
            this.textEditFileUnitNbr = new DevExpress.XtraEditors.TextEdit();
            this.textEditBiblioNbr = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroupNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSeriesNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileUnitNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBiblioNbr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditGroupNbr
            // 
            this.textEditGroupNbr.EditValue = "";
            this.textEditGroupNbr.Location = new System.Drawing.Point(2, 5);
            this.textEditGroupNbr.Name = "textEditGroupNbr";
            this.textEditGroupNbr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditGroupNbr.Size = new System.Drawing.Size(163, 20);
            this.textEditGroupNbr.TabIndex = 0;
            this.textEditGroupNbr.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditGroupNbr_CustomDisplayText);
            this.textEditGroupNbr.Enter += new System.EventHandler(this.textEditGroupNbr_Enter);
            // 
            // textEditSeriesNbr
            // 
            this.textEditSeriesNbr.EditValue = "";
            this.textEditSeriesNbr.Location = new System.Drawing.Point(169, 5);
            this.textEditSeriesNbr.Name = "textEditSeriesNbr";
            this.textEditSeriesNbr.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditSeriesNbr.Properties.Appearance.Options.UseForeColor = true;
            this.textEditSeriesNbr.Size = new System.Drawing.Size(163, 20);
            this.textEditSeriesNbr.TabIndex = 1;
            this.textEditSeriesNbr.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditSeriesNbr_FormatEditValue);
            this.textEditSeriesNbr.Enter += new System.EventHandler(this.textEditGroupNbr_Enter);
            // 
            // textEditFileUnitNbr
            // 
            this.textEditFileUnitNbr.EditValue = "";
            this.textEditFileUnitNbr.Location = new System.Drawing.Point(336, 5);
            this.textEditFileUnitNbr.Name = "textEditFileUnitNbr";
            this.textEditFileUnitNbr.Size = new System.Drawing.Size(163, 20);
            this.textEditFileUnitNbr.TabIndex = 2;
            this.textEditFileUnitNbr.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditFileUnitNbr_FormatEditValue);
            this.textEditFileUnitNbr.Enter += new System.EventHandler(this.textEditGroupNbr_Enter);
            // 
            // textEditBiblioNbr
            // 
            this.textEditBiblioNbr.EditValue = "";
            this.textEditBiblioNbr.Location = new System.Drawing.Point(503, 5);
            this.textEditBiblioNbr.Name = "textEditBiblioNbr";
            this.textEditBiblioNbr.Size = new System.Drawing.Size(163, 20);
            this.textEditBiblioNbr.TabIndex = 3;
            this.textEditBiblioNbr.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditBiblioNbr_CustomDisplayText);
            this.textEditBiblioNbr.Enter += new System.EventHandler(this.textEditGroupNbr_Enter);
            // 
            // simpleButtonFind
            // 
            this.simpleButtonFind.Location = new System.Drawing.Point(672, 4);
            this.simpleButtonFind.Name = "simpleButtonFind";
            this.simpleButtonFind.TabIndex = 4;
            this.simpleButtonFind.Text = "Find";
            this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
            // 
            // ArchiveNumberFields
            // 
            this.Controls.Add(this.simpleButtonFind);
            this.Controls.Add(this.textEditBiblioNbr);
            this.Controls.Add(this.textEditFileUnitNbr);
            this.Controls.Add(this.textEditSeriesNbr);
            this.Controls.Add(this.textEditGroupNbr);
            this.Name = "ArchiveNumberFields";
            this.Size = new System.Drawing.Size(752, 30);
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroupNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSeriesNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileUnitNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBiblioNbr.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer Routines
    }

}
