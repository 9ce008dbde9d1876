/*
 * Shows a popup where the user picks an archeology number from a tree and hands the result back
 * through FinalValue and OnFinalValueSet. Initialize must run before the popup is used. It stores
 * the control information, keeps the incoming value for Cancel, loads the tree from the data
 * directory and, when a value is given, looks up that record in the tree. Select publishes the
 * tree's current number text, Cancel restores the value held since Initialize, and both then raise
 * OnFinalValueSet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for ArcheologyTreeSelectPopup.
	/// </summary>
	public class ArcheologyTreeSelectPopup : PopupFormControl
	{
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl3;
		private LinkLabel save;
		private LinkLabel cancel;
		/// <summary>
		/// Value passed to Initialize, written back to FinalValue when Cancel is clicked.
		/// </summary>
		string UnchangedValue;
		private ArcheologyTreeControl archeologyTreeControl1;
		protected IControlInformation info;

		public ArcheologyTreeSelectPopup()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public void Initialize(IControlInformation Info, string CurrentValue)
		{
			this.info = Info;
			// FinalValue starts as the incoming value, so it is set even before either link is
			// clicked.
			this.FinalValue = CurrentValue;
			this.UnchangedValue = CurrentValue;

            this.archeologyTreeControl1.LoadData(this.info.DataDirectoryInfo);

			// The record search only runs when RedString.Empty reports a value.
			if(!RedString.Empty(CurrentValue))
			{
				ArcheologyNumbers ArchNumber = new ArcheologyNumbers(CurrentValue);
				this.archeologyTreeControl1.FindArcheologyRecord(ArchNumber,(TreeListNodes)null);
			}
			
		}

		private void save_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Takes whatever number text the tree holds at click time.
			this.FinalValue = this.archeologyTreeControl1.ArcheologyNumberText;
			this.OnFinalValueSet(EventArgs.Empty);
		}

		private void cancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.FinalValue = this.UnchangedValue;
			this.OnFinalValueSet(EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.save = new LinkLabel();
			this.cancel = new LinkLabel();
            this.archeologyTreeControl1 = new Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.save);
            this.panelControl3.Controls.Add(this.cancel);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 226);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(756, 28);
            this.panelControl3.TabIndex = 5;
            this.panelControl3.Text = "panelControl3";
            // 
            // save
            // 
            this.save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.save.AutoSize = true;
            this.save.BackColor = System.Drawing.Color.Transparent;
            this.save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save.Location = new System.Drawing.Point(660, 6);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(36, 13);
            this.save.TabIndex = 0;
            this.save.TabStop = true;
            this.save.Text = "Select";
            this.save.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.save.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.save_LinkClicked);
            // 
            // cancel
            // 
            this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cancel.AutoSize = true;
            this.cancel.BackColor = System.Drawing.Color.Transparent;
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancel.Location = new System.Drawing.Point(708, 6);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(39, 13);
            this.cancel.TabIndex = 1;
            this.cancel.TabStop = true;
            this.cancel.Text = "Cancel";
            this.cancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cancel_LinkClicked);
            // 
            // archeologyTreeControl1
            // 
            this.archeologyTreeControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyTreeControl1.Appearance.Options.UseFont = true;
            this.archeologyTreeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyTreeControl1.Location = new System.Drawing.Point(0, 0);
            this.archeologyTreeControl1.Name = "archeologyTreeControl1";
            this.archeologyTreeControl1.Size = new System.Drawing.Size(756, 226);
            this.archeologyTreeControl1.TabIndex = 6;
            // 
            // ArcheologyTreeSelectPopup
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.archeologyTreeControl1);
            this.Controls.Add(this.panelControl3);
            this.MinimumSize = new System.Drawing.Size(756, 207);
            this.Name = "ArcheologyTreeSelectPopup";
            this.Size = new System.Drawing.Size(756, 254);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
