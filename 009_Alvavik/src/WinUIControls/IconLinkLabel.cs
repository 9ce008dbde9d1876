/*
 * A link label whose text setter trims the value and adds five leading spaces, then starts the
 * LinkArea at index 5 so the padding is not clickable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Alvavik.WinUIControls
{
	/// <summary>
	/// Summary description for IconLinkLabel.
	/// </summary>
	public class IconLinkLabel : LinkLabel
	{
		public IconLinkLabel()
		{
			LinkArea = new LinkArea(5,Text.Length);
			ImageAlign = ContentAlignment.MiddleLeft;
		}
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = "     "+ value.Trim();
				LinkArea = new LinkArea(5,Text.Length);
			}
		}
	}
}
