using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class LexiconInfo : XtraUserControl
    {
        /// <summary>
        /// Builds the controls, then starts in view mode; disableFields must follow
        /// InitializeComponent because it dereferences the holders and their ControlHandler objects
        /// created there.
        /// </summary>
        public LexiconInfo()
        {
            InitializeComponent();
            // The designer caption "View Mode" goes through Language.TranslateMessage so the
            // status bar starts in the user's language, as every later StatusChange call does.
            this.StatusMode.Caption = Language.TranslateMessage(this.StatusMode.Caption);
            // SelectTerm sits at the same position as MainTerm; only BeginAddToLexicon shows it
            // and hides MainTerm, every other path keeps it hidden.
            SelectTerm.Visible = false;
            disableFields();
            ControlSettingManagement.RegisterBarManager(barManager1);
        }



        /// <summary>
        /// Container for designer components; Dispose releases it when the control is disposed with
        /// disposing true.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Set by LexiconSetup and again by LexiconSet; setUpOneField indexes it, so LexiconSetup
        /// has to run before any field is bound.
        /// </summary>
        private DataDirectoryInfo dataDirectoryInfo;
        private string startKey = "";
        /// <summary>
        /// Current lexicon name; the add* helpers split it on " --", so a value holding several
        /// names creates one relation per name, and SaveFunction may replace it after an add.
        /// </summary>
        public string lexicon = "";
        public string RelatedString = "";
        /// <summary>
        /// Term being shown or edited; null until LexiconSet, so loadTabs does nothing before then,
        /// while SaveFunction creates one itself on the add path.
        /// </summary>
        private NetTerm netTerm = null;
        /// <summary>
        /// Shared relation store created in LexiconSetup; every add* and modify* helper calls
        /// through it, so saving requires LexiconSetup to have run first.
        /// </summary>
        private NetRelate netRelate = null;

        /// <summary>
        /// Term text handed back to the host: set after an add or by the hierarchy tree focus
        /// handler, and cleared to "" after a delete or removal.
        /// </summary>
        private string finalValue;
        public string FinalValue
        {
            get
            {
                return this.finalValue;
            }
            set
            {
                this.finalValue = value;
            }
        }

        /// <summary>
        /// Hierarchy table filled by SelectFile; the tree focus handler reads its rows by node Id.
        /// </summary>
        LexiconData toFile = null;
        /// <summary>
        /// CloseFormRequested follows save-and-close, UpdatedTerm follows a notified save or any
        /// cancel, and ResetAll follows an add, delete or removal; each is raised with null event
        /// arguments.
        /// </summary>
        public event EventHandler CloseFormRequested;
        public event EventHandler UpdatedTerm;
        public event EventHandler ResetAll;
        /// <summary>
        /// Tracks whether focus is inside this control, switched by the Enter and Leave handlers.
        /// </summary>
        public bool InLexiconInfo = false;

        /// <summary>
        /// Reads the MainTerm editor text, including in add-to-lexicon mode where that editor is
        /// hidden and the chosen term is in SelectTerm instead.
        /// </summary>
        public string CurrentTerm
        {
            get
            {
                
                return this.MainTerm.ControlHandler.ControlHandled.Text;
            }
        }

        /// <summary>
        /// When true, UpdateFromTabs copies only term, lexicon list and note back to the record and
        /// leaves the other detail fields as stored; it starts false.
        /// </summary>
        bool lockedLexicon = false;
        /// <summary>
        /// Maps lexicon names to the numbers NetRelate expects; LexiconSet and every relation
        /// helper call GetLexiconNbr on it, so it must be loaded here first.
        /// </summary>
        RedNetClass redNetClass = null;
        /// <summary>
        /// Initialize and set up main windows.
        /// </summary>
        public void LexiconSetup(DataDirectoryInfo DataDirectoryInfo)
        {
            // LoadNetClass runs before anything else so the name-to-number lookups used by
            // LexiconSet and the save helpers have data.
            redNetClass = new RedNetClass();
            redNetClass.LoadNetClass();
            // Stored before the binding calls below, since setUpOneField reads this field for
            // every holder.
            this.dataDirectoryInfo = DataDirectoryInfo;

            // Binds the lexicon list editor, limits its lookup to rows with locked=0 and calls
            // SetProperties after changing the metadata; the casts that follow assume the
            // LookUpStacked handler and LookUpEdit created for this holder, disable authority
            // browsing and turn the first button into a glyph.
            setUpOneField(Lexiconselect, "net_term", "lexicon");
            Lexiconselect.ControlHandler.Info.FieldMetadata.LookUpFilter = "locked=0";
            Lexiconselect.ControlHandler.SetProperties();
            ((RedAuthorityFileHandlerStacked)Lexiconselect.ControlHandler).DisableBrowseAuthority = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.LookUpEdit)
                this.Lexiconselect.ControlHandler.ControlHandled).Properties).Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            // The seven relationship holders take metadata from the "system" database, each under
            // its own field name, replacing the shared "termlookup" name the designer gave them.
            setUpOneField(BT, "system", "broader");
            setUpOneField( NT, "system", "narrow");
            setUpOneField( UF, "system", "usefor");
            setUpOneField(ALT, "system", "alternate");
            setUpOneField(UK, "system", "UK");
            setUpOneField(RT, "system", "related");
            setUpOneField(UKALT, "system", "UKALT");

            // Term detail holders bind to columns of the net_term table, matching the properties
            // loadTabs and UpdateFromTabs move between record and editors.
            setUpOneField(MainTerm, "net_term", "term");
            setUpOneField(Classification, "net_term", "cn");
            setUpOneField(this.language, "net_term", "language");
            setUpOneField(this.department, "net_term", "department");
            setUpOneField(ScopeNote, "net_term", "scope_note");
            setUpOneField(Note, "net_term", "note");
            setUpOneField(Reference, "net_term", "see_ref");
            setUpOneField(SeeAlso, "net_term", "see_also");

            setUpOneField(this.SelectTerm, "system", "termlookup");
            netRelate = new NetRelate();
            // The install-options link appears only when the current principal holds the
            // SqlServerStoredProcedures right for this data directory; otherwise it is hidden
            // explicitly.
            if (RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.SqlServerStoredProcedures, null))
            {
                this.linkInstallOptions.Visible = true;
            }
            else
            {
                this.linkInstallOptions.Visible = false;
            }
        }
        /// <summary>
        /// Toggles between the two tabs: index 0 goes to 1, and any other index returns to 0.
        /// </summary>
        public void NextPage()
        {
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                return;
            }
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            return;
        }

        /// <summary>
        /// Gives the holder the shared data directory, then looks up the named database, the named
        /// field inside it and that field's DefaultFieldMetadata, and assigns that metadata to the
        /// holder.
        /// </summary>
        private void setUpOneField(RedControlHolder OneField, string DataBase, string FieldName)
        {
            OneField.DataDirectoryInfo = this.dataDirectoryInfo;
            FieldMetadata fmd = this.dataDirectoryInfo[DataBase].FieldData[FieldName].DefaultFieldMetadata;
            OneField.FieldMetadata = fmd;
        }

        int classid;
        /// <summary>
        /// Loads the term whose key is StartKey, resets to view mode, retitles the relationship tab
        /// for the lexicon and refreshes every editor; the Rel* strings should be set before this
        /// call because loadTabs reads them.
        /// </summary>
        public void LexiconSet(DataDirectoryInfo DataDirectoryInfo, string StartKey, string Lexicon)
        {
            // The lexicon name is normalised through GetLexiconName and turned into the number
            // that BeginRemoveTerm later passes to RemoveType.
            classid = redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(Lexicon));
            // Each newly loaded term starts read-only, whatever mode the previous term was in.
            disableFields();
            startKey = StartKey;
            netTerm = new NetTerm();
            netTerm.LoadTerm(StartKey);
            lexicon = Lexicon;
            // With a lexicon of "Animals", both labels become "(Animals)" and the tab reads the
            // translated "Relationships for Lexicon " followed by "Animals"; a blank or all-space
            // name clears the labels and uses the plain "Relationships" title.
            if (Lexicon.Trim().Length > 0)
            {
                this.RelatedLexicon.Text = "(" + Lexicon.Trim() + ")";
                this.xtraTabPage2.Text = Language.TranslateMessage("Relationships for Lexicon ") + Lexicon.Trim();
                this.ParentLexicon.Text = "(" + Lexicon.Trim() + ")";
            }
            else
            {
                this.RelatedLexicon.Text = "";
                this.xtraTabPage2.Text = "Relationships";
                this.ParentLexicon.Text = "";
            }
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.LookUpEdit)
                this.Lexiconselect.ControlHandler.ControlHandled).Properties).Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            // Replaces the stored directory; the holders keep the instance they were bound to in
            // LexiconSetup.
            this.dataDirectoryInfo = DataDirectoryInfo;
            // Runs last so the editors show the NetTerm just loaded above.
            loadTabs();
        }


        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.StatusMode = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.linkInstallOptions = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelUpdated = new RedLabel();
            this.labelAdded = new RedLabel();
            this.linkAddAnother = new System.Windows.Forms.LinkLabel();
            this.Note = new RedControlHolder();
            this.label18 = new System.Windows.Forms.Label();
            this.Lexiconselect = new RedControlHolder();
            this.MainTerm = new RedControlHolder();
            this.SeeAlso = new RedControlHolder();
            this.Reference = new RedControlHolder();
            this.ScopeNote = new RedControlHolder();
            this.language = new RedControlHolder();
            this.department = new RedControlHolder();
            this.Classification = new RedControlHolder();
            this.SelectTerm = new RedControlHolder();
            this.ParentLexicon = new System.Windows.Forms.Label();
            this.RelatedLexicon = new System.Windows.Forms.Label();
            this.linkCancel = new System.Windows.Forms.LinkLabel();
            this.linkSave = new System.Windows.Forms.LinkLabel();
            this.linkSaveClose = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.approved = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.RelTerm = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.UKALT = new RedControlHolder();
            this.UK = new RedControlHolder();
            this.RT = new RedControlHolder();
            this.ALT = new RedControlHolder();
            this.UF = new RedControlHolder();
            this.NT = new RedControlHolder();
            this.BT = new RedControlHolder();
            this.linkCancel2 = new System.Windows.Forms.LinkLabel();
            this.linkSave2 = new System.Windows.Forms.LinkLabel();
            this.linkSaveClose2 = new System.Windows.Forms.LinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.approved.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                    this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.StatusMode,
            this.barStaticItem1});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusMode)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Width = 32;
            // 
            // StatusMode
            // 
            this.StatusMode.Caption = "View Mode";
            this.StatusMode.Id = 0;
            this.StatusMode.Name = "StatusMode";
            this.StatusMode.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(616, 420);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.linkInstallOptions);
            this.xtraTabPage1.Controls.Add(this.linkLabel1);
            this.xtraTabPage1.Controls.Add(this.labelUpdated);
            this.xtraTabPage1.Controls.Add(this.labelAdded);
            this.xtraTabPage1.Controls.Add(this.linkAddAnother);
            this.xtraTabPage1.Controls.Add(this.Note);
            this.xtraTabPage1.Controls.Add(this.label18);
            this.xtraTabPage1.Controls.Add(this.Lexiconselect);
            this.xtraTabPage1.Controls.Add(this.MainTerm);
            this.xtraTabPage1.Controls.Add(this.SeeAlso);
            this.xtraTabPage1.Controls.Add(this.Reference);
            this.xtraTabPage1.Controls.Add(this.ScopeNote);
            this.xtraTabPage1.Controls.Add(this.language);
            this.xtraTabPage1.Controls.Add(this.department);
            this.xtraTabPage1.Controls.Add(this.Classification);
            this.xtraTabPage1.Controls.Add(this.SelectTerm);
            this.xtraTabPage1.Controls.Add(this.ParentLexicon);
            this.xtraTabPage1.Controls.Add(this.RelatedLexicon);
            this.xtraTabPage1.Controls.Add(this.linkCancel);
            this.xtraTabPage1.Controls.Add(this.linkSave);
            this.xtraTabPage1.Controls.Add(this.linkSaveClose);
            this.xtraTabPage1.Controls.Add(this.label10);
            this.xtraTabPage1.Controls.Add(this.label9);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.approved);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(612, 395);
            this.xtraTabPage1.Text = "Term";
            // 
            // linkInstallOptions
            // 
            this.linkInstallOptions.AutoSize = true;
            this.linkInstallOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkInstallOptions.Location = new System.Drawing.Point(149, 305);
            this.linkInstallOptions.Name = "linkInstallOptions";
            this.linkInstallOptions.Size = new System.Drawing.Size(115, 13);
            this.linkInstallOptions.TabIndex = 59;
            this.linkInstallOptions.TabStop = true;
            this.linkInstallOptions.Text = "Lexicon Install Options";
            this.linkInstallOptions.Visible = false;
            this.linkInstallOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInstallOptions_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Enabled = false;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(263, 190);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(81, 13);
            this.linkLabel1.TabIndex = 58;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Save and Close";
            this.linkLabel1.Visible = false;
            // 
            // labelUpdated
            // 
            this.labelUpdated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelUpdated.AutoSize = true;
            this.labelUpdated.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdated.Location = new System.Drawing.Point(303, 433);
            this.labelUpdated.Name = "labelUpdated";
            this.labelUpdated.Size = new System.Drawing.Size(98, 13);
            this.labelUpdated.TabIndex = 56;
            this.labelUpdated.Text = "Updated by  on ";
            // 
            // labelAdded
            // 
            this.labelAdded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAdded.AutoSize = true;
            this.labelAdded.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdded.Location = new System.Drawing.Point(37, 381);
            this.labelAdded.Name = "labelAdded";
            this.labelAdded.Size = new System.Drawing.Size(87, 13);
            this.labelAdded.TabIndex = 57;
            this.labelAdded.Text = "Added by  on ";
            // 
            // linkAddAnother
            // 
            this.linkAddAnother.AutoSize = true;
            this.linkAddAnother.Enabled = false;
            this.linkAddAnother.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAddAnother.Location = new System.Drawing.Point(369, 305);
            this.linkAddAnother.Name = "linkAddAnother";
            this.linkAddAnother.Size = new System.Drawing.Size(116, 13);
            this.linkAddAnother.TabIndex = 12;
            this.linkAddAnother.TabStop = true;
            this.linkAddAnother.Text = "Save and Add Another";
            this.linkAddAnother.Visible = false;
            this.linkAddAnother.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAddAnother_LinkClicked);
            // 
            // Note
            // 
            this.Note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Note.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Note.Appearance.Options.UseBackColor = true;
            this.Note.CarryOver = false;
            this.Note.CarryOverFromParent = false;
            this.Note.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.Note.DataDirectoryInfo = null;
            this.Note.FieldMetadata = null;
            this.Note.FieldName = "see_also";
            this.Note.Lexicon = null;
            this.Note.Location = new System.Drawing.Point(104, 266);
            this.Note.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Note.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Note.Name = "Note";
            this.Note.OverRideAuthority = "";
            this.Note.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.Note.ParentTerm = null;
            this.Note.ReadOnly = false;
            this.Note.Size = new System.Drawing.Size(485, 32);
            this.Note.TabIndex = 10;
            this.Note.TableName = "net_Term";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(9, 269);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 13);
            this.label18.TabIndex = 55;
            this.label18.Text = "Notes";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lexiconselect
            // 
            this.Lexiconselect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Lexiconselect.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Lexiconselect.Appearance.Options.UseBackColor = true;
            this.Lexiconselect.CarryOver = false;
            this.Lexiconselect.CarryOverFromParent = false;
            this.Lexiconselect.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpStacked;
            this.Lexiconselect.DataDirectoryInfo = null;
            this.Lexiconselect.FieldMetadata = null;
            this.Lexiconselect.FieldName = "lexicon";
            this.Lexiconselect.Lexicon = null;
            this.Lexiconselect.Location = new System.Drawing.Point(104, 54);
            this.Lexiconselect.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Lexiconselect.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Lexiconselect.Name = "Lexiconselect";
            this.Lexiconselect.OverRideAuthority = "";
            this.Lexiconselect.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.Lexiconselect.ParentTerm = null;
            this.Lexiconselect.ReadOnly = false;
            this.Lexiconselect.Size = new System.Drawing.Size(493, 22);
            this.Lexiconselect.TabIndex = 2;
            this.Lexiconselect.TableName = "net_Term";            
            // 
            // MainTerm
            // 
            this.MainTerm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTerm.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MainTerm.Appearance.Options.UseBackColor = true;
            this.MainTerm.CarryOver = false;
            this.MainTerm.CarryOverFromParent = false;
            this.MainTerm.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.MainTerm.DataDirectoryInfo = null;
            this.MainTerm.FieldMetadata = null;
            this.MainTerm.FieldName = "term";
            this.MainTerm.Lexicon = null;
            this.MainTerm.Location = new System.Drawing.Point(104, 24);
            this.MainTerm.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.MainTerm.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MainTerm.Name = "MainTerm";
            this.MainTerm.OverRideAuthority = "";
            this.MainTerm.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.MainTerm.ParentTerm = null;
            this.MainTerm.ReadOnly = false;
            this.MainTerm.Size = new System.Drawing.Size(493, 24);
            this.MainTerm.TabIndex = 0;
            this.MainTerm.TableName = "net_Term";
            this.MainTerm.Validated += new System.EventHandler(this.MainTerm_Validated);
            // 
            // SeeAlso
            // 
            this.SeeAlso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SeeAlso.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SeeAlso.Appearance.Options.UseBackColor = true;
            this.SeeAlso.CarryOver = false;
            this.SeeAlso.CarryOverFromParent = false;
            this.SeeAlso.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.SeeAlso.DataDirectoryInfo = null;
            this.SeeAlso.FieldMetadata = null;
            this.SeeAlso.FieldName = "see_also";
            this.SeeAlso.Lexicon = null;
            this.SeeAlso.Location = new System.Drawing.Point(104, 230);
            this.SeeAlso.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.SeeAlso.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SeeAlso.Name = "SeeAlso";
            this.SeeAlso.OverRideAuthority = "";
            this.SeeAlso.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.SeeAlso.ParentTerm = null;
            this.SeeAlso.ReadOnly = false;
            this.SeeAlso.Size = new System.Drawing.Size(485, 32);
            this.SeeAlso.TabIndex = 9;
            this.SeeAlso.TableName = "net_Term";
            // 
            // Reference
            // 
            this.Reference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Reference.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Reference.Appearance.Options.UseBackColor = true;
            this.Reference.CarryOver = false;
            this.Reference.CarryOverFromParent = false;
            this.Reference.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.Reference.DataDirectoryInfo = null;
            this.Reference.FieldMetadata = null;
            this.Reference.FieldName = "see_ref";
            this.Reference.Lexicon = null;
            this.Reference.Location = new System.Drawing.Point(104, 194);
            this.Reference.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Reference.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Reference.Name = "Reference";
            this.Reference.OverRideAuthority = "";
            this.Reference.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.Reference.ParentTerm = null;
            this.Reference.ReadOnly = false;
            this.Reference.Size = new System.Drawing.Size(485, 32);
            this.Reference.TabIndex = 8;
            this.Reference.TableName = "net_Term";
            // 
            // ScopeNote
            // 
            this.ScopeNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ScopeNote.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ScopeNote.Appearance.Options.UseBackColor = true;
            this.ScopeNote.CarryOver = false;
            this.ScopeNote.CarryOverFromParent = false;
            this.ScopeNote.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.ScopeNote.DataDirectoryInfo = null;
            this.ScopeNote.FieldMetadata = null;
            this.ScopeNote.FieldName = "scope_note";
            this.ScopeNote.Lexicon = null;
            this.ScopeNote.Location = new System.Drawing.Point(104, 158);
            this.ScopeNote.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ScopeNote.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ScopeNote.Name = "ScopeNote";
            this.ScopeNote.OverRideAuthority = "";
            this.ScopeNote.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.ScopeNote.ParentTerm = null;
            this.ScopeNote.ReadOnly = false;
            this.ScopeNote.Size = new System.Drawing.Size(485, 32);
            this.ScopeNote.TabIndex = 7;
            this.ScopeNote.TableName = "net_Term";
            // 
            // language
            // 
            this.language.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.language.Appearance.Options.UseBackColor = true;
            this.language.CarryOver = false;
            this.language.CarryOverFromParent = false;
            this.language.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.language.DataDirectoryInfo = null;
            this.language.FieldMetadata = null;
            this.language.FieldName = "language";
            this.language.Lexicon = null;
            this.language.Location = new System.Drawing.Point(345, 106);
            this.language.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.language.LookAndFeel.UseDefaultLookAndFeel = false;
            this.language.Name = "language";
            this.language.OverRideAuthority = "";
            this.language.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.language.ParentTerm = null;
            this.language.ReadOnly = false;
            this.language.Size = new System.Drawing.Size(128, 22);
            this.language.TabIndex = 5;
            this.language.TableName = "net_Term";
            // 
            // department
            // 
            this.department.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.department.Appearance.Options.UseBackColor = true;
            this.department.CarryOver = false;
            this.department.CarryOverFromParent = false;
            this.department.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.department.DataDirectoryInfo = null;
            this.department.FieldMetadata = null;
            this.department.FieldName = "department";
            this.department.Lexicon = null;
            this.department.Location = new System.Drawing.Point(104, 106);
            this.department.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.department.LookAndFeel.UseDefaultLookAndFeel = false;
            this.department.Name = "department";
            this.department.OverRideAuthority = "";
            this.department.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.department.ParentTerm = null;
            this.department.ReadOnly = false;
            this.department.Size = new System.Drawing.Size(160, 22);
            this.department.TabIndex = 4;
            this.department.TableName = "net_Term";
            // 
            // Classification
            // 
            this.Classification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Classification.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Classification.Appearance.Options.UseBackColor = true;
            this.Classification.CarryOver = false;
            this.Classification.CarryOverFromParent = false;
            this.Classification.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.Classification.DataDirectoryInfo = null;
            this.Classification.FieldMetadata = null;
            this.Classification.FieldName = "cn";
            this.Classification.Lexicon = null;
            this.Classification.Location = new System.Drawing.Point(104, 80);
            this.Classification.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Classification.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Classification.Name = "Classification";
            this.Classification.OverRideAuthority = "";
            this.Classification.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.Classification.ParentTerm = null;
            this.Classification.ReadOnly = false;
            this.Classification.Size = new System.Drawing.Size(493, 22);
            this.Classification.TabIndex = 3;
            this.Classification.TableName = "net_Term";
            // 
            // SelectTerm
            // 
            this.SelectTerm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectTerm.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SelectTerm.Appearance.Options.UseBackColor = true;
            this.SelectTerm.CarryOver = false;
            this.SelectTerm.CarryOverFromParent = false;
            this.SelectTerm.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.SelectTerm.DataDirectoryInfo = null;
            this.SelectTerm.FieldMetadata = null;
            this.SelectTerm.FieldName = "termlookup";
            this.SelectTerm.Lexicon = null;
            this.SelectTerm.Location = new System.Drawing.Point(104, 24);
            this.SelectTerm.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.SelectTerm.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SelectTerm.Name = "SelectTerm";
            this.SelectTerm.OverRideAuthority = "";
            this.SelectTerm.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.SelectTerm.ParentTerm = null;
            this.SelectTerm.ReadOnly = false;
            this.SelectTerm.Size = new System.Drawing.Size(493, 22);
            this.SelectTerm.TabIndex = 1;
            this.SelectTerm.TableName = "system";
            this.SelectTerm.Leave += new System.EventHandler(this.SelectTerm_Leave);
            // 
            // ParentLexicon
            // 
            this.ParentLexicon.AutoSize = true;
            this.ParentLexicon.Location = new System.Drawing.Point(24, 48);
            this.ParentLexicon.Name = "ParentLexicon";
            this.ParentLexicon.Size = new System.Drawing.Size(0, 13);
            this.ParentLexicon.TabIndex = 42;
            this.ParentLexicon.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ParentLexicon.Visible = false;
            // 
            // RelatedLexicon
            // 
            this.RelatedLexicon.AutoSize = true;
            this.RelatedLexicon.Location = new System.Drawing.Point(24, 176);
            this.RelatedLexicon.Name = "RelatedLexicon";
            this.RelatedLexicon.Size = new System.Drawing.Size(0, 13);
            this.RelatedLexicon.TabIndex = 39;
            this.RelatedLexicon.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.RelatedLexicon.Visible = false;
            // 
            // linkCancel
            // 
            this.linkCancel.AutoSize = true;
            this.linkCancel.Enabled = false;
            this.linkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCancel.Location = new System.Drawing.Point(552, 305);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new System.Drawing.Size(39, 13);
            this.linkCancel.TabIndex = 14;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "Cancel";
            this.linkCancel.Visible = false;
            this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
            // 
            // linkSave
            // 
            this.linkSave.AutoSize = true;
            this.linkSave.Enabled = false;
            this.linkSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSave.Location = new System.Drawing.Point(504, 305);
            this.linkSave.Name = "linkSave";
            this.linkSave.Size = new System.Drawing.Size(31, 13);
            this.linkSave.TabIndex = 13;
            this.linkSave.TabStop = true;
            this.linkSave.Text = "Save";
            this.linkSave.Visible = false;
            this.linkSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
            // 
            // linkSaveClose
            // 
            this.linkSaveClose.AutoSize = true;
            this.linkSaveClose.Enabled = false;
            this.linkSaveClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSaveClose.Location = new System.Drawing.Point(270, 305);
            this.linkSaveClose.Name = "linkSaveClose";
            this.linkSaveClose.Size = new System.Drawing.Size(81, 13);
            this.linkSaveClose.TabIndex = 11;
            this.linkSaveClose.TabStop = true;
            this.linkSaveClose.Text = "Save and Close";
            this.linkSaveClose.Visible = false;
            this.linkSaveClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveClose_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(9, 233);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "See Also";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(9, 197);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "See Reference";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(9, 161);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "Scope Note";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // approved
            // 
            this.approved.EditValue = "";
            this.approved.Location = new System.Drawing.Point(104, 132);
            this.approved.Name = "approved";
            this.approved.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.approved.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.approved.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.approved.Properties.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.approved.Size = new System.Drawing.Size(75, 20);
            this.approved.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "Approved";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(270, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Language";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Department";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Classification";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Lexicon(s)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Term";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.RelTerm);
            this.xtraTabPage2.Controls.Add(this.label7);
            this.xtraTabPage2.Controls.Add(this.UKALT);
            this.xtraTabPage2.Controls.Add(this.UK);
            this.xtraTabPage2.Controls.Add(this.RT);
            this.xtraTabPage2.Controls.Add(this.ALT);
            this.xtraTabPage2.Controls.Add(this.UF);
            this.xtraTabPage2.Controls.Add(this.NT);
            this.xtraTabPage2.Controls.Add(this.BT);
            this.xtraTabPage2.Controls.Add(this.linkCancel2);
            this.xtraTabPage2.Controls.Add(this.linkSave2);
            this.xtraTabPage2.Controls.Add(this.linkSaveClose2);
            this.xtraTabPage2.Controls.Add(this.label17);
            this.xtraTabPage2.Controls.Add(this.label16);
            this.xtraTabPage2.Controls.Add(this.label15);
            this.xtraTabPage2.Controls.Add(this.label14);
            this.xtraTabPage2.Controls.Add(this.label13);
            this.xtraTabPage2.Controls.Add(this.label12);
            this.xtraTabPage2.Controls.Add(this.label11);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(612, 395);
            this.xtraTabPage2.Text = "Relationships";
            // 
            // RelTerm
            // 
            this.RelTerm.AutoSize = true;
            this.RelTerm.Location = new System.Drawing.Point(149, 7);
            this.RelTerm.Name = "RelTerm";
            this.RelTerm.Size = new System.Drawing.Size(29, 13);
            this.RelTerm.TabIndex = 15;
            this.RelTerm.Text = "term";
            this.RelTerm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(107, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Term";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // UKALT
            // 
            this.UKALT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UKALT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UKALT.Appearance.Options.UseBackColor = true;
            this.UKALT.CarryOver = false;
            this.UKALT.CarryOverFromParent = false;
            this.UKALT.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.UKALT.DataDirectoryInfo = null;
            this.UKALT.FieldMetadata = null;
            this.UKALT.FieldName = "termlookup";
            this.UKALT.Lexicon = null;
            this.UKALT.Location = new System.Drawing.Point(152, 268);
            this.UKALT.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.UKALT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.UKALT.Name = "UKALT";
            this.UKALT.OverRideAuthority = "";
            this.UKALT.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.UKALT.ParentTerm = null;
            this.UKALT.ReadOnly = false;
            this.UKALT.Size = new System.Drawing.Size(421, 22);
            this.UKALT.TabIndex = 6;
            this.UKALT.TableName = "system";
            // 
            // UK
            // 
            this.UK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UK.Appearance.Options.UseBackColor = true;
            this.UK.CarryOver = false;
            this.UK.CarryOverFromParent = false;
            this.UK.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.UK.DataDirectoryInfo = null;
            this.UK.FieldMetadata = null;
            this.UK.FieldName = "termlookup";
            this.UK.Lexicon = null;
            this.UK.Location = new System.Drawing.Point(152, 228);
            this.UK.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.UK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.UK.Name = "UK";
            this.UK.OverRideAuthority = "";
            this.UK.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.UK.ParentTerm = null;
            this.UK.ReadOnly = false;
            this.UK.Size = new System.Drawing.Size(421, 22);
            this.UK.TabIndex = 5;
            this.UK.TableName = "system";
            // 
            // RT
            // 
            this.RT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.RT.Appearance.Options.UseBackColor = true;
            this.RT.CarryOver = false;
            this.RT.CarryOverFromParent = false;
            this.RT.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.RT.DataDirectoryInfo = null;
            this.RT.FieldMetadata = null;
            this.RT.FieldName = "termlookup";
            this.RT.Lexicon = null;
            this.RT.Location = new System.Drawing.Point(152, 189);
            this.RT.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.RT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.RT.Name = "RT";
            this.RT.OverRideAuthority = "";
            this.RT.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.RT.ParentTerm = null;
            this.RT.ReadOnly = false;
            this.RT.Size = new System.Drawing.Size(421, 22);
            this.RT.TabIndex = 4;
            this.RT.TableName = "system";
            // 
            // ALT
            // 
            this.ALT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ALT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ALT.Appearance.Options.UseBackColor = true;
            this.ALT.CarryOver = false;
            this.ALT.CarryOverFromParent = false;
            this.ALT.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.ALT.DataDirectoryInfo = null;
            this.ALT.FieldMetadata = null;
            this.ALT.FieldName = "termlookup";
            this.ALT.Lexicon = null;
            this.ALT.Location = new System.Drawing.Point(152, 148);
            this.ALT.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ALT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ALT.Name = "ALT";
            this.ALT.OverRideAuthority = "";
            this.ALT.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.ALT.ParentTerm = null;
            this.ALT.ReadOnly = false;
            this.ALT.Size = new System.Drawing.Size(421, 22);
            this.ALT.TabIndex = 3;
            this.ALT.TableName = "system";
            // 
            // UF
            // 
            this.UF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UF.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UF.Appearance.Options.UseBackColor = true;
            this.UF.CarryOver = false;
            this.UF.CarryOverFromParent = false;
            this.UF.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.UF.DataDirectoryInfo = null;
            this.UF.FieldMetadata = null;
            this.UF.FieldName = "termlookup";
            this.UF.Lexicon = null;
            this.UF.Location = new System.Drawing.Point(152, 108);
            this.UF.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.UF.LookAndFeel.UseDefaultLookAndFeel = false;
            this.UF.Name = "UF";
            this.UF.OverRideAuthority = "";
            this.UF.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.UF.ParentTerm = null;
            this.UF.ReadOnly = false;
            this.UF.Size = new System.Drawing.Size(421, 22);
            this.UF.TabIndex = 2;
            this.UF.TableName = "system";
            // 
            // NT
            // 
            this.NT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.NT.Appearance.Options.UseBackColor = true;
            this.NT.CarryOver = false;
            this.NT.CarryOverFromParent = false;
            this.NT.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.NT.DataDirectoryInfo = null;
            this.NT.FieldMetadata = null;
            this.NT.FieldName = "termlookup";
            this.NT.Lexicon = null;
            this.NT.Location = new System.Drawing.Point(152, 68);
            this.NT.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.NT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.NT.Name = "NT";
            this.NT.OverRideAuthority = "";
            this.NT.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.NT.ParentTerm = null;
            this.NT.ReadOnly = false;
            this.NT.Size = new System.Drawing.Size(421, 22);
            this.NT.TabIndex = 1;
            this.NT.TableName = "system";
            // 
            // BT
            // 
            this.BT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BT.Appearance.Options.UseBackColor = true;
            this.BT.CarryOver = false;
            this.BT.CarryOverFromParent = false;
            this.BT.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
            this.BT.DataDirectoryInfo = null;
            this.BT.FieldMetadata = null;
            this.BT.FieldName = "termlookup";
            this.BT.Lexicon = null;
            this.BT.Location = new System.Drawing.Point(152, 28);
            this.BT.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BT.Name = "BT";
            this.BT.OverRideAuthority = "";
            this.BT.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.BT.ParentTerm = null;
            this.BT.ReadOnly = false;
            this.BT.Size = new System.Drawing.Size(421, 22);
            this.BT.TabIndex = 0;
            this.BT.TableName = "system";
            // 
            // linkCancel2
            // 
            this.linkCancel2.AutoSize = true;
            this.linkCancel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCancel2.Location = new System.Drawing.Point(568, 360);
            this.linkCancel2.Name = "linkCancel2";
            this.linkCancel2.Size = new System.Drawing.Size(39, 13);
            this.linkCancel2.TabIndex = 9;
            this.linkCancel2.TabStop = true;
            this.linkCancel2.Text = "Cancel";
            this.linkCancel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel2_LinkClicked);
            // 
            // linkSave2
            // 
            this.linkSave2.AutoSize = true;
            this.linkSave2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSave2.Location = new System.Drawing.Point(528, 360);
            this.linkSave2.Name = "linkSave2";
            this.linkSave2.Size = new System.Drawing.Size(31, 13);
            this.linkSave2.TabIndex = 8;
            this.linkSave2.TabStop = true;
            this.linkSave2.Text = "Save";
            this.linkSave2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
            // 
            // linkSaveClose2
            // 
            this.linkSaveClose2.AutoSize = true;
            this.linkSaveClose2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSaveClose2.Location = new System.Drawing.Point(432, 360);
            this.linkSaveClose2.Name = "linkSaveClose2";
            this.linkSaveClose2.Size = new System.Drawing.Size(81, 13);
            this.linkSaveClose2.TabIndex = 7;
            this.linkSaveClose2.TabStop = true;
            this.linkSaveClose2.Text = "Save and Close";
            this.linkSaveClose2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveClose_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(56, 268);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 16);
            this.label17.TabIndex = 13;
            this.label17.Text = "UK Alternate";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(104, 228);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 16);
            this.label16.TabIndex = 11;
            this.label16.Text = "UK";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(80, 188);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 16);
            this.label15.TabIndex = 9;
            this.label15.Text = "Related";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(72, 148);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 16);
            this.label14.TabIndex = 7;
            this.label14.Text = "Alternate";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 108);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(144, 16);
            this.label13.TabIndex = 5;
            this.label13.Text = "Use For and Equivalent";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 16);
            this.label12.TabIndex = 3;
            this.label12.Text = "Narrower Terms";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(40, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "Broader Terms";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LexiconInfo
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LexiconInfo";
            this.Size = new System.Drawing.Size(616, 448);
            this.Enter += new System.EventHandler(this.LexiconInfo_Enter);
            this.Leave += new System.EventHandler(this.LexiconInfo_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.approved.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        /// <summary>
        /// Status bar; StatusMode carries the mode caption that StatusChange writes and
        /// SaveFunction reads back through UpdateType.
        /// </summary>
        DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.Bar bar2;
        DevExpress.XtraBars.BarStaticItem StatusMode;

        /// <summary>
        /// Two pages, "Term" and "Relationships", switched by NextPage.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        DevExpress.XtraTab.XtraTabPage xtraTabPage2;

        Label label2;
        Label label1;
        /// <summary>
        /// Offers "Yes" and "No"; loadTabs writes one of them from Appr_term and UpdateFromTabs
        /// maps the text back.
        /// </summary>
        DevExpress.XtraEditors.ComboBoxEdit approved;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label10;
        private Label label9;
        private Label label8;
        private LinkLabel linkCancel;
        private LinkLabel linkSave;
        private LinkLabel linkSaveClose;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        /// <summary>
        /// Relationship strings as first loaded, terms separated by " --"; loadTabs copies them
        /// into the editors and each modify helper compares the edited text against them to find
        /// links to delete.
        /// </summary>
        public string RelBT = "";
        public string RelNT = "";
        public string RelALT = "";
        public string RelRT = "";
        public string RelUK = "";
        public string RelUKALT = "";
        public string RelUF = "";
        /// <summary>
        /// Lexicon list of the term as loaded; the modify helpers compare the lexicon editor with
        /// it and delete old links under each of these lexicons.
        /// </summary>
        private string originalClasses = "";
        private Label RelatedLexicon;
        private Label ParentLexicon;










        /// <summary>
        /// Chooses which branch enableFields takes; SaveFunction and CancelModify set it back to
        /// true.
        /// </summary>
        private bool allowTermModifications = true;
        /// <summary>
        /// Copy of the status caption; SaveFunction and MainTerm_Validated search it for "Add
        /// Mode", "Copy Mode" and "Add To Lexicon Mode".
        /// </summary>
        string UpdateType = "";
        /// <summary>
        /// Set controls to editable mode.
        /// </summary>
        private void enableFields()
        {
            // In both branches the lexicon list editor stays read-only, so that list changes only
            // through code such as BeginAdd and SelectTerm_Leave; this branch also opens the term
            // detail fields.
            if (this.allowTermModifications)
            {
                this.MainTerm.ReadOnly = false;
                this.Lexiconselect.ReadOnly = true;
                this.Classification.ReadOnly = false;
                this.department.ReadOnly = false;
                this.language.ReadOnly = false;
                this.approved.Properties.ReadOnly = false;
                this.ScopeNote.ReadOnly = false;

                
                this.Note.ControlHandler.ReadOnly = false;
                this.Reference.ReadOnly = false;
                this.SeeAlso.ReadOnly = false;
                this.SelectTerm.ReadOnly = false;

                this.linkSave.Enabled = true;
                this.linkSave2.Enabled = true;
                this.linkSaveClose.Enabled = true;
                this.linkSaveClose2.Enabled = true;
                this.linkCancel.Enabled = true;
                this.linkCancel2.Enabled = true;
                this.linkSave.Visible = true;
                this.linkSaveClose.Visible = true;
                this.linkCancel.Visible = true;
                // "Save and Add Another" becomes visible here, but its Enabled flag is set only by
                // BeginAdd and BeginAddToLexicon, because disableFields clears it and neither
                // branch here sets it.
                this.linkAddAnother.Visible = true;
                this.linkCancel.Enabled = true;
                this.linkCancel2.Enabled = true;

                this.BT.ControlHandler.ReadOnly = false;
                this.ALT.ControlHandler.ReadOnly = false;
                this.NT.ControlHandler.ReadOnly = false;
                this.RT.ControlHandler.ReadOnly = false;
                this.UK.ControlHandler.ReadOnly = false;
                this.UKALT.ControlHandler.ReadOnly = false;
                this.UF.ControlHandler.ReadOnly = false;
                this.SelectTerm.ReadOnly = false;
                this.MainTerm.Focus();
            }
            else
            {
                
                // Without term modification rights the detail fields keep the read-only state
                // disableFields gave them; only SelectTerm, Note, the relationship editors and the
                // save and cancel links open.
                this.Lexiconselect.ReadOnly = true;
                this.SelectTerm.ReadOnly = false;


                this.linkSave.Enabled = true;
                this.linkSave2.Enabled = true;
                this.linkSaveClose.Enabled = true;
                this.linkSaveClose2.Enabled = true;
                this.linkCancel.Enabled = true;
                this.linkCancel2.Enabled = true;
                this.linkSave.Visible = true;
                this.linkSaveClose.Visible = true;
                this.linkCancel.Visible = true;
                this.linkAddAnother.Visible = true;
                this.linkCancel.Enabled = true;
                this.linkCancel2.Enabled = true;

                this.BT.ControlHandler.ReadOnly = false;
                this.ALT.ControlHandler.ReadOnly = false;
                this.NT.ControlHandler.ReadOnly = false;
                this.RT.ControlHandler.ReadOnly = false;
                this.UK.ControlHandler.ReadOnly = false;
                this.UKALT.ControlHandler.ReadOnly = false;
                this.UF.ControlHandler.ReadOnly = false;
                this.SelectTerm.ReadOnly = false;
                this.Note.ControlHandler.ReadOnly = false;
                this.MainTerm.Focus();                
            }
        }

        /// <summary>
        /// Set controls to read only mode.
        /// </summary>
        private void disableFields()
        {
            // Read-only view mode: the first tab's links are disabled and hidden, while the second
            // tab's links are only disabled and stay visible.
            this.MainTerm.ReadOnly = true;
            this.Lexiconselect.ReadOnly = true;
            this.Classification.ReadOnly = true;
            this.department.ReadOnly = true;
            this.language.ReadOnly = true;
            this.approved.Properties.ReadOnly = true;
            this.ScopeNote.ReadOnly = true;
            this.Note.ControlHandler.ReadOnly = true;
            this.Reference.ReadOnly = true;
            this.SeeAlso.ReadOnly = true;
            this.SelectTerm.ReadOnly = true;

            this.linkSave.Enabled = false;
            this.linkSaveClose.Enabled = false;
            this.linkCancel.Enabled = false;
            this.linkSave2.Enabled = false;
            this.linkSaveClose2.Enabled = false;
            this.linkAddAnother.Enabled = false;
            this.linkCancel2.Enabled = false;

            this.linkSave.Visible = false;
            this.linkSaveClose.Visible = false;
            this.linkCancel.Visible = false;
            this.linkAddAnother.Visible = false;
            this.linkCancel2.Enabled = false;

            this.BT.ControlHandler.ReadOnly = true;
            this.ALT.ControlHandler.ReadOnly = true;
            this.NT.ControlHandler.ReadOnly = true;
            this.RT.ControlHandler.ReadOnly = true;
            this.UK.ControlHandler.ReadOnly = true;
            this.UKALT.ControlHandler.ReadOnly = true;
            this.UF.ControlHandler.ReadOnly = true;
            this.SelectTerm.ReadOnly = true;              
        }

        /// <summary>
        /// Called by SelectTerm_Leave when LexiconTree.AllowTermUpdate refuses the lexicon list;
        /// Classification is not touched here and Note is left editable.
        /// </summary>
        private void disableLockedFields()
        {
            this.department.ReadOnly = true;
            this.language.ReadOnly = true;
            this.approved.Properties.ReadOnly = true;
            this.ScopeNote.ReadOnly = true;
            this.Reference.ReadOnly = true;
            this.SeeAlso.ReadOnly = true;
            this.SelectTerm.ReadOnly = true;
            this.Note.ReadOnly = false;
        }

        /// <summary>
        /// Reverse of disableLockedFields, reopening the same detail fields plus Classification and
        /// Note.
        /// </summary>
        private void enableLockedFields()
        {
            this.Classification.ReadOnly = false;
            this.department.ReadOnly = false;
            this.language.ReadOnly = false;
            this.approved.Properties.ReadOnly = false;
            this.ScopeNote.ReadOnly = false;
            this.Reference.ReadOnly = false;
            this.SeeAlso.ReadOnly = false;
            this.SelectTerm.ReadOnly = false;
            this.Note.ReadOnly = false;
        }


        /// <summary>
        /// Fill TextBoxes with data.
        /// </summary>
        private void loadTabs()
        {
            // Does nothing before a term is loaded; otherwise refreshes the audit labels, then
            // fills the editors or, for a blank term, clears them.
            if (netTerm != null)
            {
                AddUpdateFields();
                if (netTerm.Term.Trim().Length > 0)
                {
                    this.MainTerm.ControlHandler.ControlHandled.EditValue = netTerm.Term.Trim();
                    RelTerm.Text = netTerm.Term.Trim();
                    // The loaded lexicon list is kept in originalClasses as well, so a later
                    // modify can tell whether the user changed it.
                    this.Lexiconselect.ControlHandler.ControlHandled.EditValue = netTerm.Lexicon;
                    this.originalClasses = netTerm.Lexicon;
                    this.Lexiconselect.ControlHandler.Info.Lexicon = lexicon;
                    this.Classification.ControlHandler.ControlHandled.EditValue = netTerm.Cn;
                    this.department.ControlHandler.ControlHandled.EditValue = netTerm.Department;
                    this.language.ControlHandler.ControlHandled.EditValue = netTerm.Language;
                    // Maps the boolean to the combo's own items so UpdateFromTabs can map the text
                    // back.
                    if (netTerm.Appr_term)
                    {
                        this.approved.Text = "Yes";
                    }
                    else
                    {
                        this.approved.Text = "No";
                    }
                    // Scope note
                    this.ScopeNote.ControlHandler.ControlHandled.EditValue = netTerm.Scope_note;
                    this.Note.ControlHandler.ControlHandled.EditValue = netTerm.Note;
                    this.Reference.ControlHandler.ControlHandled.EditValue = netTerm.See_ref;
                    this.SeeAlso.ControlHandler.ControlHandled.EditValue = netTerm.See_also;
                    this.SelectTerm.ControlHandler.Info.Lexicon = lexicon;

                    // Relationship editors take the Rel* strings, not values read from netTerm;
                    // most lookup holders also receive the current lexicon in their Info.
                    this.BT.ControlHandler.ControlHandled.EditValue = RelBT;
                    this.NT.ControlHandler.ControlHandled.EditValue = RelNT;
                    this.NT.ControlHandler.Info.Lexicon = lexicon;
                    this.RT.ControlHandler.ControlHandled.EditValue = RelRT;
                    this.RT.ControlHandler.Info.Lexicon = lexicon;
                    this.UK.ControlHandler.ControlHandled.EditValue = RelUK;
                    this.UK.ControlHandler.Info.Lexicon = lexicon;
                    this.UKALT.ControlHandler.ControlHandled.EditValue = RelUKALT;
                    this.UKALT.ControlHandler.Info.Lexicon = lexicon;
                    this.UF.ControlHandler.ControlHandled.EditValue = RelUF;
                    this.UF.ControlHandler.Info.Lexicon = lexicon;
                    this.ALT.ControlHandler.ControlHandled.EditValue = RelALT;
                    this.ALT.ControlHandler.Info.Lexicon = lexicon;
                }
                else
                {
                    // A record with a blank term shows as an empty form.
                    emptyTabs();
                }
            }
        }

        /// <summary>
        /// Clear all TextBoxes.
        /// </summary>
        private void emptyTabs()
        {
            // Resets every editor to "" and approved to "No"; the Rel* strings, the audit labels
            // and RelTerm are left as they were.
            this.MainTerm.ControlHandler.ControlHandled.EditValue = "";
            this.Lexiconselect.ControlHandler.ControlHandled.EditValue = "";
            this.Classification.ControlHandler.ControlHandled.EditValue = "";
            this.department.ControlHandler.ControlHandled.EditValue = "";
            this.language.ControlHandler.ControlHandled.EditValue = "";
            this.approved.Text = "No";
            this.SelectTerm.ControlHandler.ControlHandled.EditValue = "";
            this.ScopeNote.ControlHandler.ControlHandled.EditValue = "";
            this.Note.ControlHandler.ControlHandled.EditValue = "";
            this.Reference.ControlHandler.ControlHandled.EditValue = "";
            this.SeeAlso.ControlHandler.ControlHandled.EditValue = "";
            this.BT.ControlHandler.ControlHandled.EditValue = "";
            this.NT.ControlHandler.ControlHandled.EditValue = "";
            this.RT.ControlHandler.ControlHandled.EditValue = "";
            this.UK.ControlHandler.ControlHandled.EditValue = "";
            this.UKALT.ControlHandler.ControlHandled.EditValue = "";
            this.UF.ControlHandler.ControlHandled.EditValue = "";
            this.ALT.ControlHandler.ControlHandled.EditValue = "";
        }

        /// <summary>
        /// Update record from TextBoxes.
        /// </summary>
        private void UpdateFromTabs()
        {
            // Copies editor values into netTerm; each EditValue must be non-null for ToString,
            // which holds after loadTabs or emptyTabs since both assign every editor.
            netTerm.Term = this.MainTerm.ControlHandler.ControlHandled.EditValue.ToString();
            netTerm.Lexicon = this.Lexiconselect.ControlHandler.ControlHandled.EditValue.ToString();
            // If it is the lexicon that the term is locked to, we do not allow the 
            // locked parameters to be modified.
            if (!lockedLexicon)
            {
                netTerm.Cn = this.Classification.ControlHandler.ControlHandled.EditValue.ToString();
                netTerm.Department = this.department.ControlHandler.ControlHandled.EditValue.ToString();
                netTerm.Language = this.language.ControlHandler.ControlHandled.EditValue.ToString();
                // Any text containing "YES" in any case counts as approved: "Yes" gives index 0
                // and true, "No" gives -1 and false.
                if (approved.Text.ToUpper().IndexOf("YES") > -1)
                    netTerm.Appr_term = true;
                else
                    netTerm.Appr_term = false;
                netTerm.Scope_note = this.ScopeNote.ControlHandler.ControlHandled.EditValue.ToString();
                netTerm.See_ref = this.Reference.ControlHandler.ControlHandled.EditValue.ToString();
                netTerm.See_also = this.SeeAlso.ControlHandler.ControlHandled.EditValue.ToString();
            }
            // The note is copied back even when lockedLexicon keeps the other detail fields
            // unchanged.
            netTerm.Note = this.Note.ControlHandler.ControlHandled.EditValue.ToString();
        }

        /// <summary>
        /// Load the full hierarchy of the lexicon.
        /// </summary>
        private void SelectFile()
        {
            // Loads the whole hierarchy of the current lexicon and adds a computed "Shortened"
            // column; in a DataColumn expression SUBSTRING is 1-based, so it keeps the first 100
            // characters of term.
            toFile = new LexiconData();
            toFile.LoadHierLexcion(lexicon);
            string columnName = "Shortened";
            toFile.DefaultView.Table.Columns.Add(
                new DataColumn(columnName, typeof(string), 
                    "SUBSTRING(term,1,100)"));
        }

        /// <summary>
        /// Change current status and notify lexicon window.
        /// </summary>
        /// <param name="NewStatus">The message to notify.</param>
        public void StatusChange(string NewStatus)
        {
            // Caption and UpdateType are always set together, so every mode switch must go through
            // here for SaveFunction to branch correctly.
            this.StatusMode.Caption = NewStatus;
            UpdateType = this.StatusMode.Caption;
        }

        /// <summary>
        /// Set window to edit mode.
        /// </summary>
        public void BeginModify(bool AllowTermModifications)
        {
            // The flag is stored before BeginModify runs so enableFields reads the new value.
            allowTermModifications = AllowTermModifications;
            BeginModify();
        }
        public void BeginModify()
        {
            StatusChange(Language.TranslateMessage("Modify Mode"));
            enableFields();
        }
        /// <summary>
        /// Same as BeginCopy except that the lexicon editor keeps its current value.
        /// </summary>
        public void BeginCopyRecord()
        {
            StatusChange(Language.TranslateMessage("Copy Mode"));
            enableFields();
        }
        /// <summary>
        /// Set window for adding new term.
        /// </summary>
        public void BeginAdd()
        {
            // Shows the free-text term editor instead of the lookup, enables "Save and Add
            // Another" and starts from an empty form.
            this.SelectTerm.Visible = false;
            this.MainTerm.Visible = true;
            this.linkAddAnother.Enabled = true;
            StatusChange(Language.TranslateMessage(("Add Mode")));
            // emptyTabs also clears the lexicon editor, which is why the last step refills it with
            // the current lexicon.
            emptyTabs();
            enableFields();
            RelTerm.Text = "";
            this.Lexiconselect.ControlHandler.ControlHandled.EditValue = lexicon;
        }
        public void BeginAddToLexicon()
        {
            // Shows the SelectTerm lookup in place of MainTerm; choosing a term and leaving the
            // lookup loads it through SelectTerm_Leave.
            this.SelectTerm.Visible = true;
            this.MainTerm.Visible = false;
            this.linkAddAnother.Enabled = true;
            StatusChange(Language.TranslateMessage(("Add To Lexicon Mode")));
            emptyTabs();
            enableFields();
            RelTerm.Text = "";
            this.Lexiconselect.ControlHandler.ControlHandled.EditValue = lexicon;
        }

        /// <summary>
        /// Set the window to copy mode and fill controls with data from tree.
        /// </summary>
        public void BeginCopy()
        {
            // Keeps the loaded term's values and sets only the lexicon editor; SaveFunction treats
            // "Copy Mode" like an add, so the copy needs a term text that does not exist yet.
            StatusChange(Language.TranslateMessage(("Copy Mode")));
            enableFields();
            this.Lexiconselect.ControlHandler.ControlHandled.EditValue = lexicon;
        }

        /// <summary>
        /// Check for abiglity to delete a record.
        /// </summary>
        /// <param name="term">String to check.</param>
        /// <returns></returns>
        public bool OKToDelete(string term)
        {
            // The local toFile shadows the field so the hierarchy table is untouched; deletion is
            // refused whenever LexiconData.LoadTerm(term, "", 0) reports success.
            LexiconData toFile;
            toFile = new LexiconData();
            if (toFile.LoadTerm(term, "", 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Set window to delete mode.
        /// </summary>
        public bool BeginDelete()
        {
            // Asks for confirmation; on Yes it deletes the term's relations and the record and
            // raises ResetAll, and either way it returns to view mode, reporting whether the
            // delete happened.
            StatusChange(Language.TranslateMessage(("Delete Mode")));

            DialogResult result=QuickForms.Sure("Are you sure you want to permanently delete the term '[" + netTerm.Term.Trim() + "]'?");
            if (result == DialogResult.Yes)
            {
                // A new local NetRelate, shadowing the shared field, removes all relations of the
                // term by its id before the term row goes.
                NetRelate netRelate = new NetRelate();
                netRelate.RemoveTerm(netTerm.Term_id);
                // The text is read before the row is deleted, because ADO.NET refuses to read
                // fields of a deleted DataRow.
                string sTerm = netTerm.Term;


                // Deletes the first row of netTerm's table, the loaded term, and Save writes the
                // deletion.
                netTerm.DefaultView.Table.Rows[0].Delete();
                netTerm.Save();                
                QuickForms.NormalMessage("The term '[" + sTerm + "]' is deleted.");
                finalValue = "";
                OnResetAll(null);
                StatusChange(Language.TranslateMessage(("View Mode")));
                return true;
            }
            StatusChange(Language.TranslateMessage(("View Mode")));
            return false;
        }
        public bool BeginRemoveTerm()
        {
            // Detaches the term from the current lexicon only: its relations under classid are
            // deleted and the lexicon name is cut from its lexicon list, while the record itself
            // stays.
            StatusChange(Language.TranslateMessage(("Remove Mode")));

            DialogResult result = QuickForms.Sure("Are you sure you want to remove the term '[" + netTerm.Term.Trim() + "]' from the lexicon '["+this.lexicon + "]'?");
            string fixTerm = netTerm.Term.Trim();
            if (result == DialogResult.Yes)
            {
                NetRelate netRelate = new NetRelate();
                NetRelate netRelateRemove = new NetRelate();
                // Loads the term's relation rows; each is removed by term1, term2, its relation
                // type and classid, the number LexiconSet derived for this lexicon.
                netRelate.GetAllLexiconTerm(netTerm.Term_id);
                for (int i = 0; i < netRelate.DefaultView.Count; i++)
                {
                    DataRow dr = netRelate.DefaultView[i].Row;
                    netRelateRemove.RemoveType(Convert.ToInt32(dr["term1"]),Convert.ToInt32(dr["term2"]),
                        this.classid,dr["relation"].ToString());
                }
                // For "Animals --Plants --Colors" with lexicon "Plants", the first Replace gives
                // "Animals --Colors"; for "Animals --Plants" only the second matches and gives
                // "Animals"; a list that is just "Plants" matches neither and stays as it is.
                netTerm.Lexicon = netTerm.Lexicon.Replace(this.lexicon + " --", "");
                netTerm.Lexicon = netTerm.Lexicon.Replace(" --" + this.lexicon, "");
                netTerm.Save();
                QuickForms.NormalMessage("The term '[" + fixTerm + "]' has been removed from the lexicon '["+this.lexicon+"]'.");
                finalValue = "";
                OnResetAll(null);
                StatusChange(Language.TranslateMessage(("View Mode")));
                return true;
            }
            StatusChange(Language.TranslateMessage(("View Mode")));
            return false;
        }

        /// <summary>
        /// Reads the term of the row whose index equals the node Id, so it relies on SelectFile
        /// having filled toFile and on the tree's nodes following the table's row order.
        /// </summary>
        private void fullhierarchy_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {

            int nodeIndex;
            nodeIndex = e.Node.Id;
            finalValue = toFile.DefaultView.Table.Rows[nodeIndex]["term"].ToString();

        }

        /// <summary>
        /// Check for adding a duplicate record.
        /// </summary>
        /// <returns>True if it is a duplicate, false is it is an add add.</returns>
        private bool DuplicateRecord(out bool inCurrentLexicon)
        {
            // Looks the entered text up with LoadTermNoCheck; when found, inCurrentLexicon is a
            // plain substring test of the stored lexicon list against the current lexicon name.
            inCurrentLexicon = false;
            NetTerm Test = new NetTerm();
            if (Test.LoadTermNoCheck(this.MainTerm.ControlHandler.ControlHandled.EditValue.ToString()))
            {
                inCurrentLexicon = Test.s_Lexicon.Contains(lexicon);
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Allow user to cancel, save and save and close during and add or modify process.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            // Saves with notification, then shows MainTerm again, since add-to-lexicon mode had
            // hidden it; the result of the save is not checked here.
            SaveFunction(true);
            this.MainTerm.Visible = true;
        }
        /// <summary>
        /// Returns false only when validation fails and nothing is written; otherwise saves
        /// according to the current mode, writes the relationships, returns to view mode and
        /// returns true.
        /// </summary>
        public bool SaveFunction(bool NotifyParentForm)
        {

            string SaveString = string.Empty;
            // Clears error marks from an earlier attempt so only the current problems show.
            this.MainTerm.ControlHandler.ControlHandled.ErrorText = "";
            this.Lexiconselect.ControlHandler.ControlHandled.ErrorText = "";

            // Add and Copy create a new record, checked for missing text, duplicates and a missing
            // lexicon first.
            if (UpdateType.IndexOf("Add Mode") > -1 || UpdateType.IndexOf("Copy Mode") > -1)
            {
                // Only a completely empty text fails here; a term of spaces passes and goes on to
                // the duplicate check.
                if (MainTerm.ControlHandler.ControlHandled.Text == string.Empty)
                {
                    SaveString += "You must enter the term." + System.Environment.NewLine;
                    this.MainTerm.ControlHandler.ControlHandled.ErrorText = "You must enter the term.";
                }
                else
                {
                    bool inCurrentLexicon;
                    if (DuplicateRecord(out inCurrentLexicon))
                    {
                        SaveString += "The term " + this.MainTerm.ControlHandler.ControlHandled.EditValue.ToString().Trim() + " already exists." + System.Environment.NewLine;
                        this.MainTerm.ControlHandler.ControlHandled.ErrorText = "The term " + this.MainTerm.ControlHandler.ControlHandled.EditValue.ToString().Trim() + " already exists.";
                    }
                }
                if (this.Lexiconselect.ControlHandler.ControlHandled.Text == string.Empty)
                {
                    SaveString += "You must assign a lexicon to this term." + System.Environment.NewLine;
                    this.Lexiconselect.ControlHandler.ControlHandled.ErrorText = "You must assign a lexicon to this term.";
                }

                // All problems are shown together in one message, and nothing is written.
                if (SaveString != string.Empty)
                {
                    QuickForms.NormalMessage(SaveString);
                    return false;
                }
                if (netTerm == null)
                {
                    netTerm = new NetTerm();
                }
                // AddNew starts a fresh row in netTerm; UpdateFromTabs then fills it from the
                // editors.
                netTerm.AddNew();
                netTerm.Term = MainTerm.ControlHandler.ControlHandled.Text;
                UpdateFromTabs();
                // Added and changed stamps both take the current identity and the local time.
                netTerm.Addedby = RedSecurity.CurrentIdentity.Name;
                netTerm.Addeddate = System.DateTime.Now;
                netTerm.Changedby = RedSecurity.CurrentIdentity.Name;
                netTerm.Changeddate = System.DateTime.Now;
                netTerm.Save();
                // An empty broader field becomes "Unassigned", so a broader link to the term named
                // "Unassigned" is created when no parent was given.
                if (BT.ControlHandler.ControlHandled.Text == string.Empty)
                    BT.ControlHandler.ControlHandled.Text = "Unassigned";
                // The links are written after Save and use netTerm.Term_id; each helper creates
                // one row per related term per lexicon in the current lexicon string.
                addParentRelations(netTerm.Term_id, BT.ControlHandler.ControlHandled.Text);
                addChildRelation(netTerm.Term_id, NT.ControlHandler.ControlHandled.Text);
                addUSEFOR(netTerm.Term_id, UF.ControlHandler.ControlHandled.Text);
                addALT(netTerm.Term_id, ALT.ControlHandler.ControlHandled.Text);
                addRT(netTerm.Term_id, RT.ControlHandler.ControlHandled.Text);
                addUK(netTerm.Term_id, UK.ControlHandler.ControlHandled.Text);
                addUKALT(netTerm.Term_id, UKALT.ControlHandler.ControlHandled.Text);
                disableFields();
                StatusChange(Language.TranslateMessage(("View Mode")));
                // If the saved list lacks the current lexicon, the current lexicon becomes the
                // first entry: for a list "Plants --Colors" and lexicon "Animals", lexicon becomes
                // "Plants"; the links above were already written under the old value.
                if (netTerm.Lexicon.IndexOf(lexicon) == -1)
                {
                    if (netTerm.Lexicon.IndexOf(" --") > -1)
                        lexicon = netTerm.Lexicon.Substring(0, netTerm.Lexicon.IndexOf(" --"));
                    else
                        lexicon = netTerm.Lexicon;
                }

                // The new term's text goes into FinalValue before ResetAll so the host can select
                // it.
                finalValue = this.MainTerm.ControlHandler.ControlHandled.EditValue.ToString();
                if (NotifyParentForm)
                    OnResetAll(null);
                QuickForms.NormalMessage("Term [" + finalValue + "] added!");
            }

            else if (UpdateType.IndexOf("Add To Lexicon Mode") > -1)
            {
                // Adds an existing term, loaded by SelectTerm_Leave, to the lexicon with no
                // validation; its links are only added, never removed, on this path.
                UpdateFromTabs();
                netTerm.Changedby = RedSecurity.CurrentIdentity.Name;
                netTerm.Changeddate = System.DateTime.Now;
                netTerm.Save();
                if (BT.ControlHandler.ControlHandled.Text == string.Empty)
                    BT.ControlHandler.ControlHandled.Text = "Unassigned";
                addParentRelations(netTerm.Term_id, BT.ControlHandler.ControlHandled.Text);
                addChildRelation(netTerm.Term_id, NT.ControlHandler.ControlHandled.Text);
                addUSEFOR(netTerm.Term_id, UF.ControlHandler.ControlHandled.Text);
                addALT(netTerm.Term_id, ALT.ControlHandler.ControlHandled.Text);
                addRT(netTerm.Term_id, RT.ControlHandler.ControlHandled.Text);
                addUK(netTerm.Term_id, UK.ControlHandler.ControlHandled.Text);
                addUKALT(netTerm.Term_id, UKALT.ControlHandler.ControlHandled.Text);
                disableFields();
                StatusChange(Language.TranslateMessage(("View Mode")));
            }
            else
            {
                // Modify and every other caption end here; only a missing lexicon list blocks the
                // save.
                if (this.Lexiconselect.ControlHandler.ControlHandled.Text == string.Empty)
                {
                    QuickForms.NormalMessage("You must assign a lexicon to this term.");
                    return false;
                }
                UpdateFromTabs();
                netTerm.Changedby = RedSecurity.CurrentIdentity.Name;
                netTerm.Changeddate = System.DateTime.Now;
                netTerm.Save();
                if (BT.ControlHandler.ControlHandled.Text == string.Empty)
                    BT.ControlHandler.ControlHandled.Text = "Unassigned";
                // The modify helpers compare the editors with the Rel* strings and
                // originalClasses, delete what was dropped, then add the current entries again.
                modifyParent(netTerm.Term_id, BT.ControlHandler.ControlHandled.Text);
                modifyCHILD(netTerm.Term_id, NT.ControlHandler.ControlHandled.Text);
                modifyUSEFOR(netTerm.Term_id, UF.ControlHandler.ControlHandled.Text);
                modifyALT(netTerm.Term_id, ALT.ControlHandler.ControlHandled.Text);
                modifyRT(netTerm.Term_id, RT.ControlHandler.ControlHandled.Text);
                modifyUK(netTerm.Term_id, UK.ControlHandler.ControlHandled.Text);
                modifyUKALT(netTerm.Term_id, UKALT.ControlHandler.ControlHandled.Text);
                disableFields();
                StatusChange(Language.TranslateMessage(("View Mode")));
                QuickForms.NormalMessage("Term [" + finalValue + "] modified!");
            }
            // UpdatedTerm follows every successful path when the caller asked for notification.
            if (NotifyParentForm)
                OnUpdatedTerm(null);
            // Returns to the default so a later enableFields call opens all fields again.
            this.allowTermModifications = true;
            return true;
        }

        /// <summary>
        /// Skips all work when neither the broader list nor the lexicon list changed; otherwise
        /// deletes old broader links, then re-adds every current entry through addParentRelations.
        /// </summary>
        protected void modifyParent(int termID, string parentString)
        {
            if (object.Equals(parentString, RelBT) && object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text,originalClasses))
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitParentString = 
                RedString.Split(parentString, " --");
            string[] splitRelBT = RedString.Split(RelBT, " --");
            string[] splitOriginal = RedString.Split(this.originalClasses, " --");
            int i = 0;
            int j = 0;
            int k = 0;
            bool matched = false;
            // Search where to remove
            for (i = 0; i < splitRelBT.Length; i++)            
            {
                j = 0;
                matched = false;
                for (j = 0; j < splitParentString.Length; j++)
                {
                    if (object.Equals(splitParentString[j], splitRelBT[i]))
                    {
                        matched = true;
                        break;
                    }
                }
                // Example: old "A --B", new "B --C", lists unchanged: A has no exact match and its
                // link is deleted, B is kept; if the lexicon list changed, A and B are both
                // deleted.
                if (!matched || !object.Equals(this.Lexiconselect.ControlHandler.ControlHandled.Text,this.originalClasses))
                {
                    if (splitRelBT[i].Trim().Length > 0)
                    {
                        netParentTerm.LoadTerm(splitRelBT[i]);
                        // Only terms that can still be found have links deleted, once per lexicon
                        // in the original list.
                        if (netParentTerm.DefaultView.Count > 0)
                        {
                            for (k = 0; k < splitOriginal.Length; k++)
                                netRelate.RemoveParent(netParentTerm.Term_id, termID, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitOriginal[k])));
                        }
                    }
                }
            }
            addParentRelations(termID, parentString);
        }
        /// <summary>
        /// Creates AddParent(parent, term, lexicon number) for every pair: "Fish [Animals] --Birds"
        /// with lexicon "Animals --Pets" gives four calls, with the bracket part cut off by
        /// RemoveBrackets.
        /// </summary>
        protected void addParentRelations(int termID, string parentString)
        {
            if (parentString == string.Empty)
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitParentString = 
                RedString.Split(parentString, " --");
            string[] splitNetClasses = RedString.Split(this.lexicon, " --");

            for (int i = 0; i < splitParentString.Length; i++)
            {
                netParentTerm.LoadTerm(RemoveBrackets(splitParentString[i]));
                int TERM1 = netParentTerm.Term_id;
                for (int j = 0; j < splitNetClasses.Length; j++)
                    netRelate.AddParent(TERM1, termID,redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitNetClasses[j])));
            }
        }
        /// <summary>
        /// Same diff as modifyParent for narrower terms; each RemoveChild takes this term first and
        /// the narrower term second.
        /// </summary>
        protected void modifyCHILD(int termID, string termString)
        {
            if (object.Equals(termString, RelNT) && object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitRelNT = RedString.Split(RelNT, " --");
            string[] splitOriginal = RedString.Split(this.originalClasses, " --");

            int i = 0;
            int j = 0;
            int k = 0;
            bool matched = false;
            // Search where to remove
            for (i = 0; i < splitRelNT.Length; i++)            
            {
                j = 0;
                matched = false;
                for (j = 0; j < splitTermString.Length; j++)
                {
                    if (object.Equals(splitTermString[j], splitRelNT[i]))
                    {
                        matched = true;
                        break;
                    }
                }
                if (!matched || !object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                {
                    if (splitRelNT[i].Trim().Length > 0)
                    {
                        netParentTerm.LoadTerm(RemoveBrackets(splitRelNT[i]));
                        if (netParentTerm.DefaultView.Count > 0)
                        {
                            for (k = 0; k < splitOriginal.Length; k++)
                                netRelate.RemoveChild(termID, netParentTerm.Term_id, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitOriginal[k])));
                        }
                    }
                }
            }
            addChildRelation(termID, termString);
        }
        /// <summary>
        /// Creates AddChild(term, child, lexicon number) for each narrower term and each lexicon;
        /// the argument order is the reverse of AddParent.
        /// </summary>
        protected void addChildRelation(int termID, string childString)
        {
            if (childString.Trim().Length == 0)
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(childString, " --");
            string[] splitNetClasses = RedString.Split(this.lexicon, " --");
            for (int i = 0; i < splitTermString.Length; i++)
            {
                netParentTerm.LoadTerm(RemoveBrackets(splitTermString[i]));
                int TERM1 = netParentTerm.Term_id;
                for (int j = 0; j < splitNetClasses.Length; j++)
                    netRelate.AddChild(termID, TERM1, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitNetClasses[j])));
            }
        }
        /// <summary>
        /// Creates use-for and equivalent links with AddUFEQ, one per listed term per lexicon; a
        /// blank or all-space string adds nothing.
        /// </summary>
        protected void addUSEFOR(int termID, string termString)
        {
            if (termString.Trim().Length == 0)
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitNetClasses = RedString.Split(this.lexicon, " --");
            for (int i = 0; i < splitTermString.Length; i++)
            {
                netParentTerm.LoadTerm(RemoveBrackets(splitTermString[i]));
                int TERM1 = netParentTerm.Term_id;
                for (int j = 0; j < splitNetClasses.Length; j++)
                    netRelate.AddUFEQ(termID, TERM1, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitNetClasses[j])));
            }
        }

        /// <summary>
        /// Diff for use-for terms: unmatched old entries, or all old entries after a lexicon list
        /// change, lose their AddUFEQ link under each original lexicon before the current list is
        /// re-added.
        /// </summary>
        protected void modifyUSEFOR(int termID, string termString)
        {
            if(object.Equals(termString,RelUF) && object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text,originalClasses))
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitRelUF = RedString.Split(RelUF, " --");
            string[] splitOriginal = RedString.Split(this.originalClasses, " --");

            int i = 0;
            int j = 0;
            int k = 0;
            bool matched = false;
            // Search where to remove
            for (i = 0; i < splitRelUF.Length; i++)            
            {
                j = 0;
                matched = false;
                for (j = 0; j < splitTermString.Length; j++)
                {
                    if (object.Equals(splitTermString[j], splitRelUF[i]))
                    {
                        matched = true;
                        break;
                    }
                }
                if (!matched || !object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                {
                    if (splitRelUF[i].Trim().Length > 0)
                    {
                        netParentTerm.LoadTerm(RemoveBrackets(splitRelUF[i]));
                        if (netParentTerm.DefaultView.Count > 0)
                        {
                            for (k = 0; k < splitOriginal.Length; k++)
                                netRelate.RemoveUFEQ(termID, netParentTerm.Term_id, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitOriginal[k])));
                        }
                    }
                }
            }
            addUSEFOR(termID, termString);
        }
        /// <summary>
        /// Same diff for alternate terms, deleting through RemoveALT before addALT re-adds the
        /// current list.
        /// </summary>
        protected void modifyALT(int termID, string termString)
        {
            if (object.Equals(termString, RelALT) && object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitRelALT = RedString.Split(RelALT, " --");
            string[] splitOriginal = RedString.Split(this.originalClasses, " --");

            int i = 0;
            int j = 0;
            int k = 0;
            bool matched = false;
            // Search where to remove
            for (i = 0; i < splitRelALT.Length; i++)            
            {
                j = 0;
                matched = false;
                for (j = 0; j < splitTermString.Length; j++)
                {
                    if (object.Equals(splitTermString[j], splitRelALT[i]))
                    {
                        matched = true;
                        break;
                    }
                }
                if (!matched || !object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                {
                    if (splitRelALT[i].Trim().Length > 0)
                    {
                        netParentTerm.LoadTerm(RemoveBrackets(splitRelALT[i]));
                        if (netParentTerm.DefaultView.Count > 0)
                        {
                            for (k = 0; k < splitOriginal.Length; k++)
                                netRelate.RemoveALT(termID, netParentTerm.Term_id, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitOriginal[k])));
                        }
                    }
                }
            }
            addALT(termID, termString);
        }
        /// <summary>
        /// Creates AddALT links from this term to each listed term under each lexicon; bracketed
        /// suffixes are cut before lookup.
        /// </summary>
        protected void addALT(int termID, string termString)
        {
            if (termString.Trim().Length == 0)
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitNetClasses = RedString.Split(this.lexicon, " --");
            for (int i = 0; i < splitTermString.Length; i++)
            {
                netParentTerm.LoadTerm(RemoveBrackets(splitTermString[i]));
                int TERM1 = netParentTerm.Term_id;
                for (int j = 0; j < splitNetClasses.Length; j++)
                    netRelate.AddALT(termID, TERM1, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitNetClasses[j])));
            }
        }
        /// <summary>
        /// Same diff for related terms, deleting through RemoveRelated under each original lexicon
        /// before addRT runs.
        /// </summary>
        protected void modifyRT(int termID, string termString)
        {
            if (object.Equals(termString, RelRT) && object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitRelRT = RedString.Split(RelRT, " --");
            string[] splitOriginal = RedString.Split(this.originalClasses, " --");

            int i = 0;
            int j = 0;
            int k = 0;
            bool matched = false;
            // Search where to remove
            for (i = 0; i < splitRelRT.Length; i++)            
            {
                j = 0;
                matched = false;
                for (j = 0; j < splitTermString.Length; j++)
                {
                    if (object.Equals(splitTermString[j], splitRelRT[i]))
                    {
                        matched = true;
                        break;
                    }
                }
                if (!matched || !object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                {
                    if (splitRelRT[i].Trim().Length > 0)
                    {
                        netParentTerm.LoadTerm(RemoveBrackets(splitRelRT[i]));
                        if (netParentTerm.DefaultView.Count > 0)
                        {
                            for (k = 0; k < splitOriginal.Length; k++)
                                netRelate.RemoveRelated(termID, netParentTerm.Term_id, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitOriginal[k])));
                        }
                    }
                }
            }
            addRT(termID, termString);
        }
        /// <summary>
        /// Creates AddRelated links from this term to each listed term under each current lexicon.
        /// </summary>
        protected void addRT(int termID, string termString)
        {
            if (termString.Trim().Length == 0)
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitNetClasses = RedString.Split(this.lexicon, " --");
            for (int i = 0; i < splitTermString.Length; i++)
            {
                netParentTerm.LoadTerm(RemoveBrackets(splitTermString[i]));
                int TERM1 = netParentTerm.Term_id;
                for (int j = 0; j < splitNetClasses.Length; j++)
                    netRelate.AddRelated(termID, TERM1, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitNetClasses[j])));
            }
        }
        /// <summary>
        /// Same diff for UK terms, deleting through RemoveUK before addUK re-adds the current list.
        /// </summary>
        protected void modifyUK(int termID, string termString)
        {
            if (object.Equals(termString, RelUK) && object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitRelUK = RedString.Split(RelUK, " --");
            string[] splitOriginal = RedString.Split(this.originalClasses, " --");

            int i = 0;
            int j = 0;
            int k = 0;
            bool matched = false;
            // Search where to remove
            for (i = 0; i < splitRelUK.Length; i++)            
            {
                j = 0;
                matched = false;
                for (j = 0; j < splitTermString.Length; j++)
                {
                    if (object.Equals(splitTermString[j], splitRelUK[i]))
                    {
                        matched = true;
                        break;
                    }
                }
                if (!matched || !object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                {
                    if (splitRelUK[i].Trim().Length > 0)
                    {
                        netParentTerm.LoadTerm(RemoveBrackets(splitRelUK[i]));
                        if (netParentTerm.DefaultView.Count > 0)
                        {
                            for (k = 0; k < splitOriginal.Length; k++)
                                netRelate.RemoveUK(termID, netParentTerm.Term_id, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitOriginal[k])));
                        }
                    }
                }
            }
            addUK(termID, termString);
        }
        /// <summary>
        /// Creates AddUK links, one per listed term per current lexicon; an empty or all-space list
        /// returns at once.
        /// </summary>
        protected void addUK(int termID, string termString)
        {
            if (termString.Trim().Length == 0)
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitNetClasses = RedString.Split(this.lexicon, " --");
            for (int i = 0; i < splitTermString.Length; i++)
            {
                netParentTerm.LoadTerm(RemoveBrackets(splitTermString[i]));
                int TERM1 = netParentTerm.Term_id;
                for (int j = 0; j < splitNetClasses.Length; j++)
                    netRelate.AddUK(termID, TERM1, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitNetClasses[j])));
            }
        }
        /// <summary>
        /// Same diff for UK alternate terms, deleting through RemoveUKALT before addUKALT runs.
        /// </summary>
        protected void modifyUKALT(int termID, string termString)
        {
            if (object.Equals(termString, RelUKALT) && object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitRelUKALT = RedString.Split(RelUKALT, " --");
            string[] splitOriginal = RedString.Split(this.originalClasses, " --");

            int i = 0;
            int j = 0;
            int k = 0;
            bool matched = false;
            // Search where to remove
            for (i = 0; i < splitRelUKALT.Length; i++)            
            {
                j = 0;
                matched = false;
                for (j = 0; j < splitTermString.Length; j++)
                {
                    if (object.Equals(splitTermString[j], splitRelUKALT[i]))
                    {
                        matched = true;
                        break;
                    }
                }
                if (!matched || !object.Equals(Lexiconselect.ControlHandler.ControlHandled.Text, originalClasses))
                {
                    if (splitRelUKALT[i].Trim().Length > 0)
                    {
                        netParentTerm.LoadTerm(RemoveBrackets(splitRelUKALT[i]));
                        if (netParentTerm.DefaultView.Count > 0)
                        {
                            for (k = 0; k < splitOriginal.Length; k++)
                                netRelate.RemoveUKALT(termID, netParentTerm.Term_id, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitOriginal[k])));
                        }
                    }
                }
            }
            addUKALT(termID, termString);
        }
        /// <summary>
        /// Creates AddUKALT links for each listed term and each lexicon in the current lexicon
        /// string.
        /// </summary>
        protected void addUKALT(int termID, string termString)
        {
            if (termString.Trim().Length == 0)
                return;
            NetTerm netParentTerm = new NetTerm();
            string[] splitTermString = 
                RedString.Split(termString, " --");
            string[] splitNetClasses = RedString.Split(this.lexicon, " --");
            for (int i = 0; i < splitTermString.Length; i++)
            {
                netParentTerm.LoadTerm(RemoveBrackets(splitTermString[i]));
                int TERM1 = netParentTerm.Term_id;
                for (int j = 0; j < splitNetClasses.Length; j++)
                    netRelate.AddUKALT(termID, TERM1, redNetClass.GetLexiconNbr(redNetClass.GetLexiconName(splitNetClasses[j])));
            }
        }







        /// <summary>
        /// Raises the event only when a handler is attached; callers in this control pass null
        /// arguments.
        /// </summary>
        protected virtual void OnCloseRequested(EventArgs ev)
        {
            if (CloseFormRequested != null)
            {
                CloseFormRequested(this, ev);
            }
        }

        protected virtual void OnUpdatedTerm(EventArgs ev)
        {
            if (UpdatedTerm != null)
            {
                UpdatedTerm(this, ev);
            }
        }
        private void OnResetAll(EventArgs ev)
        {
            if (ResetAll != null)
            {
                ResetAll(this, ev);
            }
        }

        /// <summary>
        /// Cancel add/modify
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkCancel_Click(object sender, EventArgs e)
        {
            CancelModify();
        }
        /// <summary>
        /// Drops unsaved edits by reloading the editors from netTerm, returns to read-only view
        /// mode and raises UpdatedTerm so the host can refresh.
        /// </summary>
        public void CancelModify()
        {
            this.MainTerm.ControlHandler.ControlHandled.ErrorText = "";
            this.Lexiconselect.ControlHandler.ControlHandled.ErrorText = "";
            loadTabs();
            disableFields();
            StatusChange(Language.TranslateMessage(("View Mode")));
            this.allowTermModifications = true;
            OnUpdatedTerm(null);
        }

        /// <summary>
        /// Save and close from add/modify
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkSaveClose_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Saves with notification, then asks the host to close the form.
            SaveFunction(true);
            OnCloseRequested(null);
        }
        private void AddUpdateFields()
        {
            // Uses the string forms of the audit values, so the labels show whatever text those
            // properties return.
            this.labelUpdated.Text = "Updated by " + netTerm.s_Changedby + " on " + netTerm.s_Changeddate;
            this.labelAdded.Text = "Added by " + netTerm.s_Addedby + " on " + netTerm.s_Addeddate;
        }

        private void linkSaveClose2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Forwards to the first tab's handler so both tabs behave the same.
            linkSaveClose_Click(sender, e);
        }

        private void linkSave2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkSave_LinkClicked(sender, e);
        }

        private void linkCancel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkCancel_Click(sender, e);
        }

        private void linkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // linkCancel_Click ignores its arguments, hence the nulls; MainTerm is shown again in
            // case add-to-lexicon mode had hidden it.
            linkCancel_Click(null, null);
            this.MainTerm.Visible = true;
        }

        private void linkAddAnother_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Saves without notifying the host, then clears the form for the next add.
            SaveFunction(false);
            BeginAdd();
        }

        private void LexiconInfo_Enter(object sender, EventArgs e)
        {
            // Enter and Leave keep InLexiconInfo in step with focus inside this control.
            InLexiconInfo = true;
        }

        private void LexiconInfo_Leave(object sender, EventArgs e)
        {
            InLexiconInfo = false;
        }

        private Label RelTerm;
        private Label label7;
        private RedLabel labelUpdated;
        private RedLabel labelAdded;
        public void SetFocusToFirstControl()
        {
            // Selects the Term tab page.
            this.xtraTabPage1.Select();
        }

        /// <summary>
        /// Cuts at the first "[" when it is after the first character and trims: "Salmon [Fish]"
        /// gives "Salmon", while "[x] y" has it at position 0 and is only trimmed.
        /// </summary>
        private string RemoveBrackets(string StringValue)
        {
                int j = StringValue.IndexOf("[");
                if (j > 0)
                    return StringValue.Substring(0,j).Trim();
                else
                    return StringValue.Trim();
        }

        /// <summary>
        /// Load an existing term chosen for adding to the current lexicon.
        /// </summary>
        private void SelectTerm_Leave(object sender, EventArgs e)
        {
            // Loads the picked term into netTerm; the Rel* strings are cleared first, so loadTabs
            // shows empty relationship editors and the save only adds what the user enters.
            RelTerm.Text = this.SelectTerm.ControlHandler.ControlHandled.Text;
            RelBT = "";
            RelNT = "";
            RelRT = "";
            RelUK = "";
            RelUKALT = "";
            RelUF = "";
            RelALT = "";
            // An unknown term leaves the form as it was, except that RelTerm and the cleared Rel*
            // strings already changed.
            if (!netTerm.LoadTermNoCheck(this.SelectTerm.ControlHandler.ControlHandled.Text))
                return;
            // Replaces the typed text with the stored spelling of the term.
            this.SelectTerm.ControlHandler.ControlHandled.EditValue = netTerm.s_Term.Trim();
            loadTabs();
            // Stamps the loaded record now; the add-to-lexicon branch of SaveFunction writes these
            // values.
            netTerm.Addedby = RedSecurity.CurrentIdentity.Name;
            netTerm.Addeddate = System.DateTime.Now;
            netTerm.Changedby = RedSecurity.CurrentIdentity.Name;
            netTerm.Changeddate = System.DateTime.Now;
            this.BT.Lexicon = "";
            // Appends the current lexicon when missing: stored "Plants" with lexicon "Animals"
            // gives "Plants --Animals"; an empty stored list gives " --Animals", which the next
            // step trims to "Animals" by dropping three characters.
            if (this.Lexiconselect.ControlHandler.ControlHandled.EditValue.ToString().IndexOf(lexicon) == -1)
                this.Lexiconselect.ControlHandler.ControlHandled.EditValue = netTerm.DefaultView[0]["lexicon"].ToString() + " --" + lexicon;
            if (this.Lexiconselect.ControlHandler.ControlHandled.EditValue.ToString().StartsWith(" --"))
                this.Lexiconselect.ControlHandler.ControlHandled.EditValue = this.Lexiconselect.ControlHandler.ControlHandled.EditValue.ToString().Substring(3);
            // LexiconTree.AllowTermUpdate decides from the lexicon list whether the locked detail
            // fields open.
            if (LexiconTree.AllowTermUpdate(this.Lexiconselect.ControlHandler.ControlHandled.EditValue.ToString()))
                enableLockedFields();
            else
                disableLockedFields();
        }

        /// <summary>
        /// Warn about an existing term while adding or copying.
        /// </summary>
        private void MainTerm_Validated(object sender, EventArgs e)
        {
            // Only in add or copy mode: a term already in this lexicon gets a warning, while one
            // from another lexicon offers to switch to add-to-lexicon mode; focus then goes to the
            // lexicon editor.
            bool inCurrentLexicon = false;
            if (UpdateType.IndexOf("Add Mode") > -1 || UpdateType.IndexOf("Copy Mode") > -1)
            {
                if (this.MainTerm.ControlHandler.ControlHandled.Text != string.Empty && DuplicateRecord(out inCurrentLexicon))
                {
                    string enteredTerm = this.MainTerm.ControlHandler.ControlHandled.EditValue.ToString().Trim();
                    if (inCurrentLexicon)
                    {
                        QuickForms.NormalMessage("The term [" + enteredTerm + "] already exists." + System.Environment.NewLine +
                            "Please enter a different term or cancel.");
                    }
                    else if (QuickForms.Sure("The term [" + enteredTerm + "] already exists for another lexicon." + System.Environment.NewLine +
                        "Do you want to add this term to the [" + lexicon + "] lexicon?" + System.Environment.NewLine +
                        "If you choose No, you will need to enter a different term or cancel.") == DialogResult.Yes)
                    {
                        // Switches mode by cancelling, which reloads the previous term and raises
                        // UpdatedTerm, then entering add-to-lexicon mode and calling the Leave
                        // handler directly to load the entered term.
                        CancelModify();
                        BeginAddToLexicon();
                        this.SelectTerm.ControlHandler.ControlHandled.EditValue = enteredTerm;
                        SelectTerm_Leave(this.SelectTerm, EventArgs.Empty);
                    }
                    this.Lexiconselect.Focus();
                }
            }
            // Keeps the term shown on the Relationships tab in step with the typed term.
            RelTerm.Text = this.MainTerm.ControlHandler.ControlHandled.Text;
        }

        private void linkInstallOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a new modeless FormLexiconsInstalled window on each click.
            FormLexiconsInstalled formLexiconsInstalled = new FormLexiconsInstalled();
            formLexiconsInstalled.Show();
        }
    }
}
