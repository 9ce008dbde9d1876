/*
 * Shows an image inside a picture box at a zoom ratio of the form Top:Bottom, with its own scroll
 * bars choosing which part of the image is visible. Assigning an image picks a starting ratio by
 * zooming out from 1:1 until the scaled image no longer overflows the box in both directions. It
 * then sizes the scroll bars. A left click on the picture zooms in and a right click zooms out,
 * and the scroll values are then set so the clicked image point lands near the middle of the view,
 * as far as the scroll range allows. Painting maps the scroll values back to image pixels and
 * stretches only that source rectangle over the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIControls
{
	public class ImageZoomer : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raised through OnZoomRatioChanged by the ZoomRatio setter and by every call to Zoom,
		/// including the ones made by SetInitialImageSize, ZoomIn and ZoomOut.
		/// </summary>
		public event EventHandler ZoomRatioChanged;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel picturePanel;
		private System.ComponentModel.Container components;
        protected Cursor zoomCursor;
        private HScrollBar hScrollBar1;
        private VScrollBar vScrollBar1;

		/// <summary>
		/// ZoomRatio does not overload ==, so the setter compares references. Assigning a different
		/// object with the same Top and Bottom still stores it and raises the event.
		/// </summary>
		public ZoomRatio ZoomRatio
		{
			get
			{
				return zoomRatio;
			}
			set
			{
				if (zoomRatio == value)
				{
					return;
				}
				zoomRatio = value;
				OnZoomRatioChanged(EventArgs.Empty);
			}
		}
		/// <summary>
		/// Setting an image discards the current zoom and recomputes a fitting ratio. Setting null
		/// hides both scroll bars.
		/// </summary>
		public Image Image
		{
			get
			{ 
				return image;
			}
			set
			{
				image = value; 
				SetInitialImageSize();
				SetScrollBars();

			}
		}
		
		/// <summary>
		/// Holds the last click in picture-box pixels only while a zoom runs. Afterwards it is
		/// (-1,-1), which GetCurrentZoomPosition reads as "zoom around the box centre". It starts
		/// at (0,0), not at that marker.
		/// </summary>
		protected Point mousePosition = new Point(0,0);
		/// <summary>
		/// This object is changed in place by ZoomIn and ZoomOut, and the ZoomRatio getter hands
		/// out the same instance, so holders of it see those changes.
		/// </summary>
		protected ZoomRatio zoomRatio = new ZoomRatio(1, 1);
		protected Point newScrollValues = new Point(0,0);
		protected Image image;
		protected SizeF sizeStepRatio;

		/// <summary>
		/// The handlers are attached after InitializeComponent because the picture box and scroll
		/// bars are created there. The SetInitialImageSize call returns at once while no image is
		/// set.
		/// </summary>
		public ImageZoomer()
		{
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            
			this.pictureBox1.Paint += new PaintEventHandler(this.pictureBox1_Paint);
			this.hScrollBar1.ValueChanged +=new EventHandler(hScrollBar1_ValueChanged);
			this.vScrollBar1.ValueChanged +=new EventHandler(vScrollBar1_ValueChanged);
			this.pictureBox1.SizeChanged += new EventHandler(pictureBox1_SizeChanged);

			SetInitialImageSize();

            zoomCursor = new Cursor(Utility.GetResourceStream("Cursors.MagnifiedGlass.cur"));
            this.pictureBox1.Cursor = zoomCursor;
		}
       
        public void SetInitialImageSize()
        {   
			if (Image == null ) 
			{
				return;
			}
			int count = 0;
			Size size = new Size(int.MaxValue, int.MaxValue);
            ZoomRatio tmpZoom = new ZoomRatio(1, 1);
            size = tmpZoom.GetImageSize(Image);
            // Stops as soon as either dimension fits. For a 2000x1000 image in a 372x304 box: 1:1,
            // 1:2 and 1:3 all overflow, but 1:4 gives 500x250, whose height fits, so 1:4 is kept.
            while (size.Width > this.pictureBox1.Width && size.Height > this.pictureBox1.Height)
            {
                tmpZoom.ZoomOut();
                size = tmpZoom.GetImageSize(Image);
				count++;
				// Bounds the loop to 17 zoom-outs, although the ratio itself stops changing at
				// 1:16.
				if (count > 16)
				{
					break;
				}
            }
            // The field is assigned directly, but Zoom still raises ZoomRatioChanged.
            this.zoomRatio = tmpZoom;
            Zoom(zoomRatio);
            SetScrollBars();
            this.Invalidate(true);
        }
  
        protected void ResetMousePosition()
        {
            this.mousePosition = new Point(-1, -1);
	    }
        
        public void CenterPicture()
        {}

        public void SetImageSize()
        {}

        /// <summary>
        /// Recomputes the scroll ranges for the new ratio before repainting. Callers that set
        /// scroll values afterwards rely on this order so the new Maximum is already in place.
        /// </summary>
        public void Zoom(ZoomRatio ratio)
        {
            zoomRatio = ratio;
            this.SuspendLayout();
            SetScrollBars();
            this.Invalidate(true);
            this.ResumeLayout();
            OnZoomRatioChanged(EventArgs.Empty);
        }

        protected void SetScrollBars()
        {
			if (Image == null)
			{
				hScrollBar1.Visible = false;
				vScrollBar1.Visible = false;
				return;
			}
			// The maximum is the scaled image width minus the visible width plus the other bar's
			// thickness. For a 2000-pixel-wide image at 1:4 with a 372-pixel display and a
			// 17-pixel bar: 500 - 372 + 17 = 145. Negative results are clamped to 0 just below.
			hScrollBar1.Maximum = (int)(Image.Width * zoomRatio.ScaleFactor) - (this.pictureBox1.DisplayRectangle.Width) + vScrollBar1.Width;
			hScrollBar1.Minimum = 0;
			vScrollBar1.Maximum = (int)(Image.Height * zoomRatio.ScaleFactor) - (this.pictureBox1.DisplayRectangle.Height) + hScrollBar1.Height;
			vScrollBar1.Minimum = 0;

			hScrollBar1.Maximum = Math.Max(0, hScrollBar1.Maximum);
			vScrollBar1.Maximum = Math.Max(0, vScrollBar1.Maximum);
			// Steps grow with the zoom-out denominator. At 1:4 a small step is 5 and a large step
			// 40; at any ratio with Bottom 1 they are 5 and 10.
			hScrollBar1.SmallChange = Math.Max(5, zoomRatio.Bottom);
			hScrollBar1.LargeChange = zoomRatio.Bottom * 10;
			vScrollBar1.SmallChange = Math.Max(5, zoomRatio.Bottom);
			vScrollBar1.LargeChange = zoomRatio.Bottom * 10;

			// A zero maximum means the scaled image fits along that axis, so the bar is hidden and
			// the view pinned to the start.
			if (hScrollBar1.Maximum == 0)
			{
				hScrollBar1.Visible = false;
				hScrollBar1.Value = 0;
			}
			else
			{
				hScrollBar1.Visible = true;
				if (pictureBox1.Width > 0)
					hScrollBar1.Value = (int)(((float)hScrollBar1.Maximum)*(((float)(mousePosition.X/pictureBox1.Width))));
			}
			if (vScrollBar1.Maximum == 0)
			{
				vScrollBar1.Visible = false;
				vScrollBar1.Value = 0;
			}
			else
			{
				vScrollBar1.Visible = true;
				if (pictureBox1.Height > 0)
					vScrollBar1.Value = (int)(((float)vScrollBar1.Maximum)*(((float)(mousePosition.Y/pictureBox1.Height))));
			}
        }
        
        public void ZoomIn()
        {
			// Both positions are captured before the ratio changes, because they are divided by
			// the old scale factor to get image pixels.
			Point currentDisplayPosition = this.currentDisplayPosition;
			Point currentZoomPosition = GetCurrentZoomPosition();
            
            zoomRatio.ZoomIn();
            Zoom(zoomRatio);
			
			// used mouse position to scroll to
			vScrollBar1.Value = GetScrollValue(currentDisplayPosition.Y, currentZoomPosition.Y, this.vScrollBar1.Maximum, this.pictureBox1.Height);
			hScrollBar1.Value = GetScrollValue(currentDisplayPosition.X, currentZoomPosition.X, this.hScrollBar1.Maximum, this.pictureBox1.Width);

        }

		protected Point currentDisplayPosition
		{   
			get
			{
				// Converts the scroll offsets back to image pixels. At 2:1 a horizontal value of
				// 200 gives image column 100.
				return new Point((int)(hScrollBar1.Value/ zoomRatio.ScaleFactor), (int)(vScrollBar1.Value/zoomRatio.ScaleFactor));
			}
		}
        public void ZoomOut()
        {
			Point currentDisplayPosition = this.currentDisplayPosition;
			Point currentZoomPosition = GetCurrentZoomPosition();
            
            zoomRatio.ZoomOut();
            Zoom(zoomRatio);


			// used mouse position to scroll to
			vScrollBar1.Value = GetScrollValue(currentDisplayPosition.Y, currentZoomPosition.Y, this.vScrollBar1.Maximum, this.pictureBox1.Height);
			hScrollBar1.Value = GetScrollValue(currentDisplayPosition.X, currentZoomPosition.X, this.hScrollBar1.Maximum, this.pictureBox1.Width);

        }

		protected Point GetCurrentZoomPosition()
		{
			Point pnt = mousePosition;
			// Both coordinates must be -1 for the marker to apply. The centre is then expressed in
			// image pixels at the current scale.
			if (pnt.X == -1 && pnt.Y == -1)
			{
				pnt.X = (int)((this.pictureBox1.Width/2) / zoomRatio.ScaleFactor);
				pnt.Y = (int)((this.pictureBox1.Height/2) / zoomRatio.ScaleFactor);
			}
			else
			{
				pnt = new Point((int)(mousePosition.X / zoomRatio.ScaleFactor), (int)(mousePosition.Y / zoomRatio.ScaleFactor));
			}
			return pnt;
		}

		/// <summary>
		/// Places the image point topLeft + click at the centre of the screen at the new scale,
		/// clamped to 0..scrollMaximum. At 1:1 with top-left 100 and click 50, zooming to 2:1 gives
		/// 300 - 186 = 114 on a 372-pixel-wide box.
		/// </summary>
		protected int GetScrollValue(int topLeftImagePosition, int mouseClickPosition, int scrollMaximum, int screenSize)
		{
			// user mouse click to determine position
			return Math.Min((int)Math.Max(0, (topLeftImagePosition*zoomRatio.ScaleFactor)+ (mouseClickPosition*zoomRatio.ScaleFactor) - (screenSize/2)) , scrollMaximum);
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (zoomCursor != null)
                {
                    zoomCursor.Dispose();
                }
                // The control disposes the image it was given, so a caller must not keep using
                // that image after the control is disposed.
                if (Image != null) 
				{
					Image.Dispose();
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
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.picturePanel = new System.Windows.Forms.Panel();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.picturePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(372, 304);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			// 
			// picturePanel
			// 
			this.picturePanel.Controls.Add(this.pictureBox1);
			this.picturePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picturePanel.Location = new System.Drawing.Point(0, 0);
			this.picturePanel.Name = "picturePanel";
			this.picturePanel.Size = new System.Drawing.Size(372, 304);
			this.picturePanel.TabIndex = 1;
			// 
			// hScrollBar1
			// 
			this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hScrollBar1.Location = new System.Drawing.Point(0, 304);
			this.hScrollBar1.Name = "hScrollBar1";
			this.hScrollBar1.Size = new System.Drawing.Size(389, 17);
			this.hScrollBar1.TabIndex = 2;
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar1.Location = new System.Drawing.Point(372, 0);
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(17, 304);
			this.vScrollBar1.TabIndex = 3;
			// 
			// ImageZoomer
			// 
			this.Controls.Add(this.picturePanel);
			this.Controls.Add(this.vScrollBar1);
			this.Controls.Add(this.hScrollBar1);
			this.Name = "ImageZoomer";
			this.Size = new System.Drawing.Size(389, 321);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImageZoomer_MouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImageZoomer_MouseDown);
			this.picturePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ImageZoomer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// No click position is recorded here, so the zoom centres on whatever mousePosition holds;
		/// after an earlier reset that is the box centre. Buttons other than left and right only
		/// reset the position.
		/// </summary>
		private void ImageZoomer_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ZoomOut();
			}
			if (e.Button == MouseButtons.Left)
			{
				ZoomIn();
			}
			ResetMousePosition();
		}

		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The position must be stored before zooming, since GetCurrentZoomPosition reads it,
			// and is reset afterwards so later zooms do not reuse it.
			mousePosition = new Point(e.X, e.Y);
			if (e.Button == MouseButtons.Right)
			{
				ZoomOut();
			}
			if (e.Button == MouseButtons.Left)
			{
				ZoomIn();
			}
			ResetMousePosition();
		}

		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (this.image != null)
			{
				PaintImage(e.Graphics);
			}
			else
			{
				PaintBlankImage(e.Graphics);
			}

		}

		/// <summary>
		/// Gives the size of the source area in image pixels: the display size divided by the
		/// scale. At 2:1 a 372x304 display shows 186x152 image pixels.
		/// </summary>
		private Size ImagePaintSize()
		{
			Rectangle r = pictureBox1.DisplayRectangle;
			// the image size is the control/screen size adjusted for the zoom factor
			return new Size(
				(int)(r.Width / zoomRatio.ScaleFactor), 
				(int)(pictureBox1.DisplayRectangle.Height / zoomRatio.ScaleFactor)
				);

		}

		private Point ImagePaintLocation()
		{
			return new Point((int)(hScrollBar1.Value / zoomRatio.ScaleFactor), (int)(vScrollBar1.Value / zoomRatio.ScaleFactor));
		}

		private Rectangle FixSourceRectangle(Rectangle sourceRectangle)
		{
			// Shifts the source back inside the image when it runs past the right or bottom edge,
			// but only if it is smaller than the image. With a 500-wide image, width 186 at X 400
			// ends at 586, so X becomes 314.
			if (sourceRectangle.Width < Image.Width && sourceRectangle.X +sourceRectangle.Width > Image.Width)
			{
				sourceRectangle.X = Image.Width - sourceRectangle.Width;
			}
			if (sourceRectangle.Height < Image.Height && sourceRectangle.Y +sourceRectangle.Height > Image.Height)
			{
				sourceRectangle.Y = Image.Height - sourceRectangle.Height;
			}
			return sourceRectangle;
		}
		
		private void PaintImage(Graphics g)
		{
			Size paintSize = ImagePaintSize();
			Point paintLocation = ImagePaintLocation();
			// The source rectangle starts at the scroll position in image pixels and is stretched
			// over the whole display rectangle.
			Rectangle sourceRectangle = new Rectangle(paintLocation, paintSize);
			sourceRectangle = FixSourceRectangle(sourceRectangle);
			g.DrawImage(image, pictureBox1.DisplayRectangle, 
				sourceRectangle,
				GraphicsUnit.Pixel);

		}

		private void PaintBlankImage(Graphics g)
		{
            Brush b = new SolidBrush(BackColor);
			g.FillRectangle(
				b, 
				pictureBox1.DisplayRectangle
				); 
		}

		private void hScrollBar1_ValueChanged(object sender, System.EventArgs e)
		{
			this.Invalidate(true);
		}

		private void vScrollBar1_ValueChanged(object sender, System.EventArgs e)
		{
			this.Invalidate(true);
		}
	
		private void pictureBox1_SizeChanged(object sender, System.EventArgs e)
		{
			// Keeps the view anchored the same way a zoom does, but without changing the ratio.
			// This runs whenever the docked picture box is resized.
			Point currentDisplayPosition = this.currentDisplayPosition;
			Point currentZoomPosition = GetCurrentZoomPosition();
			SetScrollBars();

			// used mouse position to scroll to
			vScrollBar1.Value = GetScrollValue(currentDisplayPosition.Y, currentZoomPosition.Y, this.vScrollBar1.Maximum, this.pictureBox1.Height);
			hScrollBar1.Value = GetScrollValue(currentDisplayPosition.X, currentZoomPosition.X, this.hScrollBar1.Maximum, this.pictureBox1.Width);
			this.Invalidate(true);
		}

        /// <summary>
        /// Checks for subscribers before raising the event, so it does nothing when no handler is
        /// attached.
        /// </summary>
        public virtual void OnZoomRatioChanged(EventArgs ea)
        {
            if (ZoomRatioChanged != null)
                ZoomRatioChanged(this, ea);
        }

	}

    /// <summary>
    /// Keeps the ratio as a pair of integers, one of which stays 1 when starting from 1:1. Zoom
    /// steps run from 1:16 up to 16:1.
    /// </summary>
    public class ZoomRatio
    {
        public int Top;
        public int Bottom;
        public float ScaleFactor
        {
			get
			{
				return ((float)Top / (float)Bottom);
			}
        }

        public ZoomRatio(int top, int bottom)
        {
            Top = top;
            Bottom = bottom;
        }
        
        /// <summary>
        /// Starting from 1:1 the result is 1:2, because Top is 1 and Bottom grows; Bottom is then
        /// 2, so Top is left alone. From 3:1 only Top drops, giving 2:1. At 1:16 nothing changes.
        /// </summary>
        public void ZoomOut()
        {
            if (Top == 1)
            {
                IncrementBottom();
            }
            if (Bottom == 1)
            {
                Top--;
            }
        }

        /// <summary>
        /// Mirrors ZoomOut. From 1:1 the result is 2:1, from 1:2 it is 1:1, and at 16:1 nothing
        /// changes.
        /// </summary>
        public void ZoomIn()
        {
            if (Bottom == 1)
            {
                IncrementTop();
            }
            if (Top == 1)
            {
                Bottom--;
            }
        }

        public Size GetImageSize(Image image)
        {
            // Dimensions are truncated, so a 1001-pixel side at 1:2 becomes 500.
            return new Size((int)(image.Width * ScaleFactor), (int)(image.Height * ScaleFactor));
        }

        protected void IncrementBottom()
        {
			// Caps the denominator at 16; IncrementTop applies the same cap to the numerator.
			if (Bottom >= 16)
			{
				return;
			}
			++Bottom;
        }

        protected void IncrementTop()
        {
			if (Top >= 16)
			{
				return;
			}
			++Top;
        }

        public bool IsEqual(ZoomRatio checkEqual)
        {
            // Compares by value and returns false for null, unlike == on this class.
            return checkEqual != null && (checkEqual.Top == Top && checkEqual.Bottom == Bottom);
        }

        public override string ToString()
        {
            return Top.ToString() + ":" + Bottom.ToString();
        }
    }

  
    
}
