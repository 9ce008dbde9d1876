/*
 * Adds filter conditions, one column at a time, to queries on _cmryear records. Reading a property
 * of the nested TearOffWhereParameter class creates a new MyGeneration.dOOdads.WhereParameter from
 * a column name and the matching member of Parameters. It registers that parameter on the Query
 * reached through _clause._entity and returns it. The caller then sets the value or operator on
 * the returned object, which is the same instance the query holds, so those settings become part
 * of the where clause. Because each read registers a fresh parameter, reading a property again
 * stacks another condition on the same column.
 */
namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
			#region WhereParameter TearOff's
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// Every property below follows one pattern: create a parameter, register it, then
				/// return it. A typical call reads CBakArchN and then sets a value and an operator
				/// on the result. Reading it twice, for example once for a lower bound and once for
				/// an upper bound, leaves two separate conditions on "cBakArchN" in the same query.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CBakArchN
				{
					get
					{
						// The string literal is the column name used in the generated SQL and must
						// match the stored column exactly. Here it keeps the lower-case leading
						// "c" even though the property and the Parameters member start with "C".
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cBakArchN", Parameters.CBakArchN);
						// Registration happens inside the getter, so any read at all adds a
						// condition, including a read made only to inspect the object. Conditions
						// are registered in the order the properties are read.
						_clause._entity.Query.AddWhereParameter(parm);
						// The caller receives the instance just registered, not a copy of it.
						// Setting Value or Operator on it therefore changes the condition the
						// query will use.
						return parm;
					}
				}
				
				/// <summary>
				/// Pairs with CBakArchN but targets the column "aBakArchN". It draws its parameter
				/// definition from Parameters.ABakArchN, so the two properties never share one
				/// parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter ABakArchN
				{
					get
					{
						// The lower-case "a" in the literal is deliberate. Capitalising it to
						// follow the property name would point the condition at a different column
						// name.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aBakArchN", Parameters.ABakArchN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Like the other getters, this adds a new condition to the entity's Query on every
				/// read. Cache the returned object if the same condition must be adjusted more than
				/// once.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CBakEthnN
				{
					get
					{
						// The column literal and the Parameters member name differ only in the
						// case of their first letter. Keep both in step if the column is renamed.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cBakEthnN", Parameters.CBakEthnN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "aBakEthnN". Reading this and CBakEthnN in one query produces two
				/// independent conditions, one on each column.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter ABakEthnN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aBakEthnN", Parameters.ABakEthnN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Unused reads still count. A getter touched only to check that it exists leaves a
				/// condition with whatever default value the parameter carries.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CBakHistN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cBakHistN", Parameters.CBakHistN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Matches the "a" column of the BakHistN group. The pattern is the same as above,
				/// so copying it for a new column needs a new Parameters member of the same name.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter ABakHistN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aBakHistN", Parameters.ABakHistN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Filters on "cBakArcvN". The condition joins the query only when this getter
				/// runs, so the order of reads decides the order of the conditions.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CBakArcvN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cBakArcvN", Parameters.CBakArcvN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ABakArcvN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aBakArcvN", Parameters.ABakArcvN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "cBakArtN". Like its neighbours, it keeps no state of its own and relies
				/// only on _clause and Parameters.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CBakArtN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cBakArtN", Parameters.CBakArtN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ABakArtN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aBakArtN", Parameters.ABakArtN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Each read yields a distinct WhereParameter object. Two reads of CBakBioN never
				/// return the same instance.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CBakBioN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cBakBioN", Parameters.CBakBioN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ABakBioN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aBakBioN", Parameters.ABakBioN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Filters on "cBakPalN". Set the value on the returned object before the query
				/// runs, because the query reads that same object when it executes.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CBakPalN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cBakPalN", Parameters.CBakPalN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ABakPalN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aBakPalN", Parameters.ABakPalN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "cBakGeoN"; ABakGeoN below is its lower-case "a" counterpart.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CBakGeoN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cBakGeoN", Parameters.CBakGeoN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ABakGeoN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aBakGeoN", Parameters.ABakGeoN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// From here through TotArt, the column literal is written exactly as the property
				/// name, with the capital letter kept. Example: "TCatArt".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter TCatArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("TCatArt", Parameters.TCatArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "CatArt". Reading it after TCatArt adds a second, independent condition
				/// rather than replacing the first.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CatArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatArt", Parameters.CatArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// The Cat…N properties from here to CatTotN each filter on a column of the same
				/// name, with no case change between property and literal.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CatArchN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatArchN", Parameters.CatArchN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter CatEthnN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatEthnN", Parameters.CatEthnN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter CatHistN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatHistN", Parameters.CatHistN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter CatArcvN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatArcvN", Parameters.CatArcvN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter CatArtN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatArtN", Parameters.CatArtN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter CatBioN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatBioN", Parameters.CatBioN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter CatPalN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatPalN", Parameters.CatPalN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter CatGeoN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatGeoN", Parameters.CatGeoN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "CatTotN", the last of the Cat… group. Reading it adds one more
				/// condition in the same way as the rest.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CatTotN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CatTotN", Parameters.CatTotN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// The Bak… properties from here to BakTotN use literals identical to their names.
				/// These are different columns from the "cBak…" and "aBak…" ones above.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter BakArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakArt", Parameters.BakArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter BakArchN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakArchN", Parameters.BakArchN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter BakEthnN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakEthnN", Parameters.BakEthnN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter BakHistN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakHistN", Parameters.BakHistN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter BakArcvN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakArcvN", Parameters.BakArcvN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Filtering on "BakArtN" does not touch "cBakArtN" or "aBakArtN". Each column must
				/// be read through its own property.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter BakArtN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakArtN", Parameters.BakArtN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter BakBioN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakBioN", Parameters.BakBioN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter BakPalN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakPalN", Parameters.BakPalN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter BakGeoN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakGeoN", Parameters.BakGeoN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "BakTotN". Like every getter here, it adds its condition to the entity's
				/// Query at the moment it is read.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter BakTotN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("BakTotN", Parameters.BakTotN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "TotArt". This is the last literal that keeps the property's
				/// capitalisation before the lower-case "c"/"a" names resume.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter TotArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("TotArt", Parameters.TotArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Column literal "cAccArt" begins with a lower-case letter again, unlike the
				/// property CAccArt.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CAccArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cAccArt", Parameters.CAccArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter AAccArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aAccArt", Parameters.AAccArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Filters on "cDeArt". AAccArt and ADeArt follow the same pattern with the "a"
				/// prefix.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CDeArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cDeArt", Parameters.CDeArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ADeArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aDeArt", Parameters.ADeArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// The New…/Adj… properties from here to AdjGeoN pass their own names unchanged as
				/// column literals. Example: "NewArt".
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter NewArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewArt", Parameters.NewArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "AdjArt". A condition on NewArt and one on AdjArt can both sit in the
				/// same query, each on its own column.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter AdjArt
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjArt", Parameters.AdjArt);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter NewArchN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewArchN", Parameters.NewArchN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Each read adds one condition on "AdjArchN". Reading it in a loop adds one
				/// condition per pass.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter AdjArchN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjArchN", Parameters.AdjArchN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter NewEthnN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewEthnN", Parameters.NewEthnN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter AdjEthnN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjEthnN", Parameters.AdjEthnN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter NewHistN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewHistN", Parameters.NewHistN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter AdjHistN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjHistN", Parameters.AdjHistN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter NewArcvN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewArcvN", Parameters.NewArcvN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "AdjArcvN"; its value comes from whatever the caller sets on the
				/// returned object after this getter returns.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter AdjArcvN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjArcvN", Parameters.AdjArcvN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter NewArtN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewArtN", Parameters.NewArtN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter AdjArtN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjArtN", Parameters.AdjArtN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter NewBioN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewBioN", Parameters.NewBioN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Filters on "AdjBioN", using the Parameters.AdjBioN definition for the parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter AdjBioN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjBioN", Parameters.AdjBioN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter NewPalN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewPalN", Parameters.NewPalN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter AdjPalN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjPalN", Parameters.AdjPalN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter NewGeoN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("NewGeoN", Parameters.NewGeoN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Targets "AdjGeoN", the last of the New/Adj pairs.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter AdjGeoN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("AdjGeoN", Parameters.AdjGeoN);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// The literal "cExhibit" starts in lower case, as AExhibit's "aExhibit" does
				/// below. Keep that case when editing.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter CExhibit
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("cExhibit", Parameters.CExhibit);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter AExhibit
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("aExhibit", Parameters.AExhibit);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Filters on "Quarter", whose literal matches the property name exactly. As with
				/// every getter above, each read registers one more condition on the entity's
				/// Query.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter Quarter
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("Quarter", Parameters.Quarter);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
			}
			#endregion
		}
	}
}
