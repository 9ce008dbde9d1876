/*
 * Lets the user edit public search settings on two parallel tabs, Collections and Archives, at
 * either global or single-directory scope. Picking a directory in a list reloads the tab's scope.
 * The tab's editing controls are enabled only if stored setting rows exist for that directory;
 * otherwise the user is offered Add New. Link handlers choose a master page file or append
 * search-letter codes to eight search-type boxes per tab, and Add New and Delete write or remove
 * rows through redInternetData. The reset methods create a fresh redInternetData bound to the
 * chosen directory, and the Add and Delete handlers then work on that shared instance.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.WinUIHybrid.Forms;
using EW = MyGeneration.dOOdads.WhereParameter;

#endregion

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class ConfigurePublicSearch : XtraUserControl
    {

        /// <summary>
        /// Runs when a different archive directory is picked. Unsaved edits are offered for saving
        /// first, then dataDirectoryInfo and the tab's controls are reloaded for the new choice.
        /// </summary>
        private void imageListARDirectories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The save prompt comes before any field is overwritten, so the pending edits still
            // sit in the controls when SaveAllArchives runs.
            if (DidAnyThingChange())
            {
                if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                {
                    SaveAllArchives();
                }
            }

            // Raised for the whole block of programmatic field updates below and lowered only
            // after changesMade is cleared.
            autoChangeActionDisabled = true;
            // Compared in lower case here, so "Global" and "GLOBAL" both take this branch.
            if (imageListARDirectories.SelectedValue.ToString().ToLower() == "global")
            {
                // At global scope the directory text comes from the stored global row, not from
                // the list. If no such row exists, the text becomes empty and the lookup below
                // uses an empty name.
                ARDirectory.Text = getGlobalModelDirectory("ARCHIVES");
                // The metadata lookup uses the text just written, so it follows the global model
                // directory rather than the literal "global".
                dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(ARDirectory.Text);

            }
            else
            {
                // At directory scope the list value is used directly as the directory name for the
                // metadata lookup.
                dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(imageListARDirectories.SelectedValue.ToString());

            }
            // Decides from the list selection whether the archive editor opens or closes. It must
            // run after dataDirectoryInfo is set, because the search-letter handlers read that
            // field.
            resetArchivesDirectory();
            // Cleared after the reload so the values just loaded do not count as user edits.
            changesMade = false;
            autoChangeActionDisabled = false;

        }

        /// <summary>
        /// Returns the ModelDirectory column of one stored row whose DirectoryName is "global" and
        /// whose CollectionStyle equals the argument. It returns an empty string when no row
        /// matches.
        /// </summary>
        private string getGlobalModelDirectory(string CollectionStyle)
        {
            var rid = new RedInternetData();
            rid.ConnectionString = connectionString;
            // The two Where conditions are joined with And, so both must hold. For example, an
            // argument of "ARCHIVES" matches only the global archives row.
            rid.Where.DirectoryName.Value = "global";
            rid.Where.DirectoryName.Operator = EW.Operand.Equal;

            rid.Where.CollectionStyle.Value = CollectionStyle;
            rid.Where.CollectionStyle.Operator = EW.Operand.Equal;
            rid.Where.CollectionStyle.Conjuction = EW.Conj.And;

            // At most one row is loaded. If several rows match, only the first one returned is
            // read.
            rid.Query.Top = 1;
            rid.Query.Load();
            if (rid.DefaultView.Count > 0)
                return rid.DefaultView[0]["ModelDirectory"].ToString();
            else
                return "";
        }

        /// <summary>
        /// Sets the Collections tab for the directory chosen in imageListColDirectories. "Global"
        /// (exact case) always opens the editor. Any other directory opens it only if stored
        /// settings exist for it; otherwise the editor is closed and Add New is offered.
        /// </summary>
        private void resetCollectionsDirectory()
        {
            if (imageListColDirectories.SelectedValue.ToString() == "Global")
            {
                // The global directory box stays editable so the user can type the model
                // directory.
                OpenCollections();
                DataDirectory.Enabled = true;
                statusBar1.Text = Language.TranslateMessage("Global settings loaded");
                Scope.Text = "Global";
            }
            else
            {
                Scope.Text = "Directory";
                // At directory scope the box shows the chosen directory and is locked, since that
                // name selects the rows.
                DataDirectory.Text = imageListColDirectories.SelectedValue.ToString();
                DataDirectory.Enabled = false;

                // A new instance replaces the shared one on every directory-scope reset. Later
                // calls such as Add New and Delete then work against a connection bound to this
                // directory.
                redInternetData = new RedInternetData();
                redInternetData.ConnectionString = connectionString;
                if (redInternetData.DirectoryInititalized(DataDirectory.Text))
                {
                    OpenCollections();
                    // The directory name is placed inside the text before translation, so the
                    // string passed to TranslateMessage differs for each directory.
                    statusBar1.Text = Language.TranslateMessage("[" + DataDirectory.Text.Trim() + "] settings loaded");
                }
                else
                {
                    CloseCollections();
                    statusBar1.Text = Language.TranslateMessage("No options are set for this directory so global settings will be used.  Click Add New to set options for this directory. ");
                    // This early return skips NewCollectionDirectory(false), so that call runs
                    // only when the editor has been opened.
                    return;
                }
            }
            NewCollectionDirectory(false);

        }

        /// <summary>
        /// Archive counterpart of resetCollectionsDirectory. It compares against "Global" with
        /// exact case and drives ARDirectory, ARScope, statusBar2 and the archive controls.
        /// </summary>
        private void resetArchivesDirectory()
        {
            if (imageListARDirectories.SelectedValue.ToString() == "Global")
            {
                OpenArchives();
                ARDirectory.Enabled = true;
                statusBar2.Text = Language.TranslateMessage("Global settings loaded");
                ARScope.Text = "Global";
            }
            else
            {
                ARScope.Text = "Directory";
                ARDirectory.Text = imageListARDirectories.SelectedValue.ToString();
                ARDirectory.Enabled = false;
                // Replaces the shared redInternetData just as the collections reset does, so
                // whichever tab was reset last owns it.
                redInternetData = new RedInternetData();
                redInternetData.ConnectionString = connectionString;
                if (redInternetData.DirectoryInititalized(ARDirectory.Text))
                {
                    OpenArchives();
                    statusBar2.Text = Language.TranslateMessage("[" + ARDirectory.Text.Trim() + "] settings loaded");
                }
                else
                {
                    CloseArchives();
                    // The archive directory is also copied into the collections DataDirectory box.
                    // The confirmation prompt in LinkARAddNew_LinkClicked reads that box, so it
                    // shows this directory.
                    DataDirectory.Text = imageListARDirectories.SelectedValue.ToString();
                    statusBar2.Text = Language.TranslateMessage("No options are set for this directory so global settings will be used.  Click Add New to set options for this directory. ");
                    // Returns before NewARDirectory(false), leaving the archive fields closed
                    // until settings are added.
                    return;
                }
            }
            NewARDirectory(false);
        }

        /// <summary>
        /// Puts the Collections tab into edit mode. Add is turned off because settings already
        /// exist, and save, delete, the master page picker and the option combos are turned on.
        /// </summary>
        private void OpenCollections()
        {
            enableCollectionPages();
            LinkAdd.Enabled = false;
            LinkSave.Enabled = true;
            LinkDelete.Enabled = true;
            LinkSaveClose.Enabled = true;
            linkLabel1.Enabled = true;
            CollectionsMainTitle.Enabled = true;
            CollectionsMasterPage.Enabled = true;
            comboAllowRightClick.Enabled = true;
            comboWordType.Enabled = true;
            comboUseIcons.Enabled = true;
            comboGlobalSearch.Enabled = true;
            enableCollectionPages();
        }
        /// <summary>
        /// Puts the Archives tab into edit mode, with the same button pattern as OpenCollections
        /// applied to the archive controls.
        /// </summary>
        private void OpenArchives()
        {
            enableArchivesPages();
            LinkARAddNew.Enabled = false;
            LinkARSave.Enabled = true;
            LinkARDelete.Enabled = true;
            LinkARSaveClose.Enabled = true;
            linkLabel7.Enabled = true;
            ArchivesMainTitle.Enabled = true;
            ArchivesMasterPage.Enabled = true;
            comboAllowRightClickArchives.Enabled = true;
            comboWordTypeArch.Enabled = true;
            comboUseIconsArchives.Enabled = true;
            comboGlobalSearchArchives.Enabled = true;
            enableArchivesPages();
        }
        /// <summary>
        /// Reverse of OpenCollections. Only Add stays usable, and the directory box is also locked
        /// so the scope cannot be changed while nothing is loaded.
        /// </summary>
        private void CloseCollections()
        {
            LinkAdd.Enabled = true;
            LinkSave.Enabled = false;
            LinkDelete.Enabled = false;
            LinkSaveClose.Enabled = false;
            disableCollectionPages();
            linkLabel1.Enabled = false;
            CollectionsMainTitle.Enabled = false;
            CollectionsMasterPage.Enabled = false;
            comboAllowRightClick.Enabled = false;
            DataDirectory.Enabled = false;
            comboWordType.Enabled = false;
            comboUseIcons.Enabled = false;
            comboGlobalSearch.Enabled = false;
            disableCollectionPages();
        }
        /// <summary>
        /// Reverse of OpenArchives for the Archives tab, which also locks ARDirectory.
        /// </summary>
        private void CloseArchives()
        {
            LinkARAddNew.Enabled = true;
            LinkARSave.Enabled = false;
            LinkARDelete.Enabled = false;
            LinkARSaveClose.Enabled = false;
            disableArchivesPages();
            linkLabel7.Enabled = false;
            ArchivesMainTitle.Enabled = false;
            ArchivesMasterPage.Enabled = false;
            comboAllowRightClickArchives.Enabled = false;
            ARDirectory.Enabled = false;
            comboWordTypeArch.Enabled = false;
            comboUseIconsArchives.Enabled = false;
            comboGlobalSearchArchives.Enabled = false;
            disableArchivesPages();
        }

        /// <summary>
        /// Lets the user pick a .master file for the Collections tab. Only the file name, without
        /// its folder, is stored in CollectionsMasterPage.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog fdlg = new System.Windows.Forms.OpenFileDialog();
            // RestoreDirectory puts the process's current directory back after the dialog, so
            // browsing does not change relative paths used elsewhere.
            fdlg.RestoreDirectory = true;
            fdlg.CheckFileExists = true;
            fdlg.Filter = "Master Pages| *.master";
            if (System.Windows.Forms.DialogResult.OK == fdlg.ShowDialog())
            {
                string sFile = fdlg.FileName;
                // Path.GetFileName drops the folder, so choosing a file from any folder gives the
                // same bare name.
                CollectionsMasterPage.Text = System.IO.Path.GetFileName(sFile);
            }

        }

        /// <summary>
        /// Same master page picker as linkLabel1, but it fills ArchivesMasterPage.
        /// </summary>
        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog fdlg = new System.Windows.Forms.OpenFileDialog();
            fdlg.RestoreDirectory = true;
            fdlg.CheckFileExists = true;
            fdlg.Filter = "Master Pages| *.master";
            if (System.Windows.Forms.DialogResult.OK == fdlg.ShowDialog())
            {
                string sFile = fdlg.FileName;
                ArchivesMasterPage.Text = System.IO.Path.GetFileName(sFile);
            }
        }

        /// <summary>
        /// Opens a search-letter picker built from entitiesInfo and the current dataDirectoryInfo.
        /// Each click creates a new dialog and subscribes the handler for slot 1 only, so a
        /// selection goes to ColSearchType1.
        /// </summary>
        private void ColSearchSelect1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog is kept in a field because the selection handler reads
            // CurrentSearchLetterString from it after the event fires.
            formWordSearchLetters = new FormSelectWordSearchLetter(entitiesInfo, dataDirectoryInfo);
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_SearchLetterSelected1;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_SearchLetterSelected1(object sender, EventArgs e)
        {
            // Appends the picked code rather than replacing the text, so repeated picks build up
            // in order. Every "=" is removed first, so a code written "x=y" is added as "xy".
            ColSearchType1.Text = ColSearchType1.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Slot 2 of the collection search-type pickers; it behaves like slot 1.
        /// </summary>
        private void ColSearchSelect2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formWordSearchLetters = new FormSelectWordSearchLetter(entitiesInfo, dataDirectoryInfo);
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_SearchLetterSelected2;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_SearchLetterSelected2(object sender, EventArgs e)
        {
            // Appends to ColSearchType2, with "=" stripped as in slot 1.
            ColSearchType2.Text = ColSearchType2.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Slot 3, wired to ColSearchType3.
        /// </summary>
        private void ColSearchSelect3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formWordSearchLetters = new FormSelectWordSearchLetter(entitiesInfo, dataDirectoryInfo);
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_SearchLetterSelected3;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_SearchLetterSelected3(object sender, EventArgs e)
        {
            ColSearchType3.Text = ColSearchType3.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }
        /// <summary>
        /// Slot 4, wired to ColSearchType4.
        /// </summary>
        private void ColSearchSelect4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formWordSearchLetters = new FormSelectWordSearchLetter(entitiesInfo, dataDirectoryInfo);
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_SearchLetterSelected4;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_SearchLetterSelected4(object sender, EventArgs e)
        {
            ColSearchType4.Text = ColSearchType4.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Slot 5, wired to ColSearchType5.
        /// </summary>
        private void ColSearchSelect5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formWordSearchLetters = new FormSelectWordSearchLetter(entitiesInfo, dataDirectoryInfo);
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_SearchLetterSelected5;

            formWordSearchLetters.ShowDialog();
        }
        private void formWordSearchLetters_SearchLetterSelected5(object sender, EventArgs e)
        {
            ColSearchType5.Text = ColSearchType5.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }
        /// <summary>
        /// Slot 6, wired to ColSearchType6.
        /// </summary>
        private void ColSearchSelect6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formWordSearchLetters = new FormSelectWordSearchLetter(entitiesInfo, dataDirectoryInfo);
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_SearchLetterSelected6;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_SearchLetterSelected6(object sender, EventArgs e)
        {
            ColSearchType6.Text = ColSearchType6.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Slot 7, wired to ColSearchType7.
        /// </summary>
        private void ColSearchSelect7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formWordSearchLetters = new FormSelectWordSearchLetter(entitiesInfo, dataDirectoryInfo);
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_SearchLetterSelected7;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_SearchLetterSelected7(object sender, EventArgs e)
        {
            ColSearchType7.Text = ColSearchType7.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }
        /// <summary>
        /// Slot 8, the last collection picker, wired to ColSearchType8.
        /// </summary>
        private void ColSearchSelect8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formWordSearchLetters = new FormSelectWordSearchLetter(entitiesInfo, dataDirectoryInfo);
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_SearchLetterSelected8;

            formWordSearchLetters.ShowDialog();
        }
        private void formWordSearchLetters_SearchLetterSelected8(object sender, EventArgs e)
        {
            ColSearchType8.Text = ColSearchType8.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Archive search-letter picker for slot 1. Unlike the collection pickers, it chooses the
        /// metadata source from the directory's collection style.
        /// </summary>
        private void ARSearchSelect1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // No dialog opens until an archive directory has been picked, because
            // imageListARDirectories_SelectedIndexChanged is what sets dataDirectoryInfo.
            if (dataDirectoryInfo == null) return;


            // Archives4 uses groupInfo and Archives5 uses libraryInfo. Every other style,
            // including any added later, falls through to biblioInfo.
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives4)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(groupInfo, dataDirectoryInfo);
            }
                 else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives5)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(libraryInfo, dataDirectoryInfo);
            }
            else
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(biblioInfo, dataDirectoryInfo);
            }
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_ARSearchLetterSelected1;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_ARSearchLetterSelected1(object sender, EventArgs e)
        {
            // Appends the picked code to ARSearchType1 with every "=" removed, the same as the
            // collection handlers.
            ARSearchType1.Text = ARSearchType1.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Slot 2 archive picker. It applies the same null check and style-based source choice as
        /// slot 1.
        /// </summary>
        private void ARSearchSelect2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataDirectoryInfo == null) return;


            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives4)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(groupInfo, dataDirectoryInfo);
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives5)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(libraryInfo, dataDirectoryInfo);
            }
            else
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(biblioInfo, dataDirectoryInfo);
            }
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_ARSearchLetterSelected2;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_ARSearchLetterSelected2(object sender, EventArgs e)
        {
            ARSearchType2.Text = ARSearchType2.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Slot 3 archive picker, feeding ARSearchType3.
        /// </summary>
        private void ARSearchSelect3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataDirectoryInfo == null) return;


            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives4)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(groupInfo, dataDirectoryInfo);
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives5)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(libraryInfo, dataDirectoryInfo);
            }
            else
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(biblioInfo, dataDirectoryInfo);
            }
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_ARSearchLetterSelected3;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_ARSearchLetterSelected3(object sender, EventArgs e)
        {
            ARSearchType3.Text = ARSearchType3.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }
        /// <summary>
        /// Slot 4 archive picker, feeding ARSearchType4.
        /// </summary>
        private void ARSearchSelect4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataDirectoryInfo == null) return;


            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives4)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(groupInfo, dataDirectoryInfo);
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives5)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(libraryInfo, dataDirectoryInfo);
            }
            else
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(biblioInfo, dataDirectoryInfo);
            }
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_ARSearchLetterSelected4;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_ARSearchLetterSelected4(object sender, EventArgs e)
        {
            ARSearchType4.Text = ARSearchType4.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Slot 5 archive picker, feeding ARSearchType5.
        /// </summary>
        private void ARSearchSelect5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataDirectoryInfo == null) return;


            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives4)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(groupInfo, dataDirectoryInfo);
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives5)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(libraryInfo, dataDirectoryInfo);
            }
            else
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(biblioInfo, dataDirectoryInfo);
            }
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_ARSearchLetterSelected5;

            formWordSearchLetters.ShowDialog();
        }
        private void formWordSearchLetters_ARSearchLetterSelected5(object sender, EventArgs e)
        {
            ARSearchType5.Text = ARSearchType5.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }
        /// <summary>
        /// Slot 6 archive picker, feeding ARSearchType6.
        /// </summary>
        private void ARSearchSelect6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataDirectoryInfo == null) return;


            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives4)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(groupInfo, dataDirectoryInfo);
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives5)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(libraryInfo, dataDirectoryInfo);
            }
            else
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(biblioInfo, dataDirectoryInfo);
            }
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_ARSearchLetterSelected6;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_ARSearchLetterSelected6(object sender, EventArgs e)
        {
            ARSearchType6.Text = ARSearchType6.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Slot 7 archive picker, feeding ARSearchType7.
        /// </summary>
        private void ARSearchSelect7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataDirectoryInfo == null) return;


            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives4)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(groupInfo, dataDirectoryInfo);
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives5)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(libraryInfo, dataDirectoryInfo);
            }
            else
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(biblioInfo, dataDirectoryInfo);
            }
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_ARSearchLetterSelected7;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_ARSearchLetterSelected7(object sender, EventArgs e)
        {
            ARSearchType7.Text = ARSearchType7.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }
        /// <summary>
        /// Slot 8 archive picker, feeding ARSearchType8.
        /// </summary>
        private void ARSearchSelect8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataDirectoryInfo == null) return;


            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives4)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(groupInfo, dataDirectoryInfo);
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archives5)
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(libraryInfo, dataDirectoryInfo);
            }
            else
            {
                formWordSearchLetters = new FormSelectWordSearchLetter(biblioInfo, dataDirectoryInfo);
            }
            formWordSearchLetters.SearchLetterSelected += formWordSearchLetters_ARSearchLetterSelected8;

            formWordSearchLetters.ShowDialog();
        }

        private void formWordSearchLetters_ARSearchLetterSelected8(object sender, EventArgs e)
        {
            ARSearchType8.Text = ARSearchType8.Text + formWordSearchLetters.CurrentSearchLetterString.Replace("=", "");
        }

        /// <summary>
        /// Creates stored settings for a Collections directory that has none. It adds one row for
        /// each entry in CollectionsSettings, saves them all in one call, and then reloads the tab.
        /// </summary>
        private void LinkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The answer only decides whether values are copied. Rows are added whether the user
            // says Yes or No.
            bool change = false;
            if (QuickForms.Sure("Do you want to configure the Public Search options in directory [" + DataDirectory.Text + "] to match the options in directory [" + directoryLoaded + "]?") == DialogResult.Yes)
            {
                change = true;
            }


            // For example, with three entries in CollectionsSettings, three rows tagged
            // "Collections" and DataDirectory.Text are added, each with its own SettingType.
            for (int i = 0; i < CollectionsSettings.Count; i++)
            {
                // This works on the instance that resetCollectionsDirectory created for this
                // directory. Add is enabled by CloseCollections right after that reset.
                redInternetData.AddNew();
                redInternetData.CollectionStyle = "Collections";
                redInternetData.DirectoryName = DataDirectory.Text;
                redInternetData.SettingType = CollectionsSettings[i].ToString();
                if (change)
                {
                    // Only on Yes is each row's Settings filled from GetTableSettingType for the
                    // same setting type. On No, Settings keeps whatever AddNew gives it.
                    redInternetData.Settings = redInternetFunctions.GetTableSettingType(CollectionsSettings[i].ToString());
                }


            }
            // One Save commits every added row, after the loop has finished.
            redInternetData.Save();
            // Reloading checks DirectoryInititalized again, so the editor opens once the new rows
            // are found.
            resetCollectionsDirectory();
        }

        /// <summary>
        /// Archive version of Add New. It iterates Archives4Settings whatever the directory's
        /// collection style is, and tags each row "Archives" with ARDirectory.Text.
        /// </summary>
        private void LinkARAddNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool change = false;
            // The prompt names DataDirectory.Text, which resetArchivesDirectory set to the archive
            // directory when it found no settings.
            if (QuickForms.Sure("Do you want to configure the Public Search options in directory [" + DataDirectory.Text + "] to match the options in directory [" + directoryLoaded + "]?") == DialogResult.Yes)
            {
                change = true;
            }



            // One row for each Archives4Settings entry, so the number of rows added equals that
            // list's Count.
            for (int i = 0; i < Archives4Settings.Count; i++)
            {
                redInternetData.AddNew();
                redInternetData.CollectionStyle = "Archives";
                redInternetData.DirectoryName = ARDirectory.Text;
                redInternetData.SettingType = Archives4Settings[i].ToString();
                if (change)
                {
                    redInternetData.Settings = redInternetFunctions.GetTableSettingType(Archives4Settings[i].ToString());
                }


            }
            // Saves every added archive row in one call, and then resetArchivesDirectory reopens
            // the editor if the rows are found.
            redInternetData.Save();
            resetArchivesDirectory();
        }

        /// <summary>
        /// After confirmation, reloads the Collections rows in scope, marks them all deleted, and
        /// saves. It then clears the directory box and resets the tab.
        /// </summary>
        private void LinkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (QuickForms.Sure("Are you sure you want to permanently delete the settings for this directory?") == DialogResult.Yes)
            {
                // The in-memory table is emptied before loading, so only rows from the load below
                // are marked by DeleteAll.
                redInternetData.DefaultView.Table.Rows.Clear();
                if (Scope.Text.ToLower() == "global")
                {
                    // Global scope deletes only the global rows for currentCategory.
                    redInternetData.LoadByDirectory("global", currentCategory);
                }
                else
                {
                    // Directory scope loads by directory name alone, so every row stored for that
                    // directory is deleted.
                    redInternetData.LoadByDirectoryOnly(DataDirectory.Text);
                }
                redInternetData.DeleteAll();
                redInternetData.Save();
                // The box is cleared while the flag is raised, so that change counts as
                // programmatic.
                autoChangeActionDisabled = true;
                DataDirectory.Text = "";
                autoChangeActionDisabled = false;
                resetCollectionsDirectory();
               
            }

        }

        /// <summary>
        /// Archive counterpart of LinkDelete. Its scope comes from ARScope, and it clears
        /// ARDirectory before resetting the archives tab.
        /// </summary>
        private void LinkARDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (QuickForms.Sure("Are you sure you want to permanently delete the settings for this directory?") == DialogResult.Yes)
            {
                // Empties the in-memory table so DeleteAll marks only the rows loaded next.
                redInternetData.DefaultView.Table.Rows.Clear();
                if (ARScope.Text.ToLower() == "global")
                {
                    // Global archive scope also filters by currentCategory, just as the
                    // collections delete does.
                    redInternetData.LoadByDirectory("global", currentCategory);
                }
                else
                {
                    // Directory scope removes every row stored for the archive directory, whatever
                    // their category or style.
                    redInternetData.LoadByDirectoryOnly(ARDirectory.Text);
                }
                redInternetData.DeleteAll();
                redInternetData.Save();
                autoChangeActionDisabled = true;
                ARDirectory.Text = "";
               autoChangeActionDisabled = false;
                // Resetting rechecks the list selection, so the tab closes once the deleted
                // directory has no rows left.
                resetArchivesDirectory();

            }

        }
    }
}
