/*
 * Collects the options for exporting a quick report: a file name, a required description, the
 * target (Re:discovery, a local folder or both) and a public or private scope. The exportType
 * constructor builds the controls and then runs MyInit. MyInit picks a default folder and then
 * replaces it with the per-user folder stored in Settings. The OK and Overwrite links both run OK,
 * which checks the input, adds the extension to the name and, on success, fills the fields behind
 * the read-only properties before hiding the form. Closing the form writes the folder text back to
 * Settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.BusinessHybrid.QuickReport
{
	public class FormQuickReportExportDialog : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.Label lblChooseExportLocations;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private System.Windows.Forms.Label lblLocalPath;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label lblNameNeeded;
        private System.Windows.Forms.Label lblFileExists;
        private System.Windows.Forms.LinkLabel linkOK;
        private System.Windows.Forms.LinkLabel linkCancel;
        private System.Windows.Forms.LinkLabel linkOverwrite;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblExportType;
        private System.IO.DirectoryInfo LocalAlvavikDirectory;
        private string localDirectory;
        private System.Windows.Forms.Label lblFilenameInvalid;
        private string userSelection;
        private string resultName;
        private string description;
        private string viewScope;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private string ExportType;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ErrorProvider errorProviderDesc;
        private System.Windows.Forms.ErrorProvider errorProviderName;
        private Settings settings;
        private string localPath;

        /// <summary>
        /// LocalDirectory, ResultName, ViewScope and Description are assigned only in OK after
        /// every check passes, so they stay null until then; UserSelection is assigned earlier,
        /// just before the file-exists check.
        /// </summary>
        public string LocalDirectory
        {
            get
            {
                return localDirectory;
            }
        }
        public string UserSelection
        {
            get
            {
                return userSelection;
            }
        }
        public string ResultName
        {
            get
            {
                return resultName;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
        }
        public string ViewScope
        {
            get
            {
                return viewScope;
            }
        }

		/// <summary>
		/// Creates no controls, so every control field stays null; the controls exist only through
		/// the exportType overload.
		/// </summary>
		public FormQuickReportExportDialog()
		{
		}

        public FormQuickReportExportDialog(string exportType)
		{
			// Must come before MyInit, which writes to lblExportType, textBox1,
			// folderBrowserDialog1 and radioGroup1.
			InitializeComponent();
            MyInit(exportType);
        }

        private void MyInit(string exportType)
        {
            ExportType = exportType;
            lblExportType.Text = ExportType;


            // The folder starts as local application data, becomes its Alvavik subfolder if that
            // exists or can be created, and is finally replaced by a stored setting; a failed
            // Create is ignored and leaves the base folder.
            localPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            LocalAlvavikDirectory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Alvavik");
            if (!LocalAlvavikDirectory.Exists)
            {
                try
                {
                    LocalAlvavikDirectory.Create();
                }
                catch
                {
                }
            }
            if (LocalAlvavikDirectory.Exists)
            {
                localPath = LocalAlvavikDirectory.FullName;
            }

            // Loads the settings rows for this user, module "Global" and category this.Name, which
            // InitializeComponent sets to "FormQuickReportExportDialog". A null LocalPath keeps
            // the earlier default, and any exception leaves localPath as it was.
            try
            {
                settings = new Settings();
                settings.Where.UserName.Value = RedSecurity.CurrentIdentity.Name;
                settings.Where.UserName.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                settings.Where.Module.Value = "Global";
                settings.Where.Module.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                settings.Where.Category.Value = this.Name;
                settings.Where.Category.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                settings.Query.Load();

                string lPath = settings.GetLocalString(RedSecurity.CurrentIdentity.Name, "Global", this.Name, "LocalPath");
                if (lPath != null)
                {
                    localPath = lPath;
                }
            }
            catch
            {
            }

            textBox1.Text = localPath;
            // Seeds the browser so it opens at the folder already shown.
            folderBrowserDialog1.SelectedPath = textBox1.Text;


            // The export type is trimmed and lowercased, so " HTML" also matches. Index 1 is the
            // "local" item, and the group is then locked.
            if (ExportType.Trim().ToLower() == "html")
            {
                radioGroup1.SelectedIndex = 1;
                radioGroup1.Enabled = false;
            }
            // The error providers are created here because InitializeComponent does not create
            // them; NeverBlink keeps their icons still.
            errorProviderName = new ErrorProvider();
            errorProviderName.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProviderDesc = new ErrorProvider();
            errorProviderDesc.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            DialogResult r = folderBrowserDialog1.ShowDialog();
            // Cancelling the browser leaves the typed folder unchanged.
            if (r == DialogResult.OK)
            {
                textBox1.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void linkOK_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OK("ok"))
            {
                this.Hide();
            }
        }
        /// <summary>
        /// Passing "overwrite" makes OK skip the existing-file check, so an existing file no longer
        /// blocks acceptance.
        /// </summary>
        private void linkOverwrite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OK("overwrite"))
            {
                this.Hide();
            }
        }
        private bool OK(string calledFrom)
        {
            // Both required-field errors are collected before returning, so an empty name and an
            // empty description are flagged together; an invalid character returns at once and
            // leaves the description unchecked.
            bool problem= false;

            if (textName.Text.Length < 1)
            {
                errorProviderName.SetError(textName, "Name is required.");
                problem = true;
            }
            else
            {
                char[] listResultCh = textName.Text.ToCharArray();
                for (int i = 0; i < listResultCh.Length; i++)
                {
                    // Only letters, digits, underscore and space pass; char.IsLetterOrDigit also
                    // accepts non-ASCII letters, and a dot or hyphen fails.
                    if (!(char.IsLetterOrDigit(listResultCh[i]) || listResultCh[i].Equals('_') || listResultCh[i].Equals(' ')))
                    {
                        lblFilenameInvalid.Visible = true;
                        return false;
                    }
                }
            }
            if (memoEdit1.Text.Trim().Length < 1)
            {
                errorProviderDesc.SetError(memoEdit1, "Description is required.");
                problem = true;
            }        
            if (problem)
            {
                return false;
            }


            string result = null;
            if (Path.GetExtension(textName.Text.Trim()) == "." + ExportType.ToLower())
            {
                result = textName.Text.Trim();
            }
            else
            {
                // For example, the name "sales 2" with export type "XLS" becomes "sales 2.xls".
                result = textName.Text.Trim() + "." + ExportType.ToLower();
            }

            // The item values are "alvavik", "local" and "both"; the checks below compare against
            // these exact strings.
            userSelection = radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Value.ToString();
            // The file-exists check applies only to local or both targets reached from the OK
            // link. For example, with the folder text Reports and result "sales.xls", it tests
            // Reports\sales.xls; if that file exists, the warning and the Overwrite link are shown
            // and no result fields are set.
            if ((UserSelection == "local" || UserSelection == "both") && calledFrom == "ok" && File.Exists(textBox1.Text + @"\" + result))
            {
                lblFileExists.Visible = true;
                linkOverwrite.Visible = true;
                return false;
            }
            // Reached only after all checks pass; these values are what the public properties
            // expose.
            resultName = result;
            localDirectory = textBox1.Text;
            viewScope = radioGroup2.Properties.Items[radioGroup2.SelectedIndex].Value.ToString();

            description = memoEdit1.Text.Trim();

            // Callers read this result after the links hide the form.
            this.DialogResult = DialogResult.OK;
            return true;
        }
    
        private void linkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cancel();
        }
        private void Cancel()
        {
            // Cancel leaves every result property at its earlier value.
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        private void textName_TextChanged(object sender, EventArgs e)
        {
            // Setting an empty string removes the name error icon; editing the name also hides the
            // file messages from an earlier attempt.
            errorProviderName.SetError(textName, "");
            TurnOffFileMessages();
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the Re:discovery-only item, which needs no local file check, so stale
            // file messages are hidden.
            if (radioGroup1.SelectedIndex == 0)
            {
                TurnOffFileMessages();
            }
        }

        private void TurnOffFileMessages()
        {
            lblNameNeeded.Visible = false;
            lblFileExists.Visible = false;
            lblFilenameInvalid.Visible = false;
            linkOverwrite.Visible = false;
        }

        /// <summary>
        /// The description error clears as soon as the memo gets focus, before any text is typed.
        /// </summary>
        private void memoEdit1_Enter(object sender, EventArgs e)
        {
            errorProviderDesc.SetError(memoEdit1, "");
        }

        private void FormQuickReportExportDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves under the same user, module and category key that MyInit reads, so the next
            // dialog starts in this folder. This runs only when the form actually closes, not when
            // the links hide it.
            settings.SetLocal(RedSecurity.CurrentIdentity.Name, "Global", this.Name, "LocalPath", textBox1.Text.Trim());
            settings.Save();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQuickReportExportDialog));
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.lblChooseExportLocations = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocalPath = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.lblNameNeeded = new System.Windows.Forms.Label();
            this.lblFileExists = new System.Windows.Forms.Label();
            this.linkOK = new System.Windows.Forms.LinkLabel();
            this.linkCancel = new System.Windows.Forms.LinkLabel();
            this.linkOverwrite = new System.Windows.Forms.LinkLabel();
            this.lblExportType = new System.Windows.Forms.Label();
            this.lblFilenameInvalid = new System.Windows.Forms.Label();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.lblDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "alvavik";
            this.radioGroup1.Location = new System.Drawing.Point(123, 64);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Columns = 1;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("alvavik", "Re:discovery only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("local", "local only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("both", "Re:discovery and local")});
            this.radioGroup1.Size = new System.Drawing.Size(178, 83);
            this.radioGroup1.TabIndex = 4;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // lblChooseExportLocations
            // 
            this.lblChooseExportLocations.Location = new System.Drawing.Point(3, 9);
            this.lblChooseExportLocations.Name = "lblChooseExportLocations";
            this.lblChooseExportLocations.Size = new System.Drawing.Size(457, 51);
            this.lblChooseExportLocations.TabIndex = 5;
            this.lblChooseExportLocations.Text = "Please choose whether to export to Re:discovery (saved to the database); locally " +
                "(on your network); or both. Html format is only available for saving locally- us" +
                "e mht version for Re:discovery save.";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 341);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(380, 20);
            this.textBox1.TabIndex = 3;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(398, 339);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(47, 23);
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblLocalPath
            // 
            this.lblLocalPath.Location = new System.Drawing.Point(12, 324);
            this.lblLocalPath.Name = "lblLocalPath";
            this.lblLocalPath.Size = new System.Drawing.Size(62, 13);
            this.lblLocalPath.TabIndex = 8;
            this.lblLocalPath.Text = "Local folder";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 246);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(176, 13);
            this.lblName.TabIndex = 11;
            this.lblName.Text = "Name for exported file (required)";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(12, 262);
            this.textName.MaxLength = 100;
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(158, 20);
            this.textName.TabIndex = 2;
            this.textName.TextChanged += new System.EventHandler(this.textName_TextChanged);
            // 
            // lblNameNeeded
            // 
            this.lblNameNeeded.ForeColor = System.Drawing.Color.Red;
            this.lblNameNeeded.Location = new System.Drawing.Point(210, 264);
            this.lblNameNeeded.Name = "lblNameNeeded";
            this.lblNameNeeded.Size = new System.Drawing.Size(233, 17);
            this.lblNameNeeded.TabIndex = 13;
            this.lblNameNeeded.Text = "Please enter a name for the report results.";
            this.lblNameNeeded.Visible = false;
            // 
            // lblFileExists
            // 
            this.lblFileExists.AutoSize = true;
            this.lblFileExists.ForeColor = System.Drawing.Color.Red;
            this.lblFileExists.Location = new System.Drawing.Point(12, 285);
            this.lblFileExists.Name = "lblFileExists";
            this.lblFileExists.Size = new System.Drawing.Size(337, 13);
            this.lblFileExists.TabIndex = 14;
            this.lblFileExists.Text = "File name already exists. Please choose \'overwrite\' or another name.";
            this.lblFileExists.Visible = false;
            // 
            // linkOK
            // 
            this.linkOK.AutoSize = true;
            this.linkOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkOK.Location = new System.Drawing.Point(345, 397);
            this.linkOK.Name = "linkOK";
            this.linkOK.Size = new System.Drawing.Size(21, 13);
            this.linkOK.TabIndex = 4;
            this.linkOK.TabStop = true;
            this.linkOK.Text = "OK";
            this.linkOK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOK_LinkClicked);
            // 
            // linkCancel
            // 
            this.linkCancel.AutoSize = true;
            this.linkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCancel.Location = new System.Drawing.Point(389, 397);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new System.Drawing.Size(39, 13);
            this.linkCancel.TabIndex = 5;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "Cancel";
            this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
            // 
            // linkOverwrite
            // 
            this.linkOverwrite.AutoSize = true;
            this.linkOverwrite.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkOverwrite.Location = new System.Drawing.Point(202, 397);
            this.linkOverwrite.Name = "linkOverwrite";
            this.linkOverwrite.Size = new System.Drawing.Size(55, 13);
            this.linkOverwrite.TabIndex = 17;
            this.linkOverwrite.TabStop = true;
            this.linkOverwrite.Text = "Overwrite";
            this.linkOverwrite.Visible = false;
            this.linkOverwrite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOverwrite_LinkClicked);
            // 
            // lblExportType
            // 
            this.lblExportType.Location = new System.Drawing.Point(173, 264);
            this.lblExportType.Name = "lblExportType";
            this.lblExportType.Size = new System.Drawing.Size(33, 16);
            this.lblExportType.TabIndex = 18;
            this.lblExportType.Text = "type";
            // 
            // lblFilenameInvalid
            // 
            this.lblFilenameInvalid.ForeColor = System.Drawing.Color.Red;
            this.lblFilenameInvalid.Location = new System.Drawing.Point(12, 303);
            this.lblFilenameInvalid.Name = "lblFilenameInvalid";
            this.lblFilenameInvalid.Size = new System.Drawing.Size(416, 13);
            this.lblFilenameInvalid.TabIndex = 19;
            this.lblFilenameInvalid.Text = "File name has invalid characters; please use only alphanumeric and underscores.";
            this.lblFilenameInvalid.Visible = false;
            // 
            // radioGroup2
            // 
            this.radioGroup2.EditValue = "public";
            this.radioGroup2.Location = new System.Drawing.Point(278, 172);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("public", "Allow Others to Use"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("private", "Allow Only Me to Use")});
            this.radioGroup2.Size = new System.Drawing.Size(167, 50);
            this.radioGroup2.TabIndex = 1;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(15, 172);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.MaxLength = 300;
            this.memoEdit1.Size = new System.Drawing.Size(242, 50);
            this.memoEdit1.TabIndex = 0;
            this.memoEdit1.Enter += new System.EventHandler(this.memoEdit1_Enter);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 154);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(116, 15);
            this.lblDescription.TabIndex = 22;
            this.lblDescription.Text = "Description (required)";
            // 
            // FormQuickReportExportDialog
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.ClientSize = new System.Drawing.Size(460, 424);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.radioGroup2);
            this.Controls.Add(this.lblFilenameInvalid);
            this.Controls.Add(this.lblExportType);
            this.Controls.Add(this.linkOverwrite);
            this.Controls.Add(this.linkCancel);
            this.Controls.Add(this.linkOK);
            this.Controls.Add(this.lblFileExists);
            this.Controls.Add(this.lblNameNeeded);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblLocalPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblChooseExportLocations);
            this.Controls.Add(this.radioGroup1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormQuickReportExportDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Re:discovery Quick Report Export Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormQuickReportExportDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
