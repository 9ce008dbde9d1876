/*
 * Names the columns a circulation module reads from an entity, with Has flags for the optional
 * ones.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Interfaces
{
	public interface ICirculatable
	{
		string PrimaryKeyColumn { get; }
        string[] ReadablePrimaryKeyColumnArray { get; }
		string TitleColumn { get; }

		/// <summary>
		/// Check each Has property before reading the matching column name, since those columns may
		/// be absent.
		/// </summary>
		bool HasBarCodeColumn { get; }
		string BarCodeColumn { get; }
		
        bool HasAuthorColumn { get; }
		string AuthorColumn { get; }

		bool HasCircStatusColumn { get; }
		string CircStatusColumn { get; }
		
        string CategoryColumn { get; }
		string DatesColumn { get; }
		string LocationColumn { get; }

        BusinessEntity EntityForLoading { get; }
        string ItemNumber { get; }
	}
}
