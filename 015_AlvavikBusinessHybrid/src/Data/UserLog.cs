using System;
using System.Data;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The UserLog table: one row per session (user, login and logout time).
	/// </summary>
	public class UserLog : _UserLog
	{
		public UserLog()
		{
		}

		/// <summary>The database server's clock, so times agree across workstations.</summary>
		public static DateTime GetDatabaseServerCurrentTime()
		{
			UserLog log = new UserLog();
			return Convert.ToDateTime(log.LoadFromSqlScalar("SELECT GETDATE()", null, CommandType.Text));
		}
	}
}
