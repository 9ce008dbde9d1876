/*
 * A DevExpress user control that shows one supplemental type's edit panel below a gradient header,
 * with an optional "Do Not Update" check box. Callers use one of the LoadControls overloads. Each
 * one trims the type key at its first slash, stores the trigger list and directory info, sets the
 * header caption, hands the triggers to the embedded SupplementalEditPanel, syncs the check box
 * and then resizes the control. Ticking the box sets IsCanceled, which hides the edit panel,
 * copies the flag onto every trigger and shrinks the control. UpdateTriggers later copies the
 * values edited in the panel back onto the triggers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using Alvavik.BusinessHybrid;

using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.Utils;

using Alvavik.WinUIHybrid.Forms;

using AMS.Profile;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid.Entities;
using System.Windows.Forms.VisualStyles;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SupplementalTypeTriggerPrompt : XtraUserControl
	{
		/// <summary>
		/// Pixels of padding that SetHeight adds below the edit panel, or below the panel's top
		/// edge when the panel is hidden.
		/// </summary>
		private const int SpaceAtBottom = 10;
		private System.ComponentModel.Container _components = null;
		protected string _standardSupp;
		/// <summary>
		/// The RedTriggerInfo items are shared by reference with the caller and the edit panel, so
		/// changes this control makes to ActivePromptMode, ActualValue or IsCanceled reach them as
		/// well.
		/// </summary>
		protected System.Collections.ArrayList _triggers;
		private CheckEdit _checkBox1;
		private RedControlOptionsProvider _redControlOptionsProvider;
		private bool _showHeader = true;
		protected DataDirectoryInfo _dataDirectoryInfo;
		private SupplementalEditPanel _supplementalEditPanel1;
		private CategoryHeaderDoubleGradient _categoryHeaderDoubleGradient1;
		private Panel _panel1;
		private bool _allowCancel;
		private bool _isCanceled;
		/// <summary>
		/// The IsCanceled getter derives its value from the triggers only on its first read; after
		/// that it returns the cached field, which only the setter changes.
		/// </summary>
		private bool _firstCheckOfIsCanceled = true;
		private MassSupplementalUpdateActions _updateAction;

		public string StandardSupp
		{
			get
			{
				return _standardSupp;
			}
		}

		public SupplementalType SupplementalType
		{
			get
			{
				// Looks up the slash-trimmed key, so reading this before LoadControls sets
				// _dataDirectoryInfo throws a NullReferenceException.
				return _dataDirectoryInfo.Supplementals[_standardSupp];
			}
		}

		public System.Collections.ArrayList Triggers
		{
			get
			{
				return _triggers;
			}
		}

		public SupplementalDataBase SupplementalRecord
		{
			get
			{
				return _supplementalEditPanel1.SupplementalRecord;
			}
		}

		public RedControlOptionsProvider RedControlOptionsProvider
		{
			get
			{
				// Resolved lazily from the hosting form when that form implements IRedForm. If the
				// control is not on such a form yet, this stays null and the lookup is tried again
				// on the next read.
				if (_redControlOptionsProvider == null)
				{
					Form _form = this.FindForm();
					if (_form is IRedForm)
					{
						_redControlOptionsProvider = ((IRedForm)_form).RedControlOptionsProvider;
					}
				}
				return _redControlOptionsProvider;
			}
			set
			{
				_redControlOptionsProvider = value;
			}
		}

		public bool ShowHeader
		{
			get
			{
				return _showHeader;
			}
			set
			{
				_showHeader = value;
				UpdateDisplay();
			}
		}

		private void UpdateDisplay()
		{
			_panel1.Visible = this.ShowHeader;
		}

		public SupplementalEditPanel SupplementalEditPanel
		{
			get
			{
				return _supplementalEditPanel1;
			}
		}

		public bool AllowCancel
		{
			get
			{
				// True when at least one trigger carries the CheckAllowCancel flag; the loop
				// checks every trigger rather than stopping at the first match.
				_allowCancel = false;
				foreach (RedTriggerInfo _triggerInfo in _triggers)
				{
					if ((_triggerInfo.PromptModes & PromptMode.CheckAllowCancel) != 0)
					{
						_allowCancel = true;
					}
				}
				return _allowCancel;
			}
		}

		public bool IsCanceled
		{
			get
			{
				// On the first read, the result is true if any trigger is already canceled. For
				// example, with three triggers where only the second is canceled, the result is
				// true and the loop stops at the second.
				if (_firstCheckOfIsCanceled)
				{
					_firstCheckOfIsCanceled = false;
					_isCanceled = false;
					if (_triggers != null)
					{
						foreach (RedTriggerInfo _triggerInfo in _triggers)
						{
							if (_triggerInfo.IsCanceled)
							{
								_isCanceled = true;
								break;
							}
						}
					}
				}
				return _isCanceled;
			}
			set
			{
				// Only a real change walks the triggers and resizes, so assigning the current
				// value again does nothing.
				if (_isCanceled != value)
				{
					_isCanceled = value;
					IsCanceledChanged();
				}
			}
		}

		public MassSupplementalUpdateActions UpdateAction
		{
			get
			{
				return _updateAction;
			}
			set
			{
				_updateAction = value;
			}
		}

		protected string headerCaptionExtra
		{
			get
			{
				// Used as the suffix of the header caption in the second LoadControls overload;
				// for example, Update yields "<TypeName> Supplemental Update Data".
				switch (UpdateAction)
				{
					case MassSupplementalUpdateActions.Add:
						return " Add Data";
					case MassSupplementalUpdateActions.Delete:
						return " Data to Delete";
					case MassSupplementalUpdateActions.Update:
						return " Update Data";
					case MassSupplementalUpdateActions.UpdateAdd:
						return " Update/Add Data";
					default:
						return "";
				}
			}
		}

		public SupplementalTypeTriggerPrompt()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public void UpdateTriggers()
		{
			if (this.Triggers != null)
			{
				foreach (RedTriggerInfo _triggerInfo in this.Triggers)
				{
					// Triggers flagged SetIsEmpty are skipped. Each other trigger takes the prompt
					// mode the user picked in the panel, if one was recorded, and the destination
					// field's current value as a string.
					if ((_triggerInfo.PromptModes & PromptMode.SetIsEmpty) == 0)
					{
						if (_supplementalEditPanel1.UserSelectedPromptMode[_triggerInfo] != null)
						{
							_triggerInfo.ActivePromptMode = (PromptMode)_supplementalEditPanel1.UserSelectedPromptMode[_triggerInfo];
						}
						_triggerInfo.ActualValue = SupplementalRecord.GetColumn(_triggerInfo.DestinationField).ToString();
					}
				}
			}
		}

		public void ClearTriggerValues()
		{
			// Uses the same SetIsEmpty filter as UpdateTriggers, so only the values that
			// UpdateTriggers fills are cleared.
			foreach (RedTriggerInfo _triggerInfo in this.Triggers)
			{
				if ((_triggerInfo.PromptModes & PromptMode.SetIsEmpty) == 0)
				{
					_triggerInfo.ActualValue = null;
				}
			}
		}

		public void LoadControls(string standardSupp, System.Collections.ArrayList triggers, DataDirectoryInfo dataDirectoryInfo, EntityTableNames parentTableName)
		{
			_standardSupp = standardSupp;
			// Keeps only the text before the first slash; for example, "ABC/1" becomes "ABC".
			if (_standardSupp.IndexOf("/") > -1)
			{
				_standardSupp = _standardSupp.Substring(0, standardSupp.IndexOf("/"));
			}
			_triggers = triggers;
			_dataDirectoryInfo = dataDirectoryInfo;

			_categoryHeaderDoubleGradient1.Caption = this.SupplementalType.TypeName + " Supplemental Information";

			_supplementalEditPanel1.RedControlOptionsProvider = this.RedControlOptionsProvider;
			_supplementalEditPanel1.LoadTriggers(_triggers, _dataDirectoryInfo, parentTableName);

			// Runs after the triggers are stored, because AllowCancel and IsCanceled read them.
			UpdateCheckbox();

			SetHeight();
		}

		public void LoadControls(string standardSupp, EntitiesInfo entities, SupplementalDataBase data, System.Collections.ArrayList triggers, DataDirectoryInfo dataDirectoryInfo, DataDirectoryInfo submoduleDirectory, MassSupplementalUpdateActions updateAction)
		{
			_standardSupp = standardSupp;
			if (_standardSupp.IndexOf("/") > -1)
			{
				_standardSupp = _standardSupp.Substring(0, standardSupp.IndexOf("/"));
			}
			_triggers = triggers;
			_dataDirectoryInfo = dataDirectoryInfo;
			_updateAction = updateAction;

			// Runs after _updateAction is stored, so that headerCaptionExtra picks the suffix for
			// this call.
			_categoryHeaderDoubleGradient1.Caption = dataDirectoryInfo.Supplementals[standardSupp].TypeName + " Supplemental" + headerCaptionExtra;

			_supplementalEditPanel1.RedControlOptionsProvider = this.RedControlOptionsProvider;
			_supplementalEditPanel1.LoadUserControl(entities, _dataDirectoryInfo);
			_supplementalEditPanel1.SubmoduleDirectory = submoduleDirectory;
			_supplementalEditPanel1.LoadRecord(data, EDataAccessMode.Update, _triggers, _updateAction);

			UpdateCheckbox();

			SetHeight();
		}

		private void UpdateCheckbox()
		{
			// The box appears only when some trigger allows cancelling. When it is shown, it is
			// synced to IsCanceled and the panel is hidden at once if the triggers were already
			// canceled.
			_checkBox1.Visible = this.AllowCancel;
			if (_checkBox1.Visible)
			{
				_checkBox1.Checked = IsCanceled;
				this.IsCanceledChanged();
			}
		}

		private void IsCanceledChanged()
		{
			// Reads the field directly so that the IsCanceled getter's first-read evaluation is
			// not triggered from here.
			_supplementalEditPanel1.Visible = !_isCanceled;
			foreach (RedTriggerInfo _triggerInfo in _triggers)
			{
				_triggerInfo.IsCanceled = _isCanceled;
			}
			SetHeight();
		}

		private void SetHeight()
		{
			if (_supplementalEditPanel1.Visible)
			{
				// Example: with the panel at Y=32 and a height of 17, the control becomes
				// 32+17+10=59 pixels tall; with the panel hidden, it becomes 42.
				this.Height = _supplementalEditPanel1.Location.Y + _supplementalEditPanel1.Height + SpaceAtBottom;
			}
			else
			{
				this.Height = _supplementalEditPanel1.Location.Y + SpaceAtBottom;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_components != null)
				{
					_components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			_supplementalEditPanel1 = new SupplementalEditPanel();
			_categoryHeaderDoubleGradient1 = new CategoryHeaderDoubleGradient();
			_panel1 = new Panel();
			_checkBox1 = new CheckEdit();
			_panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_checkBox1.Properties).BeginInit();
			this.SuspendLayout();
			//
			// supplementalEditPanel1
			//
			_supplementalEditPanel1.Dock = DockStyle.Top;
			_supplementalEditPanel1.Entity = null;
			_supplementalEditPanel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_supplementalEditPanel1.Location = new Point(0, 32);
			_supplementalEditPanel1.Name = "supplementalEditPanel1";
			_supplementalEditPanel1.RedControlOptionsProvider = null;
			_supplementalEditPanel1.Size = new Size(350, 17);
			_supplementalEditPanel1.TabIndex = 2;
			//
			// categoryHeaderDoubleGradient1
			//
			_categoryHeaderDoubleGradient1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
			_categoryHeaderDoubleGradient1.Caption = "Catalog Notes";
			_categoryHeaderDoubleGradient1.Image = null;
			_categoryHeaderDoubleGradient1.Location = new Point(0, 0);
			_categoryHeaderDoubleGradient1.Name = "categoryHeaderDoubleGradient1";
			_categoryHeaderDoubleGradient1.ShowImage = false;
			_categoryHeaderDoubleGradient1.Size = new Size(348, 33);
			_categoryHeaderDoubleGradient1.TabIndex = 16;
			_categoryHeaderDoubleGradient1.TabStop = false;
			//
			// panel1
			//
			_panel1.Controls.Add(_checkBox1);
			_panel1.Controls.Add(_categoryHeaderDoubleGradient1);
			_panel1.Dock = DockStyle.Top;
			_panel1.Location = new Point(0, 0);
			_panel1.Name = "panel1";
			_panel1.Size = new Size(350, 32);
			_panel1.TabIndex = 17;
			//
			// checkBox1
			//
			_checkBox1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			_checkBox1.Location = new Point(222, 3);
			_checkBox1.Name = "checkBox1";
			_checkBox1.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_checkBox1.Properties.Appearance.Options.UseFont = true;
			_checkBox1.Properties.Caption = "Do Not Update";
			_checkBox1.Size = new Size(120, 18);
			_checkBox1.TabIndex = 18;
			_checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			//
			//SupplementalTypeTriggerPrompt
			//
			this.Controls.Add(_supplementalEditPanel1);
			this.Controls.Add(_panel1);
			this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "SupplementalTypeTriggerPrompt";
			this.Size = new Size(350, 408);
			_panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_checkBox1.Properties).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// User toggles go through the setter, so only a real change updates the panel, the
			// triggers and the height.
			this.IsCanceled = _checkBox1.Checked;
		}
	}
}
