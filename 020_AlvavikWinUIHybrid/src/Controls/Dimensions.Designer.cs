using Alvavik.WinUIHybrid.Handlers;
namespace Alvavik.WinUIHybrid.Controls
{
    partial class Dimensions
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FromMetric = new System.Windows.Forms.LinkLabel();
            this.FromEnglish = new System.Windows.Forms.LinkLabel();
            this.MetricDimLabel = new RedLabelCaption();
            this.MetricDim = new RedControlHolder();
            this.EnglishDimLabel = new RedLabelCaption();
            this.EnglishDim = new RedControlHolder();
            this.SuspendLayout();
            // FromMetric
            // 
            this.FromMetric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromMetric.AutoSize = true;
            this.FromMetric.Location = new System.Drawing.Point(560, 5);
            this.FromMetric.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.FromMetric.Name = "FromMetric";
            this.FromMetric.Size = new System.Drawing.Size(135, 17);
            this.FromMetric.TabIndex = 2;
            this.FromMetric.TabStop = true;
            this.FromMetric.Text = "Convert From Metric";
            this.FromMetric.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FromMetric_LinkClicked);
            // 
            // FromEnglish
            // 
            this.FromEnglish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromEnglish.AutoSize = true;
            this.FromEnglish.Location = new System.Drawing.Point(560, 27);
            this.FromEnglish.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.FromEnglish.Name = "FromEnglish";
            this.FromEnglish.Size = new System.Drawing.Size(143, 17);
            this.FromEnglish.TabIndex = 4;
            this.FromEnglish.TabStop = true;
            this.FromEnglish.Text = "Convert From English";
            this.FromEnglish.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FromEnglish_LinkClicked);
            // 
            // MetricDimLabel
            // 
            this.MetricDimLabel.BindingFieldName = "categ_19";
            this.MetricDimLabel.BindingTableName = "OBJECTS";
            this.MetricDimLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetricDimLabel.Location = new System.Drawing.Point(-3, 23);
            this.MetricDimLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MetricDimLabel.Name = "MetricDimLabel";
            this.MetricDimLabel.Size = new System.Drawing.Size(119, 28);
            this.MetricDimLabel.TabIndex = 73;
            this.MetricDimLabel.Text = "Dim-Metric";
            // 
            // MetricDim
            // 
            this.MetricDim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MetricDim.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MetricDim.Appearance.Options.UseBackColor = true;
            this.MetricDim.CarryOver = false;
            this.MetricDim.ControlType = RedControlTypes.TextBox;
            this.MetricDim.DataDirectoryInfo = null;
            this.MetricDim.FieldMetadata = null;
            this.MetricDim.FieldName = "categ_19";
            this.MetricDim.Lexicon = null;
            this.MetricDim.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.MetricDim.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MetricDim.Location = new System.Drawing.Point(129, 26);
            this.MetricDim.Margin = new System.Windows.Forms.Padding(4);
            this.MetricDim.Name = "MetricDim";
            this.MetricDim.OverRideAuthority = "";
            this.MetricDim.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.MetricDim.ParentTerm = null;
            this.MetricDim.ReadOnly = false;
            this.MetricDim.Size = new System.Drawing.Size(425, 22);
            this.MetricDim.TabIndex = 3;
            this.MetricDim.TableName = "objects";
            this.MetricDim.Leave += new System.EventHandler(this.MetricDim_Leave);
            // 
            // EnglishDimLabel
            // 
            this.EnglishDimLabel.BindingFieldName = "weight";
            this.EnglishDimLabel.BindingTableName = "OBJECTS";
            this.EnglishDimLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnglishDimLabel.Location = new System.Drawing.Point(-3, 1);
            this.EnglishDimLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EnglishDimLabel.Name = "EnglishDimLabel";
            this.EnglishDimLabel.Size = new System.Drawing.Size(119, 28);
            this.EnglishDimLabel.TabIndex = 71;
            this.EnglishDimLabel.Text = "Dim-English";
            // 
            // EnglishDim
            // 
            this.EnglishDim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EnglishDim.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.EnglishDim.Appearance.Options.UseBackColor = true;
            this.EnglishDim.CarryOver = false;
            this.EnglishDim.ControlType = RedControlTypes.TextBox;
            this.EnglishDim.DataDirectoryInfo = null;
            this.EnglishDim.FieldMetadata = null;
            this.EnglishDim.FieldName = "weight";
            this.EnglishDim.Lexicon = null;
            this.EnglishDim.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.EnglishDim.LookAndFeel.UseDefaultLookAndFeel = false;
            this.EnglishDim.Location = new System.Drawing.Point(129, 1);
            this.EnglishDim.Margin = new System.Windows.Forms.Padding(4);
            this.EnglishDim.Name = "EnglishDim";
            this.EnglishDim.OverRideAuthority = "";
            this.EnglishDim.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.EnglishDim.ParentTerm = null;
            this.EnglishDim.ReadOnly = false;
            this.EnglishDim.Size = new System.Drawing.Size(425, 22);
            this.EnglishDim.TabIndex = 0;
            this.EnglishDim.TableName = "objects";
            this.EnglishDim.Leave += new System.EventHandler(this.EnglishDim_Leave);
            // 
            // Dimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FromEnglish);
            this.Controls.Add(this.FromMetric);
            this.Controls.Add(this.MetricDimLabel);
            this.Controls.Add(this.MetricDim);
            this.Controls.Add(this.EnglishDimLabel);
            this.Controls.Add(this.EnglishDim);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Dimensions";
            this.Size = new System.Drawing.Size(717, 50);
            this.ResumeLayout(false);
            this.PerformLayout();

        #endregion
        }
        private System.Windows.Forms.LinkLabel FromMetric;
        private System.Windows.Forms.LinkLabel FromEnglish;
        private RedLabelCaption EnglishDimLabel;
        private RedLabelCaption MetricDimLabel;
        private RedControlHolder MetricDim;
        private RedControlHolder EnglishDim;
    }
}
