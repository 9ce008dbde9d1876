using System;
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    public class RedBarShortcut : BarShortcut
    {
        public RedBarShortcut(Keys key)
            : base(key)
        {
        }

        /// <summary>
        /// Removes the "D" that the base text puts before a digit key. For example, "Ctrl+D5" has
        /// "+D" at index 4 and length 7 = 4 + 3, so it becomes "Ctrl+5".
        /// </summary>
        protected override string GetKeyDisplayText(Keys key)
        {
            string text = base.GetKeyDisplayText(key);
            // The length test leaves longer key names such as "Ctrl+Delete" unchanged.
            int xPLUSposition = text.IndexOf("+D");
            // If the text ends in a digit key shown as "D" plus the digit, drop the "D"
            if (xPLUSposition != -1 && text.Length == xPLUSposition + 3)
            {
                return text.Substring(0, xPLUSposition + 1) + text.Substring(xPLUSposition + 2);
            }

            return text;
        }
    }
}
