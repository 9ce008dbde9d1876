/*
 * Exposes the columns of the cmryear table as properties of an abstract dOOdads entity, so callers
 * read and write row values by name. The typed int and string properties pass straight to the base
 * class's Getint/Setint and Getstring/Setstring, keyed by ColumnNames constants. The s_-prefixed
 * properties give a text view of many of the same columns: a database null reads as an empty
 * string, writing an empty string stores a null, and any other text is converted by a base-class
 * helper and then assigned through the typed property of the same name. No property keeps a field
 * of its own, so every read and write goes to the base entity's row storage.
 */
using System;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		#region Accession Numbers for New/Accesssioned & Nonaccessioned Objects
		/// <summary>
		/// Maps to cmryear.CatArcvN
		/// </summary>
		public virtual int CatArcvN
		{
			// Reads the column straight through Getint with no IsColumnNull check. Code that may
			// meet a null in this column must check IsColumnNull itself, as the s_ properties
			// further down do before converting.
			get
			{					
				return base.Getint(ColumnNames.CatArcvN); 
			}
			// Writes through Setint under the same ColumnNames key that the getter reads. Keeping
			// the two keys identical is what makes a value that was set read back from this
			// property; changing only one of them splits the pair across two columns.
			set
			{	
				base.Setint(ColumnNames.CatArcvN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.CatArtN
		/// </summary>
		public virtual int CatArtN
		{
			// Same direct Getint pattern as CatArcvN. Each accessor in this region names exactly
			// one ColumnNames entry and touches no other column.
			get
			{					
				return base.Getint(ColumnNames.CatArtN); 
			}
			set
			{	
				base.Setint(ColumnNames.CatArtN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.CatBioN
		/// </summary>
		public virtual int CatBioN
		{
			get
			{					
				return base.Getint(ColumnNames.CatBioN); 
			}
			// Setting one Cat value changes only its own column. The other Cat columns, including
			// CatTotN, are left exactly as they were.
			set
			{	
				base.Setint(ColumnNames.CatBioN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.CatPalN
		/// </summary>
		public virtual int CatPalN
		{
			get
			{					
				return base.Getint(ColumnNames.CatPalN); 
			}
			set
			{	
				base.Setint(ColumnNames.CatPalN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.CatGeoN
		/// </summary>
		public virtual int CatGeoN
		{
			get
			{					
				// Getint is handed the ColumnNames entry for this property only, so a wrong
				// constant here would quietly read a different column without any error at run
				// time.
				return base.Getint(ColumnNames.CatGeoN); 
			}
			set
			{	
				base.Setint(ColumnNames.CatGeoN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.CatTotN
		/// </summary>
		public virtual int CatTotN
		{
			// Returned as stored. Nothing in these accessors adds CatArtN, CatBioN, CatPalN,
			// CatGeoN or CatArcvN into it, so a caller that changes those values has to set
			// CatTotN as well if the two are expected to agree.
			get
			{					
				return base.Getint(ColumnNames.CatTotN); 
			}
			// Assigning here overwrites the stored total; none of the Cat columns it might relate
			// to is read or changed.
			set
			{	
				base.Setint(ColumnNames.CatTotN, value); 
			}
		}	
		#endregion
		
		#region Backlog Numbers for New/Accesssioned & Nonaccessioned Objects
		/// <summary>
		/// Maps to cmryear.BakArt
		/// </summary>
		public virtual int BakArt
		{
			// The Bak accessors have the same direct Getint/Setint shape as the Cat ones. This one
			// has no trailing N and reads its own column, which is separate from BakArtN further
			// down.
			get
			{					
				return base.Getint(ColumnNames.BakArt); 
			}
			set
			{	
				base.Setint(ColumnNames.BakArt, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakArchN
		/// </summary>
		public virtual int BakArchN
		{
			get
			{					
				// Like every getter in this region, it returns the raw column value and applies no
				// default when the column is null.
				return base.Getint(ColumnNames.BakArchN); 
			}
			set
			{	
				base.Setint(ColumnNames.BakArchN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakEthnN
		/// </summary>
		public virtual int BakEthnN
		{
			get
			{					
				return base.Getint(ColumnNames.BakEthnN); 
			}
			set
			{	
				base.Setint(ColumnNames.BakEthnN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakHistN
		/// </summary>
		public virtual int BakHistN
		{
			get
			{					
				return base.Getint(ColumnNames.BakHistN); 
			}
			set
			{	
				base.Setint(ColumnNames.BakHistN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakArcvN
		/// </summary>
		public virtual int BakArcvN
		{
			get
			{					
				return base.Getint(ColumnNames.BakArcvN); 
			}
			set
			{	
				base.Setint(ColumnNames.BakArcvN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakArtN
		/// </summary>
		public virtual int BakArtN
		{
			// This is a different column from BakArt above, although the names differ only by the
			// trailing N. Mixing the two up reads or writes the wrong column, and nothing reports
			// an error.
			get
			{					
				return base.Getint(ColumnNames.BakArtN); 
			}
			set
			{	
				base.Setint(ColumnNames.BakArtN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakBioN
		/// </summary>
		public virtual int BakBioN
		{
			get
			{					
				return base.Getint(ColumnNames.BakBioN); 
			}
			set
			{	
				base.Setint(ColumnNames.BakBioN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakPalN
		/// </summary>
		public virtual int BakPalN
		{
			get
			{					
				return base.Getint(ColumnNames.BakPalN); 
			}
			set
			{	
				base.Setint(ColumnNames.BakPalN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakGeoN
		/// </summary>
		public virtual int BakGeoN
		{
			get
			{					
				return base.Getint(ColumnNames.BakGeoN); 
			}
			set
			{	
				base.Setint(ColumnNames.BakGeoN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.BakTotN
		/// </summary>
		public virtual int BakTotN
		{
			get
			{					
				// Stored independently of the other Bak columns. No accessor here sums BakArt,
				// BakArchN, BakEthnN, BakHistN, BakArcvN, BakArtN, BakBioN, BakPalN or BakGeoN
				// into it.
				return base.Getint(ColumnNames.BakTotN); 
			}
			set
			{	
				// Overwrites only the BakTotN column, so the Bak values it may summarise can drift
				// apart from it unless the caller keeps them in step.
				base.Setint(ColumnNames.BakTotN, value); 
			}
		}	
		#endregion
		
		#region Inventory Totals and Acc. Actions for New/Accesssioned & Nonaccessioned
		/// <summary>
		/// Maps to cmryear.TotArt
		/// </summary>
		public virtual int TotArt
		{
			// TotArt is read as stored. The New and Adj columns for the same category, further
			// down, are not applied to it by these accessors.
			get
			{					
				return base.Getint(ColumnNames.TotArt); 
			}
			set
			{	
				base.Setint(ColumnNames.TotArt, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.cAccArt
		/// </summary>
		public virtual int CAccArt
		{
			// CAccArt and AAccArt differ only in their first letter and map to separate columns,
			// so each keeps its own value and its own null state.
			get
			{					
				return base.Getint(ColumnNames.CAccArt); 
			}
			set
			{	
				base.Setint(ColumnNames.CAccArt, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.aAccArt
		/// </summary>
		public virtual int AAccArt
		{
			get
			{					
				return base.Getint(ColumnNames.AAccArt); 
			}
			set
			{	
				base.Setint(ColumnNames.AAccArt, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.cDeArt
		/// </summary>
		public virtual int CDeArt
		{
			// CDeArt and ADeArt form another pair of independent columns; setting one has no
			// effect on the other or on TotArt.
			get
			{					
				return base.Getint(ColumnNames.CDeArt); 
			}
			set
			{	
				base.Setint(ColumnNames.CDeArt, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.aDeArt
		/// </summary>
		public virtual int ADeArt
		{
			get
			{					
				return base.Getint(ColumnNames.ADeArt); 
			}
			set
			{	
				base.Setint(ColumnNames.ADeArt, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewArt
		/// </summary>
		public virtual int NewArt
		{
			// NewArt and AdjArt are kept in separate columns. Neither accessor adds one to the
			// other, and neither updates TotArt.
			get
			{					
				return base.Getint(ColumnNames.NewArt); 
			}
			set
			{	
				base.Setint(ColumnNames.NewArt, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjArt
		/// </summary>
		public virtual int AdjArt
		{
			// Returns only this adjustment column; any net figure has to be worked out by the
			// caller from the values it reads.
			get
			{					
				return base.Getint(ColumnNames.AdjArt); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjArt, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewArchN
		/// </summary>
		public virtual int NewArchN
		{
			// The New and Adj pairs that end in N follow the same one-column-per-property rule as
			// NewArt and AdjArt above.
			get
			{					
				return base.Getint(ColumnNames.NewArchN); 
			}
			set
			{	
				base.Setint(ColumnNames.NewArchN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjArchN
		/// </summary>
		public virtual int AdjArchN
		{
			get
			{					
				return base.Getint(ColumnNames.AdjArchN); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjArchN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewEthnN
		/// </summary>
		public virtual int NewEthnN
		{
			get
			{					
				return base.Getint(ColumnNames.NewEthnN); 
			}
			set
			{	
				base.Setint(ColumnNames.NewEthnN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjEthnN
		/// </summary>
		public virtual int AdjEthnN
		{
			get
			{					
				return base.Getint(ColumnNames.AdjEthnN); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjEthnN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewHistN
		/// </summary>
		public virtual int NewHistN
		{
			get
			{					
				return base.Getint(ColumnNames.NewHistN); 
			}
			set
			{	
				base.Setint(ColumnNames.NewHistN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjHistN
		/// </summary>
		public virtual int AdjHistN
		{
			get
			{					
				return base.Getint(ColumnNames.AdjHistN); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjHistN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewArcvN
		/// </summary>
		public virtual int NewArcvN
		{
			// NewArcvN and AdjArcvN are read and written independently, so a caller that updates
			// one must set the other itself if both are meant to change together.
			get
			{					
				return base.Getint(ColumnNames.NewArcvN); 
			}
			set
			{	
				base.Setint(ColumnNames.NewArcvN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjArcvN
		/// </summary>
		public virtual int AdjArcvN
		{
			get
			{					
				return base.Getint(ColumnNames.AdjArcvN); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjArcvN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewArtN
		/// </summary>
		public virtual int NewArtN
		{
			get
			{					
				return base.Getint(ColumnNames.NewArtN); 
			}
			set
			{	
				base.Setint(ColumnNames.NewArtN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjArtN
		/// </summary>
		public virtual int AdjArtN
		{
			get
			{					
				return base.Getint(ColumnNames.AdjArtN); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjArtN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewBioN
		/// </summary>
		public virtual int NewBioN
		{
			get
			{					
				return base.Getint(ColumnNames.NewBioN); 
			}
			set
			{	
				base.Setint(ColumnNames.NewBioN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjBioN
		/// </summary>
		public virtual int AdjBioN
		{
			get
			{					
				return base.Getint(ColumnNames.AdjBioN); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjBioN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewPalN
		/// </summary>
		public virtual int NewPalN
		{
			get
			{					
				return base.Getint(ColumnNames.NewPalN); 
			}
			set
			{	
				base.Setint(ColumnNames.NewPalN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjPalN
		/// </summary>
		public virtual int AdjPalN
		{
			get
			{					
				return base.Getint(ColumnNames.AdjPalN); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjPalN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.NewGeoN
		/// </summary>
		public virtual int NewGeoN
		{
			// The last New/Adj pair uses the same Getint call; its value is not combined with
			// CatGeoN or BakGeoN here.
			get
			{					
				return base.Getint(ColumnNames.NewGeoN); 
			}
			set
			{	
				base.Setint(ColumnNames.NewGeoN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.AdjGeoN
		/// </summary>
		public virtual int AdjGeoN
		{
			get
			{					
				return base.Getint(ColumnNames.AdjGeoN); 
			}
			set
			{	
				base.Setint(ColumnNames.AdjGeoN, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.cExhibit
		/// </summary>
		public virtual int CExhibit
		{
			// CExhibit and AExhibit are two separate int columns, handled with the same direct
			// Getint/Setint pattern as the C/A pairs above.
			get
			{					
				return base.Getint(ColumnNames.CExhibit); 
			}
			set
			{	
				base.Setint(ColumnNames.CExhibit, value); 
			}
		}
		
		/// <summary>
		/// Maps to cmryear.aExhibit
		/// </summary>
		public virtual int AExhibit
		{
			get
			{					
				return base.Getint(ColumnNames.AExhibit); 
			}
			set
			{	
				base.Setint(ColumnNames.AExhibit, value); 
			}
		}	
		
		/// <summary>
		/// Maps to cmryear.Quarter
		/// </summary>
		public virtual string Quarter
		{
			// This is the only string-typed property in the typed regions. Getstring returns
			// whatever text the column holds, and this getter does no trimming or format check.
			get
			{					
				return base.Getstring(ColumnNames.Quarter); 
			}
			// This setter has no empty-string branch of its own, so the value goes straight to
			// Setstring. The s_ setters below work differently: they turn an empty string into a
			// column null.
			set
			{	
				base.Setstring(ColumnNames.Quarter, value); 
			}
		}	
		#endregion

		#region String Properites

		/// <summary>
		/// Text view of the Id column. A null column and the empty string stand for each other, so
		/// a form field left blank clears the column, and a cleared column shows as blank.
		/// </summary>
		public virtual string s_Id
		{
			get
			{
				// IsColumnNull is checked first, so a null Id gives an empty string and never
				// reaches GetintAsString; a stored 7 comes back in its text form.
				return IsColumnNull(ColumnNames.Id) ? string.Empty : GetintAsString(ColumnNames.Id);
			}
			set
			{
				// Only the exact empty string clears the column. A null reference, whitespace or
				// any other text is not equal to string.Empty, so it goes to the SetintAsString
				// branch instead.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Id);
				else
					this.Id = SetintAsString(ColumnNames.Id, value);
			}
		}

	
		/// <summary>
		/// Park is handled with GetstringAsString and SetstringAsString, not the int helpers. The
		/// empty-to-null rule still applies, so an empty string can't be stored in Park through
		/// this property; setting "" leaves the column null.
		/// </summary>
		public virtual string s_Park
		{
			get
			{
				return IsColumnNull(ColumnNames.Park) ? string.Empty : GetstringAsString(ColumnNames.Park);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Park);
				else
					this.Park = SetstringAsString(ColumnNames.Park, value);
			}
		}

	
		/// <summary>
		/// Year is also treated as a string column. This view adds no numeric or length check of
		/// its own, so the text is passed to SetstringAsString as given.
		/// </summary>
		public virtual string s_Year
		{
			get
			{
				return IsColumnNull(ColumnNames.Year) ? string.Empty : GetstringAsString(ColumnNames.Year);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Year);
				else
					this.Year = SetstringAsString(ColumnNames.Year, value);
			}
		}

	
		/// <summary>
		/// Same string-column pattern as s_Park. Reading gives "" when Directory is null, and
		/// setting "" makes it null again.
		/// </summary>
		public virtual string s_Directory
		{
			get
			{
				return IsColumnNull(ColumnNames.Directory) ? string.Empty : GetstringAsString(ColumnNames.Directory);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Directory);
				else
					this.Directory = SetstringAsString(ColumnNames.Directory, value);
			}
		}

	
		/// <summary>
		/// Center follows the s_Park pattern too. It is the last of the string columns in this
		/// region; the s_ properties after it convert to and from int.
		/// </summary>
		public virtual string s_Center
		{
			get
			{
				return IsColumnNull(ColumnNames.Center) ? string.Empty : GetstringAsString(ColumnNames.Center);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Center);
				else
					this.Center = SetstringAsString(ColumnNames.Center, value);
			}
		}

	
		/// <summary>
		/// Round trip: setting "12" passes the text to SetintAsString and assigns the returned
		/// value to Ccatarch, and reading then gives the text form back. Setting "" nulls the
		/// column, and the getter then returns "" again.
		/// </summary>
		public virtual string s_Ccatarch
		{
			get
			{
				return IsColumnNull(ColumnNames.Ccatarch) ? string.Empty : GetintAsString(ColumnNames.Ccatarch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ccatarch);
				else
					this.Ccatarch = SetintAsString(ColumnNames.Ccatarch, value);
			}
		}

	
		/// <summary>
		/// Ccatarch and Acatarch are separate columns, each with its own null state, so clearing
		/// one through its s_ property leaves the other unchanged.
		/// </summary>
		public virtual string s_Acatarch
		{
			get
			{
				return IsColumnNull(ColumnNames.Acatarch) ? string.Empty : GetintAsString(ColumnNames.Acatarch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Acatarch);
				else
					this.Acatarch = SetintAsString(ColumnNames.Acatarch, value);
			}
		}

	
		/// <summary>
		/// Same text view over an int column as s_Ccatarch: a null reads as "", and "" is written
		/// as a null.
		/// </summary>
		public virtual string s_Ccatethn
		{
			get
			{
				return IsColumnNull(ColumnNames.Ccatethn) ? string.Empty : GetintAsString(ColumnNames.Ccatethn);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ccatethn);
				else
					this.Ccatethn = SetintAsString(ColumnNames.Ccatethn, value);
			}
		}

	
		public virtual string s_Acatethn
		{
			get
			{
				return IsColumnNull(ColumnNames.Acatethn) ? string.Empty : GetintAsString(ColumnNames.Acatethn);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Acatethn);
				else
					this.Acatethn = SetintAsString(ColumnNames.Acatethn, value);
			}
		}

	
		public virtual string s_Ccathist
		{
			get
			{
				return IsColumnNull(ColumnNames.Ccathist) ? string.Empty : GetintAsString(ColumnNames.Ccathist);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ccathist);
				else
					this.Ccathist = SetintAsString(ColumnNames.Ccathist, value);
			}
		}

	
		public virtual string s_Acathist
		{
			get
			{
				return IsColumnNull(ColumnNames.Acathist) ? string.Empty : GetintAsString(ColumnNames.Acathist);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Acathist);
				else
					this.Acathist = SetintAsString(ColumnNames.Acathist, value);
			}
		}

	
		/// <summary>
		/// The arcv pair uses the same conversion helpers. Each C/A column pair here is converted
		/// and nulled on its own, with no check between the two.
		/// </summary>
		public virtual string s_Ccatarcv
		{
			get
			{
				return IsColumnNull(ColumnNames.Ccatarcv) ? string.Empty : GetintAsString(ColumnNames.Ccatarcv);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ccatarcv);
				else
					this.Ccatarcv = SetintAsString(ColumnNames.Ccatarcv, value);
			}
		}

	
		public virtual string s_Acatarcv
		{
			get
			{
				return IsColumnNull(ColumnNames.Acatarcv) ? string.Empty : GetintAsString(ColumnNames.Acatarcv);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Acatarcv);
				else
					this.Acatarcv = SetintAsString(ColumnNames.Acatarcv, value);
			}
		}

	
		/// <summary>
		/// Text view of Ccatbio. Its non-empty setter branch assigns through the Ccatbio property,
		/// just like every other int-backed s_ setter.
		/// </summary>
		public virtual string s_Ccatbio
		{
			get
			{
				return IsColumnNull(ColumnNames.Ccatbio) ? string.Empty : GetintAsString(ColumnNames.Ccatbio);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ccatbio);
				else
					this.Ccatbio = SetintAsString(ColumnNames.Ccatbio, value);
			}
		}

	
		public virtual string s_Acatbio
		{
			get
			{
				return IsColumnNull(ColumnNames.Acatbio) ? string.Empty : GetintAsString(ColumnNames.Acatbio);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Acatbio);
				else
					this.Acatbio = SetintAsString(ColumnNames.Acatbio, value);
			}
		}

	
		public virtual string s_Ccatpal
		{
			get
			{
				return IsColumnNull(ColumnNames.Ccatpal) ? string.Empty : GetintAsString(ColumnNames.Ccatpal);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ccatpal);
				else
					this.Ccatpal = SetintAsString(ColumnNames.Ccatpal, value);
			}
		}

	
		public virtual string s_Acatpal
		{
			get
			{
				return IsColumnNull(ColumnNames.Acatpal) ? string.Empty : GetintAsString(ColumnNames.Acatpal);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Acatpal);
				else
					this.Acatpal = SetintAsString(ColumnNames.Acatpal, value);
			}
		}

	
		/// <summary>
		/// The last catalogue pair before the Tcat group keeps the same empty-to-null mapping on
		/// both sides.
		/// </summary>
		public virtual string s_Ccatgeo
		{
			get
			{
				return IsColumnNull(ColumnNames.Ccatgeo) ? string.Empty : GetintAsString(ColumnNames.Ccatgeo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ccatgeo);
				else
					this.Ccatgeo = SetintAsString(ColumnNames.Ccatgeo, value);
			}
		}

	
		public virtual string s_Acatgeo
		{
			get
			{
				return IsColumnNull(ColumnNames.Acatgeo) ? string.Empty : GetintAsString(ColumnNames.Acatgeo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Acatgeo);
				else
					this.Acatgeo = SetintAsString(ColumnNames.Acatgeo, value);
			}
		}

	
		/// <summary>
		/// The Tcat columns are stored values. This view does not sum the matching Ccat and Acat
		/// columns into them or check that they agree.
		/// </summary>
		public virtual string s_Tcatarch
		{
			get
			{
				return IsColumnNull(ColumnNames.Tcatarch) ? string.Empty : GetintAsString(ColumnNames.Tcatarch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tcatarch);
				else
					this.Tcatarch = SetintAsString(ColumnNames.Tcatarch, value);
			}
		}

	
		public virtual string s_Tcatethn
		{
			get
			{
				return IsColumnNull(ColumnNames.Tcatethn) ? string.Empty : GetintAsString(ColumnNames.Tcatethn);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tcatethn);
				else
					this.Tcatethn = SetintAsString(ColumnNames.Tcatethn, value);
			}
		}

	
		public virtual string s_Tcathist
		{
			get
			{
				return IsColumnNull(ColumnNames.Tcathist) ? string.Empty : GetintAsString(ColumnNames.Tcathist);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tcathist);
				else
					this.Tcathist = SetintAsString(ColumnNames.Tcathist, value);
			}
		}

	
		public virtual string s_Tcatarcv
		{
			get
			{
				return IsColumnNull(ColumnNames.Tcatarcv) ? string.Empty : GetintAsString(ColumnNames.Tcatarcv);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tcatarcv);
				else
					this.Tcatarcv = SetintAsString(ColumnNames.Tcatarcv, value);
			}
		}

	
		public virtual string s_Tcatbio
		{
			get
			{
				return IsColumnNull(ColumnNames.Tcatbio) ? string.Empty : GetintAsString(ColumnNames.Tcatbio);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tcatbio);
				else
					this.Tcatbio = SetintAsString(ColumnNames.Tcatbio, value);
			}
		}

	
		public virtual string s_Tcatpal
		{
			get
			{
				return IsColumnNull(ColumnNames.Tcatpal) ? string.Empty : GetintAsString(ColumnNames.Tcatpal);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tcatpal);
				else
					this.Tcatpal = SetintAsString(ColumnNames.Tcatpal, value);
			}
		}

	
		public virtual string s_Tcatgeo
		{
			get
			{
				return IsColumnNull(ColumnNames.Tcatgeo) ? string.Empty : GetintAsString(ColumnNames.Tcatgeo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tcatgeo);
				else
					this.Tcatgeo = SetintAsString(ColumnNames.Tcatgeo, value);
			}
		}

	
		/// <summary>
		/// Tcattot is read and written like the other Tcat columns; nothing here derives it from
		/// Tcatarch, Tcatethn, Tcathist, Tcatarcv, Tcatbio, Tcatpal or Tcatgeo.
		/// </summary>
		public virtual string s_Tcattot
		{
			get
			{
				return IsColumnNull(ColumnNames.Tcattot) ? string.Empty : GetintAsString(ColumnNames.Tcattot);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Tcattot);
				else
					this.Tcattot = SetintAsString(ColumnNames.Tcattot, value);
			}
		}

	
		/// <summary>
		/// The Cacc/Aacc pairs start here. Each one keeps the IsColumnNull guard in its getter, so
		/// a null in any of them shows as "" instead of being converted.
		/// </summary>
		public virtual string s_Caccarch
		{
			get
			{
				return IsColumnNull(ColumnNames.Caccarch) ? string.Empty : GetintAsString(ColumnNames.Caccarch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Caccarch);
				else
					this.Caccarch = SetintAsString(ColumnNames.Caccarch, value);
			}
		}

	
		public virtual string s_Aaccarch
		{
			get
			{
				return IsColumnNull(ColumnNames.Aaccarch) ? string.Empty : GetintAsString(ColumnNames.Aaccarch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aaccarch);
				else
					this.Aaccarch = SetintAsString(ColumnNames.Aaccarch, value);
			}
		}

	
		public virtual string s_Caccethn
		{
			get
			{
				return IsColumnNull(ColumnNames.Caccethn) ? string.Empty : GetintAsString(ColumnNames.Caccethn);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Caccethn);
				else
					this.Caccethn = SetintAsString(ColumnNames.Caccethn, value);
			}
		}

	
		public virtual string s_Aaccethn
		{
			get
			{
				return IsColumnNull(ColumnNames.Aaccethn) ? string.Empty : GetintAsString(ColumnNames.Aaccethn);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aaccethn);
				else
					this.Aaccethn = SetintAsString(ColumnNames.Aaccethn, value);
			}
		}

	
		public virtual string s_Cacchist
		{
			get
			{
				return IsColumnNull(ColumnNames.Cacchist) ? string.Empty : GetintAsString(ColumnNames.Cacchist);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cacchist);
				else
					this.Cacchist = SetintAsString(ColumnNames.Cacchist, value);
			}
		}

	
		public virtual string s_Aacchist
		{
			get
			{
				return IsColumnNull(ColumnNames.Aacchist) ? string.Empty : GetintAsString(ColumnNames.Aacchist);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aacchist);
				else
					this.Aacchist = SetintAsString(ColumnNames.Aacchist, value);
			}
		}

	
		/// <summary>
		/// As with the other int-backed setters, whitespace such as " " is not string.Empty, so it
		/// is not treated as a clear and is handed to SetintAsString.
		/// </summary>
		public virtual string s_Caccarcv
		{
			get
			{
				return IsColumnNull(ColumnNames.Caccarcv) ? string.Empty : GetintAsString(ColumnNames.Caccarcv);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Caccarcv);
				else
					this.Caccarcv = SetintAsString(ColumnNames.Caccarcv, value);
			}
		}

	
		public virtual string s_Aaccarcv
		{
			get
			{
				return IsColumnNull(ColumnNames.Aaccarcv) ? string.Empty : GetintAsString(ColumnNames.Aaccarcv);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aaccarcv);
				else
					this.Aaccarcv = SetintAsString(ColumnNames.Aaccarcv, value);
			}
		}

	
		public virtual string s_Caccbio
		{
			get
			{
				return IsColumnNull(ColumnNames.Caccbio) ? string.Empty : GetintAsString(ColumnNames.Caccbio);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Caccbio);
				else
					this.Caccbio = SetintAsString(ColumnNames.Caccbio, value);
			}
		}

	
		public virtual string s_Aaccbio
		{
			get
			{
				return IsColumnNull(ColumnNames.Aaccbio) ? string.Empty : GetintAsString(ColumnNames.Aaccbio);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aaccbio);
				else
					this.Aaccbio = SetintAsString(ColumnNames.Aaccbio, value);
			}
		}

	
		public virtual string s_Caccpal
		{
			get
			{
				return IsColumnNull(ColumnNames.Caccpal) ? string.Empty : GetintAsString(ColumnNames.Caccpal);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Caccpal);
				else
					this.Caccpal = SetintAsString(ColumnNames.Caccpal, value);
			}
		}

	
		public virtual string s_Aaccpal
		{
			get
			{
				return IsColumnNull(ColumnNames.Aaccpal) ? string.Empty : GetintAsString(ColumnNames.Aaccpal);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aaccpal);
				else
					this.Aaccpal = SetintAsString(ColumnNames.Aaccpal, value);
			}
		}

	
		public virtual string s_Caccgeo
		{
			get
			{
				return IsColumnNull(ColumnNames.Caccgeo) ? string.Empty : GetintAsString(ColumnNames.Caccgeo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Caccgeo);
				else
					this.Caccgeo = SetintAsString(ColumnNames.Caccgeo, value);
			}
		}

	
		public virtual string s_Aaccgeo
		{
			get
			{
				return IsColumnNull(ColumnNames.Aaccgeo) ? string.Empty : GetintAsString(ColumnNames.Aaccgeo);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aaccgeo);
				else
					this.Aaccgeo = SetintAsString(ColumnNames.Aaccgeo, value);
			}
		}

	
		/// <summary>
		/// The gift, exchange, purchase, collection, transfer and income columns after this point
		/// all follow the same pattern: C and A columns are kept apart, and "" maps to a null.
		/// </summary>
		public virtual string s_Cgifts
		{
			get
			{
				return IsColumnNull(ColumnNames.Cgifts) ? string.Empty : GetintAsString(ColumnNames.Cgifts);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cgifts);
				else
					this.Cgifts = SetintAsString(ColumnNames.Cgifts, value);
			}
		}

	
		public virtual string s_Agifts
		{
			get
			{
				return IsColumnNull(ColumnNames.Agifts) ? string.Empty : GetintAsString(ColumnNames.Agifts);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Agifts);
				else
					this.Agifts = SetintAsString(ColumnNames.Agifts, value);
			}
		}

	
		public virtual string s_Cexch
		{
			get
			{
				return IsColumnNull(ColumnNames.Cexch) ? string.Empty : GetintAsString(ColumnNames.Cexch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cexch);
				else
					this.Cexch = SetintAsString(ColumnNames.Cexch, value);
			}
		}

	
		public virtual string s_Aexch
		{
			get
			{
				return IsColumnNull(ColumnNames.Aexch) ? string.Empty : GetintAsString(ColumnNames.Aexch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aexch);
				else
					this.Aexch = SetintAsString(ColumnNames.Aexch, value);
			}
		}

	
		/// <summary>
		/// Text view of Cpurch, with the same null handling and conversion path as s_Cgifts.
		/// </summary>
		public virtual string s_Cpurch
		{
			get
			{
				return IsColumnNull(ColumnNames.Cpurch) ? string.Empty : GetintAsString(ColumnNames.Cpurch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cpurch);
				else
					this.Cpurch = SetintAsString(ColumnNames.Cpurch, value);
			}
		}

	
		public virtual string s_Apurch
		{
			get
			{
				return IsColumnNull(ColumnNames.Apurch) ? string.Empty : GetintAsString(ColumnNames.Apurch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Apurch);
				else
					this.Apurch = SetintAsString(ColumnNames.Apurch, value);
			}
		}

	
		public virtual string s_Ccoll
		{
			get
			{
				return IsColumnNull(ColumnNames.Ccoll) ? string.Empty : GetintAsString(ColumnNames.Ccoll);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ccoll);
				else
					this.Ccoll = SetintAsString(ColumnNames.Ccoll, value);
			}
		}

	
		public virtual string s_Acoll
		{
			get
			{
				return IsColumnNull(ColumnNames.Acoll) ? string.Empty : GetintAsString(ColumnNames.Acoll);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Acoll);
				else
					this.Acoll = SetintAsString(ColumnNames.Acoll, value);
			}
		}

	
		public virtual string s_Ctrans
		{
			get
			{
				return IsColumnNull(ColumnNames.Ctrans) ? string.Empty : GetintAsString(ColumnNames.Ctrans);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Ctrans);
				else
					this.Ctrans = SetintAsString(ColumnNames.Ctrans, value);
			}
		}

	
		public virtual string s_Atrans
		{
			get
			{
				return IsColumnNull(ColumnNames.Atrans) ? string.Empty : GetintAsString(ColumnNames.Atrans);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Atrans);
				else
					this.Atrans = SetintAsString(ColumnNames.Atrans, value);
			}
		}

	
		/// <summary>
		/// Cincome and Aincome are int columns like the others; this text view applies no range or
		/// sign check before SetintAsString.
		/// </summary>
		public virtual string s_Cincome
		{
			get
			{
				return IsColumnNull(ColumnNames.Cincome) ? string.Empty : GetintAsString(ColumnNames.Cincome);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cincome);
				else
					this.Cincome = SetintAsString(ColumnNames.Cincome, value);
			}
		}

	
		public virtual string s_Aincome
		{
			get
			{
				return IsColumnNull(ColumnNames.Aincome) ? string.Empty : GetintAsString(ColumnNames.Aincome);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Aincome);
				else
					this.Aincome = SetintAsString(ColumnNames.Aincome, value);
			}
		}

	
		/// <summary>
		/// The Cde and Ade pairs start here, using the same int conversion as the accession columns
		/// above.
		/// </summary>
		public virtual string s_Cdeexch
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdeexch) ? string.Empty : GetintAsString(ColumnNames.Cdeexch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdeexch);
				else
					this.Cdeexch = SetintAsString(ColumnNames.Cdeexch, value);
			}
		}

	
		public virtual string s_Adeexch
		{
			get
			{
				return IsColumnNull(ColumnNames.Adeexch) ? string.Empty : GetintAsString(ColumnNames.Adeexch);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Adeexch);
				else
					this.Adeexch = SetintAsString(ColumnNames.Adeexch, value);
			}
		}

	
		public virtual string s_Cdetrans
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdetrans) ? string.Empty : GetintAsString(ColumnNames.Cdetrans);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdetrans);
				else
					this.Cdetrans = SetintAsString(ColumnNames.Cdetrans, value);
			}
		}

	
		public virtual string s_Adetrans
		{
			get
			{
				return IsColumnNull(ColumnNames.Adetrans) ? string.Empty : GetintAsString(ColumnNames.Adetrans);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Adetrans);
				else
					this.Adetrans = SetintAsString(ColumnNames.Adetrans, value);
			}
		}

	
		/// <summary>
		/// The empty-to-null rule means a caller can't tell from the text alone whether a column
		/// was never set or was cleared on purpose; both read as "".
		/// </summary>
		public virtual string s_Cdeloss
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdeloss) ? string.Empty : GetintAsString(ColumnNames.Cdeloss);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdeloss);
				else
					this.Cdeloss = SetintAsString(ColumnNames.Cdeloss, value);
			}
		}

	
		public virtual string s_Adeloss
		{
			get
			{
				return IsColumnNull(ColumnNames.Adeloss) ? string.Empty : GetintAsString(ColumnNames.Adeloss);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Adeloss);
				else
					this.Adeloss = SetintAsString(ColumnNames.Adeloss, value);
			}
		}

	
		public virtual string s_Cdetheft
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdetheft) ? string.Empty : GetintAsString(ColumnNames.Cdetheft);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdetheft);
				else
					this.Cdetheft = SetintAsString(ColumnNames.Cdetheft, value);
			}
		}

	
		public virtual string s_Adetheft
		{
			get
			{
				return IsColumnNull(ColumnNames.Adetheft) ? string.Empty : GetintAsString(ColumnNames.Adetheft);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Adetheft);
				else
					this.Adetheft = SetintAsString(ColumnNames.Adetheft, value);
			}
		}

	
		public virtual string s_Cdeloan
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdeloan) ? string.Empty : GetintAsString(ColumnNames.Cdeloan);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdeloan);
				else
					this.Cdeloan = SetintAsString(ColumnNames.Cdeloan, value);
			}
		}

	
		public virtual string s_Adeloan
		{
			get
			{
				return IsColumnNull(ColumnNames.Adeloan) ? string.Empty : GetintAsString(ColumnNames.Adeloan);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Adeloan);
				else
					this.Adeloan = SetintAsString(ColumnNames.Adeloan, value);
			}
		}

	
		/// <summary>
		/// Cdenagpra is handled exactly like the other Cde columns, including conversion through
		/// SetintAsString and assignment via the matching property.
		/// </summary>
		public virtual string s_Cdenagpra
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdenagpra) ? string.Empty : GetintAsString(ColumnNames.Cdenagpra);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdenagpra);
				else
					this.Cdenagpra = SetintAsString(ColumnNames.Cdenagpra, value);
			}
		}

	
		public virtual string s_Adenagpra
		{
			get
			{
				return IsColumnNull(ColumnNames.Adenagpra) ? string.Empty : GetintAsString(ColumnNames.Adenagpra);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Adenagpra);
				else
					this.Adenagpra = SetintAsString(ColumnNames.Adenagpra, value);
			}
		}

	
		/// <summary>
		/// The five numbered Cdeothr columns are independent of each other: each is nulled or set
		/// on its own, and none is worked out from another.
		/// </summary>
		public virtual string s_Cdeothr1
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdeothr1) ? string.Empty : GetintAsString(ColumnNames.Cdeothr1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdeothr1);
				else
					this.Cdeothr1 = SetintAsString(ColumnNames.Cdeothr1, value);
			}
		}

	
		public virtual string s_Cdeothr2
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdeothr2) ? string.Empty : GetintAsString(ColumnNames.Cdeothr2);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdeothr2);
				else
					this.Cdeothr2 = SetintAsString(ColumnNames.Cdeothr2, value);
			}
		}

	
		public virtual string s_Cdeothr3
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdeothr3) ? string.Empty : GetintAsString(ColumnNames.Cdeothr3);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdeothr3);
				else
					this.Cdeothr3 = SetintAsString(ColumnNames.Cdeothr3, value);
			}
		}

	
		public virtual string s_Cdeothr4
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdeothr4) ? string.Empty : GetintAsString(ColumnNames.Cdeothr4);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdeothr4);
				else
					this.Cdeothr4 = SetintAsString(ColumnNames.Cdeothr4, value);
			}
		}

	
		/// <summary>
		/// The last of the numbered Cdeothr views; apart from its column key, its getter and setter
		/// match s_Cdeothr1.
		/// </summary>
		public virtual string s_Cdeothr5
		{
			get
			{
				return IsColumnNull(ColumnNames.Cdeothr5) ? string.Empty : GetintAsString(ColumnNames.Cdeothr5);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Cdeothr5);
				else
					this.Cdeothr5 = SetintAsString(ColumnNames.Cdeothr5, value);
			}
		}

	
		/// <summary>
		/// Text view of Adeothr1. It follows the same rules as every int-backed s_ property: a null
		/// reads as "", "" writes a null, and other text is converted and assigned through
		/// Adeothr1.
		/// </summary>
		public virtual string s_Adeothr1
		{
			get
			{
				return IsColumnNull(ColumnNames.Adeothr1) ? string.Empty : GetintAsString(ColumnNames.Adeothr1);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Adeothr1);
				else
					this.Adeothr1 = SetintAsString(ColumnNames.Adeothr1, value);
			}
		}


		#endregion
	}
}
