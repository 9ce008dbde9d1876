using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The NormalizationXref table: how the fields (and lookup-table data) of a client's legacy
	/// directories map onto this program's tables during an upgrade, per client system, collection
	/// style (two-letter code) and custom sub-style. The import works on one shared instance loaded
	/// for the destination directory; InitialRowFilter keeps its view to the rows of that directory.
	/// </summary>
	public class NormalizationXrefData : _NormalizationXref
	{
		/// <summary>Where data kept for a lookup-table import is filed.</summary>
		public enum DataForTblFileScopes { Project, Database, CollectionStyle, ProjectCategory, Global, Per_file, Year_file }

		/// <summary>What an ImportTblFile rule does with the legacy lookup rows.</summary>
		public enum ImportTblFileActions { None, AddRecordIfMissing, AddRecordsFromData, ChangeKeyValues, DeleteAndAddRecordsFromData, DeleteByKeyValue, UpdateRecordsToUpperCase }

		/// <summary>When an ImportTblFile rule adds a row.</summary>
		public enum ImportTblFileConditions { None, KeyAndValueMissing }

		private static NormalizationXrefData instance;
		private static string instanceDirectory;
		private static string initialRowFilter = string.Empty;

		public NormalizationXrefData()
		{
		}

		/// <summary>The rows loaded by Initialize for the current destination directory; null before.</summary>
		public static NormalizationXrefData Instance
		{
			get { return instance; }
		}

		/// <summary>The filter that limits Instance's view to the destination directory's rows; callers AND theirs to it.</summary>
		public static string InitialRowFilter
		{
			get { return initialRowFilter; }
		}

		/// <summary>
		/// Loads the cross-reference of the directory (once per directory) and sets InitialRowFilter
		/// to its collection style and sub-style.
		/// </summary>
		public static void Initialize(DataDirectoryInfo destinationDirectoryInfo)
		{
			if (destinationDirectoryInfo == null)
				return;
			if (instance != null && string.Compare(instanceDirectory, destinationDirectoryInfo.Name, true) == 0)
				return;
			NormalizationXrefData data = new NormalizationXrefData();
			data.ConnectionString = destinationDirectoryInfo.ConnectionStrings[data.MappingName];
			data.LoadAll();
			instance = data;
			instanceDirectory = destinationDirectoryInfo.Name;
			initialRowFilter = DirectoryFilter(destinationDirectoryInfo);
		}

		/// <summary>The rows of one client system.</summary>
		public bool LoadByClientSystemId(int clientSystemId)
		{
			Where.ClientSystemId.Value = clientSystemId;
			Where.ClientSystemId.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The rows of one client system for the collection style of a directory (all its rows when there is no directory).</summary>
		public bool LoadByClientSystemIdDirectory(int clientSystemId, DataDirectoryInfo dataDirectoryInfo)
		{
			Where.ClientSystemId.Value = clientSystemId;
			Where.ClientSystemId.Operator = WhereParameter.Operand.Equal;
			if (dataDirectoryInfo != null)
			{
				Where.CollectionStyles.Value = new CollectionStyleItem(dataDirectoryInfo.CollectionStyle).TwoLetterCode;
				Where.CollectionStyles.Operator = WhereParameter.Operand.Equal;
			}
			return Query.Load();
		}

		/// <summary>Rows of the directory's collection style, for its sub-style or for every sub-style ("All" or none given).</summary>
		private static string DirectoryFilter(DataDirectoryInfo directory)
		{
			string style = new CollectionStyleItem(directory.CollectionStyle).TwoLetterCode;
			string subStyle = directory.CustomCollectionSubStyle ?? string.Empty;
			return "CollectionStyles = '" + style.Replace("'", "''") + "' and (CustomCollectionSubStyles = '" + subStyle.Replace("'", "''")
				+ "' or CustomCollectionSubStyles = 'All' or CustomCollectionSubStyles = '' or CustomCollectionSubStyles is null)";
		}
	}
}
