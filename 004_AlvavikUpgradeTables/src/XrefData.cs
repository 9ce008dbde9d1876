/*
 * Points the cross-reference entity at a caller-chosen table instead of ObjectsXref.
 */
namespace Alvavik.UpgradeTables
{
	public class XrefData : _Xref
	{
		public void SetTable(string MainFileName)
		{
			this.QuerySource = MainFileName;
			this.MappingName = MainFileName;
		}
	}
}
