// Stand-in for the DevExpress WinForms suite (XtraScheduler week-day picker, DataAccess connection parameters):
// WeekDaysCheckEdit is a row of seven check boxes editing a WeekDays set; MsSqlConnectionParameters holds the
// values a data connection is made from. Written from the callers in this repository; only the members they use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler
{
    [Flags]
    public enum WeekDays { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, WeekendDays = 65, WorkDays = 62, EveryDay = 127 }
}

namespace DevExpress.XtraScheduler.UI
{
    public class WeekDaysCheckEdit : UserControl, ISupportInitialize
    {
        static readonly WeekDays[] Days = { WeekDays.Sunday, WeekDays.Monday, WeekDays.Tuesday, WeekDays.Wednesday, WeekDays.Thursday, WeekDays.Friday, WeekDays.Saturday };
        readonly CheckBox[] boxes = new CheckBox[7];
        bool setting;

        public WeekDaysCheckEdit()
        {
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true };
            string[] names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
            for (int i = 0; i < 7; i++)
            {
                CheckBox b = new CheckBox { Text = names[i], AutoSize = true };
                b.CheckedChanged += delegate { if (!setting && WeekDaysChanged != null) WeekDaysChanged(this, EventArgs.Empty); };
                boxes[i] = b;
                flow.Controls.Add(b);
            }
            Controls.Add(flow);
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public event EventHandler WeekDaysChanged;

        public WeekDays WeekDays
        {
            get { WeekDays d = 0; for (int i = 0; i < 7; i++) if (boxes[i].Checked) d |= Days[i]; return d; }
            set
            {
                setting = true;
                try { for (int i = 0; i < 7; i++) boxes[i].Checked = (value & Days[i]) != 0; }
                finally { setting = false; }
                if (WeekDaysChanged != null) WeekDaysChanged(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; }
    }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    public enum MsSqlAuthorizationType { Windows, SqlServer }

    public class DataConnectionParametersBase { }

    public class MsSqlConnectionParameters : DataConnectionParametersBase
    {
        public MsSqlConnectionParameters() { }
        public MsSqlConnectionParameters(string serverName, string databaseName, string userName, string password, MsSqlAuthorizationType authorizationType)
        { ServerName = serverName; DatabaseName = databaseName; UserName = userName; Password = password; AuthorizationType = authorizationType; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public MsSqlAuthorizationType AuthorizationType { get; set; }
    }
}
