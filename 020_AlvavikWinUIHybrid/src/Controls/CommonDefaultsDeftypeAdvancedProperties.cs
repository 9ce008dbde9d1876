/*
 * A data-bound view over fields of the DEFAULTS table, in which each caption label and control
 * holder pair is tied to one field. The fields are RECORDLOCKED, ENABLEFORMODES, READONLYFORMODES,
 * MASKVERSION, FIELD_CALC, FIELD_SYM and SKIP_FOR. The designer code creates the pairs and
 * registers each holder's field and table name with redDataBinding1. The constructor then reveals
 * the SKIP_FOR pair only to a principal with DataExplorer rights on "Global". View builders can
 * point the binding at another table through SetBindingTable.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Handlers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Advanced properties of a field default: record locking, modes, mask version, calculation, symbol and included lexicons.
    /// </summary>
    public class CommonDefaultsDeftypeAdvancedProperties : RedViewBase
    {
        private RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolderRecordLocked;
        private RedLabelCaption redLabelCaption1;
        private RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolderEnableforModes;
        private RedControlHolder redControlHolderReadOnlyForModes;
        /// <summary>
        /// The numbered holders 1, 2, 4 and 3 bind MASKVERSION, FIELD_CALC, FIELD_SYM and SKIP_FOR
        /// in that order, so the numbers do not follow the screen order.
        /// </summary>
        private RedControlHolder redControlHolder1;
        private RedLabelCaption redLabelCaption3;
        private RedControlHolder redControlHolder2;
        private RedLabelCaption redLabelCaption5;
        private RedControlHolder redControlHolder4;
        private RedLabelCaption redLabelCaption7;
        private RedControlHolder redControlHolder3;
        private RedLabelCaption redLabelCaption6;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor. must call base Constructor.
        /// </summary>
        public CommonDefaultsDeftypeAdvancedProperties()
        {
            // Must run before the rights check, because that check sets properties on controls
            // this call creates.
            InitializeComponent();

            // The SKIP_FOR label and holder start hidden, and the holder starts in ReadOnlyEdit
            // access. With the right, the label becomes visible and the holder becomes visible,
            // enabled and set to MenuSelect. Without it, both stay as the designer left them.
            if (RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.DataExplorer, null)) // else the control table will not be present 
            {
                redLabelCaption6.Visible = true;
                redControlHolder3.Visible = true;
                redControlHolder3.DataAccessMode = EDataAccessMode.MenuSelect;
                redControlHolder3.Enabled = true;
            }
        }

        /// <summary>
        /// Set up the control to work with a particular type of view
        /// This method is called by those that use a WinUIViewMakerHybrid to establish control values
        /// </summary>
        /// <param name="bindingTable"></param>
        public void SetBindingTable(String bindingTable)
        {
            // Passes the table name unchanged to the RedDataBinding object; that object decides
            // how the bound holders and captions respond.
            this.RedDataBinding.SetBindingTable(bindingTable);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolderRecordLocked = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolderEnableforModes = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderReadOnlyForModes = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.SuspendLayout();
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "RECORDLOCKED";
            this.redLabelCaption4.BindingTableName = "DEFAULTS";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption4.TabIndex = 72;
            this.redLabelCaption4.Text = "Record Locked";
            // 
            // redControlHolderRecordLocked
            // 
            this.redControlHolderRecordLocked.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderRecordLocked.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderRecordLocked, "RECORDLOCKED");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderRecordLocked, "DEFAULTS");
            this.redControlHolderRecordLocked.CarryOver = false;
            this.redControlHolderRecordLocked.CarryOverFromParent = false;
            this.redControlHolderRecordLocked.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
            this.redControlHolderRecordLocked.DataDirectoryInfo = null;
            this.redControlHolderRecordLocked.FieldMetadata = null;
            this.redControlHolderRecordLocked.FieldName = "RECORDLOCKED";
            this.redControlHolderRecordLocked.Lexicon = null;
            this.redControlHolderRecordLocked.Location = new System.Drawing.Point(128, 8);
            this.redControlHolderRecordLocked.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderRecordLocked.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderRecordLocked.Name = "redControlHolderRecordLocked";
            this.redControlHolderRecordLocked.OverRideAuthority = "";
            this.redControlHolderRecordLocked.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolderRecordLocked.ParentTerm = null;
            this.redControlHolderRecordLocked.ReadOnly = false;
            this.redControlHolderRecordLocked.Size = new System.Drawing.Size(64, 20);
            this.redControlHolderRecordLocked.TabIndex = 71;
            this.redControlHolderRecordLocked.TableName = "DEFAULTS";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "ENABLEFORMODES";
            this.redLabelCaption1.BindingTableName = "DEFAULTS";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption1.TabIndex = 74;
            this.redLabelCaption1.Text = "Enable for";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "READONLYFORMODES";
            this.redLabelCaption2.BindingTableName = "DEFAULTS";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(136, 17);
            this.redLabelCaption2.TabIndex = 76;
            this.redLabelCaption2.Text = "Make Read-only for";
            // 
            // redControlHolderEnableforModes
            // 
            this.redControlHolderEnableforModes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolderEnableforModes.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderEnableforModes.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderEnableforModes, "ENABLEFORMODES");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderEnableforModes, "DEFAULTS");
            this.redControlHolderEnableforModes.CarryOver = false;
            this.redControlHolderEnableforModes.CarryOverFromParent = false;
            this.redControlHolderEnableforModes.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderEnableforModes.DataDirectoryInfo = null;
            this.redControlHolderEnableforModes.FieldMetadata = null;
            this.redControlHolderEnableforModes.FieldName = "ENABLEFORMODES";
            this.redControlHolderEnableforModes.Lexicon = null;
            this.redControlHolderEnableforModes.Location = new System.Drawing.Point(128, 32);
            this.redControlHolderEnableforModes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderEnableforModes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderEnableforModes.Name = "redControlHolderEnableforModes";
            this.redControlHolderEnableforModes.OverRideAuthority = "";
            this.redControlHolderEnableforModes.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolderEnableforModes.ParentTerm = null;
            this.redControlHolderEnableforModes.ReadOnly = false;
            this.redControlHolderEnableforModes.Size = new System.Drawing.Size(464, 20);
            this.redControlHolderEnableforModes.TabIndex = 77;
            this.redControlHolderEnableforModes.TableName = "DEFAULTS";
            // 
            // redControlHolderReadOnlyForModes
            // 
            this.redControlHolderReadOnlyForModes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolderReadOnlyForModes.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderReadOnlyForModes.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderReadOnlyForModes, "READONLYFORMODES");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderReadOnlyForModes, "DEFAULTS");
            this.redControlHolderReadOnlyForModes.CarryOver = false;
            this.redControlHolderReadOnlyForModes.CarryOverFromParent = false;
            this.redControlHolderReadOnlyForModes.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderReadOnlyForModes.DataDirectoryInfo = null;
            this.redControlHolderReadOnlyForModes.FieldMetadata = null;
            this.redControlHolderReadOnlyForModes.FieldName = "READONLYFORMODES";
            this.redControlHolderReadOnlyForModes.Lexicon = null;
            this.redControlHolderReadOnlyForModes.Location = new System.Drawing.Point(128, 56);
            this.redControlHolderReadOnlyForModes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderReadOnlyForModes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderReadOnlyForModes.Name = "redControlHolderReadOnlyForModes";
            this.redControlHolderReadOnlyForModes.OverRideAuthority = "";
            this.redControlHolderReadOnlyForModes.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolderReadOnlyForModes.ParentTerm = null;
            this.redControlHolderReadOnlyForModes.ReadOnly = false;
            this.redControlHolderReadOnlyForModes.Size = new System.Drawing.Size(464, 20);
            this.redControlHolderReadOnlyForModes.TabIndex = 78;
            this.redControlHolderReadOnlyForModes.TableName = "DEFAULTS";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "MASKVERSION");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "DEFAULTS");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "MASKVERSION";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(128, 80);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(464, 20);
            this.redControlHolder1.TabIndex = 80;
            this.redControlHolder1.TableName = "DEFAULTS";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "MASKVERSION";
            this.redLabelCaption3.BindingTableName = "DEFAULTS";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 80);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(136, 17);
            this.redLabelCaption3.TabIndex = 79;
            this.redLabelCaption3.Text = "Mask Version";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "FIELD_CALC");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "DEFAULTS");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "FIELD_CALC";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(128, 104);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(464, 20);
            this.redControlHolder2.TabIndex = 82;
            this.redControlHolder2.TableName = "DEFAULTS";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "FIELD_CALC";
            this.redLabelCaption5.BindingTableName = "DEFAULTS";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(8, 104);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(136, 17);
            this.redLabelCaption5.TabIndex = 81;
            this.redLabelCaption5.Text = "Field Calc";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "FIELD_SYM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "DEFAULTS");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.CarryOverFromParent = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "FIELD_SYM";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(128, 128);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(464, 20);
            this.redControlHolder4.TabIndex = 86;
            this.redControlHolder4.TableName = "DEFAULTS";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "FIELD_SYM";
            this.redLabelCaption7.BindingTableName = "DEFAULTS";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(136, 17);
            this.redLabelCaption7.TabIndex = 85;
            this.redLabelCaption7.Text = "Field Symbol";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "SKIP_FOR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "DEFAULTS");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnlyEdit;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "SKIP_FOR";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(128, 154);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(464, 20);
            this.redControlHolder3.TabIndex = 90;
            this.redControlHolder3.TableName = "DEFAULTS";
            this.redControlHolder3.Visible = false;
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "SKIP_FOR";
            this.redLabelCaption6.BindingTableName = "DEFAULTS";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 154);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(136, 17);
            this.redLabelCaption6.TabIndex = 89;
            this.redLabelCaption6.Text = "Included Lexicons";
            this.redLabelCaption6.Visible = false;
            // 
            // CommonDefaultsDeftypeAdvancedProperties
            // 
            this.Controls.Add(this.redControlHolder3);
            this.Controls.Add(this.redLabelCaption6);
            this.Controls.Add(this.redControlHolder4);
            this.Controls.Add(this.redLabelCaption7);
            this.Controls.Add(this.redControlHolder2);
            this.Controls.Add(this.redLabelCaption5);
            this.Controls.Add(this.redControlHolder1);
            this.Controls.Add(this.redLabelCaption3);
            this.Controls.Add(this.redControlHolderReadOnlyForModes);
            this.Controls.Add(this.redControlHolderEnableforModes);
            this.Controls.Add(this.redLabelCaption2);
            this.Controls.Add(this.redLabelCaption1);
            this.Controls.Add(this.redLabelCaption4);
            this.Controls.Add(this.redControlHolderRecordLocked);
            this.Name = "CommonDefaultsDeftypeAdvancedProperties";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
