/*
 * A dialog that lets the user pick an authority term to filter on. One constructor takes a
 * FieldMetadataManager and the other an IPseudoFieldMetadata. Each stores its argument, builds the
 * designer controls, configures the AuthorityField lookup through SetUpFields or
 * SetUpPseudoFields, and then clears its value. For a manager with more than one metadata entry, a
 * radio group lists the authority-typed record types, and picking one swaps the metadata the
 * lookup uses. OK or the Select/Close link copies the control's text into the public
 * SelectedAuthority, and cancel sets it to an empty string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for FormFilterAuthority.
	/// </summary>
	public class FormFilterAuthority : Alvavik.WinUIHybrid.Forms.FormOkCancel
	{
		#region Private Variables

		/// <summary>
		/// Passed on to AuthorityField once the designer has created it.
		/// </summary>
		private Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
		/// <summary>The passed in field metadata object for the authority control.</summary>
		private Alvavik.BusinessHybrid.FieldMetadataManager selectedField;
		/// <summary>The passed in pseudo field metadata object for the authority control.</summary>
		private Alvavik.BusinessHybrid.IPseudoFieldMetadata selectedPseudoField;
		/// <summary>
		/// Holds the record type currently chosen. It starts as the raw RecordType and is
		/// lowercased after a radio change.
		/// </summary>
		private string selectedType;
        /// <summary>The selected authority in the control.</summary>
        public string SelectedAuthority;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		/// <summary>
		/// Hidden by the designer and shown only when SetUpFields finds qualifying entries.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup RecordTypes;
		/// <summary>
		/// The lookup control whose text becomes SelectedAuthority.
		/// </summary>
		private RedControlHolder AuthorityField;
		private System.Windows.Forms.Label FieldLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel SaveAndClose;
		#endregion Private Variables

		#region Constructor

		/// <summary>
		/// Constructor, accepts DataDirectoryInfo and FieldMetadataManger object.
		/// </summary>
		/// <param name="DataDirectoryInfo"></param>
		/// <param name="SelectedField"></param>
		public FormFilterAuthority( Alvavik.BusinessHybrid.DataDirectoryInfo DataDirectoryInfo, Alvavik.BusinessHybrid.FieldMetadataManager SelectedField ) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			dataDirectoryInfo = DataDirectoryInfo;
			// This must be stored before SetUpFields runs, because that method reads it.
			selectedField = SelectedField;
			// AuthorityField does not exist until this runs, and the designer sets its
			// DataDirectoryInfo to null, so the next line has to come afterwards.
			InitializeComponent();

			AuthorityField.DataDirectoryInfo = dataDirectoryInfo;
			this.OKButtonText = "";
			this.HeaderCaption = "Filter Using Authority Terms";
			this.Text = Language.TranslateMessage( "Filter Using Authority Terms" );
			SetUpFields();
			// Runs after setup so the lookup starts empty whichever metadata was assigned.
			AuthorityField.ControlHandler.ControlHandled.EditValue = "";
		}

		/// <summary>
		/// Constructor, accepts DataDirectoryInfo and PseudoFieldMetadataObject.
		/// </summary>
		/// <param name="DataDirectoryInfo"></param>
		/// <param name="SelectedField"></param>
		public FormFilterAuthority( Alvavik.BusinessHybrid.DataDirectoryInfo DataDirectoryInfo, Alvavik.BusinessHybrid.IPseudoFieldMetadata SelectedField ) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			dataDirectoryInfo = DataDirectoryInfo;
			selectedPseudoField = SelectedField;
			InitializeComponent();
			
			AuthorityField.DataDirectoryInfo = dataDirectoryInfo;
			this.OKButtonText = "";
			this.HeaderCaption = "Filter Using Authority Terms";
			this.Text = Language.TranslateMessage( "Filter Using Authority Terms" );
			this.SetUpPseudoFields();
			AuthorityField.ControlHandler.ControlHandled.EditValue = "";
		}

        #endregion Constructor

        #region Setup

        /// <summary>
        /// Setup the available fields list based on the authority fields.
        /// </summary>
        private void SetUpFields()
		{
			// Numbers the qualifying entries. It serves as each radio item's value and marks the
			// first entry found.
			int count = 0;
			//Check how many fieldMetadatas the selecteField has
			if (selectedField.FieldMetadataHashtable.Count > 1 )
			{
				//run through the fields, for the authority types
				foreach( FieldMetadata fld in selectedField.FieldMetadataHashtable.Values )
				{
					//only use the fields who are authority types, and are not record type blank
					if( ( RedFieldTypeFunctions.IsAuthorityType( fld.RedFieldType) ) && ( fld.RecordType.ToLower() != "blank" ) )
					{
						//if first authority field found, then setup the initial controls, and the split between record type selection, etc.
						if( count == 0  )
						{
							//show the radio buttons for the record types.
							RecordTypes.Visible = true;
							selectedType = fld.RecordType;
							// A binder valid-list field is shown through the binder valid-list
							// control instead of its normal editor.
							if( fld.RedFieldType == ERedFieldType.BinderValidListField )
								AuthorityField.OverRideType = ERedFieldType.BinderValidListControl;
							AuthorityField.FieldMetadata = fld; 
							FieldLabel.Text = fld.FieldLabel;
						}
						//Add the record type to the radio group
						DevExpress.XtraEditors.Controls.RadioGroupItem rbi = new DevExpress.XtraEditors.Controls.RadioGroupItem( count, fld.RecordType );
						// The description keeps the record type's original case. The change
						// handler lowercases it to look up the hashtable, so for example "Book" is
						// shown and "book" is used as the key.
						RecordTypes.Properties.Items.Add( rbi );
						count++;
					}
				}
				//Select the first radio button
				RecordTypes.SelectedIndex = 0;
			}
			else
			{
				// With one metadata entry or none, the radio group stays hidden and the default
				// metadata drives the lookup.
				if( selectedField.RedFieldType == ERedFieldType.BinderValidListField )
					AuthorityField.OverRideType = ERedFieldType.BinderValidListControl;
				AuthorityField.FieldMetadata = selectedField.DefaultFieldMetadata;
				FieldLabel.Text = selectedField.DefaultFieldMetadata.FieldLabel;
			}
		}

        /// <summary>
        /// And the authority control for the pseudofield metadata.
        /// </summary>
        private void SetUpPseudoFields()
        {
            // Pseudo fields have no record types, so only the lookup and its label are configured.
            AuthorityField.FieldMetadata = selectedPseudoField;
            FieldLabel.Text = selectedPseudoField.FieldLabel;
            if (selectedPseudoField.RedFieldType == ERedFieldType.BinderValidListField)
                AuthorityField.OverRideType = ERedFieldType.BinderValidListControl;
        }

        #endregion Setup

        #region Standard Menu Event Processing

        /// <summary>
        /// OK button clicked.
        /// </summary>
        protected override void ok()
		{
			// The control's Text is taken, not its EditValue.
			SelectedAuthority = AuthorityField.ControlHandler.ControlHandled.Text;
			base.ok ();
		}

		/// <summary>
		/// Close button clicked.
		/// </summary>
		protected override void cancelForm()
		{
			// An empty string tells the caller that nothing was chosen.
			SelectedAuthority = "";
			base.cancelForm ();
		}

		#endregion Standard Menu Event Processing

		#region Control Handlers

		/// <summary>
		/// Record type selected, change the displayed control.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RecordTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The item's description is lowercased to form the hashtable key.
			selectedType = RecordTypes.Properties.Items[RecordTypes.SelectedIndex].Description.ToLower();
			AuthorityField.FieldMetadata = (FieldMetadata)selectedField.FieldMetadataHashtable[selectedType];
			// Any term entered under the previous record type is cleared, because it belonged to
			// other metadata.
			AuthorityField.ControlHandler.ControlHandled.EditValue = "";
			FieldLabel.Text = AuthorityField.FieldMetadata.FieldLabel;
		}

		#endregion Control Handlers

		/// <summary>
		/// This sets SelectedAuthority itself and then calls base.ok() directly, so the outcome
		/// matches the OK path.
		/// </summary>
		private void SaveAndClose_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			SelectedAuthority = AuthorityField.ControlHandler.ControlHandled.Text;
			base.ok ();
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only when disposing is true. The base Dispose
			// always runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFilterAuthority));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.label1 = new System.Windows.Forms.Label();
			this.FieldLabel = new System.Windows.Forms.Label();
			this.AuthorityField = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.RecordTypes = new DevExpress.XtraEditors.RadioGroup();
			this.SaveAndClose = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RecordTypes.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Appearance.Options.UseBackColor = true;
			this.panel2.Controls.Add(this.SaveAndClose);
			this.panel2.Size = new System.Drawing.Size(727, 28);
			this.panel2.Controls.SetChildIndex(this.SaveAndClose, 0);
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(727, 47);
			// 
			// defaultStyleController
			// 
			this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.defaultStyleController.Appearance.Options.UseFont = true;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.label1);
			this.panelControl1.Controls.Add(this.FieldLabel);
			this.panelControl1.Controls.Add(this.AuthorityField);
			this.panelControl1.Controls.Add(this.RecordTypes);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 47);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(727, 258);
			this.panelControl1.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label1.Location = new System.Drawing.Point(5, 192);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(717, 63);
			this.label1.TabIndex = 15;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// FieldLabel
			// 
			this.FieldLabel.Location = new System.Drawing.Point(14, 146);
			this.FieldLabel.Name = "FieldLabel";
			this.FieldLabel.Size = new System.Drawing.Size(173, 17);
			this.FieldLabel.TabIndex = 14;
			// 
			// AuthorityField
			// 
			this.AuthorityField.CarryOver = false;
			this.AuthorityField.CarryOverFromParent = false;
			this.AuthorityField.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookupLexicon;
			this.AuthorityField.DataDirectoryInfo = null;
			this.AuthorityField.FieldMetadata = null;
			this.AuthorityField.FieldName = "termlookup";
			this.AuthorityField.Lexicon = null;
			this.AuthorityField.Location = new System.Drawing.Point(233, 144);
			this.AuthorityField.Name = "AuthorityField";
			this.AuthorityField.OverRideAuthority = "";
			this.AuthorityField.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unused;
			this.AuthorityField.ParentTerm = null;
			this.AuthorityField.ReadOnly = false;
			this.AuthorityField.Size = new System.Drawing.Size(468, 22);
			this.AuthorityField.TabIndex = 4;
			this.AuthorityField.TableName = "system";
			// 
			// RecordTypes
			// 
			this.RecordTypes.Location = new System.Drawing.Point(230, 15);
			this.RecordTypes.Name = "RecordTypes";
			this.RecordTypes.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.RecordTypes.Properties.Appearance.Options.UseBackColor = true;
			this.RecordTypes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.RecordTypes.Size = new System.Drawing.Size(230, 93);
			this.RecordTypes.TabIndex = 0;
			this.RecordTypes.Visible = false;
			this.RecordTypes.SelectedIndexChanged += new System.EventHandler(this.RecordTypes_SelectedIndexChanged);
			// 
			// SaveAndClose
			// 
			this.SaveAndClose.AutoSize = true;
			this.SaveAndClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SaveAndClose.Location = new System.Drawing.Point(503, 6);
			this.SaveAndClose.Name = "SaveAndClose";
			this.SaveAndClose.Size = new System.Drawing.Size(66, 13);
			this.SaveAndClose.TabIndex = 9;
			this.SaveAndClose.TabStop = true;
			this.SaveAndClose.Text = "Select/Close";
			this.SaveAndClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SaveAndClose_LinkClicked);
			// 
			// FormFilterAuthority
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(727, 333);
			this.Controls.Add(this.panelControl1);
			this.LinkOKVisible = true;
			this.Name = "FormFilterAuthority";
			this.Text = "FormFilterAuthority";
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.RecordTypes.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
