using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormEditPopupForm : FormDataDirectoryInfoBase
	{
		#region Declarations
		private PopupFormControl popupFormControl;

		/// <summary>
		/// Used to see if the form is visible for the first time.
		/// </summary>
		private bool firstTimeSwitch = true;

		private DevExpress.XtraEditors.SimpleButton simpleClose;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public virtual PopupFormControl MainPopupFormControl
		{
			get
			{
				return this.popupFormControl;
			}

			set
			{
				// If there is no change, exit.
				if (this.popupFormControl != null && this.popupFormControl == value)
					return;

				// If there is an existing popup form control, remove it and dispose.
				if (this.MainPopupFormControl != null)
				{
					// The old panel is detached and disposed before the new one is stored, so the
					// form never keeps two docked panels and a replaced panel cannot be reused.
					this.Controls.Remove(this.MainPopupFormControl);
					this.MainPopupFormControl.Dispose();
				}

				// Set the instance variable.
				this.popupFormControl = value;

				if (this.popupFormControl == null)
					return;

				this.popupFormControl.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				this.popupFormControl.Name = "mainPopupFormControl";
				this.popupFormControl.TabIndex = 4;
				this.popupFormControl.Dock = System.Windows.Forms.DockStyle.Fill;

				this.Controls.Add(this.popupFormControl);
			}
		}
		#endregion

		#region Constructors
		public FormEditPopupForm(DataDirectoryInfo dataDirectory) : base(dataDirectory)
		{
		}

		/// <summary>
		/// Only this constructor calls InitializeComponent; a form built from a DataDirectoryInfo
		/// has no hidden close button, so Escape relies on the KeyUp handler alone.
		/// </summary>
		public FormEditPopupForm() : base()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Form Methods

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing (e);

			// Runs after base.OnClosing, so the panel is told to finish up even when a Closing
			// handler has set e.Cancel.
			if (this.popupFormControl != null)
				this.popupFormControl.CloseUp();
		}

		protected override void OnVisibleChanged(System.EventArgs e)
		{
			base.OnVisibleChanged (e);
		}

		protected override void OnActivated(System.EventArgs e)
		{
			base.OnActivated(e);

			if (this.firstTimeSwitch == true)
			{
				this.MainPopupFormControl.GiveFirstControlFocus();
				this.firstTimeSwitch = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (this.components != null)
				    this.components.Dispose();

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
			this.simpleClose = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// simpleClose
			// 
			this.simpleClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleClose.Location = new System.Drawing.Point(247, 79);
			this.simpleClose.Name = "simpleClose";
			this.simpleClose.Size = new System.Drawing.Size(91, 23);
			this.simpleClose.TabIndex = 5;
			this.simpleClose.Text = "Simple Close";
			this.simpleClose.Visible = false;
			this.simpleClose.Click += new System.EventHandler(this.simpleClose_Click);
			// 
			// FormEditPopupForm
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.simpleClose;
			this.ClientSize = new System.Drawing.Size(469, 186);
			this.Controls.Add(this.simpleClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.Name = "FormEditPopupForm";
			this.RestoreLocation = false;
			this.RestoreSize = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Popup Form";
			this.VisibleChanged += new System.EventHandler(this.FormStackedEntries_VisibleChanged);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormStackedEntries_KeyUp);
			this.Controls.SetChildIndex(this.simpleClose, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Used to make sure the first control has the keyboard focus by the time the form is visible.
		/// </summary>
		/// <param name="sender">Refers to this form.</param>
		/// <param name="e">Contains the arguments.</param>
		private void FormStackedEntries_VisibleChanged(object sender, System.EventArgs e)
		{
			// Focus is given on every visibility change, including when the form is hidden.
			if (this.popupFormControl != null)
				this.MainPopupFormControl.GiveFirstControlFocus();
		}

		/// <summary>
		/// Handles the Key Up event on this form.
		/// </summary>
		private void FormStackedEntries_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				e.Handled = true;
				this.Close();
			}

			// In order for the Esc key to work, we need to have an invisible SimpleButton (this.simpleClose) and tell the form its 'CancelButton' is this.simpleClose.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}
		}

		private void simpleClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
