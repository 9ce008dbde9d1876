/*
 * Supplemental extended field for character data. The parameterized constructor passes its
 * arguments on and marks the type "C".
 */
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// A supplemental field holding character data.
	/// </summary>
	public class CharacterSupplementalField : SupplementalExtendedField
	{
		public CharacterSupplementalField()
		{
		}
		
		public CharacterSupplementalField(SupplementalMetadata data, string field, string label, string validClause) : base(data, field, label, validClause)
		{
			fieldType = "C";

		}
	}
}
