/*
 * Shows an object record across tabbed summary pages and keeps a four-level category hierarchy
 * consistent while the user edits it. After the base class binds the data controls,
 * OnBindDataControlsFinished picks up the editors inside the class1 to class4 holders, records the
 * trimmed category values as baselines, loads class data and sets the component-part link. When
 * the user changes level 2 or level 3, the handlers compare the trimmed value with its baseline
 * and, on a change, clear each lower level in both the editors and ObjectsData. A level-4 value is
 * written to ObjectsData and triggers a full rebind when GetRecordType() no longer matches
 * lastRecordType. The handlers check BindingData so that values loaded during a bind are not
 * treated as user edits.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResources : SummaryViewObjectsBase
    {
        #region Designer Controls

        /// <summary>
        /// Designer fields, assigned by InitializeComponent, which both constructors call before
        /// any other setup.
        /// </summary>
        private XtraTabControl tabControl1;
        private XtraTabPage tabPageRegistration;
        private XtraTabPage tabPageCatalog;
        private XtraTabPage tabPageProvManf;
        private XtraTabPage tabPageHistory;
        private XtraTabPage tabPageArcheology;
        private XtraTabPage tabPageEthnology;
        private XtraTabPage tabPageArchives;
        private RedLabelCaption redLabelCaption4;
        private RedLabelCaption redLabelCaption13;
        private RedLabelCaption redLabelCaption14;
        private RedLabelCaption redLabelCaption15;
        private RedLabelCaption redLabelCaption16;
        private RedControlHolder redControlHolder5;
        private RedLabelCaption redLabelCaption19;
        private RedLabelCaption redLabelCaption20;
        private RedLabelCaption redLabelCaption21;
        private RedLabelCaption redLabelCaption22;
        private RedLabelCaption redLabelCaption23;
        /// <summary>
        /// Its ControlHandler gets BypassDispose set to true at the start of the level-2 and
        /// level-4 Validated handlers and the level-3 Leave handler.
        /// </summary>
        private RedControlHolder redControlHolder16;
        private RedControlHolder redControlHolder17;
        private RedControlHolder redControlHolder1;
        /// <summary>
        /// The trimmed, hyphen-stripped edit value of this holder's editor decides in
        /// SetComponentParts whether linkLabelComponentPart is enabled.
        /// </summary>
        private RedControlHolder redControlHolder6;
        /// <summary>
        /// Enabled or disabled by SetComponentParts according to the value held by
        /// redControlHolder6.
        /// </summary>
        private LinkLabel linkLabelComponentPart;
        private RedControlHolder redControlHolder12;
        private RedLabelCaption redLabelCaption3;
        private RedControlHolder redControlHolder13;
        private RedControlHolder redControlHolder14;
        private RedControlHolder redControlHolder20;
        private RedLabelCaption redLabelCaption5;
        private RedLabelCaption redLabelCaption6;
        private RedLabelCaption redLabelCaption7;
        private RedLabelCaption redLabelCaption8;
        private TableUpdateInformation tableUpdateInformation1;
        /// <summary>
        /// The four category holders. OnBindDataControlsFinished copies their MainControl editors
        /// into the ClassNMainControl properties, and the level-2 and level-3 handlers clear class3
        /// and class4 when a higher level changes.
        /// </summary>
        private RedControlHolder class4;
        private RedControlHolder class3;
        private RedControlHolder class2;
        private RedControlHolder class1;
        private XtraTabPage tabPagePark;
        private RedLabelCaption redLabelCaption9;
        private RedControlHolder redControlHolder23;
        private RedControlHolder redControlHolder24;
        private RedLabelCaption redLabelCaption10;
        private RedControlHolder redControlHolder25;
        private RedLabelCaption redLabelCaption11;
        private RedControlHolder redControlHolder26;
        private RedLabelCaption redLabelCaption12;
        private RedControlHolder redControlHolder27;
        private RedLabelCaption redLabelCaption17;
        private RedControlHolder redControlHolder28;
        private RedLabelCaption redLabelCaption18;
        private RedControlHolder redControlHolder29;
        private RedLabelCaption redLabelCaption24;
        private IContainer components;
        private RedControlHolder redControlHolder31;
        private RedLabelCaption redLabelCaption26;
        private RedControlHolder redControlHolder32;
        private RedLabelCaption redLabelCaption27;
        private RedControlHolder redControlHolder33;
        private RedLabelCaption redLabelCaption28;
        private RedControlHolder redControlHolder34;
        private RedLabelCaption redLabelCaption29;
        private RedControlHolder redControlHolder30;
        private RedLabelCaption redLabelCaption25;
        private CategoryHeaderDoubleGradient categoryHeaderDoubleGradient1;
        private RedControlHolder redControlHolder50;
        private RedLabelCaption redLabelCaption47;
        private RedLabelCaption redLabelCaption48;
        private RedControlHolder redControlHolder51;
        private RedControlHolder redControlHolder52;
        private RedLabelCaption redLabelCaption49;
        private RedControlHolder redControlHolder53;
        private RedLabelCaption redLabelCaption50;
        private RedControlHolder redControlHolder54;
        private RedLabelCaption redLabelCaption51;
        private CategoryHeaderDoubleGradient categoryHeaderDoubleGradient2;
        private RedControlHolder redControlHolder55;
        private RedControlHolder redControlHolder56;
        private RedLabelCaption redLabelCaption52;
        private RedLabelCaption redLabelCaption53;
        private DoubleGradiantLine doubleGradiantLine1;
        private RedControlHolder redControlHolder57;
        private RedControlHolder redControlHolder58;
        private RedLabelCaption redLabelCaption54;
        private RedLabelCaption redLabelCaption55;
        private RedLabelCaption redLabelCaption56;
        private RedLabelCaption redLabelCaption57;
        private RedControlHolder redControlHolder59;
        private RedControlHolder redControlHolder60;
        private RedControlHolder redControlHolder61;
        private RedLabelCaption redLabelCaption58;
        private RedControlHolder redControlHolder62;
        private RedLabelCaption redLabelCaption59;
        private RedControlHolder redControlHolder63;
        private RedLabelCaption redLabelCaption60;
        private RedControlHolder redControlHolder64;
        private RedLabelCaption redLabelCaption61;
        private RedControlHolder redControlHolder65;
        private RedLabelCaption redLabelCaption62;
        private RedControlHolder redControlHolder66;
        private RedLabelCaption redLabelCaption63;
        private RedControlHolder redControlHolder67;
        private RedLabelCaption redLabelCaption64;
        private RedControlHolder redControlHolder68;
        private RedLabelCaption redLabelCaption65;
        private RedControlHolder redControlHolder69;
        private RedLabelCaption redLabelCaption66;
        private RedControlHolder redControlHolder70;
        private RedLabelCaption redLabelCaption67;
        private RedControlHolder redControlHolder71;
        private RedLabelCaption redLabelCaption68;
        private RedControlHolder redControlHolder72;
        private RedLabelCaption redLabelCaption69;
        private RedControlHolder redControlHolder73;
        private RedLabelCaption redLabelCaption70;
        private RedControlHolder redControlHolder74;
        private RedLabelCaption redLabelCaption71;
        private RedControlHolder redControlHolder75;
        private RedLabelCaption redLabelCaption72;
        private RedControlHolder redControlHolder76;
        private RedLabelCaption redLabelCaption73;
        private RedControlHolder redControlHolder77;
        private RedLabelCaption redLabelCaption74;
        private RedControlHolder redControlHolder78;
        private RedLabelCaption redLabelCaption75;
        private RedControlHolder redControlHolder79;
        private RedLabelCaption redLabelCaption76;
        private RedControlHolder redControlHolder80;
        private RedLabelCaption redLabelCaption77;
        private RedControlHolder redControlHolder81;
        private RedLabelCaption redLabelCaption78;
        private RedControlHolder redControlHolder82;
        private RedLabelCaption redLabelCaption79;
        private RedControlHolder redControlHolder83;
        private RedLabelCaption redLabelCaption80;
        private RedControlHolder redControlHolder85;
        private RedLabelCaption redLabelCaption82;
        private RedControlHolder redControlHolder86;
        private RedLabelCaption redLabelCaption83;
        private RedControlHolder redControlHolder87;
        private RedLabelCaption redLabelCaption84;
        private RedLabelCaption redLabelCaption81;
        private RedControlHolder redControlHolder88;
        private RedLabelCaption redLabelCaption85;
        private RedControlHolder redControlHolder89;
        private RedLabelCaption redLabelCaption86;
        private RedControlHolder redControlHolder90;
        private RedLabelCaption redLabelCaption87;
        private RedControlHolder redControlHolder91;
        private RedLabelCaption redLabelCaption88;
        private RedControlHolder redControlHolder92;
        private RedLabelCaption redLabelCaption89;
        private RedControlHolder redControlHolder93;
        private RedLabelCaption redLabelCaption90;
        private DoubleGradiantLine doubleGradiantLine2;
        private RedLabelCaption redLabelCaption92;
        private RedLabelData redLabelData3;
        private RedLabelData redLabelData4;
        private RedControlHolder redControlHolder84;
        private RedLabelCaption redLabelCaption91;
        private RedControlHolder redControlHolder94;
        private RedLabelCaption redLabelCaption93;
        private RedControlHolder redControlHolder95;
        private RedLabelCaption redLabelCaption94;
        private RedControlHolder redControlHolder96;
        private RedLabelCaption redLabelCaption95;
        private RedControlHolder redControlHolder97;
        private RedLabelCaption redLabelCaption96;
        private RedControlHolder redControlHolder98;
        private RedLabelCaption redLabelCaption97;
        private RedControlHolder redControlHolder99;
        private RedLabelCaption redLabelCaption98;
        private RedControlHolder redControlHolder100;
        private RedLabelCaption redLabelCaption99;
        private RedControlHolder redControlHolder101;
        private RedLabelCaption redLabelCaption100;
        private RedControlHolder redControlHolder102;
        private RedLabelCaption redLabelCaption101;
        private RedControlHolder redControlHolder103;
        private RedLabelCaption redLabelCaption102;
        private RedControlHolder redControlHolder104;
        private RedLabelCaption redLabelCaption103;
        private RedControlHolder redControlHolder105;
        private RedLabelCaption redLabelCaption104;
        private RedControlHolder redControlHolder106;
        private RedLabelCaption redLabelCaption105;
        private RedControlHolder redControlHolder107;
        private RedLabelCaption redLabelCaption106;
        private RedControlHolder redControlHolder108;
        private RedLabelCaption redLabelCaption107;
        private RedControlHolder redControlHolder109;
        private RedLabelCaption redLabelCaption108;
        private RedControlHolder redControlHolder110;
        private RedLabelCaption redLabelCaption109;
        private RedControlHolder redControlHolder111;
        private RedLabelCaption redLabelCaption110;
        private RedControlHolder redControlHolder112;
        private RedLabelCaption redLabelCaption111;
        private RedControlHolder redControlHolder113;
        private RedLabelCaption redLabelCaption112;
        private RedControlHolder redControlHolder114;
        private RedLabelCaption redLabelCaption113;
        /// <summary>
        /// linkLabel1 and linkLabel2 get their click handlers in SetupArchivesEvents and not in the
        /// designer code, so they run only outside design mode.
        /// </summary>
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private DoubleGradiantLine doubleGradiantLine3;
        private DoubleGradiantLine doubleGradiantLine4;
        private DoubleGradiantLine doubleGradiantLine5;
        private RedControlHolder redControlHolder115;
        private RedLabelCaption redLabelCaption114;
        private RedLabelCaption redLabelCaption115;
        private RedControlHolder redControlHolder116;
        private RedLabelCaption redLabelCaption116;
        private RedControlHolder redControlHolder117;
        private RedControlHolder itemCount;
        private RedControlHolder quantity;
        private RedControlHolder storageUnit;
        private RedControlHolder redControlHolder7;
        private RedLabelCaption redLabelCaption30;
        private RedControlHolder redControlHolder8;
        private RedLabelCaption redLabelCaption31;
        private RedControlHolder redControlHolder9;
        private RedControlHolder redControlHolder10;
        private RedLabelCaption redLabelCaption32;
        private RedControlHolder redControlHolder15;
        private RedControlHolder redControlHolder21;
        private RedLabelCaption redLabelCaption33;
        private RedControlHolder redControlHolder35;
        private RedLabelCaption redLabelCaption34;
        private RedLabelCaption redLabelCaption35;
        private RedControlHolder redControlHolder36;
        private RedControlHolder redControlHolder37;
        private RedLabelCaption redLabelCaption36;
        private AccessionNumber accessionNumber1;
        private CatalogNumber catalogNumber1;
        private RedLabelCaption redLabelCaption1;
        private RedControlHolder redControlHolder2;
        private RedControlHolder redControlHolder3;
        private RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolder4;
        private RedLabelCaption redLabelCaption37;
        private RedLabelCaption redLabelCaption38;
        private RedControlHolder redControlHolder11;
        private RedControlHolder redControlHolder18;
        private RedLabelCaption redLabelCaption39;
        private RedControlHolder redControlHolder19;
        /// <summary>
        /// Enabled by SetFiguredSpecimen only when Special.s_Spec_25 reads "y" in any letter case.
        /// </summary>
        private LinkLabel linkLabelFiguredSpecimen;

        #endregion

        #region Defaults and Property

        /// <summary>
        /// Level-1 category editor. The setter attaches the EditValueChanged and Validated
        /// handlers, but only when a different, non-null editor is assigned.
        /// OnBindDataControlsFinished reassigns the editor after every bind, and because the same
        /// instance fails the inequality check, its handlers are not attached a second time.
        /// </summary>
        private TextEdit _class1MainControl;
        [DefaultValue(null)]
        [Description("")]
        [DesignOnly(false)]
        [Browsable(true)]
        public TextEdit Class1MainControl
        {
            get
            {
                return _class1MainControl;
            }

            set
            {
                if (this._class1MainControl != value)
                {
                    this._class1MainControl = value;
                    if (this._class1MainControl != null)
                    {
                        // If class1.MainControl is not a TextEdit, the "as" cast in
                        // OnBindDataControlsFinished yields null, and no handlers are attached
                        // here.
                        this._class1MainControl.EditValueChanged += new EventHandler(class1MainControl_EditValueChanged);
                        this._class1MainControl.Validated += new EventHandler(class1MainControl_Validated);
                    }
                }
            }
        }

        private void class1MainControl_EditValueChanged(object sender, EventArgs e)
        {
            // Runs EnableClassFields only for user edits. Values pushed into the editor while
            // BindingData is true are ignored.
            if (!BindingData)
            {
                EnableClassFields();
            }
        }

        /// <summary>
        /// Level-2 category editor. It is wired like the level-1 editor, and its Validated handler
        /// clears levels 3 and 4 when the level-2 value changes.
        /// </summary>
        private TextEdit _class2MainControl;
        [DefaultValue(null)]
        [Description("")]
        [DesignOnly(false)]
        [Browsable(true)]
        public TextEdit Class2MainControl
        {
            get
            {
                return _class2MainControl;
            }

            set
            {
                if (this._class2MainControl != value)
                {
                    this._class2MainControl = value;
                    if (this._class2MainControl != null)
                    {
                        this._class2MainControl.EditValueChanged += new EventHandler(class2MainControl_EditValueChanged);
                        this._class2MainControl.Validated += new EventHandler(class2MainControl_Validated);
                    }
                }
            }
        }

        private void class2MainControl_Validated(object sender, EventArgs e)
        {
            // This is set before the BindingData check, so it happens on every validation,
            // including those that occur during a bind.
            redControlHolder16.ControlHandler.BypassDispose = true;
            if (!BindingData)
            {
                if (ObjectsData != null)
                {
                    if (ObjectsData.RowCount > 0)
                    {
                        // Both sides are trimmed, so padding alone is not a change. Example: with
                        // originalClass2 "A", entering "A " changes nothing, while "B" clears
                        // levels 3 and 4.
                        if (originalClass2 != ObjectsData.s_Categ_2.Trim())
                        {
                            // Lower levels are cleared in the editors and in the data row so that
                            // the two stay in step. A level-3 or level-4 value chosen under the
                            // old level 2 would not match the new parent.
                            SetEditValue(class3, "");
                            SetEditValue(class4, "");
                            if (ObjectsData.RowCount > 0)
                            {
                                ObjectsData.s_Categ_3 = "";
                                ObjectsData.s_Categ_4 = "";
                            }
                            // Moving the baseline to the new value means that validating again
                            // without a further edit does not clear anything.
                            originalClass2 = ObjectsData.s_Categ_2.Trim();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Level-3 category editor. Unlike the other levels it reacts on Leave instead of
        /// Validated, and it clears level 4 when its value changes.
        /// </summary>
        private TextEdit _class3MainControl;
        [DefaultValue(null)]
        [Description("")]
        [DesignOnly(false)]
        [Browsable(true)]
        public TextEdit Class3MainControl
        {
            get
            {
                return _class3MainControl;
            }

            set
            {
                if (this._class3MainControl != value)
                {
                    this._class3MainControl = value;
                    if (this._class3MainControl != null)
                    {
                        this._class3MainControl.EditValueChanged += new EventHandler(class3MainControl_EditValueChanged);
                        this._class3MainControl.Leave += new EventHandler(class3MainControl_Leave);
                    }
                }
            }
        }

        private void class3MainControl_Leave(object sender, EventArgs e)
        {
            // Both holders' handlers get BypassDispose set before any other work, since class4 may
            // be cleared below.
            redControlHolder16.ControlHandler.BypassDispose = true;
            class4.ControlHandler.BypassDispose = true;

            // The editor text is copied into s_Categ_3 before the BindingData check, so
            // ObjectsData holds the typed text even during a bind, and the comparison below sees
            // the current value.
            ObjectsData.s_Categ_3 = _class3MainControl.Text;
            if (!BindingData)
            {
                if (ObjectsData != null)
                {
                    if (ObjectsData.RowCount > 0)
                    {
                        // Example: with originalClass3 "X", leaving the field with "Y" clears
                        // class4 and s_Categ_4 and sets the baseline to "Y". Leaving it again with
                        // "Y" does nothing.
                        if (originalClass3 != ObjectsData.s_Categ_3.Trim())
                        {
                            SetEditValue(class4, "");
                            if (ObjectsData.RowCount > 0)
                            {
                                ObjectsData.s_Categ_4 = "";
                            }
                            originalClass3 = ObjectsData.s_Categ_3.Trim();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Level-4 category editor, the lowest level. Its Validated handler stores the value and
        /// may rebind the whole view.
        /// </summary>
        private TextEdit _class4MainControl;
        [DefaultValue(null)]
        [Description("")]
        [DesignOnly(false)]
        [Browsable(true)]
        public TextEdit Class4MainControl
        {
            get
            {
                return _class4MainControl;
            }

            set
            {
                if (this._class4MainControl != value)
                {
                    this._class4MainControl = value;
                    if (this._class4MainControl != null)
                    {
                        this._class4MainControl.Validated += new EventHandler(class4MainControl_Validated);
                        this._class4MainControl.EditValueChanged += new EventHandler(class4MainControl_EditValueChanged);
                    }
                }
            }
        }

        private void class4MainControl_Validated(object sender, EventArgs e)
        {
            // This is set on every validation, before the BindingData check.
            redControlHolder16.ControlHandler.BypassDispose = true;

            if (!BindingData)
            {
                if (ObjectsData != null)
                {
                    if (ObjectsData.RowCount > 0)
                    {
                        // A DBNull edit value is skipped, so s_Categ_4 keeps its previous content
                        // and no rebind happens.
                        if (Class4MainControl.EditValue != System.DBNull.Value)
                        {
                            ObjectsData.s_Categ_4 = GetStringEditValue(Class4MainControl);
                            // Choosing a level-4 value can change the record type that
                            // GetRecordType reports. When it differs from lastRecordType,
                            // BindDataControls runs again, and OnBindDataControlsFinished then
                            // resets the editors and baselines.
                            if (lastRecordType != GetRecordType())
                            {
                                BindDataControls();
                            }
                        }
                    }
                }
            }
        }

        private bool controlsLoaded = false;
        private string lastRecordType;

        #endregion

        #region Functions

        /// <summary>
        /// Trimmed category values as of the last bind. The level-2 and level-3 handlers compare
        /// against them and move them forward after clearing the lower levels. They start empty,
        /// and a bind with no rows leaves them unchanged.
        /// </summary>
        private string originalClass1 = "";
        private string originalClass2 = "";
        private string originalClass3 = "";
        private string originalClass4 = "";

        /// <summary>
        /// Parameterless constructor. It skips the archive link wiring when DesignerCheck reports
        /// design mode, so the designer never attaches runtime handlers.
        /// </summary>
        public SummaryViewObjectsQUABEVIKCulturalResources()
        {
            InitializeComponent();
            if (!DesignerCheck.InDesign())
            {
                SetupArchivesEvents();
            }
        }

        /// <summary>
        /// Passes dataDirectoryInfo to the base class and then sets up the same way as the
        /// parameterless constructor.
        /// </summary>
        public SummaryViewObjectsQUABEVIKCulturalResources(DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {
            InitializeComponent();
            if (!DesignerCheck.InDesign())
            {
                SetupArchivesEvents();
            }
        }

        /// <summary>
        /// Attaches the get-from-archives handler to linkLabel2 and the send-to-archives handler to
        /// linkLabel1. Each call adds the handlers again, so the constructors call it exactly once.
        /// </summary>
        public void SetupArchivesEvents()
        {
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClickedGetFromArchives);
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClickedSendToArchives);
        }


        /// <summary>
        /// Enables linkLabelComponentPart only when redControlHolder6's editor holds something
        /// other than hyphens and spaces. The supplementals viewer is refreshed on both paths.
        /// </summary>
        public void SetComponentParts()
        {
            // The editor is cast to BaseEdit to read EditValue. Example: "--" becomes "" and
            // disables the link, while "12-3" becomes "123" and enables it. A null EditValue
            // disables the link without calling ToString.
            if ((((DevExpress.XtraEditors.BaseEdit)redControlHolder6.ControlHandler.ControlHandled).EditValue == null) || (((DevExpress.XtraEditors.BaseEdit)redControlHolder6.ControlHandler.ControlHandled).EditValue.ToString().Replace("-", "").Trim() == string.Empty))
            {
                this.linkLabelComponentPart.Enabled = false;
                TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
                return;
            }

            this.linkLabelComponentPart.Enabled = true;
            TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
        }

        /// <summary>
        /// Enables linkLabelFiguredSpecimen when Special.s_Spec_25 equals "y" after lowering its
        /// case, so both "Y" and "y" qualify. The supplementals viewer is refreshed on both paths.
        /// </summary>
        public void SetFiguredSpecimen()
        {
            bool FiguredSpecimenAvailable = false;
            // Any exception while reading or lowering the field, such as a null value, is
            // swallowed and leaves the flag false, so the link is disabled.
            try
            {
                if (Special.s_Spec_25.ToLower() == "y")
                {
                    FiguredSpecimenAvailable = true;
                }
            }
            catch { }

            if (!FiguredSpecimenAvailable)
            {
                this.linkLabelFiguredSpecimen.Enabled = false;
                TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
                return;
            }

            this.linkLabelFiguredSpecimen.Enabled = true;
            TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
        }

        #endregion

        #region UserControlEvents

        //----------------------------------------------------------
        // Ths is called after all controls have been bound to data
        //----------------------------------------------------------
        public override void OnBindDataControlsFinished(EventArgs ea)
        {
            // The base binding runs first so that the holders' MainControl editors and ObjectsData
            // reflect the newly bound record before they are read below.
            base.OnBindDataControlsFinished(ea);

            Class1MainControl = class1.MainControl as TextEdit;
            Class2MainControl = class2.MainControl as TextEdit;
            Class3MainControl = class3.MainControl as TextEdit;
            Class4MainControl = class4.MainControl as TextEdit;

            // Baselines are taken only when a row exists. With no rows, the previous baselines
            // remain.
            if (ObjectsData.RowCount > 0)
            {
                originalClass1 = ObjectsData.s_Categ_1.Trim();
                originalClass2 = ObjectsData.s_Categ_2.Trim();
                originalClass3 = ObjectsData.s_Categ_3.Trim();
                originalClass4 = ObjectsData.s_Categ_4.Trim();
            }

            // LoadClassData runs after the baselines are set, and SetComponentParts runs last so
            // the component-part link reflects the newly bound value of redControlHolder6.
            LoadClassData();
            SetComponentParts();
        }

        #endregion
    }
}
