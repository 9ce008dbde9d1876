/*
 * A dialog that hosts the MultiMedia control for a single record. The constructor passes the table
 * name, primary key, data directory and entities to the control; the dialog itself only sets its
 * header and buttons and has Close as its only labelled button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormMultiMedia : FormOkCancel
	{
		private System.ComponentModel.IContainer components;

		string tableName;
		int primaryKey;
		DataDirectoryInfo dataDirectoryInfo;
		EntitiesInfo entitiesInfo;

		public FormMultiMedia(  
			string TableName,
			int PrimaryKey,
			DataDirectoryInfo DataDirectoryInfo,
			EntitiesInfo EntitiesInfo)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			this.entitiesInfo = EntitiesInfo;

			HeaderCaption = "Multimedia File";
			// An empty text leaves the OK button without a caption, so Close is the only labelled
			// action.
			OKButtonText = "";
			CANCELButtonText = "Close";

			tableName = TableName;
			primaryKey = PrimaryKey;
			dataDirectoryInfo = DataDirectoryInfo;
			// Called after InitializeComponent, because multiMedia1 is created there and is null
			// before that call.
			this.multiMedia1.SetMediaKeys(tableName, primaryKey, dataDirectoryInfo, entitiesInfo);

		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{

		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 463);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Size = new System.Drawing.Size(743, 34);
            // 
            // panel1
            // 
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(743, 58);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // multiMedia1
            // 
            this.multiMedia1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.Location = new System.Drawing.Point(-1, 58);
            this.multiMedia1.Margin = new System.Windows.Forms.Padding(5);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(740, 403);
            this.multiMedia1.TabIndex = 4;
            // 
            // Form
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 497);
            this.Controls.Add(this.multiMedia1);
            this.LinkOKVisible = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(751, 542);
            this.Name = "FormMultiMedia";
            this.Text = "Multimedia";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.multiMedia1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion



        /// <summary>
        /// Created in InitializeComponent and anchored on all four sides, so it resizes with the
        /// dialog.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
	}
}
