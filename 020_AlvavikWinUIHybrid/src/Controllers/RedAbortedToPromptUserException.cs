/*
 * Defines an exception derived from RedException that carries only a message, optionally together
 * with the exception that caused it.
 */
using System;
using System.Security.Permissions;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controllers
{
	public class RedAbortedToPromptUserException : RedException
  {
    #region constructors

    public RedAbortedToPromptUserException(string message) : base(message) {}

    public RedAbortedToPromptUserException(string message, System.Exception innerException) : base(message, innerException) {}

    #endregion constructors
  }
}
