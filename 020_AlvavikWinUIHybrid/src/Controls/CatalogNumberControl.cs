/*
 * Edits a catalog number either as one CAT_NBR text box or as three boxes for CAT1, CAT2 and CAT3,
 * chosen once at runtime construction from the system customization type. TableName rebinds all
 * four holders to one table. CatalogNumber reads back whichever entry is in use, building the
 * three-part form through QUABEVIKTriPartNumbers. When focus leaves the control, the single box's
 * text is copied into the master entity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
    public class CatalogNumberControl : RedViewBase
    {
        private RedControlHolder redControlHolderCat_Nbr;
        private RedControlHolder redControlHolderCat1;
        private RedControlHolder redControlHolderCat3;
        private RedControlHolder redControlHolderCat2;
        /// <summary>
        /// Stays false unless MyInit finds the NationalParkSystem customization; it decides both
        /// which boxes are visible and how CatalogNumber is built.
        /// </summary>
        protected bool useTriPartiteNumber = false;
        protected string tableName;
        private System.ComponentModel.IContainer components;
        // Properties

        protected ObjectsData ObjectsData
        {
            // The cast throws InvalidCastException if the master entity is not ObjectsData.
            get { return (ObjectsData)this.Entities.MasterEntity; }
        }

        [System.ComponentModel.Description("Name of table containing cat_nbr.")]
        [System.ComponentModel.Browsable(true)]
        public string TableName
        {
            get
            {
                return tableName;
            }

            set
            {
                tableName = value;
                 // All four holders are rebound, not just the visible ones, so switching modes
                 // never leaves a box bound to the designer default "OBJECTS".
                 redDataBinding1.SetBindingTableName(redControlHolderCat1, value);
                 redDataBinding1.SetBindingTableName(redControlHolderCat2, value);
                 redDataBinding1.SetBindingTableName(redControlHolderCat3, value);
                 redDataBinding1.SetBindingTableName(this.redControlHolderCat_Nbr, value);
            }
        }

        public string CatalogNumber
        {
            get
            {
                if (useTriPartiteNumber)
                {
                    int subunity = 0;
                    // TryParse leaves subunity at 0 on failure, so an empty or non-numeric third
                    // box such as "abc" becomes 0 rather than throwing.
                    int.TryParse(this.redControlHolderCat3.ControlHandler.ControlHandled.Text, out subunity);
                    return QUABEVIKTriPartNumbers.BuildCatalogNumber(this.redControlHolderCat1.ControlHandler.ControlHandled.Text,
                        this.redControlHolderCat2.ControlHandler.ControlHandled.Text, subunity);
                }
                else
                    return this.redControlHolderCat_Nbr.ControlHandler.ControlHandled.Text;
            }
        }

        // Constructor
        public CatalogNumberControl()
        {
            InitializeComponent();
            // MyInit reads SystemOptions, so it is skipped in the designer, where all four boxes
            // stay visible.
            if (!DesignerCheck.InDesign())
            {
                MyInit();
            }
        }

        private void MyInit()
        {
            if (SystemOptions.Instance.CustomizationType == CustomizationType.NationalParkSystem)
            {
                useTriPartiteNumber = true;
            }

            // The three boxes sit at x 0 (width 56), 62 (width 40) and 109 (width 56), ending at
            // 165 and so filling the same width as the single box.
            if (useTriPartiteNumber)
            {
                this.redControlHolderCat_Nbr.Visible  = false;
                this.redControlHolderCat1.Visible = true;
                this.redControlHolderCat2.Visible = true;
                this.redControlHolderCat3.Visible = true;
            }
            else
            {
                this.redControlHolderCat_Nbr.Visible = true;
                this.redControlHolderCat1.Visible = false;
                this.redControlHolderCat2.Visible =  false;
                this.redControlHolderCat3.Visible =  false;
            }
        }

        // Data bind request
        public override void BindDataControls()
        {
            base.BindDataControls();
        }

        // Dispose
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.redControlHolderCat_Nbr = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderCat1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderCat3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolderCat2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.SuspendLayout();
            // 
            // redControlHolderCat_Nbr
            // 
            this.redControlHolderCat_Nbr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderCat_Nbr.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderCat_Nbr, "CAT_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderCat_Nbr, "OBJECTS");
            this.redControlHolderCat_Nbr.CarryOver = false;
            this.redControlHolderCat_Nbr.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderCat_Nbr.DataDirectoryInfo = null;
            this.redControlHolderCat_Nbr.FieldMetadata = null;
            this.redControlHolderCat_Nbr.FieldName = "CAT_NBR";
            this.redControlHolderCat_Nbr.Lexicon = null;
            this.redControlHolderCat_Nbr.Location = new System.Drawing.Point(0, 0);
            this.redControlHolderCat_Nbr.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderCat_Nbr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderCat_Nbr.Name = "redControlHolderCat_Nbr";
            this.redControlHolderCat_Nbr.OverRideAuthority = "";
            this.redControlHolderCat_Nbr.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolderCat_Nbr.ParentTerm = null;
            this.redControlHolderCat_Nbr.ReadOnly = false;
            this.redControlHolderCat_Nbr.Size = new System.Drawing.Size(165, 20);
            this.redControlHolderCat_Nbr.TabIndex = 51;
            this.redControlHolderCat_Nbr.TableName = "OBJECTS";
            // 
            // redControlHolderCat1
            // 
            this.redControlHolderCat1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderCat1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderCat1, "CAT1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderCat1, "OBJECTS");
            this.redControlHolderCat1.CarryOver = false;
            this.redControlHolderCat1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderCat1.DataDirectoryInfo = null;
            this.redControlHolderCat1.FieldMetadata = null;
            this.redControlHolderCat1.FieldName = "CAT1";
            this.redControlHolderCat1.Lexicon = null;
            this.redControlHolderCat1.Location = new System.Drawing.Point(0, 0);
            this.redControlHolderCat1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderCat1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderCat1.Name = "redControlHolderCat1";
            this.redControlHolderCat1.OverRideAuthority = "";
            this.redControlHolderCat1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolderCat1.ParentTerm = null;
            this.redControlHolderCat1.ReadOnly = false;
            this.redControlHolderCat1.Size = new System.Drawing.Size(56, 20);
            this.redControlHolderCat1.TabIndex = 53;
            this.redControlHolderCat1.TableName = "OBJECTS";
            // 
            // redControlHolderCat3
            // 
            this.redControlHolderCat3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderCat3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderCat3, "CAT3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderCat3, "OBJECTS");
            this.redControlHolderCat3.CarryOver = false;
            this.redControlHolderCat3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderCat3.DataDirectoryInfo = null;
            this.redControlHolderCat3.FieldMetadata = null;
            this.redControlHolderCat3.FieldName = "CAT3";
            this.redControlHolderCat3.Lexicon = null;
            this.redControlHolderCat3.Location = new System.Drawing.Point(109, 0);
            this.redControlHolderCat3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderCat3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderCat3.Name = "redControlHolderCat3";
            this.redControlHolderCat3.OverRideAuthority = "";
            this.redControlHolderCat3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolderCat3.ParentTerm = null;
            this.redControlHolderCat3.ReadOnly = false;
            this.redControlHolderCat3.Size = new System.Drawing.Size(56, 20);
            this.redControlHolderCat3.TabIndex = 54;
            this.redControlHolderCat3.TableName = "OBJECTS";
            // 
            // redControlHolderCat2
            // 
            this.redControlHolderCat2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderCat2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderCat2, "CAT2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderCat2, "OBJECTS");
            this.redControlHolderCat2.CarryOver = false;
            this.redControlHolderCat2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderCat2.DataDirectoryInfo = null;
            this.redControlHolderCat2.FieldMetadata = null;
            this.redControlHolderCat2.FieldName = "CAT2";
            this.redControlHolderCat2.Lexicon = null;
            this.redControlHolderCat2.Location = new System.Drawing.Point(62, 0);
            this.redControlHolderCat2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderCat2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderCat2.Name = "redControlHolderCat2";
            this.redControlHolderCat2.OverRideAuthority = "";
            this.redControlHolderCat2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolderCat2.ParentTerm = null;
            this.redControlHolderCat2.ReadOnly = false;
            this.redControlHolderCat2.Size = new System.Drawing.Size(40, 20);
            this.redControlHolderCat2.TabIndex = 55;
            this.redControlHolderCat2.TableName = "OBJECTS";
            // 
            // CatalogNumberControl
            // 
            this.Controls.Add(this.redControlHolderCat2);
            this.Controls.Add(this.redControlHolderCat3);
            this.Controls.Add(this.redControlHolderCat1);
            this.Controls.Add(this.redControlHolderCat_Nbr);
            this.Name = "CatalogNumberControl";
            this.Size = new System.Drawing.Size(165, 20);
            this.Leave += new System.EventHandler(this.CatalogNumberControl_Leave);
            this.ResumeLayout(false);

        }


        #endregion


        /// <summary>
        /// Copies the single box's text to s_Cat_nbr whichever mode is active; the cast to _objects
        /// throws if the master entity is another type.
        /// </summary>
        private void CatalogNumberControl_Leave(object sender, EventArgs e)
        {
            ((_objects)this.ObjectsData).s_Cat_nbr = this.redControlHolderCat_Nbr.ControlHandler.ControlHandled.Text;
        }

    }
}
