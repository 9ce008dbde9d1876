/*
 * A date range picker offering three ways to choose a period: the last N months, the last N days,
 * or between two explicit dates. The radio group's EditValue (0, 1 or 2) is cast to
 * DateRangeRadioOptions, both to decide which editors are enabled and to compute the range.
 * BetweenBegin and BetweenEnd recompute the range on every read and return it as short date
 * strings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Alvavik.WinUIHybrid.Controls
{
	public class RecentDateRange : DevExpress.XtraEditors.XtraUserControl
	{
        #region UserControlDesignerGeneratedCode
        private DevExpress.XtraEditors.DateEdit dateEditBetweenBegin;
        private DevExpress.XtraEditors.DateEdit dateEditBetweenEnd;
        private DevExpress.XtraEditors.TextEdit textMonths;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        #endregion UserControlDesignerGeneratedCode

        // Exposed Members

        public string BetweenBegin
        {
            get
            {
                // Recomputed on each read, so the relative options are measured from the clock at
                // the moment of the call, and reading BetweenBegin and BetweenEnd separately takes
                // two readings of DateTime.Now.
                this.GetBetweenValues();
                return ((DateTime)betweenBegin).ToShortDateString();
            }
        }

        public string BetweenEnd
        {
            get
            {
                this.GetBetweenValues();
                return ((DateTime)betweenEnd).ToShortDateString();
            }
        }

        private void GetBetweenValues()
        {
            switch ((DateRangeRadioOptions)radioGroup1.EditValue)
            {
                case DateRangeRadioOptions.LastMonths:
                    // The month count is read from the text editor and negated. With textMonths at
                    // its default of "1", the start is one month before now; AddMonths moves a day
                    // that does not exist in the earlier month to that month's last day.
                    betweenBegin = DateTime.Now.AddMonths(-Convert.ToInt32(this.textMonths.EditValue));
                    betweenEnd = DateTime.Now;
                    break;
                case DateRangeRadioOptions.LastDays:
                    betweenBegin = DateTime.Now.AddDays(-Convert.ToInt32(this.textDays.EditValue));
                    betweenEnd = DateTime.Now;
                    break;
                case DateRangeRadioOptions.Between:
                    // Here the stored values are the objects the date editors hold, and the public
                    // getters cast them to DateTime.
                    betweenBegin = this.dateEditBetweenBegin.EditValue;
                    betweenEnd = this.dateEditBetweenEnd.EditValue;
                    break;
            }
        }

        object betweenBegin;
        object betweenEnd;

        /// <summary>
        /// The values match the radio group item values 0, 1 and 2 in InitializeComponent, which is
        /// what lets EditValue be cast to this enum.
        /// </summary>
        public enum DateRangeRadioOptions
        {
            LastMonths = 0,
            LastDays = 1,
            Between = 2
        }



		public RecentDateRange()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Set defaults
            this.UpdateControls();
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose( bool disposing )
		{
			if (disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraEditors.TextEdit textDays;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateEditBetweenBegin = new DevExpress.XtraEditors.DateEdit();
            this.dateEditBetweenEnd = new DevExpress.XtraEditors.DateEdit();
            this.textMonths = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.textDays = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBetweenBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBetweenEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMonths.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDays.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditBetweenBegin
            // 
            this.dateEditBetweenBegin.EditValue = new System.DateTime(2005, 2, 2, 0, 0, 0, 0);
            this.dateEditBetweenBegin.Location = new System.Drawing.Point(70, 58);
            this.dateEditBetweenBegin.Name = "dateEditBetweenBegin";
            this.dateEditBetweenBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditBetweenBegin.Size = new System.Drawing.Size(81, 22);
            this.dateEditBetweenBegin.TabIndex = 7;
            // 
            // dateEditBetweenEnd
            // 
            this.dateEditBetweenEnd.EditValue = new System.DateTime(2005, 2, 2, 0, 0, 0, 0);
            this.dateEditBetweenEnd.Location = new System.Drawing.Point(182, 58);
            this.dateEditBetweenEnd.Name = "dateEditBetweenEnd";
            this.dateEditBetweenEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditBetweenEnd.Size = new System.Drawing.Size(81, 22);
            this.dateEditBetweenEnd.TabIndex = 8;
            // 
            // textMonths
            // 
            this.textMonths.EditValue = "1";
            this.textMonths.Location = new System.Drawing.Point(82, 6);
            this.textMonths.Name = "textMonths";
            this.textMonths.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMonths.Size = new System.Drawing.Size(26, 22);
            this.textMonths.TabIndex = 6;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup1.EditValue = 0;
            this.radioGroup1.Location = new System.Drawing.Point(0, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "In the last               month(s)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "In the last                day(s)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Between                               and")});
            this.radioGroup1.Size = new System.Drawing.Size(288, 88);
            this.radioGroup1.TabIndex = 9;
            this.radioGroup1.EditValueChanged += new System.EventHandler(radioGroup1_EditValueChanged);
            // 
            // textDays
            // 
            this.textDays.EditValue = "1";
            this.textDays.Location = new System.Drawing.Point(82, 32);
            this.textDays.Name = "textDays";
            this.textDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textDays.Size = new System.Drawing.Size(26, 22);
            this.textDays.TabIndex = 10;
            // 
            // RecentDateRange
            // 
            this.Controls.Add(this.textDays);
            this.Controls.Add(this.dateEditBetweenBegin);
            this.Controls.Add(this.dateEditBetweenEnd);
            this.Controls.Add(this.textMonths);
            this.Controls.Add(this.radioGroup1);
            this.Name = "RecentDateRange";
            this.Size = new System.Drawing.Size(288, 88);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBetweenBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBetweenEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMonths.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDays.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        void UpdateControls()
        {
            // Enables only the editors that belong to the selected option and moves focus to the
            // first of them.
            switch ((DateRangeRadioOptions)this.radioGroup1.EditValue)
            {
                case DateRangeRadioOptions.LastMonths:
                    
                    this.textMonths.Enabled = true;
                    this.textDays.Enabled = false;
                    this.dateEditBetweenBegin.Enabled = false;
                    this.dateEditBetweenEnd.Enabled = false;

                    this.textMonths.Focus();

                    break;
                case DateRangeRadioOptions.LastDays:

                    this.textMonths.Enabled = false;
                    this.textDays.Enabled = true;
                    this.dateEditBetweenBegin.Enabled = false;
                    this.dateEditBetweenEnd.Enabled = false;

                    this.textDays.Focus();

                    break;
                case DateRangeRadioOptions.Between:

                    this.textMonths.Enabled = false;
                    this.textDays.Enabled = false;
                    this.dateEditBetweenBegin.Enabled = true;
                    this.dateEditBetweenEnd.Enabled = true;

                    this.dateEditBetweenBegin.Focus();

                    break;
            }
        }

     

        /// <summary>
        /// Keeps the enabled editors in step with the radio choice each time the user switches
        /// option.
        /// </summary>
        private void radioGroup1_EditValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateControls();
        }


	}

}
