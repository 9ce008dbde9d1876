/*
 * Describes one supplemental data type built from a metadata row: its names, flags, help text and
 * eight fixed fields keyed by column name. LoadFromMetadata fills it, taking names, labels and
 * help from a language-specific block of the user help when one is present, and Save copies the
 * editable values back to a metadata row. Switch-based properties classify the type by
 * StandardSuppEnum, and MatchingFields picks the columns used to compare records, which
 * GetMatchingSummary turns into a readable phrase.
 */
using System;
using System.Collections;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
	public class SupplementalType : IFieldTypeDisplayer
	{
		/// <summary>
		/// Stays -1 until LoadFromMetadata copies the row's Id; Save does not write it back.
		/// </summary>
		protected int id = -1;
		public string TypeName = "";
		public string ShortName = "";
		public int TypeNumber = -1;
		public string SkipFor = "";
		public bool Reclassify;
		public bool Copy;
		public string WordType = "";
		public string HelpText = "";
		public string Command = "";
		public SupplementalEditsAllowed EditsAllowed;
		/// <summary>
		/// Holds the key form produced by GetStandardSuppAsKey after loading, and it is what Save
		/// writes to SnStandard.
		/// </summary>
		public string StandardSuppString = StandardSupps.Undefined.ToString().ToLower();
		public StandardSupps StandardSuppEnum;
		/// <summary>
		/// Column names such as "cat_fld1" map to SupplementalField objects; both collections stay
		/// empty until LoadFromMetadata runs.
		/// </summary>
		public Hashtable Fields = new Hashtable();
		public ArrayList FieldDisplayOrder = new ArrayList();
		public const int None = -1;
		
		public bool IsJustInfo
		{
			get
			{
				// A type counts as just information only when it is in neither list, e.g.
				// Citation; Deaccess, Exhibit, LoansIn and LoansOut are both linkers and history
				// trackers.
				return !IsSubmoduleLinker && !IsHistoryTracker;
			}
		}
		
		/// <summary>
		/// For these twelve types LoadFromMetadata gives cat_fld1 a field type from
		/// GetRedFieldType.
		/// </summary>
		public bool IsSubmoduleLinker
		{
			get
			{
				switch (this.StandardSuppEnum)
				{
					case (StandardSupps.Conservation):
					case (StandardSupps.Deaccess):
					case (StandardSupps.Exhibit):
					case (StandardSupps.LoansIn):
					case (StandardSupps.LoansOut):
					case (StandardSupps.Maintenance):
					case (StandardSupps.Restrict):
					case (StandardSupps.Gena):
					case (StandardSupps.Genb):
					case (StandardSupps.Accession):
					case (StandardSupps.Crossmend):
					case (StandardSupps.ChildObjects):
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// Only Conservation and Maintenance, both of which are also submodule linkers.
		/// </summary>
		public bool IsOneToOne
		{
			get
			{
				switch (this.StandardSuppEnum)
				{
					case (StandardSupps.Conservation):
					case (StandardSupps.Maintenance):
						return true;
					default:
						return false;
				}
			}
		}

		public bool IsHistoryTracker
		{
			get
			{
				switch (this.StandardSuppEnum)
				{
					case (StandardSupps.Appraisals):
					case (StandardSupps.CatalogNotes):
					case(StandardSupps.Condition):
					case(StandardSupps.Deaccess):
					case(StandardSupps.Exhibit):
					case(StandardSupps.LoansIn):
					case(StandardSupps.LoansOut):
					case(StandardSupps.Location):
					case(StandardSupps.ObjectStatus):
					case(StandardSupps.CatNbr):
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// A subset of the history trackers plus Condition; Appraisals, CatalogNotes and CatNbr
		/// track history without this special match.
		/// </summary>
		public bool ShouldUseSpecialMatchForCurrent
		{
			get
			{
				switch (this.StandardSuppEnum)
				{
					case (StandardSupps.Condition):
					case (StandardSupps.Deaccess):
					case (StandardSupps.Exhibit):
					case (StandardSupps.LoansIn):
					case (StandardSupps.LoansOut):
					case (StandardSupps.Location):
					case (StandardSupps.ObjectStatus):
						return true;
					default:
						return false;
				}
			}
		}

		public SuppDisplayTypes DisplayType
		{
			get
			{
				// Null or blank Command means Default; otherwise the trimmed text is parsed
				// case-sensitively, and any name the enum lacks also falls back to Default.
				if (this.Command == null || this.Command.Trim() == string.Empty)
				{
					return SuppDisplayTypes.Default;
				}
				else
				{
					try
					{
						return (SuppDisplayTypes)Enum.Parse(typeof(SuppDisplayTypes), this.Command.Trim());
					}
					catch (Exception)
					{
						return SuppDisplayTypes.Default;
					}
				}
			}
		}

		/// <summary>
		/// Only Location, matching the fact that Location's MatchingFields end with mult_desc.
		/// </summary>
		public bool SpecialMatchUsesMultDesc
		{
			get
			{
				switch (this.StandardSuppEnum)
				{
					case (StandardSupps.Location):
						return true;
					default:
						return false;
				}
			}
		}

		public bool ShouldUseDateField1ForHistoryTrackers
		{
			get
			{
				switch (this.StandardSuppEnum)
				{
					case (StandardSupps.Deaccess):
						return true;
					default:
						return false;
				}
			}
		}

		public string GetMatchingSummary(SupplementalDataBase data, string [] fields)
		{
			// Null and empty field lists both give the fixed phrase.
			if (fields == null || fields.Length == 0)
			{
				return "because current supplemental matches";
			}
			else
			{
                // With {"cat_fld1","dte_fld1"} the suffix is "s", giving "by matching the <label
                // list> fields"; one field keeps "field".
                string suffix = fields != null && fields.Length == 1 ? "" : "s";
				return "by matching the " + GetMatchingFieldsSummary(fields) + " field" + suffix;
			}
		}

		private string GetMatchingFieldsSummary(string[] fields)
		{
			return RedString.GetFriendlyStringList(GetMatchingFieldLabels(fields));
		}

		/// <summary>
		/// Every name must be a key of Fields, since a missing key yields null from the indexer
		/// before FieldLabel is read.
		/// </summary>
		private string[] GetMatchingFieldLabels(string[] fields)
		{
			if (fields == null)
			{
				return null;
			}
			else
			{
				string[] matchingFields = new string[fields.Length];
				for (int i = 0; i < fields.Length; ++i)
				{
					matchingFields[i] = this[fields[i]].FieldLabel;
				}
				return matchingFields;
			}
		}

		/// <summary>
		/// Computed from StandardSuppEnum on first read and then kept, so it does not follow later
		/// changes to the enum; types with no entry stay null and are worked out again on each
		/// read.
		/// </summary>
		private string [] matchingFields = null;
		public string [] MatchingFields
		{
			get
			{
				if (matchingFields == null)
				{
					// The same array is handed to every caller, so changing its contents changes
					// the cached list.
					switch(this.StandardSuppEnum)
					{
						case(StandardSupps.Appraisals):
						case(StandardSupps.CatalogNotes):
						case(StandardSupps.Condition):
						case(StandardSupps.Deaccess):
						case(StandardSupps.ResearchNotes):
						case(StandardSupps.CatNbr):
							matchingFields = new string[]{"cat_fld1", "dte_fld1"};
							break;
						case(StandardSupps.Citation):
							matchingFields = new string[]{"cat_fld1", "cat_fld2", "cat_fld3"};
							break;
						case(StandardSupps.ComponentParts):
						case(StandardSupps.Images):
							matchingFields = new string[]{"cat_fld1"};
							break;
						case(StandardSupps.Exhibit):
						case(StandardSupps.LoansIn):
						case(StandardSupps.LoansOut):
						case(StandardSupps.ObjectStatus):
						case(StandardSupps.Provenance):
							matchingFields = new string[]{"cat_fld1", "dte_fld1", "dte_fld2"};
							break;
						case(StandardSupps.Location):
							matchingFields = new string[]{"cat_fld1", "dte_fld1", "dte_fld2", "mult_desc"};
							break;
						case(StandardSupps.Preservation):
							matchingFields = new string[]{"cat_fld1", "cat_fld3"};
							break;
						case(StandardSupps.RelatedDatabases):
						case(StandardSupps.Significance):
							matchingFields = new string[]{"cat_fld1", "cat_fld2"};
							break;
						case(StandardSupps.ScientificName):
							matchingFields = new string[]{"mult_desc"};
							break;
						default:
							matchingFields = null;
							break;
					}
				}
				return matchingFields;
			}
		}

		/// <summary>
		/// A name that is not a key gives null; Hashtable lookup here is case-sensitive.
		/// </summary>
		public SupplementalField this[string fieldName]
		{
			get
			{
				return (SupplementalField)this.Fields[(object)fieldName];
			}
		}
		
		public SupplementalType()
		{
		}

		public SupplementalType(DataDirectoryInfo directory, SupplementalMetadata data)
		{
			this.LoadFromMetadata(directory, data);
		}

		/// <summary>
		/// Cuts language-specific text out of user help: with a language setting of "FR" and
		/// element "Help" it returns the text between "&lt;FRHelp&gt;" and "&lt;/FRHelp&gt;",
		/// trimmed.
		/// </summary>
		private string GetUserXmlHelp(string userHelp, string elementType)
		{
			const string beginPattern = "<{0}{1}>";
			const string endPattern = "</{0}{1}>";

            string begin = string.Format(beginPattern, SystemOptions.Instance.UserOverrideLanguage, elementType);
			string end   = string.Format(endPattern  , SystemOptions.Instance.UserOverrideLanguage, elementType);
			int startPos = userHelp.IndexOf(begin) + begin.Length;
			int endPos   = userHelp.IndexOf(end);
			string text = "";
			if (startPos > -1 && endPos > startPos)
			{
				text = userHelp.Substring(startPos, endPos - startPos).Trim();
			}

			// Text made only of whitespace and newlines counts as empty, so callers fall back to
			// their stored value.
			if (text.Replace(Environment.NewLine, "").Trim() == string.Empty)
			{
				return "";
			}
			else
			{
				return text;
			}
		}

		/// <summary>
		/// The tag search only happens when the help contains "&lt;redhelp&gt;" in any letter case;
		/// otherwise the stored type name is returned.
		/// </summary>
		private string GetTypeName(string userHelp, string TypeName)
		{
			string result = "";
			if (userHelp.ToLower().IndexOf("<redhelp>") > -1)
			{
				result = this.GetUserXmlHelp(userHelp, "TypeName");
			}
			if (result == string.Empty)
			{
				return TypeName;
			}
			else
			{
				return result;
			}
		}

		private string GetShortName(string userHelp, string ShortName)
		{
			string result = "";
			if (userHelp.ToLower().IndexOf("<redhelp>") > -1)
			{
                result = this.GetUserXmlHelp(userHelp, "ShortTypeName");
			}
			if (result == string.Empty)
			{
				return ShortName;
			}
			else
			{
				return result;
			}
		}

		private string GetFieldLabel(string userHelp, string FieldName, string FieldLabel)
		{
			string result = "";
			if (userHelp.ToLower().IndexOf("<redhelp>") > -1)
			{
				result = this.GetUserXmlHelp(userHelp, FieldName);
			}
			if (result == string.Empty)
			{
				return FieldLabel;
			}
			else
			{
				return result;
			}
		}

		/// <summary>
		/// Without a usable Help element the whole stored user help becomes the help text.
		/// </summary>
		private string GetUserHelp(string userHelp)
		{
            string result = "";
            if (userHelp.ToLower().IndexOf("<redhelp>") > -1)
			{
				result = this.GetUserXmlHelp(userHelp, "Help");
			}
			if (result == string.Empty)
			{
				return userHelp;
			}
			else
			{
				return result;
			}
		}

		public void LoadFromMetadata(DataDirectoryInfo directory, SupplementalMetadata data)
		{
			this.id         = data.Id;
			// Stored names are trimmed, but a name found in the help block replaces them.
			this.TypeName	= this.GetTypeName(data.User_help, data.Type_name.Trim());
			this.ShortName	= this.GetShortName(data.User_help, data.Short_name.Trim());
			this.TypeNumber	= data.Type_nbr;
			this.SkipFor	= data.Type_skip;
			this.Reclassify	= data.Reclass_wd;
			this.Copy		= data.Cpy_mult;
			this.WordType	= data.Word_type.Trim();
			this.HelpText	= this.GetUserHelp(data.User_help);
			this.Command    = data.Command;

			try
			{
				// Parsing ignores case and surrounding spaces; any unknown value becomes
				// Undefined.
				this.EditsAllowed = (SupplementalEditsAllowed)Enum.Parse(typeof(SupplementalEditsAllowed), data.s_EditsAllowed.Trim(), true);
			}
			catch
			{
				this.EditsAllowed = SupplementalEditsAllowed.Undefined;
			}

			this.StandardSuppString = SupplementalMetadata.GetStandardSuppAsKey(data.SnStandard);
			try
			{
				this.StandardSuppEnum = (StandardSupps)Enum.Parse(typeof(StandardSupps), data.SnStandard, true);
			}
			catch
			{
				this.StandardSuppEnum = StandardSupps.Undefined;
			}
			
			string cat_fld1_Label = this.GetFieldLabel(data.User_help, "cat_fld1", data.Ncat_fld1);
			// Gena and Genb take their first label from the directory's gen_id field in upper
			// case; an empty label falls back to the raw Ncat_fld1, and any exception leaves the
			// help-based label in place.
			if (this.StandardSuppEnum == StandardSupps.Gena || this.StandardSuppEnum == StandardSupps.Genb)
			{
				try
				{
					cat_fld1_Label = directory[this.StandardSuppString].FieldData["gen_id"].AnyLabel.ToUpper();
					if (RedString.Empty(cat_fld1_Label))
					{
						cat_fld1_Label = data.Ncat_fld1;
					}
				}
				catch {}
			}
			this.Fields["cat_fld1"] = new CharacterSupplementalField(data, "cat_fld1", cat_fld1_Label, data.Cat_vld1);
			// Deaccess linkers also limit lookups to deaccession numbers that do not start with
			// 'D'.
			if (this.IsSubmoduleLinker)
			{
				((CharacterSupplementalField)this.Fields["cat_fld1"]).RedFieldType = GetRedFieldType(this.StandardSuppEnum);
                if (this.StandardSuppEnum == StandardSupps.Deaccess)
                {
                    ((CharacterSupplementalField)this.Fields["cat_fld1"]).LookUpFilter = "deac_nbr not like 'D%'";
                }
			}
			this.Fields["cat_fld2"] = new CharacterSupplementalField(data, "cat_fld2", this.GetFieldLabel(data.User_help, "cat_fld2", data.Ncat_fld2), data.Cat_vld2);
			this.Fields["cat_fld3"] = new CharacterSupplementalField(data, "cat_fld3", this.GetFieldLabel(data.User_help, "cat_fld3", data.Ncat_fld3), data.Cat_vld3);
			this.Fields["num_fld1"] = new NumericSupplementalField	 (data, "num_fld1", this.GetFieldLabel(data.User_help, "num_fld1", data.Nnum_fld1), data.Num_vld1);
			this.Fields["num_fld2"] = new NumericSupplementalField	 (data, "num_fld2", this.GetFieldLabel(data.User_help, "num_fld2", data.Nnum_fld2), data.Num_vld2);
			this.Fields["dte_fld1"] = new DateSupplementalField		 (data, "dte_fld1", this.GetFieldLabel(data.User_help, "dte_fld1", data.Ndte_fld1));
			this.Fields["dte_fld2"] = new DateSupplementalField		 (data, "dte_fld2", this.GetFieldLabel(data.User_help, "date_fld2", data.Ndte_fld2));
			this.Fields["mult_desc"] = new MemoSupplementalField		 (data, "mult_desc", this.GetFieldLabel(data.User_help, "mult_desc", data.Nmult_desc));
			
			// The order is fixed whatever the metadata says; entries are appended, so loading
			// twice lists each key twice while Fields entries are simply replaced.
			this.FieldDisplayOrder.Add("cat_fld1");
			this.FieldDisplayOrder.Add("cat_fld2");
			this.FieldDisplayOrder.Add("cat_fld3");
			this.FieldDisplayOrder.Add("num_fld1");
			this.FieldDisplayOrder.Add("num_fld2");
			this.FieldDisplayOrder.Add("dte_fld1");
			this.FieldDisplayOrder.Add("dte_fld2");
			this.FieldDisplayOrder.Add("mult_desc");
		}

		/// <summary>
		/// Every one of the twelve linker types has its own case; any other value maps to
		/// CONSERVATION.
		/// </summary>
		public Alvavik.CommonHybrid.ERedFieldType GetRedFieldType(StandardSupps standardName)
		{
			switch(standardName)
			{
				case StandardSupps.Conservation:	return ERedFieldType.CONSERVATION;
				case StandardSupps.Maintenance:		return ERedFieldType.MAINTENANCE;

				case StandardSupps.Deaccess:		 return ERedFieldType.DEACCESSION;
				case StandardSupps.Exhibit:			 return ERedFieldType.EXHIBITION;
				case StandardSupps.LoansIn:			 return ERedFieldType.LOAN_IN;
				case StandardSupps.LoansOut:		 return ERedFieldType.LOAN_OUT;
				case StandardSupps.Restrict:		 return ERedFieldType.RESTRICTION;
				case StandardSupps.Gena:			 return ERedFieldType.GENERIC_A;
				case StandardSupps.Genb:			 return ERedFieldType.GENERIC_B;
				case StandardSupps.Accession:		 return ERedFieldType.ACCESSION;
				case StandardSupps.Crossmend:		 return ERedFieldType.CROSSMEND;
				case StandardSupps.ChildObjects:         return ERedFieldType.CHILD_OBJECTS;
				default:							 return ERedFieldType.CONSERVATION;
			}
		}

		/// <summary>
		/// Writes names, flags, command and standard key but no field labels; because HelpText may
		/// be the text extracted from a &lt;redhelp&gt; block, saving stores that text in place of
		/// the original user help.
		/// </summary>
		public void Save(SupplementalMetadata data)
		{
			data.Type_name   = this.TypeName;
			data.Short_name  = this.ShortName;
			data.Type_nbr    = this.TypeNumber;
			data.Type_skip   = this.SkipFor;
			data.Reclass_wd  = this.Reclassify;
			data.Cpy_mult    = this.Copy;
			data.Word_type   = this.WordType;
			data.User_help   = this.HelpText;
			data.Command     = this.Command;
			data.SnStandard  = this.StandardSuppString;
			data.EditsAllowed = this.EditsAllowed.ToString();
		}

		/// <summary>
		/// Only starts a new row on the metadata object; Save(data) is what fills it.
		/// </summary>
		public void Add(SupplementalMetadata data)
		{
			data.AddNew();
		}

		/// <summary>
		/// WordType "loc " with TypeName "Location" gives "loc=Supplemental: Location".
		/// </summary>
		public string GetAllLabelWithWordType()
		{
			return (this.WordType.Trim() + "=Supplemental: " + this.TypeName.Trim());
		}
		
		public override string ToString()
		{
			return this.TypeName;
		}
	}
}
