/*
 * Builds ADO.NET SqlParameter objects for SqlClient commands: large text parameters for Notes2
 * through Notes8, a long run of 32-bit integer parameters, and a one-character Unicode parameter
 * for Quarter. Each static getter constructs a new SqlParameter from a fixed name, SqlDbType and
 * size. Direction stays at its Input default and Value is left unset, so the caller assigns Value
 * before executing. Nothing is cached, so calls share no state and may happen in any order.
 */
using System.Data;
using System.Data.SqlClient;

using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _cmryear : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
 		public partial class Parameters  
		{
			#region Notes2
			/// <summary>
			/// Passing int.MaxValue (2,147,483,647) as the size gives SqlParameter.Size the largest
			/// value it can hold. A string assigned to Value is then sent in full, because
			/// SqlClient truncates input strings longer than a smaller declared Size.
			/// </summary>
			public static SqlParameter Notes2
			{
				get
				{
					// The quoted name, including its @ prefix, is what SqlClient matches against
					// the placeholder in command text or the stored-procedure argument. Renaming
					// the property leaves the binding unchanged, and editing this string changes
					// it.
					return new SqlParameter("@Notes2", SqlDbType.Text, int.MaxValue);
				}
			}
			#endregion
			#region Notes3			
			/// <summary>
			/// Notes3 has the same shape as Notes2. The seven Notes getters differ only in the
			/// placeholder name they bind.
			/// </summary>
			public static SqlParameter Notes3
			{
				get
				{
					return new SqlParameter("@Notes3", SqlDbType.Text, int.MaxValue);
				}
			}
			#endregion
			#region Notes4			
			public static SqlParameter Notes4
			{
				get
				{
					return new SqlParameter("@Notes4", SqlDbType.Text, int.MaxValue);
				}
			}
			#endregion
			#region Notes5			
			public static SqlParameter Notes5
			{
				get
				{
					// The property has no setter, so callers cannot swap the factory out. Changes
					// to the returned object, such as Value or Direction, affect only that one
					// instance.
					return new SqlParameter("@Notes5", SqlDbType.Text, int.MaxValue);
				}
			}
			#endregion
			#region Notes6			
			public static SqlParameter Notes6
			{
				get
				{
					return new SqlParameter("@Notes6", SqlDbType.Text, int.MaxValue);
				}
			}
			#endregion
			#region Notes7			
			public static SqlParameter Notes7
			{
				get
				{
					return new SqlParameter("@Notes7", SqlDbType.Text, int.MaxValue);
				}
			}
			#endregion
			#region Notes8			
			public static SqlParameter Notes8
			{
				get
				{
					return new SqlParameter("@Notes8", SqlDbType.Text, int.MaxValue);
				}
			}
			#endregion
			#region Ccatoth
			/// <summary>
			/// Integer parameters pass 0 as the size because SqlDbType.Int is a fixed-length type
			/// whose size SqlClient takes from the type itself. The 0 therefore sets no limit, but
			/// any assigned value must still fit a signed 32-bit int, from -2,147,483,648 to
			/// 2,147,483,647.
			/// </summary>
			public static SqlParameter Ccatoth
			{
				get
				{
					// A fresh object per call matters when the same command is built more than
					// once. A SqlParameter can belong to only one SqlParameterCollection at a
					// time, and adding an instance that is already in another collection throws an
					// exception, so a cached instance would fail where a new one does not.
					return new SqlParameter("@Ccatoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Acatoth
			public static SqlParameter Acatoth
			{
				get
				{
					// Value stays null until it is assigned. SqlClient treats a null Value as a
					// parameter that was not supplied, so the caller assigns DBNull.Value to send
					// a database NULL.
					return new SqlParameter("@Acatoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Cbakoth
			public static SqlParameter Cbakoth
			{
				get
				{
					return new SqlParameter("@Cbakoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Abakoth
			public static SqlParameter Abakoth
			{
				get
				{
					return new SqlParameter("@Abakoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Tcatoth
			/// <summary>
			/// Assigning a value outside the int range, such as a long of 3,000,000,000, is
			/// accepted by the Value setter. The mismatch only surfaces when the command runs and
			/// converts the parameter to SqlDbType.Int.
			/// </summary>
			public static SqlParameter Tcatoth
			{
				get
				{
					return new SqlParameter("@Tcatoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Catoth
			public static SqlParameter Catoth
			{
				get
				{
					return new SqlParameter("@Catoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Bakoth
			public static SqlParameter Bakoth
			{
				get
				{
					return new SqlParameter("@Bakoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Tototh
			public static SqlParameter Tototh
			{
				get
				{
					return new SqlParameter("@Tototh", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Newoth
			public static SqlParameter Newoth
			{
				get
				{
					return new SqlParameter("@Newoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Adjoth
			public static SqlParameter Adjoth
			{
				get
				{
					return new SqlParameter("@Adjoth", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatArt
			/// <summary>
			/// From here to ABakGeoN the names come in C- and A-prefixed pairs, such as CCatArt
			/// with ACatArt and CCatArchN with ACatArchN. Each member of a pair is its own
			/// parameter, so a command that needs both must add both.
			/// </summary>
			public static SqlParameter CCatArt
			{
				get
				{
					return new SqlParameter("@CCatArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatArt
			public static SqlParameter ACatArt
			{
				get
				{
					return new SqlParameter("@ACatArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatArchN
			public static SqlParameter CCatArchN
			{
				get
				{
					return new SqlParameter("@CCatArchN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatArchN
			public static SqlParameter ACatArchN
			{
				get
				{
					return new SqlParameter("@ACatArchN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatEthnN
			public static SqlParameter CCatEthnN
			{
				get
				{
					return new SqlParameter("@CCatEthnN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatEthnN
			public static SqlParameter ACatEthnN
			{
				get
				{
					return new SqlParameter("@ACatEthnN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatHistN
			public static SqlParameter CCatHistN
			{
				get
				{
					return new SqlParameter("@CCatHistN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatHistN
			public static SqlParameter ACatHistN
			{
				get
				{
					return new SqlParameter("@ACatHistN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatArcvN
			public static SqlParameter CCatArcvN
			{
				get
				{
					return new SqlParameter("@CCatArcvN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatArcvN
			public static SqlParameter ACatArcvN
			{
				get
				{
					return new SqlParameter("@ACatArcvN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatArtN
			/// <summary>
			/// CCatArtN and CCatArt bind different placeholders even though the names differ by one
			/// letter. A command that uses one gets nothing from the other.
			/// </summary>
			public static SqlParameter CCatArtN
			{
				get
				{
					return new SqlParameter("@CCatArtN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatArtN
			public static SqlParameter ACatArtN
			{
				get
				{
					return new SqlParameter("@ACatArtN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatBioN
			public static SqlParameter CCatBioN
			{
				get
				{
					return new SqlParameter("@CCatBioN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatBioN
			public static SqlParameter ACatBioN
			{
				get
				{
					return new SqlParameter("@ACatBioN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatPalN
			public static SqlParameter CCatPalN
			{
				get
				{
					return new SqlParameter("@CCatPalN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatPalN
			public static SqlParameter ACatPalN
			{
				get
				{
					return new SqlParameter("@ACatPalN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CCatGeoN
			public static SqlParameter CCatGeoN
			{
				get
				{
					return new SqlParameter("@CCatGeoN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ACatGeoN
			public static SqlParameter ACatGeoN
			{
				get
				{
					return new SqlParameter("@ACatGeoN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakArt
			/// <summary>
			/// The compiler checks that property names are unique but not the quoted strings. If a
			/// copied region keeps its old string, two properties will bind the same placeholder
			/// with no build error, so the property name and the quoted name have to be changed
			/// together.
			/// </summary>
			public static SqlParameter CBakArt
			{
				get
				{
					return new SqlParameter("@CBakArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakArt
			public static SqlParameter ABakArt
			{
				get
				{
					return new SqlParameter("@ABakArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakArchN
			public static SqlParameter CBakArchN
			{
				get
				{
					return new SqlParameter("@CBakArchN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakArchN
			public static SqlParameter ABakArchN
			{
				get
				{
					return new SqlParameter("@ABakArchN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakEthnN
			public static SqlParameter CBakEthnN
			{
				get
				{
					return new SqlParameter("@CBakEthnN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakEthnN
			public static SqlParameter ABakEthnN
			{
				get
				{
					return new SqlParameter("@ABakEthnN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakHistN
			public static SqlParameter CBakHistN
			{
				get
				{
					return new SqlParameter("@CBakHistN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakHistN
			public static SqlParameter ABakHistN
			{
				get
				{
					return new SqlParameter("@ABakHistN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakArcvN
			public static SqlParameter CBakArcvN
			{
				get
				{
					return new SqlParameter("@CBakArcvN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakArcvN
			public static SqlParameter ABakArcvN
			{
				get
				{
					return new SqlParameter("@ABakArcvN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakArtN
			public static SqlParameter CBakArtN
			{
				get
				{
					return new SqlParameter("@CBakArtN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakArtN
			public static SqlParameter ABakArtN
			{
				get
				{
					return new SqlParameter("@ABakArtN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakBioN
			public static SqlParameter CBakBioN
			{
				get
				{
					return new SqlParameter("@CBakBioN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakBioN
			public static SqlParameter ABakBioN
			{
				get
				{
					return new SqlParameter("@ABakBioN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakPalN
			public static SqlParameter CBakPalN
			{
				get
				{
					return new SqlParameter("@CBakPalN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakPalN
			public static SqlParameter ABakPalN
			{
				get
				{
					return new SqlParameter("@ABakPalN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CBakGeoN
			public static SqlParameter CBakGeoN
			{
				get
				{
					return new SqlParameter("@CBakGeoN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ABakGeoN
			public static SqlParameter ABakGeoN
			{
				get
				{
					return new SqlParameter("@ABakGeoN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region TCatArt
			/// <summary>
			/// TCatArt and the unprefixed CatArt that follows are separate parameters from CCatArt
			/// and ACatArt. Nothing here links their values, so any relation between them has to be
			/// kept by the caller or the database.
			/// </summary>
			public static SqlParameter TCatArt
			{
				get
				{
					return new SqlParameter("@TCatArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatArt
			public static SqlParameter CatArt
			{
				get
				{
					return new SqlParameter("@CatArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatArchN
			public static SqlParameter CatArchN
			{
				get
				{
					return new SqlParameter("@CatArchN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatEthnN
			public static SqlParameter CatEthnN
			{
				get
				{
					return new SqlParameter("@CatEthnN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatHistN
			public static SqlParameter CatHistN
			{
				get
				{
					return new SqlParameter("@CatHistN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatArcvN
			public static SqlParameter CatArcvN
			{
				get
				{
					return new SqlParameter("@CatArcvN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatArtN
			public static SqlParameter CatArtN
			{
				get
				{
					return new SqlParameter("@CatArtN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatBioN
			public static SqlParameter CatBioN
			{
				get
				{
					return new SqlParameter("@CatBioN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatPalN
			public static SqlParameter CatPalN
			{
				get
				{
					return new SqlParameter("@CatPalN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatGeoN
			public static SqlParameter CatGeoN
			{
				get
				{
					return new SqlParameter("@CatGeoN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CatTotN
			/// <summary>
			/// CatTotN, like every integer getter, does no arithmetic or validation. Whatever the
			/// caller assigns is sent as is, with no check against the other parameters.
			/// </summary>
			public static SqlParameter CatTotN
			{
				get
				{
					return new SqlParameter("@CatTotN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakArt
			public static SqlParameter BakArt
			{
				get
				{
					return new SqlParameter("@BakArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakArchN
			public static SqlParameter BakArchN
			{
				get
				{
					return new SqlParameter("@BakArchN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakEthnN
			public static SqlParameter BakEthnN
			{
				get
				{
					return new SqlParameter("@BakEthnN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakHistN
			public static SqlParameter BakHistN
			{
				get
				{
					return new SqlParameter("@BakHistN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakArcvN
			public static SqlParameter BakArcvN
			{
				get
				{
					return new SqlParameter("@BakArcvN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakArtN
			public static SqlParameter BakArtN
			{
				get
				{
					return new SqlParameter("@BakArtN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakBioN
			public static SqlParameter BakBioN
			{
				get
				{
					return new SqlParameter("@BakBioN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakPalN
			public static SqlParameter BakPalN
			{
				get
				{
					return new SqlParameter("@BakPalN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakGeoN
			public static SqlParameter BakGeoN
			{
				get
				{
					return new SqlParameter("@BakGeoN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region BakTotN
			public static SqlParameter BakTotN
			{
				get
				{
					return new SqlParameter("@BakTotN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region TotArt
			public static SqlParameter TotArt
			{
				get
				{
					return new SqlParameter("@TotArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CAccArt
			/// <summary>
			/// CAccArt with AAccArt and CDeArt with ADeArt are independent pairs, like the earlier
			/// ones. Setting one member leaves the other with a null Value until it is assigned.
			/// </summary>
			public static SqlParameter CAccArt
			{
				get
				{
					return new SqlParameter("@CAccArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AAccArt
			public static SqlParameter AAccArt
			{
				get
				{
					return new SqlParameter("@AAccArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CDeArt
			public static SqlParameter CDeArt
			{
				get
				{
					return new SqlParameter("@CDeArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region ADeArt
			public static SqlParameter ADeArt
			{
				get
				{
					return new SqlParameter("@ADeArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewArt
			/// <summary>
			/// From NewArt onward the names alternate New and Adj through AdjGeoN, following Newoth
			/// and Adjoth above. Each getter still returns an unrelated new Int parameter.
			/// </summary>
			public static SqlParameter NewArt
			{
				get
				{
					return new SqlParameter("@NewArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjArt
			public static SqlParameter AdjArt
			{
				get
				{
					return new SqlParameter("@AdjArt", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewArchN
			public static SqlParameter NewArchN
			{
				get
				{
					return new SqlParameter("@NewArchN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjArchN
			public static SqlParameter AdjArchN
			{
				get
				{
					return new SqlParameter("@AdjArchN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewEthnN
			public static SqlParameter NewEthnN
			{
				get
				{
					return new SqlParameter("@NewEthnN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjEthnN
			public static SqlParameter AdjEthnN
			{
				get
				{
					return new SqlParameter("@AdjEthnN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewHistN
			public static SqlParameter NewHistN
			{
				get
				{
					return new SqlParameter("@NewHistN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjHistN
			public static SqlParameter AdjHistN
			{
				get
				{
					return new SqlParameter("@AdjHistN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewArcvN
			public static SqlParameter NewArcvN
			{
				get
				{
					return new SqlParameter("@NewArcvN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjArcvN
			public static SqlParameter AdjArcvN
			{
				get
				{
					return new SqlParameter("@AdjArcvN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewArtN
			public static SqlParameter NewArtN
			{
				get
				{
					return new SqlParameter("@NewArtN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjArtN
			public static SqlParameter AdjArtN
			{
				get
				{
					return new SqlParameter("@AdjArtN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewBioN
			public static SqlParameter NewBioN
			{
				get
				{
					return new SqlParameter("@NewBioN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjBioN
			public static SqlParameter AdjBioN
			{
				get
				{
					return new SqlParameter("@AdjBioN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewPalN
			public static SqlParameter NewPalN
			{
				get
				{
					return new SqlParameter("@NewPalN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjPalN
			public static SqlParameter AdjPalN
			{
				get
				{
					return new SqlParameter("@AdjPalN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region NewGeoN
			public static SqlParameter NewGeoN
			{
				get
				{
					return new SqlParameter("@NewGeoN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AdjGeoN
			public static SqlParameter AdjGeoN
			{
				get
				{
					return new SqlParameter("@AdjGeoN", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region CExhibit
			/// <summary>
			/// CExhibit and AExhibit follow the same Int pattern with size 0. Each is bound only by
			/// its quoted name.
			/// </summary>
			public static SqlParameter CExhibit
			{
				get
				{
					return new SqlParameter("@CExhibit", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region AExhibit
			public static SqlParameter AExhibit
			{
				get
				{
					return new SqlParameter("@AExhibit", SqlDbType.Int, 0);
				}
			}
			#endregion
			#region Quarter
			/// <summary>
			/// NChar with size 1 makes a fixed-length, one-character Unicode parameter. A longer
			/// string assigned to Value is truncated to its first character, so "AB" would be sent
			/// as "A".
			/// </summary>
			public static SqlParameter Quarter
			{
				get
				{
					// For Unicode string types, SqlParameter.Size counts characters rather than
					// bytes. A size of 1 therefore allows one character, even though that
					// character takes two bytes.
					return new SqlParameter("@Quarter", SqlDbType.NChar, 1);
				}
			}
			#endregion
		}
	}
}
