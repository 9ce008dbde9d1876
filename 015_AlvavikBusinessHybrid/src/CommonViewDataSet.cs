using System;
using System.Data;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Records of several directories and modules in one list (global search, global count, tag
	/// sets): one CommonDisplayTable row per record, filled by EntitiesInfo.MergeIntoCommonView.
	/// </summary>
	[Serializable]
	public class CommonViewDataSet : DataSet
	{
		public const string CommonDisplayTableName = "CommonDisplayTable";

		public CommonViewDataSet()
		{
			this.DataSetName = "CommonViewDataSet";
			DataTable table = new DataTable(CommonDisplayTableName);
			table.Columns.Add("DirectoryName", typeof(string));
			table.Columns.Add("ModuleName", typeof(string));
			table.Columns.Add("TableName", typeof(string));
			table.Columns.Add("IdPk", typeof(int));
			table.Columns.Add("Caption", typeof(string));
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("Description", typeof(string));
			table.Columns.Add("Details", typeof(string));
			this.Tables.Add(table);
		}

		public DataTable CommonDisplayTable
		{
			get { return this.Tables[CommonDisplayTableName]; }
		}
	}
}
