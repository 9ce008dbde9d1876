#region Using directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.FoxProInteroperability;
#endregion
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// User Control that handles data access for and GUI interfaces presented by
    /// the Collection Movements Annual Report - citing what to put in each issue
    /// of the year
    /// </summary>
    public partial class SummaryViewBeltalorYear : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBeltalorYearBase
    {
        // Private Methods
        #region "InitializeComponentPart8"
        private void InitializeComponentPart8()
        {
            this.label80.AutoSize = true;
            this.label80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label80.Location = new System.Drawing.Point(4, 70);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(134, 23);
            this.label80.TabIndex = 4;
            this.label80.Text = "Total";
            this.label81.AutoSize = true;
            this.label81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label81.Location = new System.Drawing.Point(145, 1);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(79, 22);
            this.label81.TabIndex = 5;
            this.label81.Text = "Archeology";
            this.label81.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label82.AutoSize = true;
            this.label82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label82.Location = new System.Drawing.Point(231, 1);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(79, 22);
            this.label82.TabIndex = 6;
            this.label82.Text = "Ethnology";
            this.label82.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label83.AutoSize = true;
            this.label83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label83.Location = new System.Drawing.Point(317, 1);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(79, 22);
            this.label83.TabIndex = 7;
            this.label83.Text = "History";
            this.label83.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label84.AutoSize = true;
            this.label84.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label84.Location = new System.Drawing.Point(403, 1);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(79, 22);
            this.label84.TabIndex = 8;
            this.label84.Text = "Archives";
            this.label84.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelDoi650.AutoSize = true;
            this.labelDoi650.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDoi650.Location = new System.Drawing.Point(489, 1);
            this.labelDoi650.Name = "labelDoi650";
            this.labelDoi650.Size = new System.Drawing.Size(79, 22);
            this.labelDoi650.TabIndex = 4;
            this.labelDoi650.Text = "Art";
            this.labelDoi650.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label85.AutoSize = true;
            this.label85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label85.Location = new System.Drawing.Point(575, 1);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(79, 22);
            this.label85.TabIndex = 9;
            this.label85.Text = "Biology";
            this.label85.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label86.AutoSize = true;
            this.label86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label86.Location = new System.Drawing.Point(661, 1);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(90, 22);
            this.label86.TabIndex = 10;
            this.label86.Text = "Paleontology";
            this.label86.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label87.AutoSize = true;
            this.label87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label87.Location = new System.Drawing.Point(758, 1);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(68, 22);
            this.label87.TabIndex = 11;
            this.label87.Text = "Geology";
            this.label87.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label88.AutoSize = true;
            this.label88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label88.Location = new System.Drawing.Point(833, 1);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(87, 22);
            this.label88.TabIndex = 14;
            this.label88.Text = "Total";
            this.label88.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.redDataBinding1.SetBindingFieldName(this.redControlHolder160, "notes5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder160, "CMRYEAR");
            this.redControlHolder160.CarryOver = false;
            this.redControlHolder160.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder160.DataDirectoryInfo = null;
            this.redControlHolder160.FieldMetadata = null;
            this.redControlHolder160.FieldName = "notes5";
            this.redControlHolder160.Lexicon = null;
            this.redControlHolder160.Location = new System.Drawing.Point(149, 378);
            this.redControlHolder160.Name = "redControlHolder160";
            this.redControlHolder160.OverRideAuthority = "";
            this.redControlHolder160.OverRideType = ERedFieldType.None;
            this.redControlHolder160.ParentTerm = null;
            this.redControlHolder160.ReadOnly = false;
            this.redControlHolder160.Size = new System.Drawing.Size(781, 49);
            this.redControlHolder160.TabIndex = 4;
            this.redControlHolder160.TableName = "CMRYEAR";
            this.redLabelCaption6.AutoSize = true;
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(2, 378);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(142, 17);
            this.redLabelCaption6.TabIndex = 44;
            this.redLabelCaption6.Text = "II.B.2 Notes";
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder159, "notes4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder159, "CMRYEAR");
            this.redControlHolder159.CarryOver = false;
            this.redControlHolder159.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder159.DataDirectoryInfo = null;
            this.redControlHolder159.FieldMetadata = null;
            this.redControlHolder159.FieldName = "notes4";
            this.redControlHolder159.Lexicon = null;
            this.redControlHolder159.Location = new System.Drawing.Point(176, 220);
            this.redControlHolder159.Name = "redControlHolder159";
            this.redControlHolder159.OverRideAuthority = "";
            this.redControlHolder159.OverRideType = ERedFieldType.None;
            this.redControlHolder159.ParentTerm = null;
            this.redControlHolder159.ReadOnly = false;
            this.redControlHolder159.Size = new System.Drawing.Size(667, 49);
            this.redControlHolder159.TabIndex = 2;
            this.redControlHolder159.TableName = "CMRYEAR";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.AutoSize = true;
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(6, 223);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(165, 17);
            this.redLabelCaption5.TabIndex = 22;
            this.redLabelCaption5.Text = "II.B.1 Notes";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel7.ColumnCount = 7;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder141, 6, 1);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder142, 6, 3);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder143, 6, 2);
            this.tableLayoutPanel7.Controls.Add(this.label68, 6, 0);
            this.tableLayoutPanel7.Controls.Add(this.label69, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder144, 5, 3);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder145, 4, 3);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder146, 3, 3);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder147, 2, 3);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder148, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder149, 4, 2);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder150, 5, 2);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder151, 3, 2);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder152, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder153, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder154, 5, 1);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder155, 4, 1);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder156, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder157, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.redControlHolder158, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label70, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.label71, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.label72, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.label73, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.label74, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.label75, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.label76, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.label77, 5, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(6, 122);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(839, 95);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // redControlHolder141
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder141, "DeacByType");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder141, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder141, false);
            this.redControlHolder141.CarryOver = false;
            this.redControlHolder141.ControlType = RedControlTypes.TextBox;
            this.redControlHolder141.DataDirectoryInfo = null;
            this.redControlHolder141.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder141.FieldMetadata = null;
            this.redControlHolder141.FieldName = "DeacByType";
            this.redControlHolder141.Lexicon = null;
            this.redControlHolder141.Location = new System.Drawing.Point(725, 25);
            this.redControlHolder141.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder141.Name = "redControlHolder141";
            this.redControlHolder141.OverRideAuthority = "";
            this.redControlHolder141.OverRideType = ERedFieldType.None;
            this.redControlHolder141.ParentTerm = null;
            this.redControlHolder141.ReadOnly = false;
            this.redControlHolder141.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder141.TabIndex = 5;
            this.redControlHolder141.TableName = "CMRYEAR";
            // 
            // redControlHolder142
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder142, "DeacByTypeTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder142, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder142, false);
            this.redControlHolder142.CarryOver = false;
            this.redControlHolder142.ControlType = RedControlTypes.TextBox;
            this.redControlHolder142.DataDirectoryInfo = null;
            this.redControlHolder142.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder142.FieldMetadata = null;
            this.redControlHolder142.FieldName = "DeacByTypeTotal";
            this.redControlHolder142.Lexicon = null;
            this.redControlHolder142.Location = new System.Drawing.Point(725, 71);
            this.redControlHolder142.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder142.Name = "redControlHolder142";
            this.redControlHolder142.OverRideAuthority = "";
            this.redControlHolder142.OverRideType = ERedFieldType.None;
            this.redControlHolder142.ParentTerm = null;
            this.redControlHolder142.ReadOnly = false;
            this.redControlHolder142.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder142.TabIndex = 17;
            this.redControlHolder142.TableName = "CMRYEAR";
            // 
            // redControlHolder143
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder143, "DeacByTypeAdj");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder143, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder143, false);
            this.redControlHolder143.CarryOver = false;
            this.redControlHolder143.ControlType = RedControlTypes.TextBox;
            this.redControlHolder143.DataDirectoryInfo = null;
            this.redControlHolder143.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder143.FieldMetadata = null;
            this.redControlHolder143.FieldName = "DeacByTypeAdj";
            this.redControlHolder143.Lexicon = null;
            this.redControlHolder143.Location = new System.Drawing.Point(725, 48);
            this.redControlHolder143.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder143.Name = "redControlHolder143";
            this.redControlHolder143.OverRideAuthority = "";
            this.redControlHolder143.OverRideType = ERedFieldType.None;
            this.redControlHolder143.ParentTerm = null;
            this.redControlHolder143.ReadOnly = false;
            this.redControlHolder143.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder143.TabIndex = 11;
            this.redControlHolder143.TableName = "CMRYEAR";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label68.Location = new System.Drawing.Point(727, 1);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(108, 22);
            this.label68.TabIndex = 42;
            this.label68.Text = "Total";
            this.label68.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label69.Location = new System.Drawing.Point(4, 1);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(121, 13);
            this.label69.TabIndex = 41;
            this.label69.Text = "B. DEACCESSIONS";
            // 
            // redControlHolder144
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder144, "DeacDestAnalysisTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder144, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder144, false);
            this.redControlHolder144.CarryOver = false;
            this.redControlHolder144.ControlType = RedControlTypes.TextBox;
            this.redControlHolder144.DataDirectoryInfo = null;
            this.redControlHolder144.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder144.FieldMetadata = null;
            this.redControlHolder144.FieldName = "DeacDestAnalysisTotal";
            this.redControlHolder144.Lexicon = null;
            this.redControlHolder144.Location = new System.Drawing.Point(614, 71);
            this.redControlHolder144.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder144.Name = "redControlHolder144";
            this.redControlHolder144.OverRideAuthority = "";
            this.redControlHolder144.OverRideType = ERedFieldType.None;
            this.redControlHolder144.ParentTerm = null;
            this.redControlHolder144.ReadOnly = false;
            this.redControlHolder144.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder144.TabIndex = 16;
            this.redControlHolder144.TableName = "CMRYEAR";
            // 
            // redControlHolder145
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder145, "DeacReturnROTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder145, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder145, false);
            this.redControlHolder145.CarryOver = false;
            this.redControlHolder145.ControlType = RedControlTypes.TextBox;
            this.redControlHolder145.DataDirectoryInfo = null;
            this.redControlHolder145.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder145.FieldMetadata = null;
            this.redControlHolder145.FieldName = "DeacReturnROTotal";
            this.redControlHolder145.Lexicon = null;
            this.redControlHolder145.Location = new System.Drawing.Point(503, 71);
            this.redControlHolder145.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder145.Name = "redControlHolder145";
            this.redControlHolder145.OverRideAuthority = "";
            this.redControlHolder145.OverRideType = ERedFieldType.None;
            this.redControlHolder145.ParentTerm = null;
            this.redControlHolder145.ReadOnly = false;
            this.redControlHolder145.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder145.TabIndex = 15;
            this.redControlHolder145.TableName = "CMRYEAR";
            // 
            // redControlHolder146
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder146, "DeacVolDestructTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder146, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder146, false);
            this.redControlHolder146.CarryOver = false;
            this.redControlHolder146.ControlType = RedControlTypes.TextBox;
            this.redControlHolder146.DataDirectoryInfo = null;
            this.redControlHolder146.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder146.FieldMetadata = null;
            this.redControlHolder146.FieldName = "DeacVolDestructTotal";
            this.redControlHolder146.Lexicon = null;
            this.redControlHolder146.Location = new System.Drawing.Point(392, 71);
            this.redControlHolder146.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder146.Name = "redControlHolder146";
            this.redControlHolder146.OverRideAuthority = "";
            this.redControlHolder146.OverRideType = ERedFieldType.None;
            this.redControlHolder146.ParentTerm = null;
            this.redControlHolder146.ReadOnly = false;
            this.redControlHolder146.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder146.TabIndex = 14;
            this.redControlHolder146.TableName = "CMRYEAR";
            // 
            // redControlHolder147
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder147, "DeacInvolDestructTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder147, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder147, false);
            this.redControlHolder147.CarryOver = false;
            this.redControlHolder147.ControlType = RedControlTypes.TextBox;
            this.redControlHolder147.DataDirectoryInfo = null;
            this.redControlHolder147.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder147.FieldMetadata = null;
            this.redControlHolder147.FieldName = "DeacInvolDestructTotal";
            this.redControlHolder147.Lexicon = null;
            this.redControlHolder147.Location = new System.Drawing.Point(281, 71);
            this.redControlHolder147.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder147.Name = "redControlHolder147";
            this.redControlHolder147.OverRideAuthority = "";
            this.redControlHolder147.OverRideType = ERedFieldType.None;
            this.redControlHolder147.ParentTerm = null;
            this.redControlHolder147.ReadOnly = false;
            this.redControlHolder147.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder147.TabIndex = 13;
            this.redControlHolder147.TableName = "CMRYEAR";
            // 
            // redControlHolder148
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder148, "DeacConvTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder148, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder148, false);
            this.redControlHolder148.CarryOver = false;
            this.redControlHolder148.ControlType = RedControlTypes.TextBox;
            this.redControlHolder148.DataDirectoryInfo = null;
            this.redControlHolder148.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder148.FieldMetadata = null;
            this.redControlHolder148.FieldName = "DeacConvTotal";
            this.redControlHolder148.Lexicon = null;
            this.redControlHolder148.Location = new System.Drawing.Point(170, 71);
            this.redControlHolder148.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder148.Name = "redControlHolder148";
            this.redControlHolder148.OverRideAuthority = "";
            this.redControlHolder148.OverRideType = ERedFieldType.None;
            this.redControlHolder148.ParentTerm = null;
            this.redControlHolder148.ReadOnly = false;
            this.redControlHolder148.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder148.TabIndex = 12;
            this.redControlHolder148.TableName = "CMRYEAR";
            // 
            // redControlHolder149
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder149, "adeothr4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder149, "CMRYEAR");
            this.redControlHolder149.CarryOver = false;
            this.redControlHolder149.ControlType = RedControlTypes.TextBox;
            this.redControlHolder149.DataDirectoryInfo = null;
            this.redControlHolder149.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder149.FieldMetadata = null;
            this.redControlHolder149.FieldName = "adeothr4";
            this.redControlHolder149.Lexicon = null;
            this.redControlHolder149.Location = new System.Drawing.Point(503, 48);
            this.redControlHolder149.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder149.Name = "redControlHolder149";
            this.redControlHolder149.OverRideAuthority = "";
            this.redControlHolder149.OverRideType = ERedFieldType.None;
            this.redControlHolder149.ParentTerm = null;
            this.redControlHolder149.ReadOnly = false;
            this.redControlHolder149.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder149.TabIndex = 9;
            this.redControlHolder149.TableName = "CMRYEAR";
            // 
            // redControlHolder150
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder150, "adeothr5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder150, "CMRYEAR");
            this.redControlHolder150.CarryOver = false;
            this.redControlHolder150.ControlType = RedControlTypes.TextBox;
            this.redControlHolder150.DataDirectoryInfo = null;
            this.redControlHolder150.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder150.FieldMetadata = null;
            this.redControlHolder150.FieldName = "adeothr5";
            this.redControlHolder150.Lexicon = null;
            this.redControlHolder150.Location = new System.Drawing.Point(614, 48);
            this.redControlHolder150.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder150.Name = "redControlHolder150";
            this.redControlHolder150.OverRideAuthority = "";
            this.redControlHolder150.OverRideType = ERedFieldType.None;
            this.redControlHolder150.ParentTerm = null;
            this.redControlHolder150.ReadOnly = false;
            this.redControlHolder150.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder150.TabIndex = 10;
            this.redControlHolder150.TableName = "CMRYEAR";
            // 
            // redControlHolder151
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder151, "adeothr3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder151, "CMRYEAR");
            this.redControlHolder151.CarryOver = false;
            this.redControlHolder151.ControlType = RedControlTypes.TextBox;
            this.redControlHolder151.DataDirectoryInfo = null;
            this.redControlHolder151.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder151.FieldMetadata = null;
            this.redControlHolder151.FieldName = "adeothr3";
            this.redControlHolder151.Lexicon = null;
            this.redControlHolder151.Location = new System.Drawing.Point(392, 48);
            this.redControlHolder151.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder151.Name = "redControlHolder151";
            this.redControlHolder151.OverRideAuthority = "";
            this.redControlHolder151.OverRideType = ERedFieldType.None;
            this.redControlHolder151.ParentTerm = null;
            this.redControlHolder151.ReadOnly = false;
            this.redControlHolder151.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder151.TabIndex = 8;
            this.redControlHolder151.TableName = "CMRYEAR";
            // 
            // redControlHolder152
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder152, "adeothr2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder152, "CMRYEAR");
            this.redControlHolder152.CarryOver = false;
            this.redControlHolder152.ControlType = RedControlTypes.TextBox;
            this.redControlHolder152.DataDirectoryInfo = null;
            this.redControlHolder152.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder152.FieldMetadata = null;
            this.redControlHolder152.FieldName = "adeothr2";
            this.redControlHolder152.Lexicon = null;
            this.redControlHolder152.Location = new System.Drawing.Point(281, 48);
            this.redControlHolder152.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder152.Name = "redControlHolder152";
            this.redControlHolder152.OverRideAuthority = "";
            this.redControlHolder152.OverRideType = ERedFieldType.None;
            this.redControlHolder152.ParentTerm = null;
            this.redControlHolder152.ReadOnly = false;
            this.redControlHolder152.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder152.TabIndex = 7;
            this.redControlHolder152.TableName = "CMRYEAR";
            // 
            // redControlHolder153
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder153, "adeothr1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder153, "CMRYEAR");
            this.redControlHolder153.CarryOver = false;
            this.redControlHolder153.ControlType = RedControlTypes.TextBox;
            this.redControlHolder153.DataDirectoryInfo = null;
            this.redControlHolder153.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder153.FieldMetadata = null;
            this.redControlHolder153.FieldName = "adeothr1";
            this.redControlHolder153.Lexicon = null;
            this.redControlHolder153.Location = new System.Drawing.Point(170, 48);
            this.redControlHolder153.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder153.Name = "redControlHolder153";
            this.redControlHolder153.OverRideAuthority = "";
            this.redControlHolder153.OverRideType = ERedFieldType.None;
            this.redControlHolder153.ParentTerm = null;
            this.redControlHolder153.ReadOnly = false;
            this.redControlHolder153.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder153.TabIndex = 6;
            this.redControlHolder153.TableName = "CMRYEAR";
            // 
            // redControlHolder154
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder154, "cdeothr5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder154, "CMRYEAR");
            this.redControlHolder154.CarryOver = false;
            this.redControlHolder154.ControlType = RedControlTypes.TextBox;
            this.redControlHolder154.DataDirectoryInfo = null;
            this.redControlHolder154.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder154.FieldMetadata = null;
            this.redControlHolder154.FieldName = "cdeothr5";
            this.redControlHolder154.Lexicon = null;
            this.redControlHolder154.Location = new System.Drawing.Point(614, 25);
            this.redControlHolder154.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder154.Name = "redControlHolder154";
            this.redControlHolder154.OverRideAuthority = "";
            this.redControlHolder154.OverRideType = ERedFieldType.None;
            this.redControlHolder154.ParentTerm = null;
            this.redControlHolder154.ReadOnly = false;
            this.redControlHolder154.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder154.TabIndex = 4;
            this.redControlHolder154.TableName = "CMRYEAR";
            // 
            // redControlHolder155
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder155, "cdeothr4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder155, "CMRYEAR");
            this.redControlHolder155.CarryOver = false;
            this.redControlHolder155.ControlType = RedControlTypes.TextBox;
            this.redControlHolder155.DataDirectoryInfo = null;
            this.redControlHolder155.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder155.FieldMetadata = null;
            this.redControlHolder155.FieldName = "cdeothr4";
            this.redControlHolder155.Lexicon = null;
            this.redControlHolder155.Location = new System.Drawing.Point(503, 25);
            this.redControlHolder155.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder155.Name = "redControlHolder155";
            this.redControlHolder155.OverRideAuthority = "";
            this.redControlHolder155.OverRideType = ERedFieldType.None;
            this.redControlHolder155.ParentTerm = null;
            this.redControlHolder155.ReadOnly = false;
            this.redControlHolder155.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder155.TabIndex = 3;
            this.redControlHolder155.TableName = "CMRYEAR";
            // 
            // redControlHolder156
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder156, "cdeothr3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder156, "CMRYEAR");
            this.redControlHolder156.CarryOver = false;
            this.redControlHolder156.ControlType = RedControlTypes.TextBox;
            this.redControlHolder156.DataDirectoryInfo = null;
            this.redControlHolder156.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder156.FieldMetadata = null;
            this.redControlHolder156.FieldName = "cdeothr3";
            this.redControlHolder156.Lexicon = null;
            this.redControlHolder156.Location = new System.Drawing.Point(392, 25);
            this.redControlHolder156.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder156.Name = "redControlHolder156";
            this.redControlHolder156.OverRideAuthority = "";
            this.redControlHolder156.OverRideType = ERedFieldType.None;
            this.redControlHolder156.ParentTerm = null;
            this.redControlHolder156.ReadOnly = false;
            this.redControlHolder156.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder156.TabIndex = 2;
            this.redControlHolder156.TableName = "CMRYEAR";
            // 
            // redControlHolder157
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder157, "cdeothr2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder157, "CMRYEAR");
            this.redControlHolder157.CarryOver = false;
            this.redControlHolder157.ControlType = RedControlTypes.TextBox;
            this.redControlHolder157.DataDirectoryInfo = null;
            this.redControlHolder157.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder157.FieldMetadata = null;
            this.redControlHolder157.FieldName = "cdeothr2";
            this.redControlHolder157.Lexicon = null;
            this.redControlHolder157.Location = new System.Drawing.Point(281, 25);
            this.redControlHolder157.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder157.Name = "redControlHolder157";
            this.redControlHolder157.OverRideAuthority = "";
            this.redControlHolder157.OverRideType = ERedFieldType.None;
            this.redControlHolder157.ParentTerm = null;
            this.redControlHolder157.ReadOnly = false;
            this.redControlHolder157.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder157.TabIndex = 1;
            this.redControlHolder157.TableName = "CMRYEAR";
            // 
            // redControlHolder158
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder158, "cdeothr1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder158, "CMRYEAR");
            this.redControlHolder158.CarryOver = false;
            this.redControlHolder158.ControlType = RedControlTypes.TextBox;
            this.redControlHolder158.DataDirectoryInfo = null;
            this.redControlHolder158.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder158.FieldMetadata = null;
            this.redControlHolder158.FieldName = "cdeothr1";
            this.redControlHolder158.Lexicon = null;
            this.redControlHolder158.Location = new System.Drawing.Point(170, 25);
            this.redControlHolder158.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder158.Name = "redControlHolder158";
            this.redControlHolder158.OverRideAuthority = "";
            this.redControlHolder158.OverRideType = ERedFieldType.None;
            this.redControlHolder158.ParentTerm = null;
            this.redControlHolder158.ReadOnly = false;
            this.redControlHolder158.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder158.TabIndex = 0;
            this.redControlHolder158.TableName = "CMRYEAR";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label70.Location = new System.Drawing.Point(4, 24);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(161, 22);
            this.label70.TabIndex = 0;
            this.label70.Text = "1. Objects Deaccessioned";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.IndianRed;
            this.label71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label71.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label71.Location = new System.Drawing.Point(4, 47);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(161, 22);
            this.label71.TabIndex = 2;
            this.label71.Text = "Adjustments";
            this.label71.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label72.Location = new System.Drawing.Point(4, 70);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(161, 24);
            this.label72.TabIndex = 4;
            this.label72.Text = "Total";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label73.Location = new System.Drawing.Point(172, 1);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(104, 22);
            this.label73.TabIndex = 6;
            this.label73.Text = "Conveyance";
            this.label73.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label74.Location = new System.Drawing.Point(283, 1);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(104, 22);
            this.label74.TabIndex = 7;
            this.label74.Text = "Inv. Destruct";
            this.label74.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label75.Location = new System.Drawing.Point(394, 1);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(104, 22);
            this.label75.TabIndex = 8;
            this.label75.Text = "Vol. Destruct";
            this.label75.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label76.Location = new System.Drawing.Point(505, 1);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(104, 22);
            this.label76.TabIndex = 9;
            this.label76.Text = "Return to RO";
            this.label76.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label77.Location = new System.Drawing.Point(616, 1);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(104, 22);
            this.label77.TabIndex = 10;
            this.label77.Text = "Destr Analys";
            this.label77.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label57.Location = new System.Drawing.Point(6, 3);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(337, 13);
            this.label57.TabIndex = 41;
            this.label57.Text = "II. COLLECTION SUMMARY FOR FISCAL YEAR (Cont.)";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 7;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder127, 6, 1);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder120, 6, 3);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder121, 6, 2);
            this.tableLayoutPanel5.Controls.Add(this.label67, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.label58, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder122, 5, 3);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder123, 4, 3);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder124, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder125, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder126, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder129, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder130, 5, 2);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder131, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder132, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder133, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder136, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder137, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder138, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder139, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.redControlHolder140, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label59, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label60, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.label61, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.label62, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label63, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label64, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label65, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.label66, 5, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 22);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(839, 94);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // redControlHolder127
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder127, "cdenagpra");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder127, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder127, false);
            this.redControlHolder127.CarryOver = false;
            this.redControlHolder127.ControlType = RedControlTypes.TextBox;
            this.redControlHolder127.DataDirectoryInfo = null;
            this.redControlHolder127.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder127.FieldMetadata = null;
            this.redControlHolder127.FieldName = "cdenagpra";
            this.redControlHolder127.Lexicon = null;
            this.redControlHolder127.Location = new System.Drawing.Point(725, 25);
            this.redControlHolder127.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder127.Name = "redControlHolder127";
            this.redControlHolder127.OverRideAuthority = "";
            this.redControlHolder127.OverRideType = ERedFieldType.None;
            this.redControlHolder127.ParentTerm = null;
            this.redControlHolder127.ReadOnly = false;
            this.redControlHolder127.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder127.TabIndex = 5;
            this.redControlHolder127.TableName = "CMRYEAR";
            // 
            // redControlHolder120
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder120, "DeacNagpraTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder120, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder120, false);
            this.redControlHolder120.CarryOver = false;
            this.redControlHolder120.ControlType = RedControlTypes.TextBox;
            this.redControlHolder120.DataDirectoryInfo = null;
            this.redControlHolder120.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder120.FieldMetadata = null;
            this.redControlHolder120.FieldName = "DeacNagpraTotal";
            this.redControlHolder120.Lexicon = null;
            this.redControlHolder120.Location = new System.Drawing.Point(725, 71);
            this.redControlHolder120.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder120.Name = "redControlHolder120";
            this.redControlHolder120.OverRideAuthority = "";
            this.redControlHolder120.OverRideType = ERedFieldType.None;
            this.redControlHolder120.ParentTerm = null;
            this.redControlHolder120.ReadOnly = false;
            this.redControlHolder120.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder120.TabIndex = 17;
            this.redControlHolder120.TableName = "CMRYEAR";
            // 
            // redControlHolder121
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder121, "adenagpra");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder121, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder121, false);
            this.redControlHolder121.CarryOver = false;
            this.redControlHolder121.ControlType = RedControlTypes.TextBox;
            this.redControlHolder121.DataDirectoryInfo = null;
            this.redControlHolder121.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder121.FieldMetadata = null;
            this.redControlHolder121.FieldName = "adenagpra";
            this.redControlHolder121.Lexicon = null;
            this.redControlHolder121.Location = new System.Drawing.Point(725, 48);
            this.redControlHolder121.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder121.Name = "redControlHolder121";
            this.redControlHolder121.OverRideAuthority = "";
            this.redControlHolder121.OverRideType = ERedFieldType.None;
            this.redControlHolder121.ParentTerm = null;
            this.redControlHolder121.ReadOnly = false;
            this.redControlHolder121.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder121.TabIndex = 11;
            this.redControlHolder121.TableName = "CMRYEAR";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label67.Location = new System.Drawing.Point(727, 1);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(108, 22);
            this.label67.TabIndex = 42;
            this.label67.Text = "NAGPRA";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label58.Location = new System.Drawing.Point(4, 1);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(121, 13);
            this.label58.TabIndex = 41;
            this.label58.Text = "B. DEACCESSIONS";
            // 
            // redControlHolder122
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder122, "DeacLoanReturnTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder122, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder122, false);
            this.redControlHolder122.CarryOver = false;
            this.redControlHolder122.ControlType = RedControlTypes.TextBox;
            this.redControlHolder122.DataDirectoryInfo = null;
            this.redControlHolder122.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder122.FieldMetadata = null;
            this.redControlHolder122.FieldName = "DeacLoanReturnTotal";
            this.redControlHolder122.Lexicon = null;
            this.redControlHolder122.Location = new System.Drawing.Point(614, 71);
            this.redControlHolder122.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder122.Name = "redControlHolder122";
            this.redControlHolder122.OverRideAuthority = "";
            this.redControlHolder122.OverRideType = ERedFieldType.None;
            this.redControlHolder122.ParentTerm = null;
            this.redControlHolder122.ReadOnly = false;
            this.redControlHolder122.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder122.TabIndex = 16;
            this.redControlHolder122.TableName = "CMRYEAR";
            // 
            // redControlHolder123
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder123, "DeacTheftsTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder123, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder123, false);
            this.redControlHolder123.CarryOver = false;
            this.redControlHolder123.ControlType = RedControlTypes.TextBox;
            this.redControlHolder123.DataDirectoryInfo = null;
            this.redControlHolder123.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder123.FieldMetadata = null;
            this.redControlHolder123.FieldName = "DeacTheftsTotal";
            this.redControlHolder123.Lexicon = null;
            this.redControlHolder123.Location = new System.Drawing.Point(503, 71);
            this.redControlHolder123.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder123.Name = "redControlHolder123";
            this.redControlHolder123.OverRideAuthority = "";
            this.redControlHolder123.OverRideType = ERedFieldType.None;
            this.redControlHolder123.ParentTerm = null;
            this.redControlHolder123.ReadOnly = false;
            this.redControlHolder123.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder123.TabIndex = 15;
            this.redControlHolder123.TableName = "CMRYEAR";
            // 
            // redControlHolder124
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder124, "DeacLossesTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder124, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder124, false);
            this.redControlHolder124.CarryOver = false;
            this.redControlHolder124.ControlType = RedControlTypes.TextBox;
            this.redControlHolder124.DataDirectoryInfo = null;
            this.redControlHolder124.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder124.FieldMetadata = null;
            this.redControlHolder124.FieldName = "DeacLossesTotal";
            this.redControlHolder124.Lexicon = null;
            this.redControlHolder124.Location = new System.Drawing.Point(392, 71);
            this.redControlHolder124.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder124.Name = "redControlHolder124";
            this.redControlHolder124.OverRideAuthority = "";
            this.redControlHolder124.OverRideType = ERedFieldType.None;
            this.redControlHolder124.ParentTerm = null;
            this.redControlHolder124.ReadOnly = false;
            this.redControlHolder124.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder124.TabIndex = 14;
            this.redControlHolder124.TableName = "CMRYEAR";
            // 
            // redControlHolder125
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder125, "DeacTransfersTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder125, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder125, false);
            this.redControlHolder125.CarryOver = false;
            this.redControlHolder125.ControlType = RedControlTypes.TextBox;
            this.redControlHolder125.DataDirectoryInfo = null;
            this.redControlHolder125.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder125.FieldMetadata = null;
            this.redControlHolder125.FieldName = "DeacTransfersTotal";
            this.redControlHolder125.Lexicon = null;
            this.redControlHolder125.Location = new System.Drawing.Point(281, 71);
            this.redControlHolder125.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder125.Name = "redControlHolder125";
            this.redControlHolder125.OverRideAuthority = "";
            this.redControlHolder125.OverRideType = ERedFieldType.None;
            this.redControlHolder125.ParentTerm = null;
            this.redControlHolder125.ReadOnly = false;
            this.redControlHolder125.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder125.TabIndex = 13;
            this.redControlHolder125.TableName = "CMRYEAR";
            // 
            // redControlHolder126
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder126, "DeacExchangesTotal");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder126, "CMRYEAR");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder126, false);
            this.redControlHolder126.CarryOver = false;
            this.redControlHolder126.ControlType = RedControlTypes.TextBox;
            this.redControlHolder126.DataDirectoryInfo = null;
            this.redControlHolder126.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder126.FieldMetadata = null;
            this.redControlHolder126.FieldName = "DeacExchangesTotal";
            this.redControlHolder126.Lexicon = null;
            this.redControlHolder126.Location = new System.Drawing.Point(170, 71);
            this.redControlHolder126.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder126.Name = "redControlHolder126";
            this.redControlHolder126.OverRideAuthority = "";
            this.redControlHolder126.OverRideType = ERedFieldType.None;
            this.redControlHolder126.ParentTerm = null;
            this.redControlHolder126.ReadOnly = false;
            this.redControlHolder126.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder126.TabIndex = 12;
            this.redControlHolder126.TableName = "CMRYEAR";
            // 
            // redControlHolder129
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder129, "adetheft");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder129, "CMRYEAR");
            this.redControlHolder129.CarryOver = false;
            this.redControlHolder129.ControlType = RedControlTypes.TextBox;
            this.redControlHolder129.DataDirectoryInfo = null;
            this.redControlHolder129.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder129.FieldMetadata = null;
            this.redControlHolder129.FieldName = "adetheft";
            this.redControlHolder129.Lexicon = null;
            this.redControlHolder129.Location = new System.Drawing.Point(503, 48);
            this.redControlHolder129.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder129.Name = "redControlHolder129";
            this.redControlHolder129.OverRideAuthority = "";
            this.redControlHolder129.OverRideType = ERedFieldType.None;
            this.redControlHolder129.ParentTerm = null;
            this.redControlHolder129.ReadOnly = false;
            this.redControlHolder129.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder129.TabIndex = 9;
            this.redControlHolder129.TableName = "CMRYEAR";
            // 
            // redControlHolder130
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder130, "adeloan");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder130, "CMRYEAR");
            this.redControlHolder130.CarryOver = false;
            this.redControlHolder130.ControlType = RedControlTypes.TextBox;
            this.redControlHolder130.DataDirectoryInfo = null;
            this.redControlHolder130.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder130.FieldMetadata = null;
            this.redControlHolder130.FieldName = "adeloan";
            this.redControlHolder130.Lexicon = null;
            this.redControlHolder130.Location = new System.Drawing.Point(614, 48);
            this.redControlHolder130.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder130.Name = "redControlHolder130";
            this.redControlHolder130.OverRideAuthority = "";
            this.redControlHolder130.OverRideType = ERedFieldType.None;
            this.redControlHolder130.ParentTerm = null;
            this.redControlHolder130.ReadOnly = false;
            this.redControlHolder130.Size = new System.Drawing.Size(108, 20);
            this.redControlHolder130.TabIndex = 10;
            this.redControlHolder130.TableName = "CMRYEAR";
            // 
            // redControlHolder131
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder131, "adeloss");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder131, "CMRYEAR");
            this.redControlHolder131.CarryOver = false;
            this.redControlHolder131.ControlType = RedControlTypes.TextBox;
            this.redControlHolder131.DataDirectoryInfo = null;
            this.redControlHolder131.Dock = System.Windows.Forms.DockStyle.Top;
            this.redControlHolder131.FieldMetadata = null;
            this.redControlHolder131.FieldName = "adeloss";
            this.redControlHolder131.Lexicon = null;
            this.redControlHolder131.Location = new System.Drawing.Point(392, 48);
            this.redControlHolder131.Margin = new System.Windows.Forms.Padding(1);
            this.redControlHolder131.Name = "redControlHolder131";
            this.redControlHolder131.OverRideAuthority = "";
            this.redControlHolder131.OverRideType = ERedFieldType.None;
        }
        #endregion
    }
}
