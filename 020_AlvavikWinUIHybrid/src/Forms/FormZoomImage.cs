using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shows an image at full size in a scrolling window; the links zoom in and out (by halves and
	/// doublings) or fit the image to the window.
	/// Written for the gap: ImageViewer opens it.
	/// </summary>
	public class FormZoomImage : Form
	{
		private Image image;
		private PictureBox pictureBox;
		private Panel panelImage;
		private float zoom = 1f;

		public FormZoomImage(Image image)
		{
			this.image = image;
			this.Text = "Zoom Image";
			this.ClientSize = new Size(800, 600);

			panelImage = new Panel();
			panelImage.Dock = DockStyle.Fill;
			panelImage.AutoScroll = true;
			pictureBox = new PictureBox();
			pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox.Image = image;
			panelImage.Controls.Add(pictureBox);

			FlowLayoutPanel panelLinks = new FlowLayoutPanel();
			panelLinks.Dock = DockStyle.Top;
			panelLinks.Height = 26;
			AddLink(panelLinks, "Zoom In", delegate { SetZoom(zoom * 2f); });
			AddLink(panelLinks, "Zoom Out", delegate { SetZoom(zoom / 2f); });
			AddLink(panelLinks, "Actual Size", delegate { SetZoom(1f); });
			AddLink(panelLinks, "Fit", delegate { FitToWindow(); });

			this.Controls.Add(panelImage);
			this.Controls.Add(panelLinks);
			SetZoom(1f);
		}

		private static void AddLink(FlowLayoutPanel panel, string text, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.AutoSize = true;
			link.LinkClicked += handler;
			panel.Controls.Add(link);
		}

		public float Zoom
		{
			get { return zoom; }
		}

		public void SetZoom(float newZoom)
		{
			if (image == null) return;
			zoom = Math.Max(0.05f, Math.Min(16f, newZoom));
			pictureBox.Size = new Size(Math.Max(1, (int) (image.Width * zoom)), Math.Max(1, (int) (image.Height * zoom)));
		}

		private void FitToWindow()
		{
			if (image == null) return;
			float fit = Math.Min((float) panelImage.ClientSize.Width / image.Width, (float) panelImage.ClientSize.Height / image.Height);
			SetZoom(fit);
		}
	}
}
