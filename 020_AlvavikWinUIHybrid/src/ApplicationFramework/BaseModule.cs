/*
 * Serves as the shared base control for application modules. It registers a common set of named
 * actions in a RedActions collection and routes each one to a handler that opens a form, starts a
 * controller or shows another module. UpdateActions then enables or shows each action according to
 * the current principal's rights, the system options and the module's data directory. ModuleInfo
 * and ModuleActivator are assigned after construction and most rights checks and handlers read
 * them, so both are expected to be set before those run. An InfoTextManager feeds a message strip
 * docked at the top, and tab helpers walk the control tree to page through nested XtraTabControls.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;  //For using FindWindow and DestroyWindow
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.FoxProInteroperability;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.Controls;

using Alvavik.BusinessHybrid.Security;


namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// Base class for any module. All specific modules should derive from it.
    /// </summary>
    /// <remarks>
    /// Also, this class has basic functionality that could be used by all modules.
    /// </remarks>
    public class BaseModule : DevExpress.XtraEditors.XtraUserControl
    {
        //Added for convenience.
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);  //For finding the window handle.

        //Added for convenience.
        [DllImport("User32.dll", EntryPoint = "DestroyWindow")]
        public static extern bool DestroyWindow(int hWnd);
        #region Private Members

        /// <summary>
        /// Instance of infoTextManager
        /// </summary>
        private InfoTextManager infoTextManager = new InfoTextManager();
        public bool OfficiallyInitialized;
        /// <summary>
        /// Always returns the single instance created with the module, since there is no setter.
        /// The constructor subscribes to its InfoTextChanged event, so any text written through it
        /// is shown in moduleMessageDisplayer without further wiring.
        /// </summary>
        public InfoTextManager InfoTextManager
        {
            get
            {
                return infoTextManager;
            }
        }
        /// <summary>
        /// Instance of designer container.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Instance of currentModuleActivator
        /// </summary>
        /// <remarks>
        /// Used to keep track which IModuleActivator created current instance of Module class.
        /// </remarks>
        private IModuleActivator currentModuleActivator;

        /// <summary>
        /// Collection of possible data actions
        /// </summary>
        private RedActions actions;

        /// <summary>
        /// Displays the module's info text.
        /// </summary>
        protected Controls.ModuleMessageDisplayer moduleMessageDisplayer;

        /// <summary>
        /// Instance of ModuleInfo.
        /// </summary>
        private ModuleInfoBase moduleInfo;

        #endregion

        #region Protected Virtual Function/Procedures
        /// <summary>
        /// This function updates the Module's toolbars
        /// </summary>
        protected virtual void UpdateStatusInfo()
        {
            // The base version only writes -1 to SystemStatus.RowCount; derived modules override
            // it to report their own status. It dereferences ModuleActivator, and OnVisibleChanged
            // calls it whenever the module becomes visible at runtime, so an activator must be
            // assigned before the module is first shown.
            ModuleActivator.SystemStatus.RowCount = -1;
        }
        #endregion

        #region Public Functions/Procedures
        /// <summary>
        /// This object is used to provide action framework support.
        /// </summary>
        /// <returns>IModuleActivator instance</returns>
        public IModuleActivator ModuleActivator
        {
            get
            {
                return currentModuleActivator;
            }
            set
            {
                // The event is raised only when the reference actually changes. Assigning the same
                // activator again does nothing and raises no ModuleActivatorChanged.
                if ((currentModuleActivator != value))
                {
                    currentModuleActivator = value;
                    OnModuleActivatorChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Holds DateTime.MinValue until the module first becomes visible, when OnVisibleChanged
        /// stamps the current time.
        /// </summary>
        DateTime lastAccessed = DateTime.MinValue;
        /// <summary>
        /// Time when this form was last accessed, for auto closing purposes
        /// </summary>
        public DateTime LastAccessed
        {
            get
            {
                return lastAccessed;
            }
            set
            {
                // An equal value leaves the field as it is. No event is tied to this property, so
                // the early return changes nothing compared with assigning the value.
                if ((lastAccessed.CompareTo(value) == 0))
                {
                    return;
                }
                lastAccessed = value;
            }
        }

        /// <summary>
        /// Custom on load override.
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>
        /// Everything should stay in "base.onload()" call just in case Form At runtime is changed, so this method is executed.
        /// Always be carefull with exceptions thrown from this method, they are not swallowed.
        /// </remarks>
        protected override void OnLoad(System.EventArgs e)
        {
            // base.OnLoad raises the Load event first, so translation runs after Load handlers.
            // Controls they add or relabel are therefore translated as well.
            base.OnLoad(e);

            TranslateForm.TranslateControls(this);
        }

        /// <summary>
        /// Derived modules override this to report their own mode text; the base returns the shared
        /// default from SystemStatusInfo.
        /// </summary>
        public virtual string SystemModeText
        {
            get
            {
                return SystemStatusInfo.DefaultModeText;
            }
        }


        /// <summary>
        /// Returns the collection created in the constructor, so it is never null once construction
        /// has finished. RegisterActions and UpdateActions both work through this property.
        /// </summary>
        public RedActions RedActions
        {
            get
            {
                return actions;
            }
        }

        /// <summary>
        /// This object contains information about the module (type, data directory, security scope etc.)
        /// </summary>
        /// <returns>ModuleInfo instance</returns>
        public ModuleInfoBase ModuleInfo
        {
            get
            {
                return moduleInfo;
            }
            set
            {
                // Same rule as ModuleActivator: ModuleInfoChanged fires only when a different
                // object is assigned. SetModuleInfomation goes through this setter, so it fires
                // the event too.
                if ((moduleInfo != value))
                {
                    moduleInfo = value;
                    OnModuleInfoChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Yields null whenever ModuleInfo is unset. UpdateActions tests it before use, while most
        /// action handlers pass it straight on to controllers and forms as they find it.
        /// </summary>
        protected Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo
        {
            get
            {
                if (ModuleInfo != null)
                {
                    return ModuleInfo.DataDirectory;
                }
                return null;
            }
        }

        /// <summary>
        /// Called when inner moduleInfo changed (on Module initialization)
        /// </summary>
        public event System.EventHandler ModuleInfoChanged;
        /// <summary>
        /// Called when inner moduleActivator changed (probably will never fire).
        /// </summary>
        public event System.EventHandler ModuleActivatorChanged;

        /// <summary>
        /// Custom action handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DoActionModuleHandler(object key, object sender, System.EventArgs e)
        {
        }

        #endregion

        #region Local Private Functions/Procedure

        /// <summary>
        /// Designer setup: the message displayer is docked to the top at 18 pixels high above the
        /// module's own content. ParentChanged is wired here, so overrides of
        /// BaseModule_ParentChanged receive the event without subscribing themselves.
        /// </summary>
        private void InitializeComponent()
        {
            this.moduleMessageDisplayer = new Alvavik.WinUIHybrid.Controls.ModuleMessageDisplayer();
            this.SuspendLayout();
            // 
            // moduleMessageDisplayer
            // 
            this.moduleMessageDisplayer.Dock = System.Windows.Forms.DockStyle.Top;
            this.moduleMessageDisplayer.EditValue = "";
            this.moduleMessageDisplayer.Location = new System.Drawing.Point(0, 0);
            this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
            this.moduleMessageDisplayer.Size = new System.Drawing.Size(295, 18);
            this.moduleMessageDisplayer.TabIndex = 1;
            this.moduleMessageDisplayer.ToolTip = "";
            // 
            // BaseModule
            // 
            this.Controls.Add(this.moduleMessageDisplayer);
            this.Name = "BaseModule";
            this.Size = new System.Drawing.Size(295, 156);
            this.ParentChanged += new System.EventHandler(this.BaseModule_ParentChanged);
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructors

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <remarks>
        /// ModuleActivator is set in BaseMainForm CreateModule function
        /// </remarks>
        public BaseModule()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The strip stays hidden until the InfoTextManager holds text;
            // InfoTextManager_InfoTextChanged then sets Visible from IsEmpty on every change.
            moduleMessageDisplayer.Visible = false;
            this.InfoTextManager.InfoTextChanged += new System.EventHandler(InfoTextManager_InfoTextChanged);

            // The collection must exist before RegisterActions runs, because that method adds
            // entries through the RedActions property. RegisterActions is virtual and is called
            // from this constructor, so a derived override runs before the derived constructor
            // body. It can rely on its field initializers but not on assignments made in that
            // body. Registration is skipped in the designer.
            actions = new RedActions();
            if (!DesignerCheck.InDesign())
            {
                RegisterActions();
            }
        }
        /// <summary>
        /// Recomputes Enabled and Visible for every known action. Each block is guarded by
        /// ActionExists, so an action this module did not register, such as the conservation
        /// entries without HealthMonitoringFeature, is skipped instead of being looked up. Most
        /// rights checks read ModuleInfo.SecurityScope directly, so ModuleInfo must be set before
        /// this runs. The DeleteLaptopFiles and circulation checks test for null themselves.
        /// </summary>
        public virtual void UpdateActions()
        {
            if (ActionExists("ReclassifyWords"))
            {
                // Rights are checked against the module's own security scope. Reclassifying words
                // needs Modify.
                RedActions["ReclassifyWords", ModuleActivator].Enabled =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Modify);
            }
            if (ActionExists("PublicSearch"))
            {

                // Outside the Elements version PublicSearch is forced off. In the Elements version
                // this method leaves its Enabled flag as it already is.
                if (SystemOptions.Instance.IsElementsVersion == false)
                {

                    RedActions["PublicSearch", ModuleActivator].Enabled = false;
                }
            }
            if (ActionExists("ConfigurePublicSearch"))
            {
                RedActions["ConfigurePublicSearch", ModuleActivator].Enabled =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Modify);
            }
            // ImageConversion, ImageCount and MacrosSubmenu need only Read on the module's scope.
            // ReclassifyWords, ConfigurePublicSearch, View_SystemOptions, BackupData and
            // SoftwareUpdates need Modify.
            if (ActionExists("ImageConversion"))
            {
                RedActions["ImageConversion", ModuleActivator].Enabled =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Read);
            }
            if (ActionExists("ImageCount"))
            {
                RedActions["ImageCount", ModuleActivator].Enabled =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Read);
            }
            if (ActionExists("View_SystemOptions"))
            {
                RedActions["View_SystemOptions", ModuleActivator].Enabled =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Modify);
            }

            // Either right is enough. A user with Administrate but without Append still gets the
            // lexicon, and a user with neither gets a disabled entry.
            if (ActionExists("GoTo_Lexicon"))
            {
                RedActions["GoTo_Lexicon", ModuleActivator].Enabled =
                    (RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Append) ||
                     RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Administrate));
            }

            if (ActionExists("MacrosSubmenu"))
            {
                RedActions["MacrosSubmenu", ModuleActivator].Enabled =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Read);
            }


            if (ActionExists("BackupData"))
            {
                RedActions["BackupData", ModuleActivator].Enabled =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Modify);
            }
            if (ActionExists("DeleteLaptopFiles"))
            {
                // Needs a data directory whose collection style is anything other than Artifacts.
                // With no ModuleInfo, dataDirectoryInfo is null and the action is disabled.
                RedActions["DeleteLaptopFiles", ModuleActivator].Enabled = dataDirectoryInfo != null && dataDirectoryInfo.CollectionStyle != ECollectionStyle.Artifacts;
            }

            // Computed once and applied to all five conservation entries, so they always appear or
            // disappear together. It is true only when a Conservation table module is registered
            // under this data directory's name.
            bool isConservation = false;
            if (dataDirectoryInfo != null && ModuleInfoCollection.GetTableModuleInfo(dataDirectoryInfo.Name, ModuleNames.Conservation.ToString()) != null)
            {
                isConservation = true;
            }

            if (ActionExists("ConservationModuleSubmenu"))
            {
                RedActions["ConservationModuleSubmenu", ModuleActivator].Visible = isConservation;
            }

            if (ActionExists("RequestConservation"))
            {
                RedActions["RequestConservation", ModuleActivator].Visible = isConservation;
            }

            if (ActionExists("ExportConservation"))
            {
                RedActions["ExportConservation", ModuleActivator].Visible = isConservation;
            }

            if (ActionExists("ImportConservation"))
            {
                RedActions["ImportConservation", ModuleActivator].Visible = isConservation;
            }

            if (ActionExists("UpdateConservation"))
            {
                RedActions["UpdateConservation", ModuleActivator].Visible = isConservation;
            }

            if (ActionExists("ExportToHTML"))
            {
                // Each export entry is enabled by the virtual IsExportTypeSupported, which returns
                // false in the base. All six stay disabled unless a derived module reports support
                // for that ExportType. The shared DoExport handler maps the key back to the same
                // type through GetExportTypeByAction.
                RedActions["ExportToHTML", ModuleActivator].Enabled = IsExportTypeSupported(ExportType.Html);
            }

            if (ActionExists("ExportToXML"))
            {
                RedActions["ExportToXML", ModuleActivator].Enabled = IsExportTypeSupported(ExportType.Xml);
            }

            if (ActionExists("ExportImages"))
            {
                RedActions["ExportImages", ModuleActivator].Enabled = IsExportTypeSupported(ExportType.Images);
            }

            if (ActionExists("ExportToXLS"))
            {
                RedActions["ExportToXLS", ModuleActivator].Enabled = IsExportTypeSupported(ExportType.Xls);
            }

            if (ActionExists("ExportToText"))
            {
                RedActions["ExportToText", ModuleActivator].Enabled = IsExportTypeSupported(ExportType.Txt);
            }

            if (ActionExists("ExportToPDF"))
            {
                RedActions["ExportToPDF", ModuleActivator].Enabled = IsExportTypeSupported(ExportType.Pdf);
            }
            if (ActionExists("PreviousPage"))
            {
                // Page navigation is shown only when some XtraTabControl exists anywhere in the
                // module's control tree. Each read of TabPagesFound searches the tree again.
                RedActions["PreviousPage", ModuleActivator].Visible = TabPagesFound;
            }
            if (ActionExists("NextPage"))
            {
                RedActions["NextPage", ModuleActivator].Visible = TabPagesFound;
            }

            if (ActionExists("UpdateCoreOfDiscovery"))
            {
                // Visibility follows the ReUseDictionaryFeature customization flag alone; rights
                // play no part here.
                RedActions["UpdateCoreOfDiscovery", ModuleActivator].Visible = Customization.IsFeatureEnabled(CustomizationFeature.ReUseDictionaryFeature);
            }

            if (ActionExists("ITIStablesUpdate"))
            {
                // This check uses the fixed "Global" scope rather than the module's scope, so the
                // entry looks the same in every module for a given user.
                if (Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights("Global",
                                                        SecurityAccessRights.Modify))
                {
                    RedActions["ITIStablesUpdate", ModuleActivator].Visible = true;
                }
                else
                {
                    RedActions["ITIStablesUpdate", ModuleActivator].Visible = false;
                }
            }
            if (ActionExists("SystemDesignerOptions"))
            {
                // Both entries depend on FormAdministration. ForceSaveofAllRecords is not
                // registered in this class's RegisterActions, so its block takes effect only when
                // a derived module registers that key.
                RedActions["SystemDesignerOptions", ModuleActivator].Visible =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.FormAdministration);
            }
            if (ActionExists("ForceSaveofAllRecords"))
            {
                RedActions["ForceSaveofAllRecords", ModuleActivator].Visible =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.FormAdministration);
            }

            if (ActionExists("WindowsExplorer"))
            {
                // When registered, Windows Explorer is always shown, whatever the user's rights.
                RedActions["WindowsExplorer", ModuleActivator].Visible = true;
            }
            if (ActionExists("MigrationWizard"))
            {
                // Shown for FormAdministration on the module's scope, or else for a principal
                // whose identity name is "upgr" in any letter case. The fallback casts the
                // principal to GenericPrincipal, so any other principal type throws
                // InvalidCastException at that point.
                if (Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.FormAdministration))
                {
                    RedActions["MigrationWizard", ModuleActivator].Visible = true;
                }
                else if (((System.Security.Principal.GenericPrincipal)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal).Identity.Name.ToLower() == "upgr")
                {
                    RedActions["MigrationWizard", ModuleActivator].Visible = true;
                }
                else
                {
                    RedActions["MigrationWizard", ModuleActivator].Visible = false;
                }
            }
            if (ActionExists("SweepAnalysis"))
            {
                // Sweep analysis is shown with Read on the module's scope and hidden without it;
                // Enabled is left as registered.
                if (Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Read))
                {
                    RedActions["SweepAnalysis", ModuleActivator].Visible = true;
                }
                else
                {
                    RedActions["SweepAnalysis", ModuleActivator].Visible = false;
                }
            }
            if (ActionExists("SoftwareUpdates"))
            {
                RedActions["SoftwareUpdates", ModuleActivator].Enabled =
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Modify);
            }
            if (ActionExists("CirculationFunctions"))
            {
                // Visibility and enablement are decided separately. The entry is visible only for
                // an "Archives" category directory with circulation turned on in system options.
                // It is enabled only with the Circulation right on the directory's name. Example:
                // an Archives directory with circulation on and a user lacking that right gives a
                // visible but disabled entry.
                bool bCirculationEnabled = ModuleInfo != null
                                           && ModuleInfo.DataDirectory != null
                                           && ModuleInfo.DataDirectory.Category == "Archives"
                                           && Alvavik.BusinessHybrid.SystemOptions.Instance.CirculationEnabled;
                RedActions["CirculationFunctions", ModuleActivator].Visible = bCirculationEnabled;
                RedActions["CirculationFunctions", ModuleActivator].Enabled =
                      ModuleInfo != null
                      && ModuleInfo.DataDirectory != null
                      && Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name,
                        SecurityAccessRights.Circulation);
                // Only CirculationFunctions is additionally disabled in the Elements version; the
                // other circulation entries below have no such override.
                if (SystemOptions.Instance.IsElementsVersion) RedActions["CirculationFunctions", ModuleActivator].Enabled =
                    false;
            }


            // Same visibility and enablement rules as CirculationFunctions, without the
            // Elements-version override. The reports blocks that follow repeat this pattern for
            // their own keys.
            if (ActionExists("CirculationWithSelectedItems"))
            {
                bool bCirculationEnabled = ModuleInfo != null
                                           && ModuleInfo.DataDirectory != null
                                           && ModuleInfo.DataDirectory.Category == "Archives"
                                           && Alvavik.BusinessHybrid.SystemOptions.Instance.CirculationEnabled;
                RedActions["CirculationWithSelectedItems", ModuleActivator].Visible = bCirculationEnabled;
                RedActions["CirculationWithSelectedItems", ModuleActivator].Enabled =
                      ModuleInfo != null
                      && ModuleInfo.DataDirectory != null
                      && Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name,
                        SecurityAccessRights.Circulation);    
            }


            if (ActionExists("CirculationReports"))
            {
                bool bCirculationEnabled = ModuleInfo != null
                                           && ModuleInfo.DataDirectory != null
                                           && ModuleInfo.DataDirectory.Category == "Archives"
                                           && Alvavik.BusinessHybrid.SystemOptions.Instance.CirculationEnabled;
                RedActions["CirculationReports", ModuleActivator].Visible = bCirculationEnabled;
                RedActions["CirculationReports", ModuleActivator].Enabled =
                      ModuleInfo != null
                      && ModuleInfo.DataDirectory != null
                      && Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name,
                          SecurityAccessRights.Circulation);
            }

            if (ActionExists("CirculationStatusReport"))
            {
                bool bCirculationEnabled = ModuleInfo != null
                                                           && ModuleInfo.DataDirectory != null
                                                           && ModuleInfo.DataDirectory.Category == "Archives"
                                                           && Alvavik.BusinessHybrid.SystemOptions.Instance.CirculationEnabled;
                RedActions["CirculationStatusReport", ModuleActivator].Visible = bCirculationEnabled;
                RedActions["CirculationStatusReport", ModuleActivator].Enabled =
                      ModuleInfo != null
                      && ModuleInfo.DataDirectory != null
                      && Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name,
                          SecurityAccessRights.Circulation);
            }

            if (ActionExists("CirculationItemActivityReport"))
            {
                bool bCirculationEnabled = ModuleInfo != null
                                           && ModuleInfo.DataDirectory != null
                                           && ModuleInfo.DataDirectory.Category == "Archives"
                                           && Alvavik.BusinessHybrid.SystemOptions.Instance.CirculationEnabled;
                RedActions["CirculationItemActivityReport", ModuleActivator].Visible = bCirculationEnabled;
                RedActions["CirculationItemActivityReport", ModuleActivator].Enabled =
                      ModuleInfo != null
                      && ModuleInfo.DataDirectory != null
                      && Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.DataDirectory.Name,
                          SecurityAccessRights.Circulation);
            }

        }

        /// <summary>
        /// Returns true when the action is registered in the RedActions collection for the current module activator.
        /// </summary>
        protected bool ActionExists(object key)
        {
            // The lookup takes both the action key and the current ModuleActivator, and a null
            // result counts as absent. UpdateActions relies on this to skip keys this module never
            // registered.
            if (RedActions[key, ModuleActivator] != null)
                return true;
            return false;
        }

        /// <summary>
        /// Registers actions in RedActions collection, SubModules should do this in constructor.
        /// </summary>
        protected virtual void RegisterActions()
        {
            //These actions critical for connection between Hybrid.NET and SkinEngineControlLibrary
            RedActions.AddSupportedAction("NavBar_MainTree");
            // The navigation bar entries are registered with no handler argument at all.
            RedActions.AddSupportedAction("NavBar_QuickActions");

            // Handlers that take dataDirectoryInfo read it when the action fires, not at
            // registration. A ModuleInfo assigned after construction is therefore still the one
            // used.
            RedActions.AddSupportedAction("LoadtoEmptyDirectory", new ActionModuleHandler(DoLoadtoEmptyDirectory));
            RedActions.AddSupportedAction("RestoreFullSystem", new ActionModuleHandler(DoRestoreFullSystemBackup), false);
            RedActions.AddSupportedAction("BackupData", new ActionModuleHandler(DoBackupData));
            RedActions.AddSupportedAction("LaptopCopyToDrive", new ActionModuleHandler(DoLaptopCopytoDrive));
            RedActions.AddSupportedAction("LaptopCopyFromDrive", new ActionModuleHandler(DoLaptopCopyFromDrive));
            RedActions.AddSupportedAction("LaptopUpdate", new ActionModuleHandler(DoLaptopUpdate));
            RedActions.AddSupportedAction("DeleteLaptopFiles", new ActionModuleHandler(DoDeleteLaptopFiles));
            // The QUABEVIK customization gets extra loaders. The loaders need both the option flag
            // and the Global Modify right at registration time, so a change of rights takes effect
            // only in modules created after it.
            if (Alvavik.BusinessHybrid.Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
            {
                if (Alvavik.BusinessHybrid.SystemOptions.Instance.QUABEVIKWashingtonOptionsEnabled &&
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights("Global",
                                                        SecurityAccessRights.Modify))
                {
                    RedActions.AddSupportedAction("QUABEVIK_NcsAcpLoader", new ActionModuleHandler(DoQUABEVIK_NcsAcpLoader));
                }
                if (SystemOptions.Instance.QUABEVIKWebCatalogLoaderEnabled &&
                    Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights("Global",
                                                        SecurityAccessRights.Modify))
                {
                    RedActions.AddSupportedAction("WebCatalogLoader", new ActionModuleHandler(DoWebCatalogLoader));
                }
                RedActions.AddSupportedAction("QUABEVIK_FiscalYearSummary", new ActionModuleHandler(DoQUABEVIK_FiscalYearSummary));
                RedActions.AddSupportedAction("QUABEVIK_CatalogCompare", new ActionModuleHandler(DoQUABEVIK_CatalogCompare));
            }
            if (Customization.IsFeatureEnabled(Alvavik.BusinessHybrid.CustomizationFeature.HealthMonitoringFeature))
            {
                // Registered with a null handler, so choosing it runs nothing here. UpdateActions
                // still controls its Visible flag through isConservation.
                RedActions.AddSupportedAction("ConservationModuleSubmenu", (ActionModuleHandler)null);

                RedActions.AddSupportedAction("RequestConservation", new ActionModuleHandler(DoRequestConservation), false);
                RedActions.AddSupportedAction("ExportConservation", new ActionModuleHandler(DoExportConservation), false);
                RedActions.AddSupportedAction("ImportConservation", new ActionModuleHandler(DoImportConservation), false);
                RedActions.AddSupportedAction("UpdateConservation", new ActionModuleHandler(DoUpdateConservation), false);

            }
            // All six export keys share one handler. The method group binds to the DoExport
            // overload whose (object, object, EventArgs) signature matches ActionModuleHandler,
            // and that overload tells the formats apart by the key.
            RedActions.AddSupportedAction("ExportToHTML", new ActionModuleHandler(DoExport), false);
            RedActions.AddSupportedAction("ExportToXML", new ActionModuleHandler(DoExport), false);
            RedActions.AddSupportedAction("ExportImages", new ActionModuleHandler(DoExport), false);
            RedActions.AddSupportedAction("ExportToXLS", new ActionModuleHandler(DoExport), false);
            RedActions.AddSupportedAction("ExportToText", new ActionModuleHandler(DoExport), false);
            RedActions.AddSupportedAction("ExportToPDF", new ActionModuleHandler(DoExport), false);
            RedActions.AddSupportedAction("View_SystemOptions", new ActionModuleHandler(DoSystemOptions), false);
            RedActions.AddSupportedAction("PreviousPage", new ActionModuleHandler(DoPreviousPage), false);
            RedActions.AddSupportedAction("NextPage", new ActionModuleHandler(DoNextPage), false);
            RedActions.AddSupportedAction("GoTo_Lexicon", new ActionModuleHandler(DoLexicon), false);
            RedActions.AddSupportedAction("WordSearchWordsToExclude", new ActionModuleHandler(DoWordstoExclude), false);
            RedActions.AddSupportedAction("ReclassifyWords", new ActionModuleHandler(DoReclassifyandSweep), false);
            // PublicSearch is registered only outside the Elements version.
            if (SystemOptions.Instance.IsElementsVersion == false)
            {
                { RedActions.AddSupportedAction("PublicSearch", new ActionModuleHandler(DoPublicSearch), false); }
            }

            // ConfigurePublicSearch is never registered for QUABEVIK. When the PublicSearch flag
            // is not among InstalledItems, it is also left out of the Elements version. When the
            // flag is installed, it is registered in every edition.
            if (!(SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK))
            {

                if (((int)Alvavik.BusinessHybrid.SystemOptions.Instance.InstalledItems &
                          (int)Alvavik.BusinessHybrid.GlobalFlags.PublicSearch) == 0)
                {
                    if (SystemOptions.Instance.IsElementsVersion == false)
                    {
                        RedActions.AddSupportedAction("ConfigurePublicSearch", new ActionModuleHandler(DoPublicSearchConfiguration), false);
                    }
                }
                else
                {

                    RedActions.AddSupportedAction("ConfigurePublicSearch", new ActionModuleHandler(DoPublicSearchConfiguration), false);
                }
            }
            RedActions.AddSupportedAction("UpdateCoreOfDiscovery", new ActionModuleHandler(DoCoreofDiscovery), false);
            // ImageConversion needs the Images category installed and a non-Elements version at
            // registration time. ImageCount is registered unconditionally.
            if (ModulesRegistration.ImagesCategoryInstallStatus == InstallStatus.Installed)
            {
                if (Alvavik.BusinessHybrid.SystemOptions.Instance.IsElementsVersion == false)
                {
                    RedActions.AddSupportedAction("ImageConversion", new ActionModuleHandler(DoImageConversion), false);
                }
            }
            RedActions.AddSupportedAction("ImageCount", new ActionModuleHandler(DoImageCount), false);
            RedActions.AddSupportedAction("AddDirectory", new ActionModuleHandler(DoAddDirectory), false);
            RedActions.AddSupportedAction("DeleteDirectory", new ActionModuleHandler(DoDeleteDirectory), false);
            RedActions.AddSupportedAction("UserSecuritySetup", new ActionModuleHandler(DoUserSecurity), false);
            // The submenu entry has no handler. The macro entries after it all work on the single
            // macro window held by MainForm.MainApplicationForm.
            RedActions.AddSupportedAction("MacrosSubmenu", (ActionModuleHandler)null);
            RedActions.AddSupportedAction("Macros", new ActionModuleHandler(DoMacros), false);
            RedActions.AddSupportedAction("CreateNewMacro", new ActionModuleHandler(DoCreateMacro), false);
            RedActions.AddSupportedAction("ActivateMacro", new ActionModuleHandler(DoActivateMacro), false);
            RedActions.AddSupportedAction("DeactivateMacro", new ActionModuleHandler(DoDeactivateMacro), false);
            RedActions.AddSupportedAction("Autosave", new ActionModuleHandler(DoAutosave), false);
            // Refresh is routed through DoRefresh to the virtual DoRefreshModule, so derived
            // modules change refresh behaviour by overriding that method rather than
            // re-registering the key.
            RedActions.AddSupportedAction("Refresh", new ActionModuleHandler(DoRefresh));
            RedActions.AddSupportedAction("ITIStablesUpdate", new ActionModuleHandler(DoItisUpdate), false);
            RedActions.AddSupportedAction("SystemDesignerOptions", new ActionModuleHandler(DoSystemDesignerOptions), false);
            RedActions.AddSupportedAction("MigrationWizard", new ActionModuleHandler(DoMigrationWizard), false);
            RedActions.AddSupportedAction("SoftwareUpdates", new ActionModuleHandler(DoSoftwareUpdates), false);
            RedActions.AddSupportedAction("GlobalDuplicatesCount", new ActionModuleHandler(DoGlobalDuplicatesCount));
            RedActions.AddSupportedAction("GlobalBadDates", new ActionModuleHandler(DoGlobalBadDates));
            RedActions.AddSupportedAction("SweepAnalysis", new ActionModuleHandler(DoSweepAnalysis));
            RedActions.AddSupportedAction("WindowsExplorer", new ActionModuleHandler(DoWindowsExplorer));
        }

        /// <summary>
        /// A fresh controller runs the duplicate-count form, owned by the form hosting this module.
        /// Results are shown only when the controller produced a tag set; otherwise nothing else
        /// happens.
        /// </summary>
        protected void DoGlobalDuplicatesCount(object key, object sender, System.EventArgs e)
        {
            GlobalCountController gcc = new GlobalCountController();
            gcc.LaunchDuplicateRecordCountForm(this.FindForm());

            if (gcc.globalTagSet != null)
            {
                // TagSetIdToUse is set before LoadData, so an open results module reloads against
                // the new tag set. A live module is reloaded first, and ShowModule is then asked
                // to show it in both cases.
                GlobalSearchResultsModuleInfo gsrmi = (GlobalSearchResultsModuleInfo)ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_GlobalSearchResults];
                gsrmi.TagSetIdToUse = gcc.globalTagSet.Id;
                if (gsrmi.Module != null && !gsrmi.Module.IsDisposed)
                {
                    ((GlobalSearchResultsModule)gsrmi.Module).LoadData();
                }
                ModuleActivator.ShowModule(gsrmi);
            }
        }

        /// <summary>
        /// Follows the same pattern as DoGlobalDuplicatesCount, but with the bad-dates controller
        /// and form.
        /// </summary>
        protected void DoGlobalBadDates(object key, object sender, System.EventArgs e)
        {
            GlobalBadDatesController gcc = new GlobalBadDatesController();
            gcc.LaunchBadDatesForm(this.FindForm());
            if (gcc.globalTagSet != null)
            {
                GlobalSearchResultsModuleInfo gsrmi = (GlobalSearchResultsModuleInfo)ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_GlobalSearchResults];
                gsrmi.TagSetIdToUse = gcc.globalTagSet.Id;
                if (gsrmi.Module != null && !gsrmi.Module.IsDisposed)
                {
                    ((GlobalSearchResultsModule)gsrmi.Module).LoadData();
                }
                ModuleActivator.ShowModule(gsrmi);
            }
        }
        /// <summary>
        /// Opens the sweep verification form modally; nothing about the module is passed in.
        /// </summary>
        protected void DoSweepAnalysis(object key, object sender, System.EventArgs e)
        {
            FormVerifySweep form = new FormVerifySweep();
            form.ShowDialog();
        }
        protected virtual void DoCirculation(object key, object sender, System.EventArgs e)
        {
            // The controller receives the current dataDirectoryInfo, which is null while
            // ModuleInfo is unset.
            CirculationController cc = new CirculationController(dataDirectoryInfo);
            cc.LaunchCirculationForm();
        }

        /// <summary>
        /// Adapts the action-handler signature to the parameterless virtual DoRefreshModule, which
        /// is empty in the base class.
        /// </summary>
        private void DoRefresh(object key, object sender, System.EventArgs e)
        {
            DoRefreshModule();
        }

        public virtual void DoRefreshModule()
        {
        }

        /// <summary>
        /// This function should be implemented by derived class.
        /// </summary>
        public virtual void InitializeInfoTextManager(ModuleInfoBase moduleInfo)
        {
        }

        /// <summary>
        /// This function should be implemented by derived class.
        /// </summary>
        public virtual void SetModuleInfomation(ModuleInfoBase moduleInfo)
        {
            // Assigning through the property raises ModuleInfoChanged when the info differs. An
            // override that skips calling base must assign ModuleInfo itself for that event to
            // fire.
            ModuleInfo = moduleInfo;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The handler is removed from RedActions.OnPerformModuleAction only inside the
            // components check, just before the container is disposed. base.Dispose runs last on
            // every path.
            if (disposing)
            {
                if (!(components == null))
                {
                    this.RedActions.OnPerformModuleAction -= new Alvavik.WinUIHybrid.ApplicationFramework.ActionModuleHandler(this.DoActionModuleHandler);
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Actions Handeling

        /// <summary>
        /// Each backup or restore handler creates a new controller per call, so no controller state
        /// carries over between invocations.
        /// </summary>
        protected void DoBackupData(object key, object sender, System.EventArgs e)
        {
            BackupDataController backupDataController = new BackupDataController();
            backupDataController.LaunchBackupDataForm();
        }

        /// <summary>
        /// Virtual, so a derived module can supply its own copy-to-drive behaviour. The base passes
        /// the current data directory to the zip form.
        /// </summary>
        protected virtual void DoLaptopCopytoDrive(object key, object sender, System.EventArgs e)
        {
            BackupDataController backupDataController = new BackupDataController();
            backupDataController.LaunchSendDataToUpdateZipForm(dataDirectoryInfo);
        }

        protected void DoLaptopCopyFromDrive(object key, object sender, System.EventArgs e)
        {
            RestoreDataController restoreDataController = new RestoreDataController();
            restoreDataController.LaunchLoadFromUpdateZipForm(dataDirectoryInfo);
        }

        protected void DoLaptopUpdate(object key, object sender, System.EventArgs e)
        {
            QuickForms.NormalMessage("Coming soon");
        }
        /// <summary>
        /// Pairs with the UpdateActions rule that enables this entry only for non-Artifacts
        /// directories.
        /// </summary>
        protected void DoDeleteLaptopFiles(object key, object sender, System.EventArgs e)
        {
            BackupDataController backupDataController = new BackupDataController();
            backupDataController.LaunchDeleteDirectoryRecordsProcess(dataDirectoryInfo);
        }
        protected void DoLoadtoEmptyDirectory(object key, object sender, System.EventArgs e)
        {
            RestoreDataController restoreDataController = new RestoreDataController();
            restoreDataController.LaunchLoadtoEmptyDirectoryForm(dataDirectoryInfo);
        }

        /// <summary>
        /// This and the following QUABEVIK handlers are registered only under that customization.
        /// The NcsAcp and web catalog loaders additionally need their option flags and the Global
        /// Modify right at registration time.
        /// </summary>
        protected void DoQUABEVIK_NcsAcpLoader(object key, object sender, System.EventArgs e)
        {
            QuabevikNcsAcpLoaderController quabevikNcsAcpLoaderController = new QuabevikNcsAcpLoaderController();
            quabevikNcsAcpLoaderController.LaunchNcsAcpLoaderForm(dataDirectoryInfo);
        }
        protected void DoWebCatalogLoader(object key, object sender, System.EventArgs e)
        {
            WebCatalogLoaderController wcLoaderController = new WebCatalogLoaderController();
            wcLoaderController.LaunchWebCatalogLoaderForm(dataDirectoryInfo);
        }
        protected void DoQUABEVIK_FiscalYearSummary(object key, object sender, System.EventArgs e)
        {
            QuabevikNcsAcpLoaderController quabevikNcsAcpLoaderController = new QuabevikNcsAcpLoaderController();
            quabevikNcsAcpLoaderController.LaunchFiscalYearReportForm(dataDirectoryInfo);
        }

        protected void DoQUABEVIK_CatalogCompare(object key, object sender, System.EventArgs e)
        {
            WizardQUABEVIK_CatalogCompare wizardCatalog = new WizardQUABEVIK_CatalogCompare();
            wizardCatalog.Show();
       
        }
        protected void DoQUABEVIK_BELTALORGenerator(object key, object sender, System.EventArgs e)
        {

            FormBELTALORGenerator form = new FormBELTALORGenerator();
            form.Show();

        }

        /// <summary>
        /// Reuses one macro window held on the main form, creating and showing a new one when it is
        /// null or Closed. Select then brings it forward. Any exception discards the reference and
        /// opens a new window.
        /// </summary>
        protected void DoMacros(object key, object sender, System.EventArgs e)
        {
            try
            {
                if (MainForm.MainApplicationForm.alvavikMacro == null || MainForm.MainApplicationForm.alvavikMacro.Closed == true)
                {
                    MainForm.MainApplicationForm.alvavikMacro = new AlvavikMacro.AlvavikMacro();
                    MainForm.MainApplicationForm.alvavikMacro.Show();
                }
                MainForm.MainApplicationForm.alvavikMacro.Select();
            }
            catch
            {
                MainForm.MainApplicationForm.alvavikMacro = new AlvavikMacro.AlvavikMacro();
                MainForm.MainApplicationForm.alvavikMacro.Show();
            }
        }
        /// <summary>
        /// Makes sure a macro window exists, as DoMacros does, and then starts recording.
        /// RecordMacro sits outside the try block, so an exception from it is not caught here.
        /// </summary>
        protected void DoCreateMacro(object key, object sender, System.EventArgs e)
        {
            try
            {
                if (MainForm.MainApplicationForm.alvavikMacro == null || MainForm.MainApplicationForm.alvavikMacro.Closed == true)
                {
                    MainForm.MainApplicationForm.alvavikMacro = new AlvavikMacro.AlvavikMacro();
                    MainForm.MainApplicationForm.alvavikMacro.Show();
                }
            }
            catch
            {
                MainForm.MainApplicationForm.alvavikMacro = new AlvavikMacro.AlvavikMacro();
                MainForm.MainApplicationForm.alvavikMacro.Show();
            }
            MainForm.MainApplicationForm.alvavikMacro.RecordMacro();
        }

        /// <summary>
        /// An existing open window is told to activate macros. When a new window has to be created,
        /// ActivateMacro is not called during the same invocation.
        /// </summary>
        protected void DoActivateMacro(object key, object sender, System.EventArgs e)
        {
            try
            {
                if (MainForm.MainApplicationForm.alvavikMacro == null || MainForm.MainApplicationForm.alvavikMacro.Closed == true)
                {
                    MainForm.MainApplicationForm.alvavikMacro = new AlvavikMacro.AlvavikMacro();
                    MainForm.MainApplicationForm.alvavikMacro.Show();
                }
                else
                {
                    MainForm.MainApplicationForm.alvavikMacro.ActivateMacro();
                }
            }
            catch
            {
                MainForm.MainApplicationForm.alvavikMacro = new AlvavikMacro.AlvavikMacro();
                MainForm.MainApplicationForm.alvavikMacro.Show();
            }
        }

        /// <summary>
        /// The same confirmation is shown on every path, including when no window exists or
        /// deactivation throws. Only an open window receives DeactivateMacros.
        /// </summary>
        protected void DoDeactivateMacro(object key, object sender, System.EventArgs e)
        {
            try
            {
                if (MainForm.MainApplicationForm.alvavikMacro == null || MainForm.MainApplicationForm.alvavikMacro.Closed == true)
                {
                    QuickForms.NormalMessage("Macros are deactivated.");
                }
                else
                {
                    MainForm.MainApplicationForm.alvavikMacro.DeactivateMacros();
                    QuickForms.NormalMessage("Macros are deactivated.");
                }
            }
            catch
            {
                QuickForms.NormalMessage("Macros are deactivated.");
            }
        }

        /// <summary>
        /// Scans every open form for a FormAutosaveAlert. Autosave.ViewRecords runs only when none
        /// is open.
        /// </summary>
        protected void DoAutosave(object key, object sender, System.EventArgs e)
        {
            FormCollection fc = System.Windows.Forms.Application.OpenForms;
            bool responsefound = false;

            for (int i = 0; i < fc.Count; i++)
            {
                if (fc[i] is FormAutosaveAlert)
                {
                    responsefound = true;
                }
            }



            if (responsefound == false)
            {
                Autosave.ViewRecords();
            }
        }

        /// <summary>
        /// Opens the ITIS update form modelessly, with a new instance on each call.
        /// </summary>
        protected void DoItisUpdate(object key, object sender, System.EventArgs e)
        {
            FormItisUpdate frmind = new FormItisUpdate();
            frmind.Show();
        }

        protected void DoRequestConservation(object key, object sender, System.EventArgs e)
        {
            QuickForms.NormalMessage("Coming soon");

        }

        protected void DoExportConservation(object key, object sender, System.EventArgs e)
        {
            QuickForms.NormalMessage("Coming soon");

        }

        protected void DoImportConservation(object key, object sender, System.EventArgs e)
        {
            QuickForms.NormalMessage("Coming soon");

        }

        protected void DoUpdateConservation(object key, object sender, System.EventArgs e)
        {
            QuickForms.NormalMessage("Coming soon");

        }

        #endregion

        #region ExportSupport

        /// <summary>
        /// True when FindTabControl finds any XtraTabControl under this module; the tree is
        /// searched on each read.
        /// </summary>
        public bool TabPagesFound
        {
            get { return MainTabControl != null; }
        }

        private DevExpress.XtraTab.XtraTabControl MainTabControl
        {
            get
            {
                return FindTabControl(this.Controls);
            }
        }

        /// <summary>
        /// Searches depth-first in Controls order, checking each control before its children. The
        /// outermost tab control on the first path wins. Example: a panel holding tab control A,
        /// which itself holds tab control B, yields A.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl FindTabControl(System.Windows.Forms.Control.ControlCollection controls)
        {
            if (controls == null)
                return null;
            DevExpress.XtraTab.XtraTabControl tab;
            foreach (Control c in controls)
            {
                if (c is DevExpress.XtraTab.XtraTabControl)
                {
                    return (DevExpress.XtraTab.XtraTabControl)c;
                }
                tab = FindTabControl(c.Controls);
                if (tab != null) return tab;
            }
            return null;
        }

        /// <summary>
        /// Builds a new ArrayList on each read, empty when no tab control exists. Changing the list
        /// does not change the tab control's pages.
        /// </summary>
        public System.Collections.ArrayList MainTabPages
        {
            get
            {
                System.Collections.ArrayList pages = new System.Collections.ArrayList();
                if (MainTabControl != null)
                {
                    foreach (DevExpress.XtraTab.XtraTabPage page in MainTabControl.TabPages)
                    {
                        pages.Add(page);
                    }
                }
                return pages;
            }
        }

        /// <summary>
        /// Resolves the innermost visible tab page; DoPreviousPage and DoNextPage start from it.
        /// </summary>
        public DevExpress.XtraTab.XtraTabPage CurrentTabPage
        {
            get
            {
                return FindCurrentTabPage(this.Controls);
            }
        }

        /// <summary>
        /// On finding a visible XtraTabPage, it first searches that page's children and returns a
        /// deeper visible page if one exists, so nested pages win over their parents. Controls that
        /// are not visible tab pages are still descended through the recursive call below.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage FindCurrentTabPage(System.Windows.Forms.Control.ControlCollection controls)
        {
            if (controls == null)
                return null;
            DevExpress.XtraTab.XtraTabPage xtraTabPage;
            DevExpress.XtraTab.XtraTabPage result;
            foreach (Control c in controls)
            {
                if (c is DevExpress.XtraTab.XtraTabPage && c.Visible)
                {
                    xtraTabPage = FindCurrentTabPage(c.Controls);
                    if (xtraTabPage != null)
                    {
                        return xtraTabPage;
                    }
                    else
                    {
                        return (DevExpress.XtraTab.XtraTabPage)c;
                    }
                }
                result = FindCurrentTabPage(c.Controls);
                if (result != null) return result;
            }
            return null;
        }
        /// <summary>
        /// Returns the first XtraTabPage directly in the given collection, whatever its visibility.
        /// For other controls it searches their children with FindCurrentTabPage, which accepts
        /// only visible pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage FindChildTabPage(System.Windows.Forms.Control.ControlCollection controls)
        {
            if (controls == null)
                return null;
            DevExpress.XtraTab.XtraTabPage result;
            foreach (Control c in controls)
            {
                if (c is DevExpress.XtraTab.XtraTabPage)
                {
                    return (DevExpress.XtraTab.XtraTabPage)c;
                }
                result = FindCurrentTabPage(c.Controls);
                if (result != null) return result;
            }
            return null;
        }

        /// <summary>
        /// Tests the control itself first, then climbs through Parent until a tab page is found. It
        /// returns null once the top of the tree is passed.
        /// </summary>
        public DevExpress.XtraTab.XtraTabPage FindParentTabPage(System.Windows.Forms.Control control)
        {
            if (control == null)
            {
                return null;
            }
            if (control is DevExpress.XtraTab.XtraTabPage)
            {
                return (DevExpress.XtraTab.XtraTabPage)control;
            }
            return FindParentTabPage(control.Parent);

        }
        /// <summary>
        /// Moves one page back from the innermost visible page, letting MoveLeftPages climb or wrap
        /// as needed.
        /// </summary>
        protected void DoPreviousPage(object key, object sender, System.EventArgs e)
        {
            MoveLeftPages(CurrentTabPage, 1);
        }
        /// <summary>
        /// howMany counts pages to move, and -1 means jump straight to the first visible page. If
        /// the selection cannot move in this tab control, the move is passed to the enclosing tab
        /// page's control. At the outermost level it wraps to the last page. After a successful
        /// move into a page that holds its own tab control, that inner control is set to its last
        /// page.
        /// </summary>
        protected void MoveLeftPages(DevExpress.XtraTab.XtraTabPage tabPage, int howMany)
        {
            if (tabPage == null)
            {
                QuickForms.NormalMessage("No current tab page found");
                return;
            }
            int initial = tabPage.TabControl.SelectedTabPageIndex;
            // Example: first visible index 0, selected 2, howMany 1. The loop starts at Max(0, 1)
            // = 1, selects it and breaks. If setting an index leaves the selection unchanged, the
            // next lower index is tried until the first visible one.
            for (int i = howMany == -1 ? tabPage.TabControl.FirstVisiblePageIndex : Math.Max(tabPage.TabControl.FirstVisiblePageIndex, initial - howMany); i >= tabPage.TabControl.FirstVisiblePageIndex; i--)
            {
                tabPage.TabControl.SelectedTabPageIndex = i;
                if (tabPage.TabControl.SelectedTabPageIndex != initial) break;
            }
            // An unchanged selection means this control is already at its left edge. A -1 jump
            // never climbs to the parent, so a wrap-around cannot cascade upward.
            if (tabPage.TabControl.SelectedTabPageIndex == initial)
            {
                DevExpress.XtraTab.XtraTabPage possibleTabPage = FindParentTabPage(tabPage.Parent);
                if (possibleTabPage != null)
                {
                    if (howMany != -1) MoveLeftPages(possibleTabPage, howMany);
                }
                else
                {
                    MoveRightPages(tabPage, -1);
                }
            }
            else
            {
                // The newly selected page may itself hold tab pages. Stepping left lands on that
                // inner control's last page, while a -1 jump keeps going to its first.
                DevExpress.XtraTab.XtraTabPage possibleTabPage = FindChildTabPage(tabPage.TabControl.SelectedTabPage.Controls);
                if (possibleTabPage != null)
                {
                    if (howMany == -1)
                    {
                        MoveLeftPages(possibleTabPage, -1);
                    }
                    else
                    {
                        MoveRightPages(possibleTabPage, -1);
                    }
                }
            }
        }

        protected void DoNextPage(object key, object sender, System.EventArgs e)
        {
            MoveRightPages(CurrentTabPage, 1);
        }

        /// <summary>
        /// Mirror of MoveLeftPages, where -1 means jump to the last page. At the outermost level it
        /// wraps to the first visible page. Moving right into a page with nested tabs lands on the
        /// inner control's first page.
        /// </summary>
        protected void MoveRightPages(DevExpress.XtraTab.XtraTabPage tabPage, int howMany)
        {
            if (tabPage == null)
            {
                QuickForms.NormalMessage("No current tab page found");
                return;
            }
            int initial = tabPage.TabControl.SelectedTabPageIndex;
            // Example: four pages, selected 1, howMany 1. The loop starts at Min(3, 2) = 2,
            // selects it and breaks. With howMany -1 it starts at index 3.
            for (int i = howMany == -1 ? tabPage.TabControl.TabPages.Count - 1 : Math.Min(tabPage.TabControl.TabPages.Count - 1, initial + howMany); i < tabPage.TabControl.TabPages.Count; i++)
            {
                tabPage.TabControl.SelectedTabPageIndex = i;
                if (tabPage.TabControl.SelectedTabPageIndex != initial) break;
            }
            if (tabPage.TabControl.SelectedTabPageIndex == initial)
            {
                DevExpress.XtraTab.XtraTabPage possibleTabPage = FindParentTabPage(tabPage.Parent);
                if (possibleTabPage != null)
                {
                    if (howMany != -1) MoveRightPages(possibleTabPage, howMany);
                }
                else
                {
                    // The wrap is skipped when the start was already the first visible page.
                    // Otherwise MoveLeftPages(-1) would stay put and call MoveRightPages(-1) back,
                    // and the two would keep calling each other.
                    if (tabPage.TabControl.FirstVisiblePageIndex != initial)
                    {
                        MoveLeftPages(tabPage, -1);
                    }
                }
            }
            else
            {
                // For a -1 jump the inner tab control also goes to its last page. A single step
                // right lands on the inner control's first page.
                DevExpress.XtraTab.XtraTabPage possibleTabPage = FindChildTabPage(tabPage.TabControl.SelectedTabPage.Controls);
                if (possibleTabPage != null)
                {
                    if (howMany == -1)
                    {
                        MoveRightPages(possibleTabPage, -1);
                    }
                    else
                    {
                        MoveLeftPages(possibleTabPage, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the common directory's module info rather than this module's. Nothing opens when
        /// that info is not registered.
        /// </summary>
        protected void DoLexicon(object key, object sender, System.EventArgs e)
        {
            DirectoryModuleInfo dummyModuleInfo = (DirectoryModuleInfo)ModuleInfoCollection.GetDirectoryModuleInfo(ModulesRegistration.CommonDirectoryName);
            if (dummyModuleInfo != null)
            {
                FormLexicon modalForm = new FormLexicon(dummyModuleInfo.DataDirectory);
                modalForm.Show();
            }
        }
        /// <summary>
        /// Looks up the reclassify module under the common directory with the ReclassifyAndSweep
        /// name, falling back to the "RECLASSIFY" key. Both the found module and the "RECLASSIFY"
        /// module are then passed to ShowModule in that order.
        /// </summary>
        protected void DoReclassifyandSweep(object key, object sender, System.EventArgs e)
        {
            ModuleInfoBase mi = ModuleInfoCollection.Instance[ModulesRegistration.CommonDirectoryName + ModuleNames.ReclassifyAndSweep.ToString()];
            if (mi == null)
            {
                //When win mode
                mi = ModuleInfoCollection.Instance[ModulesRegistration.CommonDirectoryName + "RECLASSIFY"];
            }
            ModuleActivator.ShowModule(mi);
            ModuleActivator.ShowModule(ModuleInfoCollection.Instance[ModulesRegistration.CommonDirectoryName + "RECLASSIFY"]);
        }


        /// <summary>
        /// The form is shown only if it was not already disposed during construction.
        /// </summary>
        protected void DoPublicSearch(object key, object sender, System.EventArgs e)
        {
            FormPublicSearch modalForm = new FormPublicSearch(dataDirectoryInfo);
            if (modalForm.IsDisposed == false)
            {
                modalForm.ShowDialog();
            }
        }

        protected void DoPublicSearchConfiguration(object key, object sender, System.EventArgs e)
        {
            FormConfigurePublicSearchOptions modalForm = new FormConfigurePublicSearchOptions();
            modalForm.Show();
        }


        protected void DoWordstoExclude(object key, object sender, System.EventArgs e)
        {
            FormExcludedWords modalForm = new FormExcludedWords();
            modalForm.Show();
        }


        protected void DoCoreofDiscovery(object key, object sender, System.EventArgs e)
        {
            QuickForms.NormalMessage("Coming soon.");
        }
        /// <summary>
        /// With FormAdministration or Read on the module's scope, the built-in conversion form
        /// opens. Otherwise the external converter is started.
        /// </summary>
        protected void DoImageConversion(object key, object sender, System.EventArgs e)
        {
            //tech support 98251

            if (Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                SecurityAccessRights.FormAdministration) ||
                Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(ModuleInfo.SecurityScope,
                        SecurityAccessRights.Read))
            {
                FormImageConversion modalForm = new FormImageConversion();
                modalForm.Show();
            }
            else
            {
                // Started by file name alone, so Windows locates the executable through its usual
                // search rather than a fixed path.
                System.Diagnostics.Process.Start("imgconv.exe");
            }
        }
        protected void DoImageCount(object key, object sender, System.EventArgs e)
        {
            FormImageCount modalForm = new FormImageCount();
            modalForm.Show();
        }

        protected void DoAddDirectory(object key, object sender, System.EventArgs e)
        {
            RestoreDataController restoreDataController = new RestoreDataController();
            restoreDataController.LaunchCreateNewDirectoryForm(dataDirectoryInfo);
        }

        protected void DoMoveSystem(object key, object sender, System.EventArgs e)
        {
            RestoreDataController restoreDataController = new RestoreDataController();
            restoreDataController.LaunchMoveSystemForm(dataDirectoryInfo);
        }

        protected void DoRestoreFullSystemBackup(object key, object sender, System.EventArgs e)
        {
            RestoreDataController restoreDataController = new RestoreDataController();
            restoreDataController.LaunchRestoreFullSystemBackupForm(dataDirectoryInfo);
        }

        protected void DoDeleteDirectory(object key, object sender, System.EventArgs e)
        {
            BackupDataController backupDataController = new BackupDataController();
            backupDataController.LaunchDeleteDirectoryForm();
        }

        /// <summary>
        /// Shows the Users module registered under the common directory, whichever module the
        /// action was raised from.
        /// </summary>
        protected void DoUserSecurity(object key, object sender, System.EventArgs e)
        {
            ModuleActivator.ShowModule(ModuleInfoCollection.Instance[ModulesRegistration.CommonDirectoryName + "Users"]);
        }

        /// <summary>
        /// Base answer for every type is false, which keeps all export entries disabled in
        /// UpdateActions until a derived module overrides this.
        /// </summary>
        protected virtual bool IsExportTypeSupported(ExportType exportType)
        {
            return false;
        }

        /// <summary>
        /// Derived modules write the file or folder here. Any exception thrown is caught by the
        /// action-level DoExport, which offers to choose another destination.
        /// </summary>
        protected virtual void DoExport(ExportType exportType,String AFileName)
        {
        }

        protected virtual bool IsExportToPDFSupported()
        {
            return false;
        }

        /// <summary>
        /// These printing hooks do nothing by default. DoPrint and DoPreview with action signatures
        /// below adapt them for use as action handlers.
        /// </summary>
        protected virtual bool HasPrinting
        {
            get { return false; }
        }

        protected virtual void DoPrint()
        {
        }

        protected virtual void DoPreview()
        {
        }

        /// <summary>
        /// Compares with string.Equals(object), so a null or unrecognised key, as well as
        /// "ExportToHTML", maps to Html.
        /// </summary>
        protected ExportType GetExportTypeByAction(object key)
        {
            if ("ExportToXML".Equals(key))
            {
                return ExportType.Xml;
            }
            else if ("ExportToXLS".Equals(key))
            {
                return ExportType.Xls;
            }
            else if ("ExportToText".Equals(key))
            {
                return ExportType.Txt;
            }
            else if ("ExportToPDF".Equals(key))
            {
                return ExportType.Pdf;
            }
            else if ("ExportImages".Equals(key))
            {
                return ExportType.Images;
            }
            else
            {
                return ExportType.Html;
            }
        }

        /// <summary>
        /// Shown modally with the current data directory and disposed as soon as it closes.
        /// </summary>
        protected void DoSystemOptions(object key, object sender, System.EventArgs e)
        {
            FormSystemGlobalOptions modalForm = new FormSystemGlobalOptions(dataDirectoryInfo);
            modalForm.ShowDialog();
            modalForm.Dispose();
        }

        protected void DoSystemDesignerOptions(object key, object sender, System.EventArgs e)
        {
            FormSystemDesignerOptions modalForm = new FormSystemDesignerOptions();
            modalForm.ShowDialog();
        }
        /// <summary>
        /// Uses the TemporaryWorkArea value only when that key exists in the settings; otherwise it
        /// launches plain explorer.exe.
        /// </summary>
        protected void DoWindowsExplorer(object key, object sender, System.EventArgs e)
        {
            if (SystemOptions.Settings["TemporaryWorkArea"] != null)
            {
                RedControlOptionsProvider.LaunchtoWindows(Alvavik.BusinessHybrid.SystemOptions.Instance.TemporaryWorkArea);
            }
            else
            {
                RedControlOptionsProvider.LaunchtoWindows("explorer.exe");
            }
        }

        /// <summary>
        /// This function is defined to match actions format.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// Opens the migration wizard form.
        /// </remarks>
        protected void DoMigrationWizard(object key, object sender, System.EventArgs e)
        {
            // The padded name must match the entry checked in RunningProcesses exactly, and the
            // same string is handed to the wizard. A second open is refused with a message.
            string processname = " Migration Wizard ";
            if (Forms.FormMainMenuBase.RunningProcesses.IndexOf(processname) > -1)
            {
                Forms.QuickForms.NormalMessage("The Migration Wizard is already open in another window");
                return ;
            }
            FormMigrationWizard modalForm = new FormMigrationWizard(processname);
            // The wizard can decide during construction that it is quitting, in which case it is
            // not shown.
            if (modalForm.Quitting == false)
            {
                modalForm.Show();
            }
        }

        protected void DoSoftwareUpdates(object key, object sender, System.EventArgs e)
        {
            RestoreDataController restoreDataController = new RestoreDataController();
            restoreDataController.LaunchSoftwareUpdatesForm();
        }

        /// <summary>
        /// Repeats until an export succeeds, the user cancels the destination dialog, or the user
        /// declines a retry. Each pass maps the key to an ExportType and asks for a destination.
        /// Images ask for a folder and every other type asks for a file name.
        /// </summary>
        public void DoExport(object key, object sender, System.EventArgs e)
        {

            bool needExport = true;
            while (needExport)
            {
                ExportType exportType = GetExportTypeByAction(key);

                System.Windows.Forms.DialogResult res = DialogResult.OK;
                string outputPath = "";


                if (exportType == ExportType.Images)
                {
                    FolderBrowserDialog browser = new FolderBrowserDialog();
                    browser.ShowNewFolderButton = true;
                    res = browser.ShowDialog();
                    outputPath = browser.SelectedPath;
                }
                else
                {

                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.DefaultExt = GetExportDefaultExtenstions(exportType);
                    saveFileDialog.Filter = GetExportFilters(exportType);
                    // Example: ExportToPDF gives Pdf, so DefaultExt is "pdf", FileName starts as
                    // "export.pdf" and the filter is "PDF File (*.pdf)|*.pdf".
                    saveFileDialog.FileName = "export." + saveFileDialog.DefaultExt;
                    saveFileDialog.RestoreDirectory = true;

                    res = saveFileDialog.ShowDialog();
                    outputPath = saveFileDialog.FileName;

                }

                if (res == DialogResult.OK)
                {
                    try
                    {
                        DoExport(exportType, outputPath);

                        needExport = false;
                    }
                    catch (System.Exception)
                    {
                        // Any exception from the export is treated as a file-in-use failure. Yes
                        // loops back to the destination dialog, and No ends the loop without
                        // rethrowing.
                        if (QuickForms.Sure("Export failed probably because file is in use by another program." + System.Environment.NewLine + "Would you like to try another file?") == DialogResult.Yes)
                        {
                            needExport = true;
                        }
                        else
                        {
                            needExport = false;
                        }


                    }

                }
                else
                {
                    needExport = false;
                }
            }
        }

        protected void DoSGMLExport()
        {
        }
        /// <summary>
        /// These action-signature wrappers forward to the parameterless virtual DoPrint and
        /// DoPreview.
        /// </summary>
        protected void DoPrint(object key, object sender, System.EventArgs e)
        {
            DoPrint();
        }

        protected void DoPreview(object key, object sender, System.EventArgs e)
        {
            DoPreview();
        }

        /// <summary>
        /// Images, and any type not listed, get an empty extension. DoExport never uses it for
        /// Images because that type goes to a folder browser.
        /// </summary>
        public static string GetExportDefaultExtenstions(ExportType exportType)
        {
            switch (exportType)
            {
                case ExportType.Html: return "html";
                case ExportType.Xml: return "xml";
                case ExportType.Xls: return "xls";
                case ExportType.Txt: return "txt";
                case ExportType.Pdf: return "pdf";
                default: return "";
            }
        }

        /// <summary>
        /// Each filter follows the file dialog's "description|pattern" form. An unlisted type
        /// yields an empty filter.
        /// </summary>
        public static string GetExportFilters(ExportType exportType)
        {
            switch (exportType)
            {
                case ExportType.Html: return "HTML File (*.html)|*.html";
                case ExportType.Xml: return "XML File (*.xml)|*.xml";
                case ExportType.Xls: return "Microsoft Excel 4.0 Worksheet (*.xls)|*.xls";
                case ExportType.Txt: return "Text file (*.txt)|*.txt";
                case ExportType.Pdf: return "PDF File (*.pdf)|*.pdf";
                default: return "";
            }
        }

        #endregion

        #region Protected Virtual Functions/Procedures
        /// <summary>
        /// Triggers on "onModuleInfoChanged" event.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnModuleInfoChanged(System.EventArgs e)
        {
            // The null check avoids raising the event when nobody has subscribed.
            if (ModuleInfoChanged != null)
            {
                ModuleInfoChanged(this, e);
            }
        }

        /// <summary>
        /// Triggers on "onModuleActivatorChanged" event.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnModuleActivatorChanged(System.EventArgs e)
        {
            if (ModuleActivatorChanged != null)
            {
                ModuleActivatorChanged(this, e);
            }
        }

        #endregion

        #region Protected Functions/Procedures
        #endregion

        #region Local Private Functions/Procedures
        #endregion

        #region Events

        /// <summary>
        /// InfoTextChanged may be raised off the UI thread. In that case the handler re-invokes
        /// itself synchronously on the displayer's thread and returns before touching any control.
        /// </summary>
        private void InfoTextManager_InfoTextChanged(object sender, System.EventArgs e)
        {
            if (moduleMessageDisplayer.InvokeRequired)
            {
                moduleMessageDisplayer.Invoke(new System.EventHandler(InfoTextManager_InfoTextChanged), new object[] { sender, e });
                return;
            }
            // The strip shows the single-line form while the tooltip carries the full text from
            // ToString. The strip is hidden again whenever the manager becomes empty.
            moduleMessageDisplayer.EditValue = this.InfoTextManager.SingleLineText;
            moduleMessageDisplayer.ToolTip = this.InfoTextManager.ToString();
            moduleMessageDisplayer.Visible = !this.InfoTextManager.IsEmpty;
        }


        /// <summary>
        /// Wired to ParentChanged in InitializeComponent; derived modules override it to react when
        /// the module is placed into or removed from a container.
        /// </summary>
        protected virtual void BaseModule_ParentChanged(object sender, System.EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Monitors visibility of module: records the access time and updates the status info
        /// whenever the module becomes visible.
        /// </summary>
        /// <param name="e"></param>
        protected bool hasBeenVisible = false;

        /// <summary>
        /// Becoming visible stamps LastAccessed, even in the designer. Only at runtime does it also
        /// refresh status info and set hasBeenVisible. Hiding the module changes nothing here.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                this.LastAccessed = DateTime.Now;
            }
            if (this.Visible && !DesignerCheck.InDesign())
            {
                UpdateStatusInfo();

                // Set after the first runtime showing. This class never resets it, so derived code
                // can tell whether the module has been shown at least once.
                this.hasBeenVisible = true;
            }
        }

        /// <summary>
        /// allows a module to save its settings from module info to the system
        /// </summary>
        public virtual void SaveModuleSettings()
        {
        }



    }

}
