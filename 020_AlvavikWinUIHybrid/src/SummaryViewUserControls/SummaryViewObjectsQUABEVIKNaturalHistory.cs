/*
 * Hosts a summary form for natural-history object records, laid out as tabbed pages of captioned
 * field holders, and keeps four linked category fields in step with the bound objects row. After
 * each data bind, OnBindDataControlsFinished takes the category editors from their holders, which
 * attaches their change and validation handlers, then snapshots the stored categories and
 * refreshes component parts, acquisition source and the figured-specimen links. Edits to category
 * 1 are written back to the row and decide which lower categories stay editable. A changed
 * category 3 clears category 4, and a category 4 change that alters the record type triggers a
 * full rebind. The shown handlers do nothing while BindingData is set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKNaturalHistory : SummaryViewObjectsBase
    {
        /// <summary>
        /// Tab control and pages that group the holders declared below; the shown methods never
        /// switch pages, they only change the visibility, read-only state and links of individual
        /// holders.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl tabControl1;
        DevExpress.XtraTab.XtraTabPage tabPageRegistration;
        DevExpress.XtraTab.XtraTabPage tabPageCatalog;
        DevExpress.XtraTab.XtraTabPage tabPageProvManf;
        private global::Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        DevExpress.XtraTab.XtraTabPage tabPagePark;
        System.ComponentModel.IContainer components;

        // PARKNAME - COUNTRY
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder105;
        Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption104;
        /// <summary>
        /// Store type of specimen -- dates method of acquisition
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder106;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption105;
        /// <summary>
        /// Dates whether collecting was legal or illegal
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder107;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption106;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder108;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption107;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder109;
        /// <summary>
        /// Used for QUABEVIK "Sub Type"
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption108;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder110;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption109;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder111;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption110;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder112;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption111;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder113;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption112;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder114;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption113;
         Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine5;
         
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption116;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder117;
         DevExpress.XtraTab.XtraTabPage tabPageGeology;
         /// <summary>
         /// Shown or hidden by SetVisibility together with the taxon holder, redControlHolder1 and
         /// redControlHolder5, so it is visible only while category 1 mentions biology or
         /// paleontology.
         /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        /// <summary>
        /// Paleontology title
        /// </summary>
        DevExpress.XtraTab.XtraTabPage tabPagePaleontology;
        /// <summary>
        /// Biology title
        /// </summary>
        DevExpress.XtraTab.XtraTabPage tabPageBiology;


        /// <summary>
        /// Verbatim date or date range associated with the PaleoLithocstratigraphic Unit information
        /// in the paleo record.
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        // Age estimate 
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
         Alvavik.WinUIHybrid.Controls.RedControlHolder storageUnit;
         Alvavik.WinUIHybrid.Controls.RedControlHolder quantity;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        /// <summary>
        /// Latitude
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
         Alvavik.WinUIHybrid.Controls.RedControlHolder itemCount;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        /// <summary>
        /// STRAT -- BIOLOGY record
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
         System.Windows.Forms.LinkLabel linkLabelComponentPart;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
         /// <summary>
        /// Rank - Biology record
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        /// <summary>
        /// Genus/Species  -- BIOLOGY record
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        /// <summary>
        /// Genus/Species 
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder LinnaeanTaxon;
        /// <summary>
        /// taxon name generic
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption LabelLowerTaxon;
        /// <summary>
        /// Class caption STRAT - BIOLOGY record
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        /// <summary>
        /// Class 4  -- BIOLOGY record
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder class4;
        /// <summary>
        /// Class 3  -- BIOLOGY record
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder class3;
        /// <summary>
        /// Class 2 -- BIOLOGY record
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder class2;
        /// <summary>
        /// Class 1 -- BIOLOGY record
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder class1;
        /// <summary>
        /// Class 4 -- BIOLOGY record 
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        /// <summary>
        /// Class 3 -- BIOLOGY record 
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        /// <summary>
        /// Class 2 == BIOLOGY record 
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
        /// <summary>
        /// Class 1 -- BIOLOGY record 
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder34;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption30;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder33;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption29;
        /// <summary>
        /// Radiometric notes
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
        /// <summary>
        /// Radiometric data
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder29;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder26;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
        /// <summary>
        /// Notes
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        /// <summary>
        /// paleo data
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
        /// <summary>
        /// Formation and member
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        /// <summary>
        /// Strat
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption31;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
        /// <summary>
        /// Geologic age
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption32;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption33;
        /// <summary>
        /// paleo data
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption114;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder115;
         Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine3;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption40;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder45;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder43;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption38;
        /// <summary>
        /// Strat
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder44;
        /// <summary>
        /// Rank Group
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption39;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder41;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption36;
        /// <summary>
        /// Geologic age
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder42;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption37;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder40;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption35;
         
         
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder39;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption34;
        /// <summary>
        /// Rank Group is populated by REC_TP - Biology. The StrTagDigIntAmt is filled in by pressing the spell checker button.
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder38;
        /// <summary>
        /// Genus/Species 
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption25;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder37;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption41;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder36;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption42;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder54;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption51;
         Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine4;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption115;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder116;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder56;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption50;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder55;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption49;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder53;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption48;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder52;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption47;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder51;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption46;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder50;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption45;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder49;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption44;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder48;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption43;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder47;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption52;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder46;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption53;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder70;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption65;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder69;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption64;
        /// <summary>
        /// Collecting Method 2
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder68;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption63;
        /// <summary>
        /// Collecting Method 2
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder67;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption62;
        /// <summary>
        /// Collecting Method 1
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder66;
        /// <summary>
        /// Short Context
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption61;
        /// <summary>
        /// Collecting Method 1
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder65;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption60;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder64;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption59;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder63;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption58;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder62;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption57;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder61;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption56;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder60;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption55;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder59;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption54;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder58;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption66;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder57;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption67;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder73;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption68;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder72;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption69;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder86;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption81;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder85;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption80;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder78;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption73;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder81;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption76;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder74;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption70;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder75;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption71;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder76;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption72;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder77;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption74;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder79;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption75;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder80;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption77;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder82;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption78;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder83;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption79;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder84;
        /// <summary>
        /// QUABEVIK DATA
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption82;
         
         /// <summary>
         /// Has no initializer; each constructor creates a fresh instance right after
         /// InitializeComponent, so it is non-null once construction ends.
         /// </summary>
         Alvavik.WinUIHybrid.ApplicationFramework.HCOLexicon hcoLexicon;

        bool okToBackFill = false;

        bool upCaseing = false;

        bool bypassevent = false;


        Alvavik.WinUIHybrid.Controls.RedControlHolder controlProp;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redCatNam;
        /// <summary>
        /// Category within above general Category
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption83;
        /// <summary>
        /// Main biological control Tab 3
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption84;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption85;
        /// <summary>
        /// Specimen acquisition data
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder holderIMNetwork;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption86;
        /// <summary>
        /// Link to ITIS for the object taxa
        /// </summary>
         System.Windows.Forms.LinkLabel linkLabelTsn;
        /// <summary>
        /// Field initializers run before either constructor body and before the base constructor,
        /// so this importer exists even before InitializeComponent is called, one per control
        /// instance.
        /// </summary>
        private Alvavik.BusinessHybrid.DataTools.ItisImport Itis = 
			new Alvavik.BusinessHybrid.DataTools.ItisImport();
        /// <summary>
        /// Used to check if a TSN has been entered
        /// </summary>
        int tsnEntering = 0;



        Alvavik.WinUIHybrid.Controls.AccessionNumber accessionNumber1;
        Alvavik.WinUIHybrid.Controls.CatalogNumber catalogNumber1;
        /// <summary>
        /// Method of estimating porosity
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        /// <summary>
        /// Method of estimating volume 
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
         Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        /// <summary>
        /// Type of mineral
        /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
         /// <summary>
         /// SetFiguredSpecimen reads this holder's current edit value as the paleontology flag that
         /// enables linkLabelFiguredSpecimenPaleo.
         /// </summary>
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder71;
         Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder87;
         /// <summary>
         /// The three figured-specimen links, for geology, paleontology and biology, are enabled or
         /// disabled by SetFiguredSpecimen after every bind, each from its own flag.
         /// </summary>
         System.Windows.Forms.LinkLabel linkLabelFiguredSpecimen;
         System.Windows.Forms.LinkLabel linkLabelFiguredSpecimenPaleo;
         System.Windows.Forms.LinkLabel linkLabelFiguredSpecimenBio;
         /// <summary>
         /// Backing fields for the ClassNMainControl properties; assign them through the
         /// properties, because the category 1 and 4 setters attach event handlers and writing the
         /// field directly would skip that wiring.
         /// </summary>
         DevExpress.XtraEditors.TextEdit class1MainControl;
         DevExpress.XtraEditors.TextEdit class2MainControl;
         DevExpress.XtraEditors.TextEdit class3MainControl;
         DevExpress.XtraEditors.TextEdit class4MainControl;
        bool controlsLoaded;
        /// <summary>
        /// Compared with GetRecordType() when category 4 is validated; any difference, including
        /// null here against a non-null record type, makes the control call BindDataControls.
        /// </summary>
        string lastRecordType;
        /// <summary>
        /// Trimmed category values captured when binding finishes with at least one row; they start
        /// as empty strings and keep their previous values when a bind finds no rows.
        /// </summary>
        private string originalClass1 = "";
        private string originalClass2 = "";
        private string originalClass3 = "";
        private string originalClass4 = "";

        /// <summary>
        /// Builds the layout, creates the lexicon, then takes the taxon holder and its inner editor
        /// out of the tab order so the Tab key skips the taxon field; both TabStop settings are
        /// needed because the holder and the handled control each have their own.
        /// </summary>
        public SummaryViewObjectsQUABEVIKNaturalHistory()
        {
            // Must come first: the lines below dereference LinnaeanTaxon and its handled control,
            // and those fields have no initializers, so they are null until the layout is built.
            InitializeComponent();
            hcoLexicon = new Alvavik.WinUIHybrid.ApplicationFramework.HCOLexicon();
            LinnaeanTaxon.TabStop = false;
            LinnaeanTaxon.ControlHandler.ControlHandled.TabStop = false;
        }

        /// <summary>
        /// Same setup as the parameterless constructor, after the base class has received the
        /// data-directory information; keep the two bodies in step when changing either.
        /// </summary>
        public SummaryViewObjectsQUABEVIKNaturalHistory(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {
            // Must precede the TabStop lines for the same reason as in the parameterless
            // constructor.
            InitializeComponent();
            hcoLexicon = new Alvavik.WinUIHybrid.ApplicationFramework.HCOLexicon();
            LinnaeanTaxon.TabStop = false;
            LinnaeanTaxon.ControlHandler.ControlHandled.TabStop = false;
        }

        /// <summary>
        /// Class 1 -- 
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Class1MainControl
        {
            get { return class1MainControl; }
            // OnBindDataControlsFinished assigns this after every bind; the inequality check means
            // that binding again to the same editor instance does not attach the three handlers a
            // second time, which would run every handler twice per edit.
            set
            {
                if (class1MainControl != value)
                {
                    class1MainControl = value;
                    // A null value, as when the holder's MainControl is not a TextEdit, is stored
                    // without wiring any handler.
                    if (class1MainControl != null)
                    {
                        class1MainControl.EditValueChanged += new EventHandler(class1MainControl_EditValueChanged);
                        class1MainControl.Validated += new EventHandler(class1MainControl_Validated);
                        class1MainControl.Leave += new EventHandler(class1MainControl_Leave);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the three figured-specimen links from their flags and refreshes the supplementals
        /// viewer after each decision, so one call refreshes it three times. The biology flag is
        /// field s_Spec_25 of Special; the paleontology and geology flags are the current edit
        /// values of redControlHolder71 and redControlHolder7.
        /// </summary>
        public void SetFiguredSpecimen()
        {
            // Starts false, and any exception while casting Special or lower-casing s_Spec_25, for
            // example when the field is null, is swallowed and leaves it false, which disables the
            // biology link.
            bool silent = false;
            try
            {
                if (((Alvavik.BusinessHybrid._special)Special).s_Spec_25.ToLower() == "y")
                {
                    silent = true;
                }
            }
            catch { }
            // silent is true only for a flag of "y" in any case: "Y" enables the biology link,
            // while "yes", "n" or an empty value disable it.
            if (!silent)
            {
                linkLabelFiguredSpecimenBio.Enabled = false;
                this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
            }
            else
            {
                linkLabelFiguredSpecimenBio.Enabled = true;
                this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
            }
            // The handled control is cast to BaseEdit to read EditValue; a null value and any text
            // other than "y", compared ignoring case, both disable the paleontology link.
            DevExpress.XtraEditors.BaseEdit paleoEdit = (DevExpress.XtraEditors.BaseEdit)redControlHolder71.ControlHandler.ControlHandled;
            if (paleoEdit.EditValue == null || paleoEdit.EditValue.ToString().ToLower() != "y")
            {
                linkLabelFiguredSpecimenPaleo.Enabled = false;
                this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
            }
            else
            {
                linkLabelFiguredSpecimenPaleo.Enabled = true;
                this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
            }
            // Same rule for the geology link; the return in the disabled branch ends the method
            // exactly where falling through would.
            DevExpress.XtraEditors.BaseEdit geologyEdit = (DevExpress.XtraEditors.BaseEdit)redControlHolder7.ControlHandler.ControlHandled;
            if (geologyEdit.EditValue == null || geologyEdit.EditValue.ToString().ToLower() != "y")
            {
                linkLabelFiguredSpecimen.Enabled = false;
                this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
                return;
            }
            else
            {
                linkLabelFiguredSpecimen.Enabled = true;
                this.TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
            }
        }

        /// <summary>
        /// Shows the taxon holder, its label, the TSN link and holders 1, 5 and 16 when category 1
        /// contains BIOLOGY or PALEONTOLOGY anywhere, ignoring case, and hides them otherwise. With
        /// a null category 1 value nothing changes, so the previous visibility stays.
        /// </summary>
        private void SetVisibility()
        {
            // Controls for Tabscontrol1   TabPageBiology (tabPageBiology)
            // Tab3   REC_TP

            // LinnaeanTaxon, LabelLowerTaxon = Genus and Species tab page Biology tab paleontology
            if (class1MainControl.EditValue != null)
            {
                // A substring test: "Marine Biology" upper-cases to "MARINE BIOLOGY" and matches,
                // unlike in EnableClassFields, where the whole value must equal the word.
                if (class1MainControl.EditValue.ToString().ToUpper().IndexOf("BIOLOGY") > -1 ||
                    class1MainControl.EditValue.ToString().ToUpper().IndexOf("PALEONTOLOGY") > -1)
                {
                    LinnaeanTaxon.Visible = true;
                    LabelLowerTaxon.Visible = true;
                    // The TSN link is clickable only in Create, Edit or Replace mode and is shown
                    // but disabled in any other mode; the hiding branch leaves Enabled as it was.
                    linkLabelTsn.Enabled = (DataAccessMode == EDataAccessMode.Create || DataAccessMode == EDataAccessMode.Edit || DataAccessMode == EDataAccessMode.Replace);
                    linkLabelTsn.Visible = true;
                    redControlHolder1.Visible = true;
                    redControlHolder5.Visible = true;
                    this.redControlHolder16.Visible = true;
                }
                else
                {
                    LinnaeanTaxon.Visible = false;
                    LabelLowerTaxon.Visible = false;
                    linkLabelTsn.Visible = false;
                    this.redControlHolder1.Visible = false;
                    redControlHolder5.Visible = false;
                    this.redControlHolder16.Visible = false;
                }
            }
        }

        /// <summary>
        /// Decides which lower category holders accept input based on category 1. It does nothing
        /// unless all four holders have a MainControl and the category 1 editor has a value.
        /// Category 4 is always made writable and category 3 is made read-only in both branches;
        /// category 2 is writable only when the whole upper-cased value equals PALEONTOLOGY or
        /// BIOLOGY.
        /// </summary>
        private void EnableClassFields()
        {
            if (class1.MainControl != null && class2.MainControl != null && class3.MainControl != null && class4.MainControl != null)
            {
                if (class1MainControl.EditValue != null)
                {
                    class4.ReadOnly = false;
                    // Example: "biology" upper-cases to BIOLOGY and unlocks category 2, but
                    // "Marine Biology" keeps it read-only, even though SetVisibility still shows
                    // the taxon fields for that value.
                    if (Object.Equals(Class1MainControl.EditValue.ToString().ToUpper(), "PALEONTOLOGY") ||
                        Object.Equals(Class1MainControl.EditValue.ToString().ToUpper(), "BIOLOGY"))
                    {
                        class2.ReadOnly = false;
                        class3.ReadOnly = true;
                    }
                    else
                    {
                        class2.ReadOnly = true;
                        class3.ReadOnly = true;
                    }
                }
            }
        }

        // noticeds whenever class1 is changed - for updating tabs 
        private void class1MainControl_EditValueChanged(object sender, EventArgs e)
        {
            // Changes raised while BindingData is set come from loading the record, so they are
            // neither written back to the row nor allowed to trigger a rebind.
            if (!BindingData)
            {
                if (class1MainControl.EditValue != null)
                {
                    // Only a non-empty value is stored, and only when a row exists; clearing
                    // category 1 to empty or null leaves s_Categ_1 in the row unchanged.
                    if (class1MainControl.EditValue.ToString().Length > 0 && ObjectsData.RowCount > 0)
                        ((BusinessHybrid._objects)ObjectsData).s_Categ_1 = class1MainControl.EditValue.ToString();
                }
                // In Spawn mode the value is still written, but the editability update and
                // RebindForClasses are skipped.
                if (DataAccessMode != EDataAccessMode.Spawn)
                {
                    EnableClassFields();
                    RebindForClasses();
                }
                // Returns focus to the category 1 editor after the editability update and
                // rebinding, and also in Spawn mode.
                class1MainControl.Select();
            }
        }

        /// <summary>
        /// rank name category TAB 3
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Class2MainControl
        {
            get { return class2MainControl; }
            // Unlike the category 1 and 4 setters, this one and the category 3 setter attach no
            // handlers; they only store a different instance.
            set
            {
                if (class2MainControl != value)
                {
                    class2MainControl = value;
                }
            }
        }


        public DevExpress.XtraEditors.TextEdit Class3MainControl
        {
            get { return class3MainControl; }
            set
            {
                if (class3MainControl != value)
                {
                    class3MainControl = value;
                }
            }
        }

        /// <summary>
        /// Clears category 4 when the row's trimmed category 3 differs from its snapshot, then
        /// updates the snapshot. Example: the snapshot is "Fish" and the row now holds "Birds ":
        /// trimmed "Birds" differs, so category 4 is emptied in the editor and the row and the
        /// snapshot becomes "Birds"; validating again with no change does nothing.
        /// </summary>
        private void class3MainControl_Validated(object sender, EventArgs e)
        {
            if (!BindingData)
            {
                if (ObjectsData != null)
                {
                    if (ObjectsData.RowCount > 0)
                    {
                        // The comparison reads the row's s_Categ_3, not the editor text, and trims
                        // it to match the trimmed snapshot taken after binding.
                        if (originalClass3 != ((BusinessHybrid._objects)ObjectsData).s_Categ_3.Trim())
                        {
                            // The editor is cleared through SetEditValue and then the row field,
                            // so the displayed and stored category 4 agree.
                            SetEditValue(class4, "");
                            if (ObjectsData.RowCount > 0)
                            {
                                ((BusinessHybrid._objects)ObjectsData).s_Categ_4 = "";
                            }
                            originalClass3 = ((BusinessHybrid._objects)ObjectsData).s_Categ_3.Trim();
                        }
                    }
                }
            }
        }
        public DevExpress.XtraEditors.TextEdit Class4MainControl
        {
            get { return class4MainControl; }
            // Same guard as the category 1 setter: handlers are attached only when a different,
            // non-null editor is assigned.
            set
            {
                if (class4MainControl != value)
                {
                    class4MainControl = value;
                    if (class4MainControl != null)
                    {
                        class4MainControl.Validated += new EventHandler(class4MainControl_Validated);
                        class4MainControl.EditValueChanged += new EventHandler(class4MainControl_EditValueChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the category 4 editor's text into the row, then binds every control again when
        /// GetRecordType() no longer equals lastRecordType.
        /// </summary>
        private void class4MainControl_Validated(object sender, EventArgs e)
        {
            if (!BindingData)
            {
                if (ObjectsData != null)
                {
                    if (ObjectsData.RowCount > 0)
                    {
                        ((BusinessHybrid._objects)ObjectsData).s_Categ_4 = GetStringEditValue(Class4MainControl);
                        if (lastRecordType != GetRecordType())
                        {
                            BindDataControls();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after each data bind, base handling first, so the holders already have their main
        /// controls when the category editors are read from them. The snapshot, component-part,
        /// acquisition-source and figured-specimen steps then run in that order.
        /// </summary>
        public override void OnBindDataControlsFinished(EventArgs ea)
        {
            base.OnBindDataControlsFinished(ea);
            // The as casts give null for any editor that is not a TextEdit; the setters then store
            // null and attach no handlers.
            Class1MainControl = class1.MainControl as DevExpress.XtraEditors.TextEdit;
            Class2MainControl = class2.MainControl as DevExpress.XtraEditors.TextEdit;
            Class3MainControl = class3.MainControl as DevExpress.XtraEditors.TextEdit;
            Class4MainControl = class4.MainControl as DevExpress.XtraEditors.TextEdit;

            // With no rows the snapshots keep their values from the previous bind, or the initial
            // empty strings.
            if (ObjectsData.RowCount > 0)
            {
                // Values are trimmed so that they match the trimmed comparison in the category 3
                // validation.
                originalClass1 = ((BusinessHybrid._objects)ObjectsData).s_Categ_1.Trim();
                originalClass2 = ((BusinessHybrid._objects)ObjectsData).s_Categ_2.Trim();
                originalClass3 = ((BusinessHybrid._objects)ObjectsData).s_Categ_3.Trim();
                originalClass4 = ((BusinessHybrid._objects)ObjectsData).s_Categ_4.Trim();
            }
            SetComponentParts();
            resetAqSource();
            // Called last, so the figured-specimen links reflect the flag values that were just
            // bound.
            SetFiguredSpecimen();
        }
    }
}
