namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResources : SummaryViewObjectsBase
    {
        #region "Designer Code"

        private void InitializeComponent()
		{
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageRegistration = new DevExpress.XtraTab.XtraTabPage();
            this.accessionNumber1 = new Alvavik.WinUIHybrid.Controls.AccessionNumber();
            this.catalogNumber1 = new Alvavik.WinUIHybrid.Controls.CatalogNumber();
            this.storageUnit = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.quantity = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.linkLabelComponentPart = new System.Windows.Forms.LinkLabel();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.itemCount = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.class4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.class3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.class2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.class1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tabPageCatalog = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption30 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption31 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption32 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption33 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption114 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder115 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.doubleGradiantLine3 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tabPageProvManf = new DevExpress.XtraTab.XtraTabPage();
            this.redLabelCaption38 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption34 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption35 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder36 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption115 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder116 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.doubleGradiantLine4 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder59 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder60 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption56 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption57 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption54 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption55 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder57 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder58 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redLabelCaption52 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption53 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder55 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder56 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder54 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption51 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.categoryHeaderDoubleGradient2 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            this.redControlHolder53 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption50 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder52 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption49 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder51 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption48 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder50 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption47 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.categoryHeaderDoubleGradient1 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            this.tabPageHistory = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder73 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption70 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder72 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption69 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder71 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption68 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder70 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption67 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder69 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption66 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder68 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption65 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder67 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption64 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder66 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption63 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder65 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption62 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder64 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption61 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder63 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption60 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder62 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption59 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder61 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption58 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tabPageArcheology = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabelFiguredSpecimen = new System.Windows.Forms.LinkLabel();
            this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder87 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption84 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder86 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption83 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder85 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption82 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder83 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption80 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder82 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption79 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder81 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption78 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder80 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption77 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder79 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption76 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder78 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption75 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder77 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption74 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder76 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption73 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder75 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption72 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder74 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption71 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tabPageEthnology = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder37 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption36 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelData4 = new Alvavik.WinUIHybrid.Controls.RedLabelData();
            this.redLabelData3 = new Alvavik.WinUIHybrid.Controls.RedLabelData();
            this.redLabelCaption92 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine2 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder93 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption90 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder92 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption89 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder91 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption88 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder90 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption87 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder89 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption86 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder88 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption85 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption81 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tabPageArchives = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption39 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.redControlHolder104 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption103 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder103 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption102 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder102 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption101 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder101 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption100 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder100 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption99 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder99 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption98 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder98 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption97 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder97 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption96 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder96 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption95 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder95 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption94 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder94 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption93 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder84 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption91 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tabPagePark = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption37 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
            this.tabPageHistory.SuspendLayout();
            this.tabPageArcheology.SuspendLayout();
            this.tabPageEthnology.SuspendLayout();
            this.tabPageArchives.SuspendLayout();
            this.tabPagePark.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(2, 511);
            this.saveCancelPanel1.Size = new System.Drawing.Size(1046, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPageRegistration;
            this.tabControl1.Size = new System.Drawing.Size(1046, 487);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageRegistration,
            this.tabPageCatalog,
            this.tabPageProvManf,
            this.tabPageHistory,
            this.tabPageArcheology,
            this.tabPageEthnology,
            this.tabPageArchives,
            this.tabPagePark});
            // 
            // tabPageRegistration
            // 
            this.tabPageRegistration.AutoScroll = true;
            this.tabPageRegistration.Controls.Add(this.accessionNumber1);
            this.tabPageRegistration.Controls.Add(this.catalogNumber1);
            this.tabPageRegistration.Controls.Add(this.storageUnit);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption8);
            this.tabPageRegistration.Controls.Add(this.quantity);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption7);
            this.tabPageRegistration.Controls.Add(this.redControlHolder14);
            this.tabPageRegistration.Controls.Add(this.redControlHolder20);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption5);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption6);
            this.tabPageRegistration.Controls.Add(this.redControlHolder13);
            this.tabPageRegistration.Controls.Add(this.redControlHolder12);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption3);
            this.tabPageRegistration.Controls.Add(this.linkLabelComponentPart);
            this.tabPageRegistration.Controls.Add(this.redControlHolder6);
            this.tabPageRegistration.Controls.Add(this.redControlHolder1);
            this.tabPageRegistration.Controls.Add(this.redControlHolder17);
            this.tabPageRegistration.Controls.Add(this.redControlHolder16);
            this.tabPageRegistration.Controls.Add(this.itemCount);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption19);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption20);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption21);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption22);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption23);
            this.tabPageRegistration.Controls.Add(this.class4);
            this.tabPageRegistration.Controls.Add(this.class3);
            this.tabPageRegistration.Controls.Add(this.class2);
            this.tabPageRegistration.Controls.Add(this.class1);
            this.tabPageRegistration.Controls.Add(this.redControlHolder5);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption16);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption4);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption13);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption14);
            this.tabPageRegistration.Controls.Add(this.redLabelCaption15);
            this.tabPageRegistration.Name = "tabPageRegistration";
            this.tabPageRegistration.Size = new System.Drawing.Size(1040, 459);
            this.tabPageRegistration.Text = "Registration";
            // 
            // accessionNumber1
            // 
            this.accessionNumber1.Access_Nbr = "";
            this.accessionNumber1.Entity = null;
            this.accessionNumber1.Location = new System.Drawing.Point(612, 152);
            this.accessionNumber1.Margin = new System.Windows.Forms.Padding(4);
            this.accessionNumber1.Name = "accessionNumber1";
            this.accessionNumber1.Size = new System.Drawing.Size(419, 20);
            this.accessionNumber1.TabIndex = 13;
            // 
            // catalogNumber1
            // 
            this.catalogNumber1.Cat_Nbr = "";
            this.catalogNumber1.Entity = null;
            this.catalogNumber1.Location = new System.Drawing.Point(7, 152);
            this.catalogNumber1.Margin = new System.Windows.Forms.Padding(4);
            this.catalogNumber1.Name = "catalogNumber1";
            this.catalogNumber1.Size = new System.Drawing.Size(423, 20);
            this.catalogNumber1.TabIndex = 8;
            // 
            // storageUnit
            // 
            this.storageUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.storageUnit.Location = new System.Drawing.Point(524, 224);
            this.storageUnit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.storageUnit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.storageUnit.Name = "storageUnit";
            this.storageUnit.OverRideAuthority = "";
            this.storageUnit.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.storageUnit.ParentTerm = null;
            this.storageUnit.ReadOnly = false;
            this.storageUnit.Size = new System.Drawing.Size(503, 20);
            this.storageUnit.TabIndex = 22;
            this.storageUnit.TableName = "OBJECTS";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "UNIT";
            this.redLabelCaption8.BindingTableName = "OBJECTS";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(427, 224);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(97, 23);
            this.redLabelCaption8.TabIndex = 80;
            this.redLabelCaption8.Text = "Storage Unit";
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
            this.quantity.Location = new System.Drawing.Point(320, 224);
            this.quantity.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.quantity.LookAndFeel.UseDefaultLookAndFeel = false;
            this.quantity.Name = "quantity";
            this.quantity.OverRideAuthority = "";
            this.quantity.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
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
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(224, 224);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(88, 23);
            this.redLabelCaption7.TabIndex = 78;
            this.redLabelCaption7.Text = "Quantity";
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.redControlHolder14.Location = new System.Drawing.Point(524, 200);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(502, 20);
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
            this.redControlHolder20.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new System.Drawing.Size(280, 20);
            this.redControlHolder20.TabIndex = 18;
            this.redControlHolder20.TableName = "OBJECTS";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "SLIDE_LOC";
            this.redLabelCaption5.BindingTableName = "OBJECTS";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(427, 200);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption5.TabIndex = 75;
            this.redLabelCaption5.Text = "Status Date";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "CATEG_5";
            this.redLabelCaption6.BindingTableName = "OBJECTS";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 200);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption6.TabIndex = 74;
            this.redLabelCaption6.Text = "Object Status";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.redControlHolder13.Location = new System.Drawing.Point(120, 248);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(908, 96);
            this.redControlHolder13.TabIndex = 23;
            this.redControlHolder13.TableName = "OBJECTS";
            this.redControlHolder13.Leave += new System.EventHandler(this.redControlHolder13_Leave);
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.redControlHolder12.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(906, 20);
            this.redControlHolder12.TabIndex = 17;
            this.redControlHolder12.TableName = "OBJECTS";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "LOCATION";
            this.redLabelCaption3.BindingTableName = "OBJECTS";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption3.TabIndex = 71;
            this.redLabelCaption3.Text = "Location";
            // 
            // linkLabelComponentPart
            // 
            this.linkLabelComponentPart.AutoSize = true;
            this.linkLabelComponentPart.Location = new System.Drawing.Point(504, 155);
            this.linkLabelComponentPart.Name = "linkLabelComponentPart";
            this.linkLabelComponentPart.Size = new System.Drawing.Size(100, 13);
            this.linkLabelComponentPart.TabIndex = 12;
            this.linkLabelComponentPart.TabStop = true;
            this.linkLabelComponentPart.Text = "Component Part";
            this.linkLabelComponentPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelComponentPart_LinkClicked);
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
            this.redControlHolder6.Location = new System.Drawing.Point(458, 152);
            this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(45, 20);
            this.redControlHolder6.TabIndex = 11;
            this.redControlHolder6.TableName = "OBJECTS";
            this.redControlHolder6.Leave += new System.EventHandler(this.redControlHolder6_Leave);
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "FORM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "OBJECTS");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "FORM";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(906, 20);
            this.redControlHolder1.TabIndex = 7;
            this.redControlHolder1.TableName = "OBJECTS";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "CATEG_18");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "OBJECTS");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "CATEG_18";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(120, 104);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(906, 20);
            this.redControlHolder17.TabIndex = 6;
            this.redControlHolder17.TableName = "OBJECTS";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "CAT_NAM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "OBJECTS");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "CAT_NAM";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(120, 80);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(905, 20);
            this.redControlHolder16.TabIndex = 5;
            this.redControlHolder16.TableName = "OBJECTS";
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
            this.itemCount.Location = new System.Drawing.Point(120, 224);
            this.itemCount.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.itemCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.itemCount.Name = "itemCount";
            this.itemCount.OverRideAuthority = "";
            this.itemCount.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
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
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(8, 224);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(97, 23);
            this.redLabelCaption19.TabIndex = 49;
            this.redLabelCaption19.Text = "Item Count";
            // 
            // redLabelCaption20
            // 
            this.redLabelCaption20.BindingFieldName = "FORM";
            this.redLabelCaption20.BindingTableName = "OBJECTS";
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption20.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption20.TabIndex = 48;
            this.redLabelCaption20.Text = "Aff Tribes";
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.BindingFieldName = "CATEG_18";
            this.redLabelCaption21.BindingTableName = "OBJECTS";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption21.TabIndex = 46;
            this.redLabelCaption21.Text = "Key Descript";
            // 
            // redLabelCaption22
            // 
            this.redLabelCaption22.BindingFieldName = "OBJ_MEM";
            this.redLabelCaption22.BindingTableName = "OBJECTS";
            this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption22.Location = new System.Drawing.Point(8, 248);
            this.redLabelCaption22.Name = "redLabelCaption22";
            this.redLabelCaption22.Size = new System.Drawing.Size(100, 67);
            this.redLabelCaption22.TabIndex = 44;
            this.redLabelCaption22.Text = "Description         ";
            // 
            // redLabelCaption23
            // 
            this.redLabelCaption23.BindingFieldName = "CAT_NAM";
            this.redLabelCaption23.BindingTableName = "OBJECTS";
            this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption23.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption23.TabIndex = 42;
            this.redLabelCaption23.Text = "Object              ";
            // 
            // class4
            // 
            this.class4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.class4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class4.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class4, "CATEG_4");
            this.redDataBinding1.SetBindingTableName(this.class4, "OBJECTS");
            this.class4.CarryOver = false;
            this.class4.CarryOverFromParent = false;
            this.class4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupSubLexicon;
            this.class4.DataDirectoryInfo = null;
            this.class4.FieldMetadata = null;
            this.class4.FieldName = "CATEG_4";
            this.class4.Lexicon = null;
            this.class4.Location = new System.Drawing.Point(377, 56);
            this.class4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class4.Name = "class4";
            this.class4.OverRideAuthority = "";
            this.class4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.class4.ParentTerm = null;
            this.class4.ReadOnly = false;
            this.class4.Size = new System.Drawing.Size(648, 22);
            this.class4.TabIndex = 4;
            this.class4.TableName = "OBJECTS";
            this.class4.Enter += new System.EventHandler(this.class2_Enter_1);
            // 
            // class3
            // 
            this.class3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class3, "CATEG_3");
            this.redDataBinding1.SetBindingTableName(this.class3, "OBJECTS");
            this.class3.CarryOver = false;
            this.class3.CarryOverFromParent = false;
            this.class3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupSubLexicon;
            this.class3.DataDirectoryInfo = null;
            this.class3.FieldMetadata = null;
            this.class3.FieldName = "CATEG_3";
            this.class3.Lexicon = null;
            this.class3.Location = new System.Drawing.Point(120, 56);
            this.class3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class3.Name = "class3";
            this.class3.OverRideAuthority = "";
            this.class3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.class3.ParentTerm = null;
            this.class3.ReadOnly = false;
            this.class3.Size = new System.Drawing.Size(200, 22);
            this.class3.TabIndex = 3;
            this.class3.TableName = "OBJECTS";
            this.class3.Enter += new System.EventHandler(this.class2_Enter_1);
            // 
            // class2
            // 
            this.class2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.class2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class2, "CATEG_2");
            this.redDataBinding1.SetBindingTableName(this.class2, "OBJECTS");
            this.class2.CarryOver = false;
            this.class2.CarryOverFromParent = false;
            this.class2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupSubLexicon;
            this.class2.DataDirectoryInfo = null;
            this.class2.FieldMetadata = null;
            this.class2.FieldName = "CATEG_2";
            this.class2.Lexicon = null;
            this.class2.Location = new System.Drawing.Point(377, 32);
            this.class2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class2.Name = "class2";
            this.class2.OverRideAuthority = "";
            this.class2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.class2.ParentTerm = null;
            this.class2.ReadOnly = false;
            this.class2.Size = new System.Drawing.Size(648, 22);
            this.class2.TabIndex = 2;
            this.class2.TableName = "OBJECTS";
            this.class2.Enter += new System.EventHandler(this.class2_Enter_1);
            // 
            // class1
            // 
            this.class1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.class1, "CATEG_1");
            this.redDataBinding1.SetBindingTableName(this.class1, "OBJECTS");
            this.class1.CarryOver = false;
            this.class1.CarryOverFromParent = false;
            this.class1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.class1.DataDirectoryInfo = null;
            this.class1.FieldMetadata = null;
            this.class1.FieldName = "CATEG_1";
            this.class1.Lexicon = null;
            this.class1.Location = new System.Drawing.Point(120, 32);
            this.class1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class1.Name = "class1";
            this.class1.OverRideAuthority = "";
            this.class1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.class1.ParentTerm = null;
            this.class1.ReadOnly = false;
            this.class1.Size = new System.Drawing.Size(200, 20);
            this.class1.TabIndex = 1;
            this.class1.TableName = "OBJECTS";
            this.class1.Leave += new System.EventHandler(this.class1_Leave);
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "STATUS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "OBJECTS");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.CarryOverFromParent = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "STATUS";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(983, 8);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(41, 20);
            this.redControlHolder5.TabIndex = 0;
            this.redControlHolder5.TableName = "OBJECTS";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redLabelCaption16.BindingFieldName = "STATUS";
            this.redLabelCaption16.BindingTableName = "OBJECTS";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(901, 8);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(93, 23);
            this.redLabelCaption16.TabIndex = 34;
            this.redLabelCaption16.Text = "Ctrl Prop";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "CATEG_3";
            this.redLabelCaption4.BindingTableName = "OBJECTS";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption4.TabIndex = 33;
            this.redLabelCaption4.Text = "Class 3             ";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "CATEG_2";
            this.redLabelCaption13.BindingTableName = "OBJECTS";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(328, 32);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(64, 23);
            this.redLabelCaption13.TabIndex = 32;
            this.redLabelCaption13.Text = "Class 2             ";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "CATEG_1";
            this.redLabelCaption14.BindingTableName = "OBJECTS";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption14.TabIndex = 31;
            this.redLabelCaption14.Text = "Class 1             ";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "CATEG_4";
            this.redLabelCaption15.BindingTableName = "OBJECTS";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        #endregion
    }
}
