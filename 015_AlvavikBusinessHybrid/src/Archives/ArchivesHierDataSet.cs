using System;
using System.Data;

namespace Alvavik.BusinessHybrid.Archives
{
	/// <summary>
	/// The rows of an archives (or archaeology) hierarchy tree: one ArchivesTree row per record,
	/// with its level, its numbers, its title and its parent, as the *Data classes merge them in
	/// (MergeIntoArchivesTreeData).
	/// </summary>
	[Serializable]
	public class ArchivesHierDataSet : DataSet
	{
		private ArchivesTreeDataTable archivesTree;

		public ArchivesHierDataSet()
		{
			this.DataSetName = "ArchivesHierDataSet";
			this.archivesTree = new ArchivesTreeDataTable();
			this.Tables.Add(this.archivesTree);
		}

		public ArchivesTreeDataTable ArchivesTree
		{
			get { return this.archivesTree; }
		}

		public class ArchivesTreeDataTable : TypedTableBase<ArchivesTreeRow>
		{
			public ArchivesTreeDataTable()
			{
				this.TableName = "ArchivesTree";
				this.Columns.Add("Record_id", typeof(int));
				this.Columns.Add("Title", typeof(string));
				this.Columns.Add("ModuleName", typeof(string));
				this.Columns.Add("ArchiveLevel", typeof(int));
				this.Columns.Add("EntityTableName", typeof(string));
				this.Columns.Add("MyLevelNbr", typeof(string));
				this.Columns.Add("ArchivalNbr", typeof(string));
				this.Columns.Add("ParentID", typeof(int));
				this.Columns.Add("ParentTableName", typeof(string));
				this.Columns.Add("DirectoryName", typeof(string));
				this.Columns.Add("ReadableKeySummary", typeof(string));
				this.Columns.Add("Group_Nbr", typeof(string));
				this.Columns.Add("Series_Nbr", typeof(string));
				this.Columns.Add("FileUnit_Nbr", typeof(string));
				this.Columns.Add("Biblio_Nbr", typeof(string));
			}

			public int Count
			{
				get { return this.Rows.Count; }
			}

			public DataColumn Record_idColumn
			{
				get { return this.Columns["Record_id"]; }
			}

			public DataColumn ArchivalNbrColumn
			{
				get { return this.Columns["ArchivalNbr"]; }
			}

			public ArchivesTreeRow this[int index]
			{
				get { return (ArchivesTreeRow)this.Rows[index]; }
			}

			protected override Type GetRowType()
			{
				return typeof(ArchivesTreeRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ArchivesTreeRow(builder);
			}

			protected override DataTable CreateInstance()
			{
				return new ArchivesTreeDataTable();
			}
		}

		public class ArchivesTreeRow : DataRow
		{
			protected internal ArchivesTreeRow(DataRowBuilder builder)
				: base(builder)
			{
			}

			private string GetText(string column)
			{
				return this[column] is DBNull ? string.Empty : (string)this[column];
			}

			public int Record_id
			{
				get { return (int)this["Record_id"]; }
				set { this["Record_id"] = value; }
			}

			public string Title
			{
				get { return GetText("Title"); }
				set { this["Title"] = value; }
			}

			public int ArchiveLevel
			{
				get { return this["ArchiveLevel"] is DBNull ? 0 : (int)this["ArchiveLevel"]; }
				set { this["ArchiveLevel"] = value; }
			}

			public string MyLevelNbr
			{
				get { return GetText("MyLevelNbr"); }
				set { this["MyLevelNbr"] = value; }
			}

			public string ArchivalNbr
			{
				get { return GetText("ArchivalNbr"); }
				set { this["ArchivalNbr"] = value; }
			}

			public string Group_Nbr
			{
				get { return GetText("Group_Nbr"); }
				set { this["Group_Nbr"] = value; }
			}

			public string Series_Nbr
			{
				get { return GetText("Series_Nbr"); }
				set { this["Series_Nbr"] = value; }
			}

			public string FileUnit_Nbr
			{
				get { return GetText("FileUnit_Nbr"); }
				set { this["FileUnit_Nbr"] = value; }
			}

			public string Biblio_Nbr
			{
				get { return GetText("Biblio_Nbr"); }
				set { this["Biblio_Nbr"] = value; }
			}

			public string EntityTableName
			{
				get { return GetText("EntityTableName"); }
				set { this["EntityTableName"] = value; }
			}
		}
	}
}
