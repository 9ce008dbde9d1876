/*
 * Gives the abstract _cmryear entity a text view of its columns, so callers can read and write
 * every field as a string. Each s_ property wraps one literal column name. Its getter checks
 * IsColumnNull and returns string.Empty for a null column; otherwise the base class converts the
 * stored value to text. Its setter turns an empty string back into a column null; any other text
 * is converted by the base class and assigned through the matching typed property. Integer columns
 * use the int converters, and the notes and comp columns use the string converters. The properties
 * keep no state of their own, so everything lives in the entity's columns.
 */
using System.Data.Common;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : SqlClientEntity, IBusinessEntityMappingLookups
	{
		#region Convenience properties for direct typed values

		/// <summary>
		/// Text view of the integer column adeothr2, and the template every property below repeats
		/// with its own column name. It is virtual, so a derived class that overrides it changes
		/// both the read and the write for adeothr2 under this name.
		/// </summary>
		public virtual string s_Adeothr2
		{
			get
			{
				// The null test runs before any conversion, so GetintAsString is only reached for
				// a column that holds a value. A null column reads as string.Empty, and a stored
				// 42 reads as whatever text GetintAsString makes of 42.
				return IsColumnNull("adeothr2") ? string.Empty : base.GetintAsString("adeothr2");
			}
			
			set
			{
				// The test is string value equality, so any zero-length string clears the column.
				// A null reference is not equal to string.Empty and falls through to the else
				// branch, and so does a string of spaces.
				if(string.Empty == value)
					SetColumnNull("adeothr2");
				else
					this.Adeothr2 = base.SetintAsString("adeothr2", value);
			}
		}

		/// <summary>
		/// Same contract for adeothr3. Round trip: assigning string.Empty nulls the column, and
		/// reading it back gives string.Empty again, so through these properties an absent value
		/// and an empty entry look the same.
		/// </summary>
		public virtual string s_Adeothr3
		{
			get
			{
				return IsColumnNull("adeothr3") ? string.Empty : base.GetintAsString("adeothr3");
			}
			
			set
			{
				// Only the empty string means null here. Assigning "0" is not empty, so it is
				// converted and stored as a value, and a later read returns the text of zero
				// rather than string.Empty.
				if(string.Empty == value)
					SetColumnNull("adeothr3");
				else
					this.Adeothr3 = base.SetintAsString("adeothr3", value);
			}
		}

		/// <summary>
		/// adeothr4 follows the same mapping. Nothing in this property checks a range, so any limit
		/// on the value is left to SetintAsString and the typed Adeothr4 property.
		/// </summary>
		public virtual string s_Adeothr4
		{
			get
			{
				// The getter only reads and never changes the column, so repeated calls give the
				// same text until something writes the column.
				return IsColumnNull("adeothr4") ? string.Empty : base.GetintAsString("adeothr4");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adeothr4");
				else
					this.Adeothr4 = base.SetintAsString("adeothr4", value);
			}
		}

		/// <summary>
		/// adeothr5 closes the adeothr run of integer columns in this file. Each is an independent
		/// column, and writing one leaves the others untouched.
		/// </summary>
		public virtual string s_Adeothr5
		{
			get
			{
				return IsColumnNull("adeothr5") ? string.Empty : base.GetintAsString("adeothr5");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adeothr5");
				else
					this.Adeothr5 = base.SetintAsString("adeothr5", value);
			}
		}

		/// <summary>
		/// s_Cdearch and the s_Adearch that follows are separate columns with separate null states,
		/// so clearing one with string.Empty does not clear the other.
		/// </summary>
		public virtual string s_Cdearch
		{
			get
			{
				return IsColumnNull("cdearch") ? string.Empty : base.GetintAsString("cdearch");
			}
			
			set
			{
				// Clearing uses SetColumnNull directly rather than the typed Cdearch property. A
				// clear therefore bypasses any logic in that property, while a non-empty write
				// goes through it.
				if(string.Empty == value)
					SetColumnNull("cdearch");
				else
					this.Cdearch = base.SetintAsString("cdearch", value);
			}
		}

		public virtual string s_Adearch
		{
			get
			{
				// Code that must tell a null adearch from a stored value can call
				// IsColumnNull("adearch") directly, as this getter does, instead of inspecting the
				// returned text.
				return IsColumnNull("adearch") ? string.Empty : base.GetintAsString("adearch");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adearch");
				else
					this.Adearch = base.SetintAsString("adearch", value);
			}
		}

		/// <summary>
		/// Cdeethn and Adeethn repeat the c and a pairing with the ethn suffix. The same pairing
		/// follows below for hist, arcv, bio, pal and geo.
		/// </summary>
		public virtual string s_Cdeethn
		{
			get
			{
				// Each read converts the stored value afresh, and no text is cached in this class,
				// so a change made through the typed Cdeethn property shows up on the next read.
				return IsColumnNull("cdeethn") ? string.Empty : base.GetintAsString("cdeethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cdeethn");
				else
					this.Cdeethn = base.SetintAsString("cdeethn", value);
			}
		}

		public virtual string s_Adeethn
		{
			get
			{
				return IsColumnNull("adeethn") ? string.Empty : base.GetintAsString("adeethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adeethn");
				else
					this.Adeethn = base.SetintAsString("adeethn", value);
			}
		}

		/// <summary>
		/// cdehist is handled exactly like cdearch. The shape of each accessor is identical, and
		/// only the literal column name and the typed property change.
		/// </summary>
		public virtual string s_Cdehist
		{
			get
			{
				return IsColumnNull("cdehist") ? string.Empty : base.GetintAsString("cdehist");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cdehist");
				else
					this.Cdehist = base.SetintAsString("cdehist", value);
			}
		}

		public virtual string s_Adehist
		{
			get
			{
				return IsColumnNull("adehist") ? string.Empty : base.GetintAsString("adehist");
			}
			
			set
			{
				// The empty check comes first, so SetintAsString is never given a zero-length
				// string; only non-empty text reaches the conversion.
				if(string.Empty == value)
					SetColumnNull("adehist");
				else
					this.Adehist = base.SetintAsString("adehist", value);
			}
		}

		/// <summary>
		/// cdearcv and adearcv are integer columns like the rest of this run, so their text goes
		/// through SetintAsString. What happens to text that is not a number is decided there, not
		/// in this property.
		/// </summary>
		public virtual string s_Cdearcv
		{
			get
			{
				return IsColumnNull("cdearcv") ? string.Empty : base.GetintAsString("cdearcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cdearcv");
				else
					this.Cdearcv = base.SetintAsString("cdearcv", value);
			}
		}

		public virtual string s_Adearcv
		{
			get
			{
				return IsColumnNull("adearcv") ? string.Empty : base.GetintAsString("adearcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adearcv");
				else
					this.Adearcv = base.SetintAsString("adearcv", value);
			}
		}

		/// <summary>
		/// Text view of cdebio. Its empty-to-null rule matches every other property in the file,
		/// which lets a caller clear any of these fields the same way.
		/// </summary>
		public virtual string s_Cdebio
		{
			get
			{
				return IsColumnNull("cdebio") ? string.Empty : base.GetintAsString("cdebio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cdebio");
				else
					this.Cdebio = base.SetintAsString("cdebio", value);
			}
		}

		/// <summary>
		/// adebio pairs with cdebio above, but the two are separate columns and share only the
		/// naming pattern.
		/// </summary>
		public virtual string s_Adebio
		{
			get
			{
				return IsColumnNull("adebio") ? string.Empty : base.GetintAsString("adebio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adebio");
				else
					this.Adebio = base.SetintAsString("adebio", value);
			}
		}

		/// <summary>
		/// cdepal and adepal follow the same text-to-int mapping. Writes to them do not affect the
		/// pal columns further down, such as catpal or totpal.
		/// </summary>
		public virtual string s_Cdepal
		{
			get
			{
				return IsColumnNull("cdepal") ? string.Empty : base.GetintAsString("cdepal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cdepal");
				else
					this.Cdepal = base.SetintAsString("cdepal", value);
			}
		}

		public virtual string s_Adepal
		{
			get
			{
				return IsColumnNull("adepal") ? string.Empty : base.GetintAsString("adepal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adepal");
				else
					this.Adepal = base.SetintAsString("adepal", value);
			}
		}

		/// <summary>
		/// cdegeo and adegeo end the cde and ade pairs; the next group starts with coutloans.
		/// </summary>
		public virtual string s_Cdegeo
		{
			get
			{
				return IsColumnNull("cdegeo") ? string.Empty : base.GetintAsString("cdegeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cdegeo");
				else
					this.Cdegeo = base.SetintAsString("cdegeo", value);
			}
		}

		public virtual string s_Adegeo
		{
			get
			{
				return IsColumnNull("adegeo") ? string.Empty : base.GetintAsString("adegeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adegeo");
				else
					this.Adegeo = base.SetintAsString("adegeo", value);
			}
		}

		/// <summary>
		/// coutloans and aoutloans begin a run of c and a pairs for outloans, outobj, exbobj,
		/// resreq and outreq, each an independent integer column.
		/// </summary>
		public virtual string s_Coutloans
		{
			get
			{
				return IsColumnNull("coutloans") ? string.Empty : base.GetintAsString("coutloans");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("coutloans");
				else
					this.Coutloans = base.SetintAsString("coutloans", value);
			}
		}

		public virtual string s_Aoutloans
		{
			get
			{
				return IsColumnNull("aoutloans") ? string.Empty : base.GetintAsString("aoutloans");
			}
			
			set
			{
				// The text is converted once by SetintAsString, and only the converted value is
				// handed to the typed Aoutloans property.
				if(string.Empty == value)
					SetColumnNull("aoutloans");
				else
					this.Aoutloans = base.SetintAsString("aoutloans", value);
			}
		}

		public virtual string s_Coutobj
		{
			get
			{
				return IsColumnNull("coutobj") ? string.Empty : base.GetintAsString("coutobj");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("coutobj");
				else
					this.Coutobj = base.SetintAsString("coutobj", value);
			}
		}

		/// <summary>
		/// aoutobj is the a partner of coutobj. As with every pair, clearing one with an empty
		/// string leaves its partner's value in place.
		/// </summary>
		public virtual string s_Aoutobj
		{
			get
			{
				return IsColumnNull("aoutobj") ? string.Empty : base.GetintAsString("aoutobj");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("aoutobj");
				else
					this.Aoutobj = base.SetintAsString("aoutobj", value);
			}
		}

		public virtual string s_Cexbobj
		{
			get
			{
				return IsColumnNull("cexbobj") ? string.Empty : base.GetintAsString("cexbobj");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cexbobj");
				else
					this.Cexbobj = base.SetintAsString("cexbobj", value);
			}
		}

		public virtual string s_Aexbobj
		{
			get
			{
				return IsColumnNull("aexbobj") ? string.Empty : base.GetintAsString("aexbobj");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("aexbobj");
				else
					this.Aexbobj = base.SetintAsString("aexbobj", value);
			}
		}

		/// <summary>
		/// cresreq and aresreq, like the other pairs, are read and written only through their own
		/// column names.
		/// </summary>
		public virtual string s_Cresreq
		{
			get
			{
				return IsColumnNull("cresreq") ? string.Empty : base.GetintAsString("cresreq");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cresreq");
				else
					this.Cresreq = base.SetintAsString("cresreq", value);
			}
		}

		public virtual string s_Aresreq
		{
			get
			{
				return IsColumnNull("aresreq") ? string.Empty : base.GetintAsString("aresreq");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("aresreq");
				else
					this.Aresreq = base.SetintAsString("aresreq", value);
			}
		}

		/// <summary>
		/// coutreq and aoutreq end the pair run before the cat, new and adj triples.
		/// </summary>
		public virtual string s_Coutreq
		{
			get
			{
				return IsColumnNull("coutreq") ? string.Empty : base.GetintAsString("coutreq");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("coutreq");
				else
					this.Coutreq = base.SetintAsString("coutreq", value);
			}
		}

		public virtual string s_Aoutreq
		{
			get
			{
				return IsColumnNull("aoutreq") ? string.Empty : base.GetintAsString("aoutreq");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("aoutreq");
				else
					this.Aoutreq = base.SetintAsString("aoutreq", value);
			}
		}

		/// <summary>
		/// catarch, newarch and adjarch start triples of cat, new and adj columns for each of the
		/// suffixes arch, ethn, hist, arcv, bio, pal and geo. No code in this class derives one
		/// member of a triple from another; each is read and written on its own.
		/// </summary>
		public virtual string s_Catarch
		{
			get
			{
				return IsColumnNull("catarch") ? string.Empty : base.GetintAsString("catarch");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("catarch");
				else
					this.Catarch = base.SetintAsString("catarch", value);
			}
		}

		public virtual string s_Newarch
		{
			get
			{
				return IsColumnNull("newarch") ? string.Empty : base.GetintAsString("newarch");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("newarch");
				else
					this.Newarch = base.SetintAsString("newarch", value);
			}
		}

		/// <summary>
		/// Writing adjarch leaves catarch and newarch as they are, so any agreement among the three
		/// is not kept by this class.
		/// </summary>
		public virtual string s_Adjarch
		{
			get
			{
				return IsColumnNull("adjarch") ? string.Empty : base.GetintAsString("adjarch");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adjarch");
				else
					this.Adjarch = base.SetintAsString("adjarch", value);
			}
		}

		public virtual string s_Catethn
		{
			get
			{
				return IsColumnNull("catethn") ? string.Empty : base.GetintAsString("catethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("catethn");
				else
					this.Catethn = base.SetintAsString("catethn", value);
			}
		}

		public virtual string s_Newethn
		{
			get
			{
				return IsColumnNull("newethn") ? string.Empty : base.GetintAsString("newethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("newethn");
				else
					this.Newethn = base.SetintAsString("newethn", value);
			}
		}

		/// <summary>
		/// As with adjarch, setting adjethn changes no other column, so catethn, newethn and
		/// totethn keep whatever they held.
		/// </summary>
		public virtual string s_Adjethn
		{
			get
			{
				return IsColumnNull("adjethn") ? string.Empty : base.GetintAsString("adjethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adjethn");
				else
					this.Adjethn = base.SetintAsString("adjethn", value);
			}
		}

		public virtual string s_Cathist
		{
			get
			{
				return IsColumnNull("cathist") ? string.Empty : base.GetintAsString("cathist");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cathist");
				else
					this.Cathist = base.SetintAsString("cathist", value);
			}
		}

		public virtual string s_Newhist
		{
			get
			{
				return IsColumnNull("newhist") ? string.Empty : base.GetintAsString("newhist");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("newhist");
				else
					this.Newhist = base.SetintAsString("newhist", value);
			}
		}

		public virtual string s_Adjhist
		{
			get
			{
				return IsColumnNull("adjhist") ? string.Empty : base.GetintAsString("adjhist");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adjhist");
				else
					this.Adjhist = base.SetintAsString("adjhist", value);
			}
		}

		/// <summary>
		/// catarcv, newarcv and adjarcv repeat the triple for arcv, with the same null handling.
		/// </summary>
		public virtual string s_Catarcv
		{
			get
			{
				return IsColumnNull("catarcv") ? string.Empty : base.GetintAsString("catarcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("catarcv");
				else
					this.Catarcv = base.SetintAsString("catarcv", value);
			}
		}

		public virtual string s_Newarcv
		{
			get
			{
				return IsColumnNull("newarcv") ? string.Empty : base.GetintAsString("newarcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("newarcv");
				else
					this.Newarcv = base.SetintAsString("newarcv", value);
			}
		}

		public virtual string s_Adjarcv
		{
			get
			{
				return IsColumnNull("adjarcv") ? string.Empty : base.GetintAsString("adjarcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adjarcv");
				else
					this.Adjarcv = base.SetintAsString("adjarcv", value);
			}
		}

		public virtual string s_Catbio
		{
			get
			{
				return IsColumnNull("catbio") ? string.Empty : base.GetintAsString("catbio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("catbio");
				else
					this.Catbio = base.SetintAsString("catbio", value);
			}
		}

		public virtual string s_Newbio
		{
			get
			{
				return IsColumnNull("newbio") ? string.Empty : base.GetintAsString("newbio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("newbio");
				else
					this.Newbio = base.SetintAsString("newbio", value);
			}
		}

		public virtual string s_Adjbio
		{
			get
			{
				return IsColumnNull("adjbio") ? string.Empty : base.GetintAsString("adjbio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adjbio");
				else
					this.Adjbio = base.SetintAsString("adjbio", value);
			}
		}

		/// <summary>
		/// catpal, newpal and adjpal repeat the triple for pal, and each reads as string.Empty when
		/// its column is null.
		/// </summary>
		public virtual string s_Catpal
		{
			get
			{
				return IsColumnNull("catpal") ? string.Empty : base.GetintAsString("catpal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("catpal");
				else
					this.Catpal = base.SetintAsString("catpal", value);
			}
		}

		public virtual string s_Newpal
		{
			get
			{
				return IsColumnNull("newpal") ? string.Empty : base.GetintAsString("newpal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("newpal");
				else
					this.Newpal = base.SetintAsString("newpal", value);
			}
		}

		public virtual string s_Adjpal
		{
			get
			{
				return IsColumnNull("adjpal") ? string.Empty : base.GetintAsString("adjpal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adjpal");
				else
					this.Adjpal = base.SetintAsString("adjpal", value);
			}
		}

		/// <summary>
		/// catgeo, newgeo and adjgeo are the last triple before cattot.
		/// </summary>
		public virtual string s_Catgeo
		{
			get
			{
				return IsColumnNull("catgeo") ? string.Empty : base.GetintAsString("catgeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("catgeo");
				else
					this.Catgeo = base.SetintAsString("catgeo", value);
			}
		}

		public virtual string s_Newgeo
		{
			get
			{
				return IsColumnNull("newgeo") ? string.Empty : base.GetintAsString("newgeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("newgeo");
				else
					this.Newgeo = base.SetintAsString("newgeo", value);
			}
		}

		public virtual string s_Adjgeo
		{
			get
			{
				return IsColumnNull("adjgeo") ? string.Empty : base.GetintAsString("adjgeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("adjgeo");
				else
					this.Adjgeo = base.SetintAsString("adjgeo", value);
			}
		}

		/// <summary>
		/// cattot is a stored integer column like the cat columns above it. This class does not sum
		/// catarch through catgeo into it, so writing a cat value leaves cattot unchanged.
		/// </summary>
		public virtual string s_Cattot
		{
			get
			{
				return IsColumnNull("cattot") ? string.Empty : base.GetintAsString("cattot");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cattot");
				else
					this.Cattot = base.SetintAsString("cattot", value);
			}
		}

		/// <summary>
		/// From here each suffix has a bak, cbak and abak triple. These are again independent
		/// integer columns with the same empty-to-null rule.
		/// </summary>
		public virtual string s_Bakarch
		{
			get
			{
				return IsColumnNull("bakarch") ? string.Empty : base.GetintAsString("bakarch");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("bakarch");
				else
					this.Bakarch = base.SetintAsString("bakarch", value);
			}
		}

		public virtual string s_Cbakarch
		{
			get
			{
				return IsColumnNull("cbakarch") ? string.Empty : base.GetintAsString("cbakarch");
			}
			
			set
			{
				// Clearing cbakarch goes straight to SetColumnNull. The typed Cbakarch property
				// takes part only in writes of a value, not in a clear.
				if(string.Empty == value)
					SetColumnNull("cbakarch");
				else
					this.Cbakarch = base.SetintAsString("cbakarch", value);
			}
		}

		public virtual string s_Abakarch
		{
			get
			{
				return IsColumnNull("abakarch") ? string.Empty : base.GetintAsString("abakarch");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("abakarch");
				else
					this.Abakarch = base.SetintAsString("abakarch", value);
			}
		}

		public virtual string s_Bakethn
		{
			get
			{
				return IsColumnNull("bakethn") ? string.Empty : base.GetintAsString("bakethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("bakethn");
				else
					this.Bakethn = base.SetintAsString("bakethn", value);
			}
		}

		public virtual string s_Cbakethn
		{
			get
			{
				return IsColumnNull("cbakethn") ? string.Empty : base.GetintAsString("cbakethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cbakethn");
				else
					this.Cbakethn = base.SetintAsString("cbakethn", value);
			}
		}

		public virtual string s_Abakethn
		{
			get
			{
				return IsColumnNull("abakethn") ? string.Empty : base.GetintAsString("abakethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("abakethn");
				else
					this.Abakethn = base.SetintAsString("abakethn", value);
			}
		}

		/// <summary>
		/// bakhist, cbakhist and abakhist form the hist triple of the bak group.
		/// </summary>
		public virtual string s_Bakhist
		{
			get
			{
				return IsColumnNull("bakhist") ? string.Empty : base.GetintAsString("bakhist");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("bakhist");
				else
					this.Bakhist = base.SetintAsString("bakhist", value);
			}
		}

		public virtual string s_Cbakhist
		{
			get
			{
				return IsColumnNull("cbakhist") ? string.Empty : base.GetintAsString("cbakhist");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cbakhist");
				else
					this.Cbakhist = base.SetintAsString("cbakhist", value);
			}
		}

		public virtual string s_Abakhist
		{
			get
			{
				return IsColumnNull("abakhist") ? string.Empty : base.GetintAsString("abakhist");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("abakhist");
				else
					this.Abakhist = base.SetintAsString("abakhist", value);
			}
		}

		public virtual string s_Bakarcv
		{
			get
			{
				return IsColumnNull("bakarcv") ? string.Empty : base.GetintAsString("bakarcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("bakarcv");
				else
					this.Bakarcv = base.SetintAsString("bakarcv", value);
			}
		}

		public virtual string s_Cbakarcv
		{
			get
			{
				return IsColumnNull("cbakarcv") ? string.Empty : base.GetintAsString("cbakarcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cbakarcv");
				else
					this.Cbakarcv = base.SetintAsString("cbakarcv", value);
			}
		}

		public virtual string s_Abakarcv
		{
			get
			{
				return IsColumnNull("abakarcv") ? string.Empty : base.GetintAsString("abakarcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("abakarcv");
				else
					this.Abakarcv = base.SetintAsString("abakarcv", value);
			}
		}

		/// <summary>
		/// bakbio, cbakbio and abakbio form the bio triple, and writing cbakbio does not change
		/// bakbio or abakbio.
		/// </summary>
		public virtual string s_Bakbio
		{
			get
			{
				return IsColumnNull("bakbio") ? string.Empty : base.GetintAsString("bakbio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("bakbio");
				else
					this.Bakbio = base.SetintAsString("bakbio", value);
			}
		}

		public virtual string s_Cbakbio
		{
			get
			{
				return IsColumnNull("cbakbio") ? string.Empty : base.GetintAsString("cbakbio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cbakbio");
				else
					this.Cbakbio = base.SetintAsString("cbakbio", value);
			}
		}

		public virtual string s_Abakbio
		{
			get
			{
				return IsColumnNull("abakbio") ? string.Empty : base.GetintAsString("abakbio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("abakbio");
				else
					this.Abakbio = base.SetintAsString("abakbio", value);
			}
		}

		public virtual string s_Bakpal
		{
			get
			{
				return IsColumnNull("bakpal") ? string.Empty : base.GetintAsString("bakpal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("bakpal");
				else
					this.Bakpal = base.SetintAsString("bakpal", value);
			}
		}

		public virtual string s_Cbakpal
		{
			get
			{
				return IsColumnNull("cbakpal") ? string.Empty : base.GetintAsString("cbakpal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cbakpal");
				else
					this.Cbakpal = base.SetintAsString("cbakpal", value);
			}
		}

		public virtual string s_Abakpal
		{
			get
			{
				return IsColumnNull("abakpal") ? string.Empty : base.GetintAsString("abakpal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("abakpal");
				else
					this.Abakpal = base.SetintAsString("abakpal", value);
			}
		}

		/// <summary>
		/// bakgeo, cbakgeo and abakgeo end the bak triples; baktot follows.
		/// </summary>
		public virtual string s_Bakgeo
		{
			get
			{
				return IsColumnNull("bakgeo") ? string.Empty : base.GetintAsString("bakgeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("bakgeo");
				else
					this.Bakgeo = base.SetintAsString("bakgeo", value);
			}
		}

		public virtual string s_Cbakgeo
		{
			get
			{
				return IsColumnNull("cbakgeo") ? string.Empty : base.GetintAsString("cbakgeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("cbakgeo");
				else
					this.Cbakgeo = base.SetintAsString("cbakgeo", value);
			}
		}

		public virtual string s_Abakgeo
		{
			get
			{
				return IsColumnNull("abakgeo") ? string.Empty : base.GetintAsString("abakgeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("abakgeo");
				else
					this.Abakgeo = base.SetintAsString("abakgeo", value);
			}
		}

		/// <summary>
		/// baktot, like cattot, changes only when a caller sets it. No code here recomputes it from
		/// the bak columns.
		/// </summary>
		public virtual string s_Baktot
		{
			get
			{
				return IsColumnNull("baktot") ? string.Empty : base.GetintAsString("baktot");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("baktot");
				else
					this.Baktot = base.SetintAsString("baktot", value);
			}
		}

		/// <summary>
		/// totarch through totgeo, and tottotal after them, are stored integer columns too. Reading
		/// one returns what is stored, not a sum taken at read time.
		/// </summary>
		public virtual string s_Totarch
		{
			get
			{
				return IsColumnNull("totarch") ? string.Empty : base.GetintAsString("totarch");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("totarch");
				else
					this.Totarch = base.SetintAsString("totarch", value);
			}
		}

		public virtual string s_Totethn
		{
			get
			{
				return IsColumnNull("totethn") ? string.Empty : base.GetintAsString("totethn");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("totethn");
				else
					this.Totethn = base.SetintAsString("totethn", value);
			}
		}

		public virtual string s_Tothist
		{
			get
			{
				return IsColumnNull("tothist") ? string.Empty : base.GetintAsString("tothist");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("tothist");
				else
					this.Tothist = base.SetintAsString("tothist", value);
			}
		}

		public virtual string s_Totarcv
		{
			get
			{
				return IsColumnNull("totarcv") ? string.Empty : base.GetintAsString("totarcv");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("totarcv");
				else
					this.Totarcv = base.SetintAsString("totarcv", value);
			}
		}

		/// <summary>
		/// Setting totbio to string.Empty nulls it, and tottotal keeps its own stored value,
		/// because nothing here ties the two together.
		/// </summary>
		public virtual string s_Totbio
		{
			get
			{
				return IsColumnNull("totbio") ? string.Empty : base.GetintAsString("totbio");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("totbio");
				else
					this.Totbio = base.SetintAsString("totbio", value);
			}
		}

		public virtual string s_Totpal
		{
			get
			{
				return IsColumnNull("totpal") ? string.Empty : base.GetintAsString("totpal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("totpal");
				else
					this.Totpal = base.SetintAsString("totpal", value);
			}
		}

		public virtual string s_Totgeo
		{
			get
			{
				return IsColumnNull("totgeo") ? string.Empty : base.GetintAsString("totgeo");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("totgeo");
				else
					this.Totgeo = base.SetintAsString("totgeo", value);
			}
		}

		/// <summary>
		/// tottotal reads as string.Empty when its column is null, even if every tot column has a
		/// value, because nothing here fills it in.
		/// </summary>
		public virtual string s_Tottotal
		{
			get
			{
				return IsColumnNull("tottotal") ? string.Empty : base.GetintAsString("tottotal");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("tottotal");
				else
					this.Tottotal = base.SetintAsString("tottotal", value);
			}
		}

		/// <summary>
		/// From here the columns are strings and use the string converters. Because an empty string
		/// becomes a column null, empty text can never be stored in notes through this property; it
		/// always becomes null and reads back as string.Empty.
		/// </summary>
		public virtual string s_Notes
		{
			get
			{
				// GetstringAsString is only called for a non-null notes column, so it always has
				// stored text to return.
				return IsColumnNull("notes") ? string.Empty : base.GetstringAsString("notes");
			}
			
			set
			{
				// A null reference is not string.Empty, so it reaches SetstringAsString rather
				// than SetColumnNull.
				if(string.Empty == value)
					SetColumnNull("notes");
				else
					this.Notes = base.SetstringAsString("notes", value);
			}
		}

		/// <summary>
		/// comp is a string column among the notes columns and follows the same rule: empty text
		/// clears it, and any other text is stored.
		/// </summary>
		public virtual string s_Comp
		{
			get
			{
				return IsColumnNull("comp") ? string.Empty : base.GetstringAsString("comp");
			}
			
			set
			{
				// A non-empty comp is converted by SetstringAsString and stored through the typed
				// Comp property, the same two-step path the integer properties use.
				if(string.Empty == value)
					SetColumnNull("comp");
				else
					this.Comp = base.SetstringAsString("comp", value);
			}
		}

		/// <summary>
		/// notes1 through notes7 are separate string columns, each with its own null state, so
		/// clearing one leaves the others as they are.
		/// </summary>
		public virtual string s_Notes1
		{
			get
			{
				return IsColumnNull("notes1") ? string.Empty : base.GetstringAsString("notes1");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("notes1");
				else
					this.Notes1 = base.SetstringAsString("notes1", value);
			}
		}

		public virtual string s_Notes2
		{
			get
			{
				return IsColumnNull("notes2") ? string.Empty : base.GetstringAsString("notes2");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("notes2");
				else
					this.Notes2 = base.SetstringAsString("notes2", value);
			}
		}

		/// <summary>
		/// notes3 takes any non-empty text, including text made only of spaces, because the test
		/// compares against string.Empty alone.
		/// </summary>
		public virtual string s_Notes3
		{
			get
			{
				return IsColumnNull("notes3") ? string.Empty : base.GetstringAsString("notes3");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("notes3");
				else
					this.Notes3 = base.SetstringAsString("notes3", value);
			}
		}

		public virtual string s_Notes4
		{
			get
			{
				return IsColumnNull("notes4") ? string.Empty : base.GetstringAsString("notes4");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("notes4");
				else
					this.Notes4 = base.SetstringAsString("notes4", value);
			}
		}

		/// <summary>
		/// Reading notes5 after clearing it gives string.Empty, the same text a caller sees for any
		/// null column in this class.
		/// </summary>
		public virtual string s_Notes5
		{
			get
			{
				return IsColumnNull("notes5") ? string.Empty : base.GetstringAsString("notes5");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("notes5");
				else
					this.Notes5 = base.SetstringAsString("notes5", value);
			}
		}

		public virtual string s_Notes6
		{
			get
			{
				return IsColumnNull("notes6") ? string.Empty : base.GetstringAsString("notes6");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("notes6");
				else
					this.Notes6 = base.SetstringAsString("notes6", value);
			}
		}

		/// <summary>
		/// notes7 ends the region. A column added to the entity needs its own property here built
		/// the same way, with one literal name used in all four calls.
		/// </summary>
		public virtual string s_Notes7
		{
			get
			{
				return IsColumnNull("notes7") ? string.Empty : base.GetstringAsString("notes7");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("notes7");
				else
					this.Notes7 = base.SetstringAsString("notes7", value);
			}
		}

		#endregion
	}
}
