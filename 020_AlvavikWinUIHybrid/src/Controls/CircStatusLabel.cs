/*
 * Shows a checkout status link beside a status text label for one record, and reports user
 * interaction to the host through two events. LoadUserControl asks CirculationController for the
 * label text and whether the link is enabled, then applies visibility again. Visibility depends on
 * the global circulation option and the InDesignMode flag, and is recomputed in the constructor,
 * in the InDesignMode setter and after each load. Clicking the link or hovering over it raises
 * InControl, and only LinkClicked also raises CircStatusLinkClicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid;


namespace Alvavik.WinUIHybrid.Controls
{
	public class CircStatusLabel : UserControl
	{
		/// <summary>
		/// Raised by the link's Click, MouseHover and LinkClicked handlers, so hosts receive it
		/// before any CircStatusLinkClicked.
		/// </summary>
		public event EventHandler InControl;

		private bool inDesignMode;
		public bool InDesignMode
		{
			set
			{
				inDesignMode = value;
				// Applies visibility again at once, so toggling design mode shows or hides both
				// controls without a reload.
				resetVisibility();
			}
			get
			{
				return inDesignMode;
			}
		}

		protected void OnInControl(System.EventArgs e)
		{
			if (InControl != null)
			{
                InControl(this, e);
			}
		}

		public event EventHandler CircStatusLinkClicked;

		protected void OnLinkClicked(System.EventArgs e)
		{
			if ( CircStatusLinkClicked != null)
			{
				CircStatusLinkClicked(this, e);
			}
		}

		public void Enable()
		{
			linkLabelCircStatus.Enabled = true;
		}

		public void Disable()
		{
			linkLabelCircStatus.Enabled = false;
		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.LinkLabel linkLabelCircStatus;
		private DevExpress.XtraEditors.LabelControl label1;

		public CircStatusLabel()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			resetVisibility();
		}

		private void linkLabelCircStatus_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// InControl is raised first so hosts see this control as active before they handle the
			// link click.
			OnInControl(System.EventArgs.Empty);
			OnLinkClicked(System.EventArgs.Empty);			
		}

		private void resetVisibility()
		{
		    // Both controls are hidden only when circulation is disabled and design mode is off;
		    // in every other case they are shown.
		    if (!SystemOptions.Instance.CirculationEnabled )
		    {
		        if (!InDesignMode)
		        {
		            this.label1.Visible = false;
		            this.linkLabelCircStatus.Visible = false;
		        }
		        else
		        {
		            this.label1.Visible = true;
		            this.linkLabelCircStatus.Visible = true;
		        }

		    }
		    else
		    {
		        this.label1.Visible = true;
		        this.linkLabelCircStatus.Visible = true;
		    }
		}

		public void LoadUserControl(DataDirectoryInfo dataDirectoryInfo, string tableName, int PrimaryKey, string Status)
		{
            string labelText;
            bool enable;
            // The controller receives the table, key and status and fills both output values used
            // below, the label text and the link's enabled state.
            CirculationController.GetCheckoutStatus(dataDirectoryInfo, tableName, PrimaryKey, Status, out labelText, out enable);
			if (enable)
			{
				linkLabelCircStatus.Enabled = true;
			}
			else
			{
				linkLabelCircStatus.Enabled = false;
			}
			label1.Text = labelText;
		    resetVisibility();
		}

        private void linkLabelCircStatus_Click(object sender, EventArgs e)
        {
			OnInControl(System.EventArgs.Empty);
        }

        private void linkLabelCircStatus_MouseHover(object sender, EventArgs e)
        {
            OnInControl(System.EventArgs.Empty);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
		    this.linkLabelCircStatus = new System.Windows.Forms.LinkLabel();
		    this.label1 = new DevExpress.XtraEditors.LabelControl();
		    this.SuspendLayout();
		    // 
		    // linkLabelCircStatus
		    // 
		    this.linkLabelCircStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.linkLabelCircStatus.Location = new System.Drawing.Point(3, 3);
		    this.linkLabelCircStatus.Name = "linkLabelCircStatus";
		    this.linkLabelCircStatus.Size = new System.Drawing.Size(97, 16);
		    this.linkLabelCircStatus.TabIndex = 4;
		    this.linkLabelCircStatus.TabStop = true;
		    this.linkLabelCircStatus.Text = "Check Out Status";
		    this.linkLabelCircStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCircStatus_LinkClicked);
		    this.linkLabelCircStatus.Click += new System.EventHandler(this.linkLabelCircStatus_Click);
		    this.linkLabelCircStatus.MouseHover += new System.EventHandler(this.linkLabelCircStatus_MouseHover);
		    // 
		    // label1
		    // 
		    this.label1.Location = new System.Drawing.Point(107, 4);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(52, 13);
		    this.label1.TabIndex = 5;
		    this.label1.Text = "Available";
		    // 
		    // CircStatusLabel
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.label1);
		    this.Controls.Add(this.linkLabelCircStatus);
		    this.Name = "CircStatusLabel";
		    this.Size = new System.Drawing.Size(185, 18);
		    this.ResumeLayout(false);
		    this.PerformLayout();

        }
        #endregion
    }
}
