using System;
using System.Security.Principal;

namespace Alvavik.BusinessHybrid.Security
{
	/// <summary>
	/// The identity of a user logged in against the Users table.
	/// </summary>
	[Serializable]
	public class RedIdentity : GenericIdentity
	{
		public const string AuthenticationTypeText = "Alvavik";

		public RedIdentity(string userName)
			: base(userName, AuthenticationTypeText)
		{
		}
	}
}
