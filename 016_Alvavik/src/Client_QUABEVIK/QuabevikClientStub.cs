/*
 * Empty class with only a parameterless constructor and no state.
 */
namespace Client_QUABEVIK
{
	public class QuabevikClientStub
	{
		public QuabevikClientStub()
		{
			
		}
	}
}
