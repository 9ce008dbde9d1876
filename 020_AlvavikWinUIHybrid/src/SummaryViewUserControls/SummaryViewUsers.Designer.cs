using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    partial class SummaryViewUsers
	{
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryViewUsers));
            this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
            this.linkLabelChangePassword = new System.Windows.Forms.LinkLabel();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.userSecurityView1 = new Alvavik.WinUIHybrid.Controls.UserSecurityView();
            this.headerSecuritySummary1 = new Alvavik.WinUIHybrid.Controls.HeaderSecuritySummary();
            this.headerSecuritySummary2 = new Alvavik.WinUIHybrid.Controls.HeaderSecuritySummary();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.TabIndex = 2;
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Appearance.Options.UseForeColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 370);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(631, 22);
            this.tableUpdateInformation1.TabIndex = 1;
            this.tableUpdateInformation1.TableName = "USERS";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // linkLabelChangePassword
            // 
            this.linkLabelChangePassword.AutoSize = true;
            this.linkLabelChangePassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelChangePassword.Location = new System.Drawing.Point(302, 21);
            this.linkLabelChangePassword.Name = "linkLabelChangePassword";
            this.linkLabelChangePassword.Size = new System.Drawing.Size(72, 13);
            this.linkLabelChangePassword.TabIndex = 1;
            this.linkLabelChangePassword.TabStop = true;
            this.linkLabelChangePassword.Text = "Set Password";
            this.linkLabelChangePassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChangePassword_LinkClicked);
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "USERNAME";
            this.redLabelCaption1.BindingTableName = "USERS";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 21);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption1.TabIndex = 5;
            this.redLabelCaption1.Text = "User ID";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "USERNAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "USERS");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "USERNAME";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(102, 16);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(152, 20);
            this.redControlHolder1.TabIndex = 0;
            this.redControlHolder1.TableName = "USERS";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "USERFULLNAME";
            this.redLabelCaption2.BindingTableName = "USERS";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 49);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption2.TabIndex = 7;
            this.redLabelCaption2.Text = "Full Name";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "USERFULLNAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "USERS");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "USERFULLNAME";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(102, 44);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(386, 20);
            this.redControlHolder2.TabIndex = 3;
            this.redControlHolder2.TableName = "USERS";
            this.redControlHolder2.Validating += new System.ComponentModel.CancelEventHandler(this.redControlHolder2_Validating);
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "USERTYPE";
            this.redLabelCaption3.BindingTableName = "USERS";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 77);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption3.TabIndex = 9;
            this.redLabelCaption3.Text = "User Type";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "USERTYPE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "USERS");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "USERTYPE";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(102, 72);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(152, 20);
            this.redControlHolder3.TabIndex = 4;
            this.redControlHolder3.TableName = "USERS";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 20);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(631, 350);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
            this.xtraTabPage1.Controls.Add(this.redControlHolder1);
            this.xtraTabPage1.Controls.Add(this.redControlHolder3);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
            this.xtraTabPage1.Controls.Add(this.linkLabelChangePassword);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(625, 322);
            this.xtraTabPage1.Text = "Main Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.userSecurityView1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(625, 322);
            this.xtraTabPage2.Text = "User Security Information";
            // 
            // userSecurityView1
            // 
            this.userSecurityView1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userSecurityView1.Appearance.Options.UseFont = true;
            this.userSecurityView1.CurrentSecurityScope = null;
            this.userSecurityView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userSecurityView1.Location = new System.Drawing.Point(0, 0);
            this.userSecurityView1.Name = "userSecurityView1";
            this.userSecurityView1.Size = new System.Drawing.Size(625, 322);
            this.userSecurityView1.TabIndex = 0;
            // 
            // headerSecuritySummary1
            // 
            this.headerSecuritySummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Read;
            this.headerSecuritySummary1.Entities = null;
            this.headerSecuritySummary1.Location = new System.Drawing.Point(249, 3);
            this.headerSecuritySummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerSecuritySummary1.ManualBindingChildren")));
            this.headerSecuritySummary1.Name = "headerSecuritySummary1";
            this.headerSecuritySummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerSecuritySummary1.SearchKeywords")));
            this.headerSecuritySummary1.Size = new System.Drawing.Size(353, 22);
            this.headerSecuritySummary1.TabIndex = 2;
            this.headerSecuritySummary1.UserHasExpectedRights = true;
            // 
            // headerSecuritySummary2
            // 
            this.headerSecuritySummary2.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Read;
            this.headerSecuritySummary2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerSecuritySummary2.Entities = null;
            this.headerSecuritySummary2.Location = new System.Drawing.Point(0, 0);
            this.headerSecuritySummary2.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerSecuritySummary2.ManualBindingChildren")));
            this.headerSecuritySummary2.Name = "headerSecuritySummary2";
            this.headerSecuritySummary2.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerSecuritySummary2.SearchKeywords")));
            this.headerSecuritySummary2.Size = new System.Drawing.Size(631, 20);
            this.headerSecuritySummary2.TabIndex = 3;
            this.headerSecuritySummary2.UserHasExpectedRights = true;
            // 
            // SummaryViewUsers
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.headerSecuritySummary2);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewUsers";
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.headerSecuritySummary2, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region Controls
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private System.Windows.Forms.LinkLabel linkLabelChangePassword;
        private RedLabelCaption redLabelCaption1;
        private RedControlHolder redControlHolder1;
        private RedLabelCaption redLabelCaption3;
        private RedControlHolder redControlHolder3;
        private RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolder2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private UserSecurityView userSecurityView1;
        private HeaderSecuritySummary headerSecuritySummary1;
        private HeaderSecuritySummary headerSecuritySummary2;
         #endregion
    }
}
