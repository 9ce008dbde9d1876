/*
 * Declares a factory contract turning an identity and its Users record into a RedPrincipal.
 */
using System.Security.Principal;
using System.Runtime.CompilerServices;

namespace Alvavik.BusinessHybrid.Security {
  /// <summary>
  /// Creates RedPrincipal objects.
  /// </summary>
  public interface IRedPrincipalFactory {
    RedPrincipal CreatePrincipal(IIdentity identity, Users user);
  }
}
