/*
 * Turns a field's symbol character and type code into an ERedFieldType, and supplies the table,
 * key column and default display expression that lookup-style field types use. GetRedFieldType
 * decides by the symbol's first character and uses the type code only when that character is not a
 * known marker. UpdateLookupInfo returns its results through ref parameters and keeps any display
 * field list the caller already supplied. RedFieldTypeItem pairs a field type with an optional
 * caption for display in a list.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Maps field symbols and field types to their ERedFieldType and lookup information
	/// </summary>
	public class RedFieldTypeTools
	{
		/// <summary>
		/// Only the first character of fieldSymbol is examined, so "&amp;abc" yields Barcode. A
		/// matching symbol always wins over fieldType.
		/// </summary>
		public static Alvavik.CommonHybrid.ERedFieldType GetRedFieldType(string fieldSymbol, string fieldType)
		{
			// An empty symbol becomes ":", which matches no case, so fieldType alone decides. This
			// also keeps the [0] index in range.
			if (fieldSymbol.Length < 1)
			{
				fieldSymbol = ":";
			}
			switch (fieldSymbol[0])
			{
				case '&':
					return ERedFieldType.Barcode;
				case '*':
					return ERedFieldType.Bullet;
				case '@':
					return ERedFieldType.Checkbox;
				case '%':
					return ERedFieldType.CheckboxMulti;
				case '!':
					return ERedFieldType.ComboHierarchy;
				case '$':
					return ERedFieldType.ComboHierarchyMulti;
				case '<':
					return ERedFieldType.ComboSmart;
				case '#':
					return ERedFieldType.File;
				case ')':
					return ERedFieldType.Lnbr;
				case '(':
					return ERedFieldType.Ob;
				case '^':
					return ERedFieldType.Overflow;
				case '~':
					return ERedFieldType.Pipe;
				case '|':
					return ERedFieldType.Radio;
				case 'P':
					return ERedFieldType.SubTable;
				default:
					// fieldType is upper-cased and trimmed first, so " n " gives Numeric and "d"
					// gives DateTime. Any other value, including an empty one, gives Text.
					if (fieldType.ToUpper().Trim() == "N")
					{
						return ERedFieldType.Numeric;
					}
					else if (fieldType.ToUpper().Trim() == "D")
					{
						return ERedFieldType.DateTime;
					}
					else
					{
						return ERedFieldType.Text;
					}
			}
		}

		/// <summary>
		/// Provides generic lookup information for a given field type
		/// </summary>
		public static void UpdateLookupInfo(ERedFieldType redFieldType, ref string lookupTable, ref string lookupKey, ref string displayFields)
		{
			// For each listed type, lookupTable and lookupKey are always overwritten.
			// displayFields is replaced only when RedString.Empty reports it empty, so a value
			// from the caller acts as an override. A type with no case here leaves all three
			// arguments as they came in.
			switch (redFieldType)
			{
				case ERedFieldType.AccessLookster:
					lookupTable = EntityTableNames.Access.ToString();
					lookupKey = "access_nbr";
					if (RedString.Empty(displayFields))
					{
						displayFields = "aq_source";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.ArtistLookster:
					lookupTable = EntityTableNames.Artist.ToString();
					lookupKey = "author_nam";
					if (RedString.Empty(displayFields))
					{
						displayFields = "title";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.ConservLookster:
					lookupTable = EntityTableNames.Conserv.ToString();
					lookupKey = "cat_nbr";
					if (RedString.Empty(displayFields))
					{
						displayFields = "cons_desc";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.DeacLookster:
					lookupTable = EntityTableNames.Deac.ToString();
					lookupKey = "deac_nbr";
					if (RedString.Empty(displayFields))
					{
						displayFields = "comment";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.ExhibitLookster:
					lookupTable = EntityTableNames.Exhibt.ToString();
					lookupKey = "exhibt_id";
					if (RedString.Empty(displayFields))
					{
						displayFields = "exhibt_dsc";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				// GenlA and GenlB share the gen_id key and the gen_desc display column and differ
				// only in table.
				case ERedFieldType.GenlALookster:
					lookupTable = EntityTableNames.Gena.ToString();
					lookupKey = "gen_id";
					if (RedString.Empty(displayFields))
					{
						displayFields = "gen_desc";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.GenlBLookster:
					lookupTable = EntityTableNames.Genb.ToString();
					lookupKey = "gen_id";
					if (RedString.Empty(displayFields))
					{
						displayFields = "gen_desc";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.NetClassLookster:
					lookupTable = EntityTableNames.Netclass.ToString();
					lookupKey = "ab";
					if (RedString.Empty(displayFields))
					{
						displayFields = "class_name+IIF(locked,'','')";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				// The three Net_term types (combobox, combomulti and lookster) all resolve to the
				// same table, the term key and the scope_note display column.
				case ERedFieldType.NetTermABCombobox:
					lookupTable = EntityTableNames.Net_term.ToString();
					lookupKey = "term";
					if (RedString.Empty(displayFields))
					{
						displayFields = "scope_note";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.NetTermABCombomulti:
					lookupTable = EntityTableNames.Net_term.ToString();
					lookupKey = "term";
					if (RedString.Empty(displayFields))
					{
						displayFields = "scope_note";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.NetTermLookster:
					lookupTable = EntityTableNames.Net_term.ToString();
					lookupKey = "term";
					if (RedString.Empty(displayFields))
					{
						displayFields = "scope_note";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				// Lexicon uses the same term column as both key and default display.
				case ERedFieldType.LexiconLookster:
					lookupTable = EntityTableNames.Lexicon.ToString();
					lookupKey = "term";
					if (RedString.Empty(displayFields))
					{
						displayFields = "term";
					}
					else
					{
						//Field override, we are done.
					}

					break;

				// The closed and open loan types differ only in table, Oloanf versus Oloant; both
				// use loan_id and loan_desc.
				case ERedFieldType.LoancombolinkClosedlookster:
					lookupTable = EntityTableNames.Oloanf.ToString();
					lookupKey = "loan_id";
					if (RedString.Empty(displayFields))
					{
						displayFields = "loan_desc";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.LoancombolinkOpenlookster:
					lookupTable = EntityTableNames.Oloant.ToString();
					lookupKey = "loan_id";
					if (RedString.Empty(displayFields))
					{
						displayFields = "loan_desc";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.MaintenanceLookster:
					lookupTable = EntityTableNames.Maint.ToString();
					lookupKey = "cat_nbr";
					if (RedString.Empty(displayFields))
					{
						displayFields = "purpose";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.MstrCxtLookster:
					lookupTable = EntityTableNames.Mstrcxt.ToString();
					lookupKey = "master";
					if (RedString.Empty(displayFields))
					{
						displayFields = "descriptio";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.PatronLookster:
					lookupTable = EntityTableNames.Patron.ToString();
					lookupKey = "patron_nbr";
					if (RedString.Empty(displayFields))
					{
						// The default display is an expression: the last name, then ", " and the
						// first name only when patron_fst has length. An empty first name
						// therefore leaves just the last name.
						displayFields = "patron_lst+IIF(len(patron_fst)>0,', ','')+patron_fst";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				// This variant turns the patron lookup around: it keys on the last name and
				// displays the patron number.
				case ERedFieldType.PatronLastNameLookster:
					lookupTable = EntityTableNames.Patron.ToString();
					lookupKey = "patron_lst";
					if (RedString.Empty(displayFields))
					{
						displayFields = "patron_nbr";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.RestrictLookster:
					lookupTable = EntityTableNames.Restrict.ToString();
					lookupKey = "res_nbr";
					if (RedString.Empty(displayFields))
					{
						displayFields = "access";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				case ERedFieldType.SiteLookster:
					lookupTable = EntityTableNames.Site.ToString();
					lookupKey = "site_id";
					if (RedString.Empty(displayFields))
					{
						displayFields = "sitename";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				// ContactLookster maps to the Context table, keyed on the context column, with
				// gis_pos as the default display.
				case ERedFieldType.ContactLookster:
					lookupTable = EntityTableNames.Context.ToString();
					lookupKey = "context";
					if (RedString.Empty(displayFields))
					{
						displayFields = "gis_pos";
					}
					else
					{
						//Field override, we are done.
					}

					break;
				// Artifact lookups key on art_id and show user_6 by default.
				case ERedFieldType.ArtifactLookster:
					lookupTable = EntityTableNames.Artifact.ToString();
					lookupKey = "art_id";
					if (RedString.Empty(displayFields))
					{
						displayFields = "user_6";
					}
					else
					{
						//Field override, we are done.
					}
					break;
			}
		}
	}

	/// <summary>
	/// Short cut for the combobox drop down
	/// </summary>
	public class RedFieldTypeItem
	{
		/// <summary>
		/// Both fields are set only by the constructor, and their properties are read-only.
		/// </summary>
		private ERedFieldType redFieldType;
		private string displayString;

		public ERedFieldType RedFieldType
		{
			get
			{
				return redFieldType;
			}
		}

		public string DisplayString
		{
			get
			{
				return displayString;
			}
		}

		public RedFieldTypeItem(ERedFieldType redFieldType, string displayString)
		{
			this.redFieldType = redFieldType;
			this.displayString = displayString;
		}

		/// <summary>
		/// Falls back to the enum member name when no caption was given, so the item still shows
		/// text in a list.
		/// </summary>
		public override string ToString()
		{
			if (RedString.Empty(this.DisplayString))
			{
				return this.RedFieldType.ToString();
			}
			else
			{
				return this.DisplayString;
			}
		}
	}
}
