/*
 * A small panel where the user picks what happens when a record already exists in the destination:
 * ignore it, update the target record, or add a duplicate. The DuplicateRecordAction property maps
 * between the radio group's selected index and the controller enum in both directions. The public
 * allowDuplicateRecordAction flag overrides only the reading side.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace Alvavik.WinUIHybrid.Controls
{
	public class DuplicateRecordsAction : DevExpress.XtraEditors.XtraUserControl
	{
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private System.Windows.Forms.Label label3;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction DuplicateRecordAction
        {
            get
            {
				// When the flag is cleared, the radio choice is ignored and callers always get
				// UpdateDestination, whatever index the radio group holds.
				if (!allowDuplicateRecordAction)
					return Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.UpdateDestination;

				if(this.radioGroup1 != null)
				{
					switch(this.radioGroup1.SelectedIndex)
					{
						case 0:
							return Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.IgnoreDuplicate;
							
						case 1:
							return Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.UpdateDestination;

						case 2:
							return Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.AddDuplicate;
					}
				}
				// Reached when the index is outside 0 to 2, for example -1 when no item is
				// selected.
				return Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.Undefined;
            }
            set
            {
				if(this.radioGroup1 != null)
				{
					// Undefined, or any other value, matches no case and leaves the current
					// selection unchanged.
					switch(value)
					{
						case Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.IgnoreDuplicate:
							this.radioGroup1.SelectedIndex = 0;
							break;
							
						case Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.UpdateDestination:
							this.radioGroup1.SelectedIndex = 1;
							break;

						case Alvavik.WinUIHybrid.Controllers.DuplicateRecordAction.AddDuplicate:
							this.radioGroup1.SelectedIndex = 2;
							break;

					}
				}
			}
        }

		/// <summary>
		/// Read only by the getter; the setter and the radio group never look at it.
		/// </summary>
		public bool allowDuplicateRecordAction = true;

		public DuplicateRecordsAction()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// radioGroup1
			// 
			this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.radioGroup1.EditValue = 0;
			this.radioGroup1.Location = new System.Drawing.Point(8, 24);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Ignore duplicate record"),
																												new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Update the target record"),
																												new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Add a duplicate record\r\n")});
			this.radioGroup1.Size = new System.Drawing.Size(256, 64);
			this.radioGroup1.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(256, 23);
			this.label3.TabIndex = 5;
			this.label3.Text = "If record already exists in the destination...";
			// 
			// DuplicateRecordsAction
			// 
			this.Controls.Add(this.radioGroup1);
			this.Controls.Add(this.label3);
			this.Name = "DuplicateRecordsAction";
			this.Size = new System.Drawing.Size(272, 96);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
