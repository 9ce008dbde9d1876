using System;
using System.Security.Principal;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.Client_QUABEVIK.Security
{
	/// <summary>
	/// Principal that applies the client's restrictions on top of the
	/// standard permission checks
	///  </summary>
	public class RedQUABEVIKPrincipal: RedPrincipal
	{
		public RedQUABEVIKPrincipal(System.Security.Principal.IIdentity identity, 
			string[] roles)
			:base(identity, roles)
		{
		}
        
		/// <summary>
		/// Simple override for the parent method which checks for all rights in a specific
		/// order. 
		/// </summary>
		/// <param name="scope">The business entity</param>
		/// <param name="right">The right type</param>
		/// <param name="cAlias">The column name of the primary key</param>
		/// <param name="skipOverride">When true, the checks of this class are skipped</param>
		public override bool HasRights(
			string scope, 
			ESecurityRights right, 
			string cAlias, 
			bool skipOverride,
			string cAlternateDataTables)
		{
			//If skip, don't waste time checking whether it's applicable
			if (skipOverride)
			{
				return base.HasRights(scope, right, cAlias, skipOverride, cAlternateDataTables);
			}
			
			// Users not permitted to export
			// No one can delete, under any circumstances
			if (right == ESecurityRights.Export)
			{
				// Export and Delete are refused whatever roles the user holds; only a call with
				// skipOverride set reaches the standard checks for them.
				return false;
			}
            
			if (right == ESecurityRights.Delete)
			{
				return false;
			}
			
			

			// Access requires append rights in addition to the requested right
			if ((cAlias != null) && (cAlias.ToUpper() == "ACCESS"))
			{
				// Both inner calls pass skipOverride as true, so they go straight to the standard
				// checks instead of recursing here. The requested right and Append must both hold.
				return (
					HasRights(scope, right, cAlias, true, (string)null) 
					&&
					HasRights(scope, ESecurityRights.Append, cAlias, true, (string)null)
					);
			}
			
			return base.HasRights(scope, right, cAlias, skipOverride, cAlternateDataTables);
		}
	}
}
