/*
 * A WinForms user control that edits one FACILITY record through designer-built caption and field
 * boxes, each bound by field name, and keeps the facility key and type space consistent with each
 * other. When the acronym box is validated on a new or duplicated record, a fresh facility key is
 * fetched for that acronym and written to both the record and the key box. Setting the key then
 * forces or clears the type space. Validating the type space box rejects any value that breaks the
 * pairing of key 0 with type space "U".
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using Alvavik.WinUIHybrid.Forms;
	using Alvavik.CommonHybrid;
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.ACP;
	using Alvavik.WinUIHybrid.Controls;

    public class SummaryViewFacility : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewFacilityBase
	{
        /// <summary>
        /// The type space text that the validator pairs with facility key 0; SetFacilityKey checks
        /// and writes the same text as a literal "U".
        /// </summary>
        public const string UnitTypeSpaceText = "U";

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the acronym box and the key box, with their captions, in a separate group at the
        /// top right of the control.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private RedLabelCaption redLabelCaption1;
        private RedControlHolder redControlHolder1;
        private RedLabelCaption redLabelCaption8;
        private RedControlHolder redControlHolder8;
        private RedLabelCaption redLabelCaption2;
        private RedLabelCaption redLabelCaption3;
        private RedControlHolder redControlHolder2;
        private RedControlHolder redControlHolder3;
        private RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolder4;
        private RedLabelCaption redLabelCaption5;
        private RedControlHolder redControlHolder5;
        private RedLabelCaption redLabelCaption6;
        private RedControlHolder redControlHolder6;
        private RedLabelCaption redLabelCaption7;
        private RedControlHolder redControlHolder7;
        private RedLabelCaption redLabelCaption9;
        private RedControlHolder redControlHolder9;
        private RedLabelCaption redLabelCaption10;
        private RedControlHolder redControlHolder10;
        private RedLabelCaption redLabelCaption11;
        private RedControlHolder redControlHolder11;
        private RedLabelCaption redLabelCaption12;
        private RedControlHolder redControlHolder12;
        private RedLabelCaption redLabelCaption13;
        private RedControlHolder redControlHolder13;
        private RedLabelCaption redLabelCaption14;
        private RedLabelCaption redLabelCaption15;
        private RedControlHolder redControlHolder14;
        private RedControlHolder redControlHolder15;
        private RedLabelCaption redLabelCaption16;
        private RedControlHolder redControlHolder16;
        private RedLabelCaption redLabelCaption17;
        private RedControlHolder redControlHolder17;
        private RedLabelCaption redLabelCaption18;
        private RedControlHolder redControlHolder18;
        private RedLabelCaption redLabelCaption19;
        private RedControlHolder redControlHolder19;
        private RedLabelCaption redLabelCaption20;
        private RedControlHolder redControlHolder20;
        private RedLabelCaption redLabelCaption21;
        private RedControlHolder redControlHolder21;
        private TableUpdateInformation tableUpdateInformation1;

		public SummaryViewFacility()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Runs after the acronym box passes validation. Only a new or duplicated record with a
        /// non-empty acronym gets a key from FacilityData for that acronym and data directory, so
        /// changing the acronym of an existing record leaves its key as it is.
        /// </summary>
        private void redControlHolder8_Validated(object sender, System.EventArgs e)
        {
            if (((_facility)this.FacilityDataInstance).s_Acronym != string.Empty &&
                (this.DataAccessMode == EDataAccessMode.New ||
                 this.DataAccessMode == EDataAccessMode.Duplicate))
            {
                SetFacilityKey(FacilityData.GetNextFacilityKey(this.dataDirectoryInfo, ((_facility)this.FacilityDataInstance).s_Acronym));
            }
        }

        /// <summary>
        /// Writes the key to the record and the key box, then keeps the type space in step. Key 0
        /// forces "U", while any other key clears a "U" type space to null and leaves other values
        /// alone. Example: key 7 with type space "U" ends with a null type space, but key 7 with
        /// "B" keeps "B".
        /// </summary>
        private void SetFacilityKey(int facilityKey)
        {
            ((_facility)this.FacilityDataInstance).Fackey = facilityKey;
            this.redControlHolder1.MainControl.EditValue = facilityKey;
            if (facilityKey == 0)
            {
                SetTypeSpace("U");
            }
            else
            {
                if (((_facility)this.FacilityDataInstance).s_Typespace == "U")
                {
                    SetTypeSpace(null);
                }
            }
        }

        private void SetTypeSpace(string typeSpace)
        {
            // A null argument marks the typespace column as null in the record instead of storing
            // a value; the box shows the argument either way.
            if (typeSpace != null)
            {
                ((_facility)this.FacilityDataInstance).Typespace = typeSpace;
            }
            else
            {
                this.FacilityDataInstance.SetColumnNull("typespace");
            }
            this.redControlHolder4.MainControl.EditValue = typeSpace;
        }

        private void redControlHolder4_Validating(object sender, CancelEventArgs e)
        {
            // The check applies only when the record has a key and the box holds a string, so an
            // unset key or a non-string value passes without a message.
            if (this.FacilityDataInstance.IsColumnNull("fackey")==false && this.redControlHolder4.MainControl.EditValue is string)
            {
                // Key 0 accepts only "U"; for example, key 0 with "B" shows the message and
                // cancels validation, which keeps focus in the box.
                if (((_facility)this.FacilityDataInstance).Fackey == 0 && this.redControlHolder4.MainControl.EditValue.ToString() != SummaryViewFacility.UnitTypeSpaceText)
                {
                    QuickForms.NormalMessage("Only typespace U is valid for facility 0");
                    e.Cancel = true;
                }

                // This is the reverse rule: a nonzero key with "U" is refused in the same way.
                if (((_facility)this.FacilityDataInstance).Fackey != 0 && this.redControlHolder4.MainControl.EditValue.ToString() == SummaryViewFacility.UnitTypeSpaceText)
                {
                    QuickForms.NormalMessage("Typespace U is only valid for facility 0");
                    e.Cancel = true;
                }
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on explicit disposal; the base disposal runs
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 291);
			this.saveCancelPanel1.Size = new System.Drawing.Size(603, 20);
			this.saveCancelPanel1.TabIndex = 20;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.redLabelCaption1);
			this.groupControl1.Controls.Add(this.redControlHolder1);
			this.groupControl1.Controls.Add(this.redLabelCaption8);
			this.groupControl1.Controls.Add(this.redControlHolder8);
			this.groupControl1.Location = new System.Drawing.Point(411, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.ShowCaption = false;
			this.groupControl1.Size = new System.Drawing.Size(190, 55);
			this.groupControl1.TabIndex = 0;
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.BindingFieldName = "FACKEY";
			this.redLabelCaption1.BindingTableName = "FACILITY";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(2, 28);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(86, 20);
			this.redLabelCaption1.TabIndex = 90;
			this.redLabelCaption1.Text = "Unit/Facility";
			this.redLabelCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// redControlHolder1
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "FACKEY");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "FACILITY");
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "FACKEY";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(94, 28);
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(86, 20);
			this.redControlHolder1.TabIndex = 1;
			this.redControlHolder1.TableName = "FACILITY";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "ACRONYM";
			this.redLabelCaption8.BindingTableName = "FACILITY";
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
			this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "FACILITY");
			this.redControlHolder8.CarryOver = false;
			this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder8.DataDirectoryInfo = null;
			this.redControlHolder8.FieldMetadata = null;
			this.redControlHolder8.FieldName = "ACRONYM";
			this.redControlHolder8.Lexicon = null;
			this.redControlHolder8.Location = new System.Drawing.Point(94, 5);
			this.redControlHolder8.Name = "redControlHolder8";
			this.redControlHolder8.OverRideAuthority = "";
			this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder8.ParentTerm = null;
			this.redControlHolder8.ReadOnly = false;
			this.redControlHolder8.Size = new System.Drawing.Size(86, 20);
			this.redControlHolder8.TabIndex = 0;
			this.redControlHolder8.TableName = "FACILITY";
			this.redControlHolder8.Validated += new System.EventHandler(this.redControlHolder8_Validated);
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.BindingFieldName = "COMP1";
			this.redLabelCaption2.BindingTableName = "FACILITY";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(10, 176);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption2.TabIndex = 99;
			this.redLabelCaption2.Text = "1) Comp. by";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "COMPDT1";
			this.redLabelCaption3.BindingTableName = "FACILITY";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(411, 176);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(88, 17);
			this.redLabelCaption3.TabIndex = 100;
			this.redLabelCaption3.Text = "1) Date";
			this.redLabelCaption3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// redControlHolder2
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "COMPDT1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "FACILITY");
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "COMPDT1";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(505, 176);
			this.redControlHolder2.Name = "redControlHolder2";
			this.redControlHolder2.OverRideAuthority = "";
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redControlHolder2.Size = new System.Drawing.Size(86, 20);
			this.redControlHolder2.TabIndex = 15;
			this.redControlHolder2.TableName = "FACILITY";
			// 
			// redControlHolder3
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "COMP1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "FACILITY");
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "COMP1";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(103, 173);
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(296, 20);
			this.redControlHolder3.TabIndex = 14;
			this.redControlHolder3.TableName = "FACILITY";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.BindingFieldName = "TYPESPACE";
			this.redLabelCaption4.BindingTableName = "FACILITY";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(10, 12);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption4.TabIndex = 102;
			this.redLabelCaption4.Text = "Type Space";
			// 
			// redControlHolder4
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "TYPESPACE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "FACILITY");
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "TYPESPACE";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(103, 12);
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redControlHolder4.Size = new System.Drawing.Size(113, 20);
			this.redControlHolder4.TabIndex = 1;
			this.redControlHolder4.TableName = "FACILITY";
			this.redControlHolder4.Validating += new System.ComponentModel.CancelEventHandler(this.redControlHolder4_Validating);
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "BUREAU";
			this.redLabelCaption5.BindingTableName = "FACILITY";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(225, 12);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption5.TabIndex = 104;
			this.redLabelCaption5.Text = "QUABEVIK Facility";
			// 
			// redControlHolder5
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "BUREAU");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "FACILITY");
			this.redControlHolder5.CarryOver = false;
			this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder5.DataDirectoryInfo = null;
			this.redControlHolder5.FieldMetadata = null;
			this.redControlHolder5.FieldName = "BUREAU";
			this.redControlHolder5.Lexicon = null;
			this.redControlHolder5.Location = new System.Drawing.Point(318, 12);
			this.redControlHolder5.Name = "redControlHolder5";
			this.redControlHolder5.OverRideAuthority = "";
			this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder5.ParentTerm = null;
			this.redControlHolder5.ReadOnly = false;
			this.redControlHolder5.Size = new System.Drawing.Size(81, 20);
			this.redControlHolder5.TabIndex = 2;
			this.redControlHolder5.TableName = "FACILITY";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "PARKNAME";
			this.redLabelCaption6.BindingTableName = "FACILITY";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(10, 35);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption6.TabIndex = 106;
			this.redLabelCaption6.Text = "Facility";
			// 
			// redControlHolder6
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "PARKNAME");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "FACILITY");
			this.redControlHolder6.CarryOver = false;
			this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder6.DataDirectoryInfo = null;
			this.redControlHolder6.FieldMetadata = null;
			this.redControlHolder6.FieldName = "PARKNAME";
			this.redControlHolder6.Lexicon = null;
			this.redControlHolder6.Location = new System.Drawing.Point(103, 35);
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redControlHolder6.Size = new System.Drawing.Size(296, 20);
			this.redControlHolder6.TabIndex = 3;
			this.redControlHolder6.TableName = "FACILITY";
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "ADD1";
			this.redLabelCaption7.BindingTableName = "FACILITY";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(10, 58);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption7.TabIndex = 108;
			this.redLabelCaption7.Text = "Address 1";
			// 
			// redControlHolder7
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "ADD1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "FACILITY");
			this.redControlHolder7.CarryOver = false;
			this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder7.DataDirectoryInfo = null;
			this.redControlHolder7.FieldMetadata = null;
			this.redControlHolder7.FieldName = "ADD1";
			this.redControlHolder7.Lexicon = null;
			this.redControlHolder7.Location = new System.Drawing.Point(103, 58);
			this.redControlHolder7.Name = "redControlHolder7";
			this.redControlHolder7.OverRideAuthority = "";
			this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder7.ParentTerm = null;
			this.redControlHolder7.ReadOnly = false;
			this.redControlHolder7.Size = new System.Drawing.Size(296, 20);
			this.redControlHolder7.TabIndex = 4;
			this.redControlHolder7.TableName = "FACILITY";
			// 
			// redLabelCaption9
			// 
			this.redLabelCaption9.BindingFieldName = "STREET";
			this.redLabelCaption9.BindingTableName = "FACILITY";
			this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption9.Location = new System.Drawing.Point(10, 81);
			this.redLabelCaption9.Name = "redLabelCaption9";
			this.redLabelCaption9.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption9.TabIndex = 110;
			this.redLabelCaption9.Text = "Address 2";
			// 
			// redControlHolder9
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "STREET");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "FACILITY");
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "STREET";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(103, 81);
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = false;
			this.redControlHolder9.Size = new System.Drawing.Size(296, 20);
			this.redControlHolder9.TabIndex = 5;
			this.redControlHolder9.TableName = "FACILITY";
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.BindingFieldName = "TELEPHONE";
			this.redLabelCaption10.BindingTableName = "FACILITY";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(10, 130);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption10.TabIndex = 112;
			this.redLabelCaption10.Text = "Telephone";
			// 
			// redControlHolder10
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "TELEPHONE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "FACILITY");
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "TELEPHONE";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(103, 127);
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redControlHolder10.Size = new System.Drawing.Size(148, 20);
			this.redControlHolder10.TabIndex = 10;
			this.redControlHolder10.TableName = "FACILITY";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.BindingFieldName = "TITLE1";
			this.redLabelCaption11.BindingTableName = "FACILITY";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(10, 196);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption11.TabIndex = 114;
			this.redLabelCaption11.Text = "1) Title";
			// 
			// redControlHolder11
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "TITLE1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "FACILITY");
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "TITLE1";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(103, 196);
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(296, 20);
			this.redControlHolder11.TabIndex = 16;
			this.redControlHolder11.TableName = "FACILITY";
			// 
			// redLabelCaption12
			// 
			this.redLabelCaption12.BindingFieldName = "CITY";
			this.redLabelCaption12.BindingTableName = "FACILITY";
			this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption12.Location = new System.Drawing.Point(10, 104);
			this.redLabelCaption12.Name = "redLabelCaption12";
			this.redLabelCaption12.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption12.TabIndex = 116;
			this.redLabelCaption12.Text = "City";
			// 
			// redControlHolder12
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "CITY");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "FACILITY");
			this.redControlHolder12.CarryOver = false;
			this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder12.DataDirectoryInfo = null;
			this.redControlHolder12.FieldMetadata = null;
			this.redControlHolder12.FieldName = "CITY";
			this.redControlHolder12.Lexicon = null;
			this.redControlHolder12.Location = new System.Drawing.Point(103, 104);
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redControlHolder12.Size = new System.Drawing.Size(148, 20);
			this.redControlHolder12.TabIndex = 7;
			this.redControlHolder12.TableName = "FACILITY";
			// 
			// redLabelCaption13
			// 
			this.redLabelCaption13.BindingFieldName = "TITLE2";
			this.redLabelCaption13.BindingTableName = "FACILITY";
			this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption13.Location = new System.Drawing.Point(10, 242);
			this.redLabelCaption13.Name = "redLabelCaption13";
			this.redLabelCaption13.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption13.TabIndex = 122;
			this.redLabelCaption13.Text = "2) Title";
			// 
			// redControlHolder13
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "TITLE2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "FACILITY");
			this.redControlHolder13.CarryOver = false;
			this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder13.DataDirectoryInfo = null;
			this.redControlHolder13.FieldMetadata = null;
			this.redControlHolder13.FieldName = "TITLE2";
			this.redControlHolder13.Lexicon = null;
			this.redControlHolder13.Location = new System.Drawing.Point(103, 242);
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redControlHolder13.Size = new System.Drawing.Size(296, 20);
			this.redControlHolder13.TabIndex = 19;
			this.redControlHolder13.TableName = "FACILITY";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.BindingFieldName = "COMP2";
			this.redLabelCaption14.BindingTableName = "FACILITY";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(10, 222);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption14.TabIndex = 119;
			this.redLabelCaption14.Text = "2) Comp. by";
			// 
			// redLabelCaption15
			// 
			this.redLabelCaption15.BindingFieldName = "COMPDT2";
			this.redLabelCaption15.BindingTableName = "FACILITY";
			this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption15.Location = new System.Drawing.Point(411, 222);
			this.redLabelCaption15.Name = "redLabelCaption15";
			this.redLabelCaption15.Size = new System.Drawing.Size(88, 17);
			this.redLabelCaption15.TabIndex = 120;
			this.redLabelCaption15.Text = "2) Date";
			this.redLabelCaption15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// redControlHolder14
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "COMPDT2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "FACILITY");
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "COMPDT2";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(505, 222);
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(86, 20);
			this.redControlHolder14.TabIndex = 18;
			this.redControlHolder14.TableName = "FACILITY";
			// 
			// redControlHolder15
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "COMP2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "FACILITY");
			this.redControlHolder15.CarryOver = false;
			this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder15.DataDirectoryInfo = null;
			this.redControlHolder15.FieldMetadata = null;
			this.redControlHolder15.FieldName = "COMP2";
			this.redControlHolder15.Lexicon = null;
			this.redControlHolder15.Location = new System.Drawing.Point(103, 219);
			this.redControlHolder15.Name = "redControlHolder15";
			this.redControlHolder15.OverRideAuthority = "";
			this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder15.ParentTerm = null;
			this.redControlHolder15.ReadOnly = false;
			this.redControlHolder15.Size = new System.Drawing.Size(296, 20);
			this.redControlHolder15.TabIndex = 17;
			this.redControlHolder15.TableName = "FACILITY";
			// 
			// redLabelCaption16
			// 
			this.redLabelCaption16.BindingFieldName = "FAX";
			this.redLabelCaption16.BindingTableName = "FACILITY";
			this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption16.Location = new System.Drawing.Point(10, 153);
			this.redLabelCaption16.Name = "redLabelCaption16";
			this.redLabelCaption16.Size = new System.Drawing.Size(87, 17);
			this.redLabelCaption16.TabIndex = 124;
			this.redLabelCaption16.Text = "Fax";
			// 
			// redControlHolder16
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "FAX");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "FACILITY");
			this.redControlHolder16.CarryOver = false;
			this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder16.DataDirectoryInfo = null;
			this.redControlHolder16.FieldMetadata = null;
			this.redControlHolder16.FieldName = "FAX";
			this.redControlHolder16.Lexicon = null;
			this.redControlHolder16.Location = new System.Drawing.Point(103, 150);
			this.redControlHolder16.Name = "redControlHolder16";
			this.redControlHolder16.OverRideAuthority = "";
			this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder16.ParentTerm = null;
			this.redControlHolder16.ReadOnly = false;
			this.redControlHolder16.Size = new System.Drawing.Size(148, 20);
			this.redControlHolder16.TabIndex = 12;
			this.redControlHolder16.TableName = "FACILITY";
			// 
			// redLabelCaption17
			// 
			this.redLabelCaption17.BindingFieldName = "FAXEXT";
			this.redLabelCaption17.BindingTableName = "FACILITY";
			this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption17.Location = new System.Drawing.Point(265, 153);
			this.redLabelCaption17.Name = "redLabelCaption17";
			this.redLabelCaption17.Size = new System.Drawing.Size(69, 17);
			this.redLabelCaption17.TabIndex = 130;
			this.redLabelCaption17.Text = "Fax ext.";
			// 
			// redControlHolder17
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "FAXEXT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "FACILITY");
			this.redControlHolder17.CarryOver = false;
			this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder17.DataDirectoryInfo = null;
			this.redControlHolder17.FieldMetadata = null;
			this.redControlHolder17.FieldName = "FAXEXT";
			this.redControlHolder17.Lexicon = null;
			this.redControlHolder17.Location = new System.Drawing.Point(340, 150);
			this.redControlHolder17.Name = "redControlHolder17";
			this.redControlHolder17.OverRideAuthority = "";
			this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder17.ParentTerm = null;
			this.redControlHolder17.ReadOnly = false;
			this.redControlHolder17.Size = new System.Drawing.Size(59, 20);
			this.redControlHolder17.TabIndex = 13;
			this.redControlHolder17.TableName = "FACILITY";
			// 
			// redLabelCaption18
			// 
			this.redLabelCaption18.BindingFieldName = "STATE";
			this.redLabelCaption18.BindingTableName = "FACILITY";
			this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption18.Location = new System.Drawing.Point(265, 104);
			this.redLabelCaption18.Name = "redLabelCaption18";
			this.redLabelCaption18.Size = new System.Drawing.Size(69, 17);
			this.redLabelCaption18.TabIndex = 128;
			this.redLabelCaption18.Text = "State";
			// 
			// redControlHolder18
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "STATE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "FACILITY");
			this.redControlHolder18.CarryOver = false;
			this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder18.DataDirectoryInfo = null;
			this.redControlHolder18.FieldMetadata = null;
			this.redControlHolder18.FieldName = "STATE";
			this.redControlHolder18.Lexicon = null;
			this.redControlHolder18.Location = new System.Drawing.Point(340, 104);
			this.redControlHolder18.Name = "redControlHolder18";
			this.redControlHolder18.OverRideAuthority = "";
			this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder18.ParentTerm = null;
			this.redControlHolder18.ReadOnly = false;
			this.redControlHolder18.Size = new System.Drawing.Size(59, 20);
			this.redControlHolder18.TabIndex = 8;
			this.redControlHolder18.TableName = "FACILITY";
			// 
			// redLabelCaption19
			// 
			this.redLabelCaption19.BindingFieldName = "TELEXT";
			this.redLabelCaption19.BindingTableName = "FACILITY";
			this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption19.Location = new System.Drawing.Point(265, 130);
			this.redLabelCaption19.Name = "redLabelCaption19";
			this.redLabelCaption19.Size = new System.Drawing.Size(69, 17);
			this.redLabelCaption19.TabIndex = 126;
			this.redLabelCaption19.Text = "Extension";
			// 
			// redControlHolder19
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "TELEXT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "FACILITY");
			this.redControlHolder19.CarryOver = false;
			this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder19.DataDirectoryInfo = null;
			this.redControlHolder19.FieldMetadata = null;
			this.redControlHolder19.FieldName = "TELEXT";
			this.redControlHolder19.Lexicon = null;
			this.redControlHolder19.Location = new System.Drawing.Point(340, 127);
			this.redControlHolder19.Name = "redControlHolder19";
			this.redControlHolder19.OverRideAuthority = "";
			this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder19.ParentTerm = null;
			this.redControlHolder19.ReadOnly = false;
			this.redControlHolder19.Size = new System.Drawing.Size(59, 20);
			this.redControlHolder19.TabIndex = 11;
			this.redControlHolder19.TableName = "FACILITY";
			// 
			// redLabelCaption20
			// 
			this.redLabelCaption20.BindingFieldName = "ASSET_NBR";
			this.redLabelCaption20.BindingTableName = "FACILITY";
			this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption20.Location = new System.Drawing.Point(400, 81);
			this.redLabelCaption20.Name = "redLabelCaption20";
			this.redLabelCaption20.Size = new System.Drawing.Size(99, 17);
			this.redLabelCaption20.TabIndex = 134;
			this.redLabelCaption20.Text = "FMSS Asset Nbr";
			this.redLabelCaption20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// redControlHolder20
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "ASSET_NBR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "FACILITY");
			this.redControlHolder20.CarryOver = false;
			this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder20.DataDirectoryInfo = null;
			this.redControlHolder20.FieldMetadata = null;
			this.redControlHolder20.FieldName = "ASSET_NBR";
			this.redControlHolder20.Lexicon = null;
			this.redControlHolder20.Location = new System.Drawing.Point(505, 81);
			this.redControlHolder20.Name = "redControlHolder20";
			this.redControlHolder20.OverRideAuthority = "";
			this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder20.ParentTerm = null;
			this.redControlHolder20.ReadOnly = false;
			this.redControlHolder20.Size = new System.Drawing.Size(86, 20);
			this.redControlHolder20.TabIndex = 6;
			this.redControlHolder20.TableName = "FACILITY";
			// 
			// redLabelCaption21
			// 
			this.redLabelCaption21.BindingFieldName = "ZIP";
			this.redLabelCaption21.BindingTableName = "FACILITY";
			this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption21.Location = new System.Drawing.Point(411, 107);
			this.redLabelCaption21.Name = "redLabelCaption21";
			this.redLabelCaption21.Size = new System.Drawing.Size(88, 17);
			this.redLabelCaption21.TabIndex = 132;
			this.redLabelCaption21.Text = "Zip";
			this.redLabelCaption21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// redControlHolder21
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "ZIP");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "FACILITY");
			this.redControlHolder21.CarryOver = false;
			this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder21.DataDirectoryInfo = null;
			this.redControlHolder21.FieldMetadata = null;
			this.redControlHolder21.FieldName = "ZIP";
			this.redControlHolder21.Lexicon = null;
			this.redControlHolder21.Location = new System.Drawing.Point(505, 104);
			this.redControlHolder21.Name = "redControlHolder21";
			this.redControlHolder21.OverRideAuthority = "";
			this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Text;
			this.redControlHolder21.ParentTerm = null;
			this.redControlHolder21.ReadOnly = false;
			this.redControlHolder21.Size = new System.Drawing.Size(86, 20);
			this.redControlHolder21.TabIndex = 9;
			this.redControlHolder21.TableName = "FACILITY";
			// 
			// tableUpdateInformation1
			// 
			this.tableUpdateInformation1.AddedBy = "";
			this.tableUpdateInformation1.AddedOn = "";
			// 
			// tableUpdateInformation1.Appearance
			// 
			this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
			this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
			this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 268);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(603, 23);
			this.tableUpdateInformation1.TabIndex = 135;
			this.tableUpdateInformation1.TableName = "FACILITY";
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// SummaryViewFacility
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.tableUpdateInformation1);
			this.Controls.Add(this.redLabelCaption20);
			this.Controls.Add(this.redControlHolder20);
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
			this.Controls.Add(this.redLabelCaption5);
			this.Controls.Add(this.redControlHolder5);
			this.Controls.Add(this.redLabelCaption4);
			this.Controls.Add(this.redControlHolder4);
			this.Controls.Add(this.redLabelCaption2);
			this.Controls.Add(this.redLabelCaption3);
			this.Controls.Add(this.redControlHolder2);
			this.Controls.Add(this.redControlHolder3);
			this.Controls.Add(this.groupControl1);
			this.Name = "SummaryViewFacility";
			this.Size = new System.Drawing.Size(603, 311);
			this.Controls.SetChildIndex(this.groupControl1, 0);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.redControlHolder3, 0);
			this.Controls.SetChildIndex(this.redControlHolder2, 0);
			this.Controls.SetChildIndex(this.redLabelCaption3, 0);
			this.Controls.SetChildIndex(this.redLabelCaption2, 0);
			this.Controls.SetChildIndex(this.redControlHolder4, 0);
			this.Controls.SetChildIndex(this.redLabelCaption4, 0);
			this.Controls.SetChildIndex(this.redControlHolder5, 0);
			this.Controls.SetChildIndex(this.redLabelCaption5, 0);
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
			this.Controls.SetChildIndex(this.redControlHolder20, 0);
			this.Controls.SetChildIndex(this.redLabelCaption20, 0);
			this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
    }
}
