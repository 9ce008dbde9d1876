/*
 * Represents a signed-in user whose role names have the form scope_role, and answers right checks
 * against them. IsInRole(scope, role) decides which scope's roles count, and every HasRights
 * overload ends in it. The HasRights checks first let the System_Designer and Special roles grant
 * broadly, then map a right and table alias to the role names that grant it.
 */
using System;
using System.Security.Principal;
using System.Configuration;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.SGML;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.RedInternet;


namespace Alvavik.BusinessHybrid.Security {
	public class RedPrincipal : GenericPrincipal 
	{
		public const string RolePrefix = "__";
		public const string GlobalScopeText = "Global";
		/// <summary>
		/// This role is defined for a scope if the user has *any* security for that scope
		/// </summary>

		public const string ScopeExistsText = "ScopeExists";

		/// <summary>
		/// Re-reads the LexiconInstalled app setting and parses it, ignoring case, on every access.
		/// A missing or unrecognised value makes Enum.Parse throw.
		/// </summary>
		public bool LexiconInstalled
		{
			get
			{
				InstallStatus status = (InstallStatus)Enum.Parse(typeof(InstallStatus),ConfigurationManager.AppSettings["LexiconInstalled"],true);
				return(status == InstallStatus.Installed);
			}
		}

		public static string GetScopedRole(string scope,string role)
		{
			return RedPrincipalFactory.GetScopedRole(scope,role);
		}
		public RedPrincipal(IIdentity identity,string[] roles) : base(identity,roles) 
		{
		}
		/// <summary>
		/// True only for the six listed tables. An empty name, or one that is not an
		/// EntityTableNames member, gives false because the parse exception is swallowed.
		/// </summary>
		public static bool IsSystemTable(string tableName)
		{
			if(RedString.Empty(tableName))
				return false;
			try
			{
				EntityTableNames tableID=(EntityTableNames)Enum.Parse(typeof(EntityTableNames),tableName,true);
				switch(tableID)
				{
					case EntityTableNames.Net_term:
					case EntityTableNames.Netclass:
					case EntityTableNames.Lexicon:
					case EntityTableNames.RedSystemObjects:
					case EntityTableNames.Defaults:
					case EntityTableNames.Deftype:
						return true;
				}
			}
			catch{}
			return false;
		}

		/// <summary>
		/// Checks run in this order: System_Designer grants anything; Special grants anything
		/// except the System_Designer right and system tables; Deac_Admin covers DEAC and
		/// Authority_Tables covers TBLFILE; after that, the right picks the roles. A null alias is
		/// treated as empty.
		/// </summary>
		public virtual bool HasRights(string scope,ESecurityRights right,string cAlias,bool skipOverride,string cAlternateDataTables)
		{
			if(cAlias == null)
				cAlias = "";
			if(IsInRole(scope,ESecurityRights.System_Designer.ToString()))
				return true;  // System designer overrides everything
			if(IsInRole(scope,ESecurityRights.Special.ToString()) 
				&& right != ESecurityRights.System_Designer 
				&& !IsSystemTable(cAlias))
				return true;

			if(cAlias.ToUpper()=="DEAC" && IsInRole(scope,ESecurityRights.Deac_Admin.ToString()))
				return true;

			if(cAlias.ToUpper()=="TBLFILE" && IsInRole(scope,ESecurityRights.Authority_Tables.ToString()))
				return true;


			// Table rights accept either the specific role or the bare upper-cased alias as full
			// access. Example: Add on "series" passes with SERIES_ADD or SERIES, and View also
			// passes with SERIES_ADD, SERIES_DELETE or SERIES_MODIFY.
			switch(right)
			{
				case ESecurityRights.Add:
					return (IsInRole(scope,cAlias.ToUpper()+"_ADD") || IsInRole(scope,cAlias.ToUpper()));
				case ESecurityRights.Copy:
					return (IsInRole(scope,cAlias.ToUpper()+"_COPY") || IsInRole(scope,cAlias.ToUpper()));
				case ESecurityRights.Delete:
					return (IsInRole(scope,cAlias.ToUpper()+"_DELETE") || IsInRole(scope,cAlias.ToUpper()));
				case ESecurityRights.Full:
					return IsInRole(scope,cAlias.ToUpper());
				case ESecurityRights.Modify:
					return (IsInRole(scope,cAlias.ToUpper()+"_MODIFY") || IsInRole(scope,cAlias.ToUpper()));
				case ESecurityRights.View:
					return (IsInRole(scope,cAlias.ToUpper()+"_VIEW")  ||
							IsInRole(scope,cAlias.ToUpper()+"_ADD")   ||
							IsInRole(scope,cAlias.ToUpper()+"_DELETE")||
							IsInRole(scope,cAlias.ToUpper()+"_MODIFY")||
							IsInRole(scope,cAlias.ToUpper()));
				case ESecurityRights.Data_Entry:
					return (IsInRole(scope,cAlias.ToUpper()) ||	IsInRole(scope,right.ToString()));
				case ESecurityRights.Images:
					return IsInRole(scope,right.ToString());
				case ESecurityRights.Modify_All:
					return IsInRole(scope,right.ToString());
				case ESecurityRights.Quick_Entry:
					return IsInRole(scope,right.ToString());
				case ESecurityRights.Lexicon:
					// The install setting is read first, so a missing setting throws here even for
					// a user without the role.
					return (LexiconInstalled && IsInRole(scope, right.ToString()));
				case ESecurityRights.Authority_Tables:
				case ESecurityRights.EditSorts:
				case ESecurityRights.Financial:
				case ESecurityRights.Help_Edit:
				case ESecurityRights.Public_Search:
				case ESecurityRights.ReadOnly:
				case ESecurityRights.Reports:
				case ESecurityRights.Research:
				case ESecurityRights.Change_Labels:
				case ESecurityRights.ImportExport:
				case ESecurityRights.MARCImport:
					return IsInRole(scope,right.ToString());
				default : // Other values of right 
					return IsInRole(scope,right.ToString());
			}
		}
		public bool HasRights(string scope, ESecurityRights right, string cAlias)
		{
			return HasRights(scope,right,cAlias,false,null);
		}
		/// <summary>
		/// A right that is not tied to one table.
		/// </summary>
		public bool HasRights(string scope, ESecurityRights right)
		{
			return HasRights(scope,right,null);
		}
		/// <summary>
		/// A module's access right: the role of the same name in the scope. System_Designer and
		/// Special grant it as they grant every right.
		/// </summary>
		public bool HasRights(string scope, SecurityAccessRights right)
		{
			if (IsInRole(scope, ESecurityRights.System_Designer.ToString())
				|| IsInRole(scope, ESecurityRights.Special.ToString()))
				return true;
			return IsInRole(scope, right.ToString());
		}
		/// <summary>
		/// Maps a data-access mode to a right: Bofl counts as Add, ReadOnly as View, and any mode
		/// not listed stays View.
		/// </summary>
		public bool HasRights(string scope, EDataAccessMode dataAccessMode, string cAlias)
		{
			ESecurityRights rights = ESecurityRights.View;
			switch ((EDataAccessMode)dataAccessMode)
			{
				case EDataAccessMode.Add :
				case EDataAccessMode.Bofl :
					rights = ESecurityRights.Add;
					break;
				case EDataAccessMode.Full :
					rights = ESecurityRights.Full;
					break ;
				case EDataAccessMode.Data_Entry : 
					rights = ESecurityRights.Data_Entry;
					break;
				case EDataAccessMode.Delete :
					rights = ESecurityRights.Delete;
					break ;
				case EDataAccessMode.Modify :
					rights = ESecurityRights.Modify;
					break ;
				case EDataAccessMode.Modify_All : 
					rights = ESecurityRights.Modify_All;
					break ;
				case EDataAccessMode.ReadOnly :
					rights = ESecurityRights.View;
					break ;
				case EDataAccessMode.View :
					rights = ESecurityRights.View;
					break ;
			}
			return HasRights(scope,rights,cAlias);
		}
		/// <summary>
		/// A scope other than Global is used only when the user holds its ScopeExists role;
		/// otherwise the Global role decides. Example: with roles Main_ScopeExists and Main_SERIES,
		/// ("Main","SERIES") checks Main_SERIES and is true; without Main_ScopeExists it checks
		/// Global_SERIES instead. Once a scope exists for the user, Global roles are not consulted
		/// for it.
		/// </summary>
		public bool IsInRole(string scope ,string unscopedRole) 
		{
			if(scope!= GlobalScopeText &&  IsInRole(RedPrincipalFactory.GetScopedRole(scope, ScopeExistsText)))
			{
				return IsInRole(RedPrincipalFactory.GetScopedRole(scope,unscopedRole));
			}
			else
			{
				return IsInRole(RedPrincipalFactory.GetScopedRole(GlobalScopeText,unscopedRole));
			}
		}
	}
}
