/*
 * Lists master-table records that can be reached through several data directories, and sends each
 * add, edit, view or delete down one of two paths. The path depends on how the chosen directory
 * links to the master table. Directories whose collection style counts as one-to-one use the base
 * list control's record handling, and the others use the supplemental handling. Edit, view and
 * delete first gather the selection and require every selected item to link the same way. Add
 * picks a directory, prompting only when one-to-one directories are among the choices.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ObjectsListAccessControl : GeneralListModuleControl
    {
        public override ModuleNames ModuleToEdit { get { return ModuleNames.UseCurrentModule; } }
        public override string IDFieldName { get { return "record_id"; } }
        /// <summary>
        /// Modification rights come from the main master table, not from any one directory.
        /// </summary>
        protected override bool CanModify { get { return CanModifyMainMasterTable; } }

        /// <summary>
        /// Backing field for DirectoryList, which replaces it on every read.
        /// </summary>
        protected ArrayList directoryList;
        public ArrayList DirectoryList
        {
            // Builds a new list on every access: this control's own directory first, then each
            // name in RawDirectoryNames split on "--", skipping any that ListContains already
            // finds. For "A--B--A" the result is own directory, A, B, so index 0 is the control's
            // own directory.
            get
            {
                directoryList = new ArrayList();
                directoryList.Add(dataDirectoryInfo);
                foreach (string dirinfo in RedString.Split(RawDirectoryNames, "--"))
                {
                    DataDirectoryInfo directory = SystemMetadata.Instance.GetDataDirectoryInfo(dirinfo);
                    if (!DataDirectoryInfo.ListContains(directoryList, directory))
                        directoryList.Add(directory);
                }
                return directoryList;
            }
        }
        
        /// <summary>
        /// Finds the one directory that an operation on the current selection should use. If the
        /// selection mixes one-to-one and supplemental directories, it shows a message and returns
        /// null. Otherwise it returns the last directory seen, which can stand for all of them
        /// because they behave alike. If no directories are represented, the loop never runs and
        /// null comes back without a message.
        /// </summary>
        private DataDirectoryInfo GetTypicalDirectory()
        {
            bool containsOneToOne = false;
            bool containsSupplemental = false;
            DataDirectoryInfo currentDirectory = null;
            foreach (DataDirectoryInfo directory in masterTablePrimaryKeyValues.DirectoriesRepresented)
            {
                containsOneToOne = containsOneToOne || OneToOneLinkToMasterTable(directory);
                containsSupplemental = containsSupplemental || !OneToOneLinkToMasterTable(directory);

                currentDirectory = directory;
            }
            if (containsOneToOne && containsSupplemental)
            {
                QuickForms.NormalMessage("You can not have multiple items selected that behave differently for this operation." + System.Environment.NewLine +
                    "Objects items have one-to-one relationships while other items relate using supplementals.");
                return null;
            }
            return currentDirectory;            
        }
        public override void EditRecords(bool onlyUseSelectedRows)
        {
            // The selection is gathered before GetTypicalDirectory inspects the directories it
            // represents; a null result (mixed or empty) ends the call with nothing done.
            InitializeRedUrlCollections(onlyUseSelectedRows);
            DataDirectoryInfo directory = GetTypicalDirectory();
            if (directory == null)
                return;
            if (OneToOneLinkToMasterTable(directory))
                base.EditRecords(onlyUseSelectedRows);
            else
                EditSupplementalRecords(onlyUseSelectedRows);
        }
        protected override void ViewSelectedRecords()
        {
            // Viewing always works on the selected rows.
            InitializeRedUrlCollections(true);
            DataDirectoryInfo directory = GetTypicalDirectory();
            if (directory == null)
                return;
            if (OneToOneLinkToMasterTable(directory))
                base.ViewSelectedRecords();
            else
                ViewSelectedSupplementalRecords();
        }
        protected override void DeleteSelectedRecords()
        {
            InitializeRedUrlCollections(true);
            DataDirectoryInfo directory = GetTypicalDirectory();
            if (directory == null)
                return;
            if (OneToOneLinkToMasterTable(directory))
                base.DeleteSelectedRecords();
            else
                DeleteSelectedSupplementalRecords();
        }
        protected override void AddRecord()
        {
            // Add has no selection to inspect, so the directory comes from the configured list.
            DataDirectoryInfo directory = GetDirectoryWithPromptIfNecessary();
            if (directory == null)
                return;
            if (OneToOneLinkToMasterTable(directory))
                AddRecord(directory);
            else
                AddSupplementalRecord(directory);
        }

        /// <summary>
        /// Returns the target directory for a new record, or null if the user cancels. When only
        /// the control's own directory is listed, it is returned at once. If no listed directory is
        /// one-to-one, index 0 (the own directory) is used without asking. Otherwise a modal
        /// chooser opens over the owning form with the own directory preselected. Each
        /// DirectoryList access here rebuilds the list.
        /// </summary>
        private DataDirectoryInfo GetDirectoryWithPromptIfNecessary()
        {
            if (DirectoryList.Count == 1)
                return dataDirectoryInfo;

            bool containsOneToOne = false;
            foreach (DataDirectoryInfo directory in DirectoryList)
                containsOneToOne = containsOneToOne || OneToOneLinkToMasterTable(directory);

            if (!containsOneToOne)
                return (DataDirectoryInfo)DirectoryList[0];
            else
            {
                FormSelectDirectory formSelectDirectory = new FormSelectDirectory();
                formSelectDirectory.DirectoryList = DirectoryList;
                formSelectDirectory.Directory = dataDirectoryInfo;
                formSelectDirectory.ShowDialog(this.FindForm());
                if (formSelectDirectory.IsCancelled())
                    return null;
                return formSelectDirectory.Directory;
            }
        }

        private bool OneToOneLinkToMasterTable(DataDirectoryInfo directory)
        {
            // These four collection styles count as one-to-one; every other style goes through the
            // supplemental paths.
            return directory.CollectionStyle == ECollectionStyle.ObjectsCollection || //Always one to one
                directory.CollectionStyle == ECollectionStyle.NonRepeatingSupplementalCollection ||
                directory.CollectionStyle == ECollectionStyle.OneToOneSupplementalCollection ||
                directory.CollectionStyle == ECollectionStyle.OneToOneFromRepeatingNoSupplementalCollection;
        }

		#region Constructor/Destructor
        public ObjectsListAccessControl()
		{
			InitializeComponent();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }
		#endregion
        #region Component Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
		}
        #endregion
    }
}
