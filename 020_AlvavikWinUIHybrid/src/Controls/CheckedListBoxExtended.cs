/*
 * A user control that docks a WinForms CheckedListBox above a bottom panel holding two links,
 * "Check All" and "Uncheck All", which set every item's check state to true or false. Callers fill
 * the list and read the checked items through the CheckedListBox property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Checked list box with "Check All" and "Uncheck All" links.
	/// </summary>
	public class CheckedListBoxExtended : DevExpress.XtraEditors.XtraUserControl
	{
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private System.Windows.Forms.CheckedListBox checkedListBox;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Hands out the inner list itself, so items added or checked through it are the ones the
		/// two links act on.
		/// </summary>
		public System.Windows.Forms.CheckedListBox CheckedListBox
		{
			get{return checkedListBox;}
		}

		public CheckedListBoxExtended()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.checkedListBox = new System.Windows.Forms.CheckedListBox();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.linkLabel5);
			this.panelControl1.Controls.Add(this.linkLabel4);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 144);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(263, 21);
			this.panelControl1.TabIndex = 14;
			// 
			// linkLabel5
			// 
			this.linkLabel5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.linkLabel5.AutoSize = true;
			this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel5.Location = new System.Drawing.Point(133, 5);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(61, 13);
			this.linkLabel5.TabIndex = 14;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Uncheck All";
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
			// 
			// linkLabel4
			// 
			this.linkLabel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel4.Location = new System.Drawing.Point(68, 5);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(50, 13);
			this.linkLabel4.TabIndex = 13;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Check All";
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
			// 
			// checkedListBox
			// 
			this.checkedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkedListBox.FormattingEnabled = true;
			this.checkedListBox.Location = new System.Drawing.Point(0, 0);
			this.checkedListBox.Name = "checkedListBox";
			this.checkedListBox.ScrollAlwaysVisible = true;
			this.checkedListBox.Size = new System.Drawing.Size(263, 132);
			this.checkedListBox.TabIndex = 15;
			// 
			// CheckedListBoxExtended
			// 
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.checkedListBox);
			this.Controls.Add(this.panelControl1);
			this.Name = "CheckedListBoxExtended";
			this.Size = new System.Drawing.Size(263, 165);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Handler for the "Check All" link: it walks the items by index and checks each one. An
		/// empty list leaves the loop with nothing to do.
		/// </summary>
		private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// BeginUpdate and EndUpdate hold back repainting, so the list redraws once after the
			// loop and not once per item.
			checkedListBox.BeginUpdate();
			for(int i = 0;i<checkedListBox.Items.Count;++i)
			{
				checkedListBox.SetItemChecked(i, true);
			}
			checkedListBox.EndUpdate();
		}

		/// <summary>
		/// Handler for the "Uncheck All" link: it walks the items the same way as above but passes
		/// false.
		/// </summary>
		private void linkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			checkedListBox.BeginUpdate();
			for(int i = 0;i<checkedListBox.Items.Count;++i)
			{
				checkedListBox.SetItemChecked(i, false);
			}
			checkedListBox.EndUpdate();
		}
	}
}
