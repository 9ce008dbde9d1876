/*
 * Shows one of five mobile panels in a maximised window and offers static helpers that save or add
 * entity data and then run trigger rules. The constructor loads the chosen user control with the
 * shared data directory, entities and tag set name, and wires its close request to close this
 * form. It then selects the matching tab page; the tab headers are hidden, so the user cannot
 * switch pages. DoSave and DoAdd share one pattern: collect trigger lists, prompt the user, write
 * the data, then apply triggers to each master record, returning false if anything throws.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Collections.Generic;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Mobile;
using DevExpress.XtraTab;

namespace Alvavik.WinUIHybrid.Mobile
{
    public class FormMobile : RedFormBase
    {
        private IContainer components;
        private string startKey;
        private string finalValue;
        private string lexicon;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private Bar bar2;
        private Bar bar3;
        private BarSubItem barSubItem1;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem25;
        private BarSubItem barSubItem9;
        private BarButtonItem barButtonItem27;
        private BarButtonItem barButtonItem28;
        public string FinalValue
        {
            get
            {
                return finalValue;
            }
        }
        private BarManager Print;
        private IControlInformation info;
        private DataDirectoryInfo dataDirectoryInfo1;
        private BarButtonItem MenuSave;
        private BarButtonItem MenuPreview;
        private BarButtonItem MenuPrint;
        private BarButtonItem MenuClose;
        private BarButtonItem MenuCut;
        private BarButtonItem MenuCopy;
        private BarButtonItem MenuPaste;
        private BarButtonItem MenuAdd;
        private BarButtonItem MenuAddToLexicon;
        private BarButtonItem MenuModify;
        private BarButtonItem MenuDelete;
        private BarButtonItem MenuRemoveFromLexicon;
        private BarButtonItem MenuCopyRecord;
        private BarSubItem Help;
        private BarButtonItem ToolAdd;
        private BarButtonItem ToolAddTermToLexicon;
        private BarButtonItem ToolModify;
        private BarButtonItem ToolPrint;
        private BarButtonItem ToolPreview;
        private BarButtonItem ToolHelp;
        private bool StartModifyAdd;
        private BarButtonItem ToolSave;
        private BarButtonItem MenuHelp;
        private BarButtonItem ToolCopy;
        private BarStaticItem barStaticItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem1;
        private EntitiesInfo entities;
        private string tagSetName;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LocationCondition locationCondition1;
        private XtraTabPage xtraTabPage2;
        private ContainerLocation containerLocation1;
        private XtraTabPage xtraTabPage3;
        private Inventory inventory1;
        private XtraTabPage xtraTabPage4;
        private MobileModify mobileModify1;
        private XtraTabPage xtraTabPage5;
        private MobileAdd mobileAdd1;
        private bool updateOK;
        /// <summary>
        /// PanelNumber picks which control is loaded: 0 location condition, 1 container location, 2
        /// inventory, 3 modify, 4 add, 5 split modify. For example, PanelNumber 5 loads
        /// mobileModify1 with the split flag true and shows page index 3. A number outside 0 to 5
        /// matches no case, so no control is loaded or wired to close the form.
        /// </summary>
        public FormMobile(DataDirectoryInfo DataDirectoryInfo, EntitiesInfo Entities, string TagSetName, int PanelNumber, string[] readableKey)
        {
            dataDirectoryInfo1 = DataDirectoryInfo;
            entities = Entities;
            tagSetName = TagSetName;
            // This is set before InitializeComponent runs, so the form is already marked maximised
            // when its controls are built.
            this.WindowState = FormWindowState.Maximized;
            InitializeComponent();
            // The tab control's size is set from the form's size once the designer code has run.
            xtraTabControl1.Size = this.Size;     
            // Only the selected control gets LoadUserControl; the other four keep their designer
            // defaults with Entities null.
            switch (PanelNumber)
            {
                case 0:
                    this.locationCondition1.LoadUserControl(dataDirectoryInfo1, entities, TagSetName, readableKey);
                    locationCondition1.CloseFormRequested += new EventHandler(locationCondition1_CloseFormRequested);
                    break;
                case 1:
                    this.containerLocation1.LoadUserControl(dataDirectoryInfo1, entities, TagSetName);
                    containerLocation1.CloseFormRequested += new EventHandler(locationCondition1_CloseFormRequested);
                    break;
                case 2:
                    this.inventory1.LoadUserControl(dataDirectoryInfo1, entities, TagSetName);
                    inventory1.CloseFormRequested += new EventHandler(locationCondition1_CloseFormRequested);
                    break;
                case 3:
                    this.mobileModify1.LoadUserControl(dataDirectoryInfo1, entities, TagSetName, readableKey, false); // normal modify, not special split
                    mobileModify1.CloseFormRequested += new EventHandler(locationCondition1_CloseFormRequested);
                    break;
                case 4:
                    this.mobileAdd1.LoadUserControl(dataDirectoryInfo1, entities, TagSetName, readableKey);
                    mobileAdd1.CloseFormRequested += new EventHandler(locationCondition1_CloseFormRequested);
                    break;
                case 5:
                    this.mobileModify1.LoadUserControl(dataDirectoryInfo1, entities, TagSetName, readableKey, true); // special split modify
                    mobileModify1.CloseFormRequested += new EventHandler(locationCondition1_CloseFormRequested);
                    break;
            }
            // This runs after the panel switch, so the bar manager is registered and translated
            // whichever panel was chosen.
            ControlSettingManagement.RegisterBarManager(Print);
            TranslateForm.TranslateBarManager(this.BarManager);
            // Panel 5 has no page of its own; it shares page index 3, which holds mobileModify1,
            // with panel 3.
            if (PanelNumber == 5)
            {
                xtraTabControl1.SelectedTabPageIndex = 3;
            }
            else
            {
                xtraTabControl1.SelectedTabPageIndex = PanelNumber;
            }
        }
        /// <summary>
        /// Every panel wires its CloseFormRequested event to this one handler, so any loaded
        /// control can close the whole form.
        /// </summary>
        private void locationCondition1_CloseFormRequested(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Disposes the designer container, which owns the Print bar manager, then lets the base
        /// form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the menus, toolbars and five tab pages; each page holds one panel control that
        /// fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMobile));
            this.locationCondition1 = new Alvavik.WinUIHybrid.Mobile.LocationCondition();
            this.Print = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSave = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPreview = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPrint = new DevExpress.XtraBars.BarButtonItem();
            this.MenuClose = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuCut = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCopy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPaste = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAdd = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAddToLexicon = new DevExpress.XtraBars.BarButtonItem();
            this.MenuModify = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCopyRecord = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDelete = new DevExpress.XtraBars.BarButtonItem();
            this.MenuRemoveFromLexicon = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.Help = new DevExpress.XtraBars.BarSubItem();
            this.MenuHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.ToolAdd = new DevExpress.XtraBars.BarButtonItem();
            this.ToolAddTermToLexicon = new DevExpress.XtraBars.BarButtonItem();
            this.ToolModify = new DevExpress.XtraBars.BarButtonItem();
            this.ToolCopy = new DevExpress.XtraBars.BarButtonItem();
            this.ToolSave = new DevExpress.XtraBars.BarButtonItem();
            this.ToolHelp = new DevExpress.XtraBars.BarButtonItem();
            this.ToolPrint = new DevExpress.XtraBars.BarButtonItem();
            this.ToolPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.containerLocation1 = new Alvavik.WinUIHybrid.Mobile.ContainerLocation();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.inventory1 = new Alvavik.WinUIHybrid.Mobile.Inventory();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.mobileModify1 = new Alvavik.WinUIHybrid.Mobile.MobileModify();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.mobileAdd1 = new Alvavik.WinUIHybrid.Mobile.MobileAdd();
            ((System.ComponentModel.ISupportInitialize)(this.Print)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Print
            // 
            this.Print.DockControls.Add(this.barDockControl1);
            this.Print.DockControls.Add(this.barDockControl2);
            this.Print.DockControls.Add(this.barDockControl3);
            this.Print.DockControls.Add(this.barDockControl4);
            this.Print.Form = this;
            this.Print.MaxItemId = 8;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(852, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 709);
            this.barDockControl2.Size = new System.Drawing.Size(852, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 709);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(852, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 709);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 1";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.Help)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 1";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "File";
            this.barSubItem1.Id = 157;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuClose)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuSave
            // 
            this.MenuSave.Caption = "Save";
            this.MenuSave.Id = 163;
            this.MenuSave.ImageIndex = 15;
            this.MenuSave.Name = "MenuSave";
            // 
            // MenuPreview
            // 
            this.MenuPreview.Caption = "Print Preview";
            this.MenuPreview.Id = 164;
            this.MenuPreview.ImageIndex = 34;
            this.MenuPreview.Name = "MenuPreview";
            // 
            // MenuPrint
            // 
            this.MenuPrint.Caption = "Print";
            this.MenuPrint.Id = 165;
            this.MenuPrint.ImageIndex = 33;
            this.MenuPrint.Name = "MenuPrint";
            // 
            // MenuClose
            // 
            this.MenuClose.Caption = "Close";
            this.MenuClose.Id = 166;
            this.MenuClose.ImageIndex = 17;
            this.MenuClose.Name = "MenuClose";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Edit";
            this.barSubItem2.Id = 158;
            this.barSubItem2.ImageIndex = 0;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuAddToLexicon, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCopyRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRemoveFromLexicon)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // MenuCut
            // 
            this.MenuCut.Caption = "Cut";
            this.MenuCut.Id = 167;
            this.MenuCut.ImageIndex = 0;
            this.MenuCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X))));
            this.MenuCut.Name = "MenuCut";
            // 
            // MenuCopy
            // 
            this.MenuCopy.Caption = "Copy";
            this.MenuCopy.Id = 168;
            this.MenuCopy.ImageIndex = 1;
            this.MenuCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C))));
            this.MenuCopy.Name = "MenuCopy";
            // 
            // MenuPaste
            // 
            this.MenuPaste.Caption = "Paste";
            this.MenuPaste.Id = 169;
            this.MenuPaste.ImageIndex = 2;
            this.MenuPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V))));
            this.MenuPaste.Name = "MenuPaste";
            // 
            // MenuAdd
            // 
            this.MenuAdd.Caption = "Add New Term to Lexicon ";
            this.MenuAdd.Id = 178;
            this.MenuAdd.ImageIndex = 29;
            this.MenuAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.MenuAdd.Name = "MenuAdd";
            // 
            // MenuAddToLexicon
            // 
            this.MenuAddToLexicon.Caption = "Add Existing Term To Lexicon";
            this.MenuAddToLexicon.Id = 178;
            this.MenuAddToLexicon.ImageIndex = 162;
            this.MenuAddToLexicon.Name = "MenuAddToLexicon";
            // 
            // MenuModify
            // 
            this.MenuModify.Caption = "Modify This Term";
            this.MenuModify.Id = 179;
            this.MenuModify.ImageIndex = 31;
            this.MenuModify.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.MenuModify.Name = "MenuModify";
            // 
            // MenuCopyRecord
            // 
            this.MenuCopyRecord.Caption = "Copy This Term";
            this.MenuCopyRecord.Id = 181;
            this.MenuCopyRecord.ImageIndex = 119;
            this.MenuCopyRecord.Name = "MenuCopyRecord";
            // 
            // MenuDelete
            // 
            this.MenuDelete.Caption = "Delete This Term";
            this.MenuDelete.Id = 180;
            this.MenuDelete.ImageIndex = 30;
            this.MenuDelete.Name = "MenuDelete";
            // 
            // MenuRemoveFromLexicon
            // 
            this.MenuRemoveFromLexicon.Caption = "Remove This Term From Lexicon";
            this.MenuRemoveFromLexicon.Id = 180;
            this.MenuRemoveFromLexicon.ImageIndex = 163;
            this.MenuRemoveFromLexicon.Name = "MenuRemoveFromLexicon";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "View";
            this.barSubItem3.Id = 214;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Screen Options";
            this.barButtonItem1.Id = 215;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Next Page";
            this.barButtonItem2.Id = 216;
            this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N))));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Previous Page";
            this.barButtonItem3.Id = 217;
            this.barButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R))));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // Help
            // 
            this.Help.Caption = "Help";
            this.Help.Id = 162;
            this.Help.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuHelp)});
            this.Help.Name = "Help";
            // 
            // MenuHelp
            // 
            this.MenuHelp.Caption = "Help";
            this.MenuHelp.Id = 212;
            this.MenuHelp.ImageIndex = 35;
            this.MenuHelp.Name = "MenuHelp";
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "Reports";
            this.barSubItem9.Id = 192;
            this.barSubItem9.ImageIndex = 33;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "Alvavik Reports";
            this.barButtonItem27.Id = 193;
            this.barButtonItem27.ImageIndex = 46;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "Quick Report";
            this.barButtonItem28.Id = 194;
            this.barButtonItem28.ImageIndex = 110;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Tree View Pane";
            this.barButtonItem10.Id = 175;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Record Pane";
            this.barButtonItem11.Id = 176;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Relationships Pane";
            this.barButtonItem12.Id = 177;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "Tag Set Management";
            this.barButtonItem25.Id = 190;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 2";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(143, 247);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ToolAdd, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolAddTermToLexicon),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolHelp)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.Text = "Custom 2";
            // 
            // ToolAdd
            // 
            this.ToolAdd.Caption = "Add New Term to Lexicon";
            this.ToolAdd.Hint = "Add New Term to Lexicon (F9)";
            this.ToolAdd.Id = 198;
            this.ToolAdd.ImageIndex = 29;
            this.ToolAdd.Name = "ToolAdd";
            // 
            // ToolAddTermToLexicon
            // 
            this.ToolAddTermToLexicon.Caption = "Add Existing Term To Lexicon";
            this.ToolAddTermToLexicon.Hint = "Add Existing Term To Lexicon";
            this.ToolAddTermToLexicon.Id = 198;
            this.ToolAddTermToLexicon.ImageIndex = 162;
            this.ToolAddTermToLexicon.Name = "ToolAddTermToLexicon";
            // 
            // ToolModify
            // 
            this.ToolModify.Caption = "Modify Term";
            this.ToolModify.Hint = "Modify This Term (F10)";
            this.ToolModify.Id = 199;
            this.ToolModify.ImageIndex = 31;
            this.ToolModify.Name = "ToolModify";
            // 
            // ToolCopy
            // 
            this.ToolCopy.Caption = "Copy Term";
            this.ToolCopy.Hint = "Copy This Term";
            this.ToolCopy.Id = 204;
            this.ToolCopy.ImageIndex = 119;
            this.ToolCopy.Name = "ToolCopy";
            // 
            // ToolSave
            // 
            this.ToolSave.Caption = "Save";
            this.ToolSave.Id = 205;
            this.ToolSave.ImageIndex = 15;
            this.ToolSave.Name = "ToolSave";
            // 
            // ToolHelp
            // 
            this.ToolHelp.Caption = "Help";
            this.ToolHelp.Id = 211;
            this.ToolHelp.ImageIndex = 35;
            this.ToolHelp.Name = "ToolHelp";
            // 
            // ToolPrint
            // 
            this.ToolPrint.Caption = "Reports";
            this.ToolPrint.Hint = "Reports";
            this.ToolPrint.Id = 208;
            this.ToolPrint.ImageIndex = 33;
            this.ToolPrint.Name = "ToolPrint";
            // 
            // ToolPreview
            // 
            this.ToolPreview.Caption = "Print Preview";
            this.ToolPreview.Hint = "Print Preview";
            this.ToolPreview.Id = 209;
            this.ToolPreview.ImageIndex = 34;
            this.ToolPreview.Name = "ToolPreview";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "View";
            this.barSubItem7.Id = 171;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Tree View Pane";
            this.barButtonItem8.Id = 172;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Record Pane";
            this.barButtonItem9.Id = 173;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 213;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(852, 709);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.locationCondition1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(846, 703);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // locationCondition1
            // 
            this.locationCondition1.AutoScroll = true;
            this.locationCondition1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Viewable;
            this.locationCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationCondition1.Entities = null;
            this.locationCondition1.Location = new System.Drawing.Point(0, 0);
            this.locationCondition1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("locationCondition1.ManualBindingChildren")));
            this.locationCondition1.Name = "locationCondition1";
            this.locationCondition1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("locationCondition1.SearchKeywords")));
            this.locationCondition1.Size = new System.Drawing.Size(846, 703);
            this.locationCondition1.TabIndex = 1;
            this.locationCondition1.UserHasExpectedRights = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.containerLocation1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(846, 703);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // containerLocation1
            // 
            this.containerLocation1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Viewable;
            this.containerLocation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerLocation1.Entities = null;
            this.containerLocation1.Location = new System.Drawing.Point(0, 0);
            this.containerLocation1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("containerLocation1.ManualBindingChildren")));
            this.containerLocation1.Name = "containerLocation1";
            this.containerLocation1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("containerLocation1.SearchKeywords")));
            this.containerLocation1.Size = new System.Drawing.Size(846, 703);
            this.containerLocation1.TabIndex = 0;
            this.containerLocation1.UserHasExpectedRights = true;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.AutoScroll = true;
            this.xtraTabPage3.Controls.Add(this.inventory1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(846, 703);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // inventory1
            // 
            this.inventory1.AutoScroll = true;
            this.inventory1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Viewable;
            this.inventory1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inventory1.Entities = null;
            this.inventory1.Location = new System.Drawing.Point(0, 0);
            this.inventory1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("inventory1.ManualBindingChildren")));
            this.inventory1.Name = "inventory1";
            this.inventory1.SearchKeywords = null;
            this.inventory1.Size = new System.Drawing.Size(846, 703);
            this.inventory1.TabIndex = 0;
            this.inventory1.UserHasExpectedRights = true;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.AutoScroll = true;
            this.xtraTabPage4.Controls.Add(this.mobileModify1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(846, 703);
            this.xtraTabPage4.Text = "xtraTabPage4";
            // 
            // mobileModify1
            // 
            this.mobileModify1.AutoScroll = true;
            this.mobileModify1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Viewable;
            this.mobileModify1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobileModify1.Entities = null;
            this.mobileModify1.Location = new System.Drawing.Point(0, 0);
            this.mobileModify1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("mobileModify1.ManualBindingChildren")));
            this.mobileModify1.Name = "mobileModify1";
            this.mobileModify1.SearchKeywords = null;
            this.mobileModify1.Size = new System.Drawing.Size(846, 703);
            this.mobileModify1.TabIndex = 0;
            this.mobileModify1.UserHasExpectedRights = true;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.AutoScroll = true;
            this.xtraTabPage5.Controls.Add(this.mobileAdd1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(846, 703);
            this.xtraTabPage5.Text = "xtraTabPage5";
            // 
            // mobileAdd1
            // 
            this.mobileAdd1.AutoScroll = true;
            this.mobileAdd1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Viewable;
            this.mobileAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobileAdd1.Entities = null;
            this.mobileAdd1.Location = new System.Drawing.Point(0, 0);
            this.mobileAdd1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("mobileAdd1.ManualBindingChildren")));
            this.mobileAdd1.Name = "mobileAdd1";
            this.mobileAdd1.SearchKeywords = null;
            this.mobileAdd1.Size = new System.Drawing.Size(846, 703);
            this.mobileAdd1.TabIndex = 0;
            this.mobileAdd1.UserHasExpectedRights = true;
            // 
            // FormMobile
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(852, 709);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximumSize = new System.Drawing.Size(868, 1266);
            this.Name = "FormMobile";
            this.Text = "Re:discovery Mobile";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Print)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Closes the form in the same way as a panel's close request.
        /// </summary>
        private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

     #endregion

        /// <summary>
        /// Save flow: read the trigger lists, prompt the user, save, then apply the chosen triggers
        /// record by record. Prompts come before the save, so the user's choices are known before
        /// any data is written.
        /// </summary>
        public static bool DoSave(EntitiesInfo Entities, DataDirectoryInfo dataDirectoryInfo, string Name)
        {

            try
            {
                TableModuleBase tmb = new TableModuleBase();
                tmb.Entities = Entities;

                // The trigger list is read before saving, so triggers are chosen against the data
                // as it stands before the save.
                ArrayList RemoveTriggersTemp = Entities.GetTriggerInfoList(dataDirectoryInfo, Name, false);
                ArrayList RemoveEventTriggersTemp = Entities.GetEventTriggerInfoList(dataDirectoryInfo);
                ArrayList eventTriggersToBeApplied = new ArrayList();
                // Entities that implement ISubmodule skip the ordinary trigger prompt, and later
                // skip ApplyTriggers as well.
                if (!(Entities is ISubmodule))
                {
                    tmb.PromptForTriggersIfAppropriate(RemoveTriggersTemp, dataDirectoryInfo);
                }
                // The event trigger prompt runs only when there are event triggers; otherwise
                // eventTriggersToBeApplied stays an empty list.
                if (RemoveEventTriggersTemp.Count > 0)
                {
                    eventTriggersToBeApplied = tmb.PromptForEventTriggers(RemoveEventTriggersTemp, dataDirectoryInfo);
                }

                // save data
                Entities.Save(dataDirectoryInfo, true, Name);
                // Rewind followed by a do-while means the body runs for the current record first
                // and continues until MoveNext returns false. The body runs once even if MoveNext
                // is false on its first call.
                Entities.MasterEntity.Rewind();
                do
                {
                    // Apply trigger rules.
                    if (!(Entities is ISubmodule))
                    {
                        Entities.ApplyTriggers(RemoveTriggersTemp, dataDirectoryInfo, Name);
                    }
                    if (RemoveEventTriggersTemp.Count > 0)
                    {
                        Entities.ApplyEventTriggers(eventTriggersToBeApplied, dataDirectoryInfo, Name);
                    }
                } while (Entities.MasterEntity.MoveNext());

                // Reached only when the save and every trigger call finished without throwing.
                return true;
            }
            catch (Exception)
            {

            }
            // Any exception is swallowed and reported only as false. If the exception came from
            // applying triggers, the save has already been written even though the result is
            // false.
            return false;
        }

        /// <summary>
        /// Same steps as DoSave, but it writes the data through AddNew(Name), which is not given
        /// the data directory.
        /// </summary>
        public static bool DoAdd(EntitiesInfo Entities, DataDirectoryInfo dataDirectoryInfo, string Name)
        {

            try
            {
                TableModuleBase tmb = new TableModuleBase();
                tmb.Entities = Entities;

                ArrayList RemoveTriggersTemp = Entities.GetTriggerInfoList(dataDirectoryInfo, Name, false);
                ArrayList RemoveEventTriggersTemp = Entities.GetEventTriggerInfoList(dataDirectoryInfo);
                ArrayList eventTriggersToBeApplied = new ArrayList();
                if (!(Entities is ISubmodule))
                {
                    tmb.PromptForTriggersIfAppropriate(RemoveTriggersTemp, dataDirectoryInfo);
                }
                if (RemoveEventTriggersTemp.Count > 0)
                {
                    eventTriggersToBeApplied = tmb.PromptForEventTriggers(RemoveEventTriggersTemp, dataDirectoryInfo);
                }

                // add data
                Entities.AddNew(Name);
                // The triggers are applied to every master record after the add, using the same
                // do-while walk as DoSave.
                Entities.MasterEntity.Rewind();
                do
                {
                    // Apply trigger rules.
                    if (!(Entities is ISubmodule))
                    {
                        Entities.ApplyTriggers(RemoveTriggersTemp, dataDirectoryInfo, Name);
                    }
                    if (RemoveEventTriggersTemp.Count > 0)
                    {
                        Entities.ApplyEventTriggers(eventTriggersToBeApplied, dataDirectoryInfo, Name);
                    }
                } while (Entities.MasterEntity.MoveNext());

                return true;
            }
            catch (Exception)
            {

            }
            // A false here gives the caller no way to tell whether the add itself or a later
            // trigger step failed.
            return false;
        }

    }
}
