/*
 * Shapes and fills a dOOdads view of file-unit multrel rows. Callers pick result columns, either
 * the fixed supplemental set or a semicolon-separated list, and then load by type number and
 * cat_fld1 under a given mapping name. After loading, the post-load methods rewind and walk each
 * row with MoveNext to fill computed columns. PopulateValueColumn writes into the decimal column
 * that AddValueColumn must add first.
 */
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for FileUnitMultrelView.
	/// </summary>
	public class FileUnitMultrelView : _FileUnitMultrelView
	{
		public const string ValueColumnName = "MultrelObjectValue";

		public FileUnitMultrelView()
		{
		}

		public void AddSupplementalResultColumns()
		{
			this.Query.AddResultColumn("id");
			this.Query.AddResultColumn("record_id");
			this.Query.AddResultColumn("cat_fld1");
			this.Query.AddResultColumn("cat_fld2");
			this.Query.AddResultColumn("cat_fld3");
			this.Query.AddResultColumn("dte_fld1");
			this.Query.AddResultColumn("dte_fld2");
			this.Query.AddResultColumn("num_fld1");
			this.Query.AddResultColumn("num_fld2");
			this.Query.AddResultColumn("pat_fld1");
			this.Query.AddResultColumn("mult_desc");
			this.Query.AddResultColumn("updatetime");
		}

		public void AddAdditionalResultColumns(string fieldList)
		{
			if(fieldList == string.Empty)
			{
				return;
			}
			string[] XrefList = fieldList.Split(';');
			string name;
			foreach ( string s in XrefList)
			{
				name = s;
				// catch definition like "ACCESS(1)"
				if (name.IndexOf("(") > -1)
				{
					// A name with a parenthesised suffix selects only the part before the "(".
					name=name.Substring(0,name.IndexOf("("));
				}
				// The value column is skipped whatever its case, because it is a computed column
				// added by AddValueColumn rather than a column to select.
				if (name.ToLower() != ValueColumnName.ToLower())
				{ 
					this.Query.AddResultColumn(name);
				}
			}
		}

		public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
		{
			this.Where.Type_nbr.Value = typeNbr;
			this.Where.Cat_fld1.Value = catFld1;
			this.MappingName = mappingName;
			return Query.Load();
		}
		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			// With no rows the view is left unchanged; otherwise the Rewind and do-while pair
			// would run the body once on an empty view.
			if(RowCount > 0)
			{
				string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("fileunit").ToString();

				this.AddColumn("DirectoryName", typeof(string));
				this.AddColumn("ModuleName", typeof(string));
				this.AddColumn("ReadableKeySummary", typeof(string));
	
				this.Rewind();
				do
				{
					this.Setstring("DirectoryName", directoryName);
					this.Setstring("ModuleName", moduleName);
					// Built from s_Group_nbr, s_Series_nbr and s_Fileunit_nbr of the row the
					// cursor is on.
					this.Setstring("ReadableKeySummary", Archives.ArchiveNumbers.GetFullNumber(s_Group_nbr, s_Series_nbr, s_Fileunit_nbr, null));
				}
				while(this.MoveNext());
			}
		}

		/// <summary>
		/// AddValueColumn -- Adds a column to the view to store the latest value for a field being displayed.
		/// </summary>
		public void AddValueColumn()
		{
			AddColumn(ValueColumnName, typeof(decimal));
		}
		/// <summary>
		/// PopulateValueColumn -- Queries the MULTREL table to get the latest supplemental value for each record_id in the view,
		/// puts it into the ValueColumn.
		/// </summary>
		public void PopulateValueColumn(int typeNbr)
		{
			if(RowCount > 0)
			{
				this.Rewind();
				do
				{
					// Runs one lookup per row, using this view's connection string and the
					// file-unit table name.
					SetColumn(ValueColumnName, SupplementalDataBase.GetLatestSupplementalValue(typeNbr, Record_id, this.ConnectionString, EntityTableNames.FileUnit));
				}
				while(this.MoveNext());
			}
		}
	}

	
}
