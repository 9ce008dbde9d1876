using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Class for kingdoms
    /// </summary>
    public class kingdoms : _kingdoms
    {
        /// <summary>
        /// Adds nothing to the generated base class.
        /// </summary>
        public kingdoms()
        {
        }
    }
}
