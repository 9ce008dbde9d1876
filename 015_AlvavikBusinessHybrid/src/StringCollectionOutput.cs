using System.Collections.Specialized;
using System.Text;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// A string collection written as one line.
	/// </summary>
	public class StringCollectionOutput
	{
		public static string Get(StringCollection strings)
		{
			return GetList(strings, ", ");
		}

		public static string GetList(StringCollection strings, string delimiter)
		{
			StringBuilder builder = new StringBuilder();
			if (strings == null)
				return string.Empty;
			foreach (string item in strings)
			{
				if (builder.Length > 0)
					builder.Append(delimiter);
				builder.Append(item);
			}
			return builder.ToString();
		}
	}

	/// <summary>
	/// Helpers on field lists.
	/// </summary>
	public class StringUtilites
	{
		/// <summary>
		/// The field names of a comma-separated field list without their "table." prefixes,
		/// e.g. "o.cat_nbr, o.title" gives cat_nbr and title.
		/// </summary>
		public static StringCollection FieldNamesWithNoTableAlias(string fieldList)
		{
			StringCollection fieldNames = new StringCollection();
			if (fieldList == null)
				return fieldNames;
			foreach (string item in fieldList.Split(','))
			{
				string fieldName = item.Trim();
				int dot = fieldName.LastIndexOf('.');
				if (dot > -1)
					fieldName = fieldName.Substring(dot + 1).Trim();
				if (fieldName.Length > 0)
					fieldNames.Add(fieldName);
			}
			return fieldNames;
		}
	}

	/// <summary>
	/// Conventions of the lookup metadata: display expressions of several fields are joined
	/// with multiFieldDelim into one expression.
	/// </summary>
	public class MetaData
	{
		public const string multiFieldDelim = "+";
	}
}
