/*
 * A panel for choosing whether an update touches only records of one discipline or all records,
 * and which discipline. The lower radio group switches modes: index 0 limits records and shows the
 * discipline panel; index 1 hides that panel and uncovers a note about updating all records.
 * LoadControls replaces the discipline choices according to the customization and collection
 * style, and records whether any were offered. Class1 gives the chosen discipline only while
 * limiting is on.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class QUABEVIKSelectClass1 : XtraUserControl
	{
		private RadioGroup radioGroup1;
		private PanelControl panelControl1;
		private Label label1;
		private RadioGroup radioGroup2;
		private Label label2;
		private Label label3;
		private System.ComponentModel.Container components = null;

		#region Properties
		protected DataDirectoryInfo dataDirectoryInfo;
		/// <summary>
		/// Stays false until LoadControls runs, which then decides the final value.
		/// </summary>
		protected bool class1OptionsExist = false;
		public bool Class1OptionsExist
		{
			get
			{
				return this.class1OptionsExist;
			}
		}
		/// <summary>
		/// Returns null when all disciplines are chosen or none is picked; otherwise the item
		/// value, for example "GEOLOGY".
		/// </summary>
		public string Class1
		{
			get
			{
                if (LimitRecords == false || this.radioGroup1.EditValue == null) 
                    return null;
                else
                    return this.radioGroup1.EditValue.ToString();
			}
		}

        public bool LimitRecords
        {
            get 
            {
                // The designer sets EditValue to 0, so a new control starts in limiting mode.
                return this.radioGroup2.SelectedIndex == 0;
            }
        }

        public RadioGroup LimitRecordsRadioGroup
        {
            get
            {
                return this.radioGroup2;
            }
        }

        public RadioGroup Class1RadioGroup
        {
            get
            {
                return this.radioGroup1;
            }
        }
		#endregion

		#region Constructors and Destructors
		public QUABEVIKSelectClass1()
		{
			InitializeComponent();
		}
		
		public void LoadControls(DataDirectoryInfo dataDirectoryInfo)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			// Assumed true here and cleared by the final else branch when no list applies.
			this.class1OptionsExist = true;
			// Clearing drops the designer's placeholder items, whose values are null and could
			// never reach Class1.
			this.radioGroup1.Properties.Items.Clear();
			// The Hybrid discipline list is offered only under the LANVIREX customization; Hybrid
			// collections under any other customization get no options.
			if  ( Alvavik.BusinessHybrid.Customization.Instance.CustomizationType == CustomizationType.LANVIREX
				&& this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Hybrid
				)
			{
				// Value and caption are the same uppercase word; the value is what Class1 returns.
				this.radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] {
					new RadioGroupItem("ARCHEOLOGY", "ARCHEOLOGY"),
					new RadioGroupItem("ARCHIVES", "ARCHIVES"),
					new RadioGroupItem("ETHNOLOGY", "ETHNOLOGY"),
					new RadioGroupItem("HISTORY", "HISTORY")
					});
			}
			else if (this.dataDirectoryInfo.CollectionStyle == ECollectionStyle.Museum)
			{
				// A Museum collection gets this list under any customization.
				this.radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] {
					new RadioGroupItem("BIOLOGY", "BIOLOGY"),
					new RadioGroupItem("GEOLOGY", "GEOLOGY"),
					new RadioGroupItem("PALEONTOLOGY", "PALEONTOLOGY")
					});
			}
			else
			{
				// Reached for a Hybrid collection outside LANVIREX or any other collection style;
				// the list stays empty.
				this.class1OptionsExist = false;
			}
		}
        #endregion

        #region Component Designer generated code

        #region Disposal Code
        protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.radioGroup1 = new RadioGroup();
			this.panelControl1 = new PanelControl();
			this.label1 = new Label();
			this.radioGroup2 = new RadioGroup();
			this.label2 = new Label();
			this.label3 = new Label();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// radioGroup1
			// 
			this.radioGroup1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.radioGroup1.Location = new Point(14, 46);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(null, "Archeology"),
				new RadioGroupItem(null, "Archives"),
				new RadioGroupItem(null, "Ethnology"),
				new RadioGroupItem(null, "History")});
			this.radioGroup1.Size = new Size(276, 88);
			this.radioGroup1.TabIndex = 2;
			// 
			// panelControl1
			// 
			this.panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panelControl1.Controls.Add(this.label2);
			this.panelControl1.Controls.Add(this.label1);
			this.panelControl1.Controls.Add(this.radioGroup1);
			this.panelControl1.Location = new Point(8, 64);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(296, 248);
			this.panelControl1.TabIndex = 2;
			this.panelControl1.Text = "panelControl1";
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.label1.Location = new Point(14, 14);
			this.label1.Name = "label1";
			this.label1.Size = new Size(276, 23);
			this.label1.TabIndex = 1;
			this.label1.Text = "Select a discipline to limit records by:";
			// 
			// radioGroup2
			// 
			this.radioGroup2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.radioGroup2.EditValue = 0;
			this.radioGroup2.Location = new Point(8, 8);
			this.radioGroup2.Name = "radioGroup2";
			this.radioGroup2.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(0, "Only update records of a specific discipline"),
				new RadioGroupItem(1, "Update records of all disciplines")});
			this.radioGroup2.Size = new Size(296, 48);
			this.radioGroup2.TabIndex = 3;
			this.radioGroup2.SelectedIndexChanged += new EventHandler(this.radioGroup2_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label2.Location = new Point(16, 144);
			this.label2.Name = "label2";
			this.label2.Size = new Size(272, 96);
			this.label2.TabIndex = 3;
			this.label2.Text = "(Note: Only records with a matching discipline will be updated)";
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.label3.Location = new Point(24, 80);
			this.label3.Name = "label3";
			this.label3.Size = new Size(272, 216);
			this.label3.TabIndex = 4;
			this.label3.Text = "(Note: All records will be updated, but no discipline data will be updated)";
			// 
			// QUABEVIKSelectClass1
			// 
			this.Controls.Add(this.radioGroup2);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.label3);
			this.Name = "QUABEVIKSelectClass1";
			this.Size = new Size(312, 320);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
			this.ResumeLayout(false);
		}

        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // label3 lies under the panel in z-order, so hiding the panel reveals the all-records
            // note.
            this.panelControl1.Visible = LimitRecords;
        }
        #endregion

    }

}
