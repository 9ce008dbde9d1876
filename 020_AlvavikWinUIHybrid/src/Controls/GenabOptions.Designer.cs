namespace Alvavik.WinUIHybrid.Controls
{
    partial class GenabOptions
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
            this.components = new System.ComponentModel.Container();
            this.labelGenaName = new System.Windows.Forms.Label();
            this.textEditGenaName = new DevExpress.XtraEditors.TextEdit();
            this.labelGenbEnable = new System.Windows.Forms.Label();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelGenbName = new System.Windows.Forms.Label();
            this.textEditGenbName = new DevExpress.XtraEditors.TextEdit();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelWarningChangesTakeEffectOnRestart = new System.Windows.Forms.Label();
            this.comboBoxEditGena = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelGenaEnable = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGenaName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGenbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGena.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGenaName
            // 
            this.labelGenaName.AutoSize = true;
            this.labelGenaName.Location = new System.Drawing.Point(3, 77);
            this.labelGenaName.Name = "labelGenaName";
            this.labelGenaName.Size = new System.Drawing.Size(306, 13);
            this.labelGenaName.TabIndex = 0;
            this.labelGenaName.Text = "What do you want to name Generic Table A (Gena)?";
            // 
            // textEditGenaName
            // 
            this.textEditGenaName.Location = new System.Drawing.Point(390, 74);
            this.textEditGenaName.Name = "textEditGenaName";
            this.textEditGenaName.Size = new System.Drawing.Size(188, 20);
            this.textEditGenaName.TabIndex = 1;
            this.textEditGenaName.EditValueChanged += new System.EventHandler(this.textEditGenaName_EditValueChanged);
            // 
            // labelGenbEnable
            // 
            this.labelGenbEnable.AutoSize = true;
            this.labelGenbEnable.Location = new System.Drawing.Point(3, 145);
            this.labelGenbEnable.Name = "labelGenbEnable";
            this.labelGenbEnable.Size = new System.Drawing.Size(190, 13);
            this.labelGenbEnable.TabIndex = 2;
            this.labelGenbEnable.Text = "Enable Generic Table B (Genb)?";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "no";
            this.comboBoxEdit1.Location = new System.Drawing.Point(236, 142);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(51, 20);
            this.comboBoxEdit1.TabIndex = 3;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // labelGenbName
            // 
            this.labelGenbName.AutoSize = true;
            this.labelGenbName.Location = new System.Drawing.Point(3, 182);
            this.labelGenbName.Name = "labelGenbName";
            this.labelGenbName.Size = new System.Drawing.Size(306, 13);
            this.labelGenbName.TabIndex = 4;
            this.labelGenbName.Text = "What do you want to name Generic Table B (Genb)?";
            // 
            // textEditGenbName
            // 
            this.textEditGenbName.Location = new System.Drawing.Point(390, 179);
            this.textEditGenbName.Name = "textEditGenbName";
            this.textEditGenbName.Size = new System.Drawing.Size(188, 20);
            this.textEditGenbName.TabIndex = 5;
            this.textEditGenbName.EditValueChanged += new System.EventHandler(this.textEditGenbName_EditValueChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // labelWarningChangesTakeEffectOnRestart
            // 
            this.labelWarningChangesTakeEffectOnRestart.AutoSize = true;
            this.labelWarningChangesTakeEffectOnRestart.Location = new System.Drawing.Point(3, 231);
            this.labelWarningChangesTakeEffectOnRestart.Name = "labelWarningChangesTakeEffectOnRestart";
            this.labelWarningChangesTakeEffectOnRestart.Size = new System.Drawing.Size(361, 13);
            this.labelWarningChangesTakeEffectOnRestart.TabIndex = 6;
            this.labelWarningChangesTakeEffectOnRestart.Text = "You must restart Re:discovery for any changes to take effect.";
            // 
            // comboBoxEditGena
            // 
            this.comboBoxEditGena.EditValue = "no";
            this.comboBoxEditGena.Location = new System.Drawing.Point(236, 39);
            this.comboBoxEditGena.Name = "comboBoxEditGena";
            this.comboBoxEditGena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditGena.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBoxEditGena.Size = new System.Drawing.Size(51, 20);
            this.comboBoxEditGena.TabIndex = 0;
            this.comboBoxEditGena.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditGena_SelectedIndexChanged);
            // 
            // labelGenaEnable
            // 
            this.labelGenaEnable.AutoSize = true;
            this.labelGenaEnable.Location = new System.Drawing.Point(3, 42);
            this.labelGenaEnable.Name = "labelGenaEnable";
            this.labelGenaEnable.Size = new System.Drawing.Size(190, 13);
            this.labelGenaEnable.TabIndex = 7;
            this.labelGenaEnable.Text = "Enable Generic Table A (Gena)?";
            // 
            // GenabOptions
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScroll = true;
            this.Controls.Add(this.comboBoxEditGena);
            this.Controls.Add(this.labelGenaEnable);
            this.Controls.Add(this.labelWarningChangesTakeEffectOnRestart);
            this.Controls.Add(this.textEditGenbName);
            this.Controls.Add(this.labelGenbName);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.labelGenbEnable);
            this.Controls.Add(this.textEditGenaName);
            this.Controls.Add(this.labelGenaName);
            this.Name = "GenabOptions";
            this.Size = new System.Drawing.Size(587, 277);
            this.Load += new System.EventHandler(this.GenabOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditGenaName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGenbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGena.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelGenaName;
        private DevExpress.XtraEditors.TextEdit textEditGenaName;
        private System.Windows.Forms.Label labelGenbEnable;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.Label labelGenbName;
        private DevExpress.XtraEditors.TextEdit textEditGenbName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label labelWarningChangesTakeEffectOnRestart;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditGena;
        private System.Windows.Forms.Label labelGenaEnable;
    }
}
