// AlvavikMacro: the macro window that BaseModule's DoMacros, DoCreateMacro, DoActivateMacro and
// DoDeactivateMacro open through MainForm.alvavikMacro; its own library is not in the tree, so it is
// written from those callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AlvavikMacro
{
    /// <summary>
    /// Records keystrokes typed in the program as named macros and, while macros are activated,
    /// plays a macro back when its key (Ctrl+Shift+F1 ... F12, in list order) is pressed. The macros
    /// are kept in macros.txt in the user's application data folder.
    /// </summary>
    public class AlvavikMacro : Form, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_CHAR = 0x0102;

        private readonly ListView listMacros = new ListView();
        private readonly Button buttonRecord = new Button();
        private readonly Button buttonActivate = new Button();
        private readonly Button buttonDelete = new Button();
        private readonly Label labelStatus = new Label();

        private readonly List<KeyValuePair<string, string>> macros = new List<KeyValuePair<string, string>>();
        private StringBuilder recording;
        private bool activated;
        private bool closed;
        private bool playing;

        public AlvavikMacro()
        {
            Text = "Macros";
            Width = 420;
            Height = 320;
            listMacros.Dock = DockStyle.Fill;
            listMacros.View = View.Details;
            listMacros.FullRowSelect = true;
            listMacros.Columns.Add("Key", 110);
            listMacros.Columns.Add("Macro", 120);
            listMacros.Columns.Add("Keystrokes", 170);
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 32;
            buttonRecord.Text = "Record";
            buttonRecord.Click += delegate { if (recording == null) RecordMacro(); else StopRecording(); };
            buttonActivate.Text = "Activate";
            buttonActivate.Click += delegate { if (activated) DeactivateMacros(); else ActivateMacro(); };
            buttonDelete.Text = "Delete";
            buttonDelete.Click += delegate { DeleteSelected(); };
            buttons.Controls.AddRange(new Control[] { buttonRecord, buttonActivate, buttonDelete });
            labelStatus.Dock = DockStyle.Bottom;
            labelStatus.Height = 18;
            Controls.Add(listMacros);
            Controls.Add(labelStatus);
            Controls.Add(buttons);
            LoadMacros();
            Application.AddMessageFilter(this);
            ShowStatus();
        }

        /// <summary>True once the window has been closed.</summary>
        public new bool Closed { get { return closed; } }

        /// <summary>Starts recording the keys typed anywhere in the program.</summary>
        public void RecordMacro()
        {
            recording = new StringBuilder();
            buttonRecord.Text = "Stop";
            ShowStatus();
        }

        /// <summary>Turns on playback of the macros by their keys.</summary>
        public void ActivateMacro()
        {
            activated = true;
            buttonActivate.Text = "Deactivate";
            ShowStatus();
        }

        /// <summary>Turns off playback.</summary>
        public void DeactivateMacros()
        {
            activated = false;
            buttonActivate.Text = "Activate";
            ShowStatus();
        }

        private void StopRecording()
        {
            string keys = recording.ToString();
            recording = null;
            buttonRecord.Text = "Record";
            if (keys.Length > 0 && macros.Count < 12)
            {
                macros.Add(new KeyValuePair<string, string>("Macro " + (macros.Count + 1), keys));
                Save();
                Fill();
            }
            ShowStatus();
        }

        private void DeleteSelected()
        {
            if (listMacros.SelectedIndices.Count == 0)
                return;
            macros.RemoveAt(listMacros.SelectedIndices[0]);
            Save();
            Fill();
        }

        private void ShowStatus()
        {
            labelStatus.Text = recording != null ? "Recording... press Stop when done."
                : activated ? "Macros are active." : "Macros are not active.";
        }

        /// <summary>
        /// Records typed characters (and Enter/Tab) while recording; plays a macro on its key while
        /// macros are active.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (playing)
                return false;
            if (m.Msg == WM_KEYDOWN)
            {
                Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
                if (activated && recording == null && key >= Keys.F1 && key <= Keys.F12
                    && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift))
                {
                    int index = key - Keys.F1;
                    if (index < macros.Count)
                    {
                        Play(macros[index].Value);
                        return true;
                    }
                }
                if (recording != null && !ContainsFocus)
                {
                    if (key == Keys.Enter) recording.Append("{ENTER}");
                    else if (key == Keys.Tab) recording.Append("{TAB}");
                }
            }
            else if (m.Msg == WM_CHAR && recording != null && !ContainsFocus)
            {
                char c = (char)(int)m.WParam;
                if (!char.IsControl(c))
                    recording.Append("+^%~(){}[]".IndexOf(c) >= 0 ? "{" + c + "}" : c.ToString());
            }
            return false;
        }

        private void Play(string keys)
        {
            playing = true;
            try { SendKeys.SendWait(keys); }
            finally { playing = false; }
        }

        private static string StorePath
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Alvavik");
                Directory.CreateDirectory(folder);
                return Path.Combine(folder, "macros.txt");
            }
        }

        private void LoadMacros()
        {
            macros.Clear();
            if (File.Exists(StorePath))
            {
                foreach (string line in File.ReadAllLines(StorePath))
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0)
                        macros.Add(new KeyValuePair<string, string>(line.Substring(0, tab), line.Substring(tab + 1)));
                }
            }
            Fill();
        }

        private void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> macro in macros)
                lines.Add(macro.Key + "\t" + macro.Value);
            File.WriteAllLines(StorePath, lines.ToArray());
        }

        private void Fill()
        {
            listMacros.Items.Clear();
            for (int i = 0; i < macros.Count; i++)
                listMacros.Items.Add(new ListViewItem(new string[] { "Ctrl+Shift+F" + (i + 1), macros[i].Key, macros[i].Value }));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            closed = true;
            Application.RemoveMessageFilter(this);
            base.OnFormClosed(e);
        }
    }
}
