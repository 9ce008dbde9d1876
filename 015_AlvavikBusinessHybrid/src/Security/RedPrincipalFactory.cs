/*
 * Builds a RedPrincipal from a user's security rows. CreatePrincipal walks each row, UpdateRoles
 * turns the row's flags and space-separated right lists into role names prefixed by the row's
 * scope, and the collected, de-duplicated list becomes the principal's roles.
 */
using System;
using System.Text ;
using System.Collections;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Principal;
using System.Xml.Serialization;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.SGML;
using Alvavik.BusinessHybrid.Security;



namespace Alvavik.BusinessHybrid.Security 
{
	public class RedPrincipalFactory: IRedPrincipalFactory
	{
		/// <summary>
		/// Under QUABEVIK customisation the ACCESS token is dropped from the data-entry tokens. The
		/// field is static, so this affects every later factory.
		/// </summary>
		public RedPrincipalFactory()
		{
			if(SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK)
				SECURITY_DATA_ENTRY_TOKENS = SECURITY_DATA_ENTRY_TOKENS.Replace("ACCESS ","");
		}


		/// <summary>
		/// A null user, or one with no rows, gives null. The do-while handles the current security
		/// row before calling MoveNext, so the first row is processed without a prior move.
		/// </summary>
		public virtual RedPrincipal CreatePrincipal(IIdentity identity, Users user) 
		{
			if(user == null || user.RowCount == 0)
				return null;
			ArrayList roles = new ArrayList();

			UserSecurity userSecurity = user.GetUserSecurity();
			do
			{
				UpdateRoles(roles,userSecurity); 
			} while(userSecurity.MoveNext());


			return new RedPrincipal(identity, GetRoles(roles));
		}
		protected string[] GetRoles(ArrayList rolesList)
		{
			string[] roles = new string[rolesList.Count];
			for(int i=0;i<rolesList.Count;i++)
			{
				roles[i] = (string)rolesList[i];
			}
			return roles;
		}

		/// <summary>
		/// Example: scope "Main" and role "SERIES" give "Main_SERIES". RedPrincipal.IsInRole builds
		/// its lookups through this method, so both sides use the same format.
		/// </summary>
		public static string GetScopedRole(string scope,string unscopedRole)
		{
			return scope + "_" +  unscopedRole;
		}
		/// <summary>
		/// Skips a role that is already present, keeping the list free of duplicates across rows.
		/// </summary>
		protected void AddRole(ArrayList rolesList,UserSecurity userSecurity,string unscopedRole)
		{
			string role = GetScopedRole(userSecurity.Scope,unscopedRole);
			if(!rolesList.Contains(role))
			{
				rolesList.Add(role);
			}
		}
		protected void RemoveRole(ArrayList rolesList,UserSecurity userSecurity,string unscopedRole)
		{
			string role = GetScopedRole(userSecurity.Scope,unscopedRole);
			if(rolesList.Contains(role))
			{
				rolesList.Remove(role);
			}
		}


        /// <summary>
        /// Space-separated table tokens granted for every row with DataEntry set; the constructor
        /// may remove ACCESS from this list.
        /// </summary>
        public static string SECURITY_DATA_ENTRY_TOKENS = "ACCESS ARCOBJECTS ARTIFACT ARTIST BIBLIO CHECKOUT CONSERV CONTEXT DEAC EXHIBT FILEUNIT GROUP LIBRARY MAINT MSTRCXT OBJECTS OLOANF OLOANT ORDER PATRON RESTRICT SERIES SITE SLIDES GENA GENB";
        /// <summary>
        /// View tokens granted for every row with Research set.
        /// </summary>
        public static string SECURITY_RESEARCHER_TOKENS = "ARCOBJECTS_VIEW ARTIFACT_VIEW ARTIST_VIEW BIBLIO_VIEW CONTEXT_VIEW FILEUNIT_VIEW GROUP_VIEW LIBRARY_VIEW MSTRCXT_VIEW OBJECTS_VIEW SERIES_VIEW SLIDES_VIEW";

		
		protected virtual void UpdateRoles(ArrayList rolesList,UserSecurity userSecurity)
		{
			// Every row gets ScopeExists, which makes RedPrincipal.IsInRole use this scope instead
			// of Global.
			AddRole(rolesList,userSecurity,"ScopeExists");
			if (userSecurity.AuthorityTables)
				AddRole(rolesList, userSecurity, ESecurityRights.Authority_Tables.ToString());
			if (userSecurity.DataEntry)
				AddRole(rolesList, userSecurity, ESecurityRights.Data_Entry.ToString());
			if (userSecurity.Financial)
				AddRole(rolesList, userSecurity, ESecurityRights.Financial.ToString());
			if (userSecurity.PublicSearch)
				AddRole(rolesList, userSecurity, ESecurityRights.Public_Search.ToString());
			if (userSecurity.ImportExport)
				AddRole(rolesList, userSecurity, ESecurityRights.ImportExport.ToString());

			try 
			{
				// A null MARCImport is written back into the row as false before the flag is read.
				if(userSecurity.DefaultView[0]["MARCImport"] is DBNull)
					userSecurity.DefaultView[0]["MARCImport"] = false;
				if (userSecurity.MARCImport)
					AddRole(rolesList, userSecurity, ESecurityRights.MARCImport.ToString());
			}
			catch // updates databases with the older table structure
			{
				// The column is added and set to 0. No MARCImport role is granted for this row on
				// this pass.
				DatabaseMetadata database = new DatabaseMetadata();
				string sql = "ALTER TABLE USERSECURITY ADD [MARCImport] [bit] NULL";
				database.ConnectionString = ConnectionStringTools.DbfConnectionString;
				database.LoadFromSqlNoExec(sql,null,System.Data.CommandType.Text,SystemOptions.Instance.SqlCommandTimeoutShort);
				sql = "UPDATE  USERSECURITY SET [MARCImport] = 0";
				database.LoadFromSqlNoExec(sql,null,System.Data.CommandType.Text,SystemOptions.Instance.SqlCommandTimeoutShort);
			}

			if (userSecurity.Reports)
				AddRole(rolesList, userSecurity, ESecurityRights.Reports.ToString());
			if (userSecurity.Research)
				AddRole(rolesList, userSecurity, ESecurityRights.Research.ToString());
			if (userSecurity.Special)
				AddRole(rolesList, userSecurity, ESecurityRights.Special.ToString());

			StringBuilder allDatabases = new StringBuilder();

			// All four right lists are upper-cased and joined with spaces into one token string.
			allDatabases.Append(userSecurity.s_Functions.ToUpper() + " " 
				+ userSecurity.s_Groups.ToUpper() + " "
				+ userSecurity.s_SpecialRights.ToUpper() + " "
				+ userSecurity.s_Tables.ToUpper());

			if (userSecurity.DataEntry)   // initialize all data entry stuff.   Do not both to check if it is needed
				allDatabases.Append(" " + SECURITY_DATA_ENTRY_TOKENS );
			if (userSecurity.Research)   // initialize all researcher stuff.   Do not both to check if it is needed
				allDatabases.Append(" " + SECURITY_RESEARCHER_TOKENS );

			// Two-word rights are joined with underscores so that each becomes one token matching
			// its ESecurityRights name; for example, "MODIFY ALL" becomes MODIFY_ALL.
			allDatabases = allDatabases.Replace("MODIFY ALL","MODIFY_ALL");
			allDatabases = allDatabases.Replace("LOCKED TABLES","LOCKED_TABLES");
			allDatabases = allDatabases.Replace("CHANGE LABELS","CHANGE_LABELS");
			allDatabases = allDatabases.Replace("QUICK ENTRY","QUICK_ENTRY");
			allDatabases = allDatabases.Replace("HELP EDIT","HELP_EDIT");
			// These view tokens are added for every row.
			allDatabases.Append(" DEFAULTS_VIEW DEFTYPE_VIEW USERS_VIEW USERSECURITY_VIEW MARCXREF_VIEW");
			string aList =  allDatabases.ToString();
			// CHANGE_LABELS or HELP_EDIT also grant DEFAULTS_MODIFY and DEFTYPE. The string is
			// rebuilt afterwards so the loop below sees them.
			if(aList.IndexOf("CHANGE_LABELS")!=-1 || aList.IndexOf("HELP_EDIT")!=-1)
			{
				allDatabases.Append(" DEFAULTS_MODIFY DEFTYPE");
				aList = allDatabases.ToString();
			}

			// Splits the string on spaces, skipping leading spaces and underscores, so a token
			// "_X" becomes "X". Example: "SERIES  SITE_VIEW" yields SERIES and SITE_VIEW, each
			// added with the row's scope.
			int p = 0;
			while (p < aList.Length)
			{
				while (p < aList.Length && (aList[p] == ' ' || aList[p] == '_'))
					p++;
				if (p >= aList.Length)
					return;
				int len = aList.IndexOf(" ",p);
				if(len == -1)
					len = aList.Length;

				int l = len - p;

				if(!rolesList.Contains(aList.Substring(p,l)))
				{
					AddRole(rolesList,userSecurity,aList.Substring(p,l));
				}

				p = len;
			}
		}
	}
}
