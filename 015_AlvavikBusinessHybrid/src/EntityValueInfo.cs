/*
 * Carries one table, field, optional subfield and string value, and derives a lookup key and a
 * table enum from them.
 */
namespace Alvavik.BusinessHybrid
{
	public class EntityValueInfo
	{
		/// <summary>
		/// Stays -1 unless a constructor sets it, so keys for whole-field values end in -1.
		/// </summary>
		public int SubfieldIndex = -1;
		public string TableName;
		public string FieldName;
		public string Value;

		public string Key
		{
			get
			{
				return GetKey(TableName, FieldName, SubfieldIndex);
			}
		}

		/// <summary>
		/// Trims and lowercases the table and field names and appends the index, e.g. (' Group ',
		/// 'Author', -1) gives 'groupauthor-1'; a null name throws.
		/// </summary>
		public static string GetKey(string tableName, string fieldName, int subfieldIndex)
		{
			return tableName.Trim().ToLower() + fieldName.Trim().ToLower() + subfieldIndex.ToString();
		}

        /// <summary>
        /// Parses the table name without regard to case; a null or unknown name yields Undefined.
        /// </summary>
        public EntityTableNames TableNameEnum
        {
            get
            {
                try
                {
                    return (EntityTableNames) System.Enum.Parse(typeof (EntityTableNames), TableName, true);   
                }
                catch
                {}
                return EntityTableNames.Undefined;
            }
        }

		#region Constructors

		public EntityValueInfo()
		{
		}

		public EntityValueInfo(string tableName, string fieldName, string value)
		{
			this.TableName = tableName;
			this.FieldName = fieldName;
			this.Value = value;
		}

		public EntityValueInfo(string tableName, string fieldName, int subfieldIndex, string value)
		{
			this.TableName = tableName;
			this.FieldName = fieldName;
			this.SubfieldIndex = subfieldIndex;
			this.Value = value;
		}

		#endregion

	}
}
