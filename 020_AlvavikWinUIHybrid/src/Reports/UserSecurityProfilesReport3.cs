/*
 * Prints one block per row of the UserSecurity table, showing the user's name, type, domain,
 * rights text and feature check boxes. Each block is followed by a table of that user's module
 * permissions (Full, View, Modify, Add, Delete), which comes from the
 * FK_UserSecurity_ModuleSecurity relation. Both the report and the nested band read from one
 * designer-created dataset. The page header carries a title and the print date, and the footer
 * carries the page number. The constructor builds the layout and then picks the top heading from
 * SystemOptions.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIControls;

#endregion

namespace Alvavik.WinUIHybrid.Reports
{
    /// <summary>
    /// The layout is fixed in InitializeComponent. The constructor only changes the top header line
    /// after the layout exists.
    /// </summary>
    public class UserSecurityProfilesReport3 : XtraReport
    {
        /// <summary>
        /// Released in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Master band that repeats once per UserSecurity row. Label text comes from "Text"
        /// bindings and check box state comes from "CheckState" bindings on that row's columns.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox7;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox8;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox9;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox10;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox11;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox12;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox13;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox14;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox15;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox16;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox17;
        /// <summary>
        /// The one dataset that both the report (DataMember "UserSecurity") and DetailReport use as
        /// DataSource. The nested rows resolve through its relation, so it needs to hold the
        /// related module rows as well as the user rows.
        /// </summary>
        private global::Alvavik.BusinessHybrid.Security.DataSet_UserSecurityProfile2 dataSet_UserSecurityProfile21;
        /// <summary>
        /// Prints the child module rows of the current user. PageBreak.AfterBand puts a page break
        /// after each user's module table.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox3;
        /// <summary>
        /// Prints the column headings above each user's module rows. Its cell weights match those
        /// of the detail row, so the headings line up with the check boxes.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox18;

        /// <summary>
        /// Gives callers this report's own dataset instance. Rows in it are what the bands print.
        /// </summary>
        public DataSet_UserSecurityProfile2 DataSet { get { return dataSet_UserSecurityProfile21; } }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Report Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrCheckBox2 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox7 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox8 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox9 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox10 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox11 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox12 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox13 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox14 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox15 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox16 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox17 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox18 = new DevExpress.XtraReports.UI.XRCheckBox();
            dataSet_UserSecurityProfile21 = new global::Alvavik.BusinessHybrid.Security.DataSet_UserSecurityProfile2();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox6 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox5 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox4 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox1 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox3 = new DevExpress.XtraReports.UI.XRCheckBox();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(dataSet_UserSecurityProfile21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
//
// Detail
//
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrCheckBox2, xrLabel17, xrLabel18, xrLabel19, xrLabel20, xrLabel21, xrLabel16, xrLabel13, xrLabel10, xrCheckBox7, xrCheckBox8, xrCheckBox9, xrCheckBox10, xrCheckBox11, xrCheckBox12, xrCheckBox13, xrCheckBox14, xrCheckBox15, xrCheckBox16, xrCheckBox17, xrLabel8, xrLabel5, xrLabel6, xrLabel9, xrLabel4, xrLabel7, xrCheckBox18});
            Detail.Height = 272;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrCheckBox2
//
            xrCheckBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.Financial")});
            xrCheckBox2.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox2.Location = new System.Drawing.Point(8, 117);
            xrCheckBox2.Name = "xrCheckBox2";
            xrCheckBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox2.Size = new System.Drawing.Size(217, 17);
            xrCheckBox2.Text = "Restricted Information";
//
// xrLabel17
//
            xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSecurity.GeneralRights")});
            xrLabel17.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel17.Location = new System.Drawing.Point(117, 75);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.Size = new System.Drawing.Size(533, 17);
            xrLabel17.Text = "xrLabel15";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel18
//
            xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSecurity.Scope")});
            xrLabel18.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel18.Location = new System.Drawing.Point(117, 58);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.Size = new System.Drawing.Size(533, 17);
            xrLabel18.Text = "xrLabel14";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel19
//
            xrLabel19.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel19.Location = new System.Drawing.Point(0, 58);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.Size = new System.Drawing.Size(117, 17);
            xrLabel19.Text = "Domain:";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel20
//
            xrLabel20.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel20.Location = new System.Drawing.Point(0, 92);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.Size = new System.Drawing.Size(117, 17);
            xrLabel20.Text = "Specific Rights:";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel21
//
            xrLabel21.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel21.Location = new System.Drawing.Point(0, 75);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.Size = new System.Drawing.Size(117, 17);
            xrLabel21.Text = "General Rights:";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel16
//
            xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSecurity.Groups")});
            xrLabel16.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel16.Location = new System.Drawing.Point(117, 225);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.Size = new System.Drawing.Size(533, 17);
            xrLabel16.Text = "xrLabel16";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel13
//
            xrLabel13.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel13.Location = new System.Drawing.Point(0, 225);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.Size = new System.Drawing.Size(117, 17);
            xrLabel13.Text = "Groups:";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel10
//
            xrLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel10.Location = new System.Drawing.Point(0, 250);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.Size = new System.Drawing.Size(292, 17);
            xrLabel10.Text = "Advanced User Security Settings";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrCheckBox7
//
            xrCheckBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.Circulation")});
            xrCheckBox7.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox7.Location = new System.Drawing.Point(242, 183);
            xrCheckBox7.Name = "xrCheckBox7";
            xrCheckBox7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox7.Size = new System.Drawing.Size(217, 17);
            xrCheckBox7.Text = "Circulation";
//
// xrCheckBox8
//
            xrCheckBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.Lexicon")});
            xrCheckBox8.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox8.Location = new System.Drawing.Point(242, 133);
            xrCheckBox8.Name = "xrCheckBox8";
            xrCheckBox8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox8.Size = new System.Drawing.Size(217, 17);
            xrCheckBox8.Text = "Lexicon";
//
// xrCheckBox9
//
            xrCheckBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.ChangeLabels")});
            xrCheckBox9.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox9.Location = new System.Drawing.Point(242, 167);
            xrCheckBox9.Name = "xrCheckBox9";
            xrCheckBox9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox9.Size = new System.Drawing.Size(217, 17);
            xrCheckBox9.Text = "Change Field Labels";
//
// xrCheckBox10
//
            xrCheckBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.FieldHelp")});
            xrCheckBox10.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox10.Location = new System.Drawing.Point(242, 150);
            xrCheckBox10.Name = "xrCheckBox10";
            xrCheckBox10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox10.Size = new System.Drawing.Size(217, 17);
            xrCheckBox10.Text = "Edit Field Help";
//
// xrCheckBox11
//
            xrCheckBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.ConservationLab")});
            xrCheckBox11.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox11.Location = new System.Drawing.Point(242, 200);
            xrCheckBox11.Name = "xrCheckBox11";
            xrCheckBox11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox11.Size = new System.Drawing.Size(217, 17);
            xrCheckBox11.Text = "Conservation Lab Functions";
            xrCheckBox11.Visible = false;
//
// xrCheckBox12
//
            xrCheckBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.AuthorityTables")});
            xrCheckBox12.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox12.Location = new System.Drawing.Point(242, 117);
            xrCheckBox12.Name = "xrCheckBox12";
            xrCheckBox12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox12.Size = new System.Drawing.Size(217, 17);
            xrCheckBox12.Text = "Authority Tables";
//
// xrCheckBox13
//
            xrCheckBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.PublicSearch")});
            xrCheckBox13.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox13.Location = new System.Drawing.Point(8, 200);
            xrCheckBox13.Name = "xrCheckBox13";
            xrCheckBox13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox13.Size = new System.Drawing.Size(217, 17);
            xrCheckBox13.Text = "Public Search";
//
// xrCheckBox14
//
            xrCheckBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.QuickEntry")});
            xrCheckBox14.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox14.Location = new System.Drawing.Point(8, 183);
            xrCheckBox14.Name = "xrCheckBox14";
            xrCheckBox14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox14.Size = new System.Drawing.Size(217, 17);
            xrCheckBox14.Text = "Quick Entry";
//
// xrCheckBox15
//
            xrCheckBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.ModifyAll")});
            xrCheckBox15.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox15.Location = new System.Drawing.Point(8, 167);
            xrCheckBox15.Name = "xrCheckBox15";
            xrCheckBox15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox15.Size = new System.Drawing.Size(217, 17);
            xrCheckBox15.Text = "Modify All";
//
// xrCheckBox16
//
            xrCheckBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.LockedTables")});
            xrCheckBox16.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox16.Location = new System.Drawing.Point(8, 150);
            xrCheckBox16.Name = "xrCheckBox16";
            xrCheckBox16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox16.Size = new System.Drawing.Size(217, 17);
            xrCheckBox16.Text = "Locked Tables";
//
// xrCheckBox17
//
            xrCheckBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.Reports")});
            xrCheckBox17.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox17.Location = new System.Drawing.Point(8, 133);
            xrCheckBox17.Name = "xrCheckBox17";
            xrCheckBox17.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox17.Size = new System.Drawing.Size(217, 17);
            xrCheckBox17.Text = "Reports";
//
// xrLabel8
//
            xrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSecurity.UserFullName")});
            xrLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel8.Location = new System.Drawing.Point(117, 17);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.Size = new System.Drawing.Size(533, 17);
            xrLabel8.Text = "xrLabel8";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel5
//
            xrLabel5.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel5.Location = new System.Drawing.Point(0, 33);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.Size = new System.Drawing.Size(117, 18);
            xrLabel5.Text = "User Type:";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel6
//
            xrLabel6.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel6.Location = new System.Drawing.Point(0, 17);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.Size = new System.Drawing.Size(117, 17);
            xrLabel6.Text = "Full Name:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel9
//
            xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSecurity.UserType")});
            xrLabel9.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel9.Location = new System.Drawing.Point(117, 33);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.Size = new System.Drawing.Size(533, 18);
            xrLabel9.Text = "xrLabel9";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel4
//
            xrLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel4.Location = new System.Drawing.Point(0, 0);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.Size = new System.Drawing.Size(117, 17);
            xrLabel4.Text = "User ID:";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel7
//
            xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSecurity.UserName")});
            xrLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel7.Location = new System.Drawing.Point(117, 0);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.Size = new System.Drawing.Size(533, 17);
            xrLabel7.Text = "xrLabel7";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrCheckBox18
//
            xrCheckBox18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.ImpotExport")});
            xrCheckBox18.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrCheckBox18.Location = new System.Drawing.Point(483, 117);
            xrCheckBox18.Name = "xrCheckBox18";
            xrCheckBox18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrCheckBox18.Size = new System.Drawing.Size(192, 17);
            xrCheckBox18.Text = "Import/Export";
//
// dataSet_UserSecurityProfile21
//
            dataSet_UserSecurityProfile21.DataSetName = "DataSet_UserSecurityProfile2";
            dataSet_UserSecurityProfile21.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
//
// PageHeader
//
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrLabel3, xrPageInfo1, xrLabel2, xrLabel1});
            PageHeader.Height = 75;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel3
//
            xrLabel3.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrLabel3.Location = new System.Drawing.Point(225, 50);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.Size = new System.Drawing.Size(116, 25);
            xrLabel3.Text = "Date of Report:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
//
// xrPageInfo1
//
            xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrPageInfo1.Format = "{0:d}";
            xrPageInfo1.Location = new System.Drawing.Point(358, 50);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.Size = new System.Drawing.Size(92, 25);
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrLabel2
//
            xrLabel2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            xrLabel2.Location = new System.Drawing.Point(158, 25);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.Size = new System.Drawing.Size(333, 25);
            xrLabel2.Text = "USER SECURITY PROFILES";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
//
// xrLabel1
//
            xrLabel1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            xrLabel1.Location = new System.Drawing.Point(125, 0);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.Size = new System.Drawing.Size(408, 25);
            xrLabel1.Text = "Automated National Catalog System";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
//
// PageFooter
//
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrPageInfo2});
            PageFooter.Height = 33;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrPageInfo2
//
            xrPageInfo2.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrPageInfo2.Location = new System.Drawing.Point(300, 8);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            xrPageInfo2.Size = new System.Drawing.Size(50, 25);
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
//
// DetailReport
//
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {Detail1, GroupHeader1});
            DetailReport.DataMember = "UserSecurity.FK_UserSecurity_ModuleSecurity";
            DetailReport.DataSource = dataSet_UserSecurityProfile21;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            DetailReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            DetailReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// Detail1
//
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrTable1});
            Detail1.Height = 23;
            Detail1.Name = "Detail1";
            Detail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrTable1
//
            xrTable1.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrTable1.Location = new System.Drawing.Point(0, 0);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {xrTableRow1});
            xrTable1.Size = new System.Drawing.Size(646, 23);
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrTableRow1
//
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell4, xrTableCell1, xrTableCell5, xrTableCell7, xrTableCell3, xrTableCell2});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow1.Weight = 1;
//
// xrTableCell4
//
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserSecurity.FK_UserSecurity_ModuleSecurity.ModuleCaption")});
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell4.Weight = 0.39628482972136225;
//
// xrTableCell1
//
            xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrCheckBox6});
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell1.Weight = 0.12074303405572756;
//
// xrCheckBox6
//
            xrCheckBox6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.FK_UserSecurity_ModuleSecurity.Full")});
            xrCheckBox6.Location = new System.Drawing.Point(33, 0);
            xrCheckBox6.Name = "xrCheckBox6";
            xrCheckBox6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrCheckBox6.Size = new System.Drawing.Size(78, 25);
            xrCheckBox6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
//
// xrTableCell5
//
            xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrCheckBox5});
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell5.Weight = 0.12074303405572756;
//
// xrCheckBox5
//
            xrCheckBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.FK_UserSecurity_ModuleSecurity.View")});
            xrCheckBox5.Location = new System.Drawing.Point(33, 0);
            xrCheckBox5.Name = "xrCheckBox5";
            xrCheckBox5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrCheckBox5.Size = new System.Drawing.Size(78, 25);
//
// xrTableCell7
//
            xrTableCell7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrCheckBox4});
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell7.Weight = 0.12074303405572756;
//
// xrCheckBox4
//
            xrCheckBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.FK_UserSecurity_ModuleSecurity.Modify")});
            xrCheckBox4.Location = new System.Drawing.Point(33, 0);
            xrCheckBox4.Name = "xrCheckBox4";
            xrCheckBox4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrCheckBox4.Size = new System.Drawing.Size(78, 25);
//
// xrTableCell3
//
            xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrCheckBox1});
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell3.Weight = 0.12074303405572756;
//
// xrCheckBox1
//
            xrCheckBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.FK_UserSecurity_ModuleSecurity.Add")});
            xrCheckBox1.Location = new System.Drawing.Point(33, 0);
            xrCheckBox1.Name = "xrCheckBox1";
            xrCheckBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrCheckBox1.Size = new System.Drawing.Size(78, 25);
//
// xrTableCell2
//
            xrTableCell2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrCheckBox3});
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell2.Weight = 0.12074303405572756;
//
// xrCheckBox3
//
            xrCheckBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "UserSecurity.FK_UserSecurity_ModuleSecurity.Delete")});
            xrCheckBox3.Location = new System.Drawing.Point(33, 0);
            xrCheckBox3.Name = "xrCheckBox3";
            xrCheckBox3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrCheckBox3.Size = new System.Drawing.Size(78, 25);
//
// GroupHeader1
//
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {xrTable2});
            GroupHeader1.Height = 23;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrTable2
//
            xrTable2.BackColor = System.Drawing.Color.Transparent;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable2.Font = new System.Drawing.Font("Verdana", 9.75F);
            xrTable2.Location = new System.Drawing.Point(0, 0);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {xrTableRow2});
            xrTable2.Size = new System.Drawing.Size(646, 23);
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
//
// xrTableRow2
//
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell6, xrTableCell10, xrTableCell11, xrTableCell12, xrTableCell14, xrTableCell18});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow2.Weight = 1;
//
// xrTableCell6
//
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.Text = "Module";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell6.Weight = 0.39628482972136225;
//
// xrTableCell10
//
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell10.Text = "Full";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell10.Weight = 0.12074303405572756;
//
// xrTableCell11
//
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell11.Text = "View";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell11.Weight = 0.12074303405572756;
//
// xrTableCell12
//
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell12.Text = "Modify";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell12.Weight = 0.12074303405572756;
//
// xrTableCell14
//
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell14.Text = "Add";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell14.Weight = 0.12074303405572756;
//
// xrTableCell18
//
            xrTableCell18.CanGrow = false;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell18.Text = "Delete";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell18.Weight = 0.12074303405572756;
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {Detail, PageHeader, PageFooter, DetailReport});
            DataMember = "UserSecurity";
            DataSource = dataSet_UserSecurityProfile21;
            Margins = new System.Drawing.Printing.Margins(100, 56, 100, 100);
            Version = "9.2";
            ((System.ComponentModel.ISupportInitialize)(dataSet_UserSecurityProfile21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        public UserSecurityProfilesReport3()
        {
            // Has to run first, because xrLabel1 does not exist until it is created here.
            InitializeComponent();
            // Only the MUSFloridaMOSLI customization gets a heading. Every other value leaves the
            // line blank.
            if (SystemOptions.Instance.CustomizationType == CustomizationType.MUSFloridaMOSLI)
            {
                xrLabel1.Text = "Interior Collections Management System";
            }
            else
            {
                // Blanking this replaces the designer text, so that default heading never prints
                // outside the branch above.
                xrLabel1.Text = "";
            }
        }
    }
}
