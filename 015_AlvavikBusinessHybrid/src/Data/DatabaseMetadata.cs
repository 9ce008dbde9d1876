using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The DatabaseMetadata table of the system database: one row per directory (its name, caption,
	/// category, collection style, status, database type and versions). DataDirectoryInfo is built
	/// from a row of it.
	/// </summary>
	public class DatabaseMetadata : _DatabaseMetadata
	{
		private const string ActiveStatus = "Active";

		public DatabaseMetadata()
		{
		}

		/// <summary>The collection style of the current row; Undefined when it names none.</summary>
		public ECollectionStyle CollectionStyleEnum
		{
			get
			{
				try { return (ECollectionStyle)Enum.Parse(typeof(ECollectionStyle), s_CollectionStyle.Trim(), true); }
				catch (ArgumentException) { return ECollectionStyle.Undefined; }
			}
		}

		public bool LoadByName(string name)
		{
			Where.Name.Value = name;
			Where.Name.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The directories whose names begin with namePrefix.</summary>
		public bool LoadByNameLike(string namePrefix)
		{
			Where.Name.Value = namePrefix + "%";
			Where.Name.Operator = WhereParameter.Operand.Like;
			return Query.Load();
		}

		/// <summary>The directories named in inClause, a list of quoted names as RedString.GetInClause makes it.</summary>
		public bool LoadByNameInClause(string inClause)
		{
			Where.Name.Value = RedString.Empty(inClause) ? "''" : inClause;
			Where.Name.Operator = WhereParameter.Operand.In;
			return Query.Load();
		}

		/// <summary>The active directories of one category (Collections, Archives, Custom ...).</summary>
		public bool LoadByCategory(string category)
		{
			Where.Category.Value = category;
			Where.Category.Operator = WhereParameter.Operand.Equal;
			Where.Status.Value = ActiveStatus;
			Where.Status.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public bool LoadByCategoryAndCollectionStyle(string category, string collectionStyle)
		{
			Where.CollectionStyle.Value = collectionStyle;
			Where.CollectionStyle.Operator = WhereParameter.Operand.Equal;
			return LoadByCategory(category);
		}

		/// <summary>The directory of the current row.</summary>
		public DataDirectoryInfo GetDataDirectoryInfo()
		{
			return new DataDirectoryInfo(this);
		}

		/// <summary>The directory of that name; null when there is none.</summary>
		public DataDirectoryInfo GetDataDirectoryByName(string name)
		{
			if (!LoadByName(name) || RowCount == 0)
				return null;
			return GetDataDirectoryInfo();
		}

		/// <summary>Adds a row describing a directory.</summary>
		public void AddNew(string name, string caption, ECollectionStyle collectionStyle, string customCollectionSubStyle,
			DatabaseStatus status, string databaseType, string databaseVersion)
		{
			AddNew();
			Name = name;
			Caption = caption;
			CollectionStyle = collectionStyle.ToString();
			CustomCollectionSubStyle = customCollectionSubStyle;
			Status = status.ToString();
			DatabaseType = databaseType;
			DatabaseVersion = databaseVersion;
		}

		/// <summary>As above, with the program version that wrote the directory.</summary>
		public void AddNew(string name, string caption, ECollectionStyle collectionStyle, string customCollectionSubStyle,
			DatabaseStatus status, string databaseType, string databaseVersion, string alvavikVersion)
		{
			AddNew(name, caption, collectionStyle, customCollectionSubStyle, status, databaseType, databaseVersion);
			AlvavikVersion = alvavikVersion;
		}

		/// <summary>Adds a row describing an existing directory, with the given status.</summary>
		public void AddNew(DataDirectoryInfo dataDirectoryInfo, DatabaseStatus status)
		{
			AddNew(dataDirectoryInfo.Name, dataDirectoryInfo.Caption, dataDirectoryInfo.CollectionStyle, dataDirectoryInfo.CustomCollectionSubStyle,
				status, dataDirectoryInfo.DatabaseType.ToString(), dataDirectoryInfo.DatabaseVersion);
			Category = dataDirectoryInfo.Category;
			AlvavikVersion = dataDirectoryInfo.AlvavikVersion == null ? "" : dataDirectoryInfo.AlvavikVersion.ToString();
		}
	}
}
