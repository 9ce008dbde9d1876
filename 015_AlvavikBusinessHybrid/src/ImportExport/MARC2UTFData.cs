/*
 * Loads rows of the inherited _MARC2UTF data object by one of two sequence columns. Each method
 * sets a condition on the inherited Where object and returns the bool result of the inherited
 * Query.Load.
 */
using WhereParameter = MyGeneration.dOOdads.WhereParameter;


namespace Alvavik.BusinessHybrid.ImportExport
{
	/// ----------------------------------------------------------------------------------------------
	/// <summary>
	/// Use to translate between mulitple-byte Unicode and one-byte characters with using
	/// specific encoding setups.
	/// </summary>
	/// ==============================================================================================
	public class MARC2UTFData : _MARC2UTF
	{
		public MARC2UTFData()
		{
		}


		public bool LoadByMARCSequence(string MARCSequence)
		{
			// Appending "%" and using Like turns this into a prefix match, so "1B" matches any
			// MARCSequence that starts with "1B" and several rows can load.
			Where.MARCSequence.Value = MARCSequence + "%";
			Where.MARCSequence.Operator = WhereParameter.Operand.Like;
			return Query.Load();
		}

		public bool LoadByUnicodeSequence(string UnicodeSequence)
		{
			// Unlike the MARC lookup, this one matches the whole UnicodeSequence value exactly.
			Where.UnicodeSequence.Value = UnicodeSequence;
			Where.UnicodeSequence.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

	}

}
