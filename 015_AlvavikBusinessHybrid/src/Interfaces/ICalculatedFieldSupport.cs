/*
 * Computes calculated field values per row and lists the fields each one depends on.
 */
using System.Collections.Specialized;
using System.Data;

namespace Alvavik.BusinessHybrid.Interfaces
{
	public interface ICalculatedFieldSupport
	{
		/// <summary>
		/// Maps a name in any capitalization to the calculated field name.
		/// </summary>
		string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization);
		object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName);
		StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName);
	}
}
