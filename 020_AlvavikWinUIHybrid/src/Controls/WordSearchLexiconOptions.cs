/*
 * Shows six lexicon-relation flags of a WordSearchOptions as checkboxes in one list. SetOptions
 * copies the flags in, and ApplyOptionsToWordSearchOptions copies the check states back out. Each
 * flag property reaches its row through a fixed index constant. Selecting a row toggles its check.
 * The constructor fills the list, and the properties need those rows to exist.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid.WordSearch;


namespace Alvavik.WinUIHybrid.Controls
{

	/// <summary>
	/// Check list of the lexicon relations included in a word search.
	/// </summary>
	public class WordSearchLexiconOptions : XtraUserControl
	{
		/// <summary>
		/// Each index must match the position of its label in the Items.AddRange call in
		/// InitializeComponent, so index 2 is "Narrower Terms"; reordering either side breaks the
		/// mapping.
		/// </summary>
		private const int properTermIndex = 0;
		private const int associatedTermsIndex = 1;
		private const int narrowerTermsIndex = 2;
		private const int broaderTermsIndex = 3;
		private const int relatedTermsIndex = 4;
		private const int variantsTermsIndex = 5;

		private CheckedListBox listLexiconOptions;

		/// <summary>
		/// Like the other flag properties, this reads and writes the check state of the row at its
		/// fixed index, so it works only after InitializeComponent has filled the list.
		/// </summary>
		public CheckState ProperTerm
		{
			get { return listLexiconOptions.GetItemCheckState(properTermIndex); }
			set { listLexiconOptions.SetItemCheckState(properTermIndex, value); }
		}

		public CheckState RelatedTerms
		{
			get { return listLexiconOptions.GetItemCheckState(relatedTermsIndex); }
			set { listLexiconOptions.SetItemCheckState(relatedTermsIndex, value); }
		}

		public CheckState AssociatedTerms
		{
			get { return listLexiconOptions.GetItemCheckState(associatedTermsIndex); }
			set { listLexiconOptions.SetItemCheckState(associatedTermsIndex, value); }
		}

		public CheckState BroaderTerms
		{
			get { return listLexiconOptions.GetItemCheckState(broaderTermsIndex); }
			set { listLexiconOptions.SetItemCheckState(broaderTermsIndex, value); }
		}

		public CheckState NarrowerTerms
		{
			get { return listLexiconOptions.GetItemCheckState(narrowerTermsIndex); }
			set { listLexiconOptions.SetItemCheckState(narrowerTermsIndex, value); }
		}

		public CheckState VariantTerms
		{
			get { return listLexiconOptions.GetItemCheckState(variantsTermsIndex); }
			set { listLexiconOptions.SetItemCheckState(variantsTermsIndex, value); }
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WordSearchLexiconOptions()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Turns each true flag into Checked and each false flag into Unchecked, so Indeterminate
		/// is never set here; options must not be null.
		/// </summary>
		public void SetOptions(WordSearchOptions options)
		{

			if (options.ProperTerm) ProperTerm = CheckState.Checked;
			else ProperTerm = CheckState.Unchecked;

			if (options.AssociatedTerms) AssociatedTerms = CheckState.Checked;
			else AssociatedTerms = CheckState.Unchecked;
						
			if (options.NarrowerTerms) NarrowerTerms = CheckState.Checked;
			else NarrowerTerms = CheckState.Unchecked;
			
			if (options.BroaderTerms) BroaderTerms = CheckState.Checked;
			else BroaderTerms = CheckState.Unchecked;

			if (options.RelatedTerms) RelatedTerms = CheckState.Checked;
			else RelatedTerms = CheckState.Unchecked;
						
			if (options.VariantTerms) VariantTerms = CheckState.Checked;
			else VariantTerms = CheckState.Unchecked;

			if (options.NarrowerTerms) NarrowerTerms = CheckState.Checked;
			else NarrowerTerms = CheckState.Unchecked;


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
			this.listLexiconOptions = new CheckedListBox();
			this.SuspendLayout();
			// 
			// listLexiconOptions
			// 
			this.listLexiconOptions.Dock = DockStyle.Fill;
			this.listLexiconOptions.Items.AddRange(new object[] {
																    "Proper Term",
																    "Associated Terms",
																    "Narrower Terms",
																    "Broader Terms",
																    "Related Terms",
																    "Word Variants"});
			this.listLexiconOptions.Location = new System.Drawing.Point(0, 0);
			this.listLexiconOptions.Name = "listLexiconOptions";
			this.listLexiconOptions.Size = new System.Drawing.Size(133, 116);
			this.listLexiconOptions.TabIndex = 4;
			this.listLexiconOptions.SelectedIndexChanged += new EventHandler(listLexiconOptions_SelectedIndexChanged);
			// 
			// WordSearchLexiconOptions
			// 
			this.Controls.Add(this.listLexiconOptions);
			this.Name = "WordSearchLexiconOptions";
			this.Size = new System.Drawing.Size(133, 116);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// SelectedIndex is -1 when no row is selected, and the range check skips that case. A
		/// Checked row becomes unchecked, and any other state, including Indeterminate, becomes
		/// checked.
		/// </summary>
		private void listLexiconOptions_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listLexiconOptions.SelectedIndex > -1 && listLexiconOptions.SelectedIndex < listLexiconOptions.Items.Count)
			{
				if (listLexiconOptions.GetItemCheckState(listLexiconOptions.SelectedIndex) == CheckState.Checked)
				{
					listLexiconOptions.SetItemChecked(listLexiconOptions.SelectedIndex, false);
				}
				else
				{
					listLexiconOptions.SetItemChecked(listLexiconOptions.SelectedIndex, true);
				}
			}
		}
		#endregion

		/// <summary>
		/// Only Checked counts as true, while Unchecked and Indeterminate both write false. The
		/// flags are written into the caller's object rather than a new one.
		/// </summary>
		public void ApplyOptionsToWordSearchOptions(WordSearchOptions options)
		{

			options.ProperTerm = (ProperTerm == CheckState.Checked);	
			//apply to the options parameter
			options.AssociatedTerms = (AssociatedTerms == CheckState.Checked);
			options.NarrowerTerms = (NarrowerTerms == CheckState.Checked);
			options.BroaderTerms = (BroaderTerms == CheckState.Checked);
			options.RelatedTerms = (RelatedTerms == CheckState.Checked);
			options.VariantTerms = (VariantTerms == CheckState.Checked);
			

		}
	}
}
