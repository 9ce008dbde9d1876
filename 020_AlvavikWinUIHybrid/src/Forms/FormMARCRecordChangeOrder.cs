/*
 * Dialog for reordering the tags of one MARC record, with the editing done by an embedded
 * MARCRecordChangeOrder control. The keyed constructor calls this() first, so the designer builds
 * the control before the record is handed to it. Closing the form without cancelling saves the new
 * order through that control.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using AMS.Profile;

using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for FormMARCRecordChangeOrder.
	/// </summary>
	public class FormMARCRecordChangeOrder : FormOkCancel 
	{
		private System.ComponentModel.IContainer components = null;
		private Alvavik.WinUIHybrid.Controls.MARCRecordChangeOrder marcRecordChangeOrder1;

		public FormMARCRecordChangeOrder()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Passes the record key, table name, data directory and security scope to the control,
		/// which loads the record to reorder.
		/// </summary>
		public FormMARCRecordChangeOrder(int primaryKey, string tableName, DataDirectoryInfo directoryInfo, string securityScope) : this()
		{
			marcRecordChangeOrder1.SetMARCRecord(primaryKey, tableName, directoryInfo, securityScope);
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


		private void InitializeComponent()
		{
            this.marcRecordChangeOrder1 = new Alvavik.WinUIHybrid.Controls.MARCRecordChangeOrder();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // marcRecordChangeOrder1
            // 
            this.marcRecordChangeOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.marcRecordChangeOrder1.Location = new System.Drawing.Point(0, 47);
            this.marcRecordChangeOrder1.Name = "marcRecordChangeOrder1";
            this.marcRecordChangeOrder1.Size = new System.Drawing.Size(623, 258);
            this.marcRecordChangeOrder1.TabIndex = 4;
            // 
            // FormMARCRecordChangeOrder
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(623, 333);
            this.Controls.Add(this.marcRecordChangeOrder1);
            this.HeaderCaption = "Update order and click Save";
            this.HeaderSubCaption = "To change the order, select a tag and move it by clicking Move Up or Move Down";
            this.LinkOKVisible = true;
            this.Name = "FormMARCRecordChangeOrder";
            this.OKButtonText = "Save";
            this.Text = "Change MARC Tag Order";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.marcRecordChangeOrder1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.ResumeLayout(false);

		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Any close that is not a cancel, including closing the window directly, writes the
			// order before base.OnClosing runs.
			if (!IsCancelled())
			{
				SaveChanges();
			}

			base.OnClosing (e);
		}

		public bool SaveChanges()
		{
			// Returns whatever the embedded control reports from its own save.
			return marcRecordChangeOrder1.SaveChanges();
		}

	}
}
