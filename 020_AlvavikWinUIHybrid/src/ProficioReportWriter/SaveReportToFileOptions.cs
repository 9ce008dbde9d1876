/*
 * Collects the options for saving a report to file: file type, one report or one per record,
 * destination folder and base file name. The constructor prefills the folder from the current
 * user's stored setting. Save checks the input, stores the folder back and closes with OK, and the
 * caller then reads the public properties. Cancel closes with Cancel.
 */
using System.Text;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Forms;



namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public partial class SaveReportToFileOptions : RedFormBase
    {
        const string MODULE = "Reports";
        const string CATEGORY = "ReportToFile";
        const string SETTING = "DestinationDirectory";

        public SaveReportToFileOptions()
        {
            InitializeComponent();
            // The setting is keyed by the user's name and the three constants, which is the same
            // key that Save writes, so the last folder saved comes back next time.
            string folder = Settings.GetString(((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name, MODULE, CATEGORY, SETTING);
            if (!string.IsNullOrEmpty(folder))
                this._destinationFolder.Text = folder;
        }

      

        public FileType SelectedFileType
        {
            get
            {
                // Any index other than 0 gives RTF, including -1 when nothing is selected.
                if (_fileTypeOption.SelectedIndex == 0)
                    return FileType.PDF;
                else return FileType.RTF;
            }
        }

        public bool OnlyOneReport
        {
            get
            {
                // An index of -1 (no selection) counts as one report per record.
                return _howManyReports.SelectedIndex == 0;
            }
        }

        public string DestinationFolder
        {
            get { return _destinationFolder.Text; }
        }

        public string BaseFileName
        {
            get { return _baseFileName.Text; }
        }



        private void OnSelectDestinationFolder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "Select the destination folder for the report.";
            fd.ShowNewFolderButton = true;
            DialogResult result = fd.ShowDialog();

            // Only OK replaces the folder, so closing the browser keeps the earlier or prefilled
            // value.
            if (result == DialogResult.OK)
            {
                this._destinationFolder.Text = fd.SelectedPath;
            }
        }

        private void OnCancelClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void OnSaveClick(object sender, LinkLabelLinkClickedEventArgs e)
        {

            if (string.IsNullOrEmpty(this._destinationFolder.Text))
            {
                QuickForms.ErrorMessage("Must select a destination folder");
                return;
            }

            // A base name is required only for a single report.
            if (string.IsNullOrEmpty(this._baseFileName.Text) && this.OnlyOneReport)
            {
                QuickForms.ErrorMessage("Must provide a base file name");
                return;
            }


            // The folder is stored only after both checks pass, so a cancelled or rejected dialog
            // leaves the setting unchanged.
            Settings.Set(((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name, MODULE, CATEGORY, SETTING, this._destinationFolder.Text);


            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();


        }
    }
}
