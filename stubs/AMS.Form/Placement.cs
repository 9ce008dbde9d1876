// Stand-in for AMS.Form's Placement (not served by any registry), written from 020's RedFormBase:
// it is made for a form in the form's OnLoad, given a profile and a section, and from then on it
// puts the form back where the profile says when the form loads, and writes the form's location,
// size and state into the profile when the form closes (then saves a profile that waits to save).
using System;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;

namespace AMS.Form
{
    public class Placement
    {
        private const string LeftEntry = "Left";
        private const string TopEntry = "Top";
        private const string WidthEntry = "Width";
        private const string HeightEntry = "Height";
        private const string StateEntry = "WindowState";

        private readonly System.Windows.Forms.Form form;
        private IProfile profile;
        private string section;
        private bool restoreLocation = true;
        private bool restoreSize = true;
        private bool restoreState;

        public Placement(System.Windows.Forms.Form form)
        {
            this.form = form;
            form.Load += new EventHandler(form_Load);
            form.FormClosing += new FormClosingEventHandler(form_FormClosing);
        }

        public IProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        /// <summary>
        /// The profile section the form's entries go in; the form's Name until set.
        /// </summary>
        public string Section
        {
            get { return string.IsNullOrEmpty(section) ? form.Name : section; }
            set { section = value; }
        }

        public bool RestoreLocation
        {
            get { return restoreLocation; }
            set { restoreLocation = value; }
        }

        public bool RestoreSize
        {
            get { return restoreSize; }
            set { restoreSize = value; }
        }

        public bool RestoreState
        {
            get { return restoreState; }
            set { restoreState = value; }
        }

        /// <summary>
        /// Moves and sizes the form as stored. A stored place that no screen shows is not used.
        /// </summary>
        public void Restore()
        {
            if (profile == null)
                return;
            string s = Section;
            Rectangle bounds = form.Bounds;
            if (restoreLocation && profile.HasEntry(s, LeftEntry) && profile.HasEntry(s, TopEntry))
                bounds.Location = new Point(profile.GetValue(s, LeftEntry, bounds.Left), profile.GetValue(s, TopEntry, bounds.Top));
            if (restoreSize && profile.HasEntry(s, WidthEntry) && profile.HasEntry(s, HeightEntry))
                bounds.Size = new Size(profile.GetValue(s, WidthEntry, bounds.Width), profile.GetValue(s, HeightEntry, bounds.Height));

            bool visible = false;
            foreach (Screen screen in Screen.AllScreens)
                if (screen.WorkingArea.IntersectsWith(bounds))
                    visible = true;
            if (visible && bounds != form.Bounds)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = bounds;
            }

            if (restoreState && profile.HasEntry(s, StateEntry))
            {
                FormWindowState state;
                // A form is never brought back minimized.
                if (Enum.TryParse(profile.GetValue(s, StateEntry, ""), out state) && state != FormWindowState.Minimized)
                    form.WindowState = state;
            }
        }

        /// <summary>
        /// Writes the form's normal (not maximized or minimized) bounds and its state.
        /// </summary>
        public void Save()
        {
            if (profile == null || profile.ReadOnly)
                return;
            string s = Section;
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            if (restoreLocation)
            {
                profile.SetValue(s, LeftEntry, bounds.Left);
                profile.SetValue(s, TopEntry, bounds.Top);
            }
            if (restoreSize)
            {
                profile.SetValue(s, WidthEntry, bounds.Width);
                profile.SetValue(s, HeightEntry, bounds.Height);
            }
            if (restoreState)
                profile.SetValue(s, StateEntry, form.WindowState.ToString());
            if (profile is IWaitToSaveProfile)
                ((IWaitToSaveProfile)profile).Save();
        }

        private void form_Load(object sender, EventArgs e)
        {
            Restore();
        }

        private void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            Save();
        }
    }
}
