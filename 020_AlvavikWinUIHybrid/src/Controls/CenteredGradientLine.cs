/*
 * Wraps one gradient line control in a user control and keeps it centred vertically whenever the
 * control is resized, while its left and right anchors stretch it with the width.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Controls
{
	public class CenteredGradientLine : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Alvavik.WinUIControls.DoubleGradiantLine Line;

		public CenteredGradientLine()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		private void CenteredGradientLine_SizeChanged(object sender, System.EventArgs e)
		{
			// Subtracts 3 and then halves with integer division, so the default height of 20 gives
			// Y = 8; the minimum height of 3 keeps Y from dropping below 0, and X always stays at
			// 2.
			int Y = this.Height -3;
			Y /=2;
			Line.Location = new System.Drawing.Point(2,Y);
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
		private void InitializeComponent() {
			this.Line = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.SuspendLayout();
			// 
			// Line
			// 
			this.Line.Anchor = ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.Line.ColorChangeRatePercentage = 50;
			this.Line.EndingColor = System.Drawing.SystemColors.Control;
			this.Line.Location = new System.Drawing.Point(2, 9);
			this.Line.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.Line.Name = "Line";
			this.Line.Size = new System.Drawing.Size(745, 2);
			this.Line.StartingColor = System.Drawing.SystemColors.Control;
			this.Line.TabIndex = 20;
			this.Line.TabStop = false;
			this.Line.Thickness = 2;
			// 
			// CenteredGradientLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Line);
			this.MinimumSize = new System.Drawing.Size(0, 3);
			this.Name = "CenteredGradientLine";
			this.Size = new System.Drawing.Size(750, 20);
			this.SizeChanged += new System.EventHandler(this.CenteredGradientLine_SizeChanged);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
