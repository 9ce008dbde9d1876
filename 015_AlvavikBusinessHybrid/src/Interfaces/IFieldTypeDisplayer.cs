/*
 * Supplies a label string that includes the word type.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
	public interface IFieldTypeDisplayer
	{
		string GetAllLabelWithWordType();
	}
}
