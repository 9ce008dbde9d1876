/*
 * Shows a dialog for naming a new data directory, choosing its type and optionally a custom
 * sub-style model, and then asks a RestoreDataController to create it. The form's properties write
 * each choice into both the pickers and the controller, so the controller holds the state that
 * LaunchNewDirectoryProcess receives along with the form. The constructor that takes a controller
 * runs MyInitialize. MyInitialize sets texts and name masks for the QUABEVIK or default
 * customization, fills the type list, restores any passed-in selection and only then hooks the
 * selection events. A type change reloads the allowed sub-styles, which shows or hides the
 * checkbox and sub-style picker and recomputes the chosen sub-style. The create link checks the
 * directory limit, rebuilds the name and caption, validates them, and closes the form only when
 * creation succeeds.
 */
using System;
using System.Windows.Forms;
using AMS.Profile;
using DevExpress.XtraGrid.Columns;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid;
using System.Collections;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormCreateNewDirectory : SimpleHeaderForm
    {

        /// <summary>
        /// Default header text. MyInitialize uses this or the QUABEVIK header, depending on
        /// Customization.Instance.CustomizationType.
        /// </summary>
        public const string DefaultHeaderSubCaption = "Enter names for the directory."
            + "  Select the directory type.  Then click Create Directory.";

        /// <summary>
        /// Matches the default mask "&gt;AAAaaaaaaa" set in MyInitialize: 3 required characters
        /// plus 7 optional ones give 3 to 10.
        /// </summary>
        public const string DefaultDirectoryNameInstructions = "(3 to 10 characters, no spaces or symbols)";

        public const string DefaultCollectionCustomStyleText = "Use Custom Directory Model";

        // QUABEVIK versions.
        public const string QUABEVIKHeaderSubCaption = "Enter a name for the directory."
            + "  Select the directory type."
            + "  Check the box for Use BOR, DOI, or QUABEVIK Center Model Directory to create a standard BOR, DOI, or QUABEVIK Center directory."
            + "Then click Create Directory.";

        /// <summary>
        /// The QUABEVIK limit of 5 comes from the "&gt;AAAaa" mask. The limit of 20 comes from the
        /// regex mask that UpdateCustomCollectionSubStyleItem switches to for DOI sub-styles.
        /// </summary>
        public const string QUABEVIKDirectoryNameInstructions = "(3 to 5 characters, no spaces or symbols for QUABEVIK. Up to 20 characters for DOI)";

        public const string QUABEVIKCollectionCustomStyleText = "Use BOR, DOI, or QUABEVIK Center Model Directory";

        /// <summary>
        /// Only feeds checkEditCustomStyle.Enabled in MyInitialize. No shown code sets it to
        /// anything but true.
        /// </summary>
        private bool SupportsUsingCustomStyle = true;

        /// <summary>
        /// Holds the chosen collection style, sub-style, creation mode, name and caption. The
        /// getters of CollectionStyle, CustomCollectionSubStyle, DirectoryName and DirectoryCaption
        /// read straight from it.
        /// </summary>
        private RestoreDataController controller;
        private DataDirectoryInfo passedInDirectoryInfo;

        public FormCreateNewDirectory()
            : base()
        {
            // Builds the controls only. The controller stays unset and MyInitialize does not run.
            InitializeComponent();
        }

        public FormCreateNewDirectory(RestoreDataController controller, DataDirectoryInfo directoryInfo)
            : base()
        {
            this.controller = controller;
            passedInDirectoryInfo = directoryInfo;
            InitializeComponent();
            // Must follow InitializeComponent, because MyInitialize reads and changes the controls
            // it creates. The controller must already be stored, because the property setters
            // write into it.
            MyInitialize();
        }

        private void MyInitialize()
        {
            // QUABEVIK hides the full-name box, because its caption is built from the type and the
            // entered name in SetQUABEVIKDirectoryNames. Under the DevExpress simple mask, '>'
            // upper-cases the input, 'A' is a required alphanumeric and 'a' an optional one, so
            // ">AAAaa" takes 3 to 5 characters.
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                this.HeaderSubCaption = QUABEVIKHeaderSubCaption;
                this.label4.Text = QUABEVIKDirectoryNameInstructions;
                this.label3.Visible = false;
                this.textEditDirectoryCaption.Visible = false;
                this.checkEditCustomStyle.Text = QUABEVIKCollectionCustomStyleText;
                this.textEditDirectoryName.Properties.Mask.EditMask = ">AAAaa";
                this.customCollectionSubStylePicker1.Caption = "Model Type:";
            }
            else
            {
                this.HeaderSubCaption = DefaultHeaderSubCaption;
                this.label4.Text = DefaultDirectoryNameInstructions;
                this.checkEditCustomStyle.Text = DefaultCollectionCustomStyleText;
                // Replaces the designer mask "AAAaaaaaaa" with the same 3-to-10 shape, plus
                // upper-casing.
                this.textEditDirectoryName.Properties.Mask.EditMask = ">AAAaaaaaaa";
                this.customCollectionSubStylePicker1.Caption = "Custom Model Type:";
            }

            // Stays hidden until UpdateCustomCollectionStyleOptions finds at least one usable
            // sub-style for the current type.
            checkEditCustomStyle.Visible = false;
            checkEditCustomStyle.Enabled = SupportsUsingCustomStyle;

            // Must come before the CollectionStyle setter below, which searches
            // CollectionStyleItemList for a matching item.
            InitializeCollectionStyleItemList();

            if (passedInDirectoryInfo != null)
            {
                // Selects the list item whose CollectionStyle matches the existing directory's. If
                // no item matches, the previous selection is kept.
                CollectionStyle = passedInDirectoryInfo.CollectionStyle;
                this.collectionStylePicker1.ListBoxControl.SelectedItem = this.CollectionStyleItem;
            }
            // Reads back whatever the list has selected, whether restored above or left as
            // default, so the controller agrees with the picker. A null selection stores
            // ECollectionStyle.Undefined.
            this.CollectionStyleItem = (CollectionStyleItem)this.collectionStylePicker1.ListBoxControl.SelectedItem;

            UpdateCustomCollectionSubStyleItem();
            // Loads the sub-styles for the type just stored. The restore step below relies on
            // CustomCollectionSubStyleItemList being filled here.
            UpdateCustomCollectionStyleOptions();

            if (passedInDirectoryInfo != null)
            {
                // Compares by name, ignoring case, against the Undefined member, so only a
                // directory that already has a real sub-style turns the checkbox on.
                if (passedInDirectoryInfo.CustomCollectionSubStyle.ToUpper() != ECustomCollectionSubStyle.Undefined.ToString().ToUpper())
                {
                    this.checkEditCustomStyle.Checked = true;
                    this.checkEditCustomStyle.Visible = true;
                    this.customCollectionSubStylePicker1.Visible = true;
                    // Matches the stored sub-style name against the list loaded above. If nothing
                    // matches, the sub-style chosen by the earlier update stays.
                    this.CustomCollectionSubStyle = passedInDirectoryInfo.CustomCollectionSubStyle;
                    this.customCollectionSubStylePicker1.ListBoxControl.SelectedItem = this.CustomCollectionSubStyleItem;
                }
            }

            // Hooked only now, so the programmatic selections made above do not run these
            // handlers.
            collectionStylePicker1.ListBoxControl.SelectedIndexChanged += new EventHandler(CollectionStyle_SelectedIndexChanged);
            customCollectionSubStylePicker1.ListBoxControl.SelectedIndexChanged += new EventHandler(CustomStyle_SelectedIndexChanged);

        }

        /// <summary>
        /// Pushes the picked sub-style to the controller, or Undefined when the box is unchecked.
        /// Under QUABEVIK it also swaps the name mask, because DOI models take longer names than the 3
        /// to 5 character center codes.
        /// </summary>
        private void UpdateCustomCollectionSubStyleItem()
        {
            // While the box is unchecked, any list selection is ignored and null is pushed, which
            // the setter turns into Undefined and UseModuleFile.
            if (checkEditCustomStyle.Checked)
            {
                this.CustomCollectionSubStyleItem = (CustomCollectionSubStyleItem)customCollectionSubStylePicker1.ListBoxControl.SelectedItem;
            }
            else
            {
                this.CustomCollectionSubStyleItem = null;
            }

            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                // CustomCollectionSubStyle reads the controller value just set above, so this test
                // depends on that order. For example, a sub-style "DOI_X" contains "DOI_" and gets
                // the regex mask.
                if (checkEditCustomStyle.Checked && CustomCollectionSubStyle.ToUpper().Contains("DOI_") == true)
                {
                    textEditDirectoryName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    // Accepts 3 to 20 characters drawn from A to Z, 0 to 9 and the hyphen.
                    textEditDirectoryName.Properties.Mask.EditMask = "[A-Z0-9\\-]{3,20}";
                }
                else
                {
                    textEditDirectoryName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
                    // Any other QUABEVIK case returns to the 3-to-5-character simple mask.
                    textEditDirectoryName.Properties.Mask.EditMask = ">AAAaa";
                }
            }
        }

        private void CustomStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCustomCollectionSubStyleItem();
        }

        private void CollectionStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the new type in the picker and the controller first, because the refresh
            // below loads sub-styles by the controller's CollectionStyle.
            this.CollectionStyleItem = (CollectionStyleItem)this.collectionStylePicker1.ListBoxControl.SelectedItem;
            UpdateCustomCollectionStyleOptions();
        }

        // If the custom collection style directories we want to use have been created in All Directories, pick up the
        //  associated sub-range and show availability.
        // Otherwise, hide it.
        private void UpdateCustomCollectionStyleOptions()
        {
            CustomCollectionSubStyles styles = new CustomCollectionSubStyles();
            // The do-while below assumes that when RowCount is above zero, the first loaded row is
            // current. MoveNext returning false ends the walk.
            styles.LoadByCollectionStyle(this.CollectionStyle);
            ArrayList list = new ArrayList();
            if (styles.RowCount > 0)
            {
                do
                {
                    // Keeps only sub-styles whose database model file verifies for this collection
                    // style. Each item is built from the current row of styles.
                    if (ModulesRegistration.VerifyDatabaseModelFile(this.CollectionStyle, styles.s_Name, true))
                    {
                        list.Add(new CustomCollectionSubStyleItem(styles));
                    }
                } while (styles.MoveNext());
            }
            this.CustomCollectionSubStyleItemList = list;

            // With no usable sub-style, the checkbox is cleared and both it and the picker are
            // hidden, so no custom choice can survive a type change.
            if (list.Count == 0)
            {
                this.checkEditCustomStyle.Checked = false;
                this.checkEditCustomStyle.Visible = false;
                this.customCollectionSubStylePicker1.Visible = false;
            }
            else
            {
                this.checkEditCustomStyle.Visible = true;
                // The picker appears only while the box is checked, but the checkbox is offered
                // whenever at least one sub-style exists.
                this.customCollectionSubStylePicker1.Visible = this.checkEditCustomStyle.Checked;
                if (list.Count == 1)
                {
                    // A single choice is preselected, so checking the box alone is enough to pick
                    // it.
                    this.customCollectionSubStylePicker1.ListBoxControl.SelectedIndex = 0;
                }
            }
            // Recomputes the chosen sub-style and the QUABEVIK mask from the new list and checkbox
            // state.
            UpdateCustomCollectionSubStyleItem();
        }

        private void InitializeCollectionStyleItemList()
        {
            this.CollectionStyleItemList = ModulesRegistration.GetCollectionStyleItemList(true);
        }

        public CollectionStyleItem CollectionStyleItem
        {
            // Returns null when the picker is absent. The setter mirrors the item into the
            // controller and stores Undefined for null.
            get { return collectionStylePicker1 != null ? collectionStylePicker1.CollectionStyleItem : null; }
            set
            {
                if (collectionStylePicker1 != null) collectionStylePicker1.CollectionStyleItem = value;
                controller.CollectionStyle = value == null ? ECollectionStyle.Undefined : value.CollectionStyle;
            }
        }
        public ECollectionStyle CollectionStyle
        {
            // Read from the controller, not the picker. The setter needs CollectionStyleItemList
            // already set and takes the first item with an equal style. No match leaves everything
            // unchanged.
            get { return controller.CollectionStyle; }
            set
            {
                foreach (CollectionStyleItem item in this.CollectionStyleItemList)
                {
                    if (item.CollectionStyle == value)
                    {
                        this.CollectionStyleItem = item;
                        break;
                    }
                }
            }
        }

        public System.Collections.ArrayList CollectionStyleItemList
        {
            get { return collectionStylePicker1 != null ? collectionStylePicker1.CollectionStyleItemList : null; }
            set { if (collectionStylePicker1 != null) collectionStylePicker1.CollectionStyleItemList = value; }
        }

        public CustomCollectionSubStyleItem CustomCollectionSubStyleItem
        {
            get { return customCollectionSubStylePicker1 != null ? customCollectionSubStylePicker1.CustomCollectionSubStyleItem : null; }
            set
            {
                if (customCollectionSubStylePicker1 != null) customCollectionSubStylePicker1.CustomCollectionSubStyleItem = value;
                // A null item stores the Undefined name and the UseModuleFile creation mode.
                // Otherwise the item supplies both values.
                controller.CustomCollectionSubStyle = value == null ? ECustomCollectionSubStyle.Undefined.ToString() : value.CustomCollectionSubStyle;
                controller.CustomCreationMode = value == null ? CustomCollectionSubStyles.CreationModes.UseModuleFile : value.CreationModeEnum;
            }
        }

        public string CustomCollectionSubStyle
        {
            get { return controller.CustomCollectionSubStyle; }
            set
            {
                // Case-insensitive, first match wins. The list must be loaded and the value must
                // not be null.
                foreach (CustomCollectionSubStyleItem item in this.CustomCollectionSubStyleItemList)
                {
                    if (item.CustomCollectionSubStyle.ToUpper() == value.ToUpper())
                    {
                        this.CustomCollectionSubStyleItem = item;
                        break;
                    }
                }
            }
        }

        public System.Collections.ArrayList CustomCollectionSubStyleItemList
        {
            get { return customCollectionSubStylePicker1 != null ? customCollectionSubStylePicker1.CustomCollectionSubStyleItemList : null; }
            set { if (customCollectionSubStylePicker1 != null) customCollectionSubStylePicker1.CustomCollectionSubStyleItemList = value; }
        }

        public string EnteredDirectoryName
        {
            // Null EditValue gives an empty string, and underscores are dropped, so "AB_C" yields
            // "ABC".
            get { return textEditDirectoryName.EditValue == null ? string.Empty : textEditDirectoryName.EditValue.ToString().Replace("_", string.Empty); }
        }
        public string DirectoryName
        {
            get { return controller.DirectoryName; }
            set { controller.DirectoryName = value; }
        }

        public string DirectoryCaption
        {
            get { return controller.DirectoryCaption; }
            set
            {
                textEditDirectoryCaption.EditValue = value;
                controller.DirectoryCaption = value;
            }
        }

        /// <summary>
        /// Set only after the controller reports success, so a caller reading DirectoryCreated
        /// after the dialog closes can tell creation from cancel.
        /// </summary>
        bool directoryCreated = false;
        public bool DirectoryCreated
        {
            get { return directoryCreated; }
        }

        private void linkLabelFileSharing_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link that calls this is hidden in the designer.
            QuickForms.NormalMessage("Coming soon.");
        }

        private void linkLabelCreateDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A negative AllowableDirectories skips the limit check. Option and MenuOption entries
            // are not counted. For example, with a limit of 5 and five counted directories,
            // creation is refused.
            if (SystemOptions.Instance.AllowableDirectories > -1)
            {
                int currentDirectoryCount = 0;
                foreach (DataDirectoryInfo info in SystemMetadata.Instance.DirectoriesSortedList.Values)
                {
                    try
                    {
                        if (info.CollectionStyle != ECollectionStyle.Option
                            && info.CollectionStyle != ECollectionStyle.MenuOption)
                        {
                            currentDirectoryCount++;
                        }
                    }
                    catch (Exception)
                    {
                        // directory is unavailable or corrupt.
                    }
                }

                // The check is greater than or equal, so reaching the limit exactly already blocks
                // one more directory.
                if (currentDirectoryCount >= SystemOptions.Instance.AllowableDirectories)
                {
                    QuickForms.NormalMessage("Directory creation failed."
                        + System.Environment.NewLine
                        + "You currently have [" + currentDirectoryCount.ToString() + "] directories."
                        + System.Environment.NewLine
                        + "Re:discovery Proficio Elements only supports [" + SystemOptions.Instance.AllowableDirectories.ToString() + "] directories.");
                    return;
                }
            }

            string customTypeName = "custom directory";
            int requiredNameLength = 3;

            // Rebuilds name and caption from the boxes before validating, so the checks see the
            // current text even if the Validated handler has not yet run.
            UpdateDirectoryName();
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                customTypeName = "model";
                // The QUABEVIK name is the two-letter code, a space and the entered text, so 3 entered
                // characters give 2 + 1 + 3 = 6.
                requiredNameLength = 6;
            }

            // In the default case the entered name is used as is, so "AB" has length 2 and fails
            // the minimum of 3.
            if (this.DirectoryName == null
                || this.DirectoryName.Length < requiredNameLength
                )
            {
                QuickForms.NormalMessage("You must enter a directory name of at least 3 characters.");
                return;
            }
            // A blank caption falls back to the directory name, which is then pushed to both the
            // caption box and the controller.
            if (RedString.Empty(this.DirectoryCaption))
            {
                this.DirectoryCaption = this.DirectoryName;
            }
            if (this.CollectionStyleItem == null)
            {
                QuickForms.NormalMessage("You must select directory type.");
                return;
            }
            // The checkbox is checked but no sub-style is picked. The message names "model" under
            // QUABEVIK and "custom directory" otherwise.
            if (this.checkEditCustomStyle.Checked
                && this.CustomCollectionSubStyleItem == null)
            {
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    QuickForms.NormalMessage("You must select a [" + customTypeName + "] type.");
                    return;
                }
                else
                {
                    QuickForms.NormalMessage("You must select a [" + customTypeName + "] type.");
                    return;
                }
            }

            // Only close form in successful-creation case.
            if (controller.LaunchNewDirectoryProcess(this))
            {
                // Set before Close, so the flag is already true when the closing code runs.
                this.directoryCreated = true;
                this.Close();
            }

        }

        private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        private void checkEditCustomStyle_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCustomCollectionStyleOptions();
        }


        /// <summary>
        /// Under QUABEVIK the name and caption are built from the selected type. For example, code "AB"
        /// with the entry "XYZ" gives the name "AB XYZ", and the caption is "XYZ - " followed by
        /// the type item's text. Nothing is set while no type is selected.
        /// </summary>
        private void SetQUABEVIKDirectoryNames()
        {
            // Leaves the previous name and caption untouched while no type is selected. The create
            // handler then rejects a null type separately.
            if (this.CollectionStyleItem != null)
            {
                this.DirectoryName = this.CollectionStyleItem.TwoLetterCode + " " + EnteredDirectoryName;
                // Add suffix "- Collection Style".
                this.DirectoryCaption = this.EnteredDirectoryName + " - " + this.CollectionStyleItem;
            }
        }

        private void textEditDirectoryName_Validated(object sender, EventArgs e)
        {
            // Keeps the controller's name and caption in step each time the name box is validated,
            // not only when creating.
            UpdateDirectoryName();
        }

        private void UpdateDirectoryName()
        {
            // Only want: "2-character (QUABEVIK type) + space + entered Center Abbv" in QUABEVIK case.
            if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                SetQUABEVIKDirectoryNames();
            }
            else
            {
                this.DirectoryName = this.EnteredDirectoryName;
                // Outside QUABEVIK the caption comes straight from its own box. A null EditValue
                // becomes an empty string, which the create handler replaces with the name.
                this.DirectoryCaption = this.textEditDirectoryCaption.EditValue == null ? "" : (string)this.textEditDirectoryCaption.EditValue;
            }
        }

        private void textEditDirectoryName_Click(object sender, EventArgs e)
        {
            // Don't want text selected when focus is obtained in the entry box..just want cursor position.
            this.textEditDirectoryName.SelectionStart = 0;
            this.textEditDirectoryName.SelectionLength = 0;
        }
    }
}
