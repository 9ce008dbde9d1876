/*
 * Lets a user choose, per data directory, how accession numbers are handled. On load it drops
 * three BioSAFT styles from the collection-style list, fills the directory picker with active
 * directories of the selected style, and derives a default handling string from
 * SystemOptions.Instance.AccessionNumberHandling. Picking a style refills the directories, picking
 * a directory finds that directory's bracketed entry (or the default) and selects the matching
 * radio item, and picking a radio item writes the choice back through
 * SystemOptions.SetAccessionNumberHandlingInfo. Users holding global create/modify rights also see
 * a link that opens a regeneration dialog.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using AMS.Profile;

using Alvavik.WinUIHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	public class AccessNumberingOption : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components = null;


		protected string accessCalcMethod = "catalognumber";
		private System.Windows.Forms.Label label1;
		private Alvavik.WinUIHybrid.Controls.DirectoryPicker directoryPicker1;
		private Alvavik.WinUIHybrid.Controls.CollectionStylePicker collectionStylePicker1;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private string defaultAccessionNumberHandling = string.Empty;
		private System.Windows.Forms.LinkLabel linkLabel1;
		
		
		public AccessNumberingOption()
		{
			InitializeComponent();
			
			// The link starts hidden from InitializeComponent and is shown only for principals
			// with global create/modify rights.
			RedPrincipal ctx = RedSecurity.CurrentPrincipal;
			if(ctx.HasRights("Global", ESecurityRights.RightsToCreateOrModifyGlobal, null))
				linkLabel1.Visible = true;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// In the designer, stop after base loading so no option or metadata lookups run.
			if (WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign())
				return;

			InitializeCollectionStyleItemList();

			directoryPicker1.DirectoryList = GetDirectoryList();
			// The style handler is hooked before its index is set, so that selection refills the
			// directories; the directory handler is hooked after, and UpdateRadioGroup is called
			// explicitly at the end once the default string exists.
			this.collectionStylePicker1.ListBoxControl.SelectedValueChanged += new EventHandler(ListBoxControl_SelectedValueChanged);
			collectionStylePicker1.ListBoxControl.SelectedIndex = 0;
			this.directoryPicker1.ListBoxControl.SelectedValueChanged += new EventHandler(DirectoryListBoxControl_SelectedValueChanged);
			directoryPicker1.ListBoxControl.SelectedIndex = 0;

			// The default is the text before the first bracket or through the first semicolon, and
			// always ends in ';'. For example "Tripartite;[Dir A]Unformatted;" gives
			// "Tripartite;", "Tripartite[Dir A]Unformatted;" gives "Tripartite;", and "Tripartite"
			// gives "Tripartite;".
			int semicolonLocation = SystemOptions.Instance.AccessionNumberHandling.IndexOf(";");
			int bracketLocation = SystemOptions.Instance.AccessionNumberHandling.IndexOf("[");
			if (bracketLocation > -1 && (semicolonLocation == -1 || bracketLocation < semicolonLocation))
				this.defaultAccessionNumberHandling = SystemOptions.Instance.AccessionNumberHandling.Substring(0, bracketLocation) + ";";
			else if (semicolonLocation > -1)
				this.defaultAccessionNumberHandling = SystemOptions.Instance.AccessionNumberHandling.Substring(0, semicolonLocation + 1);
			else
				this.defaultAccessionNumberHandling = SystemOptions.Instance.AccessionNumberHandling + ";";

			AddCustomOptionToRadioGroupIfAppropriate();
			UpdateRadioGroup();
		}

		/// <summary>
		/// Adds a "CustomCustom" item only when the default string contains none of the existing
		/// item values. The test is a case-insensitive substring check, so "catalognumber;" matches
		/// the "CatalogNumber" item.
		/// </summary>
		private void AddCustomOptionToRadioGroupIfAppropriate()
		{
			for (int i = 0;i < this.radioGroup1.Properties.Items.Count;i++)
			{
				if (this.defaultAccessionNumberHandling.ToLower().Contains(this.radioGroup1.Properties.Items[i].Value.ToString().ToLower()))
					return;
			}
			this.radioGroup1.Properties.Items.Add(new RadioGroupItem("CustomCustom", "Custom"));
		}

		private void InitializeCollectionStyleItemList()
		{
			// Matching items are collected first and removed afterwards, so the list is not
			// changed while the index loop runs over it.
			CollectionStyleItemList = ModulesRegistration.GetCollectionStyleItemList();
			ArrayList collectionStyleItemToRemoveList = new ArrayList();

			for (int i = 0; i < CollectionStyleItemList.Count; i++)
			{
				CollectionStyleItem item = (CollectionStyleItem)CollectionStyleItemList[i];
				if (item.CollectionStyle == ECollectionStyle.BioSAFTArchival || item.CollectionStyle == ECollectionStyle.BioSAFTTaxonomic || item.CollectionStyle == ECollectionStyle.BioSAFTIgneous)
					collectionStyleItemToRemoveList.Add(item);
			}
			for (int i = 0; i < collectionStyleItemToRemoveList.Count; i++)
				CollectionStyleItemList.Remove(collectionStyleItemToRemoveList[i]);
		}

		/// <summary>
		/// These properties forward to the style picker and fall back to null or Undefined when it
		/// is absent.
		/// </summary>
		public CollectionStyleItem CollectionStyleItem
		{
			get 
			{
				if (collectionStylePicker1 != null)
					return collectionStylePicker1.CollectionStyleItem;
				return null;
			}
			set 
			{ 
				if (collectionStylePicker1 != null)
					collectionStylePicker1.CollectionStyleItem = value;
			}
		}
		
		public ECollectionStyle CollectionStyle
		{
			get 
			{
				if (collectionStylePicker1 != null)
					return collectionStylePicker1.CollectionStyle;
				return ECollectionStyle.Undefined;
			}
		}

		public ArrayList CollectionStyleItemList
		{
			get 
			{
				if (collectionStylePicker1 != null)
					return collectionStylePicker1.CollectionStyleItemList;
				return null;
			}
			set 
			{ 
				if (collectionStylePicker1 != null)
					collectionStylePicker1.CollectionStyleItemList = value; 
			}
		}

		/// <summary>
		/// A new style replaces the directory list and selects its first entry, which can in turn
		/// refresh the radio group through the directory handler.
		/// </summary>
		private void ListBoxControl_SelectedValueChanged(object sender, EventArgs e)
		{
			directoryPicker1.DirectoryList = GetDirectoryList();
			directoryPicker1.ListBoxControl.SelectedIndex = 0;
		}

		private void DirectoryListBoxControl_SelectedValueChanged(object sender, EventArgs e)
		{
			UpdateRadioGroup();
		}

		/// <summary>
		/// Returns active directories whose style equals the picker's current style, in
		/// caption-sorted order.
		/// </summary>
		private ArrayList GetDirectoryList()
		{
			ArrayList directoryList = new ArrayList();
			foreach (DataDirectoryInfo dataDirectoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				if (dataDirectoryInfo.DatabaseStatus == DatabaseStatus.Active && dataDirectoryInfo.CollectionStyle == this.CollectionStyle)
					directoryList.Add(dataDirectoryInfo);
			}
			return directoryList;
		}

		private void UpdateRadioGroup()
		{
			if (this.directoryPicker1.Directory == null)
				return;
			string accessionNumberHandling = string.Empty;

			// The Contains test uses the exact trimmed caption, so stored text with different
			// spacing goes to the default branch instead.
			if (SystemOptions.Instance.AccessionNumberHandling.Contains(this.directoryPicker1.Directory.Caption.Trim()))
			{
				// Each run of whitespace becomes \s+, and the words are escaped. For example "My
				// Dir" becomes "My\s+Dir" and matches "[My Dir]Tripartite;" regardless of case.
				string directoryCaptionFormattedForRegex = string.Join(@"\s+", Array.ConvertAll(Regex.Split(this.directoryPicker1.Directory.Caption.Trim(), @"\s+"), Regex.Escape)); // Hack in some RegEx to make multiple spaces work in the regex.
				string regexToLookFor = @"\[" + directoryCaptionFormattedForRegex + @"\][a-zA-Z]+;";
				Match match = Regex.Match(SystemOptions.Instance.AccessionNumberHandling, regexToLookFor, RegexOptions.IgnoreCase);
				// If the caption appears but no bracketed entry matches, the string stays empty
				// and no item is selected.
				if (match.Success)
					accessionNumberHandling = match.ToString();
			}
			else
				accessionNumberHandling = this.defaultAccessionNumberHandling;
			
			// Clearing first keeps a stale choice from showing; the change handler ignores the
			// resulting negative index.
			this.radioGroup1.SelectedIndex = -1;

			if (accessionNumberHandling.Length > 0)
			{
				// The first item whose value occurs in the string wins, so "[Dir]Tripartite;"
				// selects Tripartite. The Custom item is chosen instead when the string contains
				// the default, e.g. "[Dir]Xyz;" with default "Xyz;".
				for (int i = 0;i < this.radioGroup1.Properties.Items.Count;i++)
				{
					if (accessionNumberHandling.ToLower().Contains(this.radioGroup1.Properties.Items[i].Value.ToString().ToLower()))
					{
						this.radioGroup1.SelectedIndex = i;
						break;
					}
					else if (this.radioGroup1.Properties.Items[i].Value.ToString() == "CustomCustom" && accessionNumberHandling.ToLower().Contains(this.defaultAccessionNumberHandling.ToLower()))
						this.radioGroup1.SelectedIndex = i;
				}
			}
		}

		private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.radioGroup1.SelectedIndex < 0)
				return;
			if (this.directoryPicker1.Directory == null)
			{
				Forms.QuickForms.NormalMessage("You must select a directory first.");
				return;
			}

			// Stores the selected item's value, such as "Tripartite" or "CustomCustom", against
			// the current directory.
			SystemOptions.SetAccessionNumberHandlingInfo(this.directoryPicker1.Directory, this.radioGroup1.EditValue.ToString());
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessNumberingOption));
			this.label1 = new System.Windows.Forms.Label();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.directoryPicker1 = new Alvavik.WinUIHybrid.Controls.DirectoryPicker();
			this.collectionStylePicker1 = new Alvavik.WinUIHybrid.Controls.CollectionStylePicker();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(480, 182);
			this.label1.TabIndex = 1;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// radioGroup1
			// 
			this.radioGroup1.Location = new System.Drawing.Point(410, 223);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Unformatted", "Unformatted"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Tripartite", "Tripartite"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CatalogNumber", "Equivalent")});
			this.radioGroup1.Size = new System.Drawing.Size(89, 92);
			this.radioGroup1.TabIndex = 8;
			this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
			// 
			// directoryPicker1
			// 
			this.directoryPicker1.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left);
			this.directoryPicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.directoryPicker1.Appearance.Options.UseFont = true;
			this.directoryPicker1.Caption = "Directories:";
			this.directoryPicker1.Directory = null;
			this.directoryPicker1.DirectoryList = null;
			this.directoryPicker1.Location = new System.Drawing.Point(197, 200);
			this.directoryPicker1.Name = "directoryPicker1";
			this.directoryPicker1.Size = new System.Drawing.Size(207, 254);
			this.directoryPicker1.TabIndex = 6;
			// 
			// collectionStylePicker1
			// 
			this.collectionStylePicker1.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left);
			this.collectionStylePicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.collectionStylePicker1.Appearance.Options.UseFont = true;
			this.collectionStylePicker1.Caption = "Directory Type:";
			this.collectionStylePicker1.CollectionStyleItem = null;
			this.collectionStylePicker1.CollectionStyleItemList = null;
			this.collectionStylePicker1.Location = new System.Drawing.Point(3, 200);
			this.collectionStylePicker1.Name = "collectionStylePicker1";
			this.collectionStylePicker1.Size = new System.Drawing.Size(188, 254);
			this.collectionStylePicker1.TabIndex = 5;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(411, 424);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(248, 13);
			this.linkLabel1.TabIndex = 9;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Regenerate Accession numbers on Catalog screen";
			this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// AccessNumberingOption
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.radioGroup1);
			this.Controls.Add(this.directoryPicker1);
			this.Controls.Add(this.collectionStylePicker1);
			this.Controls.Add(this.label1);
			this.Name = "AccessNumberingOption";
			this.Size = new System.Drawing.Size(706, 449);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			// Opens the regeneration form modally; nothing on this control is refreshed
			// afterwards.
			Forms.FormRegenerateAccessNbr regenerateForm = new Forms.FormRegenerateAccessNbr();
            regenerateForm.ShowDialog(); 
            return;
        }
    }
}
