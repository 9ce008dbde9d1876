/*
 * A DevExpress user control that lets the user pick a spelling dictionary and choose whether to
 * check all fields or a chosen set. LoadControl must run first: it takes the entities, data
 * directory and record count from the controller, then fills the dictionary and record combos.
 * Picking a dictionary passes its file path to the controller's SpellingTools. The radio group and
 * SelectedPseudoFields keep each other in step: index 1 opens a field picker, index 0 clears the
 * selection, and UpdateControls then refreshes which links are enabled or visible.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controllers;
using System.Globalization;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SpellCheck : XtraUserControl
	{
		protected SpellCheckController controller;
		protected EntitiesInfo entities;
		protected BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
		protected string[] tableNames;
		/// <summary>
		/// Null stands for "all fields"; assigning a non-null array moves the radio group to
		/// "Selected fields".
		/// </summary>
		private   IPseudoFieldMetadata[]	selectedPseudoFields;
		public IPseudoFieldMetadata[] SelectedPseudoFields
		{
			get { return selectedPseudoFields;	}
			set 
			{ 
				selectedPseudoFields = value;
				if (value != null && radioGroupFields.SelectedIndex != 1)
				{
					// The handler is detached while the index changes so that setting it does not
					// call UpdateSelectedFields and reopen the picker, which would assign this
					// property again.
					radioGroupFields.SelectedIndexChanged -= new EventHandler(radioGroupFields_SelectedIndexChanged);
					radioGroupFields.SelectedIndex = 1;
					radioGroupFields.SelectedIndexChanged += new EventHandler(radioGroupFields_SelectedIndexChanged);
				}
				UpdateControls();
			}
		}
		public BusinessHybrid.DataDirectoryInfo DataDirectoryInfo
		{
			get { return dataDirectoryInfo; }
			set { dataDirectoryInfo = value; }
		}
		public DevExpress.XtraEditors.ComboBoxEdit ComboBoxDictionaries
		{
			get { return comboBoxDictionaries; }
		}    
    
		private System.Windows.Forms.LinkLabel linkLabelSelectedFields;
		private DevExpress.XtraEditors.RadioGroup radioGroupFields;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxRecords;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelSearch;
		private System.Windows.Forms.Label labelFind;
		private System.Windows.Forms.Label labelReplace;
		private DevExpress.XtraEditors.TextEdit textEditMisspelled;
		private DevExpress.XtraEditors.TextEdit textEditReplace;
		private System.Windows.Forms.LinkLabel linkLabelAddToDictionary;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxDictionaries;
		private System.Windows.Forms.Label label2;
    
		private System.Windows.Forms.LinkLabel linkLabelCheckSpelling;
		private System.Windows.Forms.Label label3;
    
		 /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SpellCheck()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The controller is stored before the dictionaries are loaded because selecting the
		/// default dictionary fires comboBoxDictionaries_SelectedValueChanged, which dereferences
		/// controller.
		/// </summary>
		public void LoadControl(SpellCheckController controller)
		{
			this.controller = controller;
			DataDirectoryInfo = controller.DataDirectoryInfo;
			entities = controller.Entities;
			tableNames = entities.MainAndSisterTableNames;
			LoadDictionariesComboBox();
			LoadRecordsComboBox();
			UpdateControls();
		}	

		private void LoadDictionariesComboBox()
		{
			comboBoxDictionaries.Properties.BeginUpdate();
			comboBoxDictionaries.Properties.Items.Clear();
			string dictionariesDirectory = System.AppDomain.CurrentDomain.BaseDirectory;

			// Crazy Hack because we're viewing the project in development as opposed to from an installation directory
			int pos = dictionariesDirectory.ToUpper().IndexOf(@"\WinUIHybridExe\bin\".ToUpper());
			// The match ignores case. For a base directory of C:\src\WinUIHybridExe\bin\Debug\ the
			// result is C:\src\Dictionaries; otherwise C:\App\ becomes C:\App\..\Dictionaries, the
			// sibling folder one level up.
			if (pos > -1)
			{
				dictionariesDirectory = dictionariesDirectory.Substring(0, pos);
				dictionariesDirectory += "\\Dictionaries";
			}
			else
			{
				dictionariesDirectory += "..\\Dictionaries";
			}
			ArrayList arr = FileIO.GetFilesAlphabetical(dictionariesDirectory, "*.dic", -1);
			var dic = new SortedList();

			foreach (System.IO.FileInfo fileInfo in arr)
			{
				string fileName = fileInfo.Name;
				// The text before the first dot is the culture name, so en-US.dic yields en-US.
				int position = fileName.IndexOf(".");

				if (position != -1)
				{
					fileName = fileName.Substring(0, position);
				}

				CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture(fileName);

				if (cultureInfo != null)
				{
					// The SortedList keys on display name, which orders the combo alphabetically;
					// two files that resolve to the same display name make Add throw.
					dic.Add(cultureInfo.DisplayName, new DictionaryInfo(fileInfo.FullName, cultureInfo));
				}
			}

			foreach (DictionaryInfo dictionaryInfo in dic.Values)
			{
				comboBoxDictionaries.Properties.Items.Add(dictionaryInfo);

				// Only an exact match with the current culture's name is preselected; with no
				// match the combo is left empty. Setting EditValue raises SelectedValueChanged,
				// which loads that file.
				if (CultureInfo.CurrentCulture.Name == dictionaryInfo.CultureInfo.Name)
				{
					comboBoxDictionaries.EditValue = dictionaryInfo;
				}
			}

			comboBoxDictionaries.Properties.EndUpdate();
		}

		private void UpdateControls()
		{
			// Both links are enabled only while their text box holds text, and the Selected Fields
			// link shows only for index 1.
			linkLabelAddToDictionary.Enabled = (textEditMisspelled.Text.Length > 0);
			linkLabelCheckSpelling.Enabled = (textEditReplace.Text.Length > 0);
     
			linkLabelSelectedFields.Visible = (radioGroupFields.SelectedIndex == 1);
		}
		
		/// <summary>
		/// The picker opens modally with the current selection. Cancelling keeps the earlier
		/// selection.
		/// </summary>
		protected void UpdateSelectedFields()
		{
			FormFieldsPicker form = new FormFieldsPicker();
			form.IncludeSortableHelpers = false;
			form.IncludeSubFieldDisplayFields = false;
			form.SkipNonSpellCheckFields = true;
			form.LoadUserControls(entities, dataDirectoryInfo);
			form.PickListCaption = "Fields Pick List";
			form.SelecedListCaption = "Selected Fields";
			form.SelectedPseudoFields = SelectedPseudoFields;
			form.ReadOnly = false;
			form.OrderRelevant = false;
			form.ShowDialog();
			if (!form.IsCancelled( ))
			{
				SelectedPseudoFields = form.SelectedPseudoFields;
			}
     
			// If the user ends with no fields chosen, the control falls back to index 0, which
			// raises the radio handler and clears the selection.
			if (SelectedPseudoFields == null && radioGroupFields.SelectedIndex == 1)
			{
				QuickForms.NormalMessage("No fields were selected... reverting back to 'All Fields'.");
				radioGroupFields.SelectedIndex = 0;  
			}
		}

		protected void LoadRecordsComboBox()
		{
			// With fewer than two records, the combo and its "in" label are hidden. Otherwise the
			// combo gets one disabled entry, such as "All 5 selected records" for five records.
			if (controller.RecordCount < 2)
			{
				comboBoxRecords.Visible = false;
				label1.Visible = false;
				return;
			}
			comboBoxRecords.Properties.BeginUpdate();
			comboBoxRecords.Properties.Items.Add("All " + controller.RecordCount + " selected records");
			comboBoxRecords.Properties.EndUpdate();
			comboBoxRecords.SelectedIndex = 0;
			comboBoxRecords.Enabled = false;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.linkLabelSelectedFields = new System.Windows.Forms.LinkLabel();
			this.radioGroupFields = new DevExpress.XtraEditors.RadioGroup();
			this.comboBoxRecords = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.labelSearch = new System.Windows.Forms.Label();
			this.labelFind = new System.Windows.Forms.Label();
			this.labelReplace = new System.Windows.Forms.Label();
			this.textEditMisspelled = new DevExpress.XtraEditors.TextEdit();
			this.textEditReplace = new DevExpress.XtraEditors.TextEdit();
			this.linkLabelAddToDictionary = new System.Windows.Forms.LinkLabel();
			this.linkLabelCheckSpelling = new System.Windows.Forms.LinkLabel();
			this.comboBoxDictionaries = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupFields.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxRecords.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMisspelled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditReplace.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDictionaries.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// linkLabelSelectedFields
			// 
			this.linkLabelSelectedFields.AutoSize = true;
			this.linkLabelSelectedFields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelSelectedFields.Location = new System.Drawing.Point(240, 56);
			this.linkLabelSelectedFields.Name = "linkLabelSelectedFields";
			this.linkLabelSelectedFields.Size = new System.Drawing.Size(82, 16);
			this.linkLabelSelectedFields.TabIndex = 16;
			this.linkLabelSelectedFields.TabStop = true;
			this.linkLabelSelectedFields.Text = "Selected Fields";
			this.linkLabelSelectedFields.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSelectedFields_LinkClicked);
			// 
			// radioGroupFields
			// 
			this.radioGroupFields.Location = new System.Drawing.Point(120, 32);
			this.radioGroupFields.Name = "radioGroupFields";
			this.radioGroupFields.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All fields"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Selected fields")});
			this.radioGroupFields.Size = new System.Drawing.Size(104, 40);
			this.radioGroupFields.TabIndex = 13;
			this.radioGroupFields.SelectedIndexChanged += new System.EventHandler(this.radioGroupFields_SelectedIndexChanged);
			// 
			// comboBoxRecords
			// 
			this.comboBoxRecords.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxRecords.EditValue = "All 888 selected records";
			this.comboBoxRecords.Location = new System.Drawing.Point(240, 32);
			this.comboBoxRecords.Name = "comboBoxRecords";
			this.comboBoxRecords.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxRecords.Size = new System.Drawing.Size(152, 20);
			this.comboBoxRecords.TabIndex = 14;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(224, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 22);
			this.label1.TabIndex = 17;
			this.label1.Text = "in";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelSearch
			// 
			this.labelSearch.Location = new System.Drawing.Point(8, 32);
			this.labelSearch.Name = "labelSearch";
			this.labelSearch.Size = new System.Drawing.Size(112, 22);
			this.labelSearch.TabIndex = 15;
			this.labelSearch.Text = "Search:";
			this.labelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelFind
			// 
			this.labelFind.Location = new System.Drawing.Point(8, 144);
			this.labelFind.Name = "labelFind";
			this.labelFind.Size = new System.Drawing.Size(112, 22);
			this.labelFind.TabIndex = 18;
			this.labelFind.Text = "Not in Dictionary:";
			this.labelFind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFind.Visible = false;
			// 
			// labelReplace
			// 
			this.labelReplace.Location = new System.Drawing.Point(8, 168);
			this.labelReplace.Name = "labelReplace";
			this.labelReplace.Size = new System.Drawing.Size(112, 22);
			this.labelReplace.TabIndex = 19;
			this.labelReplace.Text = "Replace with:";
			this.labelReplace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelReplace.Visible = false;
			// 
			// textEditMisspelled
			// 
			this.textEditMisspelled.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textEditMisspelled.EditValue = "";
			this.textEditMisspelled.Location = new System.Drawing.Point(120, 144);
			this.textEditMisspelled.Name = "textEditMisspelled";
			this.textEditMisspelled.Properties.Enabled = false;
			this.textEditMisspelled.Properties.ReadOnly = true;
			this.textEditMisspelled.Size = new System.Drawing.Size(160, 20);
			this.textEditMisspelled.TabIndex = 20;
			this.textEditMisspelled.Visible = false;
			// 
			// textEditReplace
			// 
			this.textEditReplace.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textEditReplace.EditValue = "";
			this.textEditReplace.Location = new System.Drawing.Point(120, 168);
			this.textEditReplace.Name = "textEditReplace";
			this.textEditReplace.Size = new System.Drawing.Size(160, 20);
			this.textEditReplace.TabIndex = 21;
			this.textEditReplace.Visible = false;
			// 
			// linkLabelAddToDictionary
			// 
			this.linkLabelAddToDictionary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelAddToDictionary.AutoSize = true;
			this.linkLabelAddToDictionary.Location = new System.Drawing.Point(288, 144);
			this.linkLabelAddToDictionary.Name = "linkLabelAddToDictionary";
			this.linkLabelAddToDictionary.Size = new System.Drawing.Size(90, 16);
			this.linkLabelAddToDictionary.TabIndex = 22;
			this.linkLabelAddToDictionary.TabStop = true;
			this.linkLabelAddToDictionary.Text = "Add to Dictionary";
			this.linkLabelAddToDictionary.Visible = false;
			// 
			// linkLabelCheckSpelling
			// 
			this.linkLabelCheckSpelling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelCheckSpelling.AutoSize = true;
			this.linkLabelCheckSpelling.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelCheckSpelling.Location = new System.Drawing.Point(288, 168);
			this.linkLabelCheckSpelling.Name = "linkLabelCheckSpelling";
			this.linkLabelCheckSpelling.Size = new System.Drawing.Size(80, 16);
			this.linkLabelCheckSpelling.TabIndex = 23;
			this.linkLabelCheckSpelling.TabStop = true;
			this.linkLabelCheckSpelling.Text = "Check Spelling";
			this.linkLabelCheckSpelling.Visible = false;
			this.linkLabelCheckSpelling.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckSpelling_LinkClicked);
			// 
			// comboBoxDictionaries
			// 
			this.comboBoxDictionaries.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxDictionaries.Location = new System.Drawing.Point(120, 8);
			this.comboBoxDictionaries.Name = "comboBoxDictionaries";
			this.comboBoxDictionaries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxDictionaries.Size = new System.Drawing.Size(272, 20);
			this.comboBoxDictionaries.TabIndex = 24;
			this.comboBoxDictionaries.SelectedValueChanged += new System.EventHandler(this.comboBoxDictionaries_SelectedValueChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 22);
			this.label2.TabIndex = 25;
			this.label2.Text = "Dictionary to use:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(368, 23);
			this.label3.TabIndex = 26;
			this.label3.Text = "These were at the top before I realized NetSpell did this";
			this.label3.Visible = false;
			// 
			// SpellCheck
			// 
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxDictionaries);
			this.Controls.Add(this.linkLabelCheckSpelling);
			this.Controls.Add(this.linkLabelAddToDictionary);
			this.Controls.Add(this.textEditReplace);
			this.Controls.Add(this.textEditMisspelled);
			this.Controls.Add(this.labelFind);
			this.Controls.Add(this.labelReplace);
			this.Controls.Add(this.linkLabelSelectedFields);
			this.Controls.Add(this.radioGroupFields);
			this.Controls.Add(this.comboBoxRecords);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelSearch);
			this.Name = "SpellCheck";
			this.Size = new System.Drawing.Size(400, 200);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupFields.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxRecords.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMisspelled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditReplace.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDictionaries.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		private void linkLabelCheckSpelling_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		private void radioGroupFields_SelectedIndexChanged(object sender, EventArgs e)
		{
			// UpdateControls runs first so the link's visibility follows the new index before the
			// picker opens or the selection is cleared.
			UpdateControls();
			switch (radioGroupFields.SelectedIndex)
			{
				case 0:
					SelectedPseudoFields = null;
					break;
				case 1:
					UpdateSelectedFields();
					break;
			}
		}

		private void linkLabelSelectedFields_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			UpdateSelectedFields();
		}

		private void comboBoxDictionaries_SelectedValueChanged(object sender, EventArgs e)
		{
			// Only DictionaryInfo values are forwarded; any other EditValue, including null, is
			// ignored.
			if (comboBoxDictionaries.EditValue is DictionaryInfo)
			{
				controller.SpellingTools.SetDictionaryFile(((DictionaryInfo)comboBoxDictionaries.EditValue).FilePath);
			}
		}
	}

	/// <summary>
	/// Pairs a dictionary file with its culture. ToString supplies the text the combo box shows.
	/// </summary>
	public class DictionaryInfo
	{
		public DictionaryInfo(string filePath, CultureInfo cultureInfo)
		{
			FilePath = filePath;
			CultureInfo = cultureInfo;
		}

		public override string ToString()
		{
			return CultureInfo.DisplayName;
		}

		public string FilePath;
		public CultureInfo CultureInfo;
	}
}
