/*
 * Defines module option types and a helper that opens the application's compiled help file.
 * TableSharingConfigurationOptionInfo, when executed, shows a modal table sharing form for its
 * module's data directory. The tag set and filter option classes carry only a view scope, and each
 * subclass constructor picks that scope. HelpManager resolves the help file against the
 * application startup folder and starts it through the shell. The started process is kept in a
 * static field shared by every instance, so a later ShowHelp call brings the running viewer to the
 * front instead of starting another, and CloseHelp asks that same process to close its window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AMS.Profile;
using Crownwood.Magic.Controls;
using DevExpress.Data;
// for FocusedRowChangedEventArgs
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
// for GridColumn
using DevExpress.XtraGrid.Views.Grid; // for GridView
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
// for InitNewRowEventArgs
using DevExpress.XtraTreeList; // for TreeList
using Microsoft.VisualBasic;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.AssociatedRecords;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using XCrypt;
using QuickForms = Alvavik.WinUIHybrid.Forms.QuickForms;
using Diagnostics = System.Diagnostics;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    #region TableSharingConfigurationOption
    public class TableSharingConfigurationOptionInfo : ModuleOptionInfoBase
    {
        public TableSharingConfigurationOptionInfo(string name, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex)
            : base(name, moduleInfo, parentInfo, imageIndex)
        {
        }

        /// <summary>
        /// Shows the table sharing form modally for this module's data directory, so the call
        /// returns only after the dialog is closed.
        /// </summary>
        public override void Execute(IModuleActivator moduleActivator)
        {
            var form = new FormTableSharing(moduleInfo.DataDirectory);
            form.ShowDialog();
        }
    }
    #endregion

    #region ModuleOption
    /// <summary>
    /// Empty common base for the tag set and filter option families, with no state of its own.
    /// </summary>
    public class ModuleOption
    {
    }
    #endregion

    #region TagSetsOption
    public class TagSetsOption : ModuleOption
    {
        /// <summary>
        /// Assigned by each subclass constructor: Personal for MyTagSetsOption, Shared for
        /// SharedTagSetsOption.
        /// </summary>
        protected RecordSetViewScope viewScope;
    }

    public class MyTagSetsOption : TagSetsOption
    {
        #region Constructors
        public MyTagSetsOption()
        {
            viewScope = RecordSetViewScope.Personal;
        }
        #endregion
    }

    public class SharedTagSetsOption : TagSetsOption
    {
        #region Constructors
        public SharedTagSetsOption()
        {
            viewScope = RecordSetViewScope.Shared;
        }
        #endregion
    }
    #endregion
    #region FiltersOption
    public class FiltersOption : ModuleOption
    {
        /// <summary>
        /// Assigned by each subclass constructor: Personal, Shared or BuiltIn.
        /// </summary>
        protected RecordSetViewScope viewScope;
    }

    public class MyFiltersOption : FiltersOption
    {
        #region Constructors
        public MyFiltersOption()
        {
            viewScope = RecordSetViewScope.Personal;
        }
        #endregion
    }

    public class SharedFiltersOption : FiltersOption
    {
        #region Constructors
        public SharedFiltersOption()
        {
            viewScope = RecordSetViewScope.Shared;
        }
        #endregion
    }

    public class BuiltInFiltersOption : FiltersOption
    {
        #region Constructors
        public BuiltInFiltersOption()
        {
            viewScope = RecordSetViewScope.BuiltIn;
        }
        #endregion
    }
    #endregion
    #region HelpManager
    public class HelpManager
    {
        #region HelpPath
        public string HelpPath
        {
            get { return helpPath; }
            set { helpPath = value; }
        }

        /// <summary>
        /// Default help file name, relative to the application startup folder; ShowHelp joins it
        /// with Application.StartupPath.
        /// </summary>
        private string helpPath = "AlvavikVersion8Help.chm";

        #endregion

        #region Constructors
        public HelpManager()
        {
        }

        /// <param name="relativeHelpFilePath">the path to the help file relative to the Alvavik application folder</param>
        public HelpManager(string relativeHelpFilePath)
        {
            // The value is not checked here; a missing file is reported only when ShowHelp runs.
            helpPath = relativeHelpFilePath;
        }

        #endregion

        #region Methods

        /// <summary>
        /// starts the chm file
        /// </summary>
        public void ShowHelp()
        {
            // Path.Combine returns helpPath unchanged when it is already rooted, so an absolute
            // path set through HelpPath is used as given.
            var helpFilePath = Path.Combine(Application.StartupPath, helpPath);

            // If a viewer started earlier is still running, its window is activated and the method
            // returns without starting a second one; if activation throws, the exception text is
            // shown and execution falls through to start a new process.
            if (helpProcess != null && !helpProcess.HasExited)
            {
                try
                {
                    Interaction.AppActivate(helpProcess.Id);
                    return;
                }
                catch (Exception e)
                {
                    QuickForms.ShowOutput("[" + e + "]");
                }
            }

            // A missing file stops here with an error message, and the static process field keeps
            // its previous value.
            if (!File.Exists(helpFilePath))
            {
                QuickForms.ErrorMessage(string.Format("The help file [{0}] is missing.", helpFilePath));
                return;
            }

            // Process.Start opens the file through the shell, which picks the viewer registered
            // for the extension; the result is stored in the static field so later calls on any
            // instance can find it.
            helpProcess = Diagnostics.Process.Start(helpFilePath);
            helpProcess.Exited += helpProcess_Exited;
        }

        private static void helpProcess_Exited(object sender, EventArgs e)
        {
            // Clearing the shared handle lets the next ShowHelp start a fresh viewer instead of
            // trying to activate an ended one.
            helpProcess = null;
        }

        /// <summary>
        /// Static, so all HelpManager instances see and replace the same tracked viewer process.
        /// </summary>
        private static Diagnostics.Process helpProcess;



        /// <summary>
        /// closes the chm file
        /// </summary>
        public void CloseHelp()
        {
            // Does nothing when no viewer was started or it has already exited.
            if (helpProcess != null && !helpProcess.HasExited)
            {
                try
                {
                    // Waits up to 2000 ms for the viewer to become idle so its main window can
                    // take the close request; CloseMainWindow posts that request, and Close
                    // releases this Process object without ending the process.
                    helpProcess.WaitForInputIdle(2000);
                    helpProcess.CloseMainWindow();
                    helpProcess.Close();
                }
                catch (Exception e)
                {
                    // Any exception, such as the process ending between the check and these calls,
                    // is shown rather than rethrown.
                    QuickForms.ShowOutput("[" + e + "]");
                }
            }
        }

        #endregion
    }
    #endregion



}
