/*
 * Field handlers that open a popup editor for stacked entries, plus three combo box handlers with
 * fixed item lists. RedStackedHandlerBase gets a stacked edit control from its subclass and uses
 * it as the main popup control of RedPopupFormHandler, hosted in a FormStackedEntries form. Before
 * the popup shows, InitForm passes the field info, the editor's text and the search text to that
 * control. The progressive subclasses open the popup on the first letter or digit typed, or on
 * F12/F5, and clear the value on Delete. The combo handlers fill alphabetically sorted name lists
 * and hide the text editor, so the user can only pick a listed item.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Handlers
{
	//*************************************************************
	// RedStackedHandlerBase
	//*************************************************************
	public abstract class RedStackedHandlerBase : RedPopupFormHandler
	{
		/// <summary>
		/// Each concrete handler returns its own stacked control here, and CreateMainPopupControl
		/// passes it straight to the popup machinery.
		/// </summary>
		protected abstract StackedEditBase CreateStackedControl();

		public RedStackedHandlerBase(IControlInformation info) : base(info)
		{
		}

		/// <summary>
		/// Typed view of MainFormControl: it is null before any control is created, and the cast
		/// throws if the main control is not a StackedEditBase.
		/// </summary>
		protected StackedEditBase StackedControl
		{
			get 
			{
				return (MainFormControl !=null) ? (StackedEditBase)MainFormControl : null;
			}
			set
			{
				MainFormControl = value;
			}
		}

		protected override PopupFormControl CreateMainPopupControl()
		{
			return CreateStackedControl();
		}

		protected override FormEditPopupForm CreatePopupForm()
		{
			return new FormStackedEntries();
		}

		public override void SetRepositoryProperties(RepositoryItem item)
		{
			base.SetRepositoryProperties(item);
		}

		/// <summary>
		/// Gives null until PopupForm exists; the cast holds for forms built by CreatePopupForm.
		/// </summary>
		protected FormStackedEntries formStackedEntries
		{
			get
			{
				return (PopupForm != null) ? (FormStackedEntries)PopupForm : null;
			}
		}

		/// <summary>
		/// The control must be a PopupContainerEdit; the as-cast gives null for any other control,
		/// and the next line would then throw.
		/// </summary>
		protected override void InitForm(Control control)
		{
			PopupContainerEdit pcEdit = control as PopupContainerEdit;
			// Null values become empty strings, so ToString and StackedEditSet always get non-null
			// text.
			if (pcEdit.EditValue == null)
				pcEdit.EditValue = "";

			if (SearchValue == null)
				SearchValue = "";

			// Needs StackedControl to be created already, because it is dereferenced without a
			// check.
			StackedControl.StackedEditSet(info, pcEdit.EditValue.ToString(), SearchValue);
		}

		/// <summary>
		/// After the base handling, every printable key (letter, digit, punctuation or symbol) is
		/// swallowed instead of being typed into the editor, and Zoom is called in its place.
		/// </summary>
		public override void reposItem_KeyPress(object sender, KeyPressEventArgs e)
		{
			base.reposItem_KeyPress(sender, e);
			
			if (char.IsLetterOrDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || char.IsSymbol(e.KeyChar))
			{
				e.Handled = true;
				Zoom();
			}
		}
	}

	//*************************************************************
	// RedProgressiveStackedFileLookupBase
	//*************************************************************
	public abstract class RedProgressiveStackedFileLookupBase : RedStackedHandlerBase
	{		
		/// <summary>
		/// Set in SetRepositoryProperties only when FieldMetadata is present; stays null otherwise.
		/// </summary>
		protected RedStandardLookups redStandardLookups;
		protected override int ImageIndex
		{
			get { return 92; }
		}

		/// <summary>
		/// A field symbol in parentheses gives a Lexicon with all parentheses stripped, e.g.
		/// "(Color)" becomes "Color"; symbols without "(" leave Lexicon untouched.
		/// </summary>
		public RedProgressiveStackedFileLookupBase(IControlInformation info) : base(info) 
		{ 
			if (info.FieldMetadata != null && info.FieldMetadata.FieldSymbol.IndexOf("(") > -1)
				info.Lexicon = info.FieldMetadata.FieldSymbol.Replace("(","").Replace(")","");
		}

		public override bool CanBrowseAuthorityTable
		{
			get { return false; }
		}

		public override void OnPopupClosed(EventArgs ea)
		{
			base.OnPopupClosed(ea);
		}

		protected override void mainFormControl_FinalValueSet(object sender, EventArgs e)
		{
			base.mainFormControl_FinalValueSet(sender, e);
		}

		public override void SetRepositoryProperties(RepositoryItem item)
		{
			if (info.FieldMetadata != null)
				redStandardLookups = new RedStandardLookups(info.FieldMetadata);

			base.SetRepositoryProperties(item);
		}

		/// <summary>
		/// Replaces the base KeyPress entirely, so punctuation and symbols are no longer
		/// intercepted and Zoom is not called. A letter or digit is swallowed and used as
		/// SearchValue while ShowPopup runs, so InitForm can pass it to the stacked control as a
		/// starting search. SearchValue is then reset so later openings start empty. With a null
		/// EditValue the key is swallowed and nothing opens.
		/// </summary>
		public override void reposItem_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsLetterOrDigit(e.KeyChar))
			{
				e.Handled = true;

				// Allows stacked files to populate and pop open on first key entry
				if (popupContainerEdit.EditValue != null)
				{
					var s = popupContainerEdit.EditValue.ToString();
					SearchValue = e.KeyChar.ToString();
					popupContainerEdit.ShowPopup();
					SearchValue = "";
				}
			}
		}

		/// <summary>
		/// F12 or F5 opens the popup, and Delete clears the value unless the field is read-only.
		/// Every other key is marked unhandled so normal editor processing continues.
		/// </summary>
		public override void Properties_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F12 || e.KeyCode == Keys.F5)
			{
				e.Handled = true;
				popupContainerEdit.ShowPopup();
			}
			else if (e.KeyCode == Keys.Delete && !ReadOnly)
			{
				e.Handled = true;
				popupContainerEdit.EditValue = "";
			}
			else
			{
				e.Handled = false;
			}
		}
	}

	//*************************************************************
	// RedProgressiveStackedLexionNoOrder
	//*************************************************************
	public class RedProgressiveStackedLexionNoOrder : RedProgressiveStackedFileLookupBase
	{
		public RedProgressiveStackedLexionNoOrder(IControlInformation info) : base(info) { }

		protected override StackedEditBase CreateStackedControl()
		{
			// Dereferences PopupForm and FieldMetadata, so both must be set by the time the popup
			// control is requested.
			PopupForm.Text = info.FieldMetadata.FieldLabel + " - Stacked Lexicon Lookup";
			return new ProgressiveStackedLexiconAuthority(true);
		}
	}

	//*************************************************************
	// RedProgressiveStackedFileLookup
	//*************************************************************
	public class RedProgressiveStackedFileLookup : RedProgressiveStackedFileLookupBase
	{
		public RedProgressiveStackedFileLookup(IControlInformation info) : base(info) { }

		protected override StackedEditBase CreateStackedControl()
		{
			return new ProgressiveStackedFileAuthority();
		}
	}

	//*************************************************************
	// RedComboBoxYesNoHandler
	//*************************************************************
	public class RedComboBoxYesNoHandler : RedComboBoxManualAddHandler
	{
		public RedComboBoxYesNoHandler(IControlInformation info) : base(info) {}

		/// <summary>
		/// Exactly two choices, Y then N, in that order.
		/// </summary>
		protected override void AddComboItems(RepositoryItemComboBox repoItem)
		{
			repoItem.Items.Add("Y");
			repoItem.Items.Add("N");
			repoItem.TextEditStyle = TextEditStyles.HideTextEditor;
		}
	}
	
	//*************************************************************
	// RedComboBoxRedFieldTypeHandler
	//*************************************************************
	public class RedComboBoxRedFieldTypeHandler : RedComboBoxManualAddHandler
	{
		public RedComboBoxRedFieldTypeHandler(IControlInformation info) : base(info) { }

		/// <summary>
		/// A SortedList keyed by name puts the items in alphabetical order whatever the insertion
		/// order; a duplicate key would make Add throw.
		/// </summary>
		protected override void AddComboItems(RepositoryItemComboBox repoItem)
		{
			var dic = new System.Collections.SortedList();

			// In the Elements version, a user without the Global CollectionsAdministrator right
			// gets this fixed subset. Any other user gets every ERedFieldType name.
			if (SystemOptions.Instance.IsElementsVersion && !RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.CollectionsAdministrator, null))
			{
				dic.Add("Undefined", "Undefined");
				dic.Add("StandardText", "StandardText");
				dic.Add("Memo", "Memo");
				dic.Add("AuthorityTable", "AuthorityTable");
				dic.Add("StackedAuthorityTable", "StackedAuthorityTable");
				dic.Add("PatronIdAuthorityTable", "PatronIdAuthorityTable");
				dic.Add("PatronNameAuthorityTable", "PatronNameAuthorityTable");
				dic.Add("ArtistNameAuthorityTable", "ArtistNameAuthorityTable");
				dic.Add("FlexibleDate", "FlexibleDate");
				dic.Add("ExhibitAuthorityTable", "ExhibitAuthorityTable");
				dic.Add("LoansOutAuthorityTable", "LoansOutAuthorityTable");
				dic.Add("LoansInAuthorityTable", "LoansInAuthorityTable");
				dic.Add("Numeric", "Numeric");
				dic.Add("StandardDate", "StandardDate");
				dic.Add("ProgressiveAuthorityTable", "ProgressiveAuthorityTable");
				dic.Add("ProgressiveStackedAuthorityTable", "ProgressiveStackedAuthorityTable");
				dic.Add("LexiconLookup", "LexiconLookup");
				dic.Add("LexiconSubLookup", "LexiconSubLookup");
				dic.Add("YesNoComboBox", "YesNoComboBox");
				dic.Add("YesNoBlankComboBox", "YesNoBlankComboBox");
				dic.Add("LexiconLookupSingle", "LexiconLookupSingle");
				dic.Add("TrueFalseComboBox", "TrueFalseComboBox");
				dic.Add("DeaccessionsAuthorityTable", "DeaccessionsAuthorityTable");
				dic.Add("RestrictionsAuthorityTable", "RestrictionsAuthorityTable");
				dic.Add("TrueFalseCheckbox", "TrueFalseCheckbox");
				dic.Add("NumericNoButton", "NumericNoButton");
				dic.Add("AccessAuthorityTable", "AccessAuthorityTable");
				dic.Add("SortableFlexDateHelper", "SortableFlexDateHelper");
				dic.Add("SimpleFlexDateHelper", "SimpleFlexDateHelper");
			}
			else
			{
				foreach (string s in Enum.GetNames(typeof(ERedFieldType)))
					dic.Add(s.ToString(), s.ToString());
			}

			// Values come out in sorted key order, so the combo lists names alphabetically.
			foreach (string item in dic.Values)
				repoItem.Items.Add(item);

			repoItem.TextEditStyle = TextEditStyles.HideTextEditor;
		}
	}

	//*************************************************************
	// RedComboBoxEntityTableHandler
	//*************************************************************
	public class RedComboBoxEntityTableHandler : RedComboBoxManualAddHandler
	{
		public RedComboBoxEntityTableHandler(IControlInformation info) : base(info) { }

		/// <summary>
		/// Lists every EntityTableNames name, sorted alphabetically in the same way as the field
		/// type combo.
		/// </summary>
		protected override void AddComboItems(RepositoryItemComboBox repoItem)
		{
			var dic = new System.Collections.SortedList();
			foreach (string s in Enum.GetNames(typeof(EntityTableNames)))
				dic.Add(s.ToString(), s.ToString());

			foreach (string item in dic.Values)
				repoItem.Items.Add(item);

			repoItem.TextEditStyle = TextEditStyles.HideTextEditor;
		}
	}
}
