using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The Users table: one row per login, with its encrypted passwords and its type.
	/// </summary>
	public class Users : _Users
	{
		public Users()
		{
		}

		/// <summary>
		/// Loads the user whose name matches userName; the login and the users module read the row
		/// through RowCount and the typed properties.
		/// </summary>
		public void GetByUserName(string userName)
		{
			Where.UserName.Value = userName;
			Where.UserName.Operator = WhereParameter.Operand.Equal;
			Query.Load();
		}

		public bool LoadByPrimaryKeys(int[] primaryKeyValues)
		{
			Where.UserId.Value = RedString.GetInClause(primaryKeyValues);
			Where.UserId.Operator = WhereParameter.Operand.In;
			return Query.Load();
		}

		/// <summary>
		/// The security rows of the current user, read from the same database as this user.
		/// </summary>
		public UserSecurity GetUserSecurity()
		{
			UserSecurity userSecurity = new UserSecurity();
			userSecurity.ConnectionString = this.ConnectionString;
			userSecurity.GetByUserName(this.s_UserName);
			return userSecurity;
		}
	}
}
