namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// One field of a second-generation supplemental type (a suppflds row): its name, label,
	/// type and, for fields shown from a linked table, that table and field.
	/// </summary>
	public class Supp2Field
	{
		public Supp2Type Supp2Type;
		public string FieldName = "";
		public string FieldLabel = "";
		public string FieldType = "";
		public int FieldLength;
		public int FieldPrecision;
		public int Rank;
		public string ValidClause = "";
		public string FormattedMemo = "";
		public string Command = "";
		public string LinkTable = "";
		public string LinkField = "";
		public string KeyWords = "";

		/// <summary>
		/// Takes the field of the current row of the field metadata.
		/// </summary>
		public Supp2Field(Supp2Type type, Supp2FieldsMetadata fields)
		{
			this.Supp2Type = type;
			this.FieldName = fields.s_Fld_name.Trim();
			this.FieldLabel = fields.s_Fld_label.Trim();
			this.FieldType = fields.s_Fld_type.Trim();
			this.FieldLength = fields.IsColumnNull(_suppflds.ColumnNames.Fld_len) ? 0 : fields.Fld_len;
			this.FieldPrecision = fields.IsColumnNull(_suppflds.ColumnNames.Fld_precis) ? 0 : fields.Fld_precis;
			this.Rank = fields.IsColumnNull(_suppflds.ColumnNames.Fld_rank) ? 0 : fields.Fld_rank;
			this.ValidClause = fields.s_Fld_valid.Trim();
			this.FormattedMemo = fields.s_Fmt_memo;
			this.Command = fields.s_Command;
			// A field without a link table is a field of the supplemental's own table.
			this.LinkTable = RedStringOrDefault(fields.s_Link_table, type.TableName);
			this.LinkField = fields.s_Link_field.Trim();
			this.KeyWords = fields.s_Key_words.Trim();
		}

		private static string RedStringOrDefault(string value, string defaultValue)
		{
			return (value == null || value.Trim().Length == 0) ? (defaultValue == null ? "" : defaultValue.Trim()) : value.Trim();
		}
	}
}
