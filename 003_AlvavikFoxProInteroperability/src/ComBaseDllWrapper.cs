/*
 * Adds nothing to the shared COM wrapper; in-process wrappers such as the CallAProgram one derive
 * from it.
 */
namespace Alvavik.FoxProInteroperability
{
    public class ComBaseDllWrapper : ComBaseWrapper
    {
        public ComBaseDllWrapper()
        {
        }
    }
}
