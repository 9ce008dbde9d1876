/*
 * A WinForms user control that shows four bound edit holders (grid, grid size and two flags)
 * beside an italic "Grid" label. The constructor builds the fixed layout and, outside design mode,
 * makes clicking or hovering over the label raise InControl. LoadUserControl must run before the
 * fields are used: it stores the entity, directory info and binding, gives each holder its field
 * metadata and binding names for the entity's mapping name, and then sets the fields editable or
 * read-only by access mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;

using MyGeneration;
using MyGeneration.dOOdads;
using AMS.Profile;

using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIControls;
using DevExpress.XtraTreeList;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Controls
{
    public class ViewSummarySmallFieldsControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private RedControlHolder Grid;
        private RedControlHolder SizeField;
        private RedControlHolder Flag1;
        private RedControlHolder Flag2;
        private System.Windows.Forms.Label label1;

        public BusinessEntity entity;

        private DataDirectoryInfo dataDirectoryInfo;
        private RedDataBinding redDataBinding1;
        private EDataAccessMode dataAccessMode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Tab order follows the horizontal positions: Flag1 (x 50), Grid (100), Flag2 (223),
        /// SizeField (273). DataDirectoryInfo and FieldMetadata stay null here until
        /// LoadUserControl supplies them.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Flag2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.Flag1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.SizeField = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.Grid = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Grid";
            // 
            // Flag2
            // 
            this.Flag2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Flag2.Appearance.Options.UseBackColor = true;
            this.Flag2.CarryOver = false;
            this.Flag2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.Flag2.DataDirectoryInfo = null;
            this.Flag2.FieldMetadata = null;
            this.Flag2.FieldName = "flg_2";
            this.Flag2.Lexicon = null;
            this.Flag2.Location = new System.Drawing.Point(223, 0);
            this.Flag2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Flag2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Flag2.Name = "Flag2";
            this.Flag2.OverRideAuthority = "";
            this.Flag2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.Flag2.ParentTerm = null;
            this.Flag2.ReadOnly = false;
            this.Flag2.Size = new System.Drawing.Size(40, 20);
            this.Flag2.TabIndex = 2;
            this.Flag2.TableName = "context";
            // 
            // Flag1
            // 
            this.Flag1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Flag1.Appearance.Options.UseBackColor = true;
            this.Flag1.CarryOver = false;
            this.Flag1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.Flag1.DataDirectoryInfo = null;
            this.Flag1.FieldMetadata = null;
            this.Flag1.FieldName = "flg_1";
            this.Flag1.Lexicon = null;
            this.Flag1.Location = new System.Drawing.Point(50, 0);
            this.Flag1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Flag1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Flag1.Name = "Flag1";
            this.Flag1.OverRideAuthority = "";
            this.Flag1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.Flag1.ParentTerm = null;
            this.Flag1.ReadOnly = false;
            this.Flag1.Size = new System.Drawing.Size(40, 20);
            this.Flag1.TabIndex = 0;
            this.Flag1.TableName = "context";
            // 
            // SizeField
            // 
            this.SizeField.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SizeField.Appearance.Options.UseBackColor = true;
            this.SizeField.CarryOver = false;
            this.SizeField.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.SizeField.DataDirectoryInfo = null;
            this.SizeField.FieldMetadata = null;
            this.SizeField.FieldName = "grid_size";
            this.SizeField.Lexicon = null;
            this.SizeField.Location = new System.Drawing.Point(273, 0);
            this.SizeField.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.SizeField.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SizeField.Name = "SizeField";
            this.SizeField.OverRideAuthority = "";
            this.SizeField.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.SizeField.ParentTerm = null;
            this.SizeField.ReadOnly = false;
            this.SizeField.Size = new System.Drawing.Size(113, 20);
            this.SizeField.TabIndex = 3;
            this.SizeField.TableName = "context";
            // 
            // Grid
            // 
            this.Grid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Grid.Appearance.Options.UseBackColor = true;
            this.Grid.CarryOver = false;
            this.Grid.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.Grid.DataDirectoryInfo = null;
            this.Grid.FieldMetadata = null;
            this.Grid.FieldName = "grid";
            this.Grid.Lexicon = null;
            this.Grid.Location = new System.Drawing.Point(100, 0);
            this.Grid.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Grid.Name = "Grid";
            this.Grid.OverRideAuthority = "";
            this.Grid.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.Grid.ParentTerm = null;
            this.Grid.ReadOnly = false;
            this.Grid.Size = new System.Drawing.Size(113, 20);
            this.Grid.TabIndex = 1;
            this.Grid.TableName = "context";
            // 
            // ArcheologyGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Flag2);
            this.Controls.Add(this.Flag1);
            this.Controls.Add(this.SizeField);
            this.Controls.Add(this.Grid);
            this.Name = "ArcheologyGridControl";
            this.Size = new System.Drawing.Size(396, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Reads and writes the same storage as the public entity field, so either one sees changes
        /// made through the other.
        /// </summary>
        public BusinessEntity Entity
        {
            set { entity = value; }
            get { return entity; }
        }

        public event EventHandler InControl;
        
        /// <summary>
        /// Copying the delegate to a local first means a handler removed between the null check and
        /// the call cannot turn the call into a null invocation.
        /// </summary>
        protected void OnInControl(EventArgs e)
        {
            EventHandler h = InControl;
            
            if (h != null)
            {
                h(this, e);
            }
        }

        public string SkipSubfields = "";

        public ViewSummarySmallFieldsControl()
        {
            InitializeComponent();

            // Label handlers are attached only when DesignMode reports false.
            if (!DesignMode)
            {
                label1.Click += new EventHandler(GridLabel_Click);
                label1.MouseHover += new EventHandler(GridLabel_MouseHover);
            }

        }

        /// <summary>
        /// Every lookup indexes dataDirectoryInfo by entity.MappingName and FieldData by an
        /// upper-case key, so that mapping must define GRID, GRID_SIZE, FLG_1 and FLG_2. Each
        /// holder gets its metadata before its binding field and table names are registered on the
        /// shared RedDataBinding.
        /// </summary>
        public void LoadUserControl(RedDataBinding RedDataBinding, BusinessEntity Entity,
            DataDirectoryInfo DataDirectoryInfo, EDataAccessMode DataAccessMode)
        {
            dataAccessMode = DataAccessMode;

            entity = Entity;
            dataDirectoryInfo = DataDirectoryInfo;

            Grid.DataDirectoryInfo = dataDirectoryInfo;
            SizeField.DataDirectoryInfo = dataDirectoryInfo;
            Flag1.DataDirectoryInfo = dataDirectoryInfo;
            Flag2.DataDirectoryInfo = dataDirectoryInfo;
            redDataBinding1 = RedDataBinding;

            FieldMetadata fm;

            fm = dataDirectoryInfo[entity.MappingName].FieldData["GRID"].DefaultFieldMetadata;
            Grid.FieldMetadata = fm;
            redDataBinding1.SetBindingFieldName(Grid, "GRID");
            redDataBinding1.SetBindingTableName(Grid, entity.MappingName);

            fm = dataDirectoryInfo[entity.MappingName].FieldData["GRID_SIZE"].DefaultFieldMetadata;
            SizeField.FieldMetadata = fm;
            redDataBinding1.SetBindingFieldName(SizeField, "GRID_SIZE");
            redDataBinding1.SetBindingTableName(SizeField, entity.MappingName);
            
            fm = dataDirectoryInfo[entity.MappingName].FieldData["FLG_1"].DefaultFieldMetadata;
            Flag1.FieldMetadata = fm;
            redDataBinding1.SetBindingFieldName(Flag1, "FLG_1");
            redDataBinding1.SetBindingTableName(Flag1, entity.MappingName);
            
            fm = dataDirectoryInfo[entity.MappingName].FieldData["FLG_2"].DefaultFieldMetadata;
            Flag2.FieldMetadata = fm;
            redDataBinding1.SetBindingFieldName(Flag2, "FLG_2");
            redDataBinding1.SetBindingTableName(Flag2, entity.MappingName);

            // Only the five listed append and update modes make the fields editable. For example,
            // Update calls enableFields, while any other mode, including one not named here,
            // leaves all four read-only.
            switch (DataAccessMode)
            {
            case EDataAccessMode.Append:
            case EDataAccessMode.AppendTabular:
            case EDataAccessMode.Update:
            case EDataAccessMode.UpdateAlternate:
            case EDataAccessMode.UpdateTabular:
                enableFields();
                break;

            default:
                disableFields();
                break;
            }
            return;
         }

        private void GridLabel_Click(object sender, EventArgs e)
        {
            // Click and hover both raise the same event, and handlers receive null instead of an
            // EventArgs instance.
            OnInControl(null);
        }

        private void GridLabel_MouseHover(object sender, EventArgs e)
        {
            OnInControl(null);
        }

        /// <summary>
        /// Each handler is first set to the opposite value and then to the target. The last
        /// assignment therefore always changes ReadOnly from the value it held just before.
        /// </summary>
        private void disableFields()
        {
            SizeField.ControlHandler.ReadOnly = false;
            Grid.ControlHandler.ReadOnly = false;
            Flag1.ControlHandler.ReadOnly = false;
            Flag2.ControlHandler.ReadOnly = false;

            SizeField.ControlHandler.ReadOnly = true;
            Grid.ControlHandler.ReadOnly = true;
            Flag1.ControlHandler.ReadOnly = true;
            Flag2.ControlHandler.ReadOnly = true;
        }

        /// <summary>
        /// Mirrors disableFields: it forces true first, so the final false is always a change.
        /// </summary>
        private void enableFields()
        {
            SizeField.ControlHandler.ReadOnly = true;
            Grid.ControlHandler.ReadOnly = true;
            Flag1.ControlHandler.ReadOnly = true;
            Flag2.ControlHandler.ReadOnly = true;

            SizeField.ControlHandler.ReadOnly = false;
            Grid.ControlHandler.ReadOnly = false;
            Flag1.ControlHandler.ReadOnly = false;
            Flag2.ControlHandler.ReadOnly = false;
        }
    }
}
