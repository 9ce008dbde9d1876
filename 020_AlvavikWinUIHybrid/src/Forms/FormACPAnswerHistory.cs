/*
 * Shows the answer history of one checklist question in a form. The constructor binds the given
 * answer entities to the docked history control. The designer sets that control to read-only, and
 * the constructor switches it to read-write only after binding.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormACPAnswerHistory: SimpleHeaderForm
	{
		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormACPAnswerHistory));
      this.acpAnswerHistory1 = new Alvavik.WinUIHybrid.Controls.ACPAnswerHistory();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Size = new System.Drawing.Size(684, 47);
      // 
      // defaultStyleController
      // 
      this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.defaultStyleController.Appearance.Options.UseFont = true;
      // 
      // acpAnswerHistory1
      // 
      this.acpAnswerHistory1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnly;
      this.acpAnswerHistory1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.acpAnswerHistory1.Entities = null;
      this.acpAnswerHistory1.Location = new System.Drawing.Point(0, 47);
      this.acpAnswerHistory1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("acpAnswerHistory1.ManualBindingChildren")));
      this.acpAnswerHistory1.Name = "acpAnswerHistory1";
      this.acpAnswerHistory1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("acpAnswerHistory1.SearchKeywords")));
      this.acpAnswerHistory1.Size = new System.Drawing.Size(684, 431);
      this.acpAnswerHistory1.TabIndex = 4;
      this.acpAnswerHistory1.UserHasExpectedRights = true;
      // 
      // FormACPAnswerHistory
      // 
      this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Appearance.Options.UseFont = true;
      this.ClientSize = new System.Drawing.Size(684, 478);
      this.Controls.Add(this.acpAnswerHistory1);
      this.HeaderCaption = "View Question History";
      this.HeaderSubCaption = "Use the Previous History and Next History links to browse this question\'s history" +
    "";
      this.MinimumSize = new System.Drawing.Size(692, 512);
      this.Name = "FormACPAnswerHistory";
      this.Text = "ACP (Checklist) - Question History";
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.acpAnswerHistory1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
    private Alvavik.WinUIHybrid.Controls.ACPAnswerHistory acpAnswerHistory1;
    private System.ComponentModel.IContainer components;
    private AnswerEntities historyAnswers;

    /// <summary>
    /// Binding takes place after InitializeComponent so that it applies to the control the designer
    /// has already created and set up.
    /// </summary>
    public FormACPAnswerHistory(DataDirectoryInfo directoryInfo, AnswerEntities historyAnswers)
    {
      InitializeComponent();
      this.historyAnswers=historyAnswers;
      // Rewinds the master entity before the control receives and binds it.
      this.historyAnswers.MasterEntity.Rewind();
      this.acpAnswerHistory1.DataDirectoryInfo=directoryInfo;
      this.acpAnswerHistory1.Entities=historyAnswers;
      this.acpAnswerHistory1.BindDataControls();
      // Binding happens while the control is still in the designer's ReadOnly mode, and only then
      // is ReadWrite set.
      this.acpAnswerHistory1.DataAccessMode=Alvavik.CommonHybrid.EDataAccessMode.ReadWrite;
    }
  }
}
