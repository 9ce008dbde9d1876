/*
 * Edits one row of the ObjectProperties table, which pairs an ARTIFACT field with an ARCOBJECTS
 * field and an edit status that is either empty or "nomodify". BindDataControls fills the two
 * field pickers from the data directory's field metadata and leaves out names listed in the two
 * hide arrays. Picking a field shows that field's label beside its picker, with "(Full Text)"
 * removed. The OtherDataEntryErrors override looks up the database types of both chosen fields and
 * rejects mismatched pairs, as well as a text source longer than its text target. The three combo
 * boxes are bound to OBJECTPROPERTIES columns through redDataBinding1 in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewObjectProperties : SummaryViewObjectPropertiesBase  
    {
        private System.ComponentModel.IContainer components;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditArtifact;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditObject;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStatus;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaptionArtifact;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaptionObject;


        /// <summary>
        /// Disposes the designer container, when there is one, before the base control.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.comboBoxEditArtifact = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditObject = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.redLabelCaptionArtifact = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaptionObject = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArtifact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 403);
            this.saveCancelPanel1.Size = new System.Drawing.Size(692, 20);
            this.saveCancelPanel1.TabIndex = 12;
            this.saveCancelPanel1.Load += new System.EventHandler(this.saveCancelPanel1_Load);
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "ARTIFACT_FIELDNAME";
            this.redLabelCaption2.BindingTableName = "ObjectProperties";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 10);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(99, 17);
            this.redLabelCaption2.TabIndex = 74;
            this.redLabelCaption2.Text = "Artifact Field";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "OBJECT_FIELDNAME";
            this.redLabelCaption1.BindingFlag = false;
            this.redLabelCaption1.BindingTableName = "ObjectProperties";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 52);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(99, 17);
            this.redLabelCaption1.TabIndex = 76;
            this.redLabelCaption1.Text = "Object Field";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "EDIT_STATUS";
            this.redLabelCaption3.BindingTableName = "ObjectProperties";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 102);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(99, 17);
            this.redLabelCaption3.TabIndex = 78;
            this.redLabelCaption3.Text = "Edit Status";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(300, 300);
            this.xtraTabControl1.TabIndex = 0;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(0, 0);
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
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 380);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(692, 23);
            this.tableUpdateInformation1.TabIndex = 79;
            this.tableUpdateInformation1.TableName = "OBJECTPROPERTIES";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = null;
            this.redLabelCaption4.BindingFlag = false;
            this.redLabelCaption4.BindingTableName = null;
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(312, 13);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(109, 17);
            this.redLabelCaption4.TabIndex = 82;
            this.redLabelCaption4.Text = "Artifact Label";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = null;
            this.redLabelCaption5.BindingFlag = false;
            this.redLabelCaption5.BindingTableName = null;
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(312, 52);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(109, 17);
            this.redLabelCaption5.TabIndex = 83;
            this.redLabelCaption5.Text = "Object Label";
            // 
            // comboBoxEditArtifact
            // 
            this.redDataBinding1.SetBindingFieldName(this.comboBoxEditArtifact, "artifact_fieldname");
            this.redDataBinding1.SetBindingTableName(this.comboBoxEditArtifact, "OBJECTPROPERTIES");
            this.comboBoxEditArtifact.Location = new System.Drawing.Point(125, 7);
            this.comboBoxEditArtifact.Name = "comboBoxEditArtifact";
            this.comboBoxEditArtifact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditArtifact.Size = new System.Drawing.Size(172, 20);
            this.comboBoxEditArtifact.TabIndex = 0;
            this.comboBoxEditArtifact.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditArtifact_SelectedIndexChanged);
            // 
            // comboBoxEditObject
            // 
            this.redDataBinding1.SetBindingFieldName(this.comboBoxEditObject, "object_fieldname");
            this.redDataBinding1.SetBindingTableName(this.comboBoxEditObject, "OBJECTPROPERTIES");
            this.comboBoxEditObject.Location = new System.Drawing.Point(125, 49);
            this.comboBoxEditObject.Name = "comboBoxEditObject";
            this.comboBoxEditObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditObject.Size = new System.Drawing.Size(172, 20);
            this.comboBoxEditObject.TabIndex = 1;
            this.comboBoxEditObject.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditObject_SelectedIndexChanged);
            // 
            // comboBoxEditStatus
            // 
            this.redDataBinding1.SetBindingFieldName(this.comboBoxEditStatus, "edit_status");
            this.redDataBinding1.SetBindingTableName(this.comboBoxEditStatus, "OBJECTPROPERTIES");
            this.comboBoxEditStatus.Location = new System.Drawing.Point(125, 99);
            this.comboBoxEditStatus.Name = "comboBoxEditStatus";
            this.comboBoxEditStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditStatus.Properties.Items.AddRange(new object[] {
            "",
            "nomodify"});
            this.comboBoxEditStatus.Size = new System.Drawing.Size(172, 20);
            this.comboBoxEditStatus.TabIndex = 2;
            // 
            // redLabelCaptionArtifact
            // 
            this.redLabelCaptionArtifact.BindingFieldName = null;
            this.redLabelCaptionArtifact.BindingFlag = false;
            this.redLabelCaptionArtifact.BindingTableName = null;
            this.redLabelCaptionArtifact.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaptionArtifact.Location = new System.Drawing.Point(413, 13);
            this.redLabelCaptionArtifact.Name = "redLabelCaptionArtifact";
            this.redLabelCaptionArtifact.Size = new System.Drawing.Size(241, 17);
            this.redLabelCaptionArtifact.TabIndex = 87;
            // 
            // redLabelCaptionObject
            // 
            this.redLabelCaptionObject.BindingFieldName = null;
            this.redLabelCaptionObject.BindingFlag = false;
            this.redLabelCaptionObject.BindingTableName = null;
            this.redLabelCaptionObject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaptionObject.Location = new System.Drawing.Point(413, 52);
            this.redLabelCaptionObject.Name = "redLabelCaptionObject";
            this.redLabelCaptionObject.Size = new System.Drawing.Size(241, 17);
            this.redLabelCaptionObject.TabIndex = 88;
            // 
            // SummaryViewObjectProperties
            // 
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(638, 380);
            this.Controls.Add(this.redLabelCaptionObject);
            this.Controls.Add(this.redLabelCaptionArtifact);
            this.Controls.Add(this.comboBoxEditStatus);
            this.Controls.Add(this.comboBoxEditObject);
            this.Controls.Add(this.comboBoxEditArtifact);
            this.Controls.Add(this.redLabelCaption5);
            this.Controls.Add(this.redLabelCaption4);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Controls.Add(this.redLabelCaption3);
            this.Controls.Add(this.redLabelCaption1);
            this.Controls.Add(this.redLabelCaption2);
            this.Name = "SummaryViewObjectProperties";
            this.Size = new System.Drawing.Size(692, 273);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.redLabelCaption2, 0);
            this.Controls.SetChildIndex(this.redLabelCaption1, 0);
            this.Controls.SetChildIndex(this.redLabelCaption3, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.redLabelCaption4, 0);
            this.Controls.SetChildIndex(this.redLabelCaption5, 0);
            this.Controls.SetChildIndex(this.comboBoxEditArtifact, 0);
            this.Controls.SetChildIndex(this.comboBoxEditObject, 0);
            this.Controls.SetChildIndex(this.comboBoxEditStatus, 0);
            this.Controls.SetChildIndex(this.redLabelCaptionArtifact, 0);
            this.Controls.SetChildIndex(this.redLabelCaptionObject, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArtifact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStatus.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Upper-case ARTIFACT field names kept out of the artifact picker; checkIfOKArt
        /// upper-cases each name before the lookup, so the match ignores case.
        /// </summary>
        private string[] hideFldArray = new string[] { "MASTER","CATEG_3","CATEG_4","MKOBJ","TPQ_BASE","YCOORD","XCOORD","ZCOORD","ADD_BY","ADD_DTE","CHANGE_BY","CHANGE_DTE","RFISTATUS","RECSTATUS","RECORD_ID","FILE_NAME","MASTER" };
        /// <summary>
        /// Upper-case ARCOBJECTS field names kept out of the object picker, checked the same way by
        /// checkIfOKObj.
        /// </summary>
        private string[] hideFldArray2 = new string[] { "MASTER","ADD_BY","ADD_DTE","CHANGE_BY","CHANGE_DTE","RFISTATUS","RECSTATUS","RECORD_ID","FILE_NAME","MASTER","STATUS","CAT_NBR","TPQ" };


        /// <summary>
        /// InitializeComponent must run first so that the designer controls exist before
        /// MyInitialize.
        /// </summary>
        public SummaryViewObjectProperties()
        {
            InitializeComponent();
            MyInitialize();
        }

        private void MyInitialize()
        {

        }
        /// <summary>
        /// Runs the base binding, then rebuilds both pickers. Any exception is swallowed, so a
        /// failure in the artifact loop also leaves the object picker unfilled.
        /// </summary>
        public override void BindDataControls() 
        {
            base.BindDataControls();
            try
            {
                // Clearing first stops repeated binding from adding the same names twice.
                comboBoxEditArtifact.Properties.Items.Clear();
                foreach (FieldMetadataManager fmm in dataDirectoryInfo["ARTIFACT"].FieldData.FieldMetadataManagerSortedList.Values)
                {
                    if (checkIfOKArt(fmm.FieldName.ToLower()))
                    {
                        comboBoxEditArtifact.Properties.Items.Add(fmm.FieldName);
                    }
                }
                comboBoxEditObject.Properties.Items.Clear();
                foreach (FieldMetadataManager fmm in dataDirectoryInfo["ARCOBJECTS"].FieldData.FieldMetadataManagerSortedList.Values)
                {
                    if (checkIfOKObj(fmm.FieldName.ToLower()))
                    {
                        comboBoxEditObject.Properties.Items.Add(fmm.FieldName);
                    }
                }
            }
            catch (Exception)
            {
            }


        }


        private void redControlHolder2_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true when the name is not hidden. For example, "add_by" becomes "ADD_BY", is
        /// found in the array, and the method returns false.
        /// </summary>
        private bool checkIfOKArt(string fieldToCheck)
        {
            if (!hideFldArray.Contains(fieldToCheck.ToUpper())) return true;
            return false;
        }
       private bool checkIfOKObj(string fieldToCheck)
        {
            if (!hideFldArray2.Contains(fieldToCheck.ToUpper())) return true;
            return false;
        }
        private void redControlHolder1_Validated(object sender, EventArgs e)
        {

        }

        private void redControlHolder2_Validated(object sender, EventArgs e)
        {

        }

        private void saveCancelPanel1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true to report an error and false to accept the mapping. Any exception during
        /// the lookups or comparisons is shown as an unknown error and counted as an error.
        /// </summary>
        protected override bool OtherDataEntryErrors()
        {
            base.OtherDataEntryErrors();

            try
            {
                FieldMetadata fm1;
                FieldMetadata fm2;
                fm1 = Alvavik.BusinessHybrid.SystemMetadata.Instance[base.DataDirectoryInfo.Name]["Artifact"].FieldData[comboBoxEditArtifact.Text].DefaultFieldMetadata;
                fm2 = Alvavik.BusinessHybrid.SystemMetadata.Instance[base.DataDirectoryInfo.Name]["Arcobjects"].FieldData[comboBoxEditObject.Text].DefaultFieldMetadata;
                // Length applies only when both fields are NVarChar. An artifact length of 100
                // into an object length of 50 gives 100 > 50, shows the message and returns true.
                // A length of 50 into 100 falls through to the next check.
                if (fm1.DatabaseFieldType.ToString() == "NVarChar" && fm2.DatabaseFieldType.ToString() == "NVarChar")
                {
                    if (fm1.FieldLength > fm2.FieldLength)
                    {
                        QuickForms.ErrorMessage("the field " + comboBoxEditArtifact.Text +
                             " is too long for the target field");
                        return (true);
                    }
                }


                // Any text source (NVarChar or NText) into any text target is accepted, so NText
                // into NVarChar returns false here without a length check.
                if (fm1.DatabaseFieldType.ToString() == "NVarChar" || fm1.DatabaseFieldType.ToString() == "NText")
                {
                    if (fm2.DatabaseFieldType.ToString() == "NVarChar" || fm2.DatabaseFieldType.ToString() == "NText")
                    {
                        return (false);
                    }
                }


               
                // Decimal and Int are accepted in either direction.
                if (fm1.DatabaseFieldType.ToString() == "Decimal" || fm1.DatabaseFieldType.ToString() == "Int")
                {
                    if (fm2.DatabaseFieldType.ToString() == "Decimal" || fm2.DatabaseFieldType.ToString() == "Int")
                    {
                        return (false);
                    }
                }
                
                // Reached by every mixed pair, such as Int into NVarChar or NVarChar into Int. It
                // is also reached by types outside these four, even when neither side is numeric.
                QuickForms.ErrorMessage("A numeric field is not compatible with other data types");
                return (true);

            }
            catch
            {
                QuickForms.ErrorMessage("Unknown error occurred");
                return (true);
            }
        }

        /// <summary>
        /// Shows the chosen artifact field's label. A failed lookup is ignored and leaves the
        /// previous label in place.
        /// </summary>
        private void comboBoxEditArtifact_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string strLabel = "";
                strLabel = dataDirectoryInfo["ARTIFACT"].FieldData[comboBoxEditArtifact.Text].AllLabel;
                redLabelCaptionArtifact.Text = strLabel.Replace("(Full Text)", "").Trim();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same label display as the artifact handler, here for the object picker, with no try
        /// block around the lookup.
        /// </summary>
        private void comboBoxEditObject_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strLabel = "";
            strLabel = dataDirectoryInfo["ARCOBJECTS"].FieldData[comboBoxEditObject.Text].AllLabel;
            redLabelCaptionObject.Text = strLabel.Replace("(Full Text)", "").Trim();


        }
    }
}
