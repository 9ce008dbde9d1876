/*
 * Manages one user account made of a Users master row and a UserSecurity sister entity that holds
 * that user's rights rows, keyed by user name. Identity and Principal are built lazily from the
 * loaded user and are used by HasRights for permission checks. Saving runs in this order:
 * CustomModifyValuesBeforeSave encodes any new password and copies the user name into the security
 * rows. Save then moves LDAP group membership when the "(group)" part of an "ldap:" full name
 * changes, saves the master through the base class, and saves the security rows. Deleting also
 * removes the user from its LDAP group and its security rows.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class UsersEntities : EntitiesInfo
	{
		private RedIdentity identity;
		private RedPrincipal principal;
		private string newPassword;

		#region AbstractMembers

		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.Users; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.Users; }
		}

		public override string PrimaryKeyColumn
		{
			get { return "UserId"; }
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "UserName"; }
		}

		public override string GetSisterEntityPrimaryKeyColumn(string sisterEntityTableName)
		{
			return "Id";
		}

		public override string CommonViewNameColumn
		{
			get { return "UserFullName"; }
		}

		public override string CommonViewDescriptionColumn
		{
			get { return "UserType"; }
		}

		/// <summary>
		/// When the master row is unchanged, the user still counts as Modified if any sister entity
		/// has an added, modified or deleted row. Each sister's cursor is put back on its original
		/// row after the scan.
		/// </summary>
		public override DataRowState RowState()
		{
			DataRowState rowState = this.MasterEntity.RowState();

			if (rowState == DataRowState.Unchanged)
			{
				DataRow currentRow;
				foreach (BusinessEntity sisterEntity in this.SisterEntities.Values)
				{
					if (sisterEntity.DefaultView != null)
					{
						currentRow = sisterEntity.GetCurrentDataRow();
						sisterEntity.Rewind();
						do
						{
							if (sisterEntity.RowState() == DataRowState.Modified ||
								sisterEntity.RowState() == DataRowState.Added ||
								sisterEntity.RowState() == DataRowState.Deleted)
							{
								rowState = DataRowState.Modified;
								break;
							}
						} while (sisterEntity.MoveNext());

						sisterEntity.MoveToDataRow(currentRow);
					}
				}
			}

			return rowState;
		}

		#endregion AbstractMembers

		#region PublicProperties

		public Users Users
		{
			get { return (Users)this.MasterEntity; }
			set { this.MasterEntity = value; }
		}

		public UserSecurity UserSecurity
		{
			get { return (UserSecurity)this.SisterEntities["usersecurity"]; }
		}

		#endregion PublicProperties

		#region PublicData

		/// <summary>
		/// Expected to hold the full name as it was before editing. Save compares it with the new
		/// name to decide LDAP group moves.
		/// </summary>
		public string UnchangedUserFullName = "";

		#endregion PublicData

		#region Construction

		public UsersEntities()
			: base()
		{
			this.TagKeyField = "UserId";
			// Reclassification on save is turned off for users.
			this.ReclassifyOnSave = false;
		}

		#endregion Construction

		#region AbstractMethods

		protected override BusinessEntity CreateMasterEntity()
		{
			return new Users();
		}

		protected override void CreateSisterEntities()
		{
			BusinessEntity sisterEntity = new UserSecurity();
			this.RegisterSisterEntity(sisterEntity);
		}

		#endregion AbstractMethods

		#region PublicMethods

		public UserSecurity LoadUserSecurity(string scope)
		{
			this.UserSecurity.LimitByScope(scope);
			return this.UserSecurity;
		}

		public UserSecurity AddUserSecurity(string scope)
		{
			this.UserSecurity.AddCopyUsingScope(scope);
			return this.UserSecurity;
		}

		public UserSecurity DeleteUserSecurity(string scope)
		{
			this.UserSecurity.DeleteForThisScope(scope);
			return this.UserSecurity;
		}

		#endregion PublicMethods

		#region LoginMethods

		public RedIdentity Identity
        {
            get
            {
                // With no user loaded, the cached identity is dropped. Otherwise it is rebuilt
                // only when the loaded user name differs from the cached one.
                if (this.Users != null && this.Users.RowCount != 0)
				{
					if ((this.identity == null) ||
						(this.identity.Name != this.Users.s_UserName))
					{
						this.identity = new RedIdentity(this.Users.s_UserName);
                    }
				}
				else
				{
					this.identity = null;
				}

				return this.identity;
            }
		}

		public RedPrincipal Principal
		{
			get
			{
				if ((this.Identity != null))
				{
					// The principal is rebuilt whenever Identity returns a different identity than
					// the one it was made for. Identity returns a different one when the user name
					// changes.
					if ((this.principal == null) ||
						(this.principal.Identity != this.Identity))
					{
						this.principal = RedSecurity.CreatePrincipal(this.Identity, this.Users);
					}
				}
				else
				{
					this.principal = null;
				}

				return this.principal;
			}
		}

		/// <summary>
		/// A right of the loaded user that is not tied to one table.
		/// </summary>
		public bool HasRights(string scope, ESecurityRights right)
		{
			return this.HasRights(scope, right, null);
		}

		public bool HasRights(string scope, ESecurityRights right, string alias)
		{
			// With no user loaded there is no principal, so every right is denied.
			if (this.Principal == null)
            {
                return false;
            }

            return this.Principal.HasRights(scope, right, alias);
		}

		#endregion LoginMethods

		#region EditMethods

		public override void LoadByPrimaryKey(object primaryKey)
		{
			// Security rows are fetched by user name, not by UserId, so the master must be loaded
			// first.
			this.Users.LoadByPrimaryKey((int)primaryKey);
			this.UserSecurity.GetByUserName(this.Users.s_UserName);
		}

		public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			// Always returns true, whether or not a user with that name was found.
			this.Users.GetByUserName((string)readablePrimaryKey);
			return true;
		}

		public override string GetCaptionSummary(DataRow row)
		{
			// For example, UserName "admin" and UserFullName "Site Administrator" give "admin
			// (Site Administrator)".
			return row["UserName"].ToString() + " (" + row["UserFullName"].ToString() + ")";
		}

		public override void BeginEdit()
		{
			this.MasterEntity.BeginEdit();
			// The security entity's edit is skipped when its current row is deleted.
			if (this.UserSecurity.RowState() != DataRowState.Deleted)
			{
				this.UserSecurity.BeginEdit();
			}
		}

		public override void EndEdit()
		{
			this.MasterEntity.EndEdit();
			if (this.UserSecurity.RowState() != DataRowState.Deleted)
			{
				this.UserSecurity.EndEdit();
			}
		}

		public string NewPassword
		{
			get { return this.newPassword; }
			set { this.newPassword = value; }
		}

		public override bool Delete(DataDirectoryInfo dataDirectoryInfo, DataRow masterEntityRow)
		{
			string userFullName = masterEntityRow["UserFullName"].ToString();

			// The "ldap:" check ignores case. The group is the text after the first "(" and up to
			// the next ")", or to the end if there is none. For example, "LDAP: Staff (Curators)"
			// gives the group "Curators".
			if (userFullName.ToLower().IndexOf("ldap:") > -1
				&& userFullName.IndexOf("(") > -1)
			{
				userFullName = userFullName.Substring(userFullName.IndexOf("(") + 1);
				if (userFullName.IndexOf(")") > -1)
				{
					userFullName = userFullName.Substring(0, userFullName.IndexOf(")"));
				}

				string msg = "";
				RedLDAPFunctions.RemoveUserFromGroup(userFullName, ref msg);
			}

			return base.Delete(dataDirectoryInfo, masterEntityRow);
		}

		public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
		{
			base.CustomModifyValuesBeforeSave(dataDirectoryInfo);

			// The password is encoded only when a new one was set, with the upper-cased user name
			// passed to Encode. Otherwise the stored value is left as is.
			if (!RedString.Empty(this.newPassword))
			{
				this.Users.s_DotNetEncryptedPassword =
					RedSecurity.Encode(this.newPassword, this.Users.s_UserName.ToUpper());
			}

			this.UserSecurity.Rewind();
			do
			{
				// Every security row gets the current user name, so a rename carries over to the
				// rights rows.
				this.UserSecurity.s_UserName = this.Users.s_UserName;
                this.UserSecurity.ForceGeneralRights(this.UserSecurity.GeneralRights);
			} while (this.UserSecurity.MoveNext());
		}

		public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
		{
			string dataViewRowFilter = string.Empty;

            if (this.UserSecurity != null &&
                this.UserSecurity.DefaultView != null)
            {
                // Pending edits are ended first. The row filter is then cleared so the save sees
                // every security row, and it is put back at the end.
                if (this.UserSecurity.RowState() != DataRowState.Deleted)
                {
                    this.UserSecurity.EndEdit();
                }

                dataViewRowFilter = this.UserSecurity.DefaultView.RowFilter;
                this.UserSecurity.DefaultView.RowFilter = string.Empty;
            }

			// LDAP membership is synced only when an LDAP server is configured. The old and new
			// groups are parsed from the full names the same way as in Delete.
			if (SystemOptions.Instance.LDAPServer != string.Empty)
			{
				string newUserFullName = this.MasterEntity.GetCurrentDataRow()["UserFullName"].ToString();
				string currentGroup = "";
				string newGroup = "";

				if (newUserFullName.ToLower().IndexOf("ldap:") > -1
					&& newUserFullName.IndexOf("(") > -1)
				{
					newGroup = newUserFullName.Substring(newUserFullName.IndexOf("(") + 1);
					if (newGroup.IndexOf(")") > -1)
					{
						newGroup = newGroup.Substring(0, newGroup.IndexOf(")"));
					}
				}
				if (this.UnchangedUserFullName.ToLower().IndexOf("ldap:") > -1
					&& this.UnchangedUserFullName.IndexOf("(") > -1)
				{
					currentGroup = this.UnchangedUserFullName.Substring(this.UnchangedUserFullName.IndexOf("(") + 1);
					if (currentGroup.IndexOf(")") > -1)
					{
						currentGroup = currentGroup.Substring(0, currentGroup.IndexOf(")"));
					}
				}

				string msg = "";

				// For example, changing "LDAP (Staff)" to "LDAP (Curators)" removes the user from
				// Staff and adds them to Curators. An empty side is skipped.
				if (currentGroup != newGroup)
				{
					if (currentGroup != string.Empty)
					{
						RedLDAPFunctions.RemoveUserFromGroup(currentGroup, ref msg);
					}

					if (newGroup != string.Empty)
					{
						RedLDAPFunctions.AddUserToGroup(newGroup, ref msg);
					}
				}
			}

			base.Save(dataDirectoryInfo, userName, reclassifyInSeparateThread, forceSave, ignoreChangeByAndChangeDate);

			if (this.UserSecurity == null ||
				this.UserSecurity.DefaultView == null)
			{
				return;
			}

			// There is nothing to save when no security rows exist and the current row is not
			// newly added.
			if (this.UserSecurity.RowCount == 0 &&
				this.UserSecurity.RowState() != DataRowState.Added)
            {
                return;
            }

			this.UserSecurity.Rewind();
			do
			{
				// Null values in each row are replaced before the row's edit is ended and the rows
				// are saved.
				ReplaceNullValues(this.UserSecurity);
				this.UserSecurity.EndEdit();
			} while (this.UserSecurity.MoveNext());

			this.UserSecurity.Save();
			this.UserSecurity.DefaultView.RowFilter = dataViewRowFilter;
		}

		protected override bool DeleteCustomDependentData(DataDirectoryInfo dataDirectoryInfo, int primaryKeyValue)
		{
			Users users = new Users();
			users.ConnectionString = dataDirectoryInfo.ConnectionString;
			users.LoadByPrimaryKey(primaryKeyValue);
			// Returns false unless exactly one user has that key, so no security rows are deleted
			// on a missing or ambiguous key.
			if (users.RowCount != 1)
			{
				return false;
			}

			UserSecurity userSecurity = new UserSecurity();
			userSecurity.ConnectionString = dataDirectoryInfo.ConnectionString;
			userSecurity.GetByUserName(users.UserName);
			userSecurity.DeleteAll();
			userSecurity.Save();

			return true;
		}

		/// <summary>
		/// A new user starts with its security rows cleared and one new global row.
		/// </summary>
		public override void AddNew(string userName)
		{
			base.AddNew(userName);
			this.UserSecurity.FlushData();
			this.UserSecurity.AddNewGlobal();
		}

		/// <summary>
		/// Returns false if the base copy fails or no security rows exist for the copied user name.
		/// Otherwise the copy gets a fresh set of security rows loaded from them, using the same
		/// add-then-mark-deleted setup as in NagpraEntities, keyed on Id.
		/// </summary>
		public override bool AddNewCopy(int originalPrimaryKeyValue, string userName)
		{
			if (base.AddNewCopy(originalPrimaryKeyValue, userName))
			{
				UserSecurity sourceUserSecurity = new UserSecurity();
				sourceUserSecurity.ConnectionString = this.ConnectionString;
				sourceUserSecurity.GetByUserName(this.Users.UserName);
				if (sourceUserSecurity.RowCount == 0)
				{
					return false;
				}

				this.UserSecurity.FlushData();
				this.UserSecurity.AddNew();
				this.UserSecurity.MarkAsDeleted();
				int tempId = -1;
				this.UserSecurity.DefaultView.Table.PrimaryKey =
					new DataColumn[] { this.UserSecurity.DefaultView.Table.Columns["Id"] };
				this.UserSecurity.DefaultView.Table.BeginLoadData();
				sourceUserSecurity.Rewind();
				do
				{
					this.UserSecurity.DefaultView.Table.LoadDataRow(
						sourceUserSecurity.CreateDataLoadObject(this.UserSecurity.DefaultView.Table, "Id", -1, ref tempId),
						false);
				} while (sourceUserSecurity.MoveNext());
				this.UserSecurity.DefaultView.Table.EndLoadData();

				return true;
			}

			return false;
		}

		#endregion EditMethods
	}
}
