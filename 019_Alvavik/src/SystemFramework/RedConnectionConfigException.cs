namespace Alvavik.SystemFramework
{
    /// <summary>
    /// A more specific exception type for connection configuration problems, i.e. avoid
    /// generic RedExceptions when having specific types might make our work easier.
    /// </summary>
    public class RedConnectionConfigException : RedException
    {
        /// <summary>
        /// Connection configuration problems get their own type so callers can catch them apart
        /// from other RedException errors.
        /// </summary>
        public RedConnectionConfigException(string message)
            : base(message) {}
    }
}
