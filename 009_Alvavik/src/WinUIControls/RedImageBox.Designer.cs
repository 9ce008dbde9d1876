using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Menu;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Drawing.Drawing2D;

namespace Alvavik.WinUIControls
{
    public class RedImageBox : UserControl
    {
         protected const int _shadowYOffset = 4;
        public bool ShowNoImageBorder
        {
            get
            {
                return showNoImageBorder;
            }
            set
            {
                showNoImageBorder = value;
            }
        }

        public ImageBackgroundSetting ImageBackground
        {
            get
            {
                return imageBackground;
            }
            set
            {
                imageBackground = value;
                this.Invalidate();
            }
        }
        public ImageVPositionSetting VerticalAlign
        {
            get
            {
                return vAlign;
            }
            set
            {
                vAlign = value;
                SetImageSize();
                this.Invalidate();
            }
        }
        public ImageHPositionSetting HorizontalAlign
        {
            get
            {
                return hAlign;
            }
            set
            {
                hAlign = value;
                SetImageSize();
                this.Invalidate();
            }
        }
        public Alvavik.WinUIControls.ImageDisplaySetting SizeMode
        {
            get
            {
                return sizeMode;
            }
            set
            {
                sizeMode = value;
                SetImageSize();
                this.Invalidate();
            }
        }
        
        public Image Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
                SetImageSize();
                this.Invalidate();
            }
        }
        
        public object EditValue
        {
            get
            {
                return image;
            }
            set
            {
                if (value is Image || value is Bitmap)
                {
                    Image = (Image)value;
                }
                else
                {
                    convertToImage(value);
                }
            }
        }
        
        private ImageDisplaySetting sizeMode = ImageDisplaySetting.MaintainAspectRatio;
        private Size ImageSize = new Size(0, 0);
        private Point ImageLocation = new Point(0, 0);
        private int BackgroundShadowWidth = _shadowYOffset;
        private int BorderSpace;
        private Image image;
        private ImageVPositionSetting vAlign;
        private ImageHPositionSetting hAlign;
        public ImageBackgroundSetting imageBackground;

        protected static bool _supportsLayered;

        public RedImageBox()
        {
            _supportsLayered = OSFeature.Feature.GetVersionPresent(OSFeature.LayeredWindows) != null;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetImageSize();
            this.Invalidate();
            InitializeComponent();
        }
        private void convertToImage(object data)
        {
            if (data == null)
            {
                return;
            }
            byte[] b = (byte[])data;
            if (b.Length > 0)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(b, true);
                ms.Write(b, 0, b.Length);

                Bitmap bmp = new Bitmap(ms);
                if (bmp.Width > 500 && bmp.Height > 300)
                {
                    Bitmap small = new Bitmap(bmp, new Size(500, 300));
                    Image = small;
                }
                else
                {
                    Image = bmp;
                }
                ms.Close();
            }
            else
            {
                Image = null;
            }
        }
        private void SetImageSize()
        {
            if (Image != null)
            {
                if (sizeMode == ImageDisplaySetting.MaintainAspectRatio)
                {

                    int newHeight = 0; 
                    int newWidth = 0;
                    Size contentSize = new Size(0, 0);
                    if (ImageBackground != ImageBackgroundSetting.Shadow)
                    {
                        contentSize = new Size(Width, Height);
                    }
                    else
                    {
                        contentSize = new Size(Width - BackgroundShadowWidth, Height - BackgroundShadowWidth); 
                    }
                    if ((contentSize.Width - 2 * BorderSpace) < Image.Width ||
                        (contentSize.Height - 2 * BorderSpace) < Image.Height)
                    {
                        // need to scale image
                        float ratio = 0f;
                        ratio = Math.Min(
                            (float)(contentSize.Height - 2 * BorderSpace) / Image.Height, 
                            (float)(contentSize.Width - 2 * BorderSpace) / (float)Image.Width);
                        newWidth = (int)(Image.Width * ratio);
                        newHeight = (int)(Image.Height * ratio);
                    }
                    else
                    {
                        newWidth = Image.Width;
                        newHeight = Image.Height;
                    }
                    Point location = new Point(0, 0);
                    if (HorizontalAlign == ImageHPositionSetting.Center)
                    {
                        location.X = ((contentSize.Width - newWidth) / 2);
                    }
                    if (VerticalAlign == ImageVPositionSetting.Center)
                    {
                        location.Y = ((contentSize.Height - newHeight) / 2);
                    }
                    if (newWidth != Image.Width || newHeight != Image.Height)
                    {
                        if (location.X <= location.Y)
                        {
                            location.X = 0;
                        }
                        else
                        {
                            location.Y = 0;
                        }
                    }

                    ImageSize = new Size(Math.Max(0, newWidth), Math.Max(0, newHeight));
                    ImageLocation = location;
                    this.Invalidate();
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            base.OnPaint(e);
            if ((Image != null) && ImageSize.Width  > BackgroundShadowWidth*2 && ImageSize.Height > BackgroundShadowWidth * 2)
            {
                try
                {
                    graph.DrawImage(Image, new Rectangle(ImageLocation, ImageSize)); 
                }catch
                {
                    MemoryManagement.FlushMemory();
                    try
                    {
                        graph.DrawImage(Image, new Rectangle(ImageLocation, ImageSize));
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.Publish(ex);
                        graph.FillRectangle(new SolidBrush(BackColor), new Rectangle(ImageLocation, ImageSize));
                        graph.DrawString("Sorry, not enough memory to draw this image",
                      new Font("verdana", 10),
                      new SolidBrush(Color.Black),
                      new Rectangle(ImageLocation, ImageSize));
                    }
                   
                }
                
                if (ImageBackground == ImageBackgroundSetting.Shadow)
                {
                    Color firstShadow = Color.FromArgb(64, 0, 0, 0);
                    Color secondShadow = Color.FromArgb(48, 0, 0, 0);
                    Color thirdShadow = Color.FromArgb(0, 0, 0, 0);
                    Rectangle bottomShadow = new Rectangle(ImageLocation.X + BackgroundShadowWidth*2, ImageLocation.Y + ImageSize.Height, ImageSize.Width - (BackgroundShadowWidth*2), BackgroundShadowWidth);
                    Rectangle bottomLeftShadow = new Rectangle(ImageLocation.X + BackgroundShadowWidth, ImageLocation.Y + ImageSize.Height, BackgroundShadowWidth, BackgroundShadowWidth);
                    Rectangle rightShadow = new Rectangle(ImageLocation.X + ImageSize.Width, ImageLocation.Y + (BackgroundShadowWidth*2), BackgroundShadowWidth, ImageSize.Height - (BackgroundShadowWidth * 2));
                    Rectangle rightTopShadow = new Rectangle(ImageLocation.X + ImageSize.Width, ImageLocation.Y + BackgroundShadowWidth, BackgroundShadowWidth, BackgroundShadowWidth);
                    Rectangle rightBottomShadow = new Rectangle(ImageLocation.X + ImageSize.Width, ImageLocation.Y + ImageSize.Height, BackgroundShadowWidth, BackgroundShadowWidth);
                    Pen p0 = new Pen(Color.Black, 1f);
                    graph.DrawRectangle(p0, ImageLocation.X, ImageLocation.Y, ImageSize.Width-1, ImageSize.Height-1);
                    if (_supportsLayered)
                    {
                        Brush pressedBrush = new LinearGradientBrush(
                                new Point(bottomLeftShadow.Left + bottomLeftShadow.Width, bottomLeftShadow.Top - bottomLeftShadow.Height),
                                 new Point(bottomLeftShadow.Left, bottomLeftShadow.Top + bottomLeftShadow.Height),
                                firstShadow,
                                thirdShadow
                               );
                        Brush bottomBrush = new LinearGradientBrush(
                            bottomShadow,
                            secondShadow,
                            thirdShadow,
                            LinearGradientMode.Vertical);
                        Brush rightTopbrush = new LinearGradientBrush(
                            new Point(rightTopShadow.Top + rightTopShadow.Height ,rightTopShadow.Left - BackgroundShadowWidth),
                            new Point(rightTopShadow.Left + rightTopShadow.Width, rightTopShadow.Top),
                            firstShadow,
                            thirdShadow
                            );
                        Brush rightBrush = new LinearGradientBrush(
                            rightShadow,
                            secondShadow,
                            thirdShadow,
                            LinearGradientMode.Horizontal
                            );
                        LinearGradientBrush diagonalBrush = new LinearGradientBrush(
                            rightBottomShadow,
                            secondShadow,
                            thirdShadow,
                            LinearGradientMode.ForwardDiagonal);

                        float[] relativeIntensities = { 0.0f, 0.5f, 1.0f };
                        float[] relativePositions = { 0.0f, 0.9f, 1.0f };
                        Blend blend = new Blend();
                        blend.Factors = relativePositions;
                        blend.Positions = relativeIntensities;
                        diagonalBrush.Blend = blend;
                        graph.FillRectangle(pressedBrush, bottomLeftShadow);
                        graph.FillRectangle(bottomBrush, bottomShadow);
                        graph.FillRectangle(rightTopbrush, rightTopShadow);
                        graph.FillRectangle(rightBrush, rightShadow);
                        graph.FillRectangle(diagonalBrush, rightBottomShadow);
                        diagonalBrush.Dispose();
                        bottomBrush.Dispose();
                        rightTopbrush.Dispose();
                        rightBrush.Dispose();
                        pressedBrush.Dispose();
                    }
                    else
                    {
                        Brush pb = new SolidBrush(SystemColors.ControlDark);
                        graph.FillRectangle(pb, bottomLeftShadow);
                        graph.FillRectangle(pb, bottomShadow);
                        graph.FillRectangle(pb, rightTopShadow);
                        graph.FillRectangle(pb, rightShadow);
                        graph.FillRectangle(pb, rightBottomShadow);
                        pb.Dispose();
                    }
                }
            }
            else
            {
                // there is no picture show //
                Brush b = new SolidBrush(BackColor);
                graph.FillRectangle(b, this.ClientRectangle);
                b.Dispose();
                if (ShowNoImageBorder)
                {
                    ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.Highlight, ButtonBorderStyle.Solid);
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            if (this.Size != prevControlSize)
            {
                // resize image
                SetImageSize();
                this.Invalidate();
                prevControlSize = this.Size;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Image != null)
                {
                    Image.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public void disposeOfImage()
        {
            if (image != null)
            {
                image.Dispose();
            }
            image = null;
        }

        private Size prevControlSize;
        private bool showNoImageBorder;
        private Container components;
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RedImageBox
            // 
            this.BackColor = SystemColors.Window;
            this.Name = "RedImageBox";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
