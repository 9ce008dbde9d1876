/*
 * Summary-view control for an objects record that keeps four cascading classification fields in
 * step with the record data. After the base class finishes binding, OnBindDataControlsFinished
 * takes the editor inside each classification holder and hooks its events through the
 * Class1MainControl to Class4MainControl setters. It also records the trimmed s_Categ_1 to
 * s_Categ_4 values as a baseline. When a higher classification is validated or left with a value
 * that differs from that baseline, the lower ones are emptied both on screen and in ObjectsData,
 * and the baseline moves forward. Validating class 4 writes its value back and rebinds the page
 * only when GetRecordType no longer matches lastRecordType.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public partial class SummaryViewObjectsQUABEVIKCulturalResourcesWELVIREX : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewObjectsBase
	{
		/// <summary>
		/// Child controls of the summary view, laid out over the tab pages declared here. Of these,
		/// class1 to class4 hold the four classification editors that the handlers below watch, and
		/// linkLabel1 and linkLabel2 get click handlers in SetupArchivesEvents.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPageRegistration;
		private DevExpress.XtraTab.XtraTabPage tabPageCatalog;
		private DevExpress.XtraTab.XtraTabPage tabPageProvManf;
		private DevExpress.XtraTab.XtraTabPage tabPageHistory;
		private DevExpress.XtraTab.XtraTabPage tabPageArcheology;
		private DevExpress.XtraTab.XtraTabPage tabPageEthnology;
		private DevExpress.XtraTab.XtraTabPage tabPageArchives;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
		private System.Windows.Forms.LinkLabel linkLabelComponentPart;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
		private System.Windows.Forms.LinkLabel linkLabelAccession;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
		private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
		/// <summary>
		/// The four classification holders. Their MainControl is read after every bind, and class3
		/// and class4 are emptied through SetEditValue when a higher level changes.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedControlHolder class4;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder class3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder class2;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder class1;
		private DevExpress.XtraTab.XtraTabPage tabPagePark;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder26;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder29;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
		/// <summary>
		/// Component container for the designer-created parts of this control.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder33;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder34;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption29;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder30;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption25;
		private Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder50;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption47;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption48;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder51;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder52;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption49;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder53;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption50;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder54;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption51;
		private Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient2;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder55;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder56;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption52;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption53;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder57;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder58;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption54;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption55;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption56;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption57;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder59;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder60;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder61;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption58;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder62;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption59;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder63;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption60;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder64;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption61;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder65;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption62;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder66;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption63;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder67;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption64;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder68;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption65;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder69;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption66;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder70;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption67;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder71;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption68;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder72;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption69;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder73;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption70;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder74;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption71;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder75;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption72;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder76;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption73;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder77;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption74;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder78;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption75;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder79;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption76;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder80;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption77;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder81;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption78;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder82;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption79;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder83;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption80;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder85;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption82;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder86;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption83;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder87;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption84;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption81;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder88;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption85;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder89;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption86;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder90;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption87;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder91;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption88;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder92;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption89;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder93;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption90;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption92;
		private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelData3;
		private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelData4;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder84;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption91;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder94;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption93;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder95;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption94;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder96;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption95;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder97;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption96;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder98;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption97;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder99;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption98;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder100;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption99;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder101;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption100;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder102;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption101;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder103;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption102;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder104;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption103;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder105;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption104;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder106;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption105;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder107;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption106;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder108;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption107;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder109;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption108;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder110;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption109;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder111;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption110;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder112;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption111;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder113;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption112;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder114;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption113;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine3;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine4;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine5;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder115;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption114;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption115;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder116;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption116;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder117;
		/// <summary>
		/// Holders for item count, quantity and storage unit on the summary page; none of the
		/// handlers in this class touch them.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedControlHolder itemCount;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder quantity;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder storageUnit;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption30;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption31;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption32;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption33;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption34;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderCenterAcronym;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderCenterSubfield2;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderCenterNumber;
		private System.Windows.Forms.LinkLabel linkLabelCenterNo;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder35;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption35;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder36;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder37;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption36;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption37;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder38;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder39;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption38;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder40;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption39;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption40;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder41;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder154;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption156;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder155;
		private System.Windows.Forms.LinkLabel linkLabelFiguredSpecimen;

		/// <summary>
		/// Error provider created together with each instance of this control, so it exists before
		/// any handler can run.
		/// </summary>
		private ErrorProvider CenterSub3ErrorProvider = new ErrorProvider();
		/// <summary>
		/// Cached inner editors of class1 to class4. They stay null until
		/// OnBindDataControlsFinished assigns them through the public properties, and they also
		/// stay null when a holder's MainControl is not a TextEdit.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit class1MainControl = null;
		private DevExpress.XtraEditors.TextEdit class2MainControl = null;
		private DevExpress.XtraEditors.TextEdit class3MainControl = null;
		private DevExpress.XtraEditors.TextEdit class4MainControl = null;
		/// <summary>
		/// Trimmed classification values from the last bind or the last accepted change. They start
		/// empty and are compared with ObjectsData to tell a real edit from a validation that
		/// changed nothing.
		/// </summary>
		private string originalClass1 = "";
		private string originalClass2 = "";
		private string originalClass3 = "";
		private string originalClass4 = "";

		/// <summary>
		/// Editor of the first classification. Assigning it wires the handlers that react when the
		/// user edits this level.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit Class1MainControl
		{
			get
			{
				return class1MainControl;
			}
			set
			{
				// Handlers are added only when a different editor is assigned.
				// OnBindDataControlsFinished sets all four properties after every bind, and
				// without this check the same editor would collect one more subscription on each
				// rebind.
				if (class1MainControl != value)
				{
					class1MainControl = value;
					// A null value, for example from an "as" cast on a holder whose MainControl is
					// not a TextEdit, is stored without subscribing anything.
					if (class1MainControl != null)
					{
						class1MainControl.EditValueChanged += new System.EventHandler(class1MainControl_EditValueChanged);
						class1MainControl.Validated += new EventHandler(class1MainControl_Validated);

					}
				}
			}
		}

		/// <summary>
		/// Reacts to edits in the first classification by calling EnableClassFields. It does so
		/// only while BindingData is false, so values pushed in during binding don't trigger it.
		/// </summary>
		private void class1MainControl_EditValueChanged(object sender, System.EventArgs e)
		{
			if (BindingData == false)
			{
				EnableClassFields();
			}
		}

		/// <summary>
		/// Editor of the second classification. It is hooked for EditValueChanged and Validated;
		/// Validated is where lower levels get cleared.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit Class2MainControl
		{
			get
			{
				return class2MainControl;
			}
			set
			{
				// Same guard as Class1MainControl: subscribe only for a new editor, so repeated
				// binds don't stack handlers.
				if (class2MainControl != value)
				{
					class2MainControl = value;
					if (class2MainControl != null)
					{
						class2MainControl.EditValueChanged += new System.EventHandler(class2MainControl_EditValueChanged);
						class2MainControl.Validated += new System.EventHandler(class2MainControl_Validated);
					}
				}
			}
		}

		/// <summary>
		/// Runs after the second classification passes validation. If the trimmed s_Categ_2 differs
		/// from originalClass2, it empties class3 and class4 on screen and in the data. Example:
		/// baseline "Tools", user enters "Weapons", so class3, class4, s_Categ_3 and s_Categ_4 all
		/// become "" and the baseline becomes "Weapons". Entering " Tools " trims to the baseline,
		/// so nothing is cleared.
		/// </summary>
		private void class2MainControl_Validated(object sender, EventArgs e)
		{
			// 01/29/2007 We need to bypass anything that disposes the data. 
			// For some reason, when we change Class3, the Objects window is disposed, cleaning up the data. 
			class4.ControlHandler.BypassDispose = true;
			// Copies the class 3 editor text into s_Categ_3 before the comparison, so the record
			// holds what is on screen even when no clearing follows.
			this.ObjectsData.s_Categ_3 = class3MainControl.Text;
			// No cascade while binding is in progress or when there is no current row. This keeps
			// values loaded from the record from wiping each other out.
			if (BindingData == false && ObjectsData != null && ObjectsData.RowCount > 0)
			{
				if (originalClass2 != this.ObjectsData.s_Categ_2.Trim())
				{
					// 02/07/2007 When Class2 changes, clear Class3 and Class4. 
					SetEditValue(class3, "");
					// The screen editors are emptied first and the data fields right after, so the
					// view and ObjectsData agree once the handler returns.
					SetEditValue(class4, "");
					if (this.ObjectsData.RowCount > 0)
					{
						this.ObjectsData.s_Categ_3 = "";
						this.ObjectsData.s_Categ_4 = "";
					}
					// Moves the baseline to the accepted value. A later validation without a
					// further edit then compares equal and leaves class3 and class4 alone.
					originalClass2 = this.ObjectsData.s_Categ_2.Trim();

				}
			}
		}

		/// <summary>
		/// Editor of the third classification. It reacts on Leave rather than Validated, so the
		/// cascade runs whenever focus moves off the editor.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit Class3MainControl
		{
			get
			{
				return class3MainControl;
			}
			set
			{
				// Subscribes only when a different editor is assigned, as with the other
				// classification properties.
				if (class3MainControl != value)
				{
					class3MainControl = value;
					if (class3MainControl != null)
					{
						class3MainControl.EditValueChanged += new System.EventHandler(class3MainControl_EditValueChanged);
						class3MainControl.Leave += new System.EventHandler(class3MainControl_Leave);
					}
				}
			}
		}

		/// <summary>
		/// Runs when focus leaves the third classification. It writes the editor text to s_Categ_3,
		/// and if the trimmed value differs from originalClass3 it empties class4 and s_Categ_4.
		/// Example: baseline "Bowls", text "Jars", so class 4 is cleared and the baseline becomes
		/// "Jars". Text "Bowls" leaves class 4 untouched.
		/// </summary>
		private void class3MainControl_Leave(object sender, EventArgs e)
		{
			// Sets BypassDispose on class4's handler before the data is touched, the same step the
			// class 2 handler takes ahead of its own cascade.
			class4.ControlHandler.BypassDispose = true;
			this.ObjectsData.s_Categ_3 = class3MainControl.Text;
			if (BindingData == false && ObjectsData != null && ObjectsData.RowCount > 0)
			{
				if (originalClass3 != this.ObjectsData.s_Categ_3.Trim())
				{
					// 02/07/2007 When Class3 changes, clear Class4. 
					SetEditValue(class4, "");
					if (this.ObjectsData.RowCount > 0)
					{
						this.ObjectsData.s_Categ_4 = "";
					}
					// New baseline for the third level, so only a later real change clears class 4
					// again.
					originalClass3 = this.ObjectsData.s_Categ_3.Trim();

				}
			}
		}

		/// <summary>
		/// Editor of the fourth classification. Its Validated handler is the only one here that can
		/// trigger a full rebind.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit Class4MainControl
		{
			get
			{
				return class4MainControl;
			}
			set
			{
				// Subscribes only for a new editor, so OnBindDataControlsFinished can reassign the
				// same control safely.
				if (class4MainControl != value)
				{
					class4MainControl = value;
					if (class4MainControl != null)
					{
						class4MainControl.Validated += new System.EventHandler(class4MainControl_Validated);
						class4MainControl.EditValueChanged += new System.EventHandler(class4MainControl_EditValueChanged);
					}
				}
			}
		}

		/// <summary>
		/// Record type that class4MainControl_Validated compares with GetRecordType to decide
		/// whether the page must be rebound.
		/// </summary>
		private string lastRecordType ;

		/// <summary>
		/// Writes the validated class 4 value into s_Categ_4. It skips the write while binding,
		/// when there is no data or row, and when the editor holds DBNull, so an empty editor never
		/// overwrites the field.
		/// </summary>
		private void class4MainControl_Validated(object sender, System.EventArgs e)
		{
			if (BindingData == false && ObjectsData != null && ObjectsData.RowCount > 0 && Class4MainControl.EditValue != System.DBNull.Value)
			{
				// GetStringEditValue turns the editor value into the string stored in s_Categ_4.
				this.ObjectsData.s_Categ_4 = GetStringEditValue (Class4MainControl);
				// 05/10/2007 - rebind all single record, row, and column dependent widgets on the summary page
				// only if the record type changed.
				if (lastRecordType != GetRecordType ()) 
				{
					// A rebind reruns the base binding and then OnBindDataControlsFinished. That
					// rebuilds the baselines and reloads the class data, component parts and
					// figured specimen, so it happens only when the record type differs.
					BindDataControls();
				}		
			}
		}

		/// <summary>
		/// Runs each time the base binding completes. The base call comes first so the holders'
		/// MainControl editors exist before they are fetched and hooked.
		/// </summary>
		public override void OnBindDataControlsFinished(System.EventArgs ea)
		{
			base.OnBindDataControlsFinished (ea);
			// An "as" cast returns null for a MainControl that is not a TextEdit. The property
			// then stores null and wires no handlers for that level.
			Class1MainControl = class1.MainControl as DevExpress.XtraEditors.TextEdit;
			Class2MainControl = class2.MainControl as DevExpress.XtraEditors.TextEdit;
			Class3MainControl = class3.MainControl as DevExpress.XtraEditors.TextEdit;
			Class4MainControl = class4.MainControl as DevExpress.XtraEditors.TextEdit;

			// 02/07/2007 Keep track of the original values in order to see when the data actually changes. 
			if (this.ObjectsData.RowCount > 0)
			{
				// Values are trimmed here and in the handlers, so padding alone never counts as a
				// change.
				originalClass1 = this.ObjectsData.s_Categ_1.Trim();
				originalClass2 = this.ObjectsData.s_Categ_2.Trim();
				originalClass3 = this.ObjectsData.s_Categ_3.Trim();
				originalClass4 = this.ObjectsData.s_Categ_4.Trim();
			}
			// After the editors and baselines are set, LoadClassData, SetComponentParts and
			// SetFiguredSpecimen run in that order, each time the bind finishes.
			LoadClassData ();
			// 05/29/2007 Needed for plugged in component parts
			SetComponentParts ();
			SetFiguredSpecimen();
		}

		/// <summary>
		/// Parameterless constructor. InitializeComponent must run first because
		/// SetupArchivesEvents uses linkLabel1 and linkLabel2, which are null until created.
		/// </summary>
		public SummaryViewObjectsQUABEVIKCulturalResourcesWELVIREX()
			: base()
		{
			InitializeComponent();
			SetupArchivesEvents(); // for hyperlink layout
		}
		/// <summary>
		/// Constructor that passes the data directory info to the base class, then builds the
		/// controls and wires the archive links in the same order as the parameterless one.
		/// </summary>
		public SummaryViewObjectsQUABEVIKCulturalResourcesWELVIREX(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
			: base(dataDirectoryInfo)
		{
			InitializeComponent();
			SetupArchivesEvents(); // for hyperlink layout
		}

		/// <summary>
		/// Connects the two archive link labels: linkLabel2 to the get-from-archives handler and
		/// linkLabel1 to the send-to-archives handler. Each call adds another subscription, so it
		/// should run once per instance, as both constructors do.
		/// </summary>
		public void SetupArchivesEvents()
		{
			// Simulates what the client and subject hyperlinks do.
			linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClickedGetFromArchives);
			linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClickedSendToArchives);
		}

	}
}
