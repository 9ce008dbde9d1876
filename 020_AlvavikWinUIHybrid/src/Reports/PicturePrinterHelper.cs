/*
 * Prints one image into a DevExpress print document, either at its own pixel size or shrunk to fit
 * the printable page area. The constructor stores the image and print mode, then builds the
 * document at once. CreateDocument sets a white background, black border, default font and near
 * line alignment before the base link builds the document and calls CreateDetail to draw the
 * image. Disposing the link also disposes the image.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace Alvavik.WinUIHybrid.Reports {
    public class PicturePrinterHelper : Link {
        protected Image image;
        protected PicturePrintType printType;

        public PicturePrinterHelper(PrintingSystem ps, Image image, PicturePrintType printType) {
            // Both fields must be set before CreateDocument runs, because CreateDetail reads them
            // while the document is built.
            this.printType = printType;
            this.image = image;
            this.CreateDocument(ps);
        }

        public override void CreateDocument(PrintingSystem ps) {
            if (ps != null) {
                ps.Graph.BackColor = Color.White;
                ps.Graph.BorderColor = Color.Black;
                ps.Graph.Font = ps.Graph.DefaultFont;
                ps.Graph.StringFormat = ps.Graph.StringFormat.ChangeLineAlignment(StringAlignment.Near);
            }
            base.CreateDocument(ps);
        }

        protected override void CreateDetail(BrickGraphics graph) {
            Rectangle r;
            if(printType == PicturePrintType.BestFit) {
                r = GetBestFitRectangle();
            }
            else {
                // Any mode other than BestFit draws the image at its pixel size from the origin,
                // with no scaling to the page.
                r = new Rectangle(0, 0, image.Width, image.Height);
            }
            graph.DrawImage(image, r, BorderSide.None, Color.White);
        }

        protected Rectangle GetDisplayAreaRectangle() {
            int width, height, x, y;
            // The area is the page minus its margins and a further 30 units on each axis, placed
            // at the top-left margin; GetBestFitRectangle uses only its size.
            Rectangle pageBounds = this.ps.PageBounds;
            width = pageBounds.Width -
                this.ps.PageMargins.Left - this.ps.PageMargins.Right - 30;
            height = this.ps.PageBounds.Height - this.ps.PageMargins.Top -
                this.ps.PageMargins.Bottom - 30;
            x = this.ps.PageMargins.Left;
            y = this.ps.PageMargins.Top;
            return new Rectangle(x, y, width, height);
        }

        protected Rectangle GetBestFitRectangle() {
            if(image != null) {
                Rectangle displayAreaR = GetDisplayAreaRectangle();
                int imageHeight = 0;
                int imageWidth = 0;
                Size displayAreaSize = displayAreaR.Size;
                float wFactor = 1.0F, hFactor = 1.0F;
                // Each factor stays 1 unless the image is larger than the area on that axis, so
                // images are only shrunk, never enlarged; the smaller factor keeps the aspect
                // ratio. Example: area 600x800 and image 1200x400 give factors 0.5 and 1, so the
                // image is drawn at 600x200.
                if(displayAreaSize.Width < image.Width) {
                    wFactor = (float)displayAreaSize.Width / (float)image.Width;
                }
                if(displayAreaSize.Height < image.Height) {
                    hFactor = (float)displayAreaSize.Height / (float)image.Height;
                }
                if(wFactor == 1F && hFactor == 1F) {
                    imageWidth = image.Width;
                    imageHeight = image.Height;
                }
                else {
                    float ratio = Math.Min(wFactor, hFactor);
                    imageWidth = (int)(image.Width * ratio);
                    imageHeight = (int)(image.Height * ratio);
                }
                Point imageP = new Point(0, 0);
                // Centres the image horizontally in the area and keeps it at the top edge.
                imageP.X = (displayAreaSize.Width - imageWidth) / 2;
                imageP.Y = 0;
                if(imageWidth != image.Width || imageHeight != image.Height) {
                    if(imageP.X > imageP.Y) {
                        imageP.Y = 0;
                    }
                    else {
                        imageP.X = 0;
                    }
                }
                return new Rectangle(imageP.X, imageP.Y, imageWidth, imageHeight);
            }
            // Returns an empty rectangle when there is no image.
            return new Rectangle(0, 0, 0, 0);
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            // The link owns the image, so the caller must not use it after disposal.
            image.Dispose();
        }
    }
}
