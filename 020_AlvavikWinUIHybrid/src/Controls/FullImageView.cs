/*
 * Shows the full-size image of a RedPhoto in an image box. Assigning a different Photo disposes
 * the previous bitmap and loads the new one. If loading fails, the exception is published, memory
 * is flushed and the load is tried once more. If the retry also fails, the image is cleared and
 * the error text appears in a memo over it. Mouse handlers re-raise image box events as this
 * control's own.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.WinUIControls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	public class FullImageView : DevExpress.XtraEditors.XtraUserControl
	{
		private Alvavik.WinUIControls.RedImageBox redImageBox1;
		/// <summary>
			/// Required designer variable.
			/// </summary>
		private System.ComponentModel.Container components = null;
		private Alvavik.BusinessHybrid.Imaging.RedPhoto photo = null;
		private DevExpress.XtraEditors.MemoEdit memoEditError;
		/// <summary>
		/// This control owns this bitmap. It is disposed when the photo changes and when the
		/// control is disposed.
		/// </summary>
		private System.Drawing.Bitmap currentImage = null;
		
		public RedImageBox RedImageBox
		{
			get
			{
				return redImageBox1;
			}
		}
		[BrowsableAttribute(false)]
		public RedPhoto Photo
		{
			get
			{
				return photo;
			}
			set
			{
				// Assigning the same reference does nothing. Assigning null clears the image box.
				if (photo != value)
				{
					photo = value;
					CleanUp();
					CreateImage();
				}
			}
		}

		public FullImageView()
		{
			InitializeComponent();
		}
		
		public void CleanUp()
		{
			// The field is not reset here, because CreateImage assigns a new bitmap next whenever
			// the photo is non-null.
			if (currentImage != null)
			{
				currentImage.Dispose();
			}
		}

		public void CreateImage()
		{
			if (photo != null)
			{
				try
				{
					// The error memo is hidden before each load so a message from an earlier photo
					// does not linger.
					this.memoEditError.Visible = false;
					currentImage = photo.GetFullImage();
				}
				catch (Exception ee)
				{
					ExceptionManager.Publish(ee);
					// A failed first load is taken as possible memory pressure, and memory is
					// flushed before the single retry.
					MemoryManagement.FlushMemory();
					try
					{
						currentImage = photo.GetFullImage();
					}
					catch (Exception eee)
					{
						ExceptionManager.Publish(eee);
						currentImage = null;
						this.memoEditError.Text = eee.Message;
						this.memoEditError.Visible = true;
					}
				}
				// After a failed retry, currentImage is null and the box shows nothing behind the
				// error memo.
				redImageBox1.Image = currentImage;
			}
			else
			{
				redImageBox1.Image = null;
			}

		}
		
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Releases the bitmap this control holds.
				if (currentImage != null)
				{
					currentImage.Dispose();
				}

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
			this.redImageBox1 = new Alvavik.WinUIControls.RedImageBox();
			this.memoEditError = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// redImageBox1
			// 
			this.redImageBox1.BackColor = System.Drawing.SystemColors.Window;
			this.redImageBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.redImageBox1.EditValue = null;
			this.redImageBox1.HorizontalAlign = Alvavik.WinUIControls.ImageHPositionSetting.Center;
			this.redImageBox1.Image = null;
			this.redImageBox1.ImageBackground = Alvavik.WinUIControls.ImageBackgroundSetting.DefaultBackground;
			this.redImageBox1.Location = new System.Drawing.Point(0, 0);
			this.redImageBox1.Name = "redImageBox1";
			this.redImageBox1.ShowNoImageBorder = false;
			this.redImageBox1.Size = new System.Drawing.Size(364, 353);
			this.redImageBox1.SizeMode = Alvavik.WinUIControls.ImageDisplaySetting.Normal;
			this.redImageBox1.TabIndex = 0;
			this.redImageBox1.VerticalAlign = Alvavik.WinUIControls.ImageVPositionSetting.Center;
			// 
			// memoEditError
			// 
			this.memoEditError.EditValue = "";
			this.memoEditError.Location = new System.Drawing.Point(56, 32);
			this.memoEditError.Name = "memoEditError";
			this.memoEditError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.memoEditError.Size = new System.Drawing.Size(281, 257);
			this.memoEditError.TabIndex = 1;
			this.memoEditError.Visible = false;
			// 
			// FullImageView
			// 
			this.Controls.Add(this.memoEditError);
			this.Controls.Add(this.redImageBox1);
			this.Name = "FullImageView";
			this.Size = new System.Drawing.Size(364, 353);
			((System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		private void redImageBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Each handler passes the image box event to the matching On method, so subscribers to
			// this control receive it.
			OnMouseUp(e);
		}

		private void redImageBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			OnMouseDown(e);
		}

		private void redImageBox1_MouseEnter(object sender, System.EventArgs e)
		{
			OnMouseEnter(e);
		}

		private void redImageBox1_MouseHover(object sender, System.EventArgs e)
		{
			OnMouseHover(e);
		}

		private void redImageBox1_MouseLeave(object sender, System.EventArgs e)
		{
			OnMouseLeave(e);
		}

		private void redImageBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			OnMouseMove(e);
		}


	}
}
