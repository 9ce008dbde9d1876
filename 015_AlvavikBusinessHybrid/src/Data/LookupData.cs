using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The tblfile table: the authority (lookup) lists. Each row is one value (tbl_value) of one
	/// list (tbl_key) with its description (tbl_desc); a description of the form "text = code"
	/// carries a code after the '='.
	/// </summary>
	public class LookupData : _tblfile
	{
		public LookupData()
		{
		}

		/// <summary>
		/// A lookup over another table with the tblfile layout (a field's LinkSourceReference).
		/// </summary>
		public LookupData(string sourceReference)
		{
			if (!RedString.Empty(sourceReference))
			{
				this.QuerySource = sourceReference.Trim();
				this.MappingName = sourceReference.Trim();
			}
		}

		/// <summary>All values of one list, in value order.</summary>
		public bool LoadByLookupKey(string lookupKey)
		{
			Where.Tbl_key.Value = lookupKey;
			Where.Tbl_key.Operator = WhereParameter.Operand.Equal;
			Query.AddOrderBy(ColumnNames.Tbl_value, WhereParameter.Dir.ASC);
			return Query.Load();
		}

		/// <summary>One value of one list; false when the list has no such value.</summary>
		public bool LoadByLookupKeyValue(string lookupKey, string value)
		{
			Where.Tbl_key.Value = lookupKey;
			Where.Tbl_key.Operator = WhereParameter.Operand.Equal;
			Where.Tbl_value.Value = value;
			Where.Tbl_value.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The text after the first '=' of the current row's description, trimmed; "" without one.</summary>
		public string GetStringAfterEqualsInTblDesc()
		{
			return AfterEquals(s_Tbl_desc);
		}

		/// <summary>
		/// The archives record type that a category value stands for: the code after '=' in its
		/// description, else the description, else the value itself.
		/// </summary>
		public string GetArchivesTypeValue()
		{
			string type = GetStringAfterEqualsInTblDesc();
			if (RedString.Empty(type))
				type = s_Tbl_desc.Trim();
			if (RedString.Empty(type))
				type = s_Tbl_value.Trim();
			return type;
		}

		/// <summary>
		/// Loads the list lookupKey of directory through the directory's lookup cache and hands back
		/// the cached holder; every handler of the same list shares its rows and its updates.
		/// sortByDescription orders the rows by description instead of by value.
		/// </summary>
		public LookupDataCached LoadLookupFieldCached(DataDirectoryInfo directory, string lookupKey, bool sortByDescription)
		{
			RedDataCache cache = directory.Redirects[EntityTableNames.Tblfile.ToString()].CachedData;
			string cacheKey = LookupDataCached.CalculateCacheKey(lookupKey) + "|" + this.MappingName + "|" + sortByDescription.ToString()
				+ (Query.WhereParameterAlreadyExist(ColumnNames.Tbl_mem) ? "|filtered" : "");
			LookupDataCached cached = cache == null ? null : cache.GetCacheDataObject(cacheKey) as LookupDataCached;
			if (cached == null)
			{
				cached = new LookupDataCached(this, lookupKey, cacheKey, sortByDescription);
				cached.RefreshLoadedData(directory);
				if (cache != null)
					cache.CacheDataObject(cached);
			}
			return cached;
		}

		/// <summary>The description of value in list lookupKey of the directory; "" when there is none.</summary>
		public static string GetLookupValue(DataDirectoryInfo dataDirectoryInfo, string lookupKey, string value)
		{
			LookupData lookupData = new LookupData();
			lookupData.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];
			if (!lookupData.LoadByLookupKeyValue(lookupKey, value))
				return "";
			return lookupData.s_Tbl_desc;
		}

		/// <summary>
		/// The value of list lookupKey whose description carries specialValue after its '='
		/// (a MARC code mapped back to the catalogue value); "" when none does.
		/// </summary>
		public static string GetTblValueFromSpecialValueTblDesc(DataDirectoryInfo dataDirectoryInfo, string lookupKey, string specialValue)
		{
			LookupData lookupData = new LookupData();
			lookupData.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];
			if (!lookupData.LoadByLookupKey(lookupKey))
				return "";
			string wanted = (specialValue ?? "").Trim();
			do
			{
				if (string.Compare(lookupData.GetStringAfterEqualsInTblDesc(), wanted, true) == 0)
					return lookupData.s_Tbl_value;
			} while (lookupData.MoveNext());
			return "";
		}

		/// <summary>
		/// The list key of a field's authority (the override when one is given, else the field's
		/// own key) and the directory whose lookup table holds it (the table may be shared from
		/// another directory).
		/// </summary>
		public static void GetAuthorityTableDatabaseAndKey(FieldMetadata fieldMetadata, string overRideAuthority, ref DataDirectoryInfo dataDirectoryInfo, out string key)
		{
			key = RedString.Empty(overRideAuthority) ? fieldMetadata.AuthorityTableKeyToUse : overRideAuthority;
			string table = RedString.Empty(fieldMetadata.LinkSourceReference) ? EntityTableNames.Tblfile.ToString() : fieldMetadata.LinkSourceReference;
			if (dataDirectoryInfo != null)
				dataDirectoryInfo = dataDirectoryInfo.Redirects[table];
		}

		/// <summary>
		/// As above for a bare authority key: the key value to filter tbl_key by, and the directory
		/// whose lookup table (tblfile, perhaps shared) holds it.
		/// </summary>
		public static void GetAuthorityTableDatabaseAndKey(string authorityKey, out string key, ref DataDirectoryInfo dataDirectoryInfo)
		{
			key = authorityKey;
			if (dataDirectoryInfo != null)
				dataDirectoryInfo = dataDirectoryInfo.Redirects[EntityTableNames.Tblfile.ToString()];
		}

		private static string AfterEquals(string text)
		{
			if (text == null)
				return "";
			int pos = text.IndexOf('=');
			return pos < 0 ? "" : text.Substring(pos + 1).Trim();
		}
	}

	/// <summary>
	/// One authority list held in a directory's lookup cache: the loaded rows (with the "Shortened"
	/// column, the trimmed value that controls store) and the event raised when they are reloaded.
	/// </summary>
	public class LookupDataCached : ICacheDataObject
	{
		private LookupData lookupData;
		private readonly string lookupKey;
		private readonly string cacheKey;
		private readonly bool sortByDescription;

		public LookupDataCached(LookupData lookupData, string lookupKey, string cacheKey, bool sortByDescription)
		{
			this.lookupData = lookupData;
			this.lookupKey = lookupKey;
			this.cacheKey = cacheKey;
			this.sortByDescription = sortByDescription;
		}

		/// <summary>The key under which the lists of one authority key are refreshed together.</summary>
		public static string CalculateCacheKey(string lookupKey)
		{
			return "TBLFILE:" + (lookupKey ?? "").Trim().ToUpper();
		}

		public LookupData LookupData
		{
			get { return lookupData; }
		}

		public object CacheData
		{
			get { return lookupData; }
		}

		public string CacheKey
		{
			get { return cacheKey; }
		}

		public string TriggerRefreshDataKey
		{
			get { return CalculateCacheKey(lookupKey); }
		}

		private event EventHandler dataUpdated;
		public event EventHandler DataUpdated
		{
			add { dataUpdated += value; }
			remove { dataUpdated -= value; }
		}

		public bool HasUpdateEvents
		{
			get { return dataUpdated != null; }
		}

		/// <summary>
		/// Loads the list again (keeping any filter the first loader set on the Where clause) and
		/// tells the subscribers.
		/// </summary>
		public object RefreshLoadedData(DataDirectoryInfo dataDirectory)
		{
			LookupData fresh = new LookupData(lookupData.MappingName);
			fresh.ConnectionString = dataDirectory == null ? lookupData.ConnectionString : dataDirectory.ConnectionStrings[lookupData.MappingName];
			fresh.Where.Tbl_key.Value = lookupKey;
			fresh.Where.Tbl_key.Operator = WhereParameter.Operand.Equal;
			if (lookupData.Query.WhereParameterAlreadyExist(LookupData.ColumnNames.Tbl_mem))
			{
				fresh.Where.Tbl_mem.Value = lookupData.Where.Tbl_mem.Value;
				fresh.Where.Tbl_mem.Operator = lookupData.Where.Tbl_mem.Operator;
			}
			fresh.Query.AddOrderBy(sortByDescription ? LookupData.ColumnNames.Tbl_desc : LookupData.ColumnNames.Tbl_value, WhereParameter.Dir.ASC);
			fresh.Query.Load();
			if (fresh.DataTable != null && !fresh.DataTable.Columns.Contains("Shortened"))
				fresh.DataTable.Columns.Add(new DataColumn("Shortened", typeof(string), "TRIM(" + LookupData.ColumnNames.Tbl_value + ")"));
			lookupData = fresh;
			if (dataUpdated != null)
				dataUpdated(this, EventArgs.Empty);
			return lookupData;
		}
	}
}
