/*
 * A dialog that collects a template file, a collection number (or the choice to use all visible
 * records) and an output path, then builds the output file through the SGML class. The constructor
 * picks captions from the collection style, loads the scoped entities so it can count the visible
 * records, and for tables other than group hides the collection entry and locks in the all-visible
 * choice. ok checks the inputs, creates or empties the output file, then calls one of two SGML
 * constructors. linkLabel2 instead writes a parameter file, runs sgml.exe and waits for it.
 * getParm reads single values out of a connection string.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controls;
using DevExpress;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Alvavik.WinUIHybrid;
using System.IO;
using AMS.Form;
using AMS.Profile;
using Alvavik.BusinessHybrid.SGML;
using Alvavik.BusinessHybrid.Language;
using System.Diagnostics;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Creates a finding aid, SGML or XML export from a template.
	/// </summary>
	public class FormFindingAidSGML : FormOkCancel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private RedControlHolder GroupNumber1;
		private TextEdit OutFile;
		private SimpleButton ButtonTemplate;
		private PanelControl panelControl1;
		private LinkLabel TemplateButton;
        private Label label4;
        private TextEdit OutputFile;
		private RedControlHolder GroupNumber;
        private Label label3;
        private Label label1;
        private TextEdit templateName;
        private LinkLabel ButtonOutFile;
        private LinkLabel linkLabel1;
        private MemoEdit Details;
        private StatusBar statusBar1;
        private Label label5;
        private CheckBox checkBox1;
        private string currentCollection;
        private DataDirectoryInfo dataDirectoryInfo;
        private PortableDataScope pds;
        private EntitiesInfo entity;
        private LinkLabel linkLabel2;
        private string tableName = "Group";
	
		#region Dispose (not designer generated)
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Constructor (not designer generated)
		/// <summary>
		/// Constructor.
		/// </summary>
		public FormFindingAidSGML(string CurrentCollection, string TableName, DataDirectoryInfo DataDirectoryInfo, PortableDataScope Pds)
		{
			InitializeComponent();
            // Group-style collections get the finding-aid caption and help text; every other
            // collection style gets the XML export wording.
            if(DataDirectoryInfo.CollectionStyle == ECollectionStyle.Group)
            {
                this.HeaderCaption = "Finding Aid/SGML Create";
                this.Text = Language.TranslateMessage("Finding Aid/SGML Create");
                Details.Text = Language.TranslateMessage("Select an RTFT or SGMT template file, such as 'Finding_Aid.rtft'.  Click the Browse link to see the available templates.  Next, confirm the Collection Number, or select a different collection (press F5 to view a list of collection numbers).  Finally, enter the path and file name for an output file, such as \"Thomas Jones Papers.rtf\".  You can also click the Browse link to select a folder where the output file will be created.");
            }
            else
            {
                this.HeaderCaption = "XML Export";
                this.Text = Language.TranslateMessage("XML Export");
                Details.Text = Language.TranslateMessage("Select an RTFT or SGMT template file, such as 'Dublin.sgmt'.  Click the Browse link to see the available templates.  Next, enter the path and file name for an output file, such as \"Dublin Core Export.xml\".  You can also click the Browse link to select a folder where the output file will be created.");
            }
		    this.currentCollection = CurrentCollection;
            this.dataDirectoryInfo = DataDirectoryInfo;
            this.pds = Pds;
            // The loaded entity gives the visible-record count shown on the checkbox, and ok later
            // takes its MasterEntityTableName for the single-collection branch.
            entity=pds.GetScopedEntitiesInfo(true,true);
            entity.EntityForLoading.Query.Load();
            checkBox1.Text = entity.EntityForLoading.DefaultView.Count.ToString() + " records visible";
            // Users without the CreateMatDB right on "Global" never see the link that runs
            // sgml.exe.
            if (!RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.CreateMatDB, null))
                linkLabel2.Visible = false;
            tableName = TableName;
            // The comparison ignores case. For any other table the checkbox is checked and
            // disabled, so ok always takes the all-visible branch.
            if (tableName.ToLower() != "group")
            {
                label3.Visible = false;
                label5.Text = Language.TranslateMessage("Use All Visible");
                checkBox1.Checked = true;
                checkBox1.Enabled = false;
                GroupNumber.Visible = false;
            }
            // If binding to "archives_lookup" throws, the field name "archiveslookup" is tried
            // instead. An exception from that second attempt goes up to the caller.
            try
            {
                setUpOneField(GroupNumber, "system", "archives_lookup");
            }
            catch
            {
                setUpOneField(GroupNumber, "system", "archiveslookup");
            }
		    ((DevExpress.XtraEditors.BaseEdit)GroupNumber.ControlHandler.ControlHandled).EditValue = CurrentCollection;
		    ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)
                ((DevExpress.XtraEditors.PopupContainerEdit)GroupNumber.ControlHandler.ControlHandled).Properties).Buttons[1].Visible = false;
		}

        /// <summary>
        /// Attaches the data directory to the holder, then the default metadata of FieldName in the
        /// DataBase entry. It throws if either name is absent, which the constructor's fallback
        /// depends on.
        /// </summary>
        private void setUpOneField(RedControlHolder OneField, string DataBase, string FieldName)
        {
            OneField.DataDirectoryInfo = dataDirectoryInfo;
            DataDirectoryField field = dataDirectoryInfo[DataBase].FieldData[FieldName];
            FieldMetadata fm = field.DefaultFieldMetadata;
            OneField.FieldMetadata = fm;
        }
        /// <summary>
        /// Quotes are removed first. The keyword is found case-insensitively at its first
        /// occurrence anywhere in the string, and the start is moved one past it to skip the "=".
        /// For example, "SERVER=db1;DATABASE=arch" with "DATABASE" gives found 11, start 20 and no
        /// ";", so the result is "arch". If the keyword is not found, the result is "".
        /// </summary>
        public string getParm(string FullString , string KeyWord)
        {
            FullString = FullString.Replace("\"", "");
            KeyWord = KeyWord.ToUpper();
            int found = FullString.ToUpper().IndexOf(KeyWord);
            int index = found + KeyWord.Length + 1;
            int indexend = FullString.IndexOf(";", index);
            if(found > -1)
            {
                if (indexend > -1)
                    return FullString.Substring(index, indexend - index);
                else
                    return FullString.Substring(index);
            }
            else
                return "";

        }
        #endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.GroupNumber1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.OutFile = new DevExpress.XtraEditors.TextEdit();
            this.ButtonTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.Details = new DevExpress.XtraEditors.MemoEdit();
            this.ButtonOutFile = new System.Windows.Forms.LinkLabel();
            this.TemplateButton = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.OutputFile = new DevExpress.XtraEditors.TextEdit();
            this.GroupNumber = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.templateName = new DevExpress.XtraEditors.TextEdit();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Details.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 286);
            this.panel2.Size = new System.Drawing.Size(698, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(698, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // GroupNumber1
            // 
            this.GroupNumber1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GroupNumber1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GroupNumber1.Appearance.Options.UseBackColor = true;
            this.GroupNumber1.CarryOver = false;
            this.GroupNumber1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.RedProgressiveFileLookup;
            this.GroupNumber1.DataDirectoryInfo = null;
            this.GroupNumber1.FieldMetadata = null;
            this.GroupNumber1.FieldName = "archives_lookup";
            this.GroupNumber1.Lexicon = null;
            this.GroupNumber1.Location = new System.Drawing.Point(169, 121);
            this.GroupNumber1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.GroupNumber1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupNumber1.Name = "GroupNumber1";
            this.GroupNumber1.OverRideAuthority = "";
            this.GroupNumber1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.GroupNumber1.ParentTerm = null;
            this.GroupNumber1.ReadOnly = false;
            this.GroupNumber1.Size = new System.Drawing.Size(289, 22);
            this.GroupNumber1.TabIndex = 10;
            this.GroupNumber1.TableName = "system";
            // 
            // OutFile
            // 
            this.OutFile.Location = new System.Drawing.Point(170, 153);
            this.OutFile.Name = "OutFile";
            this.OutFile.Size = new System.Drawing.Size(261, 20);
            this.OutFile.TabIndex = 11;
            // 
            // ButtonTemplate
            // 
            this.ButtonTemplate.Location = new System.Drawing.Point(436, 87);
            this.ButtonTemplate.Name = "ButtonTemplate";
            this.ButtonTemplate.Size = new System.Drawing.Size(81, 23);
            this.ButtonTemplate.TabIndex = 6;
            this.ButtonTemplate.Text = "Browse";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.linkLabel2);
            this.panelControl1.Controls.Add(this.checkBox1);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.statusBar1);
            this.panelControl1.Controls.Add(this.Details);
            this.panelControl1.Controls.Add(this.ButtonOutFile);
            this.panelControl1.Controls.Add(this.TemplateButton);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.OutputFile);
            this.panelControl1.Controls.Add(this.GroupNumber);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.templateName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(698, 286);
            this.panelControl1.TabIndex = 4;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(238, 205);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 28;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(119, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "OR Use All Visible";
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(3, 261);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(692, 22);
            this.statusBar1.TabIndex = 26;
            // 
            // Details
            // 
            this.Details.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Details.Location = new System.Drawing.Point(0, 48);
            this.Details.Name = "Details";
            this.Details.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Details.Properties.Appearance.Options.UseBackColor = true;
            this.Details.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Details.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Details.Size = new System.Drawing.Size(698, 81);
            this.Details.TabIndex = 25;
            // 
            // ButtonOutFile
            // 
            this.ButtonOutFile.AutoSize = true;
            this.ButtonOutFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOutFile.Location = new System.Drawing.Point(511, 232);
            this.ButtonOutFile.Name = "ButtonOutFile";
            this.ButtonOutFile.Size = new System.Drawing.Size(42, 13);
            this.ButtonOutFile.TabIndex = 23;
            this.ButtonOutFile.TabStop = true;
            this.ButtonOutFile.Text = "Browse";
            this.ButtonOutFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // TemplateButton
            // 
            this.TemplateButton.AutoSize = true;
            this.TemplateButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateButton.Location = new System.Drawing.Point(511, 138);
            this.TemplateButton.Name = "TemplateButton";
            this.TemplateButton.Size = new System.Drawing.Size(42, 13);
            this.TemplateButton.TabIndex = 22;
            this.TemplateButton.TabStop = true;
            this.TemplateButton.Text = "Browse";
            this.TemplateButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TemplateButton_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(74, 231);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "RTF/XML/SGML Output File";
            // 
            // OutputFile
            // 
            this.OutputFile.Location = new System.Drawing.Point(238, 231);
            this.OutputFile.Name = "OutputFile";
            this.OutputFile.Size = new System.Drawing.Size(261, 20);
            this.OutputFile.TabIndex = 19;
            // 
            // GroupNumber
            // 
            this.GroupNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GroupNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GroupNumber.Appearance.Options.UseBackColor = true;
            this.GroupNumber.CarryOver = false;
            this.GroupNumber.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.RedProgressiveFileLookup;
            this.GroupNumber.DataDirectoryInfo = null;
            this.GroupNumber.FieldMetadata = null;
            this.GroupNumber.FieldName = "archives_lookup";
            this.GroupNumber.Lexicon = null;
            this.GroupNumber.Location = new System.Drawing.Point(237, 169);
            this.GroupNumber.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.GroupNumber.LookAndFeel.UseDefaultLookAndFeel = false;
            this.GroupNumber.Name = "GroupNumber";
            this.GroupNumber.OverRideAuthority = "";
            this.GroupNumber.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.GroupNumber.ParentTerm = null;
            this.GroupNumber.ReadOnly = false;
            this.GroupNumber.Size = new System.Drawing.Size(364, 22);
            this.GroupNumber.TabIndex = 18;
            this.GroupNumber.TableName = "system";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(183, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Either Enter Collection Number";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "RTF/SGML/XML Template";
            // 
            // templateName
            // 
            this.templateName.Location = new System.Drawing.Point(237, 136);
            this.templateName.Name = "templateName";
            this.templateName.Size = new System.Drawing.Size(261, 20);
            this.templateName.TabIndex = 14;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(455, 236);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(49, 13);
            this.linkLabel1.TabIndex = 23;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Browse";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(621, 231);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(61, 13);
            this.linkLabel2.TabIndex = 29;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Old Version";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // FormFindingAidSGML
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 314);
            this.Controls.Add(this.panelControl1);
            this.LinkOKVisible = true;
            this.MinimumSize = new System.Drawing.Size(703, 348);
            this.Name = "FormFindingAidSGML";
            this.Text = "FormFindingAidSGML";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Details.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateName.Properties)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

         /// <summary>
         /// OK has been hit:  Create the output file from the template.
         /// </summary>
         protected override void ok()
        {
            // Messages are collected so that every problem appears in a single dialog.
            string Message="";
            if (templateName.Text == String.Empty)
                Message = Message + "Please enter a template file name. " + Environment.NewLine;
            else
                if(!File.Exists(templateName.Text))
                    Message = Message + "Template file " + templateName.Text + " does not exist." + Environment.NewLine;
            // The collection number is required whether or not the checkbox is checked.
            if (GroupNumber.ControlHandler.ControlHandled.Text == String.Empty)
                Message = Message + "Please select a Collection Number." + Environment.NewLine;
            if (OutputFile.Text == String.Empty)
                Message = Message + "Please enter on output file name.";
            if (Message != String.Empty)
            {
                QuickForms.NormalMessage(Message);
                return;
            } 
            // Only a No answer cancels. Any other result goes on and overwrites the file.
            if (File.Exists(OutputFile.Text))
                if (QuickForms.Sure("[" + OutputFile.Text + "] already exists.  Overwrite?") == DialogResult.No)
                    return;
            // Opening a writer creates the file, or empties an existing one, before generation
            // starts. Any exception here becomes the "Unable to create" message.
            try
            {
                StreamWriter sw = new StreamWriter(OutputFile.Text);
                if (sw == null)
                {
                    QuickForms.NormalMessage("Unable to create the output file [" + OutputFile.Text.Trim() + "].");
                    return;
                }
                sw.Close();
            }
            catch
            {
                QuickForms.NormalMessage("Unable to create the output file [" + OutputFile.Text.Trim() + "].");
                return;
            }
            statusBar1.Text = Language.TranslateMessage("Creating...");
            // Checked builds from the portable data scope, which holds all visible records.
            // Unchecked builds one collection from the master entity table and the lookup text.
            if (checkBox1.Checked)
                new SGML(dataDirectoryInfo, pds, OutputFile.Text.Trim(), templateName.Text.Trim());
            else
                new SGML(dataDirectoryInfo, entity.MasterEntityTableName, GroupNumber.ControlHandler.ControlHandled.Text, OutputFile.Text.Trim(), templateName.Text.Trim());
            statusBar1.Text = Language.TranslateMessage("Completed");
            QuickForms.NormalMessage("Completed");

        }

        /// <summary>
        /// The filter lists rtft first, so it is the default choice.
        /// </summary>
        private void TemplateButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Template file (*.rtft)|*.rtft|(*.sgmt)|*.sgmt|All Files(*.*)|*.*";
            // For example, with tableName "Group" the dialog opens in the base location followed
            // by Reports\Group.
            dlg.InitialDirectory =  GetBaseLocation() + "Reports\\" + tableName;
            dlg.RestoreDirectory = true;
            if (DialogResult.OK == dlg.ShowDialog())
                templateName.Text = dlg.FileName;
         }
        private string GetBaseLocation()
        {
            string BaseLocation = AppDomain.CurrentDomain.BaseDirectory;
            // When running from a development tree, the path is cut just before
            // \WinUIHybridExe\bin\ and \VisualAlvavik\ is appended.
            int index = BaseLocation.ToUpper().IndexOf(@"\WinUIHybridExe\bin\".ToUpper());
            if (index > -1)
            {
                BaseLocation = BaseLocation.Substring(0, index);
                BaseLocation += @"\VisualAlvavik\";
            }
            else
            {
                // Otherwise the whole path is lowercased and "bin\" is replaced. For example,
                // C:\App\bin\ becomes c:\app\VisualAlvavik\.
                BaseLocation = BaseLocation.ToLower().Replace("bin\\", "VisualAlvavik\\");
            }
            return BaseLocation;
        }

        /// <summary>
        /// ButtonOutFile is wired to this handler. CheckFileExists is false, so a file name that
        /// does not exist yet can be chosen.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Output file (*.rtf)|*.rtf|(*.xml)|*.xml|(*.sgml)|*.sgml|All Files(*.*)|*.*";
            // Starts in the user's Personal (documents) folder.
            dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
            dlg.CheckFileExists = false;
            dlg.RestoreDirectory = true;
            if (DialogResult.OK == dlg.ShowDialog())
                OutputFile.Text = dlg.FileName;
        }

        /// <summary>
        /// The parameter file is always sgml.parm in the temp folder. Its six lines are, in order:
        /// collection number, output file, template, database, user and server. sgml.exe reads them
        /// by position, so that order must stay.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { 
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "sgml.exe";
            string tempFile = System.IO.Path.GetTempPath() + "sgml.parm";
            // The values come from the "group" connection string through getParm. A key that is
            // missing gives an empty line.
            string connStr = dataDirectoryInfo.ConnectionStrings["group"];
            string dbname =getParm(connStr, "DATABASE");
            string username  = getParm(connStr, "UID");
            string password = getParm(connStr, "PWD");
            string servername = getParm(connStr, "SERVER");
            StreamWriter sw = new StreamWriter(tempFile);		    
            sw.WriteLine(GroupNumber.ControlHandler.ControlHandled.Text.Trim());
            sw.WriteLine(OutputFile.Text.Trim());
            sw.WriteLine(templateName.Text.Trim());
            sw.WriteLine(dbname.Trim());
            sw.WriteLine(username.Trim());
            sw.WriteLine(servername.Trim());
            sw.Close();
            // The parameter file path and the password are passed as two quoted arguments. The
            // password does not go into the file.
            psi.Arguments = "\"" + tempFile + "\" \"" + password.Trim() + "\"";
            Process proc = Process.Start(psi);
            // Polls once a second up to 1200 times, which is about twenty minutes, and blocks the
            // UI thread while it waits.
            for (int n = 0; n < 1200; n++)
            {
                if (proc.HasExited)
                    break;
                System.Threading.Thread.Sleep(1000);
            }
            // "Completed" is shown once polling stops, even if the process is still running.
            statusBar1.Text = Language.TranslateMessage("Completed");
            QuickForms.NormalMessage("Completed");
        }
    }
}
