/*
 * Shows an object's accession number either as one ACCESS_NBR box or as three ACC1, ACC2 and ACC3
 * boxes that share the same area, and fills them from the catalog number of an associated
 * CatalogNumberControl. Outside the designer, the constructor picks the layout, and Load reads the
 * calculation method from system options. When the catalog control is left, the number is
 * recomputed through the static CalculateAccessNumber and written to the boxes and to the master
 * entity. The isControlEnabled flag, set during construction and Load, is copied to all four
 * holders only when data binding finishes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Text.RegularExpressions;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;

namespace  Alvavik.WinUIHybrid.Controls
{
    public class AccessionNumberControl : RedViewBase
    {
        private RedControlHolder redControlHolderAccess_Nbr;
        /// <summary>
        /// The three part holders are shown together in place of the single ACCESS_NBR holder when
        /// MyInit chooses the three-part layout.
        /// </summary>
        private RedControlHolder redControlHolderAcc1;
        private RedControlHolder redControlHolderAcc3;
        private RedControlHolder redControlHolderAcc2;
        private System.ComponentModel.IContainer components = null;

        public AccessionNumberControl()
        {
            InitializeComponent();

            if (!(Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign()))
            {
                MyInit();
            }
        }

        /// <summary>
        /// Gets the redControlHolderAccess_Nbr property. This object represent the
        /// OBJECTS.ACCESS_NBR field (or Tri-Part) in the UI. 
        /// </summary>
        public RedControlHolder RedControlHolderAccess_Nbr
        {
            get { return redControlHolderAccess_Nbr; }
        }

        /// <summary>
        /// Gets the objectsData for this AccessionNumberControl.
        /// </summary>
        protected ObjectsData ObjectsData
        {
            get
            {
                // The cast throws InvalidCastException if the master entity is any other type; the
                // Leave handler relies on it when writing the computed number.
                return (ObjectsData)this.Entities.MasterEntity;
            }
        }

        /// <summary>
        /// Set only by MyInit, where it decides which holders are visible.
        /// </summary>
        protected bool useTriPartiteNumber = false;
        /// <summary>
        /// Starts false, MyInit sets it true, and Load resets it to false for the calculated
        /// methods; OnBindDataControlsFinished copies it to the holders.
        /// </summary>
        protected bool isControlEnabled = false;
        protected string tableName;

        /// <summary>
        /// Gets and Sets the tableName for this AccessionNumberControl.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Description("Name of table containing access_nbr.")]
        public string TableName
        {
            get { return tableName; }
            set
            {
                // Only the binding table changes; the field names ACC1, ACC2, ACC3 and ACCESS_NBR
                // set in InitializeComponent stay as they are.
                tableName = value;

                // Change the DataBindings of these controls here.
                this.redDataBinding1.SetBindingTableName(redControlHolderAcc1, value);
                this.redDataBinding1.SetBindingTableName(redControlHolderAcc2, value);
                this.redDataBinding1.SetBindingTableName(redControlHolderAcc3, value);
                this.redDataBinding1.SetBindingTableName(redControlHolderAccess_Nbr, value);
            }
        }

        /// <summary>
        /// Stays "catalognumber" until Load reads the configured method; the Leave handler compares
        /// against it.
        /// </summary>
        protected String accessCalcMethod = "catalognumber";

        private CatalogNumberControl associatedCatalogNumberControl;

        /// <summary>
        /// Gets and sets the associated CatalogNumberControl for this AccessionNumberController.
        /// In essence, this defines CatalogNumberControl which is "next-to" this control 
        /// on the form.
        /// </summary>
        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Description("CatalogNumberControl associated with this AccessionNumberControl"), System.ComponentModel.Browsable(true)]
        public CatalogNumberControl AssociatedCatalogNumberControl
        {
            get { return this.associatedCatalogNumberControl; }
            set
            {
                // Detaching from the previous control stops it from updating this one after it has
                // been replaced.
                if (this.associatedCatalogNumberControl != null)
                {
                    this.associatedCatalogNumberControl.Leave -= this.AssociatedCatalogNumberControl_Leave;
                }

                this.associatedCatalogNumberControl = value;

                if (this.associatedCatalogNumberControl != null)
                {
                    // Removing before adding keeps a single subscription even when the same
                    // control is assigned twice.
                    this.associatedCatalogNumberControl.Leave -= this.AssociatedCatalogNumberControl_Leave;
                    this.associatedCatalogNumberControl.Leave += this.AssociatedCatalogNumberControl_Leave;
                }
            }
        }

        private void AssociatedCatalogNumberControl_Leave(object sender, EventArgs e)
        {
            // Only the calculated methods recompute on leave. Any other configured value,
            // including "quabevik", leaves whatever the user typed. The comparison is case-sensitive,
            // but values read from configuration are already lowercased.
            if (this.accessCalcMethod == "catalognumber" || this.accessCalcMethod == "tripartite")
            {
                String strAccess_Nbr = this.CalculateAccessNumber();

                // The same value goes to the single box and, split by QUABEVIKTriPartNumbers, to
                // the three part boxes, so whichever layout is visible shows it; the entity field
                // is then set directly.
                this.redControlHolderAccess_Nbr.ControlHandler.ControlHandled.Text = strAccess_Nbr;
                this.redControlHolderAcc1.ControlHandler.ControlHandled.Text = QUABEVIKTriPartNumbers.GetAcc1(strAccess_Nbr);
                this.redControlHolderAcc2.ControlHandler.ControlHandled.Text = QUABEVIKTriPartNumbers.GetAcc2(strAccess_Nbr);
                this.redControlHolderAcc3.ControlHandler.ControlHandled.Text = QUABEVIKTriPartNumbers.GetAcc3(strAccess_Nbr).ToString();
                ((_objects)this.ObjectsData).s_Access_nbr = strAccess_Nbr;
            }
        }

        /// <summary>
        /// Calculates an access number from a catalog number based on some function.
        /// </summary>
        public static String CalculateAccessNumber(string catalogNumber, string accessCalcMethod)
        {
            String strAccess_Nbr = string.Empty;

            String strCatalogNumber = catalogNumber;

            // accessCalcMethod must not be null, since ToLower is called on it; lowercasing here
            // makes "CatalogNumber" also count as a direct copy.
            switch (accessCalcMethod.ToLower())
            {
                case "catalognumber":
                    strAccess_Nbr = strCatalogNumber;
                    break;
                // Every method except "catalognumber" lands here, including "tripartite" and
                // "quabevik".
                default: // Assume that OBJECTS.ACCESS_NBR has the AccessionNumber portion of the CatalogNumber
                    // When ClientSystemID is 80, the number is the text before the first period,
                    // so "2001.5.3" gives "2001"; with no period the whole catalog number is used.
                    if (SystemOptions.Instance.ClientSystemID == 80)
                    {
                        if (strCatalogNumber.IndexOf(".") > -1)
                        {
                            int intIndexOfPeriod = strCatalogNumber.IndexOf(".");
                            if (intIndexOfPeriod > -1)
                            {
                                strAccess_Nbr = strCatalogNumber.Substring(0, intIndexOfPeriod);
                            }
                            else
                            {
                                strAccess_Nbr = strCatalogNumber;
                            }


                        }
                        else
                        {
                            strAccess_Nbr = strCatalogNumber;
                        }
                    }
                    else
                    {
                        // Otherwise the first run of word characters, period, word characters,
                        // period is found and its trailing period dropped, so "2001.5.3" gives
                        // "2001.5". The pattern is not anchored: in "A-12.3.4" the match starts
                        // after the hyphen and gives "12.3". A number with fewer than two periods,
                        // such as "2001.5", is returned unchanged.
                        Regex oRegEx = new Regex(@"\w*\.\w*\.", RegexOptions.IgnoreCase);
                        Match oMatch = oRegEx.Match(strCatalogNumber);
                        if (oMatch.Success)
                        {
                            strAccess_Nbr = oMatch.Value.Substring(0, oMatch.Value.Length - 1);
                        }
                        else
                        {
                            strAccess_Nbr = strCatalogNumber;
                        }
                    }
                    break;
            }

            return strAccess_Nbr;
        }

        /// <summary>
        /// Calculates the access number based upon:
        ///		1) the value in the catalog number control
        ///     2) the accessCalcMethod.
        /// </summary>
        private String CalculateAccessNumber()
        {
            // With no associated control the empty string is passed, and every method returns it
            // as empty.
            String strCatalogNumber = string.Empty;

            if (this.associatedCatalogNumberControl != null)
            {
                strCatalogNumber = this.associatedCatalogNumberControl.CatalogNumber;
            }

            return AccessionNumberControl.CalculateAccessNumber(strCatalogNumber, this.accessCalcMethod);
        }

        public override void OnBindDataControlsFinished(EventArgs ea)
        {
            // Reads isControlEnabled as it stands when binding finishes, so Load's decision shows
            // only if Load ran before this.
            this.redControlHolderAcc1.Enabled = this.isControlEnabled;
            this.redControlHolderAcc2.Enabled = this.isControlEnabled;
            this.redControlHolderAcc3.Enabled = this.isControlEnabled;
            this.redControlHolderAccess_Nbr.Enabled = this.isControlEnabled;
        }

        private void AccessionNumberControl_Load(object sender, EventArgs e)
        {
            // Same designer guard as the constructor, so system options are read only at run time.
            if (!(Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign()))
            {
                this.UpdateAccessionNumberControl();
            }
        }

        private void MyInit()
        {
            // The three-part layout is used for the QUABEVIK customization unless the collection
            // sub-style contains "doi".
            if (SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK && this.dataDirectoryInfo.CustomCollectionSubStyle.ToString().ToLower().IndexOf("doi") == -1)
            {
                this.useTriPartiteNumber = true;
            }
            // Exactly one layout is visible, because both occupy the same area laid out in
            // InitializeComponent.
            if (this.useTriPartiteNumber)
            {
                this.redControlHolderAccess_Nbr.Visible = false;
                this.redControlHolderAcc1.Visible = true;
                this.redControlHolderAcc2.Visible = true;
                this.redControlHolderAcc3.Visible = true;
            }
            else
            {
                this.redControlHolderAccess_Nbr.Visible = true;
                this.redControlHolderAcc1.Visible = false;
                this.redControlHolderAcc2.Visible = false;
                this.redControlHolderAcc3.Visible = false;
            }

            // Enabled by default; Load may turn this off once the calculation method is known.
            this.isControlEnabled = true;
        }

        private void UpdateAccessionNumberControl()
        {
            // Same condition as MyInit, so the three-part layout always pairs with "quabevik",
            // which the Leave handler leaves alone; the early return also keeps the holders
            // enabled.
            if (SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK && this.dataDirectoryInfo.CustomCollectionSubStyle.ToString().ToLower().IndexOf("doi") == -1)
            {
                this.accessCalcMethod = "quabevik";
                return;
            }

            // Any exception, such as a missing option, is swallowed and leaves accessCalcMethod as
            // it was at that moment.
            try
            {
                // The option is a semicolon list. Its first entry is the default method, and an
                // entry tagged with the caption in brackets overrides it. For example,
                // "catalognumber;tripartite[fish]" with caption "Fish" gives "tripartite". Entries
                // are not trimmed, so spaces around a name stop it matching the comparisons below.
                string strAccessionNumberHandling = SystemOptions.Instance.AccessionNumberHandling.ToLower();
                string[] strParts = strAccessionNumberHandling.Split(new string[] { ";" }, StringSplitOptions.None);
                if (strParts.Length > 0)
                {
                    this.accessCalcMethod = strParts[0];
                }

                for (int i = 0; i < strParts.Length; i++)
                {
                    // The first tagged entry wins, and the tag is removed wherever it appears in
                    // that entry.
                    if (strParts[i].ToLower().Contains("[" + DataDirectoryInfo.Caption.ToLower() + "]"))
                    {
                        this.accessCalcMethod = strParts[i].ToLower().Replace("[" + DataDirectoryInfo.Caption.ToLower() + "]", "");
                        break;
                    }
                }
            }
            catch
            {
                // We tried.
            }

            // The calculated methods get disabled fields, since the Leave handler overwrites them
            // from the catalog number.
            if (this.accessCalcMethod == "catalognumber" || this.accessCalcMethod == "tripartite")
            {
                this.isControlEnabled = false;
            }
        }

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
        /// Lays the holders out in one 165 by 20 area. The single box spans it at x 0, while Acc1
        /// (56 wide at 0), Acc2 (40 at 62) and Acc3 (56 at 109) sit side by side and end at 109 +
        /// 56 = 165. All four start bound to OBJECTS until TableName changes them, and Load is
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.redControlHolderAccess_Nbr = new RedControlHolder();
            this.redControlHolderAcc1 = new RedControlHolder();
            this.redControlHolderAcc3 = new RedControlHolder();
            this.redControlHolderAcc2 = new RedControlHolder();
            this.SuspendLayout();
            // 
            // redControlHolderAccess_Nbr
            // 
            this.redControlHolderAccess_Nbr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderAccess_Nbr.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderAccess_Nbr, "ACCESS_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderAccess_Nbr, "OBJECTS");
            this.redControlHolderAccess_Nbr.CarryOver = false;
            this.redControlHolderAccess_Nbr.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderAccess_Nbr.DataDirectoryInfo = null;
            this.redControlHolderAccess_Nbr.FieldMetadata = null;
            this.redControlHolderAccess_Nbr.FieldName = "ACCESS_NBR";
            this.redControlHolderAccess_Nbr.Lexicon = null;
            this.redControlHolderAccess_Nbr.Location = new System.Drawing.Point(0, 0);
            this.redControlHolderAccess_Nbr.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderAccess_Nbr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderAccess_Nbr.Name = "redControlHolderAccess_Nbr";
            this.redControlHolderAccess_Nbr.OverRideAuthority = "";
            this.redControlHolderAccess_Nbr.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolderAccess_Nbr.ParentTerm = null;
            this.redControlHolderAccess_Nbr.ReadOnly = false;
            this.redControlHolderAccess_Nbr.Size = new System.Drawing.Size(165, 20);
            this.redControlHolderAccess_Nbr.TabIndex = 51;
            this.redControlHolderAccess_Nbr.TableName = "OBJECTS";
            // 
            // redControlHolderAcc1
            // 
            this.redControlHolderAcc1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderAcc1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderAcc1, "ACC1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderAcc1, "OBJECTS");
            this.redControlHolderAcc1.CarryOver = false;
            this.redControlHolderAcc1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderAcc1.DataDirectoryInfo = null;
            this.redControlHolderAcc1.FieldMetadata = null;
            this.redControlHolderAcc1.FieldName = "ACC1";
            this.redControlHolderAcc1.Lexicon = null;
            this.redControlHolderAcc1.Location = new System.Drawing.Point(0, 0);
            this.redControlHolderAcc1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderAcc1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderAcc1.Name = "redControlHolderAcc1";
            this.redControlHolderAcc1.OverRideAuthority = "";
            this.redControlHolderAcc1.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolderAcc1.ParentTerm = null;
            this.redControlHolderAcc1.ReadOnly = false;
            this.redControlHolderAcc1.Size = new System.Drawing.Size(56, 20);
            this.redControlHolderAcc1.TabIndex = 53;
            this.redControlHolderAcc1.TableName = "OBJECTS";
            // 
            // redControlHolderAcc3
            // 
            this.redControlHolderAcc3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderAcc3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderAcc3, "ACC3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderAcc3, "OBJECTS");
            this.redControlHolderAcc3.CarryOver = false;
            this.redControlHolderAcc3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderAcc3.DataDirectoryInfo = null;
            this.redControlHolderAcc3.FieldMetadata = null;
            this.redControlHolderAcc3.FieldName = "ACC3";
            this.redControlHolderAcc3.Lexicon = null;
            this.redControlHolderAcc3.Location = new System.Drawing.Point(109, 0);
            this.redControlHolderAcc3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderAcc3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderAcc3.Name = "redControlHolderAcc3";
            this.redControlHolderAcc3.OverRideAuthority = "";
            this.redControlHolderAcc3.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolderAcc3.ParentTerm = null;
            this.redControlHolderAcc3.ReadOnly = false;
            this.redControlHolderAcc3.Size = new System.Drawing.Size(56, 20);
            this.redControlHolderAcc3.TabIndex = 54;
            this.redControlHolderAcc3.TableName = "OBJECTS";
            // 
            // redControlHolderAcc2
            // 
            this.redControlHolderAcc2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderAcc2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderAcc2, "ACC2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderAcc2, "OBJECTS");
            this.redControlHolderAcc2.CarryOver = false;
            this.redControlHolderAcc2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderAcc2.DataDirectoryInfo = null;
            this.redControlHolderAcc2.FieldMetadata = null;
            this.redControlHolderAcc2.FieldName = "ACC2";
            this.redControlHolderAcc2.Lexicon = null;
            this.redControlHolderAcc2.Location = new System.Drawing.Point(62, 0);
            this.redControlHolderAcc2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderAcc2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderAcc2.Name = "redControlHolderAcc2";
            this.redControlHolderAcc2.OverRideAuthority = "";
            this.redControlHolderAcc2.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolderAcc2.ParentTerm = null;
            this.redControlHolderAcc2.ReadOnly = false;
            this.redControlHolderAcc2.Size = new System.Drawing.Size(40, 20);
            this.redControlHolderAcc2.TabIndex = 55;
            this.redControlHolderAcc2.TableName = "OBJECTS";
            // 
            // AccessionNumberControl
            // 
            this.Controls.Add(this.redControlHolderAcc2);
            this.Controls.Add(this.redControlHolderAcc3);
            this.Controls.Add(this.redControlHolderAcc1);
            this.Controls.Add(this.redControlHolderAccess_Nbr);
            this.Name = "AccessionNumberControl";
            this.Size = new System.Drawing.Size(165, 20);
            this.Load += new System.EventHandler(this.AccessionNumberControl_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
