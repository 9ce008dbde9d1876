/*
 * A dialog built on FormOkCancel that hosts a docked SelectExistingUpgradeRun control and reports
 * which upgrade run the user picked. The int constructor stores the upgrade id and then calls
 * LoadForm, which binds the control to that id and hooks its double-click event to ok(). Callers
 * read SelectedUpgradeRunId, which asks the control directly rather than caching a value. The
 * parameterless constructor only builds the controls and binds nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.SystemFramework;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	/// <summary>
	/// Allows the user to select an existing upgrade
	/// </summary>
	public class FormSelectUpgradeRun : FormOkCancel
	{
		SelectExistingUpgradeRun selectExistingUpgradeRun1;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Upgrade whose runs are listed; it stays 0 unless the int constructor sets it.
        /// </summary>
        int upgradeId;

        /// <summary>
        /// Gets the upgrade chosen by the user
        /// </summary>
        public int SelectedUpgradeRunId { get { return selectExistingUpgradeRun1.CurrentlySelectedUpgradeRunId; } }

		public FormSelectUpgradeRun()
		{
			InitializeComponent();
		}

        public FormSelectUpgradeRun(int upgradeId)
        {
            InitializeComponent();
            this.upgradeId = upgradeId;
            LoadForm();
        }

        /// <summary>
        /// Must run after InitializeComponent, because selectExistingUpgradeRun1 is created there.
        /// </summary>
        public void LoadForm()
        {
			selectExistingUpgradeRun1.BindControl(upgradeId);
			selectExistingUpgradeRun1.UpgradeRunDoubleClicked += new EventHandler(selectExistingUpgradeRun1_DoubleClick);
		}
        

		protected override void Dispose( bool disposing )
		{
			if( disposing )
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
			this.selectExistingUpgradeRun1 = new Alvavik.WinUIHybrid.UpgradeTools.SelectExistingUpgradeRun();
			this.panel2.BeginInit();
			this.errorProvider.BeginInit();
			this.defaultStyleController.BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Appearance.Options.UseBackColor = true;
			this.panel2.Location = new System.Drawing.Point(0, 384);
			this.panel2.Size = new System.Drawing.Size(476, 28);
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(476, 49);
			// 
			// defaultStyleController
			// 
			this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.defaultStyleController.Appearance.Options.UseFont = true;
			// 
			// selectExistingUpgradeRun1
			// 
			this.selectExistingUpgradeRun1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectExistingUpgradeRun1.Location = new System.Drawing.Point(0, 49);
			this.selectExistingUpgradeRun1.Name = "selectExistingUpgradeRun1";
			this.selectExistingUpgradeRun1.Size = new System.Drawing.Size(476, 335);
			this.selectExistingUpgradeRun1.TabIndex = 3;
			this.selectExistingUpgradeRun1.UpgradeRunsBinding = null;
			// 
			// FormSelectUpgradeRun
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(476, 412);
			this.Controls.Add(this.selectExistingUpgradeRun1);
			this.HeaderCaption = "Select an existing upgrade from the list.";
			this.LinkOKVisible = true;
			this.MinimumSize = new System.Drawing.Size(238, 362);
			this.Name = "FormSelectUpgradeRun";
			this.Text = "Select Upgrade";
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.selectExistingUpgradeRun1, 0);
			this.panel2.EndInit();
			this.errorProvider.EndInit();
			this.defaultStyleController.EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// A double-click on a run confirms the dialog through the same ok() path as the OK link.
		/// </summary>
		private void selectExistingUpgradeRun1_DoubleClick(object sender, EventArgs e)
		{
			ok();
		}

		protected override void cancelForm()
		{
			base.cancelForm();
		}

		protected override void ok()
		{
			base.ok();
		}
	}
}
