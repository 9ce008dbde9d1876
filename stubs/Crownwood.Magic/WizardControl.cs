// Stand-in for Crownwood Magic's WizardControl and WizardPage (not served by any registry),
// written from 020's wizards: a header with the wizard's title and the page's caption and
// subtitle, the pages one at a time, and the Back / Next / Finish / Cancel (and Update, Help)
// buttons. Back and Next move a page unless the handler of BackClick / NextClick cancels; every
// page change raises WizardPageEnter, where the wizards set their buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    /// <summary>
    /// A page of a wizard: caption and subtitle for the header, or FullPage without header.
    /// </summary>
    public class WizardPage : TabPage
    {
        private string captionTitle = string.Empty;
        private string subTitle = string.Empty;
        private bool fullPage;
        private DevExpress.XtraEditors.Controls.BorderStyles borderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

        internal event EventHandler HeaderChanged;

        public string CaptionTitle
        {
            get { return captionTitle; }
            set { captionTitle = value ?? string.Empty; OnHeaderChanged(); }
        }

        public string SubTitle
        {
            get { return subTitle; }
            set { subTitle = value ?? string.Empty; OnHeaderChanged(); }
        }

        /// <summary>
        /// The page takes the whole wizard, header included.
        /// </summary>
        public bool FullPage
        {
            get { return fullPage; }
            set { fullPage = value; OnHeaderChanged(); }
        }

        /// <summary>
        /// Where the page's content image would stand (the pages here carry none).
        /// </summary>
        public ContentAlignment ContentImageAlignement { get; set; }

        /// <summary>
        /// NoBorder draws none, any other style a single line.
        /// </summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        private void OnHeaderChanged()
        {
            if (HeaderChanged != null)
                HeaderChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The pages of a wizard, in order.
    /// </summary>
    public class WizardPageCollection : TabPageCollection
    {
        public new WizardPage this[int index]
        {
            get { return (WizardPage)base[index]; }
        }

        public int Add(WizardPage page)
        {
            return base.Add(page);
        }

        public void AddRange(WizardPage[] pages)
        {
            base.AddRange(pages);
        }
    }

    public class WizardControl : UserControl
    {
        /// <summary>
        /// A button's state: Default lets the wizard decide (Back off on the first page, Next off
        /// on the last, Finish on only there; Update hidden); Yes, On and Enable turn it on; No,
        /// Off and Disable turn it off.
        /// </summary>
        public enum Status
        {
            Default,
            Yes,
            No,
            On,
            Off,
            Enable,
            Disable
        }

        public delegate void WizardPageHandler(WizardPage wp, WizardControl wc);

        private readonly WizardPageCollection wizardPages = new WizardPageCollection();
        private readonly TabControl tabControl = new TabControl();
        private readonly Panel header = new Panel();
        private readonly Label labelTitle = new Label();
        private readonly Label labelCaption = new Label();
        private readonly Label labelSubTitle = new Label();
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
        private readonly Button backButton = new Button();
        private readonly Button nextButton = new Button();
        private readonly Button finishButton = new Button();
        private readonly Button cancelButton = new Button();
        private readonly Button updateButton = new Button();
        private readonly Button helpButton = new Button();
        private Status enableBackButton = Status.Default;
        private Status enableNextButton = Status.Default;
        private Status enableFinishButton = Status.Default;
        private Status enableUpdateButton = Status.Default;
        private Status showUpdateButton = Status.Default;
        private string title = string.Empty;

        public event WizardPageHandler WizardPageEnter;
        public event CancelEventHandler NextClick;
        public event CancelEventHandler BackClick;
        public event EventHandler FinishClick;
        public event EventHandler CancelClick;
        public event EventHandler UpdateClick;
        public event EventHandler HelpClick;

        public WizardControl()
        {
            header.Dock = DockStyle.Top;
            header.Height = 64;
            header.BackColor = SystemColors.Window;
            labelTitle.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);
            labelTitle.SetBounds(8, 4, 600, 20);
            labelCaption.Font = new Font(Font, FontStyle.Bold);
            labelCaption.SetBounds(16, 24, 600, 18);
            labelSubTitle.SetBounds(16, 42, 600, 18);
            header.Controls.Add(labelTitle);
            header.Controls.Add(labelCaption);
            header.Controls.Add(labelSubTitle);

            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 36;
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Padding = new Padding(4);
            AddButton(cancelButton, "Cancel", OnCancelClick);
            AddButton(finishButton, "Finish", OnFinishClick);
            AddButton(nextButton, "Next >", OnNextClick);
            AddButton(backButton, "< Back", OnBackClick);
            AddButton(updateButton, "Update", OnUpdateClick);
            AddButton(helpButton, "Help", OnHelpClick);
            helpButton.Visible = false;

            tabControl.Dock = DockStyle.Fill;
            tabControl.HideTabsMode = TabControl.HideTabsModes.HideAlways;
            tabControl.SelectionChanged += delegate { OnPageChanged(); };
            wizardPages.Changed += delegate { SyncPages(); };

            Controls.Add(tabControl);
            Controls.Add(header);
            Controls.Add(buttonPanel);
            ApplyButtonStates();
        }

        public WizardPageCollection WizardPages
        {
            get { return wizardPages; }
        }

        /// <summary>
        /// The control that holds the pages (its tabs are hidden unless shown by HideTabsMode).
        /// </summary>
        public TabControl TabControl
        {
            get { return tabControl; }
        }

        public int SelectedIndex
        {
            get { return tabControl.SelectedIndex; }
            set { tabControl.SelectedIndex = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value ?? string.Empty; labelTitle.Text = title; }
        }

        public Color TitleColor
        {
            get { return labelTitle.ForeColor; }
            set { labelTitle.ForeColor = value; labelCaption.ForeColor = value; }
        }

        public Color SubTitleColor
        {
            get { return labelSubTitle.ForeColor; }
            set { labelSubTitle.ForeColor = value; }
        }

        public Button BackButton { get { return backButton; } }
        public Button NextButton { get { return nextButton; } }
        public Button FinishButton { get { return finishButton; } }
        public Button CancelButton { get { return cancelButton; } }

        public string ButtonUpdateText
        {
            get { return updateButton.Text; }
            set { updateButton.Text = value; }
        }

        /// <summary>
        /// The text of the Help button; giving one shows the button.
        /// </summary>
        public string ButtonHelpText
        {
            get { return helpButton.Text; }
            set { helpButton.Text = value; helpButton.Visible = !string.IsNullOrEmpty(value); }
        }

        public Status EnableBackButton
        {
            get { return enableBackButton; }
            set { enableBackButton = value; ApplyButtonStates(); }
        }

        public Status EnableNextButton
        {
            get { return enableNextButton; }
            set { enableNextButton = value; ApplyButtonStates(); }
        }

        public Status EnableFinishButton
        {
            get { return enableFinishButton; }
            set { enableFinishButton = value; ApplyButtonStates(); }
        }

        public Status EnableUpdateButton
        {
            get { return enableUpdateButton; }
            set { enableUpdateButton = value; ApplyButtonStates(); }
        }

        public Status ShowUpdateButton
        {
            get { return showUpdateButton; }
            set { showUpdateButton = value; ApplyButtonStates(); }
        }

        private void AddButton(Button button, string text, EventHandler click)
        {
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            buttonPanel.Controls.Add(button);
        }

        private static bool IsOn(Status status, bool byDefault)
        {
            switch (status)
            {
                case Status.Yes:
                case Status.On:
                case Status.Enable:
                    return true;
                case Status.No:
                case Status.Off:
                case Status.Disable:
                    return false;
                default:
                    return byDefault;
            }
        }

        private void ApplyButtonStates()
        {
            int index = SelectedIndex;
            int last = wizardPages.Count - 1;
            backButton.Enabled = IsOn(enableBackButton, index > 0);
            nextButton.Enabled = IsOn(enableNextButton, index >= 0 && index < last);
            finishButton.Enabled = IsOn(enableFinishButton, index >= 0 && index == last);
            updateButton.Visible = IsOn(showUpdateButton, false);
            updateButton.Enabled = IsOn(enableUpdateButton, true);
        }

        private void SyncPages()
        {
            tabControl.TabPages.Clear();
            for (int i = 0; i < wizardPages.Count; i++)
            {
                wizardPages[i].HeaderChanged -= new EventHandler(Page_HeaderChanged);
                wizardPages[i].HeaderChanged += new EventHandler(Page_HeaderChanged);
                tabControl.TabPages.Add(wizardPages[i]);
            }
            ShowHeader();
            ApplyButtonStates();
        }

        private void Page_HeaderChanged(object sender, EventArgs e)
        {
            if (sender == tabControl.SelectedTab)
                ShowHeader();
        }

        private void ShowHeader()
        {
            WizardPage page = tabControl.SelectedTab as WizardPage;
            header.Visible = page == null || !page.FullPage;
            labelCaption.Text = page == null ? string.Empty : page.CaptionTitle;
            labelSubTitle.Text = page == null ? string.Empty : page.SubTitle;
        }

        private void OnPageChanged()
        {
            ShowHeader();
            ApplyButtonStates();
            WizardPage page = tabControl.SelectedTab as WizardPage;
            if (page != null && WizardPageEnter != null)
                WizardPageEnter(page, this);
        }

        private void OnBackClick(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (BackClick != null)
                BackClick(this, args);
            if (!args.Cancel && SelectedIndex > 0)
                SelectedIndex--;
        }

        private void OnNextClick(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (NextClick != null)
                NextClick(this, args);
            if (!args.Cancel && SelectedIndex < wizardPages.Count - 1)
                SelectedIndex++;
        }

        private void OnFinishClick(object sender, EventArgs e)
        {
            if (FinishClick != null)
                FinishClick(this, EventArgs.Empty);
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            if (CancelClick != null)
                CancelClick(this, EventArgs.Empty);
        }

        private void OnUpdateClick(object sender, EventArgs e)
        {
            if (UpdateClick != null)
                UpdateClick(this, EventArgs.Empty);
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            if (HelpClick != null)
                HelpClick(this, EventArgs.Empty);
        }
    }
}
