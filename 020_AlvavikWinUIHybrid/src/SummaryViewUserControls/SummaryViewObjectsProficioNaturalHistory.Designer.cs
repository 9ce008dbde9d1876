using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Handlers;
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    partial class SummaryViewObjectsProficioNaturalHistory
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryViewObjectsProficioNaturalHistory));
	        this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
	        this.tabPageRegistration = new DevExpress.XtraTab.XtraTabPage();
	        this.linkLabelAccessionNbr = new System.Windows.Forms.LinkLabel();
	        this.accessionNumberControl1 = new Alvavik.WinUIHybrid.Controls.AccessionNumberControl();
	        this.catalogNumberControl1 = new Alvavik.WinUIHybrid.Controls.CatalogNumberControl();
	        this.redLabelCaption67 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption87 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.linkLabelTsn = new System.Windows.Forms.LinkLabel();
	        this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption84 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption83 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.storageUnit = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.quantity = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.itemCount = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.linkLabelComponentPart = new System.Windows.Forms.LinkLabel();
	        this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redCatNam = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.LinnaeanTaxon = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.LabelLowerTaxon = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.controlProp = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.class4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.class3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.class2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.class1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.tabPageCatalog = new DevExpress.XtraTab.XtraTabPage();
	        this.redLabelCaption86 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption82 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption89 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption90 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption88 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption30 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption31 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption32 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption33 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redLabelCaption114 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder115 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.doubleGradiantLine3 = new Alvavik.WinUIControls.DoubleGradiantLine();
	        this.tabPageProvManf = new DevExpress.XtraTab.XtraTabPage();
	        this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption85 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redLabelCaption40 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder45 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redControlHolder43 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption38 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder44 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption39 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder41 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption36 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder42 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption37 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder40 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption35 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder39 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption34 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder38 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder37 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption41 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder36 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption42 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder54 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption51 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.doubleGradiantLine4 = new Alvavik.WinUIControls.DoubleGradiantLine();
	        this.redLabelCaption115 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder116 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.tabPageGeology = new DevExpress.XtraTab.XtraTabPage();
	        this.redControlHolder56 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption50 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder55 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption49 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder53 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption48 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder52 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption47 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder51 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption46 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder50 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption45 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder49 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption44 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder48 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption43 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder47 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption52 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder46 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption53 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.tabPagePaleontology = new DevExpress.XtraTab.XtraTabPage();
	        this.redControlHolder70 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption65 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder69 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption64 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder68 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption63 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder67 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption62 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder66 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption61 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder65 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption60 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder64 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption59 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder63 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption58 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder62 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption57 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder61 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption56 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder60 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption55 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder59 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption54 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder58 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption66 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.tabPageBiology = new DevExpress.XtraTab.XtraTabPage();
	        this.redControlHolder73 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption68 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder72 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption69 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder86 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption81 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder85 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption80 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder78 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption73 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder81 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption76 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder74 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption70 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder75 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption71 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder76 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption72 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder77 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption74 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder79 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption75 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder80 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption77 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder82 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption78 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder83 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption79 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.tabPagePark = new DevExpress.XtraTab.XtraTabPage();
	        this.redLabelCaption116 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder117 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.doubleGradiantLine5 = new Alvavik.WinUIControls.DoubleGradiantLine();
	        this.redControlHolder114 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption113 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder113 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption112 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder112 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption111 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder111 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption110 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder110 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption109 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder109 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption108 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder108 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption107 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder107 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption106 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder106 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption105 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.redControlHolder105 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
	        this.redLabelCaption104 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
	        this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
	        ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
	        this.tabControl1.SuspendLayout();
	        this.tabPageRegistration.SuspendLayout();
	        this.tabPageCatalog.SuspendLayout();
	        this.tabPageProvManf.SuspendLayout();
	        this.tabPageGeology.SuspendLayout();
	        this.tabPagePaleontology.SuspendLayout();
	        this.tabPageBiology.SuspendLayout();
	        this.tabPagePark.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // saveCancelPanel1
	        // 
	        this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
	        this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
	        this.saveCancelPanel1.Appearance.Options.UseFont = true;
	        this.saveCancelPanel1.Location = new System.Drawing.Point(2, 511);
	        this.saveCancelPanel1.Size = new System.Drawing.Size(719, 20);
	        // 
	        // tabControl1
	        // 
	        this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.tabControl1.Location = new System.Drawing.Point(2, 2);
	        this.tabControl1.Name = "tabControl1";
	        this.tabControl1.SelectedTabPage = this.tabPageRegistration;
	        this.tabControl1.Size = new System.Drawing.Size(719, 487);
	        this.tabControl1.TabIndex = 0;
	        this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageRegistration,
            this.tabPageCatalog,
            this.tabPageProvManf,
            this.tabPageGeology,
            this.tabPagePaleontology,
            this.tabPageBiology,
            this.tabPagePark});
	        // 
	        // tabPageRegistration
	        // 
	        this.tabPageRegistration.AutoScroll = true;
	        this.tabPageRegistration.Controls.Add(this.linkLabelAccessionNbr);
	        this.tabPageRegistration.Controls.Add(this.accessionNumberControl1);
	        this.tabPageRegistration.Controls.Add(this.catalogNumberControl1);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption67);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder6);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder3);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption3);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder30);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption87);
	        this.tabPageRegistration.Controls.Add(this.linkLabelTsn);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder5);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption84);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder1);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption83);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder16);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption1);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption23);
	        this.tabPageRegistration.Controls.Add(this.storageUnit);
	        this.tabPageRegistration.Controls.Add(this.quantity);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption7);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder14);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder20);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption8);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption2);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder13);
	        this.tabPageRegistration.Controls.Add(this.itemCount);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption19);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption22);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder12);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption6);
	        this.tabPageRegistration.Controls.Add(this.linkLabelComponentPart);
	        this.tabPageRegistration.Controls.Add(this.redControlHolder2);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption4);
	        this.tabPageRegistration.Controls.Add(this.redCatNam);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption13);
	        this.tabPageRegistration.Controls.Add(this.LinnaeanTaxon);
	        this.tabPageRegistration.Controls.Add(this.LabelLowerTaxon);
	        this.tabPageRegistration.Controls.Add(this.controlProp);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption16);
	        this.tabPageRegistration.Controls.Add(this.class4);
	        this.tabPageRegistration.Controls.Add(this.class3);
	        this.tabPageRegistration.Controls.Add(this.class2);
	        this.tabPageRegistration.Controls.Add(this.class1);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption14);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption15);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption20);
	        this.tabPageRegistration.Controls.Add(this.redLabelCaption21);
	        this.tabPageRegistration.Name = "tabPageRegistration";
	        this.tabPageRegistration.Size = new System.Drawing.Size(713, 459);
	        this.tabPageRegistration.Text = "Registration";
	        // 
	        // linkLabelAccessionNbr
	        // 
	        this.linkLabelAccessionNbr.AutoSize = true;
	        this.linkLabelAccessionNbr.Location = new System.Drawing.Point(444, 179);
	        this.linkLabelAccessionNbr.Name = "linkLabelAccessionNbr";
	        this.linkLabelAccessionNbr.Size = new System.Drawing.Size(76, 13);
	        this.linkLabelAccessionNbr.TabIndex = 15;
	        this.linkLabelAccessionNbr.TabStop = true;
	        this.linkLabelAccessionNbr.Text = "Accession #";
	        this.linkLabelAccessionNbr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAccessionNbr_LinkClicked);
	        // 
	        // accessionNumberControl1
	        // 
	        this.accessionNumberControl1.AssociatedCatalogNumberControl = this.catalogNumberControl1;
	        this.accessionNumberControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
	        this.accessionNumberControl1.Entities = null;
	        this.accessionNumberControl1.Location = new System.Drawing.Point(526, 179);
	        this.accessionNumberControl1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("accessionNumberControl1.ManualBindingChildren")));
	        this.accessionNumberControl1.Name = "accessionNumberControl1";
	        this.accessionNumberControl1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("accessionNumberControl1.SearchKeywords")));
	        this.accessionNumberControl1.Size = new System.Drawing.Size(165, 20);
	        this.accessionNumberControl1.TabIndex = 15;
	        this.accessionNumberControl1.TableName = "OBJECTS";
	        this.accessionNumberControl1.UserHasExpectedRights = true;
	        // 
	        // catalogNumberControl1
	        // 
	        this.catalogNumberControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
	        this.catalogNumberControl1.Entities = null;
	        this.catalogNumberControl1.Location = new System.Drawing.Point(112, 180);
	        this.catalogNumberControl1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("catalogNumberControl1.ManualBindingChildren")));
	        this.catalogNumberControl1.Name = "catalogNumberControl1";
	        this.catalogNumberControl1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("catalogNumberControl1.SearchKeywords")));
	        this.catalogNumberControl1.Size = new System.Drawing.Size(165, 20);
	        this.catalogNumberControl1.TabIndex = 13;
	        this.catalogNumberControl1.TableName = "OBJECTS";
	        this.catalogNumberControl1.UserHasExpectedRights = true;
	        // 
	        // redLabelCaption67
	        // 
	        this.redLabelCaption67.BindingFieldName = "CAT_NBR";
	        this.redLabelCaption67.BindingTableName = "OBJECTS";
	        this.redLabelCaption67.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption67.Location = new System.Drawing.Point(8, 179);
	        this.redLabelCaption67.Name = "redLabelCaption67";
	        this.redLabelCaption67.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption67.TabIndex = 149;
	        this.redLabelCaption67.Text = "Catalog #";
	        // 
	        // redControlHolder6
	        // 
	        this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder6.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "PARTS");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "OBJECTS");
	        this.redControlHolder6.CarryOver = false;
	        this.redControlHolder6.CarryOverFromParent = false;
	        this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder6.DataDirectoryInfo = null;
	        this.redControlHolder6.FieldMetadata = null;
	        this.redControlHolder6.FieldName = "PARTS";
	        this.redControlHolder6.Lexicon = null;
	        this.redControlHolder6.Location = new System.Drawing.Point(283, 180);
	        this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder6.Name = "redControlHolder6";
	        this.redControlHolder6.OverRideAuthority = "";
	        this.redControlHolder6.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder6.ParentTerm = null;
	        this.redControlHolder6.ReadOnly = false;
	        this.redControlHolder6.Size = new System.Drawing.Size(43, 20);
	        this.redControlHolder6.TabIndex = 14;
	        this.redControlHolder6.TableName = "OBJECTS";
	        this.redControlHolder6.Validated += new System.EventHandler(this.redControlHolder6_Leave);
	        // 
	        // redControlHolder3
	        // 
	        this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder3.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "HANDLING");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "OBJECTS");
	        this.redControlHolder3.CarryOver = false;
	        this.redControlHolder3.CarryOverFromParent = false;
	        this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder3.DataDirectoryInfo = null;
	        this.redControlHolder3.FieldMetadata = null;
	        this.redControlHolder3.FieldName = "HANDLING";
	        this.redControlHolder3.Lexicon = null;
	        this.redControlHolder3.Location = new System.Drawing.Point(112, 228);
	        this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder3.Name = "redControlHolder3";
	        this.redControlHolder3.OverRideAuthority = "";
	        this.redControlHolder3.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder3.ParentTerm = null;
	        this.redControlHolder3.ReadOnly = false;
	        this.redControlHolder3.Size = new System.Drawing.Size(458, 20);
	        this.redControlHolder3.TabIndex = 17;
	        this.redControlHolder3.TableName = "OBJECTS";
	        // 
	        // redLabelCaption3
	        // 
	        this.redLabelCaption3.BindingFieldName = "Handling";
	        this.redLabelCaption3.BindingTableName = "OBJECTS";
	        this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption3.Location = new System.Drawing.Point(8, 228);
	        this.redLabelCaption3.Name = "redLabelCaption3";
	        this.redLabelCaption3.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption3.TabIndex = 147;
	        this.redLabelCaption3.Text = "Handling";
	        // 
	        // redControlHolder30
	        // 
	        this.redControlHolder30.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder30.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "RecStatus");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "OBJECTS");
	        this.redControlHolder30.CarryOver = false;
	        this.redControlHolder30.CarryOverFromParent = false;
	        this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder30.DataDirectoryInfo = null;
	        this.redControlHolder30.FieldMetadata = null;
	        this.redControlHolder30.FieldName = "RecStatus";
	        this.redControlHolder30.Lexicon = null;
	        this.redControlHolder30.Location = new System.Drawing.Point(395, 6);
	        this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder30.Name = "redControlHolder30";
	        this.redControlHolder30.OverRideAuthority = "";
	        this.redControlHolder30.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder30.ParentTerm = null;
	        this.redControlHolder30.ReadOnly = false;
	        this.redControlHolder30.Size = new System.Drawing.Size(169, 20);
	        this.redControlHolder30.TabIndex = 0;
	        this.redControlHolder30.TableName = "OBJECTS";
	        // 
	        // redLabelCaption87
	        // 
	        this.redLabelCaption87.BindingFieldName = "RecStatus";
	        this.redLabelCaption87.BindingTableName = "OBJECTS";
	        this.redLabelCaption87.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption87.Location = new System.Drawing.Point(291, 6);
	        this.redLabelCaption87.Name = "redLabelCaption87";
	        this.redLabelCaption87.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption87.TabIndex = 143;
	        this.redLabelCaption87.Text = "Record Status";
	        // 
	        // linkLabelTsn
	        // 
	        this.linkLabelTsn.AutoSize = true;
	        this.linkLabelTsn.Font = new System.Drawing.Font("Tahoma", 8.25F);
	        this.linkLabelTsn.Location = new System.Drawing.Point(578, 155);
	        this.linkLabelTsn.Name = "linkLabelTsn";
	        this.linkLabelTsn.Size = new System.Drawing.Size(75, 13);
	        this.linkLabelTsn.TabIndex = 12;
	        this.linkLabelTsn.TabStop = true;
	        this.linkLabelTsn.Text = "Find Specimen";
	        this.linkLabelTsn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTsn_LinkClicked);
	        // 
	        // redControlHolder5
	        // 
	        this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder5.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "categ_18");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "OBJECTS");
	        this.redControlHolder5.CarryOver = false;
	        this.redControlHolder5.CarryOverFromParent = false;
	        this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder5.DataDirectoryInfo = null;
	        this.redControlHolder5.Enabled = false;
	        this.redControlHolder5.FieldMetadata = null;
	        this.redControlHolder5.FieldName = "categ_18";
	        this.redControlHolder5.Lexicon = null;
	        this.redControlHolder5.Location = new System.Drawing.Point(395, 82);
	        this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder5.Name = "redControlHolder5";
	        this.redControlHolder5.OverRideAuthority = "";
	        this.redControlHolder5.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder5.ParentTerm = null;
	        this.redControlHolder5.ReadOnly = true;
	        this.redControlHolder5.Size = new System.Drawing.Size(299, 20);
	        this.redControlHolder5.TabIndex = 7;
	        this.redControlHolder5.TableName = "OBJECTS";
	        // 
	        // redLabelCaption84
	        // 
	        this.redLabelCaption84.BindingFieldName = "categ_18";
	        this.redLabelCaption84.BindingTableName = "OBJECTS";
	        this.redLabelCaption84.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption84.Location = new System.Drawing.Point(329, 82);
	        this.redLabelCaption84.Name = "redLabelCaption84";
	        this.redLabelCaption84.Size = new System.Drawing.Size(66, 23);
	        this.redLabelCaption84.TabIndex = 140;
	        this.redLabelCaption84.Text = "Order      ";
	        // 
	        // redControlHolder1
	        // 
	        this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder1.Appearance.Options.UseBackColor = true;
	        this.redControlHolder1.AutoSizeControl = false;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "categ_14");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "OBJECTS");
	        this.redControlHolder1.CarryOver = false;
	        this.redControlHolder1.CarryOverFromParent = false;
	        this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder1.DataDirectoryInfo = null;
	        this.redControlHolder1.Enabled = false;
	        this.redControlHolder1.FieldMetadata = null;
	        this.redControlHolder1.FieldName = "categ_14";
	        this.redControlHolder1.Lexicon = null;
	        this.redControlHolder1.Location = new System.Drawing.Point(112, 83);
	        this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder1.Name = "redControlHolder1";
	        this.redControlHolder1.OverRideAuthority = "";
	        this.redControlHolder1.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder1.ParentTerm = null;
	        this.redControlHolder1.ReadOnly = true;
	        this.redControlHolder1.Size = new System.Drawing.Size(200, 20);
	        this.redControlHolder1.TabIndex = 6;
	        this.redControlHolder1.TableName = "OBJECTS";
	        // 
	        // redLabelCaption83
	        // 
	        this.redLabelCaption83.BindingFieldName = "categ_14";
	        this.redLabelCaption83.BindingTableName = "OBJECTS";
	        this.redLabelCaption83.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption83.Location = new System.Drawing.Point(8, 83);
	        this.redLabelCaption83.Name = "redLabelCaption83";
	        this.redLabelCaption83.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption83.TabIndex = 138;
	        this.redLabelCaption83.Text = "Order      ";
	        // 
	        // redControlHolder16
	        // 
	        this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder16.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "tpq");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "OBJECTS");
	        this.redControlHolder16.CarryOver = false;
	        this.redControlHolder16.CarryOverFromParent = false;
	        this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder16.DataDirectoryInfo = null;
	        this.redControlHolder16.FieldMetadata = null;
	        this.redControlHolder16.FieldName = "tpq";
	        this.redControlHolder16.Lexicon = null;
	        this.redControlHolder16.Location = new System.Drawing.Point(496, 156);
	        this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder16.Name = "redControlHolder16";
	        this.redControlHolder16.OverRideAuthority = "";
	        this.redControlHolder16.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder16.ParentTerm = null;
	        this.redControlHolder16.ReadOnly = false;
	        this.redControlHolder16.Size = new System.Drawing.Size(80, 20);
	        this.redControlHolder16.TabIndex = 11;
	        this.redControlHolder16.TableName = "OBJECTS";
	        this.redControlHolder16.Enter += new System.EventHandler(this.redControlHolder16_Enter);
	        this.redControlHolder16.Validating += new System.ComponentModel.CancelEventHandler(this.redControlHolder16_Validating);
	        // 
	        // redLabelCaption1
	        // 
	        this.redLabelCaption1.BindingFieldName = "tpq";
	        this.redLabelCaption1.BindingTableName = "OBJECTS";
	        this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption1.Location = new System.Drawing.Point(465, 156);
	        this.redLabelCaption1.Name = "redLabelCaption1";
	        this.redLabelCaption1.Size = new System.Drawing.Size(29, 23);
	        this.redLabelCaption1.TabIndex = 136;
	        this.redLabelCaption1.Text = "TSN";
	        // 
	        // redLabelCaption23
	        // 
	        this.redLabelCaption23.BindingFieldName = "unit";
	        this.redLabelCaption23.BindingTableName = "OBJECTS";
	        this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption23.Location = new System.Drawing.Point(416, 276);
	        this.redLabelCaption23.Name = "redLabelCaption23";
	        this.redLabelCaption23.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption23.TabIndex = 135;
	        this.redLabelCaption23.Text = "Storage Unit";
	        // 
	        // storageUnit
	        // 
	        this.storageUnit.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.storageUnit.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.storageUnit, "UNIT");
	        this.redDataBinding1.SetBindingTableName(this.storageUnit, "OBJECTS");
	        this.storageUnit.CarryOver = false;
	        this.storageUnit.CarryOverFromParent = false;
	        this.storageUnit.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.storageUnit.DataDirectoryInfo = null;
	        this.storageUnit.FieldMetadata = null;
	        this.storageUnit.FieldName = "UNIT";
	        this.storageUnit.Lexicon = null;
	        this.storageUnit.Location = new System.Drawing.Point(528, 276);
	        this.storageUnit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.storageUnit.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.storageUnit.Name = "storageUnit";
	        this.storageUnit.OverRideAuthority = "";
	        this.storageUnit.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.storageUnit.ParentTerm = null;
	        this.storageUnit.ReadOnly = false;
	        this.storageUnit.Size = new System.Drawing.Size(128, 20);
	        this.storageUnit.TabIndex = 22;
	        this.storageUnit.TableName = "OBJECTS";
	        // 
	        // quantity
	        // 
	        this.quantity.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.quantity.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.quantity, "COUNT");
	        this.redDataBinding1.SetBindingTableName(this.quantity, "OBJECTS");
	        this.quantity.CarryOver = false;
	        this.quantity.CarryOverFromParent = false;
	        this.quantity.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.NumericCalculator;
	        this.quantity.DataDirectoryInfo = null;
	        this.quantity.FieldMetadata = null;
	        this.quantity.FieldName = "COUNT";
	        this.quantity.Lexicon = null;
	        this.quantity.Location = new System.Drawing.Point(320, 276);
	        this.quantity.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.quantity.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.quantity.Name = "quantity";
	        this.quantity.OverRideAuthority = "";
	        this.quantity.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.quantity.ParentTerm = null;
	        this.quantity.ReadOnly = false;
	        this.quantity.Size = new System.Drawing.Size(80, 20);
	        this.quantity.TabIndex = 21;
	        this.quantity.TableName = "OBJECTS";
	        this.quantity.Leave += new System.EventHandler(this.quantity_Leave);
	        // 
	        // redLabelCaption7
	        // 
	        this.redLabelCaption7.BindingFieldName = "COUNT";
	        this.redLabelCaption7.BindingTableName = "OBJECTS";
	        this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption7.Location = new System.Drawing.Point(224, 276);
	        this.redLabelCaption7.Name = "redLabelCaption7";
	        this.redLabelCaption7.Size = new System.Drawing.Size(88, 23);
	        this.redLabelCaption7.TabIndex = 25;
	        this.redLabelCaption7.Text = "Quantity";
	        // 
	        // redControlHolder14
	        // 
	        this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder14.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "SLIDE_LOC");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "OBJECTS");
	        this.redControlHolder14.CarryOver = false;
	        this.redControlHolder14.CarryOverFromParent = false;
	        this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder14.DataDirectoryInfo = null;
	        this.redControlHolder14.FieldMetadata = null;
	        this.redControlHolder14.FieldName = "SLIDE_LOC";
	        this.redControlHolder14.Lexicon = null;
	        this.redControlHolder14.Location = new System.Drawing.Point(528, 252);
	        this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder14.Name = "redControlHolder14";
	        this.redControlHolder14.OverRideAuthority = "";
	        this.redControlHolder14.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder14.ParentTerm = null;
	        this.redControlHolder14.ReadOnly = false;
	        this.redControlHolder14.Size = new System.Drawing.Size(128, 20);
	        this.redControlHolder14.TabIndex = 19;
	        this.redControlHolder14.TableName = "OBJECTS";
	        // 
	        // redControlHolder20
	        // 
	        this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder20.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "CATEG_5");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "OBJECTS");
	        this.redControlHolder20.CarryOver = false;
	        this.redControlHolder20.CarryOverFromParent = false;
	        this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder20.DataDirectoryInfo = null;
	        this.redControlHolder20.FieldMetadata = null;
	        this.redControlHolder20.FieldName = "CATEG_5";
	        this.redControlHolder20.Lexicon = null;
	        this.redControlHolder20.Location = new System.Drawing.Point(112, 252);
	        this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder20.Name = "redControlHolder20";
	        this.redControlHolder20.OverRideAuthority = "";
	        this.redControlHolder20.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder20.ParentTerm = null;
	        this.redControlHolder20.ReadOnly = false;
	        this.redControlHolder20.Size = new System.Drawing.Size(280, 20);
	        this.redControlHolder20.TabIndex = 18;
	        this.redControlHolder20.TableName = "OBJECTS";
	        // 
	        // redLabelCaption8
	        // 
	        this.redLabelCaption8.BindingFieldName = "SLIDE_LOC";
	        this.redLabelCaption8.BindingTableName = "OBJECTS";
	        this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption8.Location = new System.Drawing.Point(416, 252);
	        this.redLabelCaption8.Name = "redLabelCaption8";
	        this.redLabelCaption8.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption8.TabIndex = 134;
	        this.redLabelCaption8.Text = "Status Date";
	        // 
	        // redLabelCaption2
	        // 
	        this.redLabelCaption2.BindingFieldName = "CATEG_5";
	        this.redLabelCaption2.BindingTableName = "OBJECTS";
	        this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption2.Location = new System.Drawing.Point(8, 252);
	        this.redLabelCaption2.Name = "redLabelCaption2";
	        this.redLabelCaption2.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption2.TabIndex = 133;
	        this.redLabelCaption2.Text = "Object Status";
	        // 
	        // redControlHolder13
	        // 
	        this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder13.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "OBJ_MEM");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "OBJECTS");
	        this.redControlHolder13.CarryOver = false;
	        this.redControlHolder13.CarryOverFromParent = false;
	        this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
	        this.redControlHolder13.DataDirectoryInfo = null;
	        this.redControlHolder13.FieldMetadata = null;
	        this.redControlHolder13.FieldName = "OBJ_MEM";
	        this.redControlHolder13.Lexicon = null;
	        this.redControlHolder13.Location = new System.Drawing.Point(112, 300);
	        this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder13.Name = "redControlHolder13";
	        this.redControlHolder13.OverRideAuthority = "";
	        this.redControlHolder13.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder13.ParentTerm = null;
	        this.redControlHolder13.ReadOnly = false;
	        this.redControlHolder13.Size = new System.Drawing.Size(587, 76);
	        this.redControlHolder13.TabIndex = 23;
	        this.redControlHolder13.TableName = "OBJECTS";
	        // 
	        // itemCount
	        // 
	        this.itemCount.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.itemCount.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.itemCount, "OBJ_CNT");
	        this.redDataBinding1.SetBindingTableName(this.itemCount, "OBJECTS");
	        this.itemCount.CarryOver = false;
	        this.itemCount.CarryOverFromParent = false;
	        this.itemCount.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.NumericCalculator;
	        this.itemCount.DataDirectoryInfo = null;
	        this.itemCount.FieldMetadata = null;
	        this.itemCount.FieldName = "OBJ_CNT";
	        this.itemCount.Lexicon = null;
	        this.itemCount.Location = new System.Drawing.Point(112, 276);
	        this.itemCount.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.itemCount.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.itemCount.Name = "itemCount";
	        this.itemCount.OverRideAuthority = "";
	        this.itemCount.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.itemCount.ParentTerm = null;
	        this.itemCount.ReadOnly = false;
	        this.itemCount.Size = new System.Drawing.Size(80, 20);
	        this.itemCount.TabIndex = 20;
	        this.itemCount.TableName = "OBJECTS";
	        this.itemCount.Leave += new System.EventHandler(this.itemCount_Leave);
	        // 
	        // redLabelCaption19
	        // 
	        this.redLabelCaption19.BindingFieldName = "OBJ_CNT";
	        this.redLabelCaption19.BindingTableName = "OBJECTS";
	        this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption19.Location = new System.Drawing.Point(8, 276);
	        this.redLabelCaption19.Name = "redLabelCaption19";
	        this.redLabelCaption19.Size = new System.Drawing.Size(97, 23);
	        this.redLabelCaption19.TabIndex = 132;
	        this.redLabelCaption19.Text = "Item Count";
	        // 
	        // redLabelCaption22
	        // 
	        this.redLabelCaption22.BindingFieldName = "OBJ_MEM";
	        this.redLabelCaption22.BindingTableName = "OBJECTS";
	        this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption22.Location = new System.Drawing.Point(8, 300);
	        this.redLabelCaption22.Name = "redLabelCaption22";
	        this.redLabelCaption22.Size = new System.Drawing.Size(100, 67);
	        this.redLabelCaption22.TabIndex = 131;
	        this.redLabelCaption22.Text = "Description         ";
	        // 
	        // redControlHolder12
	        // 
	        this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder12.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "LOCATION");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "OBJECTS");
	        this.redControlHolder12.CarryOver = false;
	        this.redControlHolder12.CarryOverFromParent = false;
	        this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder12.DataDirectoryInfo = null;
	        this.redControlHolder12.FieldMetadata = null;
	        this.redControlHolder12.FieldName = "LOCATION";
	        this.redControlHolder12.Lexicon = null;
	        this.redControlHolder12.Location = new System.Drawing.Point(112, 204);
	        this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder12.Name = "redControlHolder12";
	        this.redControlHolder12.OverRideAuthority = "";
	        this.redControlHolder12.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder12.ParentTerm = null;
	        this.redControlHolder12.ReadOnly = false;
	        this.redControlHolder12.Size = new System.Drawing.Size(458, 20);
	        this.redControlHolder12.TabIndex = 16;
	        this.redControlHolder12.TableName = "OBJECTS";
	        // 
	        // redLabelCaption6
	        // 
	        this.redLabelCaption6.BindingFieldName = "LOCATION";
	        this.redLabelCaption6.BindingTableName = "OBJECTS";
	        this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption6.Location = new System.Drawing.Point(8, 204);
	        this.redLabelCaption6.Name = "redLabelCaption6";
	        this.redLabelCaption6.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption6.TabIndex = 130;
	        this.redLabelCaption6.Text = "Location";
	        // 
	        // linkLabelComponentPart
	        // 
	        this.linkLabelComponentPart.AutoSize = true;
	        this.linkLabelComponentPart.Font = new System.Drawing.Font("Tahoma", 8.25F);
	        this.linkLabelComponentPart.Location = new System.Drawing.Point(328, 180);
	        this.linkLabelComponentPart.Name = "linkLabelComponentPart";
	        this.linkLabelComponentPart.Size = new System.Drawing.Size(85, 13);
	        this.linkLabelComponentPart.TabIndex = 13;
	        this.linkLabelComponentPart.TabStop = true;
	        this.linkLabelComponentPart.Text = "Component Part";
	        this.linkLabelComponentPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelComponentPart_LinkClicked);
	        // 
	        // redControlHolder2
	        // 
	        this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redControlHolder2.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "form");
	        this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "OBJECTS");
	        this.redControlHolder2.CarryOver = false;
	        this.redControlHolder2.CarryOverFromParent = false;
	        this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redControlHolder2.DataDirectoryInfo = null;
	        this.redControlHolder2.FieldMetadata = null;
	        this.redControlHolder2.FieldName = "form";
	        this.redControlHolder2.Lexicon = null;
	        this.redControlHolder2.Location = new System.Drawing.Point(112, 156);
	        this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redControlHolder2.Name = "redControlHolder2";
	        this.redControlHolder2.OverRideAuthority = "";
	        this.redControlHolder2.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redControlHolder2.ParentTerm = null;
	        this.redControlHolder2.ReadOnly = false;
	        this.redControlHolder2.Size = new System.Drawing.Size(341, 20);
	        this.redControlHolder2.TabIndex = 10;
	        this.redControlHolder2.TableName = "OBJECTS";
	        // 
	        // redLabelCaption4
	        // 
	        this.redLabelCaption4.BindingFieldName = "form";
	        this.redLabelCaption4.BindingTableName = "OBJECTS";
	        this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
	        this.redLabelCaption4.Location = new System.Drawing.Point(8, 156);
	        this.redLabelCaption4.Name = "redLabelCaption4";
	        this.redLabelCaption4.Size = new System.Drawing.Size(100, 23);
	        this.redLabelCaption4.TabIndex = 127;
	        this.redLabelCaption4.Text = "Common Name";
	        // 
	        // redCatNam
	        // 
	        this.redCatNam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
	        this.redCatNam.Appearance.BackColor = System.Drawing.Color.Transparent;
	        this.redCatNam.Appearance.Options.UseBackColor = true;
	        this.redDataBinding1.SetBindingFieldName(this.redCatNam, "CAT_NAM");
	        this.redDataBinding1.SetBindingTableName(this.redCatNam, "OBJECTS");
	        this.redCatNam.CarryOver = false;
	        this.redCatNam.CarryOverFromParent = false;
	        this.redCatNam.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
	        this.redCatNam.DataDirectoryInfo = null;
	        this.redCatNam.FieldMetadata = null;
	        this.redCatNam.FieldName = "CAT_NAM";
	        this.redCatNam.Lexicon = null;
	        this.redCatNam.Location = new System.Drawing.Point(112, 132);
	        this.redCatNam.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
	        this.redCatNam.LookAndFeel.UseDefaultLookAndFeel = false;
	        this.redCatNam.Name = "redCatNam";
	        this.redCatNam.OverRideAuthority = "";
	        this.redCatNam.OverRideType = ((Alvavik.CommonHybrid.ERedFieldType)(0));
	        this.redCatNam.ParentTerm = null;
	        this.redCatNam.ReadOnly = false;
	        this.redCatNam.Size = new System.Drawing.Size(582, 20);
	        this.redCatNam.TabIndex = 9;
	        this.redCatNam.TableName = "OBJECTS";
	        InitializeComponentPart2();
	        InitializeComponentPart3();
	        InitializeComponentPart4();
	        InitializeComponentPart5();
        }

    }

}
