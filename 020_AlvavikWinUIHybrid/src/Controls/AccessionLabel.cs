/*
 * A user control wrapping one link label that turns its activity into two outward events. A hover
 * or a click on the label raises InControl, and a click on the link raises InControl and then
 * AccessionLinkClicked. Enable and Disable switch only the inner link label.
 */
using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	public class AccessionLabel : System.Windows.Forms.UserControl
	{
		public event System.EventHandler InControl;
		protected void OnInControl(EventArgs e)
		{
			// Skips raising when no handler is subscribed.
			if(InControl != null)
				InControl(this, e);
		}
		public event System.EventHandler AccessionLinkClicked;
		protected void OnLinkClicked(EventArgs e)
		{
			if(AccessionLinkClicked != null)
				this.AccessionLinkClicked(this, e);
		}
		public void Enable()
		{
			this.linkLabelAccession.Enabled=true;
		}
		public void Disable()
		{
			this.linkLabelAccession.Enabled=false;
		}
		#region Windows Form Designer generated code
		public AccessionLabel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		private System.Windows.Forms.LinkLabel linkLabelAccession;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The order means InControl handlers always run before AccessionLinkClicked handlers for
		/// the same link click.
		/// </summary>
		private void linkLabelAccession_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			//Trigger Base event here
			OnInControl(EventArgs.Empty);
			//Now send the link clicked event up
			OnLinkClicked(EventArgs.Empty);
		}
		public void LoadUserControl()
		{
		
		}
		private void linkLabelAccession_Click(object sender, System.EventArgs e)
		{
			OnInControl(EventArgs.Empty);
		}
		/// <summary>
		/// Merely hovering counts as activity in the control.
		/// </summary>
		private void linkLabelAccession_MouseHover(object sender, System.EventArgs e)
		{
			OnInControl(EventArgs.Empty);		
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only on an explicit Dispose call, not from
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.linkLabelAccession = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// linkLabelAccession
			// 
			this.linkLabelAccession.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelAccession.Location = new System.Drawing.Point(2, 3);
			this.linkLabelAccession.Name = "linkLabelAccession";
			this.linkLabelAccession.Size = new System.Drawing.Size(96, 16);
			this.linkLabelAccession.TabIndex = 4;
			this.linkLabelAccession.TabStop = true;
			this.linkLabelAccession.Text = "Accession";
			this.linkLabelAccession.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAccession_LinkClicked);
			this.linkLabelAccession.Click += new System.EventHandler(this.linkLabelAccession_Click);
			this.linkLabelAccession.MouseHover += new System.EventHandler(this.linkLabelAccession_MouseHover);
			// 
			// AccessionLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabelAccession);
			this.Name = "AccessionLabel";
			this.Size = new System.Drawing.Size(98, 18);			
			this.ResumeLayout(false);
		}
		#endregion
	}
}
