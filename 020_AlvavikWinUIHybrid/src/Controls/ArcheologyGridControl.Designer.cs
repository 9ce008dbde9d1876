namespace Alvavik.WinUIHybrid.Controls
{
    partial class ArcheologyGridControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Flag2 = new WinUIHybrid.Controls.RedControlHolder();
            this.Flag1 = new WinUIHybrid.Controls.RedControlHolder();
            this.SizeField = new WinUIHybrid.Controls.RedControlHolder();
            this.Grid = new WinUIHybrid.Controls.RedControlHolder();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Grid";
            // 
            // Flag2
            // 
            this.Flag2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Flag2.Appearance.Options.UseBackColor = true;
            this.Flag2.CarryOver = false;
			this.Flag2.ControlType = WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.Flag2.DataDirectoryInfo = null;
            this.Flag2.FieldMetadata = null;
            this.Flag2.FieldName = "flg_2";
            this.Flag2.Lexicon = null;
            this.Flag2.Location = new System.Drawing.Point(223, 0);
            this.Flag2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Flag2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Flag2.Name = "Flag2";
            this.Flag2.OverRideAuthority = "";
            this.Flag2.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.Flag2.ParentTerm = null;
            this.Flag2.ReadOnly = false;
            this.Flag2.Size = new System.Drawing.Size(40, 20);
            this.Flag2.TabIndex = 2;
            this.Flag2.TableName = "context";
            // 
            // Flag1
            // 
            this.Flag1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Flag1.Appearance.Options.UseBackColor = true;
            this.Flag1.CarryOver = false;
			this.Flag1.ControlType = WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.Flag1.DataDirectoryInfo = null;
            this.Flag1.FieldMetadata = null;
            this.Flag1.FieldName = "flg_1";
            this.Flag1.Lexicon = null;
            this.Flag1.Location = new System.Drawing.Point(50, 0);
            this.Flag1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Flag1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Flag1.Name = "Flag1";
            this.Flag1.OverRideAuthority = "";
            this.Flag1.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.Flag1.ParentTerm = null;
            this.Flag1.ReadOnly = false;
            this.Flag1.Size = new System.Drawing.Size(40, 20);
            this.Flag1.TabIndex = 0;
            this.Flag1.TableName = "context";
            // 
            // SizeField
            // 
			this.SizeField.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.SizeField.Appearance.Options.UseBackColor = true;
            this.SizeField.CarryOver = false;
			this.SizeField.ControlType = WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.SizeField.DataDirectoryInfo = null;
			this.SizeField.FieldMetadata = null;
            this.SizeField.FieldName = "grid_size";
            this.SizeField.Lexicon = null;
			this.SizeField.Location = new System.Drawing.Point(273, 0);
			this.SizeField.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.SizeField.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SizeField.Name = "SizeField";
            this.SizeField.OverRideAuthority = "";
			this.SizeField.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.SizeField.ParentTerm = null;
			this.SizeField.ReadOnly = false;
			this.SizeField.Size = new System.Drawing.Size(113, 20);
            this.SizeField.TabIndex = 3;
            this.SizeField.TableName = "context";
            // 
            // Grid
            // 
			this.Grid.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Grid.Appearance.Options.UseBackColor = true;
            this.Grid.CarryOver = false;
			this.Grid.ControlType = WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.Grid.DataDirectoryInfo = null;
			this.Grid.FieldMetadata = null;
            this.Grid.FieldName = "grid";
            this.Grid.Lexicon = null;
            this.Grid.Location = new System.Drawing.Point(100, 0);
            this.Grid.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Grid.Name = "Grid";
            this.Grid.OverRideAuthority = "";
            this.Grid.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.Grid.ParentTerm = null;
			this.Grid.ReadOnly = false;
            this.Grid.Size = new System.Drawing.Size(113, 20);
            this.Grid.TabIndex = 1;
            this.Grid.TableName = "context";
            // 
            // ArcheologyGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
            this.Controls.Add(this.Flag2);
            this.Controls.Add(this.Flag1);
            this.Controls.Add(this.SizeField);
            this.Controls.Add(this.Grid);
            this.Name = "ArcheologyGridControl";
            this.Size = new System.Drawing.Size(396, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
		private System.Windows.Forms.Label label1;
        private WinUIHybrid.Controls.RedControlHolder Grid;
        private WinUIHybrid.Controls.RedControlHolder SizeField;
        private WinUIHybrid.Controls.RedControlHolder Flag1;
        private WinUIHybrid.Controls.RedControlHolder Flag2;

    }
}
