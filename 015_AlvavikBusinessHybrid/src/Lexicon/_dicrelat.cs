/*
 * Abstract base that points the generated TERMRELATIONS data object at the dicrelat table for both
 * queries and mapping.
 */
namespace Alvavik.BusinessHybrid.Lexicon
{
	using MyGeneration.dOOdads;
	
	public abstract class _dicrelat : Alvavik.SqlServerBusinessGenerated.TERMRELATIONS
	{
		public _dicrelat()
		{
			this.QuerySource = "dicrelat";
			this.MappingName = "dicrelat";
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		

	}
}
