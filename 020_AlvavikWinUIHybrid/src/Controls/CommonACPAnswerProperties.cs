/*
 * A WinForms view for one ANSWER record. Memo editors for QUESTION, DEFICIENCY, ACTION and
 * COMMENTS fill the left side. Two right-anchored panels hold the YESNONA answer and the cost
 * figures. Each holder is bound through redDataBinding1, which is not declared in this class and
 * so comes from RedViewBase. Callers enable or disable groups of fields with the SetOk methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid;

using Alvavik.WinUIHybrid.Handlers;
using MyGeneration.dOOdads;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
    public class CommonACPAnswerProperties : RedViewBase
    {
        /// <summary>
        /// Stays null unless designer components are added, so Dispose skips it in that case.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.redControlHolderFieldLabel = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // redControlHolderFieldLabel
            // 
            this.redControlHolderFieldLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFieldLabel, "QUESTION");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFieldLabel, "ANSWER");
            this.redControlHolderFieldLabel.CarryOver = false;
            this.redControlHolderFieldLabel.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolderFieldLabel.DataDirectoryInfo = null;
            this.redControlHolderFieldLabel.FieldMetadata = null;
            this.redControlHolderFieldLabel.FieldName = "QUESTION";
            this.redControlHolderFieldLabel.Lexicon = null;
            this.redControlHolderFieldLabel.Location = new System.Drawing.Point(43, 0);
            this.redControlHolderFieldLabel.Name = "redControlHolderFieldLabel";
            this.redControlHolderFieldLabel.OverRideAuthority = "";
            this.redControlHolderFieldLabel.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolderFieldLabel.ParentTerm = null;
            this.redControlHolderFieldLabel.ReadOnly = false;
            this.redControlHolderFieldLabel.Size = new System.Drawing.Size(348, 101);
            this.redControlHolderFieldLabel.TabIndex = 2;
            this.redControlHolderFieldLabel.TableName = "ANSWER";
            this.redControlHolderFieldLabel.TabStop = false;
            this.redControlHolderFieldLabel.Load += new System.EventHandler(this.redControlHolderFieldLabel_Load);
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "ACTION";
            this.redLabelCaption1.BindingTableName = "ANSWER";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(1, 170);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(86, 17);
            this.redLabelCaption1.TabIndex = 74;
            this.redLabelCaption1.Text = "Action";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "ACTION");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "ANSWER");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "ACTION";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(93, 170);
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(298, 57);
            this.redControlHolder1.TabIndex = 4;
            this.redControlHolder1.TableName = "ANSWER";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "COMMENTS";
            this.redLabelCaption2.BindingTableName = "ANSWER";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(1, 233);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(86, 17);
            this.redLabelCaption2.TabIndex = 76;
            this.redLabelCaption2.Text = "Comments";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "COMMENTS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "ANSWER");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "COMMENTS";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(93, 233);
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(298, 57);
            this.redControlHolder2.TabIndex = 5;
            this.redControlHolder2.TableName = "ANSWER";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "DEFICIENCY";
            this.redLabelCaption3.BindingTableName = "ANSWER";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(1, 107);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(86, 17);
            this.redLabelCaption3.TabIndex = 78;
            this.redLabelCaption3.Text = "Deficiency";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "DEFICIENCY");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "ANSWER");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = RedControlTypes.MemoEdit;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "DEFICIENCY";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(93, 107);
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(298, 57);
            this.redControlHolder3.TabIndex = 3;
            this.redControlHolder3.TableName = "ANSWER";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "OTHER_Q";
            this.redLabelCaption4.BindingFlag = false;
            this.redLabelCaption4.BindingTableName = "ANSWER";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(5, 7);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(175, 13);
            this.redLabelCaption4.TabIndex = 80;
            this.redLabelCaption4.Text = "Cost in Question Nbr:";
            this.redLabelCaption4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // redControlHolder4
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "OTHER_Q");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "ANSWER");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.ControlType = RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "OTHER_Q";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(45, 22);
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(95, 20);
            this.redControlHolder4.TabIndex = 0;
            this.redControlHolder4.TableName = "ANSWER";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "THE_COST";
            this.redLabelCaption5.BindingFlag = false;
            this.redLabelCaption5.BindingTableName = "ANSWER";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(5, 42);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(175, 13);
            this.redLabelCaption5.TabIndex = 82;
            this.redLabelCaption5.Text = "Cost:";
            this.redLabelCaption5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // redControlHolder5
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "THE_COST");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "ANSWER");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.ControlType = RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "THE_COST";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(45, 57);
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(95, 20);
            this.redControlHolder5.TabIndex = 1;
            this.redControlHolder5.TableName = "ANSWER";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "FISCAL";
            this.redLabelCaption6.BindingFlag = false;
            this.redLabelCaption6.BindingTableName = "ANSWER";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(5, 85);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(175, 13);
            this.redLabelCaption6.TabIndex = 84;
            this.redLabelCaption6.Text = "Funding Spent Prev FY";
            this.redLabelCaption6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // redControlHolder6
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "FISCAL");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "ANSWER");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.ControlType = RedControlTypes.TextBox;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "FISCAL";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(68, 100);
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(46, 20);
            this.redControlHolder6.TabIndex = 2;
            this.redControlHolder6.TableName = "ANSWER";
            // 
            // redControlHolder7
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "LAST_YEAR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "ANSWER");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.ControlType = RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "LAST_YEAR";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(45, 126);
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(95, 20);
            this.redControlHolder7.TabIndex = 3;
            this.redControlHolder7.TableName = "ANSWER";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "YESNONA";
            this.redLabelCaption8.BindingTableName = "ANSWER";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(5, 2);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(175, 13);
            this.redLabelCaption8.TabIndex = 88;
            this.redLabelCaption8.Text = "Answer";
            this.redLabelCaption8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // redControlHolder8
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "YESNONA");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "ANSWER");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.ControlType = RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "YESNONA";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(45, 17);
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(95, 20);
            this.redControlHolder8.TabIndex = 0;
            this.redControlHolder8.TableName = "ANSWER";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "EST_COST";
            this.redLabelCaption9.BindingFlag = false;
            this.redLabelCaption9.BindingTableName = "ANSWER";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(5, 154);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(175, 13);
            this.redLabelCaption9.TabIndex = 90;
            this.redLabelCaption9.Text = "Prev. est to correct def.";
            this.redLabelCaption9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // redControlHolder9
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "EST_COST");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "ANSWER");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.ControlType = RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "EST_COST";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(45, 169);
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(95, 20);
            this.redControlHolder9.TabIndex = 4;
            this.redControlHolder9.TableName = "ANSWER";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "PCT_CORREC";
            this.redLabelCaption7.BindingFlag = false;
            this.redLabelCaption7.BindingTableName = "ANSWER";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(5, 194);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(175, 13);
            this.redLabelCaption7.TabIndex = 92;
            this.redLabelCaption7.Text = "% deficiency Corrected";
            this.redLabelCaption7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // redControlHolder10
            // 
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "PCT_CORREC");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "ANSWER");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.ControlType = RedControlTypes.TextBox;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "PCT_CORREC";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(45, 209);
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Bracket;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(95, 20);
            this.redControlHolder10.TabIndex = 5;
            this.redControlHolder10.TableName = "ANSWER";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "FISCAL";
            this.redLabelCaption10.BindingFlag = false;
            this.redLabelCaption10.BindingTableName = "ANSWER";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(42, 100);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(20, 20);
            this.redLabelCaption10.TabIndex = 93;
            this.redLabelCaption10.Text = "FY";
            this.redLabelCaption10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.redLabelCaption8);
            this.groupControl1.Controls.Add(this.redControlHolder8);
            this.groupControl1.Location = new System.Drawing.Point(397, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(199, 48);
            this.groupControl1.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.redLabelCaption4);
            this.groupControl2.Controls.Add(this.redControlHolder4);
            this.groupControl2.Controls.Add(this.redLabelCaption10);
            this.groupControl2.Controls.Add(this.redControlHolder5);
            this.groupControl2.Controls.Add(this.redLabelCaption7);
            this.groupControl2.Controls.Add(this.redLabelCaption5);
            this.groupControl2.Controls.Add(this.redControlHolder10);
            this.groupControl2.Controls.Add(this.redControlHolder6);
            this.groupControl2.Controls.Add(this.redLabelCaption9);
            this.groupControl2.Controls.Add(this.redLabelCaption6);
            this.groupControl2.Controls.Add(this.redControlHolder9);
            this.groupControl2.Controls.Add(this.redControlHolder7);
            this.groupControl2.Location = new System.Drawing.Point(397, 54);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(199, 236);
            this.groupControl2.TabIndex = 1;
            // 
            // CommonACPAnswerProperties
            // 
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.redLabelCaption3);
            this.Controls.Add(this.redControlHolder3);
            this.Controls.Add(this.redLabelCaption2);
            this.Controls.Add(this.redControlHolder2);
            this.Controls.Add(this.redLabelCaption1);
            this.Controls.Add(this.redControlHolder1);
            this.Controls.Add(this.redControlHolderFieldLabel);
            this.Name = "CommonACPAnswerProperties";
            this.Size = new System.Drawing.Size(596, 290);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RedControlHolder redControlHolderFieldLabel;
        private RedLabelCaption redLabelCaption1;
        private RedControlHolder redControlHolder1;
        private RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolder2;
        private RedLabelCaption redLabelCaption3;
        private RedControlHolder redControlHolder3;
        /// <summary>
        /// Holders 4 to 10 are bound as follows: 4 to OTHER_Q, 5 to THE_COST, 6 to FISCAL, 7 to
        /// LAST_YEAR, 8 to YESNONA, 9 to EST_COST and 10 to PCT_CORREC.
        /// </summary>
        private RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolder4;
        private RedLabelCaption redLabelCaption5;
        private RedControlHolder redControlHolder5;
        private RedLabelCaption redLabelCaption6;
        private RedControlHolder redControlHolder6;
        private RedControlHolder redControlHolder7;
        private RedLabelCaption redLabelCaption8;
        private RedControlHolder redControlHolder8;
        private RedLabelCaption redLabelCaption9;
        private RedControlHolder redControlHolder9;
        private RedLabelCaption redLabelCaption7;
        private RedControlHolder redControlHolder10;
        private RedLabelCaption redLabelCaption10;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;

        /// <summary>
        /// Exposes the holder bound to THE_COST, so outside code can reach the cost field directly.
        /// </summary>
        public RedControlHolder CostControlHolder
        {
            get
            {
                return redControlHolder5;  // this is set in Initialize.
            }
        }

        public CommonACPAnswerProperties()
        {
            InitializeComponent();
        }

        private void redControlHolderFieldLabel_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the DEFICIENCY memo is affected.
        /// </summary>
        internal void SetOkDeficiency(bool okDeficiency)
        {
            redControlHolder3.Enabled = okDeficiency;
            
        }

        internal void SetOkAction(bool okAction)
        {
            redControlHolder1.Enabled = okAction;
        }

        /// <summary>
        /// Also toggles the PCT_CORREC box (holder 10), so the percent-corrected field follows the
        /// comments flag, not the cost flag.
        /// </summary>
        internal void SetOkComments(bool okComments)
        {
            redControlHolder2.Enabled = okComments;
            redControlHolder10.Enabled = okComments;
        }

        /// <summary>
        /// Toggles OTHER_Q, THE_COST, FISCAL, LAST_YEAR and EST_COST; YESNONA and PCT_CORREC are
        /// left unchanged.
        /// </summary>
        internal void SetOkCost(bool okCost)
        {         
            redControlHolder5.Enabled = okCost;
            redControlHolder6.Enabled = okCost;
            redControlHolder7.Enabled = okCost;
            redControlHolder9.Enabled = okCost;
            redControlHolder4.Enabled = okCost;

        }




    }
}
