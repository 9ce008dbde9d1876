/*
 * Defines a base exception that derives from System.Exception and four subclasses of it, each of
 * which only passes a message, or a message and an inner exception, to its base.
 */
using System;

namespace Alvavik.SystemFramework
{
    /// <summary>
    /// A catch for RedException also catches every subclass here, so any handler for a subclass
    /// must come before it.
    /// </summary>
    public class RedException : Exception
    {
        public RedException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException, so its stack trace stays available.
        /// </summary>
        public RedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class RedZipException : RedException
    {
        public RedZipException(string message)
            : base (message) 
        {
        }

        public RedZipException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class RedCancellationException : RedException
    {
        public RedCancellationException(string message)
            : base(message)
        {
        }

        public RedCancellationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
    
    public class RedEndOfTableException : RedException
    {
        public RedEndOfTableException(string message)
            : base(message)
        {
        }

        public RedEndOfTableException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
    
    /// <summary>
    /// Like its siblings, it adds no state, so only its type sets it apart in catch clauses.
    /// </summary>
    public class RedLicenseViolationException : RedException
    {
        public RedLicenseViolationException(string message)
            : base(message)
        {
        }

        public RedLicenseViolationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
