/*
 * Configures the entity wrapper for user security records. Here Id is the stored key and the tag
 * key, and users are shown and matched by the pair of user name and scope. Records are not
 * reclassified on save.
 */
using System.Data;
using MyGeneration.dOOdads;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class UserSecurityEntities : EntitiesInfo
	{
		public UserSecurityEntities()
		{
			TagKeyField="Id";
			ReclassifyOnSave=false;
		}
		public override EntityTableNames EntityTableName
		{
			get
			{
				return EntityTableNames.UserSecurity;
			}
		}
		public override ModuleNames ModuleName
		{
			get
			{
				return ModuleNames.UserSecurity;
			}
		}
		public override string PrimaryKeyColumn
		{
			get
			{
				return "Id";
			}
		}
		/// <summary>
		/// Reads the current row's values in the same order as ReadablePrimaryKeyColumnArray: user
		/// name first, then scope.
		/// </summary>
		public override object[] ReadablePrimaryKeyArray
		{
			get
			{
                return new object[2] { UserSecurity.s_UserName, UserSecurity.s_Scope };
			}
		}
		public override string ReadablePrimaryKeyColumn
		{
			get
			{
				return "UserName";
			}
		}
        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                return new string[2] { "UserName", "Scope" };
            }
        }
		public UserSecurity UserSecurity
		{
			get
			{
				return (UserSecurity)this.MasterEntity;
			}
			set
			{
				MasterEntity = value;
			}
		}
		protected override BusinessEntity CreateMasterEntity()
		{
			return new UserSecurity();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			this.UserSecurity.LoadByPrimaryKey((int)primaryKey);
		}
		/// <summary>
		/// User name X with scope Y gives "X - Y". A DBNull value prints as empty text, but the
		/// separator stays.
		/// </summary>
		public override string GetCaptionSummary(DataRow row)
		{
			return row["UserName"].ToString()+" - "+row["Scope"].ToString();
		}
	}
}
