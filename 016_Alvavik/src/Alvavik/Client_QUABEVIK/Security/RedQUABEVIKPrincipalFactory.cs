/*
 * Builds a principal from a user's security records by folding each security row into one role
 * list, then wrapping the resulting roles in a RedQUABEVIKPrincipal. UpdateRoles runs the base
 * role logic first, then strips the Export and Delete roles.
 */
using System;
using System.Collections;

using System.Security.Principal;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.Client_QUABEVIK.Security
{
	/// <summary>
	/// This class creates Principal instances given a user name
	/// </summary>
	public class RedQUABEVIKPrincipalFactory : RedPrincipalFactory, IRedPrincipalFactory
	{
		public RedQUABEVIKPrincipalFactory()
			:base()
		{
			
		}
		
		/// <summary>
		/// Creates a principal from the security records of the given user
		/// </summary>
		public override RedPrincipal CreatePrincipal(IIdentity identity, Users user)
		{
			// A null or row-less user yields null, not a principal without roles.
			if ((user == null) || (user.RowCount == 0))
			{
				return null;
			}
			
			ArrayList rolesList = new ArrayList();

			//UserSecurities
			UserSecurity us = user.GetUserSecurity();
			// The do-while processes the current security row before calling MoveNext.
			do
			{
				UpdateRoles(rolesList, us);
			}
			while (us.MoveNext());
						
			return new RedQUABEVIKPrincipal(identity, GetRoles(rolesList));
		}

		
		protected override void UpdateRoles(System.Collections.ArrayList rolesList, UserSecurity userSecurity)
		{
			base.UpdateRoles(rolesList, userSecurity);
			
			// Role names are the enum names, checked after the base update has added its roles.
			if (rolesList.Contains((ESecurityRights.Export).ToString()))
			{
				RemoveRole(rolesList, userSecurity, (ESecurityRights.Export).ToString());
			}
			
			if (rolesList.Contains((ESecurityRights.Delete).ToString()))
			{
				RemoveRole(rolesList, userSecurity, (ESecurityRights.Delete).ToString());
			}
		}
	}
}
