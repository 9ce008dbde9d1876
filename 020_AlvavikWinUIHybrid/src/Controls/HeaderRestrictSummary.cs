using System.Windows.Forms;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Header showing RES_NBR from RESTRICT. redDataBinding1 is inherited from RedViewBase, whose
	/// constructor runs before InitializeComponent uses it.
	/// </summary>
	public class HeaderRestrictSummary : RedViewBase
	{
		/// <summary>
		/// Anchored top-right: 312 + 216 = 528 leaves an 8 px margin in the 536 px header as it
		/// resizes.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelDataCatNbr;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HeaderRestrictSummary()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		// <summary>
		// This function sets up data binding for the controls.
		// </summary>
		public override void BindDataControls()
		{
            // Adds nothing; the binding is set up in InitializeComponent.
            base.BindDataControls();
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
            this.redLabelDataCatNbr = new Alvavik.WinUIHybrid.Controls.RedLabelData();
            this.SuspendLayout();
            // 
            // redLabelDataCatNbr
            // 
            this.redLabelDataCatNbr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.redDataBinding1.SetBindingFieldName(this.redLabelDataCatNbr, "RES_NBR");
            this.redDataBinding1.SetBindingProperty(this.redLabelDataCatNbr, "Text");
            this.redDataBinding1.SetBindingTableName(this.redLabelDataCatNbr, "RESTRICT");
            this.redLabelDataCatNbr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelDataCatNbr.Location = new System.Drawing.Point(312, 0);
            this.redLabelDataCatNbr.Name = "redLabelDataCatNbr";
            this.redLabelDataCatNbr.Size = new System.Drawing.Size(216, 16);
            this.redLabelDataCatNbr.TabIndex = 47;
            this.redLabelDataCatNbr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HeaderRestrictSummary
            // 
            this.Controls.Add(this.redLabelDataCatNbr);
            this.Name = "HeaderRestrictSummary";
            this.Size = new System.Drawing.Size(536, 16);
            this.ResumeLayout(false);

		}
		#endregion

    }
}
