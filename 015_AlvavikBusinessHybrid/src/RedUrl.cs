using System;
using System.Text;
using Red = Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary> Encapsulates the Alvavik URL format.
	/// </summary>
	/// <remarks>
	/// The format for a Alvavik URL for a record is:   red://<directory>/<table>?pk=<primarykey>
	/// red:  Required for external browsing.
	/// //  Required for external browsing.
	/// Directory is directory name, e.g. "PHYSCHEM"
	/// Table is spreadsheet table name, e.g. "SPECTRUM"
	/// 
	/// &lt;directory&gt; and &lt;table&gt; are treated case-insensitively, but the resulting URL is converted to lower-case characters.
	/// </remarks>
	public class RedUrl
	{
		public const string RedUrlTypeText = "red:";
		public const string PrimaryKeyOptionText = "pk";
		public const string SupplementalNameOptionText = "suppname";
		public const string SupplementalNumberOptionText = "suppnbr";
		public const string NullText = "[null]";

		public DataDirectoryInfo DirectoryInfo
		{
			get { return directoryInfo; }
		}

		public string TableName
		{
			get { return tableName; }
		}

		public object PrimaryKeyValue
		{
			get { return primaryKeyValue; }
		}

		public string Url
		{
			get
			{
				// The cache is filled once and the fields have no setters, so it stays consistent.
				// After the string constructor it holds the caller's text as given, not
				// lower-cased; a null string yields just "red:".
				if (url == null)
				{
					StringBuilder urlBuilder = new StringBuilder();
					urlBuilder.Append(RedUrlTypeText);
					// Each part depends on the one before it: the table needs a directory, and the
					// options need a table.
					if (directoryInfo != null)
					{
						urlBuilder.Append("//" + directoryInfo.Name);
						if (tableName != null)
						{
							urlBuilder.Append("/" + tableName);
							bool questionMarkAdded = false;
							if (supplementalName != null)
							{
								AddQuestionMarkIfNecessary(urlBuilder, ref questionMarkAdded);
								urlBuilder.Append("suppname=" + supplementalName);
							}
							// -1 is the value used for "no supplemental number", both here and in
							// ExtractUrlInfo.
							if (supplementalNumber != -1)
							{
								AddQuestionMarkIfNecessary(urlBuilder, ref questionMarkAdded);
								urlBuilder.Append("suppnbr=" + supplementalNumber.ToString());
							}
							if (primaryKeyValue != null)
							{
								AddQuestionMarkIfNecessary(urlBuilder, ref questionMarkAdded);
								urlBuilder.Append("pk=" + primaryKeyValue.ToString());
							}
						}
					}
					// Lower-casing applies to the whole result, including the supplemental name
					// and key text.
					url = urlBuilder.ToString().ToLower();
				}
				return url;
			}
		}

		/// <summary>
		/// The flag is passed by ref so that only the first option written gets the leading "?".
		/// </summary>
		private void AddQuestionMarkIfNecessary(StringBuilder urlBuilder, ref bool questionMarkAdded)
		{
			if (!questionMarkAdded)
			{
				urlBuilder.Append("?");
				questionMarkAdded = true;
			}
		}

		/// <summary>
		/// Joins a two-letter collection code, the first three table characters and the key padded
		/// to six digits, using "?" fillers for missing parts. For example, table "SPECTRUM" with
		/// key 42 gives "spe000042" after the code. PadLeft does not shorten keys longer than six
		/// digits.
		/// </summary>
		public string MarcControlNumber
		{
			get
			{
				StringBuilder urlBuilder = new StringBuilder();
        if ( directoryInfo != null )
        {
          urlBuilder.Append(
            CollectionStyleItem.GetTwoLetterCode( directoryInfo.CollectionStyle ) );
        }
        else
        {
        	urlBuilder.Append("??");
        }
        if ( tableName != null )
        {
          // The table name must have at least three characters, or Substring throws.
          urlBuilder.Append(tableName.Substring(0,3));
        }
        else
        {
        	urlBuilder.Append("???");
        }
				if (primaryKeyValue != null)
				{
					urlBuilder.Append(primaryKeyValue.ToString().PadLeft(6, '0'));
				}
        else
        {
          urlBuilder.Append("??????");
        }
        return urlBuilder.ToString().ToLower();
			}
		}

		public static void ExtractUrlInfo(string url, 
			out DataDirectoryInfo directoryInfo, out string tableName, out object primaryKeyValue,
			out string supplementalName, out int supplementalNumber
			)
		{
			// Every output is reset first, so each early return leaves the remaining parts empty
			// (null or -1).
			directoryInfo = null;
			tableName = null;
			primaryKeyValue = null;
			supplementalName = null;
			supplementalNumber = -1;
			if (url == null)
				return;
			// The scheme is not checked; anything before the first "//" is ignored.
			int doubleSlashIndex = url.IndexOf("//");
			if (doubleSlashIndex == -1)
				return;
			int directoryNameStartIndex = doubleSlashIndex+2;
			int tableNameStartIndex = url.IndexOf("/", directoryNameStartIndex);
			string directoryName = null;
			if (tableNameStartIndex == -1)
			{
				directoryName = url.Substring(directoryNameStartIndex, url.Length-directoryNameStartIndex);
			}
			else
			{
				directoryName = url.Substring(directoryNameStartIndex, tableNameStartIndex - directoryNameStartIndex);
			}
			// A null lookup result ends parsing, so the table and options are only read for a
			// known directory.
			directoryInfo = SystemMetadata.Instance[directoryName];
			// A trailing "/" counts as having no table name.
			if (tableNameStartIndex == -1 || 
				tableNameStartIndex == url.Length - 1 || 
				directoryInfo == null
				)
				// No table name after last '/' found, or unknown directory.
				return;
			int endOfTableIndex = tableNameStartIndex + 1;
			int startOfOptionsListIndex = url.IndexOf("?", endOfTableIndex);
			if (startOfOptionsListIndex == -1)
			{
				tableName = url.Substring(endOfTableIndex, url.Length - endOfTableIndex);
			}
			else
			{
				tableName = url.Substring(endOfTableIndex, startOfOptionsListIndex - endOfTableIndex);
			}

			if (startOfOptionsListIndex == -1)
				return;

			string[] urlOptions = Red.RedString.Split(url.Substring(startOfOptionsListIndex + 1), ",");
			foreach (string urlOption in urlOptions)
			{
				int equalSignIndex = urlOption.IndexOf("=");
				if (equalSignIndex != -1)
				{
					string optionKey = urlOption.Substring(0, equalSignIndex).ToLower();
					string optionValue = Red.RedString.GetValueInQuotes(urlOption.Substring(equalSignIndex + 1));
					switch (optionKey)
					{
						case PrimaryKeyOptionText:
							// A non-numeric pk or suppnbr value makes Convert.ToInt32 throw.
							primaryKeyValue = Convert.ToInt32(optionValue);
							break;
						case SupplementalNameOptionText:
							supplementalName = optionValue;
							break;
						case SupplementalNumberOptionText:
							supplementalNumber = Convert.ToInt32( optionValue );
							break;
					}
				}
			}
		}

		private DataDirectoryInfo directoryInfo;
		private string tableName;
		private object primaryKeyValue;
		private string supplementalName;
		private string url;
		private int supplementalNumber = -1;

		public RedUrl(string url)
		{
			// Obtain components from string.
			this.url = url;
			ExtractUrlInfo(url, 
				out directoryInfo, 
				out tableName,
				out primaryKeyValue, 
				out supplementalName,
				out supplementalNumber
				);
		}

		/// <summary>
		/// The key is stored boxed as an int. The url stays null so Url builds it on first use.
		/// </summary>
		public RedUrl( DataDirectoryInfo directoryInfo, string tableName, int primaryKeyValue )
		{
			this.directoryInfo = directoryInfo;
			this.tableName = tableName;
			this.primaryKeyValue = primaryKeyValue;
		}
	}
}
