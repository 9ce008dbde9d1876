/*
 * Lists the data directories, lets the user pick a directory, a level for some collection styles
 * and an optional tag set, then opens FormMobile for the chosen table. Choosing a directory sets
 * the shared fields dataDirectoryInfo and tableName, which the tag-set loading, the rights check
 * in EnableLinks and both launch handlers all read. For Archeology and Videotape directories, a
 * later level choice replaces tableName. The Location and Container links run the same steps and
 * differ only in the last number passed to FormMobile.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using AMS.Profile;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;

using Alvavik.WinUIHybrid.Mobile;


namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Mobile functions menu
    /// </summary>
    public partial class MobleMenu : Alvavik.WinUIHybrid.Forms.FormOkCancel
    {
        #region constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public MobleMenu() : base()
        {
            // set up fonts
            DevExpress.Utils.AppearanceObject.DefaultFont = new System.Drawing.Font("Tahoma", 16F);
            DevExpress.Utils.AppearanceObject.DefaultFont = new Font("Tahoma", 16F);
            // Sets the window to open maximized before the designer layout is applied.
            this.WindowState = FormWindowState.Maximized;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The sub caption is left blank because this menu has no secondary heading.
            HeaderCaption = "Mobile Functions";
            HeaderSubCaption = "";

            MyInitialize();
        }
        #endregion

        #region methods

            /// <summary>
            /// Initialize the screen
            /// </summary>
            private void MyInitialize()
            {
                // load the data directory information
                comboBoxDirectories.Items.Clear();
                // Each qualifying caption overwrites this, so the last one added becomes the
                // initial text; with captions A, B, C the box shows "C", and with none it stays
                // empty.
                string defaultCaption = "";
                // Directories whose collection style is ECollectionSearchIndex are left out of the
                // list.
                foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesSortedList.Values)
                    if (directoryInfo.CollectionStyle !=
                        ECollectionStyle.ECollectionSearchIndex)
                    {
                        this.comboBoxDirectories.Items.Add(directoryInfo.Caption);
                        defaultCaption = directoryInfo.Caption;
                    }
                comboBoxDirectories.Text = defaultCaption;

                EnableLinks();
            }

            /// <summary>
            /// Directory selected changed by user
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void comboBoxDirectories_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Returns when the caption matches the directory already processed, so the level,
                // tag set and table are not reset.
                if (comboBoxDirectories.Text == directory)
                    return;

                string searchName = "";
                tagSet = "";
                level = "";

                // Clears the level and tag-set text so nothing from the previous directory stays
                // on screen.
                this.comboBoxLevel.Text = "";
                this.comboBoxTagFile.Text = "";

                // Finds the internal Name for the chosen caption; the first directory with a
                // matching caption wins.
                foreach (DataDirectoryInfo DDInfo in SystemMetadata.Instance.DirectoriesSortedList.Values)
                    if (DDInfo.Caption == this.comboBoxDirectories.Text)
                    {
                        searchName = DDInfo.Name;
                        break;
                    }
                this.dataDirectoryInfo = SystemMetadata.Instance[searchName];

                // Other collection styles use the Design table and have no level choice, so the
                // level box stays disabled.
                tableName = EntityTableNames.Design;
                comboBoxLevel.Enabled = false; 

                if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archeology)
                {
                    comboBoxLevel.Enabled = true;
                    this.comboBoxLevel.Items.Clear();
                    this.comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArcheologyLevels.ArtObject.ToString()));
                    this.comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArcheologyLevels.Shipwreck.ToString()));
                    // Shows the ArtObject description as the starting level, matching the
                    // Artifacts table set next.
                    this.comboBoxLevel.SelectedText = CollectionStyleItem.GetLevelDescription(ArcheologyLevels.ArtObject.ToString());
                    tableName = EntityTableNames.Artifacts;
                }
                else if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Videotape)
                {
                    comboBoxLevel.Enabled = true;
                    this.comboBoxLevel.Items.Clear();
                    this.comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArchiveLevels.Pictures.ToString()));
                    this.comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArchiveLevels.Boxes.ToString()));
                    this.comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArchiveLevels.Tapes.ToString()));
                    this.comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArchiveLevels.Projects.ToString()));
                    // Starts on the Projects level description, paired with the WorkDescriptions
                    // table below.
                    this.comboBoxLevel.SelectedText = CollectionStyleItem.GetLevelDescription(ArchiveLevels.Projects.ToString());
                    tableName = EntityTableNames.WorkDescriptions;
                }


                // Recorded only after all the switching, so the guard at the top skips a repeat of
                // this caption.
                directory = comboBoxDirectories.Text;
                EnableLinks();
                // Runs after dataDirectoryInfo and tableName are set, since it reads both.
                LoadTagSets();

            }

            /// <summary>
            /// Load drop down with Tag Sets for current directory, level and user
            /// </summary>
            private void LoadTagSets()
            {
                // set tag sets for selected level and user in combo box
                this.comboBoxTagFile.Items.Clear();
                // Tag sets come from the connection string stored under the "TagSets" key of the
                // current directory.
                TagSets tagSets = new TagSets();
                tagSets.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["TagSets"];
                // Fetches the tag sets for the current table name and the signed-in user's name.
                tagSets.GetAllScopeTagSets(tableName.ToString(), RedSecurity.CurrentUser.UserName);
                // Each row's Name column becomes one entry in the tag-set drop down.
                foreach (DataRow dr in (tagSets.DefaultView.Table.Rows))
                    this.comboBoxTagFile.Items.Add(dr["Name"].ToString());
            }

            /// <summary>
            /// User has clicked on functions to move
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // collect up the business entites
                EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                // The connection string is looked up with the same table name used to create the
                // entities.
                entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[tableName.ToString()];

                // to speed up do not bring the entire database!
                entitiesInfo.MasterEntity.Query.Top = 1;
                // Loads the master entity with Top set to 1, so this load asks for a single record
                // rather than the whole table.
                entitiesInfo.MasterEntity.Query.Load();
                // Restores Top to -1 once the single-row load is done, so the value used for this
                // load is not left on the query handed to FormMobile.
                entitiesInfo.MasterEntity.Query.Top = -1;

                // The tag-set text may be empty because choosing a tag set is optional; the final
                // 0 is what sets this link apart from the Container link.
                FormMobile form = new FormMobile(dataDirectoryInfo, entitiesInfo, comboBoxTagFile.Text, 0);
                form.ShowDialog();
            }

            private void comboBoxLevel_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Skips the empty text left when a directory change clears the level box.
                if (this.comboBoxLevel.Text == string.Empty)
                    return;

               // Turns the shown description back into a level name and parses it
               // case-insensitively into a table name; Enum.Parse throws if no member matches.
               tableName = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), CollectionStyleItem.GetLevel(comboBoxLevel.Text), true);
                // Tag sets and link rights both depend on the table, so both are refreshed after
                // it changes.
                LoadTagSets();
                EnableLinks();
            }

            /// <summary>
            /// Rights are checked against the directory Name and the current table, so this runs
            /// again after either one changes.
            /// </summary>
            private void EnableLinks()
            {
                // Everything except View starts disabled, so rights from an earlier directory or
                // table never carry over.
                linkLabelAdd.Enabled = false;
                linkLabelContainer.Enabled = false;
                linkLabelInventory.Enabled = false;
                linkLabelLocation.Enabled = false;
                linkLabelModify.Enabled = false;
                linkLabelView.Enabled = true;


                // CanModify turns on the Container, Inventory, Location and Modify links.
                if (RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.CanModify,
                    tableName.ToString()))
                {
                    linkLabelContainer.Enabled = true;
                    linkLabelInventory.Enabled = true;
                    linkLabelLocation.Enabled = true;
                    linkLabelModify.Enabled = true;
                    linkLabelView.Enabled = true;
                }
                // CanAdd is checked separately, so a user with CanAdd alone gets only Add and
                // View.
                if (RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.CanAdd,
                    tableName.ToString()))
                {
                    linkLabelAdd.Enabled = true;
                }
            }

            private void linkLabelLogout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // Logging out here only closes this form.
                Close();
            }

            private void linkLabelContainer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // collect up the business entites
                EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
                entitiesInfo.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[tableName.ToString()];

                // to speed up do not bring the entire database!
                entitiesInfo.MasterEntity.Query.Top = 1;
                entitiesInfo.MasterEntity.Query.Load();
                entitiesInfo.MasterEntity.Query.Top = -1;

                // Same steps as the Location handler, but the final argument passed to FormMobile
                // is 1.
                FormMobile form = new FormMobile(dataDirectoryInfo, entitiesInfo, comboBoxTagFile.Text, 1);
                form.ShowDialog();
            }

        #endregion

        #region Local Vars
            /// <summary>
            /// Set when a directory is selected and read by the tag-set load, the rights check and
            /// both launch handlers.
            /// </summary>
            private DataDirectoryInfo dataDirectoryInfo;
            /// <summary>
            /// Starts as Design; a directory change or level choice replaces it.
            /// </summary>
            private EntityTableNames tableName = EntityTableNames.Design;
            private string tagSet = "";
            /// <summary>
            /// The caption of the directory last processed, used by the guard in the directory
            /// change handler.
            /// </summary>
            private string directory = "";
            private string level = "";

        #endregion
    }
}
