/*
 * Shows one line of text in a label hosted by a user control and reports interaction with it as
 * events. Clicking or hovering over the label raises InControl, and a link-click handler raises
 * InControl before MarcLinkClicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Alvavik.WinUIHybrid.Controls
{
	public class MarcLabel : System.Windows.Forms.UserControl
	{ 
		/// <summary>
		/// Raised with this control as sender and empty arguments each time the label is clicked or
		/// hovered over.
		/// </summary>
		public event EventHandler InControl;
		protected void OnInControl(EventArgs e){
			if(InControl!=null){
				InControl(this,e);
			}
		}
		/// <summary>
		/// Raised only from the link-click handler, after InControl.
		/// </summary>
		public event EventHandler MarcLinkClicked;
		protected void OnLinkClicked(EventArgs e){
			if(MarcLinkClicked!=null){
				MarcLinkClicked(this,e);
			}
		}
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label LabelMarc;
		
		/// <summary>
		/// Write-only; replaces the label's text, which starts as "[not applicable]".
		/// </summary>
		public string MarcLabelText{
			set {LabelMarc.Text = value;}
		}

		public MarcLabel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void linkLabelMarc_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.OnInControl(EventArgs.Empty);
			this.OnLinkClicked(EventArgs.Empty);
		}

		public void LoadUserControl(){
		}

		private void linkLabelMarc_Click(object sender, EventArgs e)
		{
			this.OnInControl(EventArgs.Empty);
		}

		private void linkLabelMarc_MouseHover(object sender, EventArgs e)
		{
			this.OnInControl(EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			this.LabelMarc = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// LabelMarc
			// 

			this.LabelMarc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.LabelMarc.Location = new System.Drawing.Point(2, 3);
			this.LabelMarc.Name = "LabelMarc";
			this.LabelMarc.Size = new System.Drawing.Size(301, 16);
			this.LabelMarc.TabIndex = 4;
			this.LabelMarc.TabStop = true;
			this.LabelMarc.Text = "[not applicable]";
			this.LabelMarc.Click += new EventHandler(linkLabelMarc_Click);
			this.LabelMarc.MouseHover += new EventHandler(linkLabelMarc_MouseHover);
			//
			//MarcLabel
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(LabelMarc);
			this.Name = "MarcLabel";
			this.Size = new System.Drawing.Size(306, 18);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
