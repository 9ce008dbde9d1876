namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	#region Using Directives

	using System;
	using System.Drawing;
	using System.Windows.Forms;

	using Alvavik.CommonHybrid;
	using Alvavik.WinUIControls;
	using Alvavik.WinUIHybrid.Controls;
	using Alvavik.WinUIHybrid.Handlers;

	//  ReSharper disable InconsistentNaming
	#endregion //  using directives

	/// <summary>
	/// The QUABEVIK Cultural Resources summary view.
	/// </summary>
	public partial class SummaryViewObjectsQUABEVIKCulturalResourcesWELVIREX : SummaryViewObjectsBase 
	{
		#region Other Form Initialization
		#region InitializeComponent
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageRegistration = new DevExpress.XtraTab.XtraTabPage();
			this.linkLabelCenterNo = new System.Windows.Forms.LinkLabel();
			this.redControlHolderCenterNumber = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolderCenterSubfield2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolderCenterAcronym = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption34 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
			this.linkLabelAccession = new System.Windows.Forms.LinkLabel();
			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.linkLabelComponentPart = new System.Windows.Forms.LinkLabel();
			this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
			this.redLabelCaption40 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder41 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption37 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder38 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
			this.redControlHolder155 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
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
			this.redControlHolder154 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption156 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
			this.redControlHolder39 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption38 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder40 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption39 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
			this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
			this.saveCancelPanel1.Appearance.Options.UseFont = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(2, 511);
			this.saveCancelPanel1.Size = new System.Drawing.Size(698, 20);
			this.saveCancelPanel1.TabIndex = 1;
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(2, 2);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabPage = this.tabPageRegistration;
			this.tabControl1.Size = new System.Drawing.Size(698, 487);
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
			this.tabPageRegistration.Controls.Add(this.linkLabelCenterNo);
			this.tabPageRegistration.Controls.Add(this.redControlHolderCenterNumber);
			this.tabPageRegistration.Controls.Add(this.redControlHolderCenterSubfield2);
			this.tabPageRegistration.Controls.Add(this.redControlHolderCenterAcronym);
			this.tabPageRegistration.Controls.Add(this.redControlHolder22);
			this.tabPageRegistration.Controls.Add(this.redLabelCaption34);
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
			this.tabPageRegistration.Controls.Add(this.linkLabelAccession);
			this.tabPageRegistration.Controls.Add(this.redControlHolder11);
			this.tabPageRegistration.Controls.Add(this.redControlHolder18);
			this.tabPageRegistration.Controls.Add(this.redControlHolder19);
			this.tabPageRegistration.Controls.Add(this.linkLabelComponentPart);
			this.tabPageRegistration.Controls.Add(this.redControlHolder6);
			this.tabPageRegistration.Controls.Add(this.redControlHolder4);
			this.tabPageRegistration.Controls.Add(this.redControlHolder3);
			this.tabPageRegistration.Controls.Add(this.redControlHolder2);
			this.tabPageRegistration.Controls.Add(this.redLabelCaption1);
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
			this.tabPageRegistration.Size = new System.Drawing.Size(692, 459);
			this.tabPageRegistration.Text = "Registration";
			// 
			// linkLabelCenterNo
			// 
			this.linkLabelCenterNo.AutoSize = true;
			this.linkLabelCenterNo.Location = new System.Drawing.Point(450, 188);
			this.linkLabelCenterNo.Name = "linkLabelCenterNo";
			this.linkLabelCenterNo.Size = new System.Drawing.Size(59, 13);
			this.linkLabelCenterNo.TabIndex = 18;
			this.linkLabelCenterNo.TabStop = true;
			this.linkLabelCenterNo.Text = "Center #";
			this.linkLabelCenterNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCenterNo_LinkClicked);
			// 
			// redControlHolderCenterNumber
			// 
			this.redControlHolderCenterNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolderCenterNumber.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolderCenterNumber, "CENTER3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolderCenterNumber, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderCenterNumber, false);
			this.redControlHolderCenterNumber.CarryOver = false;
			this.redControlHolderCenterNumber.CarryOverFromParent = false;
			this.redControlHolderCenterNumber.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolderCenterNumber.DataDirectoryInfo = null;
			this.redControlHolderCenterNumber.FieldMetadata = null;
			this.redControlHolderCenterNumber.FieldName = "CENTER3";
			this.redControlHolderCenterNumber.Lexicon = null;
			this.redControlHolderCenterNumber.Location = new System.Drawing.Point(607, 188);
			this.redControlHolderCenterNumber.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolderCenterNumber.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolderCenterNumber.Name = "redControlHolderCenterNumber";
			this.redControlHolderCenterNumber.OverRideAuthority = "";
			this.redControlHolderCenterNumber.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolderCenterNumber.ParentTerm = null;
			this.redControlHolderCenterNumber.ReadOnly = false;
			this.redControlHolderCenterNumber.Size = new System.Drawing.Size(65, 20);
			this.redControlHolderCenterNumber.TabIndex = 21;
			this.redControlHolderCenterNumber.TableName = "OBJECTS";
			// 
			// redControlHolderCenterSubfield2
			// 
			this.redControlHolderCenterSubfield2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolderCenterSubfield2.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolderCenterSubfield2, "CENTER2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolderCenterSubfield2, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderCenterSubfield2, false);
			this.redControlHolderCenterSubfield2.CarryOver = false;
			this.redControlHolderCenterSubfield2.CarryOverFromParent = false;
			this.redControlHolderCenterSubfield2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolderCenterSubfield2.DataDirectoryInfo = null;
			this.redControlHolderCenterSubfield2.FieldMetadata = null;
			this.redControlHolderCenterSubfield2.FieldName = "CENTER2";
			this.redControlHolderCenterSubfield2.Lexicon = null;
			this.redControlHolderCenterSubfield2.Location = new System.Drawing.Point(573, 188);
			this.redControlHolderCenterSubfield2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolderCenterSubfield2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolderCenterSubfield2.Name = "redControlHolderCenterSubfield2";
			this.redControlHolderCenterSubfield2.OverRideAuthority = "";
			this.redControlHolderCenterSubfield2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolderCenterSubfield2.ParentTerm = null;
			this.redControlHolderCenterSubfield2.ReadOnly = false;
			this.redControlHolderCenterSubfield2.Size = new System.Drawing.Size(32, 20);
			this.redControlHolderCenterSubfield2.TabIndex = 20;
			this.redControlHolderCenterSubfield2.TableName = "OBJECTS";
			// 
			// redControlHolderCenterAcronym
			// 
			this.redControlHolderCenterAcronym.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolderCenterAcronym.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolderCenterAcronym, "CENTER1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolderCenterAcronym, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderCenterAcronym, false);
			this.redControlHolderCenterAcronym.CarryOver = false;
			this.redControlHolderCenterAcronym.CarryOverFromParent = false;
			this.redControlHolderCenterAcronym.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolderCenterAcronym.DataDirectoryInfo = null;
			this.redControlHolderCenterAcronym.FieldMetadata = null;
			this.redControlHolderCenterAcronym.FieldName = "CENTER1";
			this.redControlHolderCenterAcronym.Lexicon = null;
			this.redControlHolderCenterAcronym.Location = new System.Drawing.Point(515, 188);
			this.redControlHolderCenterAcronym.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolderCenterAcronym.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolderCenterAcronym.Name = "redControlHolderCenterAcronym";
			this.redControlHolderCenterAcronym.OverRideAuthority = "";
			this.redControlHolderCenterAcronym.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolderCenterAcronym.ParentTerm = null;
			this.redControlHolderCenterAcronym.ReadOnly = false;
			this.redControlHolderCenterAcronym.Size = new System.Drawing.Size(56, 20);
			this.redControlHolderCenterAcronym.TabIndex = 19;
			this.redControlHolderCenterAcronym.TableName = "OBJECTS";
			// 
			// redControlHolder22
			// 
			this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder22.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "phase");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "OBJECTS");
			this.redControlHolder22.CarryOver = false;
			this.redControlHolder22.CarryOverFromParent = false;
			this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupPatron;
			this.redControlHolder22.DataDirectoryInfo = null;
			this.redControlHolder22.FieldMetadata = null;
			this.redControlHolder22.FieldName = "phase";
			this.redControlHolder22.Lexicon = null;
			this.redControlHolder22.Location = new System.Drawing.Point(117, 188);
			this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder22.Name = "redControlHolder22";
			this.redControlHolder22.OverRideAuthority = "";
			this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder22.ParentTerm = null;
			this.redControlHolder22.ReadOnly = false;
			this.redControlHolder22.Size = new System.Drawing.Size(141, 22);
			this.redControlHolder22.TabIndex = 17;
			this.redControlHolder22.TableName = "OBJECTS";
			// 
			// redLabelCaption34
			// 
			this.redLabelCaption34.AutoSize = true;
			this.redLabelCaption34.BindingFieldName = null;
			this.redLabelCaption34.BindingTableName = null;
			this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption34.Location = new System.Drawing.Point(8, 189);
			this.redLabelCaption34.Name = "redLabelCaption34";
			this.redLabelCaption34.Size = new System.Drawing.Size(60, 13);
			this.redLabelCaption34.TabIndex = 17;
			this.redLabelCaption34.Text = "Project #";
			// 
			// storageUnit
			// 
			this.storageUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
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
			this.storageUnit.Location = new System.Drawing.Point(528, 260);
			this.storageUnit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.storageUnit.LookAndFeel.UseDefaultLookAndFeel = false;
			this.storageUnit.Name = "storageUnit";
			this.storageUnit.OverRideAuthority = "";
			this.storageUnit.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.storageUnit.ParentTerm = null;
			this.storageUnit.ReadOnly = false;
			this.storageUnit.Size = new System.Drawing.Size(143, 20);
			this.storageUnit.TabIndex = 29;
			this.storageUnit.TableName = "OBJECTS";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "UNIT";
			this.redLabelCaption8.BindingTableName = "OBJECTS";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(416, 260);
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
			this.quantity.Location = new System.Drawing.Point(320, 260);
			this.quantity.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.quantity.LookAndFeel.UseDefaultLookAndFeel = false;
			this.quantity.Name = "quantity";
			this.quantity.OverRideAuthority = "";
			this.quantity.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.quantity.ParentTerm = null;
			this.quantity.ReadOnly = false;
			this.quantity.Size = new System.Drawing.Size(80, 20);
			this.quantity.TabIndex = 28;
			this.quantity.TableName = "OBJECTS";
			this.quantity.Leave += new System.EventHandler(this.quantity_Leave);
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "COUNT";
			this.redLabelCaption7.BindingTableName = "OBJECTS";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(224, 260);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(88, 23);
			this.redLabelCaption7.TabIndex = 78;
			this.redLabelCaption7.Text = "Quantity";
			// 
			// redControlHolder14
			// 
			this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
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
			this.redControlHolder14.Location = new System.Drawing.Point(528, 236);
			this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(143, 20);
			this.redControlHolder14.TabIndex = 26;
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
			this.redControlHolder20.Location = new System.Drawing.Point(117, 236);
			this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder20.Name = "redControlHolder20";
			this.redControlHolder20.OverRideAuthority = "";
			this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder20.ParentTerm = null;
			this.redControlHolder20.ReadOnly = false;
			this.redControlHolder20.Size = new System.Drawing.Size(280, 20);
			this.redControlHolder20.TabIndex = 25;
			this.redControlHolder20.TableName = "OBJECTS";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "SLIDE_LOC";
			this.redLabelCaption5.BindingTableName = "OBJECTS";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(416, 236);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(100, 23);
			this.redLabelCaption5.TabIndex = 75;
			this.redLabelCaption5.Text = "Status Date";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "CATEG_5";
			this.redLabelCaption6.BindingTableName = "OBJECTS";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(8, 236);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(87, 23);
			this.redLabelCaption6.TabIndex = 74;
			this.redLabelCaption6.Text = "Object Status";
			// 
			// redControlHolder13
			// 
			this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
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
			this.redControlHolder13.Location = new System.Drawing.Point(115, 285);
			this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redControlHolder13.Size = new System.Drawing.Size(556, 96);
			this.redControlHolder13.TabIndex = 30;
			this.redControlHolder13.TableName = "OBJECTS";
			this.redControlHolder13.Leave += new System.EventHandler(this.redControlHolder13_Leave);
			// 
			// redControlHolder12
			// 
			this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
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
			this.redControlHolder12.Location = new System.Drawing.Point(117, 212);
			this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redControlHolder12.Size = new System.Drawing.Size(555, 20);
			this.redControlHolder12.TabIndex = 24;
			this.redControlHolder12.TableName = "OBJECTS";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "LOCATION";
			this.redLabelCaption3.BindingTableName = "OBJECTS";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(8, 212);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(70, 23);
			this.redLabelCaption3.TabIndex = 71;
			this.redLabelCaption3.Text = "Location";
			// 
			// linkLabelAccession
			// 
			this.linkLabelAccession.AutoSize = true;
			this.linkLabelAccession.Location = new System.Drawing.Point(433, 164);
			this.linkLabelAccession.Name = "linkLabelAccession";
			this.linkLabelAccession.Size = new System.Drawing.Size(76, 13);
			this.linkLabelAccession.TabIndex = 13;
			this.linkLabelAccession.TabStop = true;
			this.linkLabelAccession.Text = "Accession #";
			this.linkLabelAccession.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAccession_LinkClicked);
			// 
			// redControlHolder11
			// 
			this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder11.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "ACC2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder11, false);
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.CarryOverFromParent = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "ACC2";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(573, 164);
			this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(32, 20);
			this.redControlHolder11.TabIndex = 15;
			this.redControlHolder11.TableName = "OBJECTS";
			// 
			// redControlHolder18
			// 
			this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder18.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "ACC3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder18, false);
			this.redControlHolder18.CarryOver = false;
			this.redControlHolder18.CarryOverFromParent = false;
			this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder18.DataDirectoryInfo = null;
			this.redControlHolder18.FieldMetadata = null;
			this.redControlHolder18.FieldName = "ACC3";
			this.redControlHolder18.Lexicon = null;
			this.redControlHolder18.Location = new System.Drawing.Point(607, 164);
			this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder18.Name = "redControlHolder18";
			this.redControlHolder18.OverRideAuthority = "";
			this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder18.ParentTerm = null;
			this.redControlHolder18.ReadOnly = false;
			this.redControlHolder18.Size = new System.Drawing.Size(65, 20);
			this.redControlHolder18.TabIndex = 16;
			this.redControlHolder18.TableName = "OBJECTS";
			// 
			// redControlHolder19
			// 
			this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder19.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "ACC1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder19, false);
			this.redControlHolder19.CarryOver = false;
			this.redControlHolder19.CarryOverFromParent = false;
			this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder19.DataDirectoryInfo = null;
			this.redControlHolder19.FieldMetadata = null;
			this.redControlHolder19.FieldName = "ACC1";
			this.redControlHolder19.Lexicon = null;
			this.redControlHolder19.Location = new System.Drawing.Point(515, 164);
			this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder19.Name = "redControlHolder19";
			this.redControlHolder19.OverRideAuthority = "";
			this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder19.ParentTerm = null;
			this.redControlHolder19.ReadOnly = false;
			this.redControlHolder19.Size = new System.Drawing.Size(56, 20);
			this.redControlHolder19.TabIndex = 14;
			this.redControlHolder19.TableName = "OBJECTS";
			// 
			// linkLabelComponentPart
			// 
			this.linkLabelComponentPart.AutoSize = true;
			this.linkLabelComponentPart.Location = new System.Drawing.Point(325, 164);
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
			this.redControlHolder6.Location = new System.Drawing.Point(277, 164);
			this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redControlHolder6.Size = new System.Drawing.Size(44, 20);
			this.redControlHolder6.TabIndex = 11;
			this.redControlHolder6.TableName = "OBJECTS";
			this.redControlHolder6.Leave += new System.EventHandler(this.redControlHolder6_Leave);
			// 
			// redControlHolder4
			// 
			this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder4.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "CAT2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder4, false);
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.CarryOverFromParent = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "CAT2";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(175, 164);
			this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redControlHolder4.Size = new System.Drawing.Size(32, 20);
			this.redControlHolder4.TabIndex = 9;
			this.redControlHolder4.TableName = "OBJECTS";
			// 
			// redControlHolder3
			// 
			this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder3.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "CAT3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder3, false);
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.CarryOverFromParent = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "CAT3";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(209, 164);
			this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(65, 20);
			this.redControlHolder3.TabIndex = 10;
			this.redControlHolder3.TableName = "OBJECTS";
			// 
			// redControlHolder2
			// 
			this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder2.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "CAT1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "OBJECTS");
			this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder2, false);
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.CarryOverFromParent = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "CAT1";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(117, 164);
			this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
		}
		#endregion  InitializeComponent
		#endregion //  Other Form Initialization
	}
}
