/*
 * Shows one header row of fields from the OBJECTS table: the CAT_NAM name at the left, a record
 * status flag, the right-aligned CAT_NBR, and the ADD_DTE date. The labels are bound through the
 * inherited redDataBinding1, so they fill only when BindDataControls runs. The status flag is not
 * data-bound; it is filled separately through GetRecordStatus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// The title bar to describe views
	/// </summary>
	public class HeaderCollectionsSummary : Alvavik.WinUIHybrid.Controls.RedViewBase
	{
		private  Alvavik.WinUIHybrid.Controls.RedLabelData redLabelDataCatNbr;
		private  Alvavik.WinUIHybrid.Controls.RedLabelDate redLabelDate1;
		private  Alvavik.WinUIHybrid.Controls.RedLabelData redLabelData1;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Alvavik.WinUIHybrid.Controls.RecordDeacRestStatusFlag recordDeacRestStatusFlag1;
		
		public HeaderCollectionsSummary()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Adds nothing to the base binding, so the labels follow whatever record the base view
		/// currently holds.
		/// </summary>
		public override void BindDataControls()
		{            
			//NOTE ##### this needs to be run AFTER we set teh primary key else there is no data to bind to
			base.BindDataControls();
            
		}
		
		/// <summary>
		/// Callers must call this on its own, beside BindDataControls, because binding never
		/// touches the flag control; pass the same key that was bound so that the flag and the
		/// labels describe one record.
		/// </summary>
		public void GetRecordStatus(ViewSupplementals viewSupplementals, Object primaryKeyValue)
		{
			this.recordDeacRestStatusFlag1.GetRecordStatus(viewSupplementals, primaryKeyValue);
		}
		
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.redLabelDataCatNbr = new Alvavik.WinUIHybrid.Controls.RedLabelData();
			this.redLabelDate1 = new Alvavik.WinUIHybrid.Controls.RedLabelDate();
			this.redLabelData1 = new Alvavik.WinUIHybrid.Controls.RedLabelData();
			this.recordDeacRestStatusFlag1 = new Alvavik.WinUIHybrid.Controls.RecordDeacRestStatusFlag();
			this.SuspendLayout();
			// 
			// redLabelDataCatNbr
			// 
			this.redLabelDataCatNbr.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.redDataBinding1.SetBindingFieldName(this.redLabelDataCatNbr, "CAT_NBR");
			this.redDataBinding1.SetBindingProperty(this.redLabelDataCatNbr, "Text");
			this.redDataBinding1.SetBindingTableName(this.redLabelDataCatNbr, "OBJECTS");
			this.redLabelDataCatNbr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelDataCatNbr.Location = new System.Drawing.Point(370, 0);
			this.redLabelDataCatNbr.Name = "redLabelDataCatNbr";
			this.redLabelDataCatNbr.Size = new System.Drawing.Size(402, 16);
			this.redLabelDataCatNbr.TabIndex = 47;
			this.redLabelDataCatNbr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// redLabelDate1
			// 
			this.redLabelDate1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.redDataBinding1.SetBindingFieldName(this.redLabelDate1, "ADD_DTE");
			this.redDataBinding1.SetBindingProperty(this.redLabelDate1, "DateTime");
			this.redDataBinding1.SetBindingTableName(this.redLabelDate1, "OBJECTS");
			this.redLabelDate1.DateTime = new System.DateTime(((System.Int64)(0)));
			this.redLabelDate1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelDate1.Location = new System.Drawing.Point(798, 0);
			this.redLabelDate1.Name = "redLabelDate1";
			this.redLabelDate1.Size = new System.Drawing.Size(109, 16);
			this.redLabelDate1.TabIndex = 49;
			// 
			// redLabelData1
			// 
			this.redDataBinding1.SetBindingFieldName(this.redLabelData1, "CAT_NAM");
			this.redDataBinding1.SetBindingProperty(this.redLabelData1, "Text");
			this.redDataBinding1.SetBindingTableName(this.redLabelData1, "OBJECTS");
			this.redLabelData1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelData1.Location = new System.Drawing.Point(8, 0);
			this.redLabelData1.Name = "redLabelData1";
			this.redLabelData1.Size = new System.Drawing.Size(250, 16);
			this.redLabelData1.TabIndex = 50;
			// 
			// recordDeacRestStatusFlag1
			// 
			this.recordDeacRestStatusFlag1.Location = new System.Drawing.Point(270, 0);
			this.recordDeacRestStatusFlag1.Name = "recordDeacRestStatusFlag1";
			this.recordDeacRestStatusFlag1.Size = new System.Drawing.Size(131, 16);
			this.recordDeacRestStatusFlag1.TabIndex = 51;
			// 
			// HeaderCollectionsSummary
			// 
			this.Controls.Add(this.recordDeacRestStatusFlag1);
			this.Controls.Add(this.redLabelData1);
			this.Controls.Add(this.redLabelDate1);
			this.Controls.Add(this.redLabelDataCatNbr);
			this.Name = "HeaderCollectionsSummary";
			this.Size = new System.Drawing.Size(912, 16);
			this.ResumeLayout(false);

		}
		#endregion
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
		
		
	}
}
