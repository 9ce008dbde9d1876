namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Subfields of the loan's User_5 formatted memo (the loans' "Out2" format) that the code
	/// reads by position; x_year is the subfield the loans sort on (subfield 4, as
	/// LoansOutEntities reads it).
	/// </summary>
	public enum FormattedMemoOut2SubField
	{
		x_year = 4,
	}
}
