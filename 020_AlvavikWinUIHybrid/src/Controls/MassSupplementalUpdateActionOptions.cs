/*
 * Shows a label and a radio group listing the ways a mass supplemental update can act on each
 * catalog record, built from a SupplementalType. Assigning SupplementalType replaces the radio
 * items with those from GetRadioGroupItems, then resizes the group and the control to fit the new
 * item count. Each item's value is a MassSupplementalUpdateOption, so callers read the choice
 * through the RadioGroup property rather than from the displayed text.
 */
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class MassSupplementalUpdateActionOptions : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Radio group height given to each item; UpdateControlHeight multiplies it by the item
		/// count.
		/// </summary>
		public const int HeightNeededPerOption = 24;
		public const int BottomMargin = 8;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Callers read the selected item's value here, which is the MassSupplementalUpdateOption
		/// built for that choice.
		/// </summary>
		public DevExpress.XtraEditors.RadioGroup RadioGroup
		{
			get
			{
				return radioGroup1;
			}
		}

		public SupplementalType SupplementalType
		{
			set
			{
				// Clearing first drops the two sample items added in InitializeComponent, or those
				// from an earlier type, instead of appending to them.
				radioGroup1.Properties.Items.Clear();
				radioGroup1.Properties.Items.AddRange(GetRadioGroupItems(value));
				// Must follow the AddRange, since the height is derived from the new item count.
				UpdateControlHeight();
			}
		}

		private void UpdateControlHeight()
		{
			// Example: three items give the group 72 pixels and, with the designer's top of 32,
			// the control becomes 32 + 72 + 8 = 112 pixels high.
			radioGroup1.Height = HeightNeededPerOption * radioGroup1.Properties.Items.Count;
			this.Height = radioGroup1.Top + radioGroup1.Height + BottomMargin;
		}

		private DevExpress.XtraEditors.Controls.RadioGroupItem[] GetRadioGroupItems(Alvavik.BusinessHybrid.SupplementalType type)
		{
			// Each flag adds two items, an update/add and a delete, on top of the one add item, so
			// the array is sized exactly and every slot is filled; a submodule linker without
			// MatchingFields gets 1 + 2 + 0 = 3 items.
			int numberOfMatchOptions = (type.IsSubmoduleLinker? 2: 0)
				+ (type.MatchingFields != null? 2: 0);
			DevExpress.XtraEditors.Controls.RadioGroupItem[] arr = new DevExpress.XtraEditors.Controls.RadioGroupItem[1 + numberOfMatchOptions];
			Alvavik.BusinessHybrid.MassSupplementalUpdateOption massSupplementalUpdateOption;
			int count = 0;
			// History trackers asking for the special current match get an add-by-matching option
			// with no match fields and SpecialMatchForCurrent set, in place of the plain Add.
			if (type.IsHistoryTracker && type.ShouldUseSpecialMatchForCurrent)
			{
				massSupplementalUpdateOption = new Alvavik.BusinessHybrid.MassSupplementalUpdateOption(null, MassSupplementalUpdateActions.AddIfNecessaryByMatching, "Add new " + type.TypeName + " supplemental");
				massSupplementalUpdateOption.SpecialMatchForCurrent = true;
				arr[count++] = new DevExpress.XtraEditors.Controls.RadioGroupItem(massSupplementalUpdateOption, massSupplementalUpdateOption.ToString());
			}
			else
			{
                massSupplementalUpdateOption = new Alvavik.BusinessHybrid.MassSupplementalUpdateOption(null, MassSupplementalUpdateActions.Add, "Add new " + type.TypeName + " supplemental");
				arr[count++] = new DevExpress.XtraEditors.Controls.RadioGroupItem(massSupplementalUpdateOption, massSupplementalUpdateOption.ToString());
			}
			// Update/add options come before the deletes, each group ordered category side first,
			// then MatchingFields.
			if (type.IsSubmoduleLinker)
			{
				string[] matchingFieldsFromCategorySide = new string[] { "cat_fld1" };
                massSupplementalUpdateOption = new Alvavik.BusinessHybrid.MassSupplementalUpdateOption(matchingFieldsFromCategorySide, MassSupplementalUpdateActions.AddIfNecessaryByMatching, "Update/add " + type.TypeName + " supplemental (" + type.GetMatchingSummary(null, matchingFieldsFromCategorySide) + ")");
				arr[count++] = new DevExpress.XtraEditors.Controls.RadioGroupItem(massSupplementalUpdateOption, massSupplementalUpdateOption.ToString());
			}
			if (type.MatchingFields != null)
			{
                massSupplementalUpdateOption = new Alvavik.BusinessHybrid.MassSupplementalUpdateOption(type.MatchingFields, MassSupplementalUpdateActions.AddIfNecessaryByMatching, "Update/add " + type.TypeName + " supplemental (" + type.GetMatchingSummary(null, type.MatchingFields) + ")");
				arr[count++] = new DevExpress.XtraEditors.Controls.RadioGroupItem(massSupplementalUpdateOption, massSupplementalUpdateOption.ToString());
			}
			if (type.IsSubmoduleLinker)
			{
				string[] matchingFieldsFromCategorySide = new string[] { "cat_fld1" };
                massSupplementalUpdateOption = new Alvavik.BusinessHybrid.MassSupplementalUpdateOption(matchingFieldsFromCategorySide, MassSupplementalUpdateActions.DeleteByMatching, "Delete " + type.TypeName + " supplemental (" + type.GetMatchingSummary(null, matchingFieldsFromCategorySide) + ")");
				arr[count++] = new DevExpress.XtraEditors.Controls.RadioGroupItem(massSupplementalUpdateOption, massSupplementalUpdateOption.ToString());
			}
			if (type.MatchingFields != null)
			{
                massSupplementalUpdateOption = new Alvavik.BusinessHybrid.MassSupplementalUpdateOption(type.MatchingFields, MassSupplementalUpdateActions.DeleteByMatching, "Delete " + type.TypeName + " supplemental (" + type.GetMatchingSummary(null, type.MatchingFields) + ")");
				arr[count++] = new DevExpress.XtraEditors.Controls.RadioGroupItem(massSupplementalUpdateOption, massSupplementalUpdateOption.ToString());
			}
			return arr;
		}

		public MassSupplementalUpdateActionOptions()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose; the base class is
			// disposed in both cases.
			if( disposing )
			{
				if (components != null) 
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
            this.label1 = new System.Windows.Forms.Label();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(624, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "For each catalog record I want to";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup1.Location = new System.Drawing.Point(8, 32);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Add a LOCATION supplemental"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Update/add a LOCATION supplemental (by matching REASON, START DATE, END DATE, a" +
                    "nd LOCATION fields)")});
            this.radioGroup1.Size = new System.Drawing.Size(624, 48);
            this.radioGroup1.TabIndex = 3;
            // 
            // MassSupplementalUpdateActionOptions
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioGroup1);
            this.Name = "MassSupplementalUpdateActionOptions";
            this.Size = new System.Drawing.Size(640, 88);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
