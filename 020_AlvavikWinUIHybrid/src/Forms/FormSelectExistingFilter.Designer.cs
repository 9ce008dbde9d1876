namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormSelectExistingFilter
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.selectExistingPropertiesEntity1 = new Alvavik.WinUIHybrid.Controls.SelectExistingPropertiesEntity();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(320, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // selectExistingPropertiesEntity1
            // 
            this.selectExistingPropertiesEntity1.CurrentlySelectedKey = -1;
            this.selectExistingPropertiesEntity1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectExistingPropertiesEntity1.Location = new System.Drawing.Point(0, 47);
            this.selectExistingPropertiesEntity1.Name = "selectExistingPropertiesEntity1";
            this.selectExistingPropertiesEntity1.PropertiesEntity = null;
            this.selectExistingPropertiesEntity1.PropertiesEntityBinding = null;
            this.selectExistingPropertiesEntity1.PropertiesType = Alvavik.BusinessHybrid.Interfaces.PropertiesTypes.NoPropertyType;
            this.selectExistingPropertiesEntity1.Size = new System.Drawing.Size(320, 346);
            this.selectExistingPropertiesEntity1.TabIndex = 9;
            // 
            // FormSelectExistingFilter
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(320, 421);
            this.Controls.Add(this.selectExistingPropertiesEntity1);
            this.HeaderCaption = "Select a filter from the list.";
            this.LinkOKVisible = true;
            this.Name = "FormSelectExistingFilter";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.selectExistingPropertiesEntity1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Alvavik.WinUIHybrid.Controls.SelectExistingPropertiesEntity selectExistingPropertiesEntity1;
    }
}
