using System;
using Alvavik.SystemFramework;

namespace Alvavik.FoxProInteroperability
{
    /// <summary>
    /// Exceptions generated in FoxPro Interoperability code.
    /// </summary>
    public class FoxProInteropException : RedException
    {
        /// <summary>
        /// Initializes a new instance of <code>RedException</code> with a specified error message.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        public FoxProInteropException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of <code>RedException</code> class with 
        /// a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. 
        /// If the innerException parameter is not a null reference, 
        /// the current exception is raised in a catch block that handles the inner exception.</param>
        public FoxProInteropException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
