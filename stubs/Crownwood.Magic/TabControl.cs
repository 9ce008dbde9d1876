// Stand-in for Crownwood Magic's TabControl and TabPage (not served by any registry): a control
// that shows one of its pages at a time, with a strip of tab buttons above that can be hidden
// (HideTabsMode). The wizard control hosts its pages in one.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    /// <summary>
    /// A page of a TabControl: a panel with a title for its tab.
    /// </summary>
    public class TabPage : Panel
    {
        private string title = string.Empty;
        private bool selected;

        public event EventHandler TitleChanged;

        public string Title
        {
            get { return title; }
            set
            {
                title = value ?? string.Empty;
                if (TitleChanged != null)
                    TitleChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Whether the page is the one its TabControl shows; setting it to true shows it.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                TabControl owner = Parent == null ? null : Parent.Parent as TabControl;
                if (value && owner != null)
                    owner.SelectedTab = this;
            }
        }

        internal void SetSelected(bool value)
        {
            selected = value;
        }
    }

    /// <summary>
    /// The pages of a TabControl, in tab order.
    /// </summary>
    public class TabPageCollection : CollectionBase
    {
        public event EventHandler Changed;

        public TabPage this[int index]
        {
            get { return (TabPage)List[index]; }
        }

        public int Add(TabPage page)
        {
            return List.Add(page);
        }

        public void AddRange(TabPage[] pages)
        {
            foreach (TabPage page in pages)
                List.Add(page);
        }

        public int IndexOf(TabPage page)
        {
            return List.IndexOf(page);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            OnChanged();
        }

        protected override void OnClearComplete()
        {
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class TabControl : Control
    {
        public enum HideTabsModes
        {
            ShowAlways,
            HideAlways
        }

        private readonly TabPageCollection tabPages = new TabPageCollection();
        private readonly FlowLayoutPanel tabStrip = new FlowLayoutPanel();
        private readonly Panel body = new Panel();
        private HideTabsModes hideTabsMode = HideTabsModes.ShowAlways;
        private int selectedIndex = -1;

        public event EventHandler SelectionChanged;

        public TabControl()
        {
            tabStrip.Dock = DockStyle.Top;
            tabStrip.Height = 26;
            tabStrip.WrapContents = false;
            body.Dock = DockStyle.Fill;
            Controls.Add(body);
            Controls.Add(tabStrip);
            tabPages.Changed += delegate { Rebuild(); };
        }

        public TabPageCollection TabPages
        {
            get { return tabPages; }
        }

        public HideTabsModes HideTabsMode
        {
            get { return hideTabsMode; }
            set
            {
                hideTabsMode = value;
                tabStrip.Visible = value == HideTabsModes.ShowAlways;
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= tabPages.Count)
                    throw new ArgumentOutOfRangeException("value", value, "No such page.");
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                ShowSelected();
                if (SelectionChanged != null)
                    SelectionChanged(this, EventArgs.Empty);
            }
        }

        public TabPage SelectedTab
        {
            get { return selectedIndex < 0 ? null : tabPages[selectedIndex]; }
            set { SelectedIndex = tabPages.IndexOf(value); }
        }

        private void Rebuild()
        {
            body.Controls.Clear();
            tabStrip.Controls.Clear();
            for (int i = 0; i < tabPages.Count; i++)
            {
                TabPage page = tabPages[i];
                page.Dock = DockStyle.Fill;
                body.Controls.Add(page);

                int index = i;
                RadioButton tab = new RadioButton();
                tab.Appearance = Appearance.Button;
                tab.AutoSize = true;
                tab.Text = page.Title;
                tab.Click += delegate { SelectedIndex = index; };
                page.TitleChanged += delegate { tab.Text = page.Title; };
                tabStrip.Controls.Add(tab);
            }
            if (selectedIndex >= tabPages.Count)
                selectedIndex = tabPages.Count - 1;
            if (selectedIndex == -1 && tabPages.Count > 0)
                selectedIndex = 0;
            ShowSelected();
        }

        private void ShowSelected()
        {
            for (int i = 0; i < tabPages.Count; i++)
            {
                bool shown = i == selectedIndex;
                tabPages[i].SetSelected(shown);
                tabPages[i].Visible = shown;
                ((RadioButton)tabStrip.Controls[i]).Checked = shown;
            }
        }
    }
}
