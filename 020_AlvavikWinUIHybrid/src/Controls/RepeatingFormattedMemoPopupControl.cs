/*
 * A popup editor for a repeating formatted memo value, with a grid for editing it and a bottom bar
 * holding Save, Save and Close, and Cancel links. LoadControl fills the grid and stores the value
 * as both the start value and the final value. The start value is what Cancel restores and what
 * CloseUp compares against to detect unsaved edits. When the popup is loaded for inserting
 * supplementals, a radio group chooses whether the result replaces the field, is appended, or is
 * inserted at the top. Save and Close encodes that choice as markers around the value before
 * raising the final-value event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Controls
{
    public class RepeatingFormattedMemoPopupControl : PopupFormControl
	{
		#region Constructor/Destructor/Load etc.
		public RepeatingFormattedMemoPopupControl()
		{
			InitializeComponent();
		}

		public string StartValue
        {
            set
            {
                // Returning early on an unchanged value stops the setter from pushing text into
                // the grid, which would overwrite edits the user has made there.
                if (startValue == value) return; //Unchanged
                startValue = value;
                repeatingFormattedMemoGrid1.FormattedMemoValue = value;
            }
            get
            {
                return startValue;
            }
        }
        protected string startValue;

        /// <summary>
        /// During supplemental insertion, append or insert markers are stripped before the grid
        /// sees the value. In the insert form, "&gt;abc ||" loses its leading "&gt;" and then its
        /// last three characters, leaving "abc". A value starting with "+" loses its first four
        /// characters.
        /// </summary>
        public void LoadControl(DataDirectoryInfo dataDirectoryinfo, FormattedMemoMetadata formattedMemoMetadata, string formattedMemoValue, EDataAccessMode dataAccessMode)
        {
            string inMemoryFormat = formattedMemoValue;
            if (dataAccessMode == EDataAccessMode.InsertSupplemental)
            {
                if (inMemoryFormat.StartsWith("+"))
                    inMemoryFormat = inMemoryFormat.Substring(4); //append format
                else if (inMemoryFormat.StartsWith(">"))  //insert format
                {
                    inMemoryFormat = inMemoryFormat.Substring(1); //Get rid of prepend indicator - > - at the start
                    inMemoryFormat = inMemoryFormat.Substring(0, inMemoryFormat.Length - 3); //Get rid of append indicator " ||" - space, 2 bars - at the end
                }
            }
            repeatingFormattedMemoGrid1.RepeatingFormattedMemoLoad(formattedMemoMetadata, dataDirectoryinfo, inMemoryFormat, AllowEdits);
            StartValue = inMemoryFormat;
            // FinalValue starts equal to the loaded value, so a caller that reads it without any
            // save still gets that value.
            FinalValue = inMemoryFormat; //If the calling program doesn't pick up changes, they don't get lost
            // The placement choice is shown only for supplemental insertion and resets to Replace
            // Entire Field on each load.
            _modifyAllOptionsRadioGroup.Visible = (dataAccessMode == EDataAccessMode.InsertSupplemental);
            _modifyAllOptionsRadioGroup.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		public override void GiveFirstControlFocus()
		{
			base.GiveFirstControlFocus();
            this.repeatingFormattedMemoGrid1.setFocusToCell();
		}
		#endregion

		#region public override void EnableUpdates()
		/// <summary>
		/// Editing mode: the grid accepts edits, all three links are enabled, and the dismiss link
		/// reads Cancel.
		/// </summary>
		public override void EnableUpdates()
		{
			base.EnableUpdates ();
			linkCancel.Text = Language.TranslateMessage("Cancel");
            repeatingFormattedMemoGrid1.AllowEdits = true;
            
            linkCancel.Enabled = true;
            linkSave.Enabled = true;
            linkSaveAndClose.Enabled = true;
		}

		/// <summary>
		/// Read-only mode: the grid refuses edits and only the dismiss link stays enabled,
		/// relabelled Close.
		/// </summary>
		public override void DisableUpdates()
		{
			base.DisableUpdates ();
			linkCancel.Text = Language.TranslateMessage("Close");
            repeatingFormattedMemoGrid1.AllowEdits = false;
            linkSaveAndClose.Enabled = false;
            linkSave.Enabled = false;
            linkCancel.Enabled = true;
        }
		#endregion

        #region InitializeComponent
		private void InitializeComponent()
		{
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this._modifyAllOptionsRadioGroup = new DevExpress.XtraEditors.RadioGroup();
			this.linkCancel = new System.Windows.Forms.LinkLabel();
			this.linkSaveAndClose = new System.Windows.Forms.LinkLabel();
			this.linkSave = new System.Windows.Forms.LinkLabel();
            this.repeatingFormattedMemoGrid1 = new RepeatingFormattedMemoGrid();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._modifyAllOptionsRadioGroup.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this._modifyAllOptionsRadioGroup);
			this.panelControl1.Controls.Add(this.linkCancel);
			this.panelControl1.Controls.Add(this.linkSaveAndClose);
			this.panelControl1.Controls.Add(this.linkSave);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 360);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(566, 32);
			this.panelControl1.TabIndex = 0;
			// 
			// _modifyAllOptionsRadioGroup
			// 
			this._modifyAllOptionsRadioGroup.Location = new System.Drawing.Point(3, 0);
			this._modifyAllOptionsRadioGroup.Name = "_modifyAllOptionsRadioGroup";
			this._modifyAllOptionsRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Replace Entire Field", "Replace Entire Field"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Append to Bottom", "Append to Bottom"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Insert to Top", "Insert to Top")});
			this._modifyAllOptionsRadioGroup.Size = new System.Drawing.Size(367, 32);
			this._modifyAllOptionsRadioGroup.TabIndex = 3;
			// 
			// linkCancel
			// 
			this.linkCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.linkCancel.AutoSize = true;
			this.linkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkCancel.Location = new System.Drawing.Point(518, 8);
			this.linkCancel.Name = "linkCancel";
			this.linkCancel.Size = new System.Drawing.Size(39, 13);
			this.linkCancel.TabIndex = 2;
			this.linkCancel.TabStop = true;
			this.linkCancel.Text = "Cancel";
			this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
			// 
			// linkSaveAndClose
			// 
			this.linkSaveAndClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.linkSaveAndClose.AutoSize = true;
			this.linkSaveAndClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkSaveAndClose.Location = new System.Drawing.Point(374, 8);
			this.linkSaveAndClose.Name = "linkSaveAndClose";
			this.linkSaveAndClose.Size = new System.Drawing.Size(81, 13);
			this.linkSaveAndClose.TabIndex = 0;
			this.linkSaveAndClose.TabStop = true;
			this.linkSaveAndClose.Text = "Save and Close";
			this.linkSaveAndClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveAndClose_LinkClicked);
			// 
			// linkSave
			// 
			this.linkSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.linkSave.AutoSize = true;
			this.linkSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkSave.Location = new System.Drawing.Point(476, 8);
			this.linkSave.Name = "linkSave";
			this.linkSave.Size = new System.Drawing.Size(31, 13);
			this.linkSave.TabIndex = 1;
			this.linkSave.TabStop = true;
			this.linkSave.Text = "Save";
			this.linkSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
			// 
			// repeatingFormattedMemoGrid1
			// 
			this.repeatingFormattedMemoGrid1.AllowEdits = false;
			this.repeatingFormattedMemoGrid1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.repeatingFormattedMemoGrid1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.repeatingFormattedMemoGrid1.Appearance.Options.UseBackColor = true;
			this.repeatingFormattedMemoGrid1.Appearance.Options.UseFont = true;
			this.repeatingFormattedMemoGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.repeatingFormattedMemoGrid1.FormattedMemoMetadata = null;
			this.repeatingFormattedMemoGrid1.Location = new System.Drawing.Point(0, 0);
			this.repeatingFormattedMemoGrid1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.repeatingFormattedMemoGrid1.MemoTable = null;
			this.repeatingFormattedMemoGrid1.Name = "repeatingFormattedMemoGrid1";
			this.repeatingFormattedMemoGrid1.Size = new System.Drawing.Size(566, 360);
			this.repeatingFormattedMemoGrid1.TabIndex = 0;
			// 
			// RepeatingFormattedMemoPopupControl
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.repeatingFormattedMemoGrid1);
			this.Controls.Add(this.panelControl1);
			this.MinimumSize = new System.Drawing.Size(560, 0);
			this.Name = "RepeatingFormattedMemoPopupControl";
			this.Size = new System.Drawing.Size(566, 392);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._modifyAllOptionsRadioGroup.Properties)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
        #region Properties

        #endregion
        #region OnCloseup

        /// <summary>
        /// If the popup closes without Save and Close having run, a grid value that differs from
        /// StartValue brings up a prompt, and Yes runs SaveAndClose. The flag is then cleared so
        /// the next close is checked again.
        /// </summary>
        public override void CloseUp()
        {
            base.CloseUp();
            if (!_saveAndCloseCalled)
            {
                if (repeatingFormattedMemoGrid1.FormattedMemoValue != StartValue)
                {
                    if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                        SaveAndClose();
                }
            }
            _saveAndCloseCalled = false;
        }
        #endregion
        #region SaveAndClose/Save/Cancel
        private void SaveAndClose()
        {
            // Set first so that CloseUp skips its unsaved-changes prompt.
            _saveAndCloseCalled = true;
            FinalValueSetBehavior = EFinalValueSetBehaviors.CloseWindow;
            // The radio index picks the encoding: 0 passes the grid value unchanged, 1 prefixes
            // "+||", and 2 wraps it, so "abc" becomes ">abc ||". Any other index leaves FinalValue
            // as it was.
            switch (_modifyAllOptionsRadioGroup.SelectedIndex)
            {
                case 0:
                    FinalValue = repeatingFormattedMemoGrid1.FormattedMemoValue;
                    break;
                case 1: //Append to the bottom
                    FinalValue = "+||" + repeatingFormattedMemoGrid1.FormattedMemoValue;
                    break;
                case 2: //Insert to the top
                    FinalValue = ">" + repeatingFormattedMemoGrid1.FormattedMemoValue + " ||";
                    break;
                
            }
            StartValue = FinalValue;
            OnFinalValueSet(EventArgs.Empty);
        }
        private void Save()
        {
            // Save keeps the window open and sends the plain grid value, ignoring the radio
            // choice. StartValue moves to match, so CloseUp sees nothing pending.
            FinalValueSetBehavior = EFinalValueSetBehaviors.LeaveWindowOpen;
            FinalValue = repeatingFormattedMemoGrid1.FormattedMemoValue;
            StartValue = FinalValue;
            OnFinalValueSet(EventArgs.Empty);
        }
        private void Cancel()
        {
            // Cancel discards edits by putting StartValue back into both the final value and the
            // grid before asking for the window to close.
            FinalValue = StartValue;
            repeatingFormattedMemoGrid1.FormattedMemoValue = StartValue;
            FinalValueSetBehavior = EFinalValueSetBehaviors.CloseWindow;
            OnFinalValueSet(EventArgs.Empty);
        }
        #endregion
        #region Events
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
    
        #endregion
        #region Declarations

        private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.Windows.Forms.LinkLabel linkCancel;
        private System.Windows.Forms.LinkLabel linkSave;
		private System.Windows.Forms.LinkLabel linkSaveAndClose;
        private RepeatingFormattedMemoGrid repeatingFormattedMemoGrid1;        
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.RadioGroup _modifyAllOptionsRadioGroup;
        /// <summary>
        /// True from SaveAndClose until the next CloseUp clears it.
        /// </summary>
        private bool _saveAndCloseCalled;        
        #endregion
	}
}
