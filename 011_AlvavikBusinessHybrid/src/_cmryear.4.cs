using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Returns a formatted string of the column, notes8
		/// </summary>
		public virtual string s_Notes8
		{
			// The getter and setter below form a round trip: a null column reads back as empty
			// text, and writing that same empty text back keeps the column null instead of storing
			// a value.
			get
			{
				// Check for null before converting, because the conversion call expects a value in
				// the column. A null column gives empty text here instead.
				if (!this.IsColumnNull("notes8"))
					return GetstringAsString("notes8");
				else
					return string.Empty;
			}
			set
			{
				// Only the exact empty string clears the column. A null reference is not equal to
				// string.Empty, so it goes to the conversion branch, and so does text of only
				// spaces.
				if (string.Empty == value)
					this.SetColumnNull("notes8");
				else
					Notes8 = SetstringAsString("notes8", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, ccatoth
		/// </summary>
		public virtual string s_Ccatoth
		{
			// This is an integer column. A stored zero reads as "0", not as empty text, so callers
			// can still tell zero apart from null.
			get
			{
				// Empty text is reserved for null. No integer can format to an empty string, so
				// the two cases never collide.
				if (!this.IsColumnNull("ccatoth"))
					return GetintAsString("ccatoth");
				else
					return string.Empty;
			}
			set
			{
				// Clearing with empty text is the only way to null this column through the text
				// form. Writing "0" stores a zero.
				if (string.Empty == value)
					this.SetColumnNull("ccatoth");
				else
					Ccatoth = SetintAsString("ccatoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, acatoth
		/// </summary>
		public virtual string s_Acatoth
		{
			// Same null-to-empty rule as the other count columns, so a form bound to these
			// properties shows blank fields for missing counts.
			get
			{
				if (!this.IsColumnNull("acatoth"))
					return GetintAsString("acatoth");
				else
					return string.Empty;
			}
			set
			{
				// The comparison is case-free only because it tests for emptiness. " " is not
				// empty and is passed on for conversion.
				if (string.Empty == value)
					this.SetColumnNull("acatoth");
				else
					Acatoth = SetintAsString("acatoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cbakoth
		/// </summary>
		public virtual string s_Cbakoth
		{
			get
			{
				// The null check has to come before the conversion so that a missing backlog count
				// gives empty text and does not reach the integer formatter.
				if (!this.IsColumnNull("cbakoth"))
					return GetintAsString("cbakoth");
				else
					return string.Empty;
			}
			set
			{
				// Empty text stores null, not zero, so totals worked out from these columns see a
				// missing value rather than a 0.
				if (string.Empty == value)
					this.SetColumnNull("cbakoth");
				else
					Cbakoth = SetintAsString("cbakoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, abakoth
		/// </summary>
		public virtual string s_Abakoth
		{
			get
			{
				// Returns empty text for null so that text and null stay one-to-one with the
				// setter below.
				if (!this.IsColumnNull("abakoth"))
					return GetintAsString("abakoth");
				else
					return string.Empty;
			}
			set
			{
				// A null reference from a caller does not clear this column. Only string.Empty
				// does.
				if (string.Empty == value)
					this.SetColumnNull("abakoth");
				else
					Abakoth = SetintAsString("abakoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, tcatoth
		/// </summary>
		public virtual string s_Tcatoth
		{
			get
			{
				// Same pattern: the value is formatted as an integer and empty text stands for
				// null.
				if (!this.IsColumnNull("tcatoth"))
					return GetintAsString("tcatoth");
				else
					return string.Empty;
			}
			set
			{
				// If this column is later made non-nullable, this branch would still try to store
				// null when given empty text.
				if (string.Empty == value)
					this.SetColumnNull("tcatoth");
				else
					Tcatoth = SetintAsString("tcatoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, catoth
		/// </summary>
		public virtual string s_Catoth
		{
			get
			{
				// Example: a stored 12 reads as "12", a stored 0 reads as "0", and a null reads as
				// "".
				if (!this.IsColumnNull("catoth"))
					return GetintAsString("catoth");
				else
					return string.Empty;
			}
			set
			{
				// Example: setting "12" stores 12 through Catoth. Setting "" makes the column
				// null, and Catoth is not assigned.
				if (string.Empty == value)
					this.SetColumnNull("catoth");
				else
					Catoth = SetintAsString("catoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, bakoth
		/// </summary>
		public virtual string s_Bakoth
		{
			get
			{
				if (!this.IsColumnNull("bakoth"))
					return GetintAsString("bakoth");
				else
					return string.Empty;
			}
			set
			{
				// Clearing goes straight to SetColumnNull and skips the typed property Bakoth, so
				// only the conversion branch runs through it.
				if (string.Empty == value)
					this.SetColumnNull("bakoth");
				else
					Bakoth = SetintAsString("bakoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, tototh
		/// </summary>
		public virtual string s_Tototh
		{
			get
			{
				// The total is read from its own column like any other count. It is not added up
				// from the other columns here.
				if (!this.IsColumnNull("tototh"))
					return GetintAsString("tototh");
				else
					return string.Empty;
			}
			set
			{
				// Writing a total here stores only that column. It does not update the individual
				// counts that make it up.
				if (string.Empty == value)
					this.SetColumnNull("tototh");
				else
					Tototh = SetintAsString("tototh", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, newoth
		/// </summary>
		public virtual string s_Newoth
		{
			get
			{
				// Same null-to-empty rule for this column.
				if (!this.IsColumnNull("newoth"))
					return GetintAsString("newoth");
				else
					return string.Empty;
			}
			set
			{
				// The empty check has to come before the conversion so that "" never reaches the
				// integer parser.
				if (string.Empty == value)
					this.SetColumnNull("newoth");
				else
					Newoth = SetintAsString("newoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, adjoth
		/// </summary>
		public virtual string s_Adjoth
		{
			get
			{
				if (!this.IsColumnNull("adjoth"))
					return GetintAsString("adjoth");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("adjoth");
				else
					Adjoth = SetintAsString("adjoth", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatArt
		/// </summary>
		public virtual string s_CCatArt
		{
			get
			{
				// Column names are passed as strings and have to match the schema exactly. The
				// mixed case here, as in "cCatArt", is kept as the schema has it.
				if (!this.IsColumnNull("cCatArt"))
					return GetintAsString("cCatArt");
				else
					return string.Empty;
			}
			set
			{
				// The property name starts with an upper-case letter (CCatArt) while the column
				// name starts with a lower-case one (cCatArt). Keep them paired when renaming.
				if (string.Empty == value)
					this.SetColumnNull("cCatArt");
				else
					CCatArt = SetintAsString("cCatArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatArt
		/// </summary>
		public virtual string s_ACatArt
		{
			get
			{
				if (!this.IsColumnNull("aCatArt"))
					return GetintAsString("aCatArt");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatArt");
				else
					ACatArt = SetintAsString("aCatArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatArchN
		/// </summary>
		public virtual string s_CCatArchN
		{
			get
			{
				// Same pattern for each discipline column: null reads as empty text and empty text
				// writes null.
				if (!this.IsColumnNull("cCatArchN"))
					return GetintAsString("cCatArchN");
				else
					return string.Empty;
			}
			set
			{
				// If the parse fails on text that is not a number, the column keeps whatever it
				// held before this assignment.
				if (string.Empty == value)
					this.SetColumnNull("cCatArchN");
				else
					CCatArchN = SetintAsString("cCatArchN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatArchN
		/// </summary>
		public virtual string s_ACatArchN
		{
			get
			{
				if (!this.IsColumnNull("aCatArchN"))
					return GetintAsString("aCatArchN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatArchN");
				else
					ACatArchN = SetintAsString("aCatArchN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatEthnN
		/// </summary>
		public virtual string s_CCatEthnN
		{
			get
			{
				if (!this.IsColumnNull("cCatEthnN"))
					return GetintAsString("cCatEthnN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cCatEthnN");
				else
					CCatEthnN = SetintAsString("cCatEthnN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatEthnN
		/// </summary>
		public virtual string s_ACatEthnN
		{
			get
			{
				if (!this.IsColumnNull("aCatEthnN"))
					return GetintAsString("aCatEthnN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatEthnN");
				else
					ACatEthnN = SetintAsString("aCatEthnN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatHistN
		/// </summary>
		public virtual string s_CCatHistN
		{
			get
			{
				if (!this.IsColumnNull("cCatHistN"))
					return GetintAsString("cCatHistN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cCatHistN");
				else
					CCatHistN = SetintAsString("cCatHistN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatHistN
		/// </summary>
		public virtual string s_ACatHistN
		{
			get
			{
				if (!this.IsColumnNull("aCatHistN"))
					return GetintAsString("aCatHistN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatHistN");
				else
					ACatHistN = SetintAsString("aCatHistN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatArcvN
		/// </summary>
		public virtual string s_CCatArcvN
		{
			get
			{
				if (!this.IsColumnNull("cCatArcvN"))
					return GetintAsString("cCatArcvN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cCatArcvN");
				else
					CCatArcvN = SetintAsString("cCatArcvN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatArcvN
		/// </summary>
		public virtual string s_ACatArcvN
		{
			get
			{
				if (!this.IsColumnNull("aCatArcvN"))
					return GetintAsString("aCatArcvN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatArcvN");
				else
					ACatArcvN = SetintAsString("aCatArcvN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatArtN
		/// </summary>
		public virtual string s_CCatArtN
		{
			get
			{
				if (!this.IsColumnNull("cCatArtN"))
					return GetintAsString("cCatArtN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cCatArtN");
				else
					CCatArtN = SetintAsString("cCatArtN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatArtN
		/// </summary>
		public virtual string s_ACatArtN
		{
			get
			{
				if (!this.IsColumnNull("aCatArtN"))
					return GetintAsString("aCatArtN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatArtN");
				else
					ACatArtN = SetintAsString("aCatArtN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatBioN
		/// </summary>
		public virtual string s_CCatBioN
		{
			get
			{
				if (!this.IsColumnNull("cCatBioN"))
					return GetintAsString("cCatBioN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cCatBioN");
				else
					CCatBioN = SetintAsString("cCatBioN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatBioN
		/// </summary>
		public virtual string s_ACatBioN
		{
			get
			{
				if (!this.IsColumnNull("aCatBioN"))
					return GetintAsString("aCatBioN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatBioN");
				else
					ACatBioN = SetintAsString("aCatBioN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatPalN
		/// </summary>
		public virtual string s_CCatPalN
		{
			get
			{
				if (!this.IsColumnNull("cCatPalN"))
					return GetintAsString("cCatPalN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cCatPalN");
				else
					CCatPalN = SetintAsString("cCatPalN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatPalN
		/// </summary>
		public virtual string s_ACatPalN
		{
			get
			{
				if (!this.IsColumnNull("aCatPalN"))
					return GetintAsString("aCatPalN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatPalN");
				else
					ACatPalN = SetintAsString("aCatPalN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cCatGeoN
		/// </summary>
		public virtual string s_CCatGeoN
		{
			get
			{
				if (!this.IsColumnNull("cCatGeoN"))
					return GetintAsString("cCatGeoN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cCatGeoN");
				else
					CCatGeoN = SetintAsString("cCatGeoN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aCatGeoN
		/// </summary>
		public virtual string s_ACatGeoN
		{
			get
			{
				if (!this.IsColumnNull("aCatGeoN"))
					return GetintAsString("aCatGeoN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aCatGeoN");
				else
					ACatGeoN = SetintAsString("aCatGeoN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakArt
		/// </summary>
		public virtual string s_CBakArt
		{
			get
			{
				// The backlog columns follow the same contract as the catalogued columns above, so
				// a caller can treat them all alike.
				if (!this.IsColumnNull("cBakArt"))
					return GetintAsString("cBakArt");
				else
					return string.Empty;
			}
			set
			{
				// An empty value clears the column instead of storing zero.
				if (string.Empty == value)
					this.SetColumnNull("cBakArt");
				else
					CBakArt = SetintAsString("cBakArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakArt
		/// </summary>
		public virtual string s_ABakArt
		{
			get
			{
				if (!this.IsColumnNull("aBakArt"))
					return GetintAsString("aBakArt");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakArt");
				else
					ABakArt = SetintAsString("aBakArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakArchN
		/// </summary>
		public virtual string s_CBakArchN
		{
			get
			{
				if (!this.IsColumnNull("cBakArchN"))
					return GetintAsString("cBakArchN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cBakArchN");
				else
					CBakArchN = SetintAsString("cBakArchN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakArchN
		/// </summary>
		public virtual string s_ABakArchN
		{
			get
			{
				if (!this.IsColumnNull("aBakArchN"))
					return GetintAsString("aBakArchN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakArchN");
				else
					ABakArchN = SetintAsString("aBakArchN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakEthnN
		/// </summary>
		public virtual string s_CBakEthnN
		{
			get
			{
				if (!this.IsColumnNull("cBakEthnN"))
					return GetintAsString("cBakEthnN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cBakEthnN");
				else
					CBakEthnN = SetintAsString("cBakEthnN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakEthnN
		/// </summary>
		public virtual string s_ABakEthnN
		{
			get
			{
				if (!this.IsColumnNull("aBakEthnN"))
					return GetintAsString("aBakEthnN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakEthnN");
				else
					ABakEthnN = SetintAsString("aBakEthnN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakHistN
		/// </summary>
		public virtual string s_CBakHistN
		{
			get
			{
				if (!this.IsColumnNull("cBakHistN"))
					return GetintAsString("cBakHistN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cBakHistN");
				else
					CBakHistN = SetintAsString("cBakHistN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakHistN
		/// </summary>
		public virtual string s_ABakHistN
		{
			get
			{
				if (!this.IsColumnNull("aBakHistN"))
					return GetintAsString("aBakHistN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakHistN");
				else
					ABakHistN = SetintAsString("aBakHistN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakArcvN
		/// </summary>
		public virtual string s_CBakArcvN
		{
			get
			{
				if (!this.IsColumnNull("cBakArcvN"))
					return GetintAsString("cBakArcvN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cBakArcvN");
				else
					CBakArcvN = SetintAsString("cBakArcvN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakArcvN
		/// </summary>
		public virtual string s_ABakArcvN
		{
			get
			{
				if (!this.IsColumnNull("aBakArcvN"))
					return GetintAsString("aBakArcvN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakArcvN");
				else
					ABakArcvN = SetintAsString("aBakArcvN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakArtN
		/// </summary>
		public virtual string s_CBakArtN
		{
			get
			{
				if (!this.IsColumnNull("cBakArtN"))
					return GetintAsString("cBakArtN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cBakArtN");
				else
					CBakArtN = SetintAsString("cBakArtN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakArtN
		/// </summary>
		public virtual string s_ABakArtN
		{
			get
			{
				if (!this.IsColumnNull("aBakArtN"))
					return GetintAsString("aBakArtN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakArtN");
				else
					ABakArtN = SetintAsString("aBakArtN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakBioN
		/// </summary>
		public virtual string s_CBakBioN
		{
			get
			{
				if (!this.IsColumnNull("cBakBioN"))
					return GetintAsString("cBakBioN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cBakBioN");
				else
					CBakBioN = SetintAsString("cBakBioN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakBioN
		/// </summary>
		public virtual string s_ABakBioN
		{
			get
			{
				if (!this.IsColumnNull("aBakBioN"))
					return GetintAsString("aBakBioN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakBioN");
				else
					ABakBioN = SetintAsString("aBakBioN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakPalN
		/// </summary>
		public virtual string s_CBakPalN
		{
			get
			{
				if (!this.IsColumnNull("cBakPalN"))
					return GetintAsString("cBakPalN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cBakPalN");
				else
					CBakPalN = SetintAsString("cBakPalN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakPalN
		/// </summary>
		public virtual string s_ABakPalN
		{
			get
			{
				if (!this.IsColumnNull("aBakPalN"))
					return GetintAsString("aBakPalN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakPalN");
				else
					ABakPalN = SetintAsString("aBakPalN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cBakGeoN
		/// </summary>
		public virtual string s_CBakGeoN
		{
			get
			{
				if (!this.IsColumnNull("cBakGeoN"))
					return GetintAsString("cBakGeoN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cBakGeoN");
				else
					CBakGeoN = SetintAsString("cBakGeoN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aBakGeoN
		/// </summary>
		public virtual string s_ABakGeoN
		{
			get
			{
				if (!this.IsColumnNull("aBakGeoN"))
					return GetintAsString("aBakGeoN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aBakGeoN");
				else
					ABakGeoN = SetintAsString("aBakGeoN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, TCatArt
		/// </summary>
		public virtual string s_TCatArt
		{
			get
			{
				// "TCatArt" differs from "tcatoth" only in case, and "CatArt" differs from
				// "cCatArt" only in one letter. Copying a column name string from another property
				// can silently point at the wrong column.
				if (!this.IsColumnNull("TCatArt"))
					return GetintAsString("TCatArt");
				else
					return string.Empty;
			}
			set
			{
				// Same rule as the other totals: this value is stored as given and is not checked
				// against the parts it sums.
				if (string.Empty == value)
					this.SetColumnNull("TCatArt");
				else
					TCatArt = SetintAsString("TCatArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatArt
		/// </summary>
		public virtual string s_CatArt
		{
			get
			{
				if (!this.IsColumnNull("CatArt"))
					return GetintAsString("CatArt");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatArt");
				else
					CatArt = SetintAsString("CatArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatArchN
		/// </summary>
		public virtual string s_CatArchN
		{
			get
			{
				if (!this.IsColumnNull("CatArchN"))
					return GetintAsString("CatArchN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatArchN");
				else
					CatArchN = SetintAsString("CatArchN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatEthnN
		/// </summary>
		public virtual string s_CatEthnN
		{
			get
			{
				if (!this.IsColumnNull("CatEthnN"))
					return GetintAsString("CatEthnN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatEthnN");
				else
					CatEthnN = SetintAsString("CatEthnN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatHistN
		/// </summary>
		public virtual string s_CatHistN
		{
			get
			{
				if (!this.IsColumnNull("CatHistN"))
					return GetintAsString("CatHistN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatHistN");
				else
					CatHistN = SetintAsString("CatHistN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatArcvN
		/// </summary>
		public virtual string s_CatArcvN
		{
			get
			{
				if (!this.IsColumnNull("CatArcvN"))
					return GetintAsString("CatArcvN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatArcvN");
				else
					CatArcvN = SetintAsString("CatArcvN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatArtN
		/// </summary>
		public virtual string s_CatArtN
		{
			get
			{
				if (!this.IsColumnNull("CatArtN"))
					return GetintAsString("CatArtN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatArtN");
				else
					CatArtN = SetintAsString("CatArtN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatBioN
		/// </summary>
		public virtual string s_CatBioN
		{
			get
			{
				if (!this.IsColumnNull("CatBioN"))
					return GetintAsString("CatBioN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatBioN");
				else
					CatBioN = SetintAsString("CatBioN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatPalN
		/// </summary>
		public virtual string s_CatPalN
		{
			get
			{
				if (!this.IsColumnNull("CatPalN"))
					return GetintAsString("CatPalN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatPalN");
				else
					CatPalN = SetintAsString("CatPalN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatGeoN
		/// </summary>
		public virtual string s_CatGeoN
		{
			get
			{
				if (!this.IsColumnNull("CatGeoN"))
					return GetintAsString("CatGeoN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("CatGeoN");
				else
					CatGeoN = SetintAsString("CatGeoN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, CatTotN
		/// </summary>
		public virtual string s_CatTotN
		{
			get
			{
				// This column is read on its own and is not worked out from CatArtN through
				// CatGeoN.
				if (!this.IsColumnNull("CatTotN"))
					return GetintAsString("CatTotN");
				else
					return string.Empty;
			}
			set
			{
				// Setting this total does not change the catalogued counts for each discipline.
				if (string.Empty == value)
					this.SetColumnNull("CatTotN");
				else
					CatTotN = SetintAsString("CatTotN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakArt
		/// </summary>
		public virtual string s_BakArt
		{
			get
			{
				if (!this.IsColumnNull("BakArt"))
					return GetintAsString("BakArt");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakArt");
				else
					BakArt = SetintAsString("BakArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakArchN
		/// </summary>
		public virtual string s_BakArchN
		{
			get
			{
				if (!this.IsColumnNull("BakArchN"))
					return GetintAsString("BakArchN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakArchN");
				else
					BakArchN = SetintAsString("BakArchN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakEthnN
		/// </summary>
		public virtual string s_BakEthnN
		{
			get
			{
				if (!this.IsColumnNull("BakEthnN"))
					return GetintAsString("BakEthnN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakEthnN");
				else
					BakEthnN = SetintAsString("BakEthnN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakHistN
		/// </summary>
		public virtual string s_BakHistN
		{
			get
			{
				if (!this.IsColumnNull("BakHistN"))
					return GetintAsString("BakHistN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakHistN");
				else
					BakHistN = SetintAsString("BakHistN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakArcvN
		/// </summary>
		public virtual string s_BakArcvN
		{
			get
			{
				if (!this.IsColumnNull("BakArcvN"))
					return GetintAsString("BakArcvN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakArcvN");
				else
					BakArcvN = SetintAsString("BakArcvN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakArtN
		/// </summary>
		public virtual string s_BakArtN
		{
			get
			{
				if (!this.IsColumnNull("BakArtN"))
					return GetintAsString("BakArtN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakArtN");
				else
					BakArtN = SetintAsString("BakArtN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakBioN
		/// </summary>
		public virtual string s_BakBioN
		{
			get
			{
				if (!this.IsColumnNull("BakBioN"))
					return GetintAsString("BakBioN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakBioN");
				else
					BakBioN = SetintAsString("BakBioN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakPalN
		/// </summary>
		public virtual string s_BakPalN
		{
			get
			{
				if (!this.IsColumnNull("BakPalN"))
					return GetintAsString("BakPalN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakPalN");
				else
					BakPalN = SetintAsString("BakPalN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakGeoN
		/// </summary>
		public virtual string s_BakGeoN
		{
			get
			{
				if (!this.IsColumnNull("BakGeoN"))
					return GetintAsString("BakGeoN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("BakGeoN");
				else
					BakGeoN = SetintAsString("BakGeoN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, BakTotN
		/// </summary>
		public virtual string s_BakTotN
		{
			get
			{
				// This column is read on its own and is not worked out from the backlog counts for
				// each discipline.
				if (!this.IsColumnNull("BakTotN"))
					return GetintAsString("BakTotN");
				else
					return string.Empty;
			}
			set
			{
				// Example: setting "" nulls BakTotN even when the backlog counts for each
				// discipline are filled in.
				if (string.Empty == value)
					this.SetColumnNull("BakTotN");
				else
					BakTotN = SetintAsString("BakTotN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, TotArt
		/// </summary>
		public virtual string s_TotArt
		{
			get
			{
				// Same contract: a null column reads as "", and a zero reads as "0".
				if (!this.IsColumnNull("TotArt"))
					return GetintAsString("TotArt");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("TotArt");
				else
					TotArt = SetintAsString("TotArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cAccArt
		/// </summary>
		public virtual string s_CAccArt
		{
			get
			{
				// Same null-to-empty rule for this column.
				if (!this.IsColumnNull("cAccArt"))
					return GetintAsString("cAccArt");
				else
					return string.Empty;
			}
			set
			{
				// Empty text nulls the column, and any other text goes through SetintAsString.
				if (string.Empty == value)
					this.SetColumnNull("cAccArt");
				else
					CAccArt = SetintAsString("cAccArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aAccArt
		/// </summary>
		public virtual string s_AAccArt
		{
			get
			{
				if (!this.IsColumnNull("aAccArt"))
					return GetintAsString("aAccArt");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aAccArt");
				else
					AAccArt = SetintAsString("aAccArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, cDeArt
		/// </summary>
		public virtual string s_CDeArt
		{
			get
			{
				if (!this.IsColumnNull("cDeArt"))
					return GetintAsString("cDeArt");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("cDeArt");
				else
					CDeArt = SetintAsString("cDeArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, aDeArt
		/// </summary>
		public virtual string s_ADeArt
		{
			get
			{
				if (!this.IsColumnNull("aDeArt"))
					return GetintAsString("aDeArt");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("aDeArt");
				else
					ADeArt = SetintAsString("aDeArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, NewArt
		/// </summary>
		public virtual string s_NewArt
		{
			get
			{
				// Same contract as the other integer columns.
				if (!this.IsColumnNull("NewArt"))
					return GetintAsString("NewArt");
				else
					return string.Empty;
			}
			set
			{
				// An empty value gives null, not zero, and a stored count of 0 has to be written
				// as "0".
				if (string.Empty == value)
					this.SetColumnNull("NewArt");
				else
					NewArt = SetintAsString("NewArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, AdjArt
		/// </summary>
		public virtual string s_AdjArt
		{
			get
			{
				// An adjustment can be negative. A stored -3 reads as "-3", and only null reads as
				// "".
				if (!this.IsColumnNull("AdjArt"))
					return GetintAsString("AdjArt");
				else
					return string.Empty;
			}
			set
			{
				// Setting "-3" passes the text on for integer conversion. This property puts no
				// sign or range check on it.
				if (string.Empty == value)
					this.SetColumnNull("AdjArt");
				else
					AdjArt = SetintAsString("AdjArt", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, NewArchN
		/// </summary>
		public virtual string s_NewArchN
		{
			get
			{
				if (!this.IsColumnNull("NewArchN"))
					return GetintAsString("NewArchN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("NewArchN");
				else
					NewArchN = SetintAsString("NewArchN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, AdjArchN
		/// </summary>
		public virtual string s_AdjArchN
		{
			get
			{
				if (!this.IsColumnNull("AdjArchN"))
					return GetintAsString("AdjArchN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("AdjArchN");
				else
					AdjArchN = SetintAsString("AdjArchN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, NewEthnN
		/// </summary>
		public virtual string s_NewEthnN
		{
			get
			{
				if (!this.IsColumnNull("NewEthnN"))
					return GetintAsString("NewEthnN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("NewEthnN");
				else
					NewEthnN = SetintAsString("NewEthnN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, AdjEthnN
		/// </summary>
		public virtual string s_AdjEthnN
		{
			get
			{
				if (!this.IsColumnNull("AdjEthnN"))
					return GetintAsString("AdjEthnN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("AdjEthnN");
				else
					AdjEthnN = SetintAsString("AdjEthnN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, NewHistN
		/// </summary>
		public virtual string s_NewHistN
		{
			get
			{
				if (!this.IsColumnNull("NewHistN"))
					return GetintAsString("NewHistN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("NewHistN");
				else
					NewHistN = SetintAsString("NewHistN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, AdjHistN
		/// </summary>
		public virtual string s_AdjHistN
		{
			get
			{
				if (!this.IsColumnNull("AdjHistN"))
					return GetintAsString("AdjHistN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("AdjHistN");
				else
					AdjHistN = SetintAsString("AdjHistN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, NewArcvN
		/// </summary>
		public virtual string s_NewArcvN
		{
			get
			{
				if (!this.IsColumnNull("NewArcvN"))
					return GetintAsString("NewArcvN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("NewArcvN");
				else
					NewArcvN = SetintAsString("NewArcvN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, AdjArcvN
		/// </summary>
		public virtual string s_AdjArcvN
		{
			get
			{
				if (!this.IsColumnNull("AdjArcvN"))
					return GetintAsString("AdjArcvN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("AdjArcvN");
				else
					AdjArcvN = SetintAsString("AdjArcvN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, NewArtN
		/// </summary>
		public virtual string s_NewArtN
		{
			get
			{
				if (!this.IsColumnNull("NewArtN"))
					return GetintAsString("NewArtN");
				else
					return string.Empty;
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("NewArtN");
				else
					NewArtN = SetintAsString("NewArtN", value);
			}
		}

		/// <summary>
		/// Returns a formatted string of the column, AdjArtN
		/// </summary>
		public virtual string s_AdjArtN
		{
			get
			{
				// The last column follows the same rules: null reads as empty text and empty text
				// writes null.
				if (!this.IsColumnNull("AdjArtN"))
					return GetintAsString("AdjArtN");
				else
					return string.Empty;
			}
			set
			{
				// The conversion result is assigned through AdjArtN, the same as for every other
				// column in this class.
				if (string.Empty == value)
					this.SetColumnNull("AdjArtN");
				else
					AdjArtN = SetintAsString("AdjArtN", value);
			}
		}
	}
}
