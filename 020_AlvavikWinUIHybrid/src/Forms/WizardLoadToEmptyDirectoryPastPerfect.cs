/*
 * Runs a two-page wizard that imports a directory of DBF tables into an empty destination
 * directory. On the first page the user gives the source directory and picks an import category in
 * the radio group. Path changes go through ZipFilePath into the shared RestoreDataController, and
 * picking the item-only archives option first counts the source ARCHIVES levels for a notice.
 * Entering the second page lists the installed directories whose category and style suit that
 * category. Finish checks that the chosen directory is empty, reads the source version, picks a
 * mapping folder, runs each line of its actions.txt through FormConversionMapping, drops the
 * import database and indexes words before reporting counts.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Crownwood.Magic.Controls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.SystemFramework;
using System.Data.OleDb;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid.Sweep;
using System.Configuration;



namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Wizard that loads PastPerfect data into an empty directory.
	/// </summary>
	public class WizardLoadToEmptyDirectoryPastPerfect: RedWizardDialog
	{
		#region Constructors
    /// <summary>
    /// Page indexes follow the order in which InitializeComponent adds the pages, wizardPage1 then
    /// wizardPage3; SetButtons, OnNextClick and OnWizardPageEnter all switch on these values.
    /// </summary>
    public const int PageIndex_SelectZipFile = 0;
		public const int PageIndex_SelectDestinationDirectory = 1;
		private System.ComponentModel.IContainer components;
		private Crownwood.Magic.Controls.WizardPage wizardPage1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.CheckEdit checkEditSaveImages;
		private Crownwood.Magic.Controls.WizardPage wizardPage3;
		private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPickerDestination;
		private System.Windows.Forms.LinkLabel linkLabelCreateNewDirectory;
		private System.Windows.Forms.Label labelDirectoryType;
    private System.Windows.Forms.StatusBar statusBar1;
    private DevExpress.XtraEditors.RadioGroup radioGroup1;
		protected bool selectZipFilePageNeedsToLoad = true;
		protected bool selectSourceDirectoryPageNeedsToLoad = true;
		protected bool selectDestinationDirectoryPageNeedsToLoad = true;
    /// <summary>
    /// Holds the last sweep update message that contained "Error"; only sweep_UpdateMessageChanged
    /// sets it.
    /// </summary>
    private string ErrorMessage = "";
    /// <summary>
    /// Radio group value captured on entering the destination page, such as "Collections" or
    /// "Archives4"; it filters the directory list there and picks the mapping folder in
    /// OnFinishClick.
    /// </summary>
    private string selectedCatagory = "";
    /// <summary>
    /// Record counts per archival level, filled by SummarizeArchives and shown in the item-only
    /// notice; they stay 0 until a summary query succeeds.
    /// </summary>
    protected int collectionLevel = 0;
    protected int seriesLevel = 0;
    protected int fileunitLevel = 0;
    protected int itemLevel = 0;
		public WizardLoadToEmptyDirectoryPastPerfect()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Only this constructor runs MyInitialize, which reads from the controller, so the
		/// controller must be stored before that call.
		/// </summary>
		public WizardLoadToEmptyDirectoryPastPerfect(RestoreDataController  controller, DataDirectoryInfo dataDirectoryInfo)
		{
			this.controller = controller;
			this.initialDirectoryInfo = dataDirectoryInfo;
			// Required for Windows Form Designer support
			InitializeComponent();
			// Custom initialization code
			MyInitialize();
		}
    #endregion Constructors

		#region My Initialize
		private void MyInitialize()
		{
			// Set buttons on loading wizard first time.
			IncludeImages = controller.IncludeImages;
			// Assigning ZipFilePath can run OnZipFilePathChanged, which may show the image
			// checkbox; the next line hides it again, so the checkbox appears only after a later
			// path change finds images.
			ZipFilePath = controller.ZipFilePath;
      checkEditSaveImages.Visible = false;
			SetButtons(wizardControl);
    }
		#endregion My Initialize

    #region Properties
    private EventHandler sourceDirectoryChangedHandler = null;

    // controller
    private RestoreDataController controller = null;

    // inputs
    private DataDirectoryInfo initialDirectoryInfo = null;
    /// <summary>
    /// Reads and writes go straight to the controller; the setter also mirrors the value into the
    /// checkbox so both stay in step.
    /// </summary>
    public bool IncludeImages
    {
      get {return controller.IncludeImages;}
      set
      {
        checkEditSaveImages.Checked = value;
        controller.IncludeImages = value;
      }
    }
    public string ZipFilePath
    {
      get {return controller.ZipFilePath;}
      set
      {
        // Writes only when the text box value and the new value differ, or either is null, so
        // setting the same path twice does not rerun the backup check.
        if (textEdit1.EditValue == null || value == null || (textEdit1.EditValue.ToString() != value.ToString()))
        {
          textEdit1.EditValue = value;
          OnZipFilePathChanged();
        }
      }
    }
    /// <summary>
    /// Pushes the text box value into the controller, returns early on an empty path, and otherwise
    /// asks the controller for backup version info.
    /// </summary>
    private void OnZipFilePathChanged()
    {
      controller.ZipFilePath = textEdit1.EditValue as string;
      if (RedString.Empty(controller.ZipFilePath))
      {
        return;

      }
      // On failure the path is reset to empty; that re-enters the setter, which calls back here
      // and stops at the empty check, so the recursion ends after one step.
      if (!controller.GetBackupVersionInfo())
      {
        ZipFilePath = string.Empty;
        checkEditSaveImages.Visible = false;
        return;
      }
      // The checkbox is offered only when the controller reports images in the source.
      checkEditSaveImages.Visible = controller.ZipFileHasImages;
    }
    #endregion Properties
		#region Logic

        /// <summary>
        /// Returns the version number of Past Perfect that is chosen by the user to perform the migration. 
        /// The version is read from the prgversion column of the mycontrol.dbf file in the selected directory.
        /// </summary>
        public string getPPVersion()
        {
            // Falls back to "4" when mycontrol.dbf exists but has no rows.
            string PPversion = "4";
            OleDbCommand selectCommand = new OleDbCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            OleDbConnection cn = new OleDbConnection();
            // Without mycontrol.dbf the source is taken to be version 3.5, and the check runs
            // before any connection is opened.
            if (File.Exists(Path.Combine(textEdit1.Text, "mycontrol.dbf")) == false) //this file does not exist in PPv3
            {
                return "3.5";
            }
            // Here the data source is the file itself, whereas SummarizeArchives points the
            // provider at the directory.
            cn.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + Path.Combine(textEdit1.Text, "mycontrol.dbf");
            DataSet mydataSet = new DataSet();
            selectCommand.CommandText = "SELECT * FROM " + Path.GetFileNameWithoutExtension("mycontrol");
            selectCommand.Connection = cn;
            adapter.SelectCommand = selectCommand;
            adapter.Fill(mydataSet, "mycontrol");
            DataTable dt1 = mydataSet.Tables[0];
            if (dt1.DefaultView.Count > 0)
            {
                // Takes the first character of prgversion from the last row, so a value of "5.0"
                // yields "5".
                PPversion = dt1.DefaultView[dt1.DefaultView.Count - 1]["prgversion"].ToString().Substring(0, 1);
            }
            cn.Close();
            return PPversion;
        }

		protected override void OnFinishClick(object sender, System.EventArgs e)
		{
      // The import only proceeds into a directory that holds no data; otherwise the user is told
      // and the wizard stays open.
      if (!directoryPickerDestination.Directory.IsDirectoryEmpty())
        QuickForms.NormalMessage("Destination directory, [" 
          + directoryPickerDestination.Directory.Caption 
          + "], is not empty.  You must choose an empty destination directory.");
      else
      {
			    DataDirectoryInfo destinationDirectory = directoryPickerDestination.Directory;
			    controller.DestinationDirectory = destinationDirectory;

          // Saved so the working directory can be put back once the conversion loop ends.
          string originalDirectory = System.IO.Directory.GetCurrentDirectory();

          string PPversion = getPPVersion();
          // The collection style name is the default; the sub-style checks below override it, and
          // an archives category overrides both.
          string dataType = destinationDirectory.CollectionStyle.ToString();
          if (destinationDirectory.CustomCollectionSubStyle.ToLower() == "historyart")
            dataType = "historyart";
          if (destinationDirectory.CustomCollectionSubStyle.ToLower() == "ppnh")
            dataType = "ppnh";
          if (this.selectedCatagory.StartsWith("Archives"))
          {
              // Maps each archives radio value to a folder name: "ArchivesPhoto" becomes
              // "ItemLevelArchives" and "ArchivesLibrary" becomes "Library". Any other value keeps
              // the value set above.
              switch (this.selectedCatagory)
              {
                  case "Archives4":
                      dataType = "Archives";
                      break;
                  case "ArchivesItem":
                      dataType = "ArchivesItemOnly";
                      break;
                  case "ArchivesPhoto":
                      dataType = "ItemLevelArchives";
                      break;
                  case "ArchivesLibrary":
                      dataType = "Library";
                      break;
                  default:
                      break;
              }
          }


          // The version is appended to the combined path, so dataType "Archives" and version "5"
          // give "<working dir>\PPArchives5".
          string PPFolder = Path.Combine(Directory.GetCurrentDirectory(),"PP" + dataType) + PPversion;
          if (Directory.Exists(PPFolder) == false)
          {
              QuickForms.NormalMessage("The Past Perfect mapping instructions are not loaded in Proficio (" + PPFolder + ")." + System.Environment.NewLine + "Please contact Alvavik Software to install the mapping instructions.");
              return;
          }

          // Each line of actions.txt is one conversion step, run in file order.
          string[] actionItems = File.ReadAllLines(Path.Combine(PPFolder, "actions.txt"));

          //Loop for reading each line in the actions.txt file until all the lines are read.
          this.statusBar1.Text = "Importing PastPerfect data to SQL Server.  This might take a long time depending on the size of your data.";
          // The target database name is the DatabaseRootName app setting followed by the
          // destination directory name.
          FormConversionMapping conversionMapping = new FormConversionMapping(PPFolder, textEdit1.Text,System.Configuration.ConfigurationManager.AppSettings["DatabaseRootName"]  + destinationDirectory.Name);
          string importReport = "";
          int recordcount = 0;
          foreach (string actionLine in actionItems)
          {
              // A line has the form "sqlTable;dbfTable". When no semicolon is present the DBF name
              // stays empty and only the SQL table name is passed.
              string[] flds = actionLine.Split(';');
              //sqlTableName is the name of the table that will be created in SQL server to hold the converted incoming PP/Bridges data
              string sqlTableName = flds[0];



              //pptableName is the name of the DBF file that needs to be read and whose values ought to be migrated to SQL Server
              string pptableName = "";
              if (flds.Length > 1)
              {
                  pptableName = flds[1];
              }
              this.statusBar1.Text = "Importing data from the " + actionLine + " table into Proficio.";
              recordcount = conversionMapping.RunConversion(sqlTableName, pptableName,-1);
              // Each report line pairs the raw action line with the record count that
              // RunConversion returned.
              importReport += actionLine + ": " + recordcount.ToString() + System.Environment.NewLine;
          }

          // Clears pooled SQL Server connections before the import database is dropped below,
          // since DROP DATABASE fails while connections to it are open.
          System.Data.SqlClient.SqlConnection.ClearAllPools();
          // Puts back the working directory captured before the loop.
          Directory.SetCurrentDirectory(originalDirectory);

            {
                Alvavik.BusinessHybrid.DatabaseMetadata dataMetadata = new Alvavik.BusinessHybrid.DatabaseMetadata();
                dataMetadata.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

                // remove the import database...
                try
                {
                    // The import database name is the target name plus "Import". Any "]" is
                    // doubled so the name stays inside the bracketed identifier.
                    string importDatabaseName = System.Configuration.ConfigurationManager.AppSettings["DatabaseRootName"] + destinationDirectory.Name + "Import";
                    dataMetadata.LoadFromSql("DROP DATABASE [" + importDatabaseName.Replace("]", "]]") + "]", null, CommandType.Text);
                }
                catch (Exception)
                {
                }

                
                // Once the data is in place, the destination directory is swept so its words can
                // be searched.
                this.statusBar1.Text = "Indexing words for searching...";
                Alvavik.BusinessHybrid.Sweep.SweepDirectory sweep = new Alvavik.BusinessHybrid.Sweep.SweepDirectory(destinationDirectory);
                sweep.SweepOneDirectory();


                // Shows the per-table counts together with the conversion's exceptions report,
                // then calls the cancel handler.
                QuickForms.NormalMessage("Import Results:" + System.Environment.NewLine + importReport + System.Environment.NewLine + conversionMapping.ExceptionsReport);
                OnCancelClick(null, null);
            }
        }
        }
        #region wizardControl  Helper Methods

		/// <summary>
		/// On the first page only Next is enabled; on the destination page Back and Finish are
		/// enabled and Next is not. Other indexes leave the buttons as they are.
		/// </summary>
		protected void SetButtons(WizardControl wc)
		{
			switch (wc.SelectedIndex)
			{
				case PageIndex_SelectZipFile:
					wc.EnableBackButton = WizardControl.Status.No;
					wc.EnableFinishButton = WizardControl.Status.No;
					wc.EnableNextButton = WizardControl.Status.Yes;
					break;
				case PageIndex_SelectDestinationDirectory:
					wc.EnableBackButton = WizardControl.Status.Yes;
					wc.EnableFinishButton = WizardControl.Status.Yes;
					wc.EnableNextButton = WizardControl.Status.No;
					break;
			}
		}

        private void sweep_UpdateMessageChanged(object sender, EventArgs e)
        {

            // The update may come from a worker thread, so the call is marshalled to the status
            // bar's UI thread and rerun there.
            if (this.statusBar1.InvokeRequired)
            {
                this.statusBar1.Invoke (new SummaryViewReclassify.VoidDelegate (sweep_UpdateMessageChanged), new object[] { sender, e });
                return;
            }

            this.statusBar1.Text = (sender as SweepClass).UpdateMessage;
            // A message containing "Error" replaces the status text with a translated notice,
            // shows the raw message with permission advice and keeps it in ErrorMessage.
            if ((sender as SweepClass).UpdateMessage.IndexOf("Error") > -1)
            {
                this.statusBar1.Text = Language.TranslateMessage("Error creating Sweep work files on the Database Server.");
                QuickForms.NormalMessage("[" + (sender as SweepClass).UpdateMessage + "]"
                    + Environment.NewLine
                    + "This is usually due to insufficient rights on the server.  System Administrator users need to have Full Control permission to the [" + Path.Combine(Alvavik.BusinessHybrid.SystemOptions.Instance.ServerRootPath + "]", "Sweep") + " folder on the server in order to run Reclassify and Sweep Words.  See the “Network File Permissions” section in the System Help for details on how to configure network file permissions.");
                this.ErrorMessage = (sender as SweepClass).UpdateMessage;
            }
            // A message containing the translated "Finished in" is shown in a dialog and the
            // status bar is then cleared.
            if (this.statusBar1.Text.IndexOf(Language.TranslateMessage("Finished in")) > -1)
            {
                QuickForms.NormalMessage(this.statusBar1.Text);
                this.statusBar1.Text = "";
            }

        }
		protected override void OnNextClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			switch (wizardControl.SelectedIndex)
			{
        // The first page advances only when the typed path is an existing directory; otherwise the
        // user stays on it.
        case PageIndex_SelectZipFile:
          // make sure a legit dir is chosen
          string s = textEdit1.Text;
          if (! Directory.Exists(s))
          {
            QuickForms.NormalMessage("You must select a valid PastPerfect directory.");
          }
          else
          {
            // The page is changed by hand here because the event is always cancelled below; the
            // image choice is copied to the controller at the same time.
            wizardControl.SelectedIndex = PageIndex_SelectDestinationDirectory;
            controller.IncludeImages = checkEditSaveImages.Checked;
          }
          break;
				case PageIndex_SelectDestinationDirectory:
					break;
			}
			SetButtons(wizardControl);
			e.Cancel = true; // To prevent the wizard closing on Finish + Next not clickable
    }

		protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
		{
			// The base class handles page entry first, then the page's own setup runs and the
			// buttons are set.
			base.OnWizardPageEnter(wp, wc);


			switch (wc.SelectedIndex)
			{

				case PageIndex_SelectZipFile:
          LoadSelectZipFilePage();
					break;
				case PageIndex_SelectDestinationDirectory:
          LoadSelectDestinationDirectoryPage();
					break;
			}
			SetButtons(wc);
		}

		private void LoadSelectZipFilePage()
		{

			// Clears the first page's load flag on its first entry and marks the source page flag
			// for reloading on every entry.
			if (selectZipFilePageNeedsToLoad)
			{
				selectZipFilePageNeedsToLoad = false;
			}
			selectSourceDirectoryPageNeedsToLoad = true;
		}

		private void LoadSelectDestinationDirectoryPage()
		{
      this.selectedCatagory = "";
      // Reads the value, not the caption, of the selected radio item, for example "ArchivesItem".
      this.selectedCatagory = this.radioGroup1.Properties.Items[this.radioGroup1.SelectedIndex].Value.ToString();


        System.Collections.ArrayList emptyDirectoryList = new System.Collections.ArrayList();
        foreach (DataDirectoryInfo ddi in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
        {
          // Collections need category "Collections", an installed database, and either the
          // standard style or the "pphistoryart" or "ppnh" sub-style.
          if (selectedCatagory == "Collections")
          {
              if ((ddi.Category == selectedCatagory) && (ddi.DatabaseStatus == DatabaseStatus.Installed)
                  && ((ddi.CollectionStyle == ECollectionStyle.StandardCollection) || (ddi.CustomCollectionSubStyle.ToLower() == "pphistoryart") || (ddi.CustomCollectionSubStyle.ToLower() == "ppnh")))
                  emptyDirectoryList.Add(ddi);
          }
          else if (ddi.Category == "Archives" && ddi.DatabaseStatus == DatabaseStatus.Installed)
          {
              // Each archives choice needs one exact style and sub-style pair. "ArchivesLibrary"
              // uses the ArchivesPhoto style with the "pplibrary" sub-style.
              if (selectedCatagory == "Archives4")
              {
                  if (ddi.CollectionStyle == ECollectionStyle.Archives && ddi.CustomCollectionSubStyle.ToLower() == "pparchives")
                      emptyDirectoryList.Add(ddi);
              }
              else if (selectedCatagory == "ArchivesPhoto")
              {
                  if (ddi.CollectionStyle == ECollectionStyle.ArchivesPhoto && ddi.CustomCollectionSubStyle.ToLower() == "ppphotos")
                      emptyDirectoryList.Add(ddi);
              }
              else if (selectedCatagory == "ArchivesLibrary")
              {
                  if (ddi.CollectionStyle == ECollectionStyle.ArchivesPhoto && ddi.CustomCollectionSubStyle.ToLower() == "pplibrary")
                      emptyDirectoryList.Add(ddi);
              }
              else if (selectedCatagory == "ArchivesItem")
              {
                  if (ddi.CollectionStyle == ECollectionStyle.ArchivesItem && ddi.CustomCollectionSubStyle.ToLower() == "ppitemonly")
                      emptyDirectoryList.Add(ddi);
              }
          }
        }

				// set the directory list prior to setting the directory, in case the previously selected directory does not exist in this new list
				directoryPickerDestination.DirectoryList = emptyDirectoryList;


				// The initial directory is applied after the list is set, so that the picker
				// checks it against the new list.
				if (initialDirectoryInfo != null)
				{
					// set the initial directory, if it can be recognized
					directoryPickerDestination.Directory = initialDirectoryInfo;
				}
		}
		#endregion wizardControl  Helper Methods



		#endregion Logic

		#region Child Events

		/// <summary>
		/// A folder counts as a valid source only if it contains objects.dbf. Only the text box is
		/// set here, and the controller gets the path when textEdit1_Validated assigns ZipFilePath.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
      FolderBrowserDialog saveDlg = new FolderBrowserDialog();
 
      if (saveDlg.ShowDialog() == DialogResult.OK)
      {

          string pputilsPath = Path.Combine(saveDlg.SelectedPath, "objects.dbf");
          if (File.Exists(pputilsPath) == false)
          {
		          QuickForms.NormalMessage(saveDlg.SelectedPath + " is not a valid PastPerfect directory.");
		          return;
          }

		      textEdit1.Text = saveDlg.SelectedPath;
      }


		}

		/// <summary>
		/// Opens the create-directory form with an undefined style and sub-style. If a directory
		/// was made, it is added to the picker's current list and selected.
		/// </summary>
		private void linkLabelCreateNewDirectory_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			RestoreDataController createNewDirectoryController = new RestoreDataController();
			createNewDirectoryController.CollectionStyle = ECollectionStyle.Undefined;
			createNewDirectoryController.CustomCollectionSubStyle  = "Undefined";
			FormCreateNewDirectory createNewDirectory = new FormCreateNewDirectory( createNewDirectoryController, controller.SourceDirectory);
			createNewDirectory.ShowDialog();
			
			if (createNewDirectory.DirectoryCreated)
			{
				// refresh list for empty directories
				directoryPickerDestination.DirectoryList.Add(SystemMetadata.Instance[createNewDirectoryController.DirectoryName]);
			
				// set the new directory 
				directoryPickerDestination.Directory = SystemMetadata.Instance[createNewDirectoryController.DirectoryName];
			}
		}
		/// <summary>
		/// Sends the edited text through the ZipFilePath setter so the controller and image
		/// checkbox follow manual edits.
		/// </summary>
		private void textEdit1_Validated(object sender, System.EventArgs e)
		{
			ZipFilePath = textEdit1.Text;

		}
        
		#endregion Child Events

		#region Windows Form Designer generated code

		/// <summary>
		/// Standard disposal of designer components before the base class disposes.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
            this.checkEditSaveImages = new DevExpress.XtraEditors.CheckEdit();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.labelDirectoryType = new System.Windows.Forms.Label();
            this.linkLabelCreateNewDirectory = new System.Windows.Forms.LinkLabel();
            this.directoryPickerDestination = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).BeginInit();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).BeginInit();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.SelectedIndex = 0;
            this.wizardControl.Size = new System.Drawing.Size(924, 446);
            this.wizardControl.Title = "Load to Empty Directory";
            this.wizardControl.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this.wizardPage1,
            this.wizardPage3});
            // 
            // wizardPage1
            // 
            this.wizardPage1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage1.CaptionTitle = "Select PastPerfect Directory";
            this.wizardPage1.Controls.Add(this.radioGroup1);
            this.wizardPage1.Controls.Add(this.checkEditSaveImages);
            this.wizardPage1.Controls.Add(this.linkLabel2);
            this.wizardPage1.Controls.Add(this.textEdit1);
            this.wizardPage1.Controls.Add(this.label4);
            this.wizardPage1.FullPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(924, 299);
            this.wizardPage1.SubTitle = "Select the PastPerfect directory that contans the data to be loaded.";
            this.wizardPage1.TabIndex = 3;
            // 
            // checkEditSaveImages
            // 
            this.checkEditSaveImages.EditValue = true;
            this.checkEditSaveImages.Location = new System.Drawing.Point(6, 69);
            this.checkEditSaveImages.Name = "checkEditSaveImages";
            this.checkEditSaveImages.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditSaveImages.Properties.Appearance.Options.UseFont = true;
            this.checkEditSaveImages.Properties.Caption = "Save incoming images";
            this.checkEditSaveImages.Size = new System.Drawing.Size(205, 19);
            this.checkEditSaveImages.TabIndex = 12;
            this.checkEditSaveImages.Visible = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(874, 34);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(42, 13);
            this.linkLabel2.TabIndex = 11;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Browse";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(6, 31);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(862, 20);
            this.textEdit1.TabIndex = 10;
            this.textEdit1.Validated += new System.EventHandler(this.textEdit1_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(247, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Select the incoming PastPerfect directory:";
            // 
            // wizardPage3
            // 
            this.wizardPage3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.wizardPage3.CaptionTitle = "Select Destination Directory";
            this.wizardPage3.Controls.Add(this.statusBar1);
            this.wizardPage3.Controls.Add(this.labelDirectoryType);
            this.wizardPage3.Controls.Add(this.linkLabelCreateNewDirectory);
            this.wizardPage3.Controls.Add(this.directoryPickerDestination);
            this.wizardPage3.FullPage = false;
            this.wizardPage3.Location = new System.Drawing.Point(0, 0);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Selected = false;
            this.wizardPage3.Size = new System.Drawing.Size(924, 299);
            this.wizardPage3.SubTitle = "Select an empty directory from the list and click Finish.  Use the \'Create New Dir" +
    "ectory\' link to create an empty directory of the correct type.";
            this.wizardPage3.TabIndex = 5;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 277);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(924, 22);
            this.statusBar1.TabIndex = 22;
            // 
            // labelDirectoryType
            // 
            this.labelDirectoryType.AutoSize = true;
            this.labelDirectoryType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDirectoryType.Location = new System.Drawing.Point(12, 14);
            this.labelDirectoryType.Name = "labelDirectoryType";
            this.labelDirectoryType.Size = new System.Drawing.Size(149, 13);
            this.labelDirectoryType.TabIndex = 3;
            this.labelDirectoryType.Text = "Incoming directory type:";
            // 
            // linkLabelCreateNewDirectory
            // 
            this.linkLabelCreateNewDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelCreateNewDirectory.AutoSize = true;
            this.linkLabelCreateNewDirectory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCreateNewDirectory.Location = new System.Drawing.Point(12, 227);
            this.linkLabelCreateNewDirectory.Name = "linkLabelCreateNewDirectory";
            this.linkLabelCreateNewDirectory.Size = new System.Drawing.Size(111, 13);
            this.linkLabelCreateNewDirectory.TabIndex = 2;
            this.linkLabelCreateNewDirectory.TabStop = true;
            this.linkLabelCreateNewDirectory.Text = "Create New Directory";
            this.linkLabelCreateNewDirectory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCreateNewDirectory_LinkClicked);
            // 
            // directoryPickerDestination
            // 
            this.directoryPickerDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.directoryPickerDestination.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.directoryPickerDestination.Appearance.Options.UseFont = true;
            this.directoryPickerDestination.Caption = "Select an empty directory:";
            this.directoryPickerDestination.Directory = null;
            this.directoryPickerDestination.DirectoryList = null;
            this.directoryPickerDestination.Location = new System.Drawing.Point(53, 30);
            this.directoryPickerDestination.Name = "directoryPickerDestination";
            this.directoryPickerDestination.Size = new System.Drawing.Size(268, 184);
            this.directoryPickerDestination.TabIndex = 1;
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "Collections";
            this.radioGroup1.Location = new System.Drawing.Point(8, 108);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Collections", "Import Collections Data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Archives4", "Import Archives Data (4-level)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ArchivesItem", "Import Archives Data (Item only)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ArchivesPhoto", "Import Photos Data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ArchivesLibrary", "Import Library Data")});
            this.radioGroup1.Size = new System.Drawing.Size(277, 131);
            this.radioGroup1.TabIndex = 15;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // WizardLoadToEmptyDirectoryPastPerfect
            // 
            this.ClientSize = new System.Drawing.Size(924, 446);
            this.MinimumSize = new System.Drawing.Size(452, 355);
            this.Name = "WizardLoadToEmptyDirectoryPastPerfect";
            this.Text = "Load to Empty Directory";
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage1)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSaveImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardPage3)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		#endregion
    /// <summary>
    /// Asks the controller to release what it prepared for the load whenever the wizard closes,
    /// whether it finished or was cancelled.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      // cleanup previously init'd files
      controller.CleanupForLoadToEmptyDirectory();
      base.OnClosed(e);
    }
    /// <summary>
    /// Counts source ARCHIVES rows per level with four queries over one connection to the source
    /// directory. Fonds and Collection count as collection level, Folder as file unit, and blank,
    /// six-space, "Item" or null level as item.
    /// </summary>
    private void SummarizeArchives()
    {
        try
        {
            OleDbCommand selectCommand = new OleDbCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            OleDbConnection cn = new OleDbConnection();

            // Here the data source is the directory, so ARCHIVES in the queries resolves to the
            // table file in it.
            cn.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + textEdit1.Text;
            DataSet mydataSet = new DataSet();
            selectCommand.CommandText = "SELECT level FROM ARCHIVES where level Like 'Fonds' Or level Like 'Collection'";
            selectCommand.Connection = cn;
            adapter.SelectCommand = selectCommand;
            adapter.Fill(mydataSet, "archives");
            DataTable dt = mydataSet.Tables[0];

            this.collectionLevel = dt.DefaultView.Count;

            mydataSet = new DataSet();
            selectCommand.CommandText = "SELECT level FROM ARCHIVES where level Like 'Series'";
            selectCommand.Connection = cn;
            adapter.SelectCommand = selectCommand;
            adapter.Fill(mydataSet, "archives");
            dt = mydataSet.Tables[0];
            this.seriesLevel = dt.DefaultView.Count;

            mydataSet = new DataSet();
            selectCommand.CommandText = "SELECT level FROM ARCHIVES where level Like 'Folder'";
            selectCommand.Connection = cn;
            adapter.SelectCommand = selectCommand;
            adapter.Fill(mydataSet, "archives");
            dt = mydataSet.Tables[0];
            this.fileunitLevel = dt.DefaultView.Count;


            mydataSet = new DataSet();
            // Item rows include a level of six spaces, a null level, or "Item".
            selectCommand.CommandText = "SELECT * FROM ARCHIVES where level = '      ' Or level = 'Item' Or level Is Null";
            selectCommand.Connection = cn;
            adapter.SelectCommand = selectCommand;
            adapter.Fill(mydataSet, "archives");
            dt = mydataSet.Tables[0];
            this.itemLevel = dt.DefaultView.Count;


            // If any query throws, the exception is discarded; counts from queries that ran before
            // it keep their new values and the rest keep their old ones.
            cn.Close();
        }
        catch (Exception)
        {

        }
    }

    private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 2 is the third radio item, "ArchivesItem", the item-only archives import; only
        // that choice triggers the summary and the warning.
        if (this.radioGroup1.SelectedIndex == 2)
        {
            SummarizeArchives();

            QuickForms.NormalMessage("You chose the Item only import for your Archives data.  This option will convert all of your archives data to the Item level archives records in Proficio.  No archival hierarchy will be created." 
                + Environment.NewLine + "If your incoming archives data is defined in archival levels (Collection, Series, File Unit, Item), select the Import Archives Data (4-level) option instead if you wish to maintain that hierarchy in Proficio."
                + Environment.NewLine + "You have " + collectionLevel.ToString() + " collection level records"
                + Environment.NewLine + "You have " + seriesLevel.ToString() + " series level records"
                + Environment.NewLine + "You have " + fileunitLevel.ToString() + " fileunit level records"
                + Environment.NewLine + "You have " + itemLevel.ToString() + " item level records"
                
                );
        }

    }

	}
}
