/*
 * Maps a collection-style enum value to and from a two-letter code and to a display name. It also
 * translates between level tags and their display descriptions. An instance holds one style. The
 * static helpers build a throwaway instance from either side and read the other property, so both
 * directions share the same switch tables. The display name for cultural resources depends on the
 * customization singleton at the time ToString is called.
 */
using System;

namespace Alvavik.BusinessHybrid
{
	public class CollectionStyleItem
	{
		/// <summary>
		/// This is the only state. Either constructor or the TwoLetterCode setter assigns it, and
		/// an unrecognised code leaves it at Undefined.
		/// </summary>
		private ECollectionStyle collectionStyle;

		public ECollectionStyle CollectionStyle
		{
			get { return collectionStyle; }
		}

		public CollectionStyleItem(ECollectionStyle collectionStyle)
		{
			this.collectionStyle = collectionStyle;
		}

		/// <summary>
		/// Parsing goes through the TwoLetterCode setter, so a null code throws on the ToUpper
		/// call.
		/// </summary>
		public CollectionStyleItem(string twoLetterCode)
		{
			TwoLetterCode = twoLetterCode;
		}

		public static string GetTwoLetterCode(ECollectionStyle collectionStyle)
		{
			return new CollectionStyleItem(collectionStyle).TwoLetterCode;
		}

		/// <summary>
		/// For example, GetCollectionStyle("nh") upper-cases the code to "NH" and returns
		/// NaturalHistory, and GetTwoLetterCode(NaturalHistory) gives "NH" back.
		/// </summary>
		public static ECollectionStyle GetCollectionStyle(string twoLetterCode)
		{
			return new CollectionStyleItem(twoLetterCode).CollectionStyle;
		}

		public string TwoLetterCode
		{
			get
			{
				// Undefined and any style without a case here yield "??". The setter does not map
				// "??" back, so it parses as Undefined.
				switch (collectionStyle)
				{
					case ECollectionStyle.Common: return "DB";
					case ECollectionStyle.CulturalResources: return "CR";
					case ECollectionStyle.NaturalHistory: return "NH";
					case ECollectionStyle.Archives: return "AR";
					case ECollectionStyle.ItemLevelArchives: return "IT";
					case ECollectionStyle.Library: return "LB";
					case ECollectionStyle.Archeology: return "AE";
					case ECollectionStyle.Slides: return "SL";
					case ECollectionStyle.Custom: return "CU";
                    case ECollectionStyle.Art: return "RT";
					case ECollectionStyle.Accessories: return "AC";
					case ECollectionStyle.Shared: return "SH";
					default: return "??";
				}
			}
			set
			{
				// Matching ignores case, and unknown codes fall back to Undefined instead of
				// throwing.
				switch (value.ToUpper())
				{
					case "DB": collectionStyle = ECollectionStyle.Common; break;
					case "CR": collectionStyle = ECollectionStyle.CulturalResources; break;
					case "NH": collectionStyle = ECollectionStyle.NaturalHistory; break;
					case "AR": collectionStyle = ECollectionStyle.Archives; break;
					case "IT": collectionStyle = ECollectionStyle.ItemLevelArchives; break;
					case "LB": collectionStyle = ECollectionStyle.Library; break;
					case "AE": collectionStyle = ECollectionStyle.Archeology; break;
					case "SL": collectionStyle = ECollectionStyle.Slides; break;
					case "CU": collectionStyle = ECollectionStyle.Custom; break;
                    case "RT": collectionStyle = ECollectionStyle.Art; break;
					case "AC": collectionStyle = ECollectionStyle.Accessories; break;
					case "SH": collectionStyle = ECollectionStyle.Shared; break;
					default: collectionStyle = ECollectionStyle.Undefined; break;
				}
			}
		}

		/// <summary>
		/// Returns the most common alias of the specified level.
		/// </summary>
		public static string GetLevelDescription(string level)
		{
			// Unknown tags return an empty string, and a null tag throws on ToLower.
			switch(level.ToLower())
			{
				case "group":		return "Collection Level";
				case "series":		return "Series Level";
				case "fileunit":	return "File Unit Level";
				case "biblio":		return "Item Level";
				case "objects":		return "Object Level";
				case "artifact":	return "Artifact Level";
				default:			return "";
			}
		}

		/// <summary>
		/// Returns the tag for the specified level description.
		/// </summary>
		public static string GetLevel(string description)
		{
			// Lower-casing and dropping spaces lets "Item Level", "item level" and "ItemLevel" all
			// map to "biblio". This makes GetLevel the inverse of GetLevelDescription for each of
			// the six listed levels.
			switch(description.ToLower().Replace(" ", ""))
			{
				case "collectionlevel":	return "group";
				case "serieslevel":		return "series";
				case "fileunitlevel":	return "fileunit";
				case "itemlevel":		return "biblio";
				case "objectlevel":		return "objects";
				case "artifactlevel":	return "artifact";
				default:		return "";
			}
		}

		public override string ToString()
		{
			// Undefined and any unlisted style show "[unknown]".
			switch (collectionStyle)
			{
				case ECollectionStyle.CulturalResources:
					// Only the QUABEVIK customization shows "Cultural Resources"; every other
					// installation shows "History" for the same stored code "CR".
					if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
					{
						return "Cultural Resources";
					}
					else
						return "History";
				case ECollectionStyle.NaturalHistory: return "Natural History";
				case ECollectionStyle.Archives: return "Archives (4-level)";
				case ECollectionStyle.Library: return "Library";
				case ECollectionStyle.ItemLevelArchives: return "Archives (Item)";
				case ECollectionStyle.Common: return "System";
				case ECollectionStyle.Archeology: return "Archaeology";
				case ECollectionStyle.Slides: return "Slides";
				case ECollectionStyle.Custom: return "Custom";
				case ECollectionStyle.Art: return "Art";
				case ECollectionStyle.Accessories: return "Accessories";
				case ECollectionStyle.Shared: return "Shared";
				default: return "[unknown]";
			}
		}
	}
}
