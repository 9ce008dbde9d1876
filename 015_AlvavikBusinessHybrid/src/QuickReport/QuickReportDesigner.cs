/*
 * Hosts a report designer form. A DevExpress toolbox and property grid are both bound to one
 * design panel, and that panel opens the report object carried by the entity passed to the
 * constructor. The Save and Save As links write the edited layout to a fixed file, TempQRSave, in
 * the TEMP folder and then close the form. Save As first checks the typed name but does not use it
 * in the saved path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraNavBar;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;

namespace Alvavik.BusinessHybrid.QuickReport
{
	public class QuickReportDesigner : System.Windows.Forms.Form
    {
        #region Instance Properties and Constructors...
        private int ReportId;
		
        System.Windows.Forms.Panel panel1;
	    private DevExpress.XtraReports.UserDesigner.XRDesignToolBox xrDesignToolBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel linkSave;
		private System.Windows.Forms.LinkLabel linkSaveAs;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraReports.UserDesigner.XRDesignPanel xrDesignPanel1;
        private System.Windows.Forms.Splitter splitter2;
        private DevExpress.XtraReports.UserDesigner.XRDesignPropertyGrid xrDesignPropertyGrid1;
		private System.Windows.Forms.LinkLabel linkCancel;
		private QRdevExpress ReportEntity;
		private System.Windows.Forms.TextBox txtSaveAsName;
		private System.Windows.Forms.Label lblMessage;

		/// <summary>
		/// Character set that ReportNameValid searches for, kept as a char array for IndexOfAny.
		/// </summary>
		private string AlphaNumeric;

		private char[] anyOfAlphaNumeric;	
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

        /// <summary>
        /// InitializeComponent must run first because it creates xrDesignPanel1, which OpenReport
        /// then uses; the window title gets the entity's ReportName appended.
        /// </summary>
        public QuickReportDesigner(QRdevExpress reportEntity, int reportID)
        {
            InitializeComponent();
			// Only this constructor fills these fields, so ReportNameValid depends on the form
			// being built this way.
			AlphaNumeric = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
			anyOfAlphaNumeric = AlphaNumeric.ToCharArray();
			ReportEntity=reportEntity;
            ReportId = reportID;
            xrDesignPanel1.OpenReport(reportEntity.QR as DevExpress.XtraReports.UI.XtraReport);			
			this.Text=this.Text + " - " + ReportEntity.ReportName;
        }

        public QuickReportDesigner()
        {
            InitializeComponent();            
        }

        #endregion Instance Properties and Constructors...

        #region Component Designer generated code
        protected override void Dispose( bool disposing )
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
		}
		private void InitializeComponent()
		{			
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkCancel = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtSaveAsName = new System.Windows.Forms.TextBox();
            this.linkSaveAs = new System.Windows.Forms.LinkLabel();
            this.linkSave = new System.Windows.Forms.LinkLabel();
            this.xrDesignToolBox1 = new DevExpress.XtraReports.UserDesigner.XRDesignToolBox();
            this.xrDesignPanel1 = new DevExpress.XtraReports.UserDesigner.XRDesignPanel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.xrDesignPropertyGrid1 = new DevExpress.XtraReports.UserDesigner.XRDesignPropertyGrid();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignToolBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkCancel);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.xrDesignToolBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(168, 590);
            this.panel1.TabIndex = 0;
            // 
            // linkCancel
            // 
            this.linkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCancel.Location = new System.Drawing.Point(40, 560);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new System.Drawing.Size(72, 23);
            this.linkCancel.TabIndex = 2;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "Cancel";
            this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMessage);
            this.groupBox1.Controls.Add(this.txtSaveAsName);
            this.groupBox1.Controls.Add(this.linkSaveAs);
            this.groupBox1.Controls.Add(this.linkSave);
            this.groupBox1.Location = new System.Drawing.Point(8, 368);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 168);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Save Report Changes";
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(10, 112);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(134, 48);
            this.lblMessage.TabIndex = 3;
            // 
            // txtSaveAsName
            // 
            this.txtSaveAsName.Location = new System.Drawing.Point(8, 88);
            this.txtSaveAsName.Name = "txtSaveAsName";
            this.txtSaveAsName.Size = new System.Drawing.Size(136, 20);
            this.txtSaveAsName.TabIndex = 2;
            this.txtSaveAsName.TextChanged += new System.EventHandler(this.txtSaveAsName_TextChanged);
            // 
            // linkSaveAs
            // 
            this.linkSaveAs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSaveAs.Location = new System.Drawing.Point(24, 64);
            this.linkSaveAs.Name = "linkSaveAs";
            this.linkSaveAs.Size = new System.Drawing.Size(72, 23);
            this.linkSaveAs.TabIndex = 1;
            this.linkSaveAs.TabStop = true;
            this.linkSaveAs.Text = "Save As";
            this.linkSaveAs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSaveAs_LinkClicked);
            // 
            // linkSave
            // 
            this.linkSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSave.Location = new System.Drawing.Point(24, 24);
            this.linkSave.Name = "linkSave";
            this.linkSave.Size = new System.Drawing.Size(80, 23);
            this.linkSave.TabIndex = 0;
            this.linkSave.TabStop = true;
            this.linkSave.Text = "Save";
            this.linkSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
            // 
            // xrDesignToolBox1
            // 
            this.xrDesignToolBox1.ActiveGroup = null;
            this.xrDesignToolBox1.AllowSelectedLink = true;
            this.xrDesignToolBox1.Appearance.Background.Options.UseBackColor = true;
            this.xrDesignToolBox1.Appearance.Button.Options.UseBackColor = true;
            this.xrDesignToolBox1.Appearance.GroupBackground.Options.UseBackColor = true;
            this.xrDesignToolBox1.Appearance.GroupHeader.Options.UseBackColor = true;
            this.xrDesignToolBox1.Appearance.Item.Options.UseBackColor = true;
            this.xrDesignToolBox1.Appearance.ItemDisabled.Options.UseTextOptions = true;
            this.xrDesignToolBox1.Appearance.ItemDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xrDesignToolBox1.Appearance.ItemDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xrDesignToolBox1.Appearance.ItemPressed.Options.UseBackColor = true;
            this.xrDesignToolBox1.Appearance.NavigationPaneHeader.Options.UseBackColor = true;
            this.xrDesignToolBox1.HotTrackedItemCursor = Cursors.Arrow;
            this.xrDesignToolBox1.Location = new System.Drawing.Point(0, 0);
            this.xrDesignToolBox1.Name = "xrDesignToolBox1";
            this.xrDesignToolBox1.Size = new System.Drawing.Size(168, 320);
            this.xrDesignToolBox1.TabIndex = 0;
            this.xrDesignToolBox1.Text = "xrDesignToolBox1";
            this.xrDesignToolBox1.View = new DevExpress.XtraNavBar.ViewInfo.VSToolBoxViewInfoRegistrator();
            this.xrDesignToolBox1.XRDesignPanel = this.xrDesignPanel1;
            // 
            // xrDesignPanel1
            // 
            this.xrDesignPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xrDesignPanel1.Location = new System.Drawing.Point(171, 0);
            this.xrDesignPanel1.Name = "xrDesignPanel1";
            this.xrDesignPanel1.Size = new System.Drawing.Size(533, 590);
            this.xrDesignPanel1.TabIndex = 2;
            this.xrDesignPanel1.Text = "xrDesignPanel1";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(168, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 590);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(704, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 590);
            this.splitter2.TabIndex = 3;
            this.splitter2.TabStop = false;
            // 
            // xrDesignPropertyGrid1
            // 
            this.xrDesignPropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xrDesignPropertyGrid1.Location = new System.Drawing.Point(707, 0);
            this.xrDesignPropertyGrid1.Name = "xrDesignPropertyGrid1";
            this.xrDesignPropertyGrid1.Size = new System.Drawing.Size(149, 590);
            this.xrDesignPropertyGrid1.TabIndex = 4;
            this.xrDesignPropertyGrid1.XRDesignPanel = this.xrDesignPanel1;
            // 
            // QuickReportDesigner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(856, 590);
            this.Controls.Add(this.xrDesignPropertyGrid1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.xrDesignPanel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Name = "QuickReportDesigner";
            this.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("QuickReport Designer");
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xrDesignToolBox1)).EndInit();
            this.ResumeLayout(false);

		}		
        #endregion
		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{			
			// Starts the form through the parameterless constructor, so no report is opened and
			// ReportEntity stays unset.
			System.Windows.Forms.Application.Run(new QuickReportDesigner());
		}

		#region Causes document to save and become a template for use
		private void linkSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string tempfolder=System.Environment.GetEnvironmentVariable("TEMP");
			// The designer saves to whatever FileName holds, so the path is set just before
			// SaveReport; an unset TEMP variable gives null, leaving only "\TempQRSave".
			xrDesignPanel1.FileName=tempfolder + @"\TempQRSave";
            xrDesignPanel1.SaveReport();

            Close();
		}

		private void linkSaveAs_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The length test runs on the untrimmed text, so a whitespace-only name passes it. It
			// then fails validation: "  " trims to "", and IndexOfAny returns -1.
			if (txtSaveAsName.Text.Length < 1)
			{
				lblMessage.Text=Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Please enter a new report name.");
				return;
			}

			if (true==ReportNameValid(txtSaveAsName.Text.Trim()))
			{
				string tempfolder=System.Environment.GetEnvironmentVariable("TEMP");
				xrDesignPanel1.FileName=tempfolder + @"\TempQRSave";
                xrDesignPanel1.SaveReport();
				Close();
			}
			else
			{
				lblMessage.Text=Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Report Name must contain at least one alphanumeric character.");
			}
		}

		private bool ReportNameValid(string reportName)
		{			
			// True when any character is a Latin letter or digit: "-x-" finds 'x' at index 1,
			// while "---" returns -1.
			return (reportName.IndexOfAny(anyOfAlphaNumeric) > -1);
        }
		#endregion

		private void txtSaveAsName_TextChanged(object sender, System.EventArgs e)
		{
			// Clears a stale validation message as soon as the user edits the name.
			lblMessage.Text=String.Empty;
		}

		private void linkCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string tempfolder=System.Environment.GetEnvironmentVariable("TEMP");
			xrDesignPanel1.FileName=tempfolder + @"\TempQRSave";
            xrDesignPanel1.SaveReport();
			Close();
		}			
	}
}
