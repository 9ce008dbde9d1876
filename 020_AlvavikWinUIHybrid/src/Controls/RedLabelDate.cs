using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Label that shows a bound date (its binding property is DateTime); an unset date
    /// (DateTime.MinValue) shows nothing.
    /// </summary>
    public class RedLabelDate : Label
    {
        private DateTime dateTime = DateTime.MinValue;

        public DateTime DateTime
        {
            get { return dateTime; }
            set
            {
                dateTime = value;
                Text = value == DateTime.MinValue ? String.Empty : value.ToShortDateString();
            }
        }
    }
}
