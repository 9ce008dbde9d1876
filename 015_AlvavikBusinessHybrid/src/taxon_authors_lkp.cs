namespace Alvavik.BusinessHybrid
{
	using Alvavik.SystemFramework;
	using MyGeneration.dOOdads;

	/// <summary>
    /// Represents rows of table taxon_authors_lkp.
	/// </summary>
	public class taxon_authors_lkp : _taxon_authors_lkp
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="taxon_authors_lkp"/> class.
		/// </summary>
		public taxon_authors_lkp()
		{
		}

		#endregion
	}
}
