/*
 * Describes one data-entry validation failure for a field and turns that field's requirement
 * string into a requirement type, a severity and a message. The requirement string comes from the
 * field's FieldMetadata. Its first space-separated word names the rule, and any further words name
 * other fields, which are looked up and cached on first use. RequirementType picks the rule by
 * prefix, SeverityLevel maps the rule to Info, Warning or Error, and GetErrorText builds English
 * text from the field labels, the record type and an optional location hint.
 */
using System;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public class DataEntryError
	{
		public enum RequirementTypes
		{
			NotRequired,
			Required,
			ReplaceWithNotProvided,
			RequiredEvenInDraftMode,
			GreaterThenOrEqualToZero,
			Custom,
			CenterNumberModRequired,
			VerifyWithContainerRules,
			TblKeyVerify,
			NoDuplicateTpqBase,
			NoArtifactTpqBase,
			// Values its callers (020, 018, 021, 004 ...) name.
			ArtifactTitleQualifierPhraseCheck,
			ContainerRuleCheck,
			CustomCheck,
			DuplicateTitleQualifierPhraseCheck,
			GreaterThanOrEqualToZero,
			NewAccessionCheck,
			No,
			NormalRequired,
			OneRequired,
			ReviewQuery,
			TblKeyAllocationCheck
		}

		public enum SeverityLevels
		{
			Info,
			Warning,
			Error
		}

		/// <summary>
		/// NotRequired is Info and four rules are warnings. Every other value counts as an error.
		/// </summary>
		public SeverityLevels SeverityLevel
		{
			get
			{
				switch (this.RequirementType)
				{
					case RequirementTypes.NotRequired:
						return SeverityLevels.Info;
					case RequirementTypes.ReplaceWithNotProvided:
					case RequirementTypes.VerifyWithContainerRules:
					case RequirementTypes.NoDuplicateTpqBase:
					case RequirementTypes.NoArtifactTpqBase:
						return SeverityLevels.Warning;
					default:
						return SeverityLevels.Error;
				}
			}
		}

		/// <summary>
		/// Compares lower-cased prefixes in a fixed order and returns the first match, so the order
		/// settles overlaps. "Required cat_nbr" and any other string starting with "required" map
		/// to Required before RequiredEvenInDraftMode is tested. An empty string, or one that
		/// matches no prefix, gives NotRequired.
		/// </summary>
		public RequirementTypes RequirementType
		{
			get
			{
				if (this.Required.ToLower().IndexOf(RequirementTypes.Required.ToString().ToLower())==0)
				{
					return RequirementTypes.Required;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.ReplaceWithNotProvided.ToString().ToLower())==0)
				{
					return RequirementTypes.ReplaceWithNotProvided;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.RequiredEvenInDraftMode.ToString().ToLower())==0)
				{
					return RequirementTypes.RequiredEvenInDraftMode;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.GreaterThenOrEqualToZero.ToString().ToLower())==0)
				{
					return RequirementTypes.GreaterThenOrEqualToZero;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.Custom.ToString().ToLower())==0)
				{
					return RequirementTypes.Custom;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.CenterNumberModRequired.ToString().ToLower())==0)
				{
					return RequirementTypes.CenterNumberModRequired;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.VerifyWithContainerRules.ToString().ToLower())==0)
				{
					return RequirementTypes.VerifyWithContainerRules;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.NoDuplicateTpqBase.ToString().ToLower())==0)
				{
					return RequirementTypes.NoDuplicateTpqBase;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.TblKeyVerify.ToString().ToLower())==0)
				{
					return RequirementTypes.TblKeyVerify;
				}
				if (this.Required.ToLower().IndexOf(RequirementTypes.NoArtifactTpqBase.ToString().ToLower())==0)
				{
					return RequirementTypes.NoArtifactTpqBase;
				}
				else
				{
					return RequirementTypes.NotRequired;
				}
			}
		}
		public IPseudoFieldMetadata RequiredField=null;
		public string ControlLocationHint=string.Empty;
		public string CustomErrorMessage=string.Empty;

		private IPseudoFieldMetadata[] otherRequiredFields=null;
		
		public IPseudoFieldMetadata[] OtherRequiredFields
		{
			get
			{				
				// Built once and then cached. It stays null when RequiredField is not
				// FieldMetadata or the requirement string is empty.
				if (this.otherRequiredFields==null && RequiredField is FieldMetadata && !RedString.Empty(this.Required))
				{
					// For "Required cat_nbr obj_nam" the split gives three words. The first is the
					// rule, so two other fields are looked up by name, using the same record type
					// as RequiredField.
					string[] requirements=this.Required.Split(' ');
					this.otherRequiredFields=new IPseudoFieldMetadata[requirements.Length-1];
					for(int i=0;i < requirements.Length-1;i++)
					{
						this.otherRequiredFields[i]=((FieldMetadata)RequiredField).FieldMetadataManager.TableFieldMetadata[requirements[i+1]][this.RequiredField.RecordType];
					}

				}
				return this.otherRequiredFields;
			}
		}

		/// <summary>
		/// Joins labels in list style: one other field gives "A or B", two give "A, B, or C", and
		/// none gives just "A". It reads OtherRequiredFields.Length, so that list must be buildable
		/// for this field.
		/// </summary>
		public string FieldLabels
		{
			get
			{
				string fields=this.RequiredField.FieldLabel;
				for(int i=0;i<this.OtherRequiredFields.Length;i++)
				{
					if(i==this.OtherRequiredFields.Length-1)
					{
						if(this.OtherRequiredFields.Length==1)
						{
							fields+=" or ";
						}
						else
						{
							fields+=", or ";
						}
					}
					else
					{
						fields+=", ";
					}
					fields+=OtherRequiredFields[i].FieldLabel;

				}
				return fields;
			}
		}

		/// <summary>
		/// Fields that are not FieldMetadata have no requirement string, which makes
		/// RequirementType NotRequired.
		/// </summary>
		public string Required
		{
			get
			{
				if (this.RequiredField is FieldMetadata)
				{
					return ((FieldMetadata)RequiredField).Required;
				}
				else
				{
					return string.Empty;
				}
			}
		}
		public DataEntryError(IPseudoFieldMetadata requiredField)
		{
			this.RequiredField=requiredField;

		}
		/// <summary>
		/// When the location hint is included, it goes just before the final period.
		/// </summary>
		public string GetErrorText(bool includeControlLocationHint)
		{
		    string prefix;
			string controlLocationHint=includeControlLocationHint ? ControlLocationHint : string.Empty;
			switch (this.RequirementType)
			{
				case RequirementTypes.Required:
                    // Record type "Blank" gives a plain sentence. Any other record type is named
                    // first, as in "For X, the Title must be entered."
                    if (RequiredField.RecordType == "Blank")
                    {
                        prefix = "The ";
                    }
                    else
                    {
                        prefix = "For " + RequiredField.RecordType + ", the ";
                    }
					return prefix + this.FieldLabels+" must be entered"+controlLocationHint+".";
				case RequirementTypes.GreaterThenOrEqualToZero:
					return string.Format("The {0} must be positive.",this.FieldLabels);
				case RequirementTypes.ReplaceWithNotProvided:                   
                    if (RequiredField.RecordType == "Blank")
                    {
                        prefix = "The ";
                    }
                    else
                    {
                        prefix = "For " + RequiredField.RecordType + ", the ";
                    }
					// The pronoun follows the number of fields: "it" when there are no other
					// fields, "they" otherwise.
					return prefix + this.FieldLabels+" must be entered.  Otherwise "+((this.OtherRequiredFields.Length==0) ? "it" : "they")+" will be replaced with 'Not Provided'"+controlLocationHint+".";
				case RequirementTypes.CenterNumberModRequired:
					return "The Center #(mod) must be entered"+controlLocationHint+".";
				// Rules without built-in wording fall back to CustomErrorMessage, which is empty
				// unless a caller sets it.
				default:
					return this.CustomErrorMessage;
			}
		}

		/// <summary>
		/// ErrorText leaves out the location hint, while ToString includes it.
		/// </summary>
		public string ErrorText
		{
			get
			{
				return this.GetErrorText(false);
			}
		}

		public override string ToString()
		{
			return this.GetErrorText(true);
		}
	}
}
