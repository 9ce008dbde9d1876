/*
 * Hosts a formatted memo editor inside a popup with Save, Save and Close, and Cancel links.
 * LoadControl hands the panel its directory and metadata, then sets StartValue, which becomes the
 * baseline for detecting changes. Each action stores a FinalValue and a FinalValueSetBehavior
 * before raising OnFinalValueSet, and the base class acts on them. CloseUp asks whether to save
 * when the panel value differs from the baseline and edits are allowed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	public class FormattedMemoPopupControl : PopupFormControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private FormattedMemoEditPanel formattedMemoEditPanel1;
		protected string startValue = "";
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.Windows.Forms.LinkLabel linkCancel;
		private System.Windows.Forms.LinkLabel linkSave;
		private System.Windows.Forms.LinkLabel linkSaveAndClose;

		public FormattedMemoPopupControl()
		{
			InitializeComponent();
		}

		public void LoadControl(DataDirectoryInfo dataDirectory, FormattedMemoMetadata metadata, string startValue, string keyPressed)
		{
			this.linkCancel.Focus();
			this.formattedMemoEditPanel1.DataDirectoryInfo = dataDirectory;
			formattedMemoEditPanel1.FormattedMemoMetadata = metadata;
			this.StartValue = startValue;
			// The key that opened the popup is handed to the panel after the value is set, before
			// focus moves into the panel.
			this.formattedMemoEditPanel1.PassString = keyPressed;
			GiveFirstControlFocus();
		}

		public string StartValue
		{
			get
			{
				return startValue;
			}
			set
			{
				// Only the stored baseline is trimmed; the panel gets the raw value. For example,
				// "abc  " is stored as "abc" while the panel holds "abc  ", so CloseUp sees a
				// difference. A null value throws here.
				startValue = value.TrimEnd();
				formattedMemoEditPanel1.FormattedMemoValue = value;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.formattedMemoEditPanel1 = new Alvavik.WinUIHybrid.Controls.FormattedMemoEditPanel();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.linkCancel = new System.Windows.Forms.LinkLabel();
			this.linkSave = new System.Windows.Forms.LinkLabel();
			this.linkSaveAndClose = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// formattedMemoEditPanel1
			// 
			this.formattedMemoEditPanel1.AutoScroll = true;
			this.formattedMemoEditPanel1.DataDirectoryInfo = null;
			this.formattedMemoEditPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.formattedMemoEditPanel1.FormattedMemoMetadata = null;
			this.formattedMemoEditPanel1.FormattedMemoValue = "";
			this.formattedMemoEditPanel1.Location = new System.Drawing.Point(0, 0);
			this.formattedMemoEditPanel1.Name = "formattedMemoEditPanel1";
			this.formattedMemoEditPanel1.PassString = "";
			this.formattedMemoEditPanel1.Size = new System.Drawing.Size(456, 280);
			this.formattedMemoEditPanel1.TabIndex = 5;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.linkCancel);
			this.panelControl1.Controls.Add(this.linkSave);
			this.panelControl1.Controls.Add(this.linkSaveAndClose);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 280);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(456, 32);
			this.panelControl1.TabIndex = 6;
			this.panelControl1.Text = "panelControl1";
			// 
			// linkCancel
			// 
			this.linkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkCancel.AutoSize = true;
			this.linkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkCancel.Location = new System.Drawing.Point(408, 8);
			this.linkCancel.Name = "linkCancel";
			this.linkCancel.Size = new System.Drawing.Size(46, 13);
			this.linkCancel.TabIndex = 6;
			this.linkCancel.TabStop = true;
			this.linkCancel.Text = "Cancel";
			this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
			// 
			// linkSave
			// 
			this.linkSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkSave.AutoSize = true;
			this.linkSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkSave.Location = new System.Drawing.Point(366, 8);
			this.linkSave.Name = "linkSave";
			this.linkSave.Size = new System.Drawing.Size(36, 13);
			this.linkSave.TabIndex = 5;
			this.linkSave.TabStop = true;
			this.linkSave.Text = "Save";
			this.linkSave.Visible = false;
			this.linkSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
			// 
			// linkSaveAndClose
			// 
			this.linkSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkSaveAndClose.AutoSize = true;
			this.linkSaveAndClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkSaveAndClose.Location = new System.Drawing.Point(264, 8);
			this.linkSaveAndClose.Name = "linkSaveAndClose";
			this.linkSaveAndClose.Size = new System.Drawing.Size(97, 13);
			this.linkSaveAndClose.TabIndex = 4;
			this.linkSaveAndClose.TabStop = true;
			this.linkSaveAndClose.Text = "Save and Close";
			this.linkSaveAndClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveAndClose_LinkClicked);
			// 
			// FormattedMenuPopupControl
			// 
			this.Controls.Add(this.formattedMemoEditPanel1);
			this.Controls.Add(this.panelControl1);
			this.Name = "FormattedMenuPopupControl";
			this.Size = new System.Drawing.Size(456, 312);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#region General Methods

		public override void EnableUpdates()
		{
			base.EnableUpdates ();
			linkCancel.Text = Language.TranslateMessage ("Cancel");
			formattedMemoEditPanel1.AllowEdits = true;
			this.linkCancel.Enabled = true;
			this.linkSave.Enabled = true;
			this.linkSaveAndClose.Enabled = true;
		}

		/// <summary>
		/// Read-only mode relabels Cancel as "Close" and keeps it enabled, so the popup can still
		/// be dismissed, while both save links are disabled.
		/// </summary>
		public override void DisableUpdates()
		{
			base.DisableUpdates ();
			linkCancel.Text = Language.TranslateMessage ("Close");
			formattedMemoEditPanel1.AllowEdits = false;
			this.linkSaveAndClose.Enabled = false;
			this.linkSave.Enabled = false;
			this.linkCancel.Enabled = true;
		}

		public override void GiveFirstControlFocus()
		{
			base.GiveFirstControlFocus();
			formattedMemoEditPanel1.Focus();
		}

		public override void CloseUp()
		{
			base.CloseUp();
			// The prompt appears only when the value has changed and edits are allowed. Answering
			// no closes without raising a final value.
			if (formattedMemoEditPanel1.FormattedMemoValue != this.StartValue && this.AllowEdits)
			{
				if (DialogResult.Yes == QuickForms.Sure("Do you want to save your changes?"))
				{
					SaveAndClose();
				}
			}
		}

		private void SaveAndClose()
		{
			// The behavior must be set before the event is raised. Moving StartValue to the saved
			// value means a later CloseUp finds nothing pending.
			FinalValueSetBehavior = EFinalValueSetBehaviors.CloseWindow;
			FinalValue = formattedMemoEditPanel1.FormattedMemoValue;
			StartValue=FinalValue;
			this.OnFinalValueSet(new EventArgs());
		}

		private void Save()
		{
			// This works like SaveAndClose, except the popup stays open so the user can keep
			// editing from the new baseline.
			FinalValueSetBehavior = EFinalValueSetBehaviors.LeaveWindowOpen;
			FinalValue = formattedMemoEditPanel1.FormattedMemoValue;
			StartValue=FinalValue;
			OnFinalValueSet(new EventArgs());
		}

		private void Cancel()
		{
			// The panel is reset to the baseline, and that baseline is reported as the final value
			// so the caller gets back what it supplied.
			FinalValue = this.StartValue;
			formattedMemoEditPanel1.FormattedMemoValue = this.StartValue;
			FinalValueSetBehavior = EFinalValueSetBehaviors.CloseWindow;
			this.OnFinalValueSet(new EventArgs());
		}

		#endregion

		private void linkSaveAndClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			SaveAndClose();
		}

		private void linkSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Save();
		}

		private void linkCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Cancel();
		}
	}
}
