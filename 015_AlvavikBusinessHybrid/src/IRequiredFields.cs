/*
 * Exposes the names of required fields as a settable StringCollection.
 */
using System.Collections.Specialized;

namespace Alvavik.BusinessHybrid
{
	public interface IRequiredFields
	{
		StringCollection RequiredFields { get; set; }
	}
}
