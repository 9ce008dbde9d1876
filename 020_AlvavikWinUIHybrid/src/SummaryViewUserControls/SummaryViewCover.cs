/*
 * Builds an editing form for a single COVER record. It shows the unit name, acronym, address,
 * telephone and fax numbers, two compiler and date pairs, approval details and a multi-line
 * previous-cover note. Each editor is a RedControlHolder registered with the inherited
 * redDataBinding1 under the same field and table named in its FieldName and TableName. Its caption
 * label names the same field through BindingFieldName. The inherited saveCancelPanel1 sits at the
 * bottom, beneath tableUpdateInformation1, which shows added and updated details for COVER.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.Utils;

using MyGeneration.dOOdads;
using Alvavik.WinUIHybrid.Controls;

using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Adds no behaviour of its own beyond layout; saving and binding come from
	/// SummaryViewCoverBase.
	/// </summary>
	public class SummaryViewCover : SummaryViewCoverBase
    {
        private System.ComponentModel.IContainer components;
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        /// <summary>
        /// Caption and holder numbers do not always match: label 14 (COMP2) pairs with holder 15,
        /// label 15 (COMPDT2) with holder 14, label 2 (COMP1) with holder 3, label 3 (COMPDT1) with
        /// holder 2, label 1 (APPROVED) with holder 4 and label 4 (DATEAPPR) with holder 1.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        /// <summary>
        /// Holds only the ACRONYM pair, with its caption hidden. Its TabIndex of 0 gives it focus
        /// first.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;


        public SummaryViewCover()
        {
            // Must run before any field is used, since it creates every child control.
            InitializeComponent();

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whatever the value of disposing, so the base class can release its own
            // resources.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Tab order runs from ACRONYM at 0 down the form to the memo at 19, with the save panel at
        /// 20. Each SetChildIndex(…, 0) call moves a control to the front, so the last one set ends
        /// up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
            redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 352);
            this.saveCancelPanel1.Size = new System.Drawing.Size(601, 20);
            this.saveCancelPanel1.TabIndex = 20;
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 329);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(601, 23);
            this.tableUpdateInformation1.TabIndex = 175;
            this.tableUpdateInformation1.TableName = "COVER";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.BindingFieldName = "ZIP";
            this.redLabelCaption21.BindingTableName = "COVER";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(409, 77);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption21.TabIndex = 172;
            this.redLabelCaption21.Text = "Zip";
            this.redLabelCaption21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // redControlHolder21
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "ZIP");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "COVER");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "ZIP";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new System.Drawing.Point(503, 77);
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = ERedFieldType.Text;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(86, 20);
            this.redControlHolder21.TabIndex = 6;
            this.redControlHolder21.TableName = "COVER";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "FAXEXT";
            this.redLabelCaption17.BindingTableName = "COVER";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(263, 126);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(69, 17);
            this.redLabelCaption17.TabIndex = 170;
            this.redLabelCaption17.Text = "Fax ext.";
            // 
            // redControlHolder17
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "FAXEXT");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "COVER");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "FAXEXT";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(338, 123);
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = ERedFieldType.Text;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(59, 20);
            this.redControlHolder17.TabIndex = 10;
            this.redControlHolder17.TableName = "COVER";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = "STATE";
            this.redLabelCaption18.BindingTableName = "COVER";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(263, 77);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(69, 17);
            this.redLabelCaption18.TabIndex = 168;
            this.redLabelCaption18.Text = "State";
            // 
            // redControlHolder18
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "STATE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "COVER");
            this.redControlHolder18.CarryOver = false;
            this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder18.DataDirectoryInfo = null;
            this.redControlHolder18.FieldMetadata = null;
            this.redControlHolder18.FieldName = "STATE";
            this.redControlHolder18.Lexicon = null;
            this.redControlHolder18.Location = new System.Drawing.Point(338, 77);
            this.redControlHolder18.Name = "redControlHolder18";
            this.redControlHolder18.OverRideAuthority = "";
            this.redControlHolder18.OverRideType = ERedFieldType.Text;
            this.redControlHolder18.ParentTerm = null;
            this.redControlHolder18.ReadOnly = false;
            this.redControlHolder18.Size = new System.Drawing.Size(59, 20);
            this.redControlHolder18.TabIndex = 5;
            this.redControlHolder18.TableName = "COVER";
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "TELEXT";
            this.redLabelCaption19.BindingTableName = "COVER";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(263, 103);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(69, 17);
            this.redLabelCaption19.TabIndex = 166;
            this.redLabelCaption19.Text = "Extension";
            // 
            // redControlHolder19
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "TELEXT");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "COVER");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "TELEXT";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new System.Drawing.Point(338, 100);
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = ERedFieldType.Text;
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new System.Drawing.Size(59, 20);
            this.redControlHolder19.TabIndex = 8;
            this.redControlHolder19.TableName = "COVER";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "FAX";
            this.redLabelCaption16.BindingTableName = "COVER";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(8, 126);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption16.TabIndex = 164;
            this.redLabelCaption16.Text = "Fax";
            // 
            // redControlHolder16
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "FAX");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "COVER");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "FAX";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(101, 123);
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = ERedFieldType.Text;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(148, 20);
            this.redControlHolder16.TabIndex = 9;
            this.redControlHolder16.TableName = "COVER";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "TITLE2";
            this.redLabelCaption13.BindingTableName = "COVER";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(8, 215);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption13.TabIndex = 162;
            this.redLabelCaption13.Text = "2) Title";
            // 
            // redControlHolder13
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "TITLE2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "COVER");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "TITLE2";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(101, 215);
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = ERedFieldType.Text;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(296, 20);
            this.redControlHolder13.TabIndex = 16;
            this.redControlHolder13.TableName = "COVER";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "COMP2";
            this.redLabelCaption14.BindingTableName = "COVER";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 195);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption14.TabIndex = 159;
            this.redLabelCaption14.Text = "2) Comp. by";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "COMPDT2";
            this.redLabelCaption15.BindingTableName = "COVER";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(409, 195);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption15.TabIndex = 160;
            this.redLabelCaption15.Text = "2) Date";
            this.redLabelCaption15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // redControlHolder14
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "COMPDT2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "COVER");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "COMPDT2";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(503, 192);
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = ERedFieldType.Text;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(86, 20);
            this.redControlHolder14.TabIndex = 15;
            this.redControlHolder14.TableName = "COVER";
            // 
            // redControlHolder15
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "COMP2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "COVER");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "COMP2";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(101, 192);
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = ERedFieldType.Text;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(296, 20);
            this.redControlHolder15.TabIndex = 14;
            this.redControlHolder15.TableName = "COVER";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = "CITY";
            this.redLabelCaption12.BindingTableName = "COVER";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(8, 77);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption12.TabIndex = 156;
            this.redLabelCaption12.Text =  "City";
            // 
            // redControlHolder12
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "CITY");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "COVER");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "CITY";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(101, 77);
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = ERedFieldType.Text;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(148, 20);
            this.redControlHolder12.TabIndex = 4;
            this.redControlHolder12.TableName = "COVER";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "TITLE1";
            this.redLabelCaption11.BindingTableName = "COVER";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(8, 169);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption11.TabIndex = 154;
            this.redLabelCaption11.Text = "1) Title";
            // 
            // redControlHolder11
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "TITLE1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "COVER");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "TITLE1";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(101, 169);
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = ERedFieldType.Text;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(296, 20);
            this.redControlHolder11.TabIndex = 13;
            this.redControlHolder11.TableName = "COVER";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "TELEPHONE";
            this.redLabelCaption10.BindingTableName = "COVER";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(8, 103);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption10.TabIndex = 152;
            this.redLabelCaption10.Text =  "Telephone";
            // 
            // redControlHolder10
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "TELEPHONE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "COVER");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "TELEPHONE";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(101, 100);
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = ERedFieldType.Text;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(148, 20);
            this.redControlHolder10.TabIndex = 7;
            this.redControlHolder10.TableName = "COVER";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "STREET";
            this.redLabelCaption9.BindingTableName = "COVER";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(8, 54);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption9.TabIndex = 150;
            this.redLabelCaption9.Text =  "Address 2";
            // 
            // redControlHolder9
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "STREET");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "COVER");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "STREET";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(101, 54);
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = ERedFieldType.Text;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(296, 20);
            this.redControlHolder9.TabIndex = 3;
            this.redControlHolder9.TableName = "COVER";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "ADD1";
            this.redLabelCaption7.BindingTableName = "COVER";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(8, 31);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption7.TabIndex = 148;
            this.redLabelCaption7.Text = "Address 1";
            // 
            // redControlHolder7
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "ADD1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "COVER");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "ADD1";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(101, 31);
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = ERedFieldType.Text;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(296, 20);
            this.redControlHolder7.TabIndex = 2;
            this.redControlHolder7.TableName = "COVER";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "PARKNAME";
            this.redLabelCaption6.BindingTableName = "COVER";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption6.TabIndex = 146;
            this.redLabelCaption6.Text = "Unit name";
            // 
            // redControlHolder6
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "PARKNAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "COVER");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "PARKNAME";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(101, 8);
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = ERedFieldType.Text;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(296, 20);
            this.redControlHolder6.TabIndex = 1;
            this.redControlHolder6.TableName = "COVER";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "COMP1";
            this.redLabelCaption2.BindingTableName = "COVER";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 149);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption2.TabIndex = 139;
            this.redLabelCaption2.Text = "1) Comp. by";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "COMPDT1";
            this.redLabelCaption3.BindingTableName = "COVER";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(409, 149);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption3.TabIndex = 140;
            this.redLabelCaption3.Text = "1) Date";
            this.redLabelCaption3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // redControlHolder2
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "COMPDT1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "COVER");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "COMPDT1";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(503, 146);
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = ERedFieldType.Text;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(86, 20);
            this.redControlHolder2.TabIndex = 12;
            this.redControlHolder2.TableName = "COVER";
            // 
            // redControlHolder3
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "COMP1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "COVER");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "COMP1";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(101, 146);
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = ERedFieldType.Text;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(296, 20);
            this.redControlHolder3.TabIndex = 11;
            this.redControlHolder3.TableName = "COVER";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.redLabelCaption8);
            this.groupControl1.Controls.Add(this.redControlHolder8);
            this.groupControl1.Location = new System.Drawing.Point(409, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(190, 55);
            this.groupControl1.TabIndex = 0;
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "ACRONYM";
            this.redLabelCaption8.BindingTableName = "COVER";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(24, 5);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(64, 20);
            this.redLabelCaption8.TabIndex = 88;
            this.redLabelCaption8.Text = "Park";
            this.redLabelCaption8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // redControlHolder8
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "ACRONYM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "COVER");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "ACRONYM";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(94, 5);
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = ERedFieldType.Text;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(86, 20);
            this.redControlHolder8.TabIndex = 0;
            this.redControlHolder8.TableName = "COVER";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "APPROVED";
            this.redLabelCaption1.BindingTableName = "COVER";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 241);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption1.TabIndex = 178;
            this.redLabelCaption1.Text =  "Approved";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "DATEAPPR";
            this.redLabelCaption4.BindingTableName = "COVER";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(409, 241);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption4.TabIndex = 179;
            this.redLabelCaption4.Text =  "Appr date";
            this.redLabelCaption4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // redControlHolder1
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "DATEAPPR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "COVER");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "DATEAPPR";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(503, 238);
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = ERedFieldType.Text;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(86, 20);
            this.redControlHolder1.TabIndex = 18;
            this.redControlHolder1.TableName = "COVER";
            // 
            // redControlHolder4
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "APPROVED");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "COVER");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "APPROVED";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(101, 238);
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = ERedFieldType.Text;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(296, 20);
            this.redControlHolder4.TabIndex = 17;
            this.redControlHolder4.TableName = "COVER";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "PREV_COVER";
            this.redLabelCaption5.BindingTableName = "COVER";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(8, 264);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(87, 17);
            this.redLabelCaption5.TabIndex = 181;
            this.redLabelCaption5.Text =  "Prev Cover";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "PREV_COVER");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "COVER");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "PREV_COVER";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(101, 261);
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = ERedFieldType.Text;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(488, 66);
            this.redControlHolder5.TabIndex = 19;
            this.redControlHolder5.TableName = "COVER";
            // 
            // SummaryViewCover
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.redLabelCaption5);
            this.Controls.Add(this.redControlHolder5);
            this.Controls.Add(this.redLabelCaption1);
            this.Controls.Add(this.redLabelCaption4);
            this.Controls.Add(this.redControlHolder1);
            this.Controls.Add(this.redControlHolder4);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Controls.Add(this.redLabelCaption21);
            this.Controls.Add(this.redControlHolder21);
            this.Controls.Add(this.redLabelCaption17);
            this.Controls.Add(this.redControlHolder17);
            this.Controls.Add(this.redLabelCaption18);
            this.Controls.Add(this.redControlHolder18);
            this.Controls.Add(this.redLabelCaption19);
            this.Controls.Add(this.redControlHolder19);
            this.Controls.Add(this.redLabelCaption16);
            this.Controls.Add(this.redControlHolder16);
            this.Controls.Add(this.redLabelCaption13);
            this.Controls.Add(this.redControlHolder13);
            this.Controls.Add(this.redLabelCaption14);
            this.Controls.Add(this.redLabelCaption15);
            this.Controls.Add(this.redControlHolder14);
            this.Controls.Add(this.redControlHolder15);
            this.Controls.Add(this.redLabelCaption12);
            this.Controls.Add(this.redControlHolder12);
            this.Controls.Add(this.redLabelCaption11);
            this.Controls.Add(this.redControlHolder11);
            this.Controls.Add(this.redLabelCaption10);
            this.Controls.Add(this.redControlHolder10);
            this.Controls.Add(this.redLabelCaption9);
            this.Controls.Add(this.redControlHolder9);
            this.Controls.Add(this.redLabelCaption7);
            this.Controls.Add(this.redControlHolder7);
            this.Controls.Add(this.redLabelCaption6);
            this.Controls.Add(this.redControlHolder6);
            this.Controls.Add(this.redLabelCaption2);
            this.Controls.Add(this.redLabelCaption3);
            this.Controls.Add(this.redControlHolder2);
            this.Controls.Add(this.redControlHolder3);
            this.Controls.Add(this.groupControl1);
            this.Name = "SummaryViewCover";
            this.Size = new System.Drawing.Size(601, 372);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.redControlHolder3, 0);
            this.Controls.SetChildIndex(this.redControlHolder2, 0);
            this.Controls.SetChildIndex(this.redLabelCaption3, 0);
            this.Controls.SetChildIndex(this.redLabelCaption2, 0);
            this.Controls.SetChildIndex(this.redControlHolder6, 0);
            this.Controls.SetChildIndex(this.redLabelCaption6, 0);
            this.Controls.SetChildIndex(this.redControlHolder7, 0);
            this.Controls.SetChildIndex(this.redLabelCaption7, 0);
            this.Controls.SetChildIndex(this.redControlHolder9, 0);
            this.Controls.SetChildIndex(this.redLabelCaption9, 0);
            this.Controls.SetChildIndex(this.redControlHolder10, 0);
            this.Controls.SetChildIndex(this.redLabelCaption10, 0);
            this.Controls.SetChildIndex(this.redControlHolder11, 0);
            this.Controls.SetChildIndex(this.redLabelCaption11, 0);
            this.Controls.SetChildIndex(this.redControlHolder12, 0);
            this.Controls.SetChildIndex(this.redLabelCaption12, 0);
            this.Controls.SetChildIndex(this.redControlHolder15, 0);
            this.Controls.SetChildIndex(this.redControlHolder14, 0);
            this.Controls.SetChildIndex(this.redLabelCaption15, 0);
            this.Controls.SetChildIndex(this.redLabelCaption14, 0);
            this.Controls.SetChildIndex(this.redControlHolder13, 0);
            this.Controls.SetChildIndex(this.redLabelCaption13, 0);
            this.Controls.SetChildIndex(this.redControlHolder16, 0);
            this.Controls.SetChildIndex(this.redLabelCaption16, 0);
            this.Controls.SetChildIndex(this.redControlHolder19, 0);
            this.Controls.SetChildIndex(this.redLabelCaption19, 0);
            this.Controls.SetChildIndex(this.redControlHolder18, 0);
            this.Controls.SetChildIndex(this.redLabelCaption18, 0);
            this.Controls.SetChildIndex(this.redControlHolder17, 0);
            this.Controls.SetChildIndex(this.redLabelCaption17, 0);
            this.Controls.SetChildIndex(this.redControlHolder21, 0);
            this.Controls.SetChildIndex(this.redLabelCaption21, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.redControlHolder4, 0);
            this.Controls.SetChildIndex(this.redControlHolder1, 0);
            this.Controls.SetChildIndex(this.redLabelCaption4, 0);
            this.Controls.SetChildIndex(this.redLabelCaption1, 0);
            this.Controls.SetChildIndex(this.redControlHolder5, 0);
            this.Controls.SetChildIndex(this.redLabelCaption5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
