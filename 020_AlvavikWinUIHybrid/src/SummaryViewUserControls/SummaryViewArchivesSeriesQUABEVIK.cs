/*
 * Shows and edits one SERIES record on two tabs of field holders, which are bound by table and
 * field name through redDataBinding1, along with catalog and accession number controls. Each data
 * directory change builds a new ArchivesSummaryHelperController. Clicking either number control
 * asks that controller to open the related objects or accessions record. BindDataControls loads
 * the two number controls once, then copies their values into the series data object. When the
 * supplemental counts arrive, a label shows a translated Yes or No for restrictions.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    using DevExpress.XtraTab;
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Language;
    using Alvavik.WinUIHybrid.Controllers;
    using Alvavik.WinUIHybrid.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SummaryViewArchivesSeriesQUABEVIK : SummaryViewArchivesSeriesBase
    {
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private RedControlHolder redControlHolder2;
        private RedLabelCaption redLabelCaption3;
        private XtraTabPage xtraTabPage2;
        private RedControlHolder redControlHolder3;
        private RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolder22;
        private RedLabelCaption redLabelCaption18;
        private RedControlHolder redControlHolder21;
        private RedLabelCaption redLabelCaption17;
        private RedControlHolder redControlHolder20;
        private RedLabelCaption redLabelCaption16;
        private RedControlHolder redControlHolder19;
        private RedLabelCaption redLabelCaption15;
        private RedControlHolder redControlHolder17;
        private RedLabelCaption redLabelCaption14;
        private RedControlHolder redControlHolder16;
        private RedLabelCaption redLabelCaption13;
        private RedControlHolder redControlHolder15;
        private RedLabelCaption redLabelCaption12;
        private RedControlHolder redControlHolder14;
        private RedLabelCaption redLabelCaption11;
        private RedControlHolder redControlHolder13;
        private RedLabelCaption redLabelCaption6;
        private RedLabelCaption redLabelCaption10;
        private RedControlHolder redControlHolder11;
        private RedLabelCaption redLabelCaption9;
        private RedControlHolder redControlHolder10;
        private RedLabelCaption redLabelCaption8;
        private RedControlHolder redControlHolder9;
        private RedLabelCaption redLabelCaption7;
        private RedControlHolder redControlHolder7;
        private RedLabelCaption redLabelCaption5;
        private RedControlHolder redControlHolder6;
        private RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolder12;
        private RedLabelCaption redLabelCaption20;
        private RedControlHolder redControlHolder27;
        private RedLabelCaption redLabelCaption24;
        private RedControlHolder redControlHolder26;
        private RedLabelCaption redLabelCaption23;
        private RedControlHolder redControlHolder25;
        private RedLabelCaption redLabelCaption22;
        private RedControlHolder redControlHolder24;
        private RedLabelCaption redLabelCaption21;
        private RedControlHolder redControlHolder23;
        private RedLabelCaption redLabelCaption19;
        private TableUpdateInformation tableUpdateInformation1;
        private Label labelRestrictions;
        private IContainer components;
        private CatalogNumber catalogNumber1;
        private AccessionNumber accessionNumber1;
        /// <summary>
        /// Within this class it is only assigned in OnDataDirectoryInfoChanged, and both
        /// LinkClicked handlers call through it.
        /// </summary>
        protected ArchivesSummaryHelperController archivesHelpController;
        /// <summary>
        /// Guards the one-time LoadUserControl calls in BindDataControls; nothing in this class
        /// sets it back to false.
        /// </summary>
        private bool controlsLoaded;

        public SummaryViewArchivesSeriesQUABEVIK()
        {
            this.InitializeComponent();
            // Replaces the designer caption with the translated one; the Extended Information tab
            // keeps its designer text.
            this.xtraTabPage1.Text = Language.TranslateMessage("Main Information");
            // Both number controls raise LinkClicked, and each handler passes the series entity's
            // current number to the help controller.
            this.accessionNumber1.LinkClicked += new EventHandler(this.accessionNumber1_LinkClicked);
            this.catalogNumber1.LinkClicked += new EventHandler(this.catalogNumber1_LinkClicked);
        }

        private void catalogNumber1_LinkClicked(object sender, EventArgs e)
        {
            // Reads Cat_nbr from SeriesEntitiesInstance.SeriesEntity cast to _series, and the cast
            // throws if the entity is another type.
            this.archivesHelpController.ShowObjectsRecord(((BusinessHybrid._series)base.SeriesEntitiesInstance.SeriesEntity).Cat_nbr);
        }

        private void accessionNumber1_LinkClicked(object sender, EventArgs e)
        {
            this.archivesHelpController.ShowAccessionsRecord(((BusinessHybrid._series)base.SeriesEntitiesInstance.SeriesEntity).Access_nbr);
        }

        public override void GiveFirstControlFocus()
        {
            // The GROUP_NBR holder has tab index 0 on the main tab, so focus starts at the first
            // field.
            this.redControlHolder2.Select();
        }

        public override void BindDataControls()
        {
            // The base binding runs first, so the field holders are bound before the number
            // controls are loaded and read.
            base.BindDataControls();
            // Loading needs dataDirectoryInfo; while it is null the load waits for a later call
            // and controlsLoaded stays false.
            if ((base.dataDirectoryInfo != null) && !this.controlsLoaded)
            {
                // Both controls share redDataBinding1 and SeriesDataInstance with the field
                // holders, and they take the current DataAccessMode.
                this.catalogNumber1.LoadUserControl(this.redDataBinding1, base.SeriesDataInstance, base.dataDirectoryInfo, this.DataAccessMode);
                this.accessionNumber1.LoadUserControl(this.redDataBinding1, base.SeriesDataInstance, base.dataDirectoryInfo, this.DataAccessMode);
                this.controlsLoaded = true;
            }
            if (this.catalogNumber1 != null)
            {
                try
                {
                    // ResetValues refreshes the control before Cat_Nbr is copied into s_Cat_nbr;
                    // an exception from either step is swallowed so binding goes on.
                    this.catalogNumber1.ResetValues();
                    ((BusinessHybrid._series)base.SeriesDataInstance).s_Cat_nbr = this.catalogNumber1.Cat_Nbr;
                }
                catch
                {
                }
            }
            if (this.accessionNumber1 != null)
            {
                // This ResetValues sits outside the try, so its exceptions reach the caller; only
                // the s_Access_nbr assignment is guarded.
                this.accessionNumber1.ResetValues();
                try
                {
                    ((BusinessHybrid._series)base.SeriesDataInstance).s_Access_nbr = this.accessionNumber1.Access_Nbr;
                }
                catch
                {
                }
            }
            else if (base.Entities.MasterEntity.DefaultView != null)
            {
                ((BusinessHybrid._series)base.SeriesDataInstance).s_Access_nbr = this.accessionNumber1.Access_Nbr;
            }
        }

        protected override void SupplementalListCountLoaded(ViewSupplementals supplementalControl)
        {
            base.SupplementalListCountLoaded(supplementalControl);
            // HasRecords returns a count, so any positive count of Restrictions supplements shows
            // Yes and zero shows No.
            if (supplementalControl.HasRecords(StandardSupps.Restrictions) > 0)
            {
                this.labelRestrictions.Text = Language.TranslateMessage("Yes");
            }
            else
            {
                this.labelRestrictions.Text = Language.TranslateMessage("No");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not on the finalizer path
            // where disposing is false.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.archivesHelpController.ShowObjectsRecord(((BusinessHybrid._series)base.SeriesEntitiesInstance.SeriesEntity).Cat_nbr);
        }

        public override void OnDataDirectoryInfoChanged(EventArgs ea)
        {
            base.OnDataDirectoryInfoChanged(ea);
            // A new controller is built on every change, so the link handlers open records with
            // the current Entities and DataDirectoryInfo.
            this.archivesHelpController = new ArchivesSummaryHelperController(base.Entities, base.DataDirectoryInfo);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.archivesHelpController.ShowAccessionsRecord(((BusinessHybrid._series)base.SeriesEntitiesInstance.SeriesEntity).Access_nbr);
        }

        /// <summary>
        /// Builds the layout: the main tab holds SERIES fields in rows 24 pixels apart (0x78, 0x90,
        /// 0xa8, ...), and the extended tab holds the User_1 to user_5 memo fields. Each holder is
        /// bound through SetBindingFieldName and SetBindingTableName on redDataBinding1, and its
        /// caption names the same field. redLabelCaption10 has no binding field and captions
        /// labelRestrictions. SetChildIndex leaves xtraTabControl1 at index 0, so the Fill-docked
        /// tabs are laid out last and take only the space left by the bottom strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.accessionNumber1 = new AccessionNumber();
            this.catalogNumber1 = new CatalogNumber();
            this.labelRestrictions = new Label();
            this.redControlHolder22 = new RedControlHolder();
            this.redLabelCaption18 = new RedLabelCaption();
            this.redControlHolder21 = new RedControlHolder();
            this.redLabelCaption17 = new RedLabelCaption();
            this.redControlHolder20 = new RedControlHolder();
            this.redLabelCaption16 = new RedLabelCaption();
            this.redControlHolder19 = new RedControlHolder();
            this.redLabelCaption15 = new RedLabelCaption();
            this.redControlHolder17 = new RedControlHolder();
            this.redLabelCaption14 = new RedLabelCaption();
            this.redControlHolder16 = new RedControlHolder();
            this.redLabelCaption13 = new RedLabelCaption();
            this.redControlHolder15 = new RedControlHolder();
            this.redLabelCaption12 = new RedLabelCaption();
            this.redControlHolder14 = new RedControlHolder();
            this.redLabelCaption11 = new RedLabelCaption();
            this.redControlHolder13 = new RedControlHolder();
            this.redLabelCaption6 = new RedLabelCaption();
            this.redLabelCaption10 = new RedLabelCaption();
            this.redControlHolder11 = new RedControlHolder();
            this.redLabelCaption9 = new RedLabelCaption();
            this.redControlHolder10 = new RedControlHolder();
            this.redLabelCaption8 = new RedLabelCaption();
            this.redControlHolder9 = new RedControlHolder();
            this.redLabelCaption7 = new RedLabelCaption();
            this.redControlHolder7 = new RedControlHolder();
            this.redLabelCaption5 = new RedLabelCaption();
            this.redControlHolder6 = new RedControlHolder();
            this.redLabelCaption4 = new RedLabelCaption();
            this.redControlHolder12 = new RedControlHolder();
            this.redLabelCaption20 = new RedLabelCaption();
            this.redControlHolder3 = new RedControlHolder();
            this.redLabelCaption2 = new RedLabelCaption();
            this.redControlHolder2 = new RedControlHolder();
            this.redLabelCaption3 = new RedLabelCaption();
            this.xtraTabPage2 = new XtraTabPage();
            this.redControlHolder27 = new RedControlHolder();
            this.redLabelCaption24 = new RedLabelCaption();
            this.redControlHolder26 = new RedControlHolder();
            this.redLabelCaption23 = new RedLabelCaption();
            this.redControlHolder25 = new RedControlHolder();
            this.redLabelCaption22 = new RedLabelCaption();
            this.redControlHolder24 = new RedControlHolder();
            this.redLabelCaption21 = new RedLabelCaption();
            this.redControlHolder23 = new RedControlHolder();
            this.redLabelCaption19 = new RedLabelCaption();
            this.tableUpdateInformation1 = new TableUpdateInformation();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            base.SuspendLayout();
            this.saveCancelPanel1.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new Point(0, 0x1b4);
            this.saveCancelPanel1.Size = new Size(0x388, 20);
            this.saveCancelPanel1.TabIndex = 1;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(0x388, 0x19d);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.AutoScrollMinSize = new Size(620, 300);
            this.xtraTabPage1.Controls.Add(this.accessionNumber1);
            this.xtraTabPage1.Controls.Add(this.catalogNumber1);
            this.xtraTabPage1.Controls.Add(this.labelRestrictions);
            this.xtraTabPage1.Controls.Add(this.redControlHolder22);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption18);
            this.xtraTabPage1.Controls.Add(this.redControlHolder21);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption17);
            this.xtraTabPage1.Controls.Add(this.redControlHolder20);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption16);
            this.xtraTabPage1.Controls.Add(this.redControlHolder19);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption15);
            this.xtraTabPage1.Controls.Add(this.redControlHolder17);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption14);
            this.xtraTabPage1.Controls.Add(this.redControlHolder16);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption13);
            this.xtraTabPage1.Controls.Add(this.redControlHolder15);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
            this.xtraTabPage1.Controls.Add(this.redControlHolder14);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
            this.xtraTabPage1.Controls.Add(this.redControlHolder13);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
            this.xtraTabPage1.Controls.Add(this.redControlHolder11);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
            this.xtraTabPage1.Controls.Add(this.redControlHolder10);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
            this.xtraTabPage1.Controls.Add(this.redControlHolder9);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
            this.xtraTabPage1.Controls.Add(this.redControlHolder7);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
            this.xtraTabPage1.Controls.Add(this.redControlHolder6);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
            this.xtraTabPage1.Controls.Add(this.redControlHolder12);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption20);
            this.xtraTabPage1.Controls.Add(this.redControlHolder3);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(898, 0x181);
            this.xtraTabPage1.Text = "Main Information";
            this.accessionNumber1.Access_Nbr = "";
            this.accessionNumber1.Entity = null;
            this.accessionNumber1.Location = new Point(0x1ca, 0x30);
            this.accessionNumber1.Name = "accessionNumber1";
            this.accessionNumber1.Size = new Size(0x1a7, 20);
            this.accessionNumber1.TabIndex = 6;
            this.catalogNumber1.Cat_Nbr = "";
            this.catalogNumber1.Entity = null;
            this.catalogNumber1.Location = new Point(6, 0x31);
            this.catalogNumber1.Name = "catalogNumber1";
            this.catalogNumber1.Size = new Size(0x1a7, 20);
            this.catalogNumber1.TabIndex = 4;
            this.labelRestrictions.AutoSize = true;
            this.labelRestrictions.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.labelRestrictions.Location = new Point(0x196, 0x90);
            this.labelRestrictions.Name = "labelRestrictions";
            this.labelRestrictions.Size = new Size(0x18, 13);
            this.labelRestrictions.TabIndex = 0xa5;
            this.labelRestrictions.Text = "No";
            this.redControlHolder22.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder22.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder22.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "cat_by");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "SERIES");
            this.redControlHolder22.CarryOver = false;
            this.redControlHolder22.CarryOverFromParent = false;
            this.redControlHolder22.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder22.DataDirectoryInfo = null;
            this.redControlHolder22.FieldMetadata = null;
            this.redControlHolder22.FieldName = "cat_by";
            this.redControlHolder22.Lexicon = null;
            this.redControlHolder22.Location = new Point(0x70, 360);
            this.redControlHolder22.Name = "redControlHolder22";
            this.redControlHolder22.OverRideAuthority = "";
            this.redControlHolder22.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder22.ParentTerm = null;
            this.redControlHolder22.ReadOnly = false;
            this.redControlHolder22.Size = new Size(0x30e, 20);
            this.redControlHolder22.TabIndex = 0x18;
            this.redControlHolder22.TableName = "SERIES";
            this.redLabelCaption18.BindingFieldName = "cat_by";
            this.redLabelCaption18.BindingTableName = "SERIES";
            this.redLabelCaption18.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption18.Location = new Point(8, 360);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new Size(0x60, 0x17);
            this.redLabelCaption18.TabIndex = 164;
            this.redLabelCaption18.Text = "Cat By";
            this.redControlHolder21.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder21.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder21.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "restrict");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "SERIES");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.CarryOverFromParent = false;
            this.redControlHolder21.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "restrict";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new Point(0x70, 0x150);
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new Size(0x30e, 20);
            this.redControlHolder21.TabIndex = 0x17;
            this.redControlHolder21.TableName = "SERIES";
            this.redLabelCaption17.BindingFieldName = "restrict";
            this.redLabelCaption17.BindingTableName = "SERIES";
            this.redLabelCaption17.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption17.Location = new Point(8, 0x150);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new Size(0x60, 0x17);
            this.redLabelCaption17.TabIndex = 0xa2;
            this.redLabelCaption17.Text = "Restrictions";
            this.redControlHolder20.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder20.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder20.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "materials");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "SERIES");
            this.redControlHolder20.CarryOver = false;
            this.redControlHolder20.CarryOverFromParent = false;
            this.redControlHolder20.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder20.DataDirectoryInfo = null;
            this.redControlHolder20.FieldMetadata = null;
            this.redControlHolder20.FieldName = "materials";
            this.redControlHolder20.Lexicon = null;
            this.redControlHolder20.Location = new Point(0x70, 0x138);
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new Size(0x30e, 20);
            this.redControlHolder20.TabIndex = 0x16;
            this.redControlHolder20.TableName = "SERIES";
            this.redLabelCaption16.BindingFieldName = "materials";
            this.redLabelCaption16.BindingTableName = "SERIES";
            this.redLabelCaption16.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption16.Location = new Point(8, 0x138);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new Size(0x60, 0x17);
            this.redLabelCaption16.TabIndex = 160;
            this.redLabelCaption16.Text = "Form/Genre";
            this.redControlHolder19.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder19.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder19.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "find_aids");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "SERIES");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.CarryOverFromParent = false;
            this.redControlHolder19.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "find_aids";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new Point(0x70, 0x120);
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new Size(0x30e, 20);
            this.redControlHolder19.TabIndex = 0x15;
            this.redControlHolder19.TableName = "SERIES";
            this.redLabelCaption15.BindingFieldName = "find_aids";
            this.redLabelCaption15.BindingTableName = "SERIES";
            this.redLabelCaption15.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption15.Location = new Point(8, 0x120);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new Size(0x60, 0x17);
            this.redLabelCaption15.TabIndex = 158;
            this.redLabelCaption15.Text = "Find Aids";
            this.redControlHolder17.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder17.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder17.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "sub_geo");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "SERIES");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "sub_geo";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new Point(0x70, 0x108);
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new Size(0x30e, 20);
            this.redControlHolder17.TabIndex = 20;
            this.redControlHolder17.TableName = "SERIES";
            this.redLabelCaption14.BindingFieldName = "sub_geo";
            this.redLabelCaption14.BindingTableName = "SERIES";
            this.redLabelCaption14.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption14.Location = new Point(8, 0x108);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new Size(0x60, 0x17);
            this.redLabelCaption14.TabIndex = 156;
            this.redLabelCaption14.Text = "Rel Geo";
            this.redControlHolder16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder16.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder16.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "sub_pers");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "SERIES");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "sub_pers";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new Point(0x70, 240);
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new Size(0x30e, 20);
            this.redControlHolder16.TabIndex = 0x13;
            this.redControlHolder16.TableName = "SERIES";
            this.redLabelCaption13.BindingFieldName = "sub_pers";
            this.redLabelCaption13.BindingTableName = "SERIES";
            this.redLabelCaption13.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption13.Location = new Point(8, 240);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new Size(0x60, 0x17);
            this.redLabelCaption13.TabIndex = 154;
            this.redLabelCaption13.Text = "Pers/Corp";
            this.redControlHolder15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder15.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder15.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "ARRANGEMNT");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "SERIES");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "ARRANGEMNT";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new Point(0x70, 0xd8);
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new Size(0x30e, 20);
            this.redControlHolder15.TabIndex = 0x12;
            this.redControlHolder15.TableName = "SERIES";
            this.redLabelCaption12.BindingFieldName = "ARRANGEMNT";
            this.redLabelCaption12.BindingTableName = "SERIES";
            this.redLabelCaption12.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption12.Location = new Point(8, 0xd8);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new Size(0x60, 0x17);
            this.redLabelCaption12.TabIndex = 152;
            this.redLabelCaption12.Text = "Arrangemnt";
            this.redControlHolder14.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder14.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder14.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "contents");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "SERIES");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.CarryOverFromParent = false;
            this.redControlHolder14.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "contents";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new Point(0x70, 0xc0);
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new Size(0x30e, 20);
            this.redControlHolder14.TabIndex = 0x11;
            this.redControlHolder14.TableName = "SERIES";
            this.redLabelCaption11.BindingFieldName = "contents";
            this.redLabelCaption11.BindingTableName = "SERIES";
            this.redLabelCaption11.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption11.Location = new Point(8, 0xc0);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new Size(0x60, 0x17);
            this.redLabelCaption11.TabIndex = 150;
            this.redLabelCaption11.Text = "Contents";
            this.redControlHolder13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder13.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder13.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "source");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "SERIES");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.CarryOverFromParent = false;
            this.redControlHolder13.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "source";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new Point(0x70, 168);
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new Size(0x30e, 20);
            this.redControlHolder13.TabIndex = 16;
            this.redControlHolder13.TableName = "SERIES";
            this.redLabelCaption6.BindingFieldName = "source";
            this.redLabelCaption6.BindingTableName = "SERIES";
            this.redLabelCaption6.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption6.Location = new Point(8, 168);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new Size(0x60, 0x17);
            this.redLabelCaption6.TabIndex = 148;
            this.redLabelCaption6.Text = "Source";
            this.redLabelCaption10.BindingFieldName = null;
            this.redLabelCaption10.BindingFlag = false;
            this.redLabelCaption10.BindingTableName = "SERIES";
            this.redLabelCaption10.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption10.Location = new Point(0x138, 0x90);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new Size(0x60, 0x17);
            this.redLabelCaption10.TabIndex = 142;
            this.redLabelCaption10.Text = "Restrictions";
            this.redControlHolder11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder11.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder11.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "bulk_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "SERIES");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.CarryOverFromParent = false;
            this.redControlHolder11.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "bulk_dte";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new Point(0x196, 120);
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new Size(0x1de, 20);
            this.redControlHolder11.TabIndex = 14;
            this.redControlHolder11.TableName = "SERIES";
            this.redLabelCaption9.BindingFieldName = "bulk_dte";
            this.redLabelCaption9.BindingTableName = "SERIES";
            this.redLabelCaption9.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption9.Location = new Point(0x138, 120);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new Size(0x60, 0x17);
            this.redLabelCaption9.TabIndex = 141;
            this.redLabelCaption9.Text = "Bulk Dates";
            this.redControlHolder10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder10.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder10.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "inc_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "SERIES");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "inc_dte";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new Point(0x196, 0x60);
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new Size(0x1de, 20);
            this.redControlHolder10.TabIndex = 13;
            this.redControlHolder10.TableName = "SERIES";
            this.redLabelCaption8.BindingFieldName = "inc_dte";
            this.redLabelCaption8.BindingTableName = "SERIES";
            this.redLabelCaption8.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption8.Location = new Point(0x138, 0x60);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new Size(0x60, 0x17);
            this.redLabelCaption8.TabIndex = 139;
            this.redLabelCaption8.Text = "Incl Dates";
            this.redControlHolder9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder9.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder9.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "REL_SERIES");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "SERIES");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "REL_SERIES";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new Point(0x196, 0x48);
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new Size(0x1de, 20);
            this.redControlHolder9.TabIndex = 12;
            this.redControlHolder9.TableName = "SERIES";
            this.redLabelCaption7.BindingFieldName = "REL_SERIES";
            this.redLabelCaption7.BindingTableName = "SERIES";
            this.redLabelCaption7.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption7.Location = new Point(0x138, 0x48);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new Size(0x60, 0x17);
            this.redLabelCaption7.TabIndex = 137;
            this.redLabelCaption7.Text = "Rel Series";
            this.redControlHolder7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.redControlHolder7.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder7.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "Location");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "SERIES");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "Location";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new Point(0x196, 0x18);
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new Size(0x1de, 20);
            this.redControlHolder7.TabIndex = 2;
            this.redControlHolder7.TableName = "SERIES";
            this.redLabelCaption5.BindingFieldName = "Location";
            this.redLabelCaption5.BindingTableName = "SERIES";
            this.redLabelCaption5.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption5.Location = new Point(0x138, 0x18);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new Size(0x60, 0x17);
            this.redLabelCaption5.TabIndex = 135;
            this.redLabelCaption5.Text = "Location";
            this.redControlHolder6.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder6.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "volume");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "SERIES");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.CarryOverFromParent = false;
            this.redControlHolder6.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "volume";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new Point(0x70, 0x90);
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new Size(0xb8, 20);
            this.redControlHolder6.TabIndex = 15;
            this.redControlHolder6.TableName = "SERIES";
            this.redLabelCaption4.BindingFieldName = "volume";
            this.redLabelCaption4.BindingTableName = "SERIES";
            this.redLabelCaption4.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption4.Location = new Point(8, 0x90);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new Size(0x60, 0x17);
            this.redLabelCaption4.TabIndex = 133;
            this.redLabelCaption4.Text = "Volume";
            this.redControlHolder12.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder12.Appearance.Options.UseFont = true;
            this.redControlHolder12.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "SERIES_NAM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "SERIES");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.CarryOverFromParent = false;
            this.redControlHolder12.ControlType = Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "SERIES_NAM";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new Point(8, 0x58);
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new Size(0x120, 0x30);
            this.redControlHolder12.TabIndex = 11;
            this.redControlHolder12.TableName = "SERIES";
            this.redLabelCaption20.AutoSize = true;
            this.redLabelCaption20.BindingFieldName = "SERIES_NAM";
            this.redLabelCaption20.BindingTableName = "SERIES";
            this.redLabelCaption20.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption20.Location = new Point(8, 0x48);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new Size(0x2a, 13);
            this.redLabelCaption20.TabIndex = 0x7f;
            this.redLabelCaption20.Text = "Series";
            this.redControlHolder3.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder3.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "SERIES_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "SERIES");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "SERIES_NBR";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new Point(0x98, 0x18);
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new Size(0x90, 20);
            this.redControlHolder3.TabIndex = 1;
            this.redControlHolder3.TableName = "SERIES";
            this.redLabelCaption2.BindingFieldName = "SERIES_NBR";
            this.redLabelCaption2.BindingTableName = "SERIES";
            this.redLabelCaption2.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption2.Location = new Point(0x98, 8);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new Size(0x60, 0x17);
            this.redLabelCaption2.TabIndex = 0x54;
            this.redLabelCaption2.Text = "Series Nbr";
            this.redControlHolder2.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder2.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "GROUP_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "SERIES");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "GROUP_NBR";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new Point(8, 0x18);
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new Size(0x88, 20);
            this.redControlHolder2.TabIndex = 0;
            this.redControlHolder2.TableName = "SERIES";
            this.redLabelCaption3.BindingFieldName = "GROUP_NBR";
            this.redLabelCaption3.BindingTableName = "SERIES";
            this.redLabelCaption3.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption3.Location = new Point(8, 8);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new Size(0x60, 0x17);
            this.redLabelCaption3.TabIndex = 80;
            this.redLabelCaption3.Text = "Collect Nbr";
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.redControlHolder27);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption24);
            this.xtraTabPage2.Controls.Add(this.redControlHolder26);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption23);
            this.xtraTabPage2.Controls.Add(this.redControlHolder25);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption22);
            this.xtraTabPage2.Controls.Add(this.redControlHolder24);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption21);
            this.xtraTabPage2.Controls.Add(this.redControlHolder23);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption19);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(658, 0x181);
            this.xtraTabPage2.Text = "Extended Information";
            this.redControlHolder27.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder27.Appearance.Options.UseFont = true;
            this.redControlHolder27.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "user_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "SERIES");
            this.redControlHolder27.CarryOver = false;
            this.redControlHolder27.CarryOverFromParent = false;
            this.redControlHolder27.ControlType = Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder27.DataDirectoryInfo = null;
            this.redControlHolder27.FieldMetadata = null;
            this.redControlHolder27.FieldName = "user_5";
            this.redControlHolder27.Lexicon = null;
            this.redControlHolder27.Location = new Point(120, 0xe8);
            this.redControlHolder27.Name = "redControlHolder27";
            this.redControlHolder27.OverRideAuthority = "";
            this.redControlHolder27.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder27.ParentTerm = null;
            this.redControlHolder27.ReadOnly = false;
            this.redControlHolder27.Size = new Size(0x1f8, 0x30);
            this.redControlHolder27.TabIndex = 4;
            this.redControlHolder27.TableName = "SERIES";
            this.redLabelCaption24.BindingFieldName = "user_5";
            this.redLabelCaption24.BindingTableName = "SERIES";
            this.redLabelCaption24.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption24.Location = new Point(8, 0xe8);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new Size(0x68, 0x17);
            this.redLabelCaption24.TabIndex = 0x66;
            this.redLabelCaption24.Text = "User 5";
            this.redControlHolder26.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder26.Appearance.Options.UseFont = true;
            this.redControlHolder26.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "user_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "SERIES");
            this.redControlHolder26.CarryOver = false;
            this.redControlHolder26.CarryOverFromParent = false;
            this.redControlHolder26.ControlType = Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder26.DataDirectoryInfo = null;
            this.redControlHolder26.FieldMetadata = null;
            this.redControlHolder26.FieldName = "user_4";
            this.redControlHolder26.Lexicon = null;
            this.redControlHolder26.Location = new Point(120, 0xb0);
            this.redControlHolder26.Name = "redControlHolder26";
            this.redControlHolder26.OverRideAuthority = "";
            this.redControlHolder26.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder26.ParentTerm = null;
            this.redControlHolder26.ReadOnly = false;
            this.redControlHolder26.Size = new Size(0x1f8, 0x30);
            this.redControlHolder26.TabIndex = 3;
            this.redControlHolder26.TableName = "SERIES";
            this.redLabelCaption23.BindingFieldName = "user_4";
            this.redLabelCaption23.BindingTableName = "SERIES";
            this.redLabelCaption23.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption23.Location = new Point(8, 0xb0);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new Size(0x68, 0x17);
            this.redLabelCaption23.TabIndex = 100;
            this.redLabelCaption23.Text = "User 4";
            this.redControlHolder25.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder25.Appearance.Options.UseFont = true;
            this.redControlHolder25.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "User_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "SERIES");
            this.redControlHolder25.CarryOver = false;
            this.redControlHolder25.CarryOverFromParent = false;
            this.redControlHolder25.ControlType = Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder25.DataDirectoryInfo = null;
            this.redControlHolder25.FieldMetadata = null;
            this.redControlHolder25.FieldName = "User_3";
            this.redControlHolder25.Lexicon = null;
            this.redControlHolder25.Location = new Point(120, 120);
            this.redControlHolder25.Name = "redControlHolder25";
            this.redControlHolder25.OverRideAuthority = "";
            this.redControlHolder25.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder25.ParentTerm = null;
            this.redControlHolder25.ReadOnly = false;
            this.redControlHolder25.Size = new Size(0x1f8, 0x30);
            this.redControlHolder25.TabIndex = 2;
            this.redControlHolder25.TableName = "SERIES";
            this.redLabelCaption22.BindingFieldName = "User_3";
            this.redLabelCaption22.BindingTableName = "SERIES";
            this.redLabelCaption22.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption22.Location = new Point(8, 120);
            this.redLabelCaption22.Name = "redLabelCaption22";
            this.redLabelCaption22.Size = new Size(0x68, 0x17);
            this.redLabelCaption22.TabIndex = 98;
            this.redLabelCaption22.Text = "User 3";
            this.redControlHolder24.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder24.Appearance.Options.UseFont = true;
            this.redControlHolder24.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "User_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "SERIES");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.CarryOverFromParent = false;
            this.redControlHolder24.ControlType = Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "User_2";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new Point(120, 0x40);
            this.redControlHolder24.Name = "redControlHolder24";
            this.redControlHolder24.OverRideAuthority = "";
            this.redControlHolder24.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder24.ParentTerm = null;
            this.redControlHolder24.ReadOnly = false;
            this.redControlHolder24.Size = new Size(0x1f8, 0x30);
            this.redControlHolder24.TabIndex = 1;
            this.redControlHolder24.TableName = "SERIES";
            this.redLabelCaption21.BindingFieldName = "User_2";
            this.redLabelCaption21.BindingTableName = "SERIES";
            this.redLabelCaption21.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption21.Location = new Point(8, 0x40);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new Size(0x68, 0x17);
            this.redLabelCaption21.TabIndex = 96;
            this.redLabelCaption21.Text = "User 2";
            this.redControlHolder23.Appearance.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.redControlHolder23.Appearance.Options.UseFont = true;
            this.redControlHolder23.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "User_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "SERIES");
            this.redControlHolder23.CarryOver = false;
            this.redControlHolder23.CarryOverFromParent = false;
            this.redControlHolder23.ControlType = Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder23.DataDirectoryInfo = null;
            this.redControlHolder23.FieldMetadata = null;
            this.redControlHolder23.FieldName = "User_1";
            this.redControlHolder23.Lexicon = null;
            this.redControlHolder23.Location = new Point(120, 8);
            this.redControlHolder23.Name = "redControlHolder23";
            this.redControlHolder23.OverRideAuthority = "";
            this.redControlHolder23.OverRideType = CommonHybrid.ERedFieldType.None;
            this.redControlHolder23.ParentTerm = null;
            this.redControlHolder23.ReadOnly = false;
            this.redControlHolder23.Size = new Size(0x1f8, 0x30);
            this.redControlHolder23.TabIndex = 0;
            this.redControlHolder23.TableName = "SERIES";
            this.redLabelCaption19.BindingFieldName = "User_1";
            this.redLabelCaption19.BindingTableName = "SERIES";
            this.redLabelCaption19.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.redLabelCaption19.Location = new Point(8, 8);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new Size(0x68, 0x17);
            this.redLabelCaption19.TabIndex = 94;
            this.redLabelCaption19.Text = "User 1";
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = Color.Transparent;
            this.tableUpdateInformation1.Appearance.ForeColor = SystemColors.InfoText;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Appearance.Options.UseForeColor = true;
            this.tableUpdateInformation1.Dock = DockStyle.Bottom;
            this.tableUpdateInformation1.Location = new Point(0, 0x19d);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new Size(0x388, 0x17);
            this.tableUpdateInformation1.TabIndex = 0x22;
            this.tableUpdateInformation1.TableName = "SERIES";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            base.Appearance.Font = new Font("Verdana", 8.25f);
            base.Appearance.Options.UseFont = true;
            base.Controls.Add(this.xtraTabControl1);
            base.Controls.Add(this.tableUpdateInformation1);
            base.Name = "SummaryViewArchivesSeriesQUABEVIK";
            base.Size = new Size(0x388, 456);
            base.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            base.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            base.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
