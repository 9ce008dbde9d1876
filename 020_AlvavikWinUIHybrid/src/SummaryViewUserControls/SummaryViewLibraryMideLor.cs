/*
 * A WinForms summary control that shows one LIBRARY record across four DevExpress tabs: main
 * information, subject access, extended (user) fields and MARC. It derives from
 * SummaryViewLibraryBase. Each field holder and its caption is tied to a LIBRARY column through
 * the inherited redDataBinding1 binder. The protected overrides give the base class the specific
 * controls it works with. The link-click and RecordDetailsLoaded handlers forward to base-class
 * methods, so the behaviour lives there and this class mostly supplies layout. The constructor
 * must run InitializeComponent before it touches any control, because every control field is null
 * until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// Summary view for Library
    /// </summary>
    public class SummaryViewLibraryMideLor : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewLibraryBase
    {

        #region Protected Overrides

        /// <summary>
        /// Gives the base class the holder bound to CATEG_1. It sits at (7,50), overlapping the
        /// call-number memo at (4,48), and has TabStop off, so keyboard focus skips it.
        /// </summary>
        protected override Controls.RedControlHolder RedControlHolder41
        {
            get { return redControlHolder41; }
        }
        /// <summary>
        /// Gives the base class the CallNbrData memo, a 103x100 box. It is one of four holders
        /// (with Title, Author and Location) set with SetBindingToDefaultView(false).
        /// </summary>
        protected override Controls.RedControlHolder RedControlHolder1
        {
            get { return redControlHolder1; }
        }
        /// <summary>
        /// Gives the base class the holder bound to the Category column, whose caption reads "Item
        /// Type".
        /// </summary>
        protected override Controls.RedControlHolder RedControlHolderCategory
        {
            get { return redControlHolderCategory; }
        }
        /// <summary>
        /// Gives the base class the MARC record control, which is docked to fill the "MARC
        /// Information" tab.
        /// </summary>
        protected override Controls.MARCRecord MARCRecord2
        {
            get { return marcRecord2; }
        }
        /// <summary>
        /// Gives the base class the plain checkout label, which the designer initialises to
        /// "Available" until base logic changes it.
        /// </summary>
        protected override DevExpress.XtraEditors.LabelControl LabelControlCheckoutStatus
        {
            get { return labelControlCheckoutStatus; }
        }
        /// <summary>
        /// Gives the base class the "Check Out Status" link, whose clicks route to
        /// CheckoutStatus_LinkClicked.
        /// </summary>
        protected override LinkLabel LinkLabelCheckoutStatus
        {
            get { return linkLabelCheckoutStatus; }
        }
        /// <summary>
        /// Gives the base class the "Call Nbr" link, which stands in for the hidden
        /// redLabelCaption1 as the visible caption above the call-number memo.
        /// </summary>
        protected override LinkLabel LinkLabelCallNbr
        {
            get { return linkLabelCallNbr; }
        }

        #endregion Protected Overrides

        #region Contructore

        /// <summary>
        /// SummaryViewLibraryMideLor
        /// </summary>
        public SummaryViewLibraryMideLor()
        {
            InitializeComponent();
            // Replaces the designer's literal tab caption with a translated one. Only the first
            // tab is translated; the other three keep the English captions set in
            // InitializeComponent.
            xtraTabPage1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Main Information");

            // Adds the lowercase name "category" to the binder's record-type field list. This runs
            // after InitializeComponent, so all bindings already exist when it is added.
            this.redDataBinding1.RecordTypeFieldNames.Add("category");
        }

        #endregion Contructore

        #region Event Handlers


        /// <summary>
        /// Opens the item records supplemental
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the ItemRecords supplemental through the inherited ActivateSupplemental. The
            // handler is wired to the "Item Records" link at (258,416) on the main tab.
            this.ActivateSupplemental(Alvavik.BusinessHybrid.StandardSupps.ItemRecords);
        }

        private void redControlHolder1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void linkLabelCallNbr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Delegates to the base handler, which is given the original sender and event args.
            CallNbr_LinkClicked(sender, e);
        }

        private void linkLabelAccessionNbr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AccessionNbr_LinkClicked(sender, e);
        }

        private void linkLabelCheckoutStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CheckoutStatus_LinkClicked(sender, e);
        }

        /// <summary>
        /// Called when record details are loaded
        /// </summary>
        private void SummaryViewLibraryStandard_RecordDetailsLoaded(object sender, EventArgs e)
        {
            // Wired to this control's own RecordDetailsLoaded event at the end of
            // InitializeComponent, and forwards to the base implementation.
            LibraryStandard_RecordDetailsLoaded(sender, e);
        }

        #endregion Event Handlers

        /// <summary>
        /// Disposes the components container only on an explicit Dispose and only when it is
        /// non-null. base.Dispose then handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every child control first, then suspends layout on the tab control, all four
        /// pages and the control itself. It then sets properties and resumes layout at the end, so
        /// positions are applied in one pass. Each holder gets a field and table name on
        /// redDataBinding1, and all of them use the table "LIBRARY". The final heights stack: the
        /// tab control fills the top 492, tableUpdateInformation1 docks at the bottom with height
        /// 23 (y 492), and saveCancelPanel1 sits at y 515 with height 20. That gives 492 + 23 + 20
        /// = 535, the control's height. The SetChildIndex calls leave xtraTabControl1 at index 0.
        /// WinForms docks controls in reverse z-order, so the Fill tab control gets whatever space
        /// the bottom-docked controls leave.
        /// </summary>
        private void InitializeComponent()
        {
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder54 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption53 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder53 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption52 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder52 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption51 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder51 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption50 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.redControlHolder48 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption48 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder47 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption47 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder46 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption46 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder45 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption45 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder44 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption44 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder43 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption43 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder42 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption42 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption41 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.linkLabelAccessionNbr = new System.Windows.Forms.LinkLabel();
			this.labelControlCheckoutStatus = new DevExpress.XtraEditors.LabelControl();
			this.linkLabelCheckoutStatus = new System.Windows.Forms.LinkLabel();
			this.redControlHolder37 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption37 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder36 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolderCategory = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder41 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.linkLabelCallNbr = new System.Windows.Forms.LinkLabel();
			this.xtraTabPageSubjectAccess = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder55 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption54 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder50 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption40 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder49 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption49 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder40 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption39 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder39 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption38 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder38 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption30 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption31 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption32 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption33 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption34 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption35 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption36 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.marcRecord2 = new Alvavik.WinUIHybrid.Controls.MARCRecord();
			this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
			this.redControlHolder56 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption55 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder57 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption56 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPageSubjectAccess.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.saveCancelPanel1.Appearance.Options.UseFont = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 515);
			this.saveCancelPanel1.Size = new System.Drawing.Size(782, 20);
			this.saveCancelPanel1.TabIndex = 1;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(782, 492);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageSubjectAccess,
            this.xtraTabPage2,
            this.xtraTabPage3});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.AutoScroll = true;
			this.xtraTabPage1.Controls.Add(this.redControlHolder56);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption55);
			this.xtraTabPage1.Controls.Add(this.redControlHolder57);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption56);
			this.xtraTabPage1.Controls.Add(this.redControlHolder54);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption53);
			this.xtraTabPage1.Controls.Add(this.redControlHolder53);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption52);
			this.xtraTabPage1.Controls.Add(this.redControlHolder52);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption51);
			this.xtraTabPage1.Controls.Add(this.redControlHolder51);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption50);
			this.xtraTabPage1.Controls.Add(this.linkLabel1);
			this.xtraTabPage1.Controls.Add(this.redControlHolder48);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption48);
			this.xtraTabPage1.Controls.Add(this.redControlHolder47);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption47);
			this.xtraTabPage1.Controls.Add(this.redControlHolder46);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption46);
			this.xtraTabPage1.Controls.Add(this.redControlHolder45);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption45);
			this.xtraTabPage1.Controls.Add(this.redControlHolder44);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption44);
			this.xtraTabPage1.Controls.Add(this.redControlHolder43);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption43);
			this.xtraTabPage1.Controls.Add(this.redControlHolder42);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption42);
			this.xtraTabPage1.Controls.Add(this.redControlHolder6);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption41);
			this.xtraTabPage1.Controls.Add(this.linkLabelAccessionNbr);
			this.xtraTabPage1.Controls.Add(this.labelControlCheckoutStatus);
			this.xtraTabPage1.Controls.Add(this.linkLabelCheckoutStatus);
			this.xtraTabPage1.Controls.Add(this.redControlHolder37);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption37);
			this.xtraTabPage1.Controls.Add(this.redControlHolder36);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption23);
			this.xtraTabPage1.Controls.Add(this.redControlHolder25);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption22);
			this.xtraTabPage1.Controls.Add(this.redControlHolder24);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption21);
			this.xtraTabPage1.Controls.Add(this.redControlHolder23);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption20);
			this.xtraTabPage1.Controls.Add(this.redControlHolder22);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption19);
			this.xtraTabPage1.Controls.Add(this.redControlHolder21);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption18);
			this.xtraTabPage1.Controls.Add(this.redControlHolder20);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption17);
			this.xtraTabPage1.Controls.Add(this.redControlHolder19);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption16);
			this.xtraTabPage1.Controls.Add(this.redControlHolder17);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption15);
			this.xtraTabPage1.Controls.Add(this.redControlHolder16);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption14);
			this.xtraTabPage1.Controls.Add(this.redControlHolder15);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption13);
			this.xtraTabPage1.Controls.Add(this.redControlHolder12);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
			this.xtraTabPage1.Controls.Add(this.redControlHolder11);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
			this.xtraTabPage1.Controls.Add(this.redControlHolder10);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
			this.xtraTabPage1.Controls.Add(this.redControlHolder9);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
			this.xtraTabPage1.Controls.Add(this.redControlHolder8);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
			this.xtraTabPage1.Controls.Add(this.redControlHolder7);
			this.xtraTabPage1.Controls.Add(this.redControlHolderCategory);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
			this.xtraTabPage1.Controls.Add(this.redControlHolder5);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
			this.xtraTabPage1.Controls.Add(this.redControlHolder4);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
			this.xtraTabPage1.Controls.Add(this.redControlHolder3);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
			this.xtraTabPage1.Controls.Add(this.redControlHolder2);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
			this.xtraTabPage1.Controls.Add(this.redControlHolder1);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
			this.xtraTabPage1.Controls.Add(this.redControlHolder41);
			this.xtraTabPage1.Controls.Add(this.linkLabelCallNbr);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(775, 463);
			this.xtraTabPage1.Text = "Main Information";
			// 
			// redControlHolder54
			// 
			this.redControlHolder54.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder54.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder54.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder54, "Categ_19");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder54, "LIBRARY");
			this.redControlHolder54.CarryOver = false;
			this.redControlHolder54.CarryOverFromParent = false;
			this.redControlHolder54.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder54.DataDirectoryInfo = null;
			this.redControlHolder54.FieldMetadata = null;
			this.redControlHolder54.FieldName = "Categ_19";
			this.redControlHolder54.Lexicon = null;
			this.redControlHolder54.Location = new System.Drawing.Point(527, 224);
			this.redControlHolder54.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder54.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder54.Name = "redControlHolder54";
			this.redControlHolder54.OverRideAuthority = "";
			this.redControlHolder54.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder54.ParentTerm = null;
			this.redControlHolder54.ReadOnly = false;
			this.redControlHolder54.Size = new System.Drawing.Size(245, 20);
			this.redControlHolder54.TabIndex = 23;
			this.redControlHolder54.TableName = "LIBRARY";
			// 
			// redLabelCaption53
			// 
			this.redLabelCaption53.AutoSize = true;
			this.redLabelCaption53.BindingFieldName = "Categ_19";
			this.redLabelCaption53.BindingTableName = "LIBRARY";
			this.redLabelCaption53.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption53.Location = new System.Drawing.Point(436, 224);
			this.redLabelCaption53.Name = "redLabelCaption53";
			this.redLabelCaption53.Size = new System.Drawing.Size(114, 13);
			this.redLabelCaption53.TabIndex = 75;
			this.redLabelCaption53.Text = "Bibliography Notes";
			// 
			// redControlHolder53
			// 
			this.redControlHolder53.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder53.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder53, "Categ_16");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder53, "LIBRARY");
			this.redControlHolder53.CarryOver = false;
			this.redControlHolder53.CarryOverFromParent = false;
			this.redControlHolder53.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder53.DataDirectoryInfo = null;
			this.redControlHolder53.FieldMetadata = null;
			this.redControlHolder53.FieldName = "Categ_16";
			this.redControlHolder53.Lexicon = null;
			this.redControlHolder53.Location = new System.Drawing.Point(83, 320);
			this.redControlHolder53.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder53.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder53.Name = "redControlHolder53";
			this.redControlHolder53.OverRideAuthority = "";
			this.redControlHolder53.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder53.ParentTerm = null;
			this.redControlHolder53.ReadOnly = false;
			this.redControlHolder53.Size = new System.Drawing.Size(273, 20);
			this.redControlHolder53.TabIndex = 28;
			this.redControlHolder53.TableName = "LIBRARY";
			// 
			// redLabelCaption52
			// 
			this.redLabelCaption52.AutoSize = true;
			this.redLabelCaption52.BindingFieldName = "Categ_16";
			this.redLabelCaption52.BindingTableName = "LIBRARY";
			this.redLabelCaption52.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption52.Location = new System.Drawing.Point(3, 320);
			this.redLabelCaption52.Name = "redLabelCaption52";
			this.redLabelCaption52.Size = new System.Drawing.Size(78, 13);
			this.redLabelCaption52.TabIndex = 73;
			this.redLabelCaption52.Text = "Continues/in";
			// 
			// redControlHolder52
			// 
			this.redControlHolder52.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder52.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder52.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder52, "categ_18");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder52, "LIBRARY");
			this.redControlHolder52.CarryOver = false;
			this.redControlHolder52.CarryOverFromParent = false;
			this.redControlHolder52.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder52.DataDirectoryInfo = null;
			this.redControlHolder52.FieldMetadata = null;
			this.redControlHolder52.FieldName = "categ_18";
			this.redControlHolder52.Lexicon = null;
			this.redControlHolder52.Location = new System.Drawing.Point(527, 81);
			this.redControlHolder52.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder52.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder52.Name = "redControlHolder52";
			this.redControlHolder52.OverRideAuthority = "";
			this.redControlHolder52.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder52.ParentTerm = null;
			this.redControlHolder52.ReadOnly = false;
			this.redControlHolder52.Size = new System.Drawing.Size(245, 20);
			this.redControlHolder52.TabIndex = 10;
			this.redControlHolder52.TableName = "LIBRARY";
			// 
			// redLabelCaption51
			// 
			this.redLabelCaption51.AutoSize = true;
			this.redLabelCaption51.BindingFieldName = "categ_18";
			this.redLabelCaption51.BindingTableName = "LIBRARY";
			this.redLabelCaption51.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption51.Location = new System.Drawing.Point(435, 81);
			this.redLabelCaption51.Name = "redLabelCaption51";
			this.redLabelCaption51.Size = new System.Drawing.Size(47, 13);
			this.redLabelCaption51.TabIndex = 71;
			this.redLabelCaption51.Text = "Alt title";
			// 
			// redControlHolder51
			// 
			this.redControlHolder51.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder51.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder51.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder51, "categ_17");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder51, "LIBRARY");
			this.redControlHolder51.CarryOver = false;
			this.redControlHolder51.CarryOverFromParent = false;
			this.redControlHolder51.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder51.DataDirectoryInfo = null;
			this.redControlHolder51.FieldMetadata = null;
			this.redControlHolder51.FieldName = "categ_17";
			this.redControlHolder51.Lexicon = null;
			this.redControlHolder51.Location = new System.Drawing.Point(527, 57);
			this.redControlHolder51.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder51.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder51.Name = "redControlHolder51";
			this.redControlHolder51.OverRideAuthority = "";
			this.redControlHolder51.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder51.ParentTerm = null;
			this.redControlHolder51.ReadOnly = false;
			this.redControlHolder51.Size = new System.Drawing.Size(245, 20);
			this.redControlHolder51.TabIndex = 8;
			this.redControlHolder51.TableName = "LIBRARY";
			// 
			// redLabelCaption50
			// 
			this.redLabelCaption50.AutoSize = true;
			this.redLabelCaption50.BindingFieldName = "categ_17";
			this.redLabelCaption50.BindingTableName = "LIBRARY";
			this.redLabelCaption50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption50.Location = new System.Drawing.Point(435, 57);
			this.redLabelCaption50.Name = "redLabelCaption50";
			this.redLabelCaption50.Size = new System.Drawing.Size(55, 13);
			this.redLabelCaption50.TabIndex = 69;
			this.redLabelCaption50.Text = "Title Var";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(258, 416);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(84, 13);
			this.linkLabel1.TabIndex = 39;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Item Records";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// redControlHolder48
			// 
			this.redControlHolder48.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder48.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder48, "rfistatus");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder48, "LIBRARY");
			this.redControlHolder48.CarryOver = false;
			this.redControlHolder48.CarryOverFromParent = false;
			this.redControlHolder48.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder48.DataDirectoryInfo = null;
			this.redControlHolder48.FieldMetadata = null;
			this.redControlHolder48.FieldName = "rfistatus";
			this.redControlHolder48.Lexicon = null;
			this.redControlHolder48.Location = new System.Drawing.Point(687, 392);
			this.redControlHolder48.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder48.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder48.Name = "redControlHolder48";
			this.redControlHolder48.OverRideAuthority = "";
			this.redControlHolder48.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder48.ParentTerm = null;
			this.redControlHolder48.ReadOnly = false;
			this.redControlHolder48.Size = new System.Drawing.Size(49, 20);
			this.redControlHolder48.TabIndex = 37;
			this.redControlHolder48.TableName = "LIBRARY";
			// 
			// redLabelCaption48
			// 
			this.redLabelCaption48.AutoSize = true;
			this.redLabelCaption48.BindingFieldName = "rfistatus";
			this.redLabelCaption48.BindingTableName = "LIBRARY";
			this.redLabelCaption48.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption48.Location = new System.Drawing.Point(603, 392);
			this.redLabelCaption48.Name = "redLabelCaption48";
			this.redLabelCaption48.Size = new System.Drawing.Size(78, 13);
			this.redLabelCaption48.TabIndex = 66;
			this.redLabelCaption48.Text = "Web Ready?";
			// 
			// redControlHolder47
			// 
			this.redControlHolder47.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder47.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder47, "categ_13");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder47, "LIBRARY");
			this.redControlHolder47.CarryOver = false;
			this.redControlHolder47.CarryOverFromParent = false;
			this.redControlHolder47.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder47.DataDirectoryInfo = null;
			this.redControlHolder47.FieldMetadata = null;
			this.redControlHolder47.FieldName = "categ_13";
			this.redControlHolder47.Lexicon = null;
			this.redControlHolder47.Location = new System.Drawing.Point(83, 272);
			this.redControlHolder47.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder47.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder47.Name = "redControlHolder47";
			this.redControlHolder47.OverRideAuthority = "";
			this.redControlHolder47.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder47.ParentTerm = null;
			this.redControlHolder47.ReadOnly = false;
			this.redControlHolder47.Size = new System.Drawing.Size(273, 20);
			this.redControlHolder47.TabIndex = 26;
			this.redControlHolder47.TableName = "LIBRARY";
			// 
			// redLabelCaption47
			// 
			this.redLabelCaption47.AutoSize = true;
			this.redLabelCaption47.BindingFieldName = "categ_13";
			this.redLabelCaption47.BindingTableName = "LIBRARY";
			this.redLabelCaption47.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption47.Location = new System.Drawing.Point(3, 272);
			this.redLabelCaption47.Name = "redLabelCaption47";
			this.redLabelCaption47.Size = new System.Drawing.Size(79, 13);
			this.redLabelCaption47.TabIndex = 64;
			this.redLabelCaption47.Text = "Awards Note";
			// 
			// redControlHolder46
			// 
			this.redControlHolder46.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder46.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder46, "categ_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder46, "LIBRARY");
			this.redControlHolder46.CarryOver = false;
			this.redControlHolder46.CarryOverFromParent = false;
			this.redControlHolder46.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder46.DataDirectoryInfo = null;
			this.redControlHolder46.FieldMetadata = null;
			this.redControlHolder46.FieldName = "categ_4";
			this.redControlHolder46.Lexicon = null;
			this.redControlHolder46.Location = new System.Drawing.Point(83, 248);
			this.redControlHolder46.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder46.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder46.Name = "redControlHolder46";
			this.redControlHolder46.OverRideAuthority = "";
			this.redControlHolder46.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder46.ParentTerm = null;
			this.redControlHolder46.ReadOnly = false;
			this.redControlHolder46.Size = new System.Drawing.Size(273, 20);
			this.redControlHolder46.TabIndex = 24;
			this.redControlHolder46.TableName = "LIBRARY";
			// 
			// redLabelCaption46
			// 
			this.redLabelCaption46.AutoSize = true;
			this.redLabelCaption46.BindingFieldName = "categ_4";
			this.redLabelCaption46.BindingTableName = "LIBRARY";
			this.redLabelCaption46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption46.Location = new System.Drawing.Point(3, 248);
			this.redLabelCaption46.Name = "redLabelCaption46";
			this.redLabelCaption46.Size = new System.Drawing.Size(62, 13);
			this.redLabelCaption46.TabIndex = 62;
			this.redLabelCaption46.Text = "Language";
			// 
			// redControlHolder45
			// 
			this.redControlHolder45.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder45.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder45, "categ_9");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder45, "LIBRARY");
			this.redControlHolder45.CarryOver = false;
			this.redControlHolder45.CarryOverFromParent = false;
			this.redControlHolder45.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder45.DataDirectoryInfo = null;
			this.redControlHolder45.FieldMetadata = null;
			this.redControlHolder45.FieldName = "categ_9";
			this.redControlHolder45.Lexicon = null;
			this.redControlHolder45.Location = new System.Drawing.Point(438, 320);
			this.redControlHolder45.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder45.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder45.Name = "redControlHolder45";
			this.redControlHolder45.OverRideAuthority = "";
			this.redControlHolder45.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder45.ParentTerm = null;
			this.redControlHolder45.ReadOnly = false;
			this.redControlHolder45.Size = new System.Drawing.Size(129, 20);
			this.redControlHolder45.TabIndex = 29;
			this.redControlHolder45.TableName = "LIBRARY";
			// 
			// redLabelCaption45
			// 
			this.redLabelCaption45.AutoSize = true;
			this.redLabelCaption45.BindingFieldName = "categ_9";
			this.redLabelCaption45.BindingTableName = "LIBRARY";
			this.redLabelCaption45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption45.Location = new System.Drawing.Point(357, 320);
			this.redLabelCaption45.Name = "redLabelCaption45";
			this.redLabelCaption45.Size = new System.Drawing.Size(79, 13);
			this.redLabelCaption45.TabIndex = 60;
			this.redLabelCaption45.Text = "Freq Current";
			// 
			// redControlHolder44
			// 
			this.redControlHolder44.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder44.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder44.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder44, "Categ_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder44, "LIBRARY");
			this.redControlHolder44.CarryOver = false;
			this.redControlHolder44.CarryOverFromParent = false;
			this.redControlHolder44.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder44.DataDirectoryInfo = null;
			this.redControlHolder44.FieldMetadata = null;
			this.redControlHolder44.FieldName = "Categ_5";
			this.redControlHolder44.Lexicon = null;
			this.redControlHolder44.Location = new System.Drawing.Point(83, 200);
			this.redControlHolder44.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder44.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder44.Name = "redControlHolder44";
			this.redControlHolder44.OverRideAuthority = "";
			this.redControlHolder44.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder44.ParentTerm = null;
			this.redControlHolder44.ReadOnly = false;
			this.redControlHolder44.Size = new System.Drawing.Size(689, 20);
			this.redControlHolder44.TabIndex = 21;
			this.redControlHolder44.TableName = "LIBRARY";
			// 
			// redLabelCaption44
			// 
			this.redLabelCaption44.AutoSize = true;
			this.redLabelCaption44.BindingFieldName = "Categ_5";
			this.redLabelCaption44.BindingTableName = "LIBRARY";
			this.redLabelCaption44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption44.Location = new System.Drawing.Point(2, 200);
			this.redLabelCaption44.Name = "redLabelCaption44";
			this.redLabelCaption44.Size = new System.Drawing.Size(65, 13);
			this.redLabelCaption44.TabIndex = 58;
			this.redLabelCaption44.Text = "Phys Char";
			// 
			// redControlHolder43
			// 
			this.redControlHolder43.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder43.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder43, "categ_10");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder43, "LIBRARY");
			this.redControlHolder43.CarryOver = false;
			this.redControlHolder43.CarryOverFromParent = false;
			this.redControlHolder43.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder43.DataDirectoryInfo = null;
			this.redControlHolder43.FieldMetadata = null;
			this.redControlHolder43.FieldName = "categ_10";
			this.redControlHolder43.Lexicon = null;
			this.redControlHolder43.Location = new System.Drawing.Point(201, 80);
			this.redControlHolder43.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder43.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder43.Name = "redControlHolder43";
			this.redControlHolder43.OverRideAuthority = "";
			this.redControlHolder43.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder43.ParentTerm = null;
			this.redControlHolder43.ReadOnly = false;
			this.redControlHolder43.Size = new System.Drawing.Size(228, 20);
			this.redControlHolder43.TabIndex = 9;
			this.redControlHolder43.TableName = "LIBRARY";
			// 
			// redLabelCaption43
			// 
			this.redLabelCaption43.AutoSize = true;
			this.redLabelCaption43.BindingFieldName = "categ_10";
			this.redLabelCaption43.BindingTableName = "LIBRARY";
			this.redLabelCaption43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption43.Location = new System.Drawing.Point(119, 81);
			this.redLabelCaption43.Name = "redLabelCaption43";
			this.redLabelCaption43.Size = new System.Drawing.Size(76, 13);
			this.redLabelCaption43.TabIndex = 56;
			this.redLabelCaption43.Text = "Former Title";
			// 
			// redControlHolder42
			// 
			this.redControlHolder42.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder42.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder42.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder42, "itemstatus");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder42, "LIBRARY");
			this.redControlHolder42.CarryOver = false;
			this.redControlHolder42.CarryOverFromParent = false;
			this.redControlHolder42.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder42.DataDirectoryInfo = null;
			this.redControlHolder42.FieldMetadata = null;
			this.redControlHolder42.FieldName = "itemstatus";
			this.redControlHolder42.Lexicon = null;
			this.redControlHolder42.Location = new System.Drawing.Point(527, 128);
			this.redControlHolder42.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder42.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder42.Name = "redControlHolder42";
			this.redControlHolder42.OverRideAuthority = "";
			this.redControlHolder42.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder42.ParentTerm = null;
			this.redControlHolder42.ReadOnly = false;
			this.redControlHolder42.Size = new System.Drawing.Size(245, 20);
			this.redControlHolder42.TabIndex = 15;
			this.redControlHolder42.TableName = "LIBRARY";
			// 
			// redLabelCaption42
			// 
			this.redLabelCaption42.AutoSize = true;
			this.redLabelCaption42.BindingFieldName = "itemstatus";
			this.redLabelCaption42.BindingTableName = "LIBRARY";
			this.redLabelCaption42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption42.Location = new System.Drawing.Point(435, 128);
			this.redLabelCaption42.Name = "redLabelCaption42";
			this.redLabelCaption42.Size = new System.Drawing.Size(73, 13);
			this.redLabelCaption42.TabIndex = 54;
			this.redLabelCaption42.Text = "Item Status";
			// 
			// redControlHolder6
			// 
			this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder6.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "BARCODE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "LIBRARY");
			this.redControlHolder6.CarryOver = false;
			this.redControlHolder6.CarryOverFromParent = false;
			this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder6.DataDirectoryInfo = null;
			this.redControlHolder6.FieldMetadata = null;
			this.redControlHolder6.FieldName = "BARCODE";
			this.redControlHolder6.Lexicon = null;
			this.redControlHolder6.Location = new System.Drawing.Point(438, 416);
			this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redControlHolder6.Size = new System.Drawing.Size(129, 20);
			this.redControlHolder6.TabIndex = 40;
			this.redControlHolder6.TableName = "LIBRARY";
			// 
			// redLabelCaption41
			// 
			this.redLabelCaption41.AutoSize = true;
			this.redLabelCaption41.BindingFieldName = "BARCODE";
			this.redLabelCaption41.BindingTableName = "LIBRARY";
			this.redLabelCaption41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption41.Location = new System.Drawing.Point(358, 416);
			this.redLabelCaption41.Name = "redLabelCaption41";
			this.redLabelCaption41.Size = new System.Drawing.Size(54, 13);
			this.redLabelCaption41.TabIndex = 52;
			this.redLabelCaption41.Text = "Barcode";
			// 
			// linkLabelAccessionNbr
			// 
			this.linkLabelAccessionNbr.AutoSize = true;
			this.linkLabelAccessionNbr.Location = new System.Drawing.Point(358, 106);
			this.linkLabelAccessionNbr.Name = "linkLabelAccessionNbr";
			this.linkLabelAccessionNbr.Size = new System.Drawing.Size(76, 13);
			this.linkLabelAccessionNbr.TabIndex = 12;
			this.linkLabelAccessionNbr.TabStop = true;
			this.linkLabelAccessionNbr.Text = "Accession #";
			this.linkLabelAccessionNbr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAccessionNbr_LinkClicked);
			// 
			// labelControlCheckoutStatus
			// 
			this.labelControlCheckoutStatus.Location = new System.Drawing.Point(685, 414);
			this.labelControlCheckoutStatus.Name = "labelControlCheckoutStatus";
			this.labelControlCheckoutStatus.Size = new System.Drawing.Size(43, 13);
			this.labelControlCheckoutStatus.TabIndex = 42;
			this.labelControlCheckoutStatus.Text = "Available";
			// 
			// linkLabelCheckoutStatus
			// 
			this.linkLabelCheckoutStatus.AutoSize = true;
			this.linkLabelCheckoutStatus.Location = new System.Drawing.Point(572, 416);
			this.linkLabelCheckoutStatus.Name = "linkLabelCheckoutStatus";
			this.linkLabelCheckoutStatus.Size = new System.Drawing.Size(107, 13);
			this.linkLabelCheckoutStatus.TabIndex = 41;
			this.linkLabelCheckoutStatus.TabStop = true;
			this.linkLabelCheckoutStatus.Text = "Check Out Status";
			this.linkLabelCheckoutStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckoutStatus_LinkClicked);
			// 
			// redControlHolder37
			// 
			this.redControlHolder37.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder37.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder37, "RecStatus");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder37, "LIBRARY");
			this.redControlHolder37.CarryOver = false;
			this.redControlHolder37.CarryOverFromParent = false;
			this.redControlHolder37.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder37.DataDirectoryInfo = null;
			this.redControlHolder37.FieldMetadata = null;
			this.redControlHolder37.FieldName = "RecStatus";
			this.redControlHolder37.Lexicon = null;
			this.redControlHolder37.Location = new System.Drawing.Point(469, 392);
			this.redControlHolder37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder37.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder37.Name = "redControlHolder37";
			this.redControlHolder37.OverRideAuthority = "";
			this.redControlHolder37.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder37.ParentTerm = null;
			this.redControlHolder37.ReadOnly = false;
			this.redControlHolder37.Size = new System.Drawing.Size(128, 20);
			this.redControlHolder37.TabIndex = 36;
			this.redControlHolder37.TableName = "LIBRARY";
			// 
			// redLabelCaption37
			// 
			this.redLabelCaption37.AutoSize = true;
			this.redLabelCaption37.BindingFieldName = "RecStatus";
			this.redLabelCaption37.BindingTableName = "LIBRARY";
			this.redLabelCaption37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption37.Location = new System.Drawing.Point(396, 392);
			this.redLabelCaption37.Name = "redLabelCaption37";
			this.redLabelCaption37.Size = new System.Drawing.Size(67, 13);
			this.redLabelCaption37.TabIndex = 46;
			this.redLabelCaption37.Text = "Rec Status";
			// 
			// redControlHolder36
			// 
			this.redControlHolder36.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder36.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder36, "Circ_status");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder36, "LIBRARY");
			this.redControlHolder36.CarryOver = false;
			this.redControlHolder36.CarryOverFromParent = false;
			this.redControlHolder36.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
			this.redControlHolder36.DataDirectoryInfo = null;
			this.redControlHolder36.FieldMetadata = null;
			this.redControlHolder36.FieldName = "Circ_status";
			this.redControlHolder36.Lexicon = null;
			this.redControlHolder36.Location = new System.Drawing.Point(83, 416);
			this.redControlHolder36.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder36.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder36.Name = "redControlHolder36";
			this.redControlHolder36.OverRideAuthority = "";
			this.redControlHolder36.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder36.ParentTerm = null;
			this.redControlHolder36.ReadOnly = false;
			this.redControlHolder36.Size = new System.Drawing.Size(155, 20);
			this.redControlHolder36.TabIndex = 38;
			this.redControlHolder36.TableName = "LIBRARY";
			// 
			// redLabelCaption23
			// 
			this.redLabelCaption23.AutoSize = true;
			this.redLabelCaption23.BindingFieldName = "Circ_status";
			this.redLabelCaption23.BindingTableName = "LIBRARY";
			this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption23.Location = new System.Drawing.Point(3, 416);
			this.redLabelCaption23.Name = "redLabelCaption23";
			this.redLabelCaption23.Size = new System.Drawing.Size(68, 13);
			this.redLabelCaption23.TabIndex = 44;
			this.redLabelCaption23.Text = "Circ Status";
			// 
			// redControlHolder25
			// 
			this.redControlHolder25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder25.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "Added_entry");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "LIBRARY");
			this.redControlHolder25.CarryOver = false;
			this.redControlHolder25.CarryOverFromParent = false;
			this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder25.DataDirectoryInfo = null;
			this.redControlHolder25.FieldMetadata = null;
			this.redControlHolder25.FieldName = "Added_entry";
			this.redControlHolder25.Lexicon = null;
			this.redControlHolder25.Location = new System.Drawing.Point(83, 368);
			this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder25.Name = "redControlHolder25";
			this.redControlHolder25.OverRideAuthority = "";
			this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder25.ParentTerm = null;
			this.redControlHolder25.ReadOnly = false;
			this.redControlHolder25.Size = new System.Drawing.Size(689, 20);
			this.redControlHolder25.TabIndex = 33;
			this.redControlHolder25.TableName = "LIBRARY";
			// 
			// redLabelCaption22
			// 
			this.redLabelCaption22.AutoSize = true;
			this.redLabelCaption22.BindingFieldName = "Added_entry";
			this.redLabelCaption22.BindingTableName = "LIBRARY";
			this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption22.Location = new System.Drawing.Point(4, 368);
			this.redLabelCaption22.Name = "redLabelCaption22";
			this.redLabelCaption22.Size = new System.Drawing.Size(77, 13);
			this.redLabelCaption22.TabIndex = 42;
			this.redLabelCaption22.Text = "Added Entry";
			// 
			// redControlHolder24
			// 
			this.redControlHolder24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder24.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "Abstract");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "LIBRARY");
			this.redControlHolder24.CarryOver = false;
			this.redControlHolder24.CarryOverFromParent = false;
			this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder24.DataDirectoryInfo = null;
			this.redControlHolder24.FieldMetadata = null;
			this.redControlHolder24.FieldName = "Abstract";
			this.redControlHolder24.Lexicon = null;
			this.redControlHolder24.Location = new System.Drawing.Point(83, 296);
			this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder24.Name = "redControlHolder24";
			this.redControlHolder24.OverRideAuthority = "";
			this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder24.ParentTerm = null;
			this.redControlHolder24.ReadOnly = false;
			this.redControlHolder24.Size = new System.Drawing.Size(689, 20);
			this.redControlHolder24.TabIndex = 27;
			this.redControlHolder24.TableName = "LIBRARY";
			// 
			// redLabelCaption21
			// 
			this.redLabelCaption21.AutoSize = true;
			this.redLabelCaption21.BindingFieldName = "Abstract";
			this.redLabelCaption21.BindingTableName = "LIBRARY";
			this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption21.Location = new System.Drawing.Point(4, 296);
			this.redLabelCaption21.Name = "redLabelCaption21";
			this.redLabelCaption21.Size = new System.Drawing.Size(62, 13);
			this.redLabelCaption21.TabIndex = 40;
			this.redLabelCaption21.Text = "Summary";
			// 
			// redControlHolder23
			// 
			this.redControlHolder23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder23.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "Contents");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "LIBRARY");
			this.redControlHolder23.CarryOver = false;
			this.redControlHolder23.CarryOverFromParent = false;
			this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder23.DataDirectoryInfo = null;
			this.redControlHolder23.FieldMetadata = null;
			this.redControlHolder23.FieldName = "Contents";
			this.redControlHolder23.Lexicon = null;
			this.redControlHolder23.Location = new System.Drawing.Point(676, 320);
			this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder23.Name = "redControlHolder23";
			this.redControlHolder23.OverRideAuthority = "";
			this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder23.ParentTerm = null;
			this.redControlHolder23.ReadOnly = false;
			this.redControlHolder23.Size = new System.Drawing.Size(96, 20);
			this.redControlHolder23.TabIndex = 30;
			this.redControlHolder23.TableName = "LIBRARY";
			// 
			// redLabelCaption20
			// 
			this.redLabelCaption20.AutoSize = true;
			this.redLabelCaption20.BindingFieldName = "Contents";
			this.redLabelCaption20.BindingTableName = "LIBRARY";
			this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption20.Location = new System.Drawing.Point(573, 320);
			this.redLabelCaption20.Name = "redLabelCaption20";
			this.redLabelCaption20.Size = new System.Drawing.Size(85, 13);
			this.redLabelCaption20.TabIndex = 38;
			this.redLabelCaption20.Text = "Running Time";
			// 
			// redControlHolder22
			// 
			this.redControlHolder22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder22.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "Notes");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "LIBRARY");
			this.redControlHolder22.CarryOver = false;
			this.redControlHolder22.CarryOverFromParent = false;
			this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder22.DataDirectoryInfo = null;
			this.redControlHolder22.FieldMetadata = null;
			this.redControlHolder22.FieldName = "Notes";
			this.redControlHolder22.Lexicon = null;
			this.redControlHolder22.Location = new System.Drawing.Point(438, 248);
			this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder22.Name = "redControlHolder22";
			this.redControlHolder22.OverRideAuthority = "";
			this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder22.ParentTerm = null;
			this.redControlHolder22.ReadOnly = false;
			this.redControlHolder22.Size = new System.Drawing.Size(334, 44);
			this.redControlHolder22.TabIndex = 25;
			this.redControlHolder22.TableName = "LIBRARY";
			// 
			// redLabelCaption19
			// 
			this.redLabelCaption19.AutoSize = true;
			this.redLabelCaption19.BindingFieldName = "Notes";
			this.redLabelCaption19.BindingTableName = "LIBRARY";
			this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption19.Location = new System.Drawing.Point(358, 248);
			this.redLabelCaption19.Name = "redLabelCaption19";
			this.redLabelCaption19.Size = new System.Drawing.Size(39, 13);
			this.redLabelCaption19.TabIndex = 36;
			this.redLabelCaption19.Text = "Notes";
			// 
			// redControlHolder21
			// 
			this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder21.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "Categ_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "LIBRARY");
			this.redControlHolder21.CarryOver = false;
			this.redControlHolder21.CarryOverFromParent = false;
			this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder21.DataDirectoryInfo = null;
			this.redControlHolder21.FieldMetadata = null;
			this.redControlHolder21.FieldName = "Categ_3";
			this.redControlHolder21.Lexicon = null;
			this.redControlHolder21.Location = new System.Drawing.Point(438, 344);
			this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder21.Name = "redControlHolder21";
			this.redControlHolder21.OverRideAuthority = "";
			this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder21.ParentTerm = null;
			this.redControlHolder21.ReadOnly = false;
			this.redControlHolder21.Size = new System.Drawing.Size(334, 20);
			this.redControlHolder21.TabIndex = 32;
			this.redControlHolder21.TableName = "LIBRARY";
			// 
			// redLabelCaption18
			// 
			this.redLabelCaption18.AutoSize = true;
			this.redLabelCaption18.BindingFieldName = "Categ_3";
			this.redLabelCaption18.BindingTableName = "LIBRARY";
			this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption18.Location = new System.Drawing.Point(357, 344);
			this.redLabelCaption18.Name = "redLabelCaption18";
			this.redLabelCaption18.Size = new System.Drawing.Size(42, 13);
			this.redLabelCaption18.TabIndex = 34;
			this.redLabelCaption18.Text = "Series";
			// 
			// redControlHolder20
			// 
			this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder20.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "Continuation");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "LIBRARY");
			this.redControlHolder20.CarryOver = false;
			this.redControlHolder20.CarryOverFromParent = false;
			this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder20.DataDirectoryInfo = null;
			this.redControlHolder20.FieldMetadata = null;
			this.redControlHolder20.FieldName = "Continuation";
			this.redControlHolder20.Lexicon = null;
			this.redControlHolder20.Location = new System.Drawing.Point(83, 344);
			this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder20.Name = "redControlHolder20";
			this.redControlHolder20.OverRideAuthority = "";
			this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder20.ParentTerm = null;
			this.redControlHolder20.ReadOnly = false;
			this.redControlHolder20.Size = new System.Drawing.Size(273, 20);
			this.redControlHolder20.TabIndex = 31;
			this.redControlHolder20.TableName = "LIBRARY";
			// 
			// redLabelCaption17
			// 
			this.redLabelCaption17.AutoSize = true;
			this.redLabelCaption17.BindingFieldName = "Continuation";
			this.redLabelCaption17.BindingTableName = "LIBRARY";
			this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption17.Location = new System.Drawing.Point(3, 344);
			this.redLabelCaption17.Name = "redLabelCaption17";
			this.redLabelCaption17.Size = new System.Drawing.Size(78, 13);
			this.redLabelCaption17.TabIndex = 32;
			this.redLabelCaption17.Text = "Continuation";
			// 
			// redControlHolder19
			// 
			this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder19.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "Location");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "LIBRARY");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder19, false);
			this.redControlHolder19.CarryOver = false;
			this.redControlHolder19.CarryOverFromParent = false;
			this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder19.DataDirectoryInfo = null;
			this.redControlHolder19.FieldMetadata = null;
			this.redControlHolder19.FieldName = "Location";
			this.redControlHolder19.Lexicon = null;
			this.redControlHolder19.Location = new System.Drawing.Point(201, 128);
			this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder19.Name = "redControlHolder19";
			this.redControlHolder19.OverRideAuthority = "";
			this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder19.ParentTerm = null;
			this.redControlHolder19.ReadOnly = false;
			this.redControlHolder19.Size = new System.Drawing.Size(228, 20);
			this.redControlHolder19.TabIndex = 14;
			this.redControlHolder19.TableName = "LIBRARY";
			// 
			// redLabelCaption16
			// 
			this.redLabelCaption16.AutoSize = true;
			this.redLabelCaption16.BindingFieldName = "Location";
			this.redLabelCaption16.BindingTableName = "LIBRARY";
			this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption16.Location = new System.Drawing.Point(120, 128);
			this.redLabelCaption16.Name = "redLabelCaption16";
			this.redLabelCaption16.Size = new System.Drawing.Size(54, 13);
			this.redLabelCaption16.TabIndex = 30;
			this.redLabelCaption16.Text = "Location";
			// 
			// redControlHolder17
			// 
			this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder17.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "Categ_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "LIBRARY");
			this.redControlHolder17.CarryOver = false;
			this.redControlHolder17.CarryOverFromParent = false;
			this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder17.DataDirectoryInfo = null;
			this.redControlHolder17.FieldMetadata = null;
			this.redControlHolder17.FieldName = "Categ_2";
			this.redControlHolder17.Lexicon = null;
			this.redControlHolder17.Location = new System.Drawing.Point(527, 176);
			this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder17.Name = "redControlHolder17";
			this.redControlHolder17.OverRideAuthority = "";
			this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder17.ParentTerm = null;
			this.redControlHolder17.ReadOnly = false;
			this.redControlHolder17.Size = new System.Drawing.Size(245, 20);
			this.redControlHolder17.TabIndex = 20;
			this.redControlHolder17.TableName = "LIBRARY";
			// 
			// redLabelCaption15
			// 
			this.redLabelCaption15.AutoSize = true;
			this.redLabelCaption15.BindingFieldName = "Categ_2";
			this.redLabelCaption15.BindingTableName = "LIBRARY";
			this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption15.Location = new System.Drawing.Point(436, 176);
			this.redLabelCaption15.Name = "redLabelCaption15";
			this.redLabelCaption15.Size = new System.Drawing.Size(73, 13);
			this.redLabelCaption15.TabIndex = 28;
			this.redLabelCaption15.Text = "Indexed By";
			// 
			// redControlHolder16
			// 
			this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder16.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "Item_desc");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "LIBRARY");
			this.redControlHolder16.CarryOver = false;
			this.redControlHolder16.CarryOverFromParent = false;
			this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder16.DataDirectoryInfo = null;
			this.redControlHolder16.FieldMetadata = null;
			this.redControlHolder16.FieldName = "Item_desc";
			this.redControlHolder16.Lexicon = null;
			this.redControlHolder16.Location = new System.Drawing.Point(83, 224);
			this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder16.Name = "redControlHolder16";
			this.redControlHolder16.OverRideAuthority = "";
			this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder16.ParentTerm = null;
			this.redControlHolder16.ReadOnly = false;
			this.redControlHolder16.Size = new System.Drawing.Size(346, 20);
			this.redControlHolder16.TabIndex = 22;
			this.redControlHolder16.TableName = "LIBRARY";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.AutoSize = true;
			this.redLabelCaption14.BindingFieldName = "Item_desc";
			this.redLabelCaption14.BindingTableName = "LIBRARY";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(2, 224);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(70, 13);
			this.redLabelCaption14.TabIndex = 26;
			this.redLabelCaption14.Text = "Description";
			// 
			// redControlHolder15
			// 
			this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder15.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "Pub_year");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "LIBRARY");
			this.redControlHolder15.CarryOver = false;
			this.redControlHolder15.CarryOverFromParent = false;
			this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder15.DataDirectoryInfo = null;
			this.redControlHolder15.FieldMetadata = null;
			this.redControlHolder15.FieldName = "Pub_year";
			this.redControlHolder15.Lexicon = null;
			this.redControlHolder15.Location = new System.Drawing.Point(83, 152);
			this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder15.Name = "redControlHolder15";
			this.redControlHolder15.OverRideAuthority = "";
			this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder15.ParentTerm = null;
			this.redControlHolder15.ReadOnly = false;
			this.redControlHolder15.Size = new System.Drawing.Size(155, 20);
			this.redControlHolder15.TabIndex = 16;
			this.redControlHolder15.TableName = "LIBRARY";
			// 
			// redLabelCaption13
			// 
			this.redLabelCaption13.AutoSize = true;
			this.redLabelCaption13.BindingFieldName = "Pub_year";
			this.redLabelCaption13.BindingTableName = "LIBRARY";
			this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption13.Location = new System.Drawing.Point(2, 152);
			this.redLabelCaption13.Name = "redLabelCaption13";
			this.redLabelCaption13.Size = new System.Drawing.Size(58, 13);
			this.redLabelCaption13.TabIndex = 24;
			this.redLabelCaption13.Text = "Pub Year";
			// 
			// redControlHolder12
			// 
			this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder12.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "Publisher");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "LIBRARY");
			this.redControlHolder12.CarryOver = false;
			this.redControlHolder12.CarryOverFromParent = false;
			this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder12.DataDirectoryInfo = null;
			this.redControlHolder12.FieldMetadata = null;
			this.redControlHolder12.FieldName = "Publisher";
			this.redControlHolder12.Lexicon = null;
			this.redControlHolder12.Location = new System.Drawing.Point(342, 152);
			this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redControlHolder12.Size = new System.Drawing.Size(430, 20);
			this.redControlHolder12.TabIndex = 17;
			this.redControlHolder12.TableName = "LIBRARY";
			// 
			// redLabelCaption12
			// 
			this.redLabelCaption12.AutoSize = true;
			this.redLabelCaption12.BindingFieldName = "Publisher";
			this.redLabelCaption12.BindingTableName = "LIBRARY";
			this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption12.Location = new System.Drawing.Point(244, 152);
			this.redLabelCaption12.Name = "redLabelCaption12";
			this.redLabelCaption12.Size = new System.Drawing.Size(59, 13);
			this.redLabelCaption12.TabIndex = 22;
			this.redLabelCaption12.Text = "Publisher";
			// 
			// redControlHolder11
			// 
			this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder11.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "Volume");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "LIBRARY");
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.CarryOverFromParent = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "Volume";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(302, 176);
			this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(127, 20);
			this.redControlHolder11.TabIndex = 19;
			this.redControlHolder11.TableName = "LIBRARY";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.AutoSize = true;
			this.redLabelCaption11.BindingFieldName = "Volume";
			this.redLabelCaption11.BindingTableName = "LIBRARY";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(244, 176);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(50, 13);
			this.redLabelCaption11.TabIndex = 20;
			this.redLabelCaption11.Text = "Volume";
			// 
			// redControlHolder10
			// 
			this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder10.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "Edition");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "LIBRARY");
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.CarryOverFromParent = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "Edition";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(83, 176);
			this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redControlHolder10.Size = new System.Drawing.Size(155, 20);
			this.redControlHolder10.TabIndex = 18;
			this.redControlHolder10.TableName = "LIBRARY";
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.AutoSize = true;
			this.redLabelCaption10.BindingFieldName = "Edition";
			this.redLabelCaption10.BindingTableName = "LIBRARY";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(2, 176);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(45, 13);
			this.redLabelCaption10.TabIndex = 18;
			this.redLabelCaption10.Text = "Edition";
			// 
			// redControlHolder9
			// 
			this.redControlHolder9.AlwaysReadonly = true;
			this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder9.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "Record_id");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "LIBRARY");
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.CarryOverFromParent = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "Record_id";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(83, 392);
			this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = true;
			this.redControlHolder9.Size = new System.Drawing.Size(69, 20);
			this.redControlHolder9.TabIndex = 34;
			this.redControlHolder9.TableName = "LIBRARY";
			// 
			// redLabelCaption9
			// 
			this.redLabelCaption9.AutoSize = true;
			this.redLabelCaption9.BindingFieldName = "Record_id";
			this.redLabelCaption9.BindingTableName = "LIBRARY";
			this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption9.Location = new System.Drawing.Point(2, 392);
			this.redLabelCaption9.Name = "redLabelCaption9";
			this.redLabelCaption9.Size = new System.Drawing.Size(64, 13);
			this.redLabelCaption9.TabIndex = 16;
			this.redLabelCaption9.Text = "Record ID";
			// 
			// redControlHolder8
			// 
			this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder8.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "ISBN");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "LIBRARY");
			this.redControlHolder8.CarryOver = false;
			this.redControlHolder8.CarryOverFromParent = false;
			this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder8.DataDirectoryInfo = null;
			this.redControlHolder8.FieldMetadata = null;
			this.redControlHolder8.FieldName = "ISBN";
			this.redControlHolder8.Lexicon = null;
			this.redControlHolder8.Location = new System.Drawing.Point(253, 392);
			this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder8.Name = "redControlHolder8";
			this.redControlHolder8.OverRideAuthority = "";
			this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder8.ParentTerm = null;
			this.redControlHolder8.ReadOnly = false;
			this.redControlHolder8.Size = new System.Drawing.Size(137, 20);
			this.redControlHolder8.TabIndex = 35;
			this.redControlHolder8.TableName = "LIBRARY";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.AutoSize = true;
			this.redLabelCaption8.BindingFieldName = "ISBN";
			this.redLabelCaption8.BindingTableName = "LIBRARY";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(158, 392);
			this.redLabelCaption8.Name = "redLabelCaption8";
			this.redLabelCaption8.Size = new System.Drawing.Size(35, 13);
			this.redLabelCaption8.TabIndex = 14;
			this.redLabelCaption8.Text = "ISBN";
			// 
			// redControlHolder7
			// 
			this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder7.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "Access_nbr");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "LIBRARY");
			this.redControlHolder7.CarryOver = false;
			this.redControlHolder7.CarryOverFromParent = false;
			this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder7.DataDirectoryInfo = null;
			this.redControlHolder7.FieldMetadata = null;
			this.redControlHolder7.FieldName = "Access_nbr";
			this.redControlHolder7.Lexicon = null;
			this.redControlHolder7.Location = new System.Drawing.Point(438, 104);
			this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder7.Name = "redControlHolder7";
			this.redControlHolder7.OverRideAuthority = "";
			this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder7.ParentTerm = null;
			this.redControlHolder7.ReadOnly = false;
			this.redControlHolder7.Size = new System.Drawing.Size(129, 20);
			this.redControlHolder7.TabIndex = 13;
			this.redControlHolder7.TableName = "LIBRARY";
			// 
			// redControlHolderCategory
			// 
			this.redControlHolderCategory.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolderCategory.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolderCategory, "Category");
			this.redDataBinding1.SetBindingTableName(this.redControlHolderCategory, "LIBRARY");
			this.redControlHolderCategory.CarryOver = false;
			this.redControlHolderCategory.CarryOverFromParent = false;
			this.redControlHolderCategory.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolderCategory.DataDirectoryInfo = null;
			this.redControlHolderCategory.FieldMetadata = null;
			this.redControlHolderCategory.FieldName = "Category";
			this.redControlHolderCategory.Lexicon = null;
			this.redControlHolderCategory.Location = new System.Drawing.Point(201, 104);
			this.redControlHolderCategory.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolderCategory.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolderCategory.Name = "redControlHolderCategory";
			this.redControlHolderCategory.OverRideAuthority = "";
			this.redControlHolderCategory.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolderCategory.ParentTerm = null;
			this.redControlHolderCategory.ReadOnly = false;
			this.redControlHolderCategory.Size = new System.Drawing.Size(155, 20);
			this.redControlHolderCategory.TabIndex = 11;
			this.redControlHolderCategory.TableName = "LIBRARY";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.AutoSize = true;
			this.redLabelCaption6.BindingFieldName = "Category";
			this.redLabelCaption6.BindingTableName = "LIBRARY";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(119, 106);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(66, 13);
			this.redLabelCaption6.TabIndex = 10;
			this.redLabelCaption6.Text = "Item Type";
			// 
			// redControlHolder5
			// 
			this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder5.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "Alt_title");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "LIBRARY");
			this.redControlHolder5.CarryOver = false;
			this.redControlHolder5.CarryOverFromParent = false;
			this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder5.DataDirectoryInfo = null;
			this.redControlHolder5.FieldMetadata = null;
			this.redControlHolder5.FieldName = "Alt_title";
			this.redControlHolder5.Lexicon = null;
			this.redControlHolder5.Location = new System.Drawing.Point(201, 56);
			this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder5.Name = "redControlHolder5";
			this.redControlHolder5.OverRideAuthority = "";
			this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder5.ParentTerm = null;
			this.redControlHolder5.ReadOnly = false;
			this.redControlHolder5.Size = new System.Drawing.Size(228, 20);
			this.redControlHolder5.TabIndex = 7;
			this.redControlHolder5.TableName = "LIBRARY";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.AutoSize = true;
			this.redLabelCaption5.BindingFieldName = "Alt_title";
			this.redLabelCaption5.BindingTableName = "LIBRARY";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(119, 57);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(95, 13);
			this.redLabelCaption5.TabIndex = 8;
			this.redLabelCaption5.Text = "uniform Title(s)";
			// 
			// redControlHolder4
			// 
			this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder4.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "Title");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "LIBRARY");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder4, false);
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.CarryOverFromParent = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "Title";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(201, 32);
			this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redControlHolder4.Size = new System.Drawing.Size(571, 20);
			this.redControlHolder4.TabIndex = 6;
			this.redControlHolder4.TableName = "LIBRARY";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.AutoSize = true;
			this.redLabelCaption4.BindingFieldName = "Title";
			this.redLabelCaption4.BindingTableName = "LIBRARY";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(117, 32);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(31, 13);
			this.redLabelCaption4.TabIndex = 6;
			this.redLabelCaption4.Text = "Title";
			// 
			// redControlHolder3
			// 
			this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder3.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "Auth_type");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "LIBRARY");
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.CarryOverFromParent = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "Auth_type";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(83, 8);
			this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(155, 20);
			this.redControlHolder3.TabIndex = 0;
			this.redControlHolder3.TableName = "LIBRARY";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.AutoSize = true;
			this.redLabelCaption3.BindingFieldName = "Auth_type";
			this.redLabelCaption3.BindingTableName = "LIBRARY";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(2, 8);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(55, 13);
			this.redLabelCaption3.TabIndex = 4;
			this.redLabelCaption3.Text = "ME Type";
			// 
			// redControlHolder2
			// 
			this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder2.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "Author");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "LIBRARY");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder2, false);
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.CarryOverFromParent = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "Author";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(302, 8);
			this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder2.Name = "redControlHolder2";
			this.redControlHolder2.OverRideAuthority = "";
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redControlHolder2.Size = new System.Drawing.Size(470, 20);
			this.redControlHolder2.TabIndex = 1;
			this.redControlHolder2.TableName = "LIBRARY";
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.AutoSize = true;
			this.redLabelCaption2.BindingFieldName = "Author";
			this.redLabelCaption2.BindingTableName = "LIBRARY";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(244, 8);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(45, 13);
			this.redLabelCaption2.TabIndex = 2;
			this.redLabelCaption2.Text = "Author";
			// 
			// redControlHolder1
			// 
			this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder1.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "CallNbrData");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "LIBRARY");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder1, false);
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.CarryOverFromParent = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "CallNbrData";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(4, 48);
			this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(103, 100);
			this.redControlHolder1.TabIndex = 5;
			this.redControlHolder1.TableName = "LIBRARY";
			this.redControlHolder1.TabStop = false;
			this.redControlHolder1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.redControlHolder1_KeyDown);
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.AutoSize = true;
			this.redLabelCaption1.BindingFieldName = "Callnbr";
			this.redLabelCaption1.BindingTableName = "LIBRARY";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(2, 52);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(52, 13);
			this.redLabelCaption1.TabIndex = 0;
			this.redLabelCaption1.Text = "Call Nbr";
			this.redLabelCaption1.Visible = false;
			// 
			// redControlHolder41
			// 
			this.redControlHolder41.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder41.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder41, "CATEG_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder41, "LIBRARY");
			this.redControlHolder41.CarryOver = false;
			this.redControlHolder41.CarryOverFromParent = false;
			this.redControlHolder41.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder41.DataDirectoryInfo = null;
			this.redControlHolder41.FieldMetadata = null;
			this.redControlHolder41.FieldName = "CATEG_1";
			this.redControlHolder41.Lexicon = null;
			this.redControlHolder41.Location = new System.Drawing.Point(7, 50);
			this.redControlHolder41.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder41.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder41.Name = "redControlHolder41";
			this.redControlHolder41.OverRideAuthority = "";
			this.redControlHolder41.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder41.ParentTerm = null;
			this.redControlHolder41.ReadOnly = false;
			this.redControlHolder41.Size = new System.Drawing.Size(80, 20);
			this.redControlHolder41.TabIndex = 67;
			this.redControlHolder41.TableName = "LIBRARY";
			this.redControlHolder41.TabStop = false;
			// 
			// linkLabelCallNbr
			// 
			this.linkLabelCallNbr.AutoSize = true;
			this.linkLabelCallNbr.Location = new System.Drawing.Point(3, 32);
			this.linkLabelCallNbr.Name = "linkLabelCallNbr";
			this.linkLabelCallNbr.Size = new System.Drawing.Size(53, 13);
			this.linkLabelCallNbr.TabIndex = 2;
			this.linkLabelCallNbr.TabStop = true;
			this.linkLabelCallNbr.Text = "Call Nbr";
			this.linkLabelCallNbr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCallNbr_LinkClicked);
			// 
			// xtraTabPageSubjectAccess
			// 
			this.xtraTabPageSubjectAccess.AutoScroll = true;
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder55);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption54);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder50);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption40);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder49);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption49);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder40);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption39);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder39);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption38);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder38);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption7);
			this.xtraTabPageSubjectAccess.Controls.Add(this.doubleGradiantLine1);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder13);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption29);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder14);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption30);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder18);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption31);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder26);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption32);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder27);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption33);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder28);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption34);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder34);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption35);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder35);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption36);
			this.xtraTabPageSubjectAccess.Name = "xtraTabPageSubjectAccess";
			this.xtraTabPageSubjectAccess.Size = new System.Drawing.Size(775, 448);
			this.xtraTabPageSubjectAccess.Text = "Subject Access";
			// 
			// redControlHolder55
			// 
			this.redControlHolder55.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder55.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder55.Appearance.Options.UseBackColor = true;
			this.redControlHolder55.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder55, "CATEG_20");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder55, "LIBRARY");
			this.redControlHolder55.CarryOver = false;
			this.redControlHolder55.CarryOverFromParent = false;
			this.redControlHolder55.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder55.DataDirectoryInfo = null;
			this.redControlHolder55.FieldMetadata = null;
			this.redControlHolder55.FieldName = "CATEG_20";
			this.redControlHolder55.Lexicon = null;
			this.redControlHolder55.Location = new System.Drawing.Point(326, 349);
			this.redControlHolder55.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder55.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder55.Name = "redControlHolder55";
			this.redControlHolder55.OverRideAuthority = "";
			this.redControlHolder55.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder55.ParentTerm = null;
			this.redControlHolder55.ReadOnly = false;
			this.redControlHolder55.Size = new System.Drawing.Size(117, 20);
			this.redControlHolder55.TabIndex = 12;
			this.redControlHolder55.TableName = "LIBRARY";
			// 
			// redLabelCaption54
			// 
			this.redLabelCaption54.BindingFieldName = "CATEG_20";
			this.redLabelCaption54.BindingTableName = "LIBRARY";
			this.redLabelCaption54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption54.Location = new System.Drawing.Point(205, 349);
			this.redLabelCaption54.Name = "redLabelCaption54";
			this.redLabelCaption54.Size = new System.Drawing.Size(115, 16);
			this.redLabelCaption54.TabIndex = 187;
			this.redLabelCaption54.Text = "Modifying Agency";
			// 
			// redControlHolder50
			// 
			this.redControlHolder50.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder50.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder50.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder50.Appearance.Options.UseBackColor = true;
			this.redControlHolder50.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder50, "categ_15");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder50, "LIBRARY");
			this.redControlHolder50.CarryOver = false;
			this.redControlHolder50.CarryOverFromParent = false;
			this.redControlHolder50.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder50.DataDirectoryInfo = null;
			this.redControlHolder50.FieldMetadata = null;
			this.redControlHolder50.FieldName = "categ_15";
			this.redControlHolder50.Lexicon = null;
			this.redControlHolder50.Location = new System.Drawing.Point(121, 243);
			this.redControlHolder50.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder50.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder50.Name = "redControlHolder50";
			this.redControlHolder50.OverRideAuthority = "";
			this.redControlHolder50.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder50.ParentTerm = null;
			this.redControlHolder50.ReadOnly = false;
			this.redControlHolder50.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder50.TabIndex = 8;
			this.redControlHolder50.TableName = "LIBRARY";
			// 
			// redLabelCaption40
			// 
			this.redLabelCaption40.BindingFieldName = "categ_15";
			this.redLabelCaption40.BindingTableName = "LIBRARY";
			this.redLabelCaption40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption40.Location = new System.Drawing.Point(9, 247);
			this.redLabelCaption40.Name = "redLabelCaption40";
			this.redLabelCaption40.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption40.TabIndex = 185;
			this.redLabelCaption40.Text = "Other term";
			// 
			// redControlHolder49
			// 
			this.redControlHolder49.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder49.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder49.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder49.Appearance.Options.UseBackColor = true;
			this.redControlHolder49.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder49, "categ_12");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder49, "LIBRARY");
			this.redControlHolder49.CarryOver = false;
			this.redControlHolder49.CarryOverFromParent = false;
			this.redControlHolder49.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder49.DataDirectoryInfo = null;
			this.redControlHolder49.FieldMetadata = null;
			this.redControlHolder49.FieldName = "categ_12";
			this.redControlHolder49.Lexicon = null;
			this.redControlHolder49.Location = new System.Drawing.Point(583, 321);
			this.redControlHolder49.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder49.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder49.Name = "redControlHolder49";
			this.redControlHolder49.OverRideAuthority = "";
			this.redControlHolder49.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder49.ParentTerm = null;
			this.redControlHolder49.ReadOnly = false;
			this.redControlHolder49.Size = new System.Drawing.Size(187, 20);
			this.redControlHolder49.TabIndex = 10;
			this.redControlHolder49.TableName = "LIBRARY";
			// 
			// redLabelCaption49
			// 
			this.redLabelCaption49.BindingFieldName = "categ_12";
			this.redLabelCaption49.BindingTableName = "LIBRARY";
			this.redLabelCaption49.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption49.Location = new System.Drawing.Point(496, 321);
			this.redLabelCaption49.Name = "redLabelCaption49";
			this.redLabelCaption49.Size = new System.Drawing.Size(81, 16);
			this.redLabelCaption49.TabIndex = 183;
			this.redLabelCaption49.Text = "Ctrl #";
			// 
			// redControlHolder40
			// 
			this.redControlHolder40.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder40.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder40.Appearance.Options.UseBackColor = true;
			this.redControlHolder40.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder40, "MARC_date");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder40, "LIBRARY");
			this.redControlHolder40.CarryOver = false;
			this.redControlHolder40.CarryOverFromParent = false;
			this.redControlHolder40.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder40.DataDirectoryInfo = null;
			this.redControlHolder40.FieldMetadata = null;
			this.redControlHolder40.FieldName = "MARC_date";
			this.redControlHolder40.Lexicon = null;
			this.redControlHolder40.Location = new System.Drawing.Point(583, 349);
			this.redControlHolder40.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder40.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder40.Name = "redControlHolder40";
			this.redControlHolder40.OverRideAuthority = "";
			this.redControlHolder40.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder40.ParentTerm = null;
			this.redControlHolder40.ReadOnly = false;
			this.redControlHolder40.Size = new System.Drawing.Size(75, 20);
			this.redControlHolder40.TabIndex = 13;
			this.redControlHolder40.TableName = "LIBRARY";
			// 
			// redLabelCaption39
			// 
			this.redLabelCaption39.BindingFieldName = "MARC_date";
			this.redLabelCaption39.BindingTableName = "LIBRARY";
			this.redLabelCaption39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption39.Location = new System.Drawing.Point(462, 349);
			this.redLabelCaption39.Name = "redLabelCaption39";
			this.redLabelCaption39.Size = new System.Drawing.Size(115, 16);
			this.redLabelCaption39.TabIndex = 179;
			this.redLabelCaption39.Text = "MARC Trans Date";
			// 
			// redControlHolder39
			// 
			this.redControlHolder39.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder39.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder39.Appearance.Options.UseBackColor = true;
			this.redControlHolder39.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder39, "Status");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder39, "LIBRARY");
			this.redControlHolder39.CarryOver = false;
			this.redControlHolder39.CarryOverFromParent = false;
			this.redControlHolder39.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder39.DataDirectoryInfo = null;
			this.redControlHolder39.FieldMetadata = null;
			this.redControlHolder39.FieldName = "Status";
			this.redControlHolder39.Lexicon = null;
			this.redControlHolder39.Location = new System.Drawing.Point(119, 349);
			this.redControlHolder39.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder39.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder39.Name = "redControlHolder39";
			this.redControlHolder39.OverRideAuthority = "";
			this.redControlHolder39.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder39.ParentTerm = null;
			this.redControlHolder39.ReadOnly = false;
			this.redControlHolder39.Size = new System.Drawing.Size(70, 20);
			this.redControlHolder39.TabIndex = 11;
			this.redControlHolder39.TableName = "LIBRARY";
			// 
			// redLabelCaption38
			// 
			this.redLabelCaption38.BindingFieldName = "Status";
			this.redLabelCaption38.BindingTableName = "LIBRARY";
			this.redLabelCaption38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption38.Location = new System.Drawing.Point(8, 349);
			this.redLabelCaption38.Name = "redLabelCaption38";
			this.redLabelCaption38.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption38.TabIndex = 177;
			this.redLabelCaption38.Text = "Orig Cat";
			// 
			// redControlHolder38
			// 
			this.redControlHolder38.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder38.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder38.Appearance.Options.UseBackColor = true;
			this.redControlHolder38.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder38, "Categ_11");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder38, "LIBRARY");
			this.redControlHolder38.CarryOver = false;
			this.redControlHolder38.CarryOverFromParent = false;
			this.redControlHolder38.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder38.DataDirectoryInfo = null;
			this.redControlHolder38.FieldMetadata = null;
			this.redControlHolder38.FieldName = "Categ_11";
			this.redControlHolder38.Lexicon = null;
			this.redControlHolder38.Location = new System.Drawing.Point(119, 321);
			this.redControlHolder38.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder38.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder38.Name = "redControlHolder38";
			this.redControlHolder38.OverRideAuthority = "";
			this.redControlHolder38.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder38.ParentTerm = null;
			this.redControlHolder38.ReadOnly = false;
			this.redControlHolder38.Size = new System.Drawing.Size(360, 20);
			this.redControlHolder38.TabIndex = 9;
			this.redControlHolder38.TableName = "LIBRARY";
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "Categ_11";
			this.redLabelCaption7.BindingTableName = "LIBRARY";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(9, 325);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption7.TabIndex = 175;
			this.redLabelCaption7.Text = "Control Fields";
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(46, 288);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(681, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine1.TabIndex = 174;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// redControlHolder13
			// 
			this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder13.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder13.Appearance.Options.UseBackColor = true;
			this.redControlHolder13.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "Subjects");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "LIBRARY");
			this.redControlHolder13.CarryOver = false;
			this.redControlHolder13.CarryOverFromParent = false;
			this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder13.DataDirectoryInfo = null;
			this.redControlHolder13.FieldMetadata = null;
			this.redControlHolder13.FieldName = "Subjects";
			this.redControlHolder13.Lexicon = null;
			this.redControlHolder13.Location = new System.Drawing.Point(121, 215);
			this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redControlHolder13.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder13.TabIndex = 7;
			this.redControlHolder13.TableName = "LIBRARY";
			// 
			// redLabelCaption29
			// 
			this.redLabelCaption29.BindingFieldName = "Subjects";
			this.redLabelCaption29.BindingTableName = "LIBRARY";
			this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption29.Location = new System.Drawing.Point(9, 219);
			this.redLabelCaption29.Name = "redLabelCaption29";
			this.redLabelCaption29.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption29.TabIndex = 173;
			this.redLabelCaption29.Text = "Other term";
			// 
			// redControlHolder14
			// 
			this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder14.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder14.Appearance.Options.UseBackColor = true;
			this.redControlHolder14.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "Categ_8");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "LIBRARY");
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.CarryOverFromParent = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "Categ_8";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(121, 187);
			this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder14.TabIndex = 6;
			this.redControlHolder14.TableName = "LIBRARY";
			// 
			// redLabelCaption30
			// 
			this.redLabelCaption30.BindingFieldName = "Categ_8";
			this.redLabelCaption30.BindingTableName = "LIBRARY";
			this.redLabelCaption30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption30.Location = new System.Drawing.Point(9, 187);
			this.redLabelCaption30.Name = "redLabelCaption30";
			this.redLabelCaption30.Size = new System.Drawing.Size(104, 20);
			this.redLabelCaption30.TabIndex = 172;
			this.redLabelCaption30.Text = "Functions";
			// 
			// redControlHolder18
			// 
			this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder18.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder18.Appearance.Options.UseBackColor = true;
			this.redControlHolder18.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "Categ_7");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "LIBRARY");
			this.redControlHolder18.CarryOver = false;
			this.redControlHolder18.CarryOverFromParent = false;
			this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder18.DataDirectoryInfo = null;
			this.redControlHolder18.FieldMetadata = null;
			this.redControlHolder18.FieldName = "Categ_7";
			this.redControlHolder18.Lexicon = null;
			this.redControlHolder18.Location = new System.Drawing.Point(121, 159);
			this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder18.Name = "redControlHolder18";
			this.redControlHolder18.OverRideAuthority = "";
			this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder18.ParentTerm = null;
			this.redControlHolder18.ReadOnly = false;
			this.redControlHolder18.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder18.TabIndex = 5;
			this.redControlHolder18.TableName = "LIBRARY";
			// 
			// redLabelCaption31
			// 
			this.redLabelCaption31.BindingFieldName = "Categ_7";
			this.redLabelCaption31.BindingTableName = "LIBRARY";
			this.redLabelCaption31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption31.Location = new System.Drawing.Point(9, 159);
			this.redLabelCaption31.Name = "redLabelCaption31";
			this.redLabelCaption31.Size = new System.Drawing.Size(104, 20);
			this.redLabelCaption31.TabIndex = 171;
			this.redLabelCaption31.Text = "Occupation";
			// 
			// redControlHolder26
			// 
			this.redControlHolder26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder26.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder26.Appearance.Options.UseBackColor = true;
			this.redControlHolder26.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "Categ_6");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "LIBRARY");
			this.redControlHolder26.CarryOver = false;
			this.redControlHolder26.CarryOverFromParent = false;
			this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder26.DataDirectoryInfo = null;
			this.redControlHolder26.FieldMetadata = null;
			this.redControlHolder26.FieldName = "Categ_6";
			this.redControlHolder26.Lexicon = null;
			this.redControlHolder26.Location = new System.Drawing.Point(121, 131);
			this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder26.Name = "redControlHolder26";
			this.redControlHolder26.OverRideAuthority = "";
			this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder26.ParentTerm = null;
			this.redControlHolder26.ReadOnly = false;
			this.redControlHolder26.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder26.TabIndex = 4;
			this.redControlHolder26.TableName = "LIBRARY";
			// 
			// redLabelCaption32
			// 
			this.redLabelCaption32.BindingFieldName = "Categ_6";
			this.redLabelCaption32.BindingTableName = "LIBRARY";
			this.redLabelCaption32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption32.Location = new System.Drawing.Point(9, 131);
			this.redLabelCaption32.Name = "redLabelCaption32";
			this.redLabelCaption32.Size = new System.Drawing.Size(104, 20);
			this.redLabelCaption32.TabIndex = 170;
			this.redLabelCaption32.Text = "Doc. Form";
			// 
			// redControlHolder27
			// 
			this.redControlHolder27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder27.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder27.Appearance.Options.UseBackColor = true;
			this.redControlHolder27.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "Sub_geo");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "LIBRARY");
			this.redControlHolder27.CarryOver = false;
			this.redControlHolder27.CarryOverFromParent = false;
			this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder27.DataDirectoryInfo = null;
			this.redControlHolder27.FieldMetadata = null;
			this.redControlHolder27.FieldName = "Sub_geo";
			this.redControlHolder27.Lexicon = null;
			this.redControlHolder27.Location = new System.Drawing.Point(121, 103);
			this.redControlHolder27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder27.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder27.Name = "redControlHolder27";
			this.redControlHolder27.OverRideAuthority = "";
			this.redControlHolder27.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder27.ParentTerm = null;
			this.redControlHolder27.ReadOnly = false;
			this.redControlHolder27.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder27.TabIndex = 3;
			this.redControlHolder27.TableName = "LIBRARY";
			// 
			// redLabelCaption33
			// 
			this.redLabelCaption33.BindingFieldName = "Sub_geo";
			this.redLabelCaption33.BindingTableName = "LIBRARY";
			this.redLabelCaption33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption33.Location = new System.Drawing.Point(9, 103);
			this.redLabelCaption33.Name = "redLabelCaption33";
			this.redLabelCaption33.Size = new System.Drawing.Size(104, 20);
			this.redLabelCaption33.TabIndex = 169;
			this.redLabelCaption33.Text = "Geo Term";
			// 
			// redControlHolder28
			// 
			this.redControlHolder28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder28.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder28.Appearance.Options.UseBackColor = true;
			this.redControlHolder28.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "Sub_topic");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "LIBRARY");
			this.redControlHolder28.CarryOver = false;
			this.redControlHolder28.CarryOverFromParent = false;
			this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder28.DataDirectoryInfo = null;
			this.redControlHolder28.FieldMetadata = null;
			this.redControlHolder28.FieldName = "Sub_topic";
			this.redControlHolder28.Lexicon = null;
			this.redControlHolder28.Location = new System.Drawing.Point(121, 75);
			this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder28.Name = "redControlHolder28";
			this.redControlHolder28.OverRideAuthority = "";
			this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder28.ParentTerm = null;
			this.redControlHolder28.ReadOnly = false;
			this.redControlHolder28.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder28.TabIndex = 2;
			this.redControlHolder28.TableName = "LIBRARY";
			// 
			// redLabelCaption34
			// 
			this.redLabelCaption34.BindingFieldName = "Sub_topic";
			this.redLabelCaption34.BindingTableName = "LIBRARY";
			this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption34.Location = new System.Drawing.Point(8, 75);
			this.redLabelCaption34.Name = "redLabelCaption34";
			this.redLabelCaption34.Size = new System.Drawing.Size(104, 20);
			this.redLabelCaption34.TabIndex = 168;
			this.redLabelCaption34.Text = "Topic Term";
			// 
			// redControlHolder34
			// 
			this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder34.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder34.Appearance.Options.UseBackColor = true;
			this.redControlHolder34.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "Sub_corp");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "LIBRARY");
			this.redControlHolder34.CarryOver = false;
			this.redControlHolder34.CarryOverFromParent = false;
			this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder34.DataDirectoryInfo = null;
			this.redControlHolder34.FieldMetadata = null;
			this.redControlHolder34.FieldName = "Sub_corp";
			this.redControlHolder34.Lexicon = null;
			this.redControlHolder34.Location = new System.Drawing.Point(121, 47);
			this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder34.Name = "redControlHolder34";
			this.redControlHolder34.OverRideAuthority = "";
			this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder34.ParentTerm = null;
			this.redControlHolder34.ReadOnly = false;
			this.redControlHolder34.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder34.TabIndex = 1;
			this.redControlHolder34.TableName = "LIBRARY";
			// 
			// redLabelCaption35
			// 
			this.redLabelCaption35.BindingFieldName = "Sub_corp";
			this.redLabelCaption35.BindingTableName = "LIBRARY";
			this.redLabelCaption35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption35.Location = new System.Drawing.Point(8, 47);
			this.redLabelCaption35.Name = "redLabelCaption35";
			this.redLabelCaption35.Size = new System.Drawing.Size(104, 20);
			this.redLabelCaption35.TabIndex = 167;
			this.redLabelCaption35.Text = "Corp Name";
			// 
			// redControlHolder35
			// 
			this.redControlHolder35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder35.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder35.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder35.Appearance.Options.UseBackColor = true;
			this.redControlHolder35.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "Sub_pers");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "LIBRARY");
			this.redControlHolder35.CarryOver = false;
			this.redControlHolder35.CarryOverFromParent = false;
			this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder35.DataDirectoryInfo = null;
			this.redControlHolder35.FieldMetadata = null;
			this.redControlHolder35.FieldName = "Sub_pers";
			this.redControlHolder35.Lexicon = null;
			this.redControlHolder35.Location = new System.Drawing.Point(121, 19);
			this.redControlHolder35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder35.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder35.Name = "redControlHolder35";
			this.redControlHolder35.OverRideAuthority = "";
			this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder35.ParentTerm = null;
			this.redControlHolder35.ReadOnly = false;
			this.redControlHolder35.Size = new System.Drawing.Size(651, 20);
			this.redControlHolder35.TabIndex = 0;
			this.redControlHolder35.TableName = "LIBRARY";
			// 
			// redLabelCaption36
			// 
			this.redLabelCaption36.BindingFieldName = "Sub_pers";
			this.redLabelCaption36.BindingTableName = "LIBRARY";
			this.redLabelCaption36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption36.Location = new System.Drawing.Point(9, 19);
			this.redLabelCaption36.Name = "redLabelCaption36";
			this.redLabelCaption36.Size = new System.Drawing.Size(104, 20);
			this.redLabelCaption36.TabIndex = 166;
			this.redLabelCaption36.Text = "Pers Name";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.AutoScroll = true;
			this.xtraTabPage2.Controls.Add(this.redControlHolder31);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption26);
			this.xtraTabPage2.Controls.Add(this.redControlHolder32);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption27);
			this.xtraTabPage2.Controls.Add(this.redControlHolder33);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption28);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(775, 463);
			this.xtraTabPage2.Text = "Extended Information";
			// 
			// redControlHolder31
			// 
			this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder31.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder31.Appearance.Options.UseBackColor = true;
			this.redControlHolder31.Appearance.Options.UseFont = true;
			this.redControlHolder31.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "User_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "LIBRARY");
			this.redControlHolder31.CarryOver = false;
			this.redControlHolder31.CarryOverFromParent = false;
			this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder31.DataDirectoryInfo = null;
			this.redControlHolder31.FieldMetadata = null;
			this.redControlHolder31.FieldName = "User_3";
			this.redControlHolder31.Lexicon = null;
			this.redControlHolder31.Location = new System.Drawing.Point(120, 120);
			this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder31.Name = "redControlHolder31";
			this.redControlHolder31.OverRideAuthority = "";
			this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder31.ParentTerm = null;
			this.redControlHolder31.ReadOnly = false;
			this.redControlHolder31.Size = new System.Drawing.Size(614, 48);
			this.redControlHolder31.TabIndex = 2;
			this.redControlHolder31.TableName = "LIBRARY";
			// 
			// redLabelCaption26
			// 
			this.redLabelCaption26.BindingFieldName = "User_3";
			this.redLabelCaption26.BindingTableName = "LIBRARY";
			this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption26.Location = new System.Drawing.Point(8, 120);
			this.redLabelCaption26.Name = "redLabelCaption26";
			this.redLabelCaption26.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption26.TabIndex = 108;
			this.redLabelCaption26.Text = "User 3";
			// 
			// redControlHolder32
			// 
			this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder32.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder32.Appearance.Options.UseBackColor = true;
			this.redControlHolder32.Appearance.Options.UseFont = true;
			this.redControlHolder32.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "User_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "LIBRARY");
			this.redControlHolder32.CarryOver = false;
			this.redControlHolder32.CarryOverFromParent = false;
			this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder32.DataDirectoryInfo = null;
			this.redControlHolder32.FieldMetadata = null;
			this.redControlHolder32.FieldName = "User_2";
			this.redControlHolder32.Lexicon = null;
			this.redControlHolder32.Location = new System.Drawing.Point(120, 64);
			this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder32.Name = "redControlHolder32";
			this.redControlHolder32.OverRideAuthority = "";
			this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder32.ParentTerm = null;
			this.redControlHolder32.ReadOnly = false;
			this.redControlHolder32.Size = new System.Drawing.Size(614, 48);
			this.redControlHolder32.TabIndex = 1;
			this.redControlHolder32.TableName = "LIBRARY";
			// 
			// redLabelCaption27
			// 
			this.redLabelCaption27.BindingFieldName = "User_2";
			this.redLabelCaption27.BindingTableName = "LIBRARY";
			this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption27.Location = new System.Drawing.Point(8, 64);
			this.redLabelCaption27.Name = "redLabelCaption27";
			this.redLabelCaption27.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption27.TabIndex = 106;
			this.redLabelCaption27.Text = "User 2";
			// 
			// redControlHolder33
			// 
			this.redControlHolder33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder33.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder33.Appearance.Options.UseBackColor = true;
			this.redControlHolder33.Appearance.Options.UseFont = true;
			this.redControlHolder33.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "User_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "LIBRARY");
			this.redControlHolder33.CarryOver = false;
			this.redControlHolder33.CarryOverFromParent = false;
			this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder33.DataDirectoryInfo = null;
			this.redControlHolder33.FieldMetadata = null;
			this.redControlHolder33.FieldName = "User_1";
			this.redControlHolder33.Lexicon = null;
			this.redControlHolder33.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder33.Name = "redControlHolder33";
			this.redControlHolder33.OverRideAuthority = "";
			this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder33.ParentTerm = null;
			this.redControlHolder33.ReadOnly = false;
			this.redControlHolder33.Size = new System.Drawing.Size(614, 48);
			this.redControlHolder33.TabIndex = 0;
			this.redControlHolder33.TableName = "LIBRARY";
			// 
			// redLabelCaption28
			// 
			this.redLabelCaption28.BindingFieldName = "User_1";
			this.redLabelCaption28.BindingTableName = "LIBRARY";
			this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption28.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption28.Name = "redLabelCaption28";
			this.redLabelCaption28.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption28.TabIndex = 104;
			this.redLabelCaption28.Text = "User 1";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.marcRecord2);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(775, 448);
			this.xtraTabPage3.Text = "MARC Information";
			// 
			// marcRecord2
			// 
			this.marcRecord2.AutoScroll = true;
			this.marcRecord2.AutoScrollMinSize = new System.Drawing.Size(564, 134);
			this.marcRecord2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.marcRecord2.Location = new System.Drawing.Point(0, 0);
			this.marcRecord2.Name = "marcRecord2";
			this.marcRecord2.Size = new System.Drawing.Size(775, 448);
			this.marcRecord2.TabIndex = 2;
			// 
			// tableUpdateInformation1
			// 
			this.tableUpdateInformation1.AddedBy = "";
			this.tableUpdateInformation1.AddedOn = "";
			this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tableUpdateInformation1.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
			this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
			this.tableUpdateInformation1.Appearance.Options.UseForeColor = true;
			this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 492);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(782, 23);
			this.tableUpdateInformation1.TabIndex = 35;
			this.tableUpdateInformation1.TableName = "LIBRARY";
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// redControlHolder56
			// 
			this.redControlHolder56.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder56.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder56.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder56, "User_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder56, "LIBRARY");
			this.redControlHolder56.CarryOver = false;
			this.redControlHolder56.CarryOverFromParent = false;
			this.redControlHolder56.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder56.DataDirectoryInfo = null;
			this.redControlHolder56.FieldMetadata = null;
			this.redControlHolder56.FieldName = "User_5";
			this.redControlHolder56.Lexicon = null;
			this.redControlHolder56.Location = new System.Drawing.Point(527, 440);
			this.redControlHolder56.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder56.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder56.Name = "redControlHolder56";
			this.redControlHolder56.OverRideAuthority = "";
			this.redControlHolder56.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder56.ParentTerm = null;
			this.redControlHolder56.ReadOnly = false;
			this.redControlHolder56.Size = new System.Drawing.Size(245, 20);
			this.redControlHolder56.TabIndex = 77;
			this.redControlHolder56.TableName = "LIBRARY";
			// 
			// redLabelCaption55
			// 
			this.redLabelCaption55.AutoSize = true;
			this.redLabelCaption55.BindingFieldName = "User_5";
			this.redLabelCaption55.BindingTableName = "LIBRARY";
			this.redLabelCaption55.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption55.Location = new System.Drawing.Point(436, 440);
			this.redLabelCaption55.Name = "redLabelCaption55";
			this.redLabelCaption55.Size = new System.Drawing.Size(114, 13);
			this.redLabelCaption55.TabIndex = 79;
			this.redLabelCaption55.Text = "Bibliography Notes";
			// 
			// redControlHolder57
			// 
			this.redControlHolder57.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder57.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder57, "User_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder57, "LIBRARY");
			this.redControlHolder57.CarryOver = false;
			this.redControlHolder57.CarryOverFromParent = false;
			this.redControlHolder57.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder57.DataDirectoryInfo = null;
			this.redControlHolder57.FieldMetadata = null;
			this.redControlHolder57.FieldName = "User_4";
			this.redControlHolder57.Lexicon = null;
			this.redControlHolder57.Location = new System.Drawing.Point(83, 440);
			this.redControlHolder57.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder57.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder57.Name = "redControlHolder57";
			this.redControlHolder57.OverRideAuthority = "";
			this.redControlHolder57.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder57.ParentTerm = null;
			this.redControlHolder57.ReadOnly = false;
			this.redControlHolder57.Size = new System.Drawing.Size(346, 20);
			this.redControlHolder57.TabIndex = 76;
			this.redControlHolder57.TableName = "LIBRARY";
			// 
			// redLabelCaption56
			// 
			this.redLabelCaption56.AutoSize = true;
			this.redLabelCaption56.BindingFieldName = "User_4";
			this.redLabelCaption56.BindingTableName = "LIBRARY";
			this.redLabelCaption56.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption56.Location = new System.Drawing.Point(2, 440);
			this.redLabelCaption56.Name = "redLabelCaption56";
			this.redLabelCaption56.Size = new System.Drawing.Size(70, 13);
			this.redLabelCaption56.TabIndex = 78;
			this.redLabelCaption56.Text = "Description";
			// 
			// SummaryViewLibraryMideLor
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.tableUpdateInformation1);
			this.Name = "SummaryViewLibraryMideLor";
			this.Size = new System.Drawing.Size(782, 535);
			this.RecordDetailsLoaded += new System.EventHandler(this.SummaryViewLibraryStandard_RecordDetailsLoaded);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			this.xtraTabPageSubjectAccess.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        /// <summary>
        /// Tab host docked Fill. Its page order (main, subject access, extended, MARC) comes from
        /// the AddRange call.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Bottom-docked strip for LIBRARY added-by and updated-by info, initialised with empty
        /// strings.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder33;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSubjectAccess;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption29;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption30;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption31;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder26;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption32;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption33;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption34;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder34;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption35;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder35;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption36;
        /// <summary>
        /// MARC viewer with AutoScrollMinSize 564x134, so it scrolls when the tab is smaller than
        /// that.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.MARCRecord marcRecord2;
        /// <summary>
        /// Hidden caption bound to Callnbr, with Visible set to false; linkLabelCallNbr is shown in
        /// its place.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderCategory;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        /// <summary>
        /// Record_id holder, set both AlwaysReadonly and ReadOnly, so it is the one main-tab field
        /// the user cannot edit.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
        /// <summary>
        /// Notes holder, a MemoEdit 44 pixels tall that spans two rows (y 248 to 292) on the main
        /// tab.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        /// <summary>
        /// Circ_status holder. It is the only holder in this control created as a ComboBox rather
        /// than a TextBox or MemoEdit.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder36;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
        /// <summary>
        /// Sits at (685,414) beside linkLabelCheckoutStatus at (572,416), forming the checkout row
        /// of the main tab.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlCheckoutStatus;
        private System.Windows.Forms.LinkLabel linkLabelCheckoutStatus;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder37;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption37;
        private System.Windows.Forms.LinkLabel linkLabelAccessionNbr;
        /// <summary>
        /// Three-pixel gradient separator at y 288 on the subject tab. It divides the subject-term
        /// rows (y 19 to 243) from the control-field rows (y 321 to 349).
        /// </summary>
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder40;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption39;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder39;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption38;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder38;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption41;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder42;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption42;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder43;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption43;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder44;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption44;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder45;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption45;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder46;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption46;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder47;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption47;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder48;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption48;
        /// <summary>
        /// "Item Records" link, the only link here handled locally rather than by a forwarding
        /// call.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder49;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption49;
        /// <summary>
        /// CATEG_1 holder exposed through RedControlHolder41; it has TabStop off like the
        /// call-number memo it overlaps.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder41;
        private System.Windows.Forms.LinkLabel linkLabelCallNbr;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder50;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption40;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder52;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption51;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder51;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption50;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder53;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption52;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder54;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption53;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder55;
        /// <summary>
        /// User_5 holder on the bottom main-tab row (y 440), anchored left and right so it widens
        /// with the control.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder56;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption55;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder57;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption56;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption54;
    }
}
