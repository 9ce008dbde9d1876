// Written from its caller (FormImageProperties): the editor of an image's title, description and
// web-ready flag. It shows the RedPhoto's values and reports the edited ones through NewTitle,
// NewDescription and NewWebReady; IsDirty tells whether any differs from the photo.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ImageProperties : DevExpress.XtraEditors.XtraUserControl
	{
		private TextBox textTitle;
		private TextBox textDescription;
		private CheckBox checkWebReady;
		private RedPhoto redPhoto;
		private bool readOnly;

		public ImageProperties()
		{
			textTitle = new TextBox();
			textDescription = new TextBox();
			textDescription.Multiline = true;
			textDescription.Height = 120;
			textDescription.ScrollBars = ScrollBars.Vertical;
			checkWebReady = new CheckBox();
			checkWebReady.Text = "Web ready";
			checkWebReady.AutoSize = true;
			AddRow("Title:", textTitle, 12);
			AddRow("Description:", textDescription, 42);
			checkWebReady.Location = new System.Drawing.Point(100, 172);
			Controls.Add(checkWebReady);
		}

		private void AddRow(string caption, Control editor, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(8, top + 3);
			editor.Location = new System.Drawing.Point(100, top);
			editor.Width = 290;
			editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(label);
			Controls.Add(editor);
		}

		[Browsable(false)]
		public RedPhoto RedPhoto
		{
			get { return redPhoto; }
			set
			{
				redPhoto = value;
				textTitle.Text = value == null ? string.Empty : value.Title;
				textDescription.Text = value == null ? string.Empty : value.Description;
				checkWebReady.Checked = value != null && value.WebReady;
			}
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				textTitle.ReadOnly = value;
				textDescription.ReadOnly = value;
				checkWebReady.Enabled = !value;
			}
		}

		public string NewTitle { get { return textTitle.Text; } }
		public string NewDescription { get { return textDescription.Text; } }
		public bool NewWebReady { get { return checkWebReady.Checked; } }

		public bool IsDirty()
		{
			if (redPhoto == null || readOnly)
				return false;
			return NewTitle != (redPhoto.Title ?? string.Empty)
				|| NewDescription != (redPhoto.Description ?? string.Empty)
				|| NewWebReady != redPhoto.WebReady;
		}
	}
}
