using System;
using System.Data;

namespace Alvavik.BusinessHybrid.Security
{
	/// <summary>
	/// The rows of the user security profiles report: one UserSecurity row per user and scope
	/// with its rights, and the ModuleSecurity rows of its module permissions.
	/// </summary>
	[Serializable]
	public class DataSet_UserSecurityProfile2 : DataSet
	{
		private UserSecurityDataTable userSecurity;
		private ModuleSecurityDataTable moduleSecurity;

		public DataSet_UserSecurityProfile2()
		{
			this.DataSetName = "DataSet_UserSecurityProfile2";
			this.userSecurity = new UserSecurityDataTable();
			this.moduleSecurity = new ModuleSecurityDataTable();
			this.Tables.Add(this.userSecurity);
			this.Tables.Add(this.moduleSecurity);
		}

		public UserSecurityDataTable UserSecurity
		{
			get { return this.userSecurity; }
		}

		public ModuleSecurityDataTable ModuleSecurity
		{
			get { return this.moduleSecurity; }
		}

		public class UserSecurityDataTable : TypedTableBase<UserSecurityRow>
		{
			private static readonly string[] BoolColumns = new string[] { "DeacAdmin", "Financial", "Reports", "LockedTables",
				"ModifyAll", "QuickEntry", "PublicSearch", "AuthorityTables", "ConservationLab", "FieldHelp", "ChangeLabels",
				"Lexicon" };

			public UserSecurityDataTable()
			{
				this.TableName = "UserSecurity";
				this.Columns.Add("UserName", typeof(string));
				this.Columns.Add("Scope", typeof(string));
				this.Columns.Add("GeneralRights", typeof(string));
				this.Columns.Add("Groups", typeof(string));
				this.Columns.Add("Functions", typeof(string));
				foreach (string column in BoolColumns)
					this.Columns.Add(column, typeof(bool));
				this.Columns.Add("UserFullName", typeof(string));
				this.Columns.Add("UserType", typeof(string));
				this.Columns.Add("Circulation", typeof(bool));
				this.Columns.Add("ImportExport", typeof(bool));
			}

			public UserSecurityRow AddUserSecurityRow(string userName, string scope, string generalRights, string groups, string functions,
				bool deacAdmin, bool financial, bool reports, bool lockedTables, bool modifyAll, bool quickEntry, bool publicSearch,
				bool authorityTables, bool conservationLab, bool fieldHelp, bool changeLabels, bool lexicon,
				string userFullName, string userType, bool circulation, bool importExport)
			{
				UserSecurityRow row = (UserSecurityRow)this.NewRow();
				row.ItemArray = new object[] { userName, scope, generalRights, groups, functions, deacAdmin, financial, reports,
					lockedTables, modifyAll, quickEntry, publicSearch, authorityTables, conservationLab, fieldHelp, changeLabels,
					lexicon, userFullName, userType, circulation, importExport };
				this.Rows.Add(row);
				return row;
			}

			protected override Type GetRowType()
			{
				return typeof(UserSecurityRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new UserSecurityRow(builder);
			}

			protected override DataTable CreateInstance()
			{
				return new UserSecurityDataTable();
			}
		}

		public class UserSecurityRow : DataRow
		{
			protected internal UserSecurityRow(DataRowBuilder builder)
				: base(builder)
			{
			}

			public string UserName
			{
				get { return (string)this["UserName"]; }
				set { this["UserName"] = value; }
			}

			public string Scope
			{
				get { return (string)this["Scope"]; }
				set { this["Scope"] = value; }
			}
		}

		public class ModuleSecurityDataTable : TypedTableBase<ModuleSecurityRow>
		{
			public ModuleSecurityDataTable()
			{
				this.TableName = "ModuleSecurity";
				this.Columns.Add("UserName", typeof(string));
				this.Columns.Add("Scope", typeof(string));
				this.Columns.Add("MasterTable", typeof(string));
				this.Columns.Add("Module", typeof(string));
				this.Columns.Add("Full", typeof(bool));
				this.Columns.Add("View", typeof(bool));
				this.Columns.Add("Modify", typeof(bool));
				this.Columns.Add("Add", typeof(bool));
				this.Columns.Add("Delete", typeof(bool));
			}

			public ModuleSecurityRow AddModuleSecurityRow(string userName, string scope, string masterTable, string module,
				bool full, bool view, bool modify, bool add, bool delete)
			{
				ModuleSecurityRow row = (ModuleSecurityRow)this.NewRow();
				row.ItemArray = new object[] { userName, scope, masterTable, module, full, view, modify, add, delete };
				this.Rows.Add(row);
				return row;
			}

			protected override Type GetRowType()
			{
				return typeof(ModuleSecurityRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ModuleSecurityRow(builder);
			}

			protected override DataTable CreateInstance()
			{
				return new ModuleSecurityDataTable();
			}
		}

		public class ModuleSecurityRow : DataRow
		{
			protected internal ModuleSecurityRow(DataRowBuilder builder)
				: base(builder)
			{
			}
		}
	}
}
