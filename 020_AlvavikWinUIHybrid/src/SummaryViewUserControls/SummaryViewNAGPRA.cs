/*
 * A summary view for one NAGPRA record that extends the base summary view, lays out bound fields
 * on two tabs, and adds two behaviours of its own. UpdateParkDisplay fills a read-only box with a
 * park description looked up from the record's four-character context value. It runs from
 * BindDataControls and again from the Validated event of the field bound to NAGCONTXT2, so the
 * description follows both loaded and edited values. The Deaccessions link collects the object ids
 * linked to this record and loads the deaccessions tied to them. One match opens directly; several
 * open a list dialog.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;

#endregion

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
    public class SummaryViewNAGPRA : SummaryViewNAGPRABase {
        public SummaryViewNAGPRA() {
            InitializeComponent();
        }

        /// <summary>
        /// The park text is refreshed only after the base binding has run, so the lookup reads the
        /// row that binding just loaded.
        /// </summary>
        public override void BindDataControls() {
            base.BindDataControls();
            UpdateParkDisplay();
        }

        /// <summary>
        /// A lookup happens only when there is at least one row and NagContxt2 is exactly four
        /// characters. For example, "ABCD" is looked up, while "AB" or an empty value goes straight
        /// to clearing the box. A match writes the trimmed description and returns early. No match,
        /// a null MainControl or an exception all fall through to the clearing step, so an old
        /// description never stays on screen.
        /// </summary>
        private void UpdateParkDisplay() {
            if (NagpraInstance.RowCount > 0 && NagpraInstance.NagContxt2 != string.Empty && NagpraInstance.NagContxt2.Length == 4) {
                try {
                    var parkLookupData = new ParkLookupData();
                    if (parkLookupData.LoadByParkAcronym(NagpraInstance.NagContxt2) && redControlHolder18.MainControl != null) {
                        redControlHolder18.MainControl.Text = parkLookupData.s_Tbl_desc.Trim();
                        return;
                    }
                }
                catch (Exception ex) {
                    // The exception is published and shown to the user, then execution continues
                    // to the clearing step below.
                    ExceptionManager.Publish(ex);
                    QuickForms.ErrorMessage("Could not connect to park lookup data.  " + Environment.NewLine + "[" + ex.Message + "]");
                }
            }

            if (redControlHolder18.MainControl != null) {
                redControlHolder18.MainControl.Text = string.Empty;
            }
        }

        private void linkLabelDeaccessions_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e) {
            // A record still in the Added state has no saved key, so it can have no linked rows
            // and no query is run.
            if (Entities.RowState() == DataRowState.Added) {
                QuickForms.NormalMessage("No Deaccessions records exist for this NAGPRA record.");
                return;
            }

            // find the NAGPRA records that link to this record.
            var nAGPRAObjects = new Supp2DataNAGPRAObjects {
                ConnectionString = Entities.ConnectionString
            };
            // Loads the object rows whose link id equals this record's primary key. The cast
            // requires that key to hold an int.
            nAGPRAObjects.LoadByLinkTableId((int)Entities.PrimaryKeyValue, true);
            if (nAGPRAObjects.RowCount == 0) {
                QuickForms.NormalMessage("No Deaccessions records exist for this NAGPRA record.");
                return;
            }

            // create an inlist of the object table keys
            var objInList = new System.Collections.ArrayList();
            // Rewind then do/while reads the current row before the first MoveNext. This relies on
            // the RowCount check above. For example, three linked rows add three ids.
            nAGPRAObjects.Rewind();
            do {
                objInList.Add(nAGPRAObjects.s_Objrec_id);
            } while (nAGPRAObjects.MoveNext());

            // use the objInList to load the linked deaccessions
            var deaccessions = new DeaccessionsData {
                ConnectionString = Entities.ConnectionString
            };
            // The NAGPRA supplemental type number and the in-clause built from the collected ids
            // together narrow the deaccession query.
            var nagpraSuppTypeNumber = dataDirectoryInfo.Supplementals[StandardSupps.NAGPRA].TypeNumber;
            if (deaccessions.LoadForNAGPRARecord(nagpraSuppTypeNumber,
                RedString.GetInClause(objInList)) && deaccessions.RowCount > 0) {
                // Exactly one match navigates straight to that deaccession, read-only, by its
                // readable number. Two or more are handed to a modal list dialog.
                if (deaccessions.RowCount == 1) {
                    FieldRecordLinker.LinkToRecordByReadablePrimaryKey(deaccessions.s_Deac_nbr, dataDirectoryInfo.Name,
                        ModuleNames.Deaccessions.ToString(), EDataAccessMode.ReadOnlyNoComments, null);
                }
                else {
                    var formViewNAGPRADeaccessions = new FormViewNAGPRADeaccessions();
                    formViewNAGPRADeaccessions.SetRecords(deaccessions, dataDirectoryInfo);
                    formViewNAGPRADeaccessions.ShowDialog();
                }
            }
            else {
                QuickForms.NormalMessage("No Deaccessions records exist for this NAGPRA record.");
            }
        }

        /// <summary>
        /// Re-runs the lookup after the context field validates, so a typed value updates the
        /// description without rebinding.
        /// </summary>
        private void redControlHolder4_Validated(object sender, EventArgs e) {
            UpdateParkDisplay();
        }

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds designer components so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine4 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.linkLabelDeaccessions = new System.Windows.Forms.LinkLabel();
            this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveCancelPanel
            // 
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 437);
            this.saveCancelPanel1.Size = new System.Drawing.Size(666, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(666, 414);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "Extended Info";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.redControlHolder8);
            this.xtraTabPage1.Controls.Add(this.redControlHolder7);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
            this.xtraTabPage1.Controls.Add(this.redControlHolder6);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
            this.xtraTabPage1.Controls.Add(this.redControlHolder5);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
            this.xtraTabPage1.Controls.Add(this.doubleGradiantLine1);
            this.xtraTabPage1.Controls.Add(this.redControlHolder1);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
            this.xtraTabPage1.Controls.Add(this.doubleGradiantLine4);
            this.xtraTabPage1.Controls.Add(this.redControlHolder14);
            this.xtraTabPage1.Controls.Add(this.redControlHolder20);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
            this.xtraTabPage1.Controls.Add(this.redControlHolder12);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
            this.xtraTabPage1.Controls.Add(this.linkLabelDeaccessions);
            this.xtraTabPage1.Controls.Add(this.redControlHolder18);
            this.xtraTabPage1.Controls.Add(this.redControlHolder4);
            this.xtraTabPage1.Controls.Add(this.redControlHolder3);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(660, 388);
            this.xtraTabPage1.Text = "Main Information";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Location = new System.Drawing.Point(114, 245);
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.ControlType = RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "SD_DATE";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = ERedFieldType.None;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(128, 20);
            this.redControlHolder8.TabIndex = 11;
            this.redControlHolder8.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "SD_DATE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "NAGPRA");
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder7.Location = new System.Drawing.Point(114, 271);
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "SD_NAME";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = ERedFieldType.None;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(534, 20);
            this.redControlHolder7.TabIndex = 12;
            this.redControlHolder7.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "SD_NAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "NAGPRA");
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "SD_NAME";
            this.redLabelCaption8.BindingTableName = "NAGPRA";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(0, 271);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption8.TabIndex = 105;
            this.redLabelCaption8.Text = "Supt. Name";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "SD_DATE";
            this.redLabelCaption9.BindingTableName = "NAGPRA";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(2, 245);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption9.TabIndex = 103;
            this.redLabelCaption9.Text = "Decision Date";
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder6.Location = new System.Drawing.Point(114, 219);
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "REC_BY";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = ERedFieldType.None;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(534, 20);
            this.redControlHolder6.TabIndex = 10;
            this.redControlHolder6.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "REC_BY");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "NAGPRA");
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "REC_BY";
            this.redLabelCaption7.BindingTableName = "NAGPRA";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(2, 219);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption7.TabIndex = 101;
            this.redLabelCaption7.Text = "Recommend By";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder5.Location = new System.Drawing.Point(114, 193);
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "SD_COMMENT";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = ERedFieldType.None;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(534, 20);
            this.redControlHolder5.TabIndex = 9;
            this.redControlHolder5.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "SD_COMMENT");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "NAGPRA");
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "SD_COMMENT";
            this.redLabelCaption4.BindingTableName = "NAGPRA";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(2, 193);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption4.TabIndex = 99;
            this.redLabelCaption4.Text = "Aff Summary";
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(5, 156);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(644, 8);
            this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine1.TabIndex = 97;
            this.doubleGradiantLine1.TabStop = false;
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder1.Location = new System.Drawing.Point(114, 167);
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "TRIBE";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = ERedFieldType.None;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(534, 20);
            this.redControlHolder1.TabIndex = 8;
            this.redControlHolder1.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "TRIBE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "NAGPRA");
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "TRIBE";
            this.redLabelCaption2.BindingTableName = "NAGPRA";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(2, 167);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption2.TabIndex = 96;
            this.redLabelCaption2.Text = "Aff Tribes";
            // 
            // doubleGradiantLine4
            // 
            this.doubleGradiantLine4.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.doubleGradiantLine4.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine4.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine4.Location = new System.Drawing.Point(5, 114);
            this.doubleGradiantLine4.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine4.Name = "doubleGradiantLine4";
            this.doubleGradiantLine4.Size = new System.Drawing.Size(644, 8);
            this.doubleGradiantLine4.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine4.TabIndex = 93;
            this.doubleGradiantLine4.TabStop = false;
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Location = new System.Drawing.Point(522, 127);
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.ControlType = RedControlTypes.TextBox;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "HRAFO_DATE";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = ERedFieldType.None;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(123, 20);
            this.redControlHolder14.TabIndex = 7;
            this.redControlHolder14.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "HRAFO_DATE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "NAGPRA");
            // 
            // redControlHolder20
            // 
            this.redControlHolder20.Location = new System.Drawing.Point(114, 127);
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.CarryOver = false;
            this.redControlHolder20.ControlType = RedControlTypes.TextBox;
            this.redControlHolder20.DataDirectoryInfo = null;
            this.redControlHolder20.FieldMetadata = null;
            this.redControlHolder20.FieldName = "HRAFO_NAME";
            this.redControlHolder20.Lexicon = null;
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = ERedFieldType.None;
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new System.Drawing.Size(280, 20);
            this.redControlHolder20.TabIndex = 6;
            this.redControlHolder20.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "HRAFO_NAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "NAGPRA");
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "HRAFO_DATE";
            this.redLabelCaption5.BindingTableName = "NAGPRA";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(410, 127);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption5.TabIndex = 92;
            this.redLabelCaption5.Text = "HR/AFO Date";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "HRAFO_NAME";
            this.redLabelCaption6.BindingTableName = "NAGPRA";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(2, 127);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption6.TabIndex = 91;
            this.redLabelCaption6.Text = "HR/AFO Assn By";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder12.Location = new System.Drawing.Point(114, 36);
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "CONTXT_SYN";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = ERedFieldType.None;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(534, 68);
            this.redControlHolder12.TabIndex = 4;
            this.redControlHolder12.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "CONTXT_SYN");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "NAGPRA");
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "CONTXT_SYN";
            this.redLabelCaption3.BindingTableName = "NAGPRA";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(2, 36);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption3.TabIndex = 90;
            this.redLabelCaption3.Text = "Synopsis";
            // 
            // linkLabelDeaccessions
            // 
            this.linkLabelDeaccessions.AutoSize = true;
            this.linkLabelDeaccessions.Font = new System.Drawing.Font("Tahoma", 8.25F,
                        System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelDeaccessions.Location = new System.Drawing.Point(2, 91);
            this.linkLabelDeaccessions.Name = "linkLabelDeaccessions";
            this.linkLabelDeaccessions.Size = new System.Drawing.Size(74, 13);
            this.linkLabelDeaccessions.TabIndex = 5;
            this.linkLabelDeaccessions.TabStop = true;
            this.linkLabelDeaccessions.Text = "Deaccessions";
            this.linkLabelDeaccessions.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelDeaccessions_LinkClicked);
            // 
            // redControlHolder18
            // 
            this.redControlHolder18.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder18.Location = new System.Drawing.Point(309, 12);
            this.redControlHolder18.Name = "redControlHolder18";
            this.redDataBinding1.SetBindingFlag(this.redControlHolder18, false);
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder18, false);
            this.redControlHolder18.CarryOver = false;
            this.redControlHolder18.ControlType = RedControlTypes.TextBox;
            this.redControlHolder18.DataDirectoryInfo = null;
            this.redControlHolder18.FieldMetadata = null;
            this.redControlHolder18.FieldName = "";
            this.redControlHolder18.Lexicon = null;
            this.redControlHolder18.OverRideAuthority = "";
            this.redControlHolder18.OverRideType = ERedFieldType.None;
            this.redControlHolder18.ParentTerm = null;
            this.redControlHolder18.ReadOnly = true;
            this.redControlHolder18.Size = new System.Drawing.Size(339, 20);
            this.redControlHolder18.TabIndex = 3;
            this.redControlHolder18.TableName = "";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Location = new System.Drawing.Point(176, 12);
            this.redControlHolder4.Name = "redControlHolder4";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "NAGCONTXT2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "NAGPRA");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder4, false);
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.ControlType = RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "NAGCONTXT2";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = ERedFieldType.None;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(50, 20);
            this.redControlHolder4.TabIndex = 1;
            this.redControlHolder4.TableName = "NAGPRA";
            this.redControlHolder4.Validated += new System.EventHandler(this.redControlHolder4_Validated);
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Location = new System.Drawing.Point(232, 12);
            this.redControlHolder3.Name = "redControlHolder3";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "NAGCONTXT3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "NAGPRA");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder3, false);
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "NAGCONTXT3";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = ERedFieldType.None;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(50, 20);
            this.redControlHolder3.TabIndex = 2;
            this.redControlHolder3.TableName = "NAGPRA";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Location = new System.Drawing.Point(114, 12);
            this.redControlHolder2.Name = "redControlHolder2";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "NAGCONTXT1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "NAGPRA");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder2, false);
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.ControlType = RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "NAGCONTXT1";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = ERedFieldType.None;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(56, 20);
            this.redControlHolder2.TabIndex = 0;
            this.redControlHolder2.TableName = "NAGPRA";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "CONTEXT_ID";
            this.redLabelCaption1.BindingTableName = "NAGPRA";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(2, 12);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption1.TabIndex = 88;
            this.redLabelCaption1.Text = "Context ID";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.redLabelCaption19);
            this.xtraTabPage2.Controls.Add(this.redControlHolder9);
            this.xtraTabPage2.Controls.Add(this.redControlHolder17);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption17);
            this.xtraTabPage2.Controls.Add(this.redControlHolder16);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption16);
            this.xtraTabPage2.Controls.Add(this.redControlHolder15);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption15);
            this.xtraTabPage2.Controls.Add(this.redControlHolder10);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption14);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(660, 388);
            this.xtraTabPage2.Text = "Extended Information";
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "USER_5";
            this.redLabelCaption19.BindingTableName = "NAGPRA";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(9, 279);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption19.TabIndex = 35;
            this.redLabelCaption19.Text = "User 5";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder9.AutoSizeControl = false;
            this.redControlHolder9.Location = new System.Drawing.Point(133, 278);
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "USER_5";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = ERedFieldType.None;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(514, 62);
            this.redControlHolder9.TabIndex = 30;
            this.redControlHolder9.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "USER_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "NAGPRA");
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder17.AutoSizeControl = false;
            this.redControlHolder17.Location = new System.Drawing.Point(133, 210);
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "USER_4";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = ERedFieldType.None;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(514, 62);
            this.redControlHolder17.TabIndex = 29;
            this.redControlHolder17.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "USER_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "NAGPRA");
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "USER_4";
            this.redLabelCaption17.BindingTableName = "NAGPRA";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(9, 210);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption17.TabIndex = 34;
            this.redLabelCaption17.Text = "User 4";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder16.AutoSizeControl = false;
            this.redControlHolder16.Location = new System.Drawing.Point(133, 144);
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "USER_3";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = ERedFieldType.None;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(514, 62);
            this.redControlHolder16.TabIndex = 28;
            this.redControlHolder16.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "USER_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "NAGPRA");
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "USER_3";
            this.redLabelCaption16.BindingTableName = "NAGPRA";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(9, 144);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption16.TabIndex = 33;
            this.redLabelCaption16.Text = "User 3";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder15.AutoSizeControl = false;
            this.redControlHolder15.Location = new System.Drawing.Point(133, 78);
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "USER_2";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = ERedFieldType.None;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(514, 62);
            this.redControlHolder15.TabIndex = 27;
            this.redControlHolder15.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "USER_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "NAGPRA");
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "USER_2";
            this.redLabelCaption15.BindingTableName = "NAGPRA";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(9, 78);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption15.TabIndex = 32;
            this.redLabelCaption15.Text = "User 2";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder10.AutoSizeControl = false;
            this.redControlHolder10.Location = new System.Drawing.Point(133, 12);
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "USER_1";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = ERedFieldType.None;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(514, 62);
            this.redControlHolder10.TabIndex = 26;
            this.redControlHolder10.TableName = "NAGPRA";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "USER_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "NAGPRA");
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "USER_1";
            this.redLabelCaption14.BindingTableName = "NAGPRA";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F,
                        System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(9, 14);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption14.TabIndex = 31;
            this.redLabelCaption14.Text = "User 1";
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 414);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(666, 23);
            this.tableUpdateInformation1.TabIndex = 33;
            this.tableUpdateInformation1.TableName = "NAGPRA";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewNAGPRA
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewNAGPRA";
            this.Size = new System.Drawing.Size(666, 457);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        /// <summary>
        /// Its LinkClicked event is wired to the deaccession handler in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelDeaccessions;
        /// <summary>
        /// Has no binding field or table, so it shows only the text UpdateParkDisplay writes.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
        /// <summary>
        /// Bound to the NAGCONTXT2 column. Its Validated event triggers the park lookup.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine4;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        #endregion
    }
}
