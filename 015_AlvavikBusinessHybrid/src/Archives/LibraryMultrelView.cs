/*
 * Builds and runs a query over library records that share a type number and cat_fld1 value, then
 * adds computed columns to the loaded rows. Result columns must be added before
 * LoadByTypeNbrCatFld1 runs the query. AddColumnsAndDataPostLoad and PopulateValueColumn work on
 * the loaded rows, and AddValueColumn must come before PopulateValueColumn so the column exists.
 */
namespace Alvavik.BusinessHybrid.Archives
{
	using System;	
	
	/// <summary>
	/// Represents a collection of <see cref="LibraryMultrelView" /> objects.
	/// </summary>
	public class LibraryMultrelView : _LibraryMultrelView
	{
		/// <summary>
		/// This column is filled after loading rather than selected, so AddAdditionalResultColumns
		/// skips this name in any letter case.
		/// </summary>
		public const string ValueColumnName = "MultrelObjectValue";
		
		#region Constructor
		public LibraryMultrelView()
		{}
		#endregion
		
		
		public void AddSupplementalResultColumns()
		{
			this.Query.AddResultColumn("id");
			this.Query.AddResultColumn("Record_id");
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
			// Without this return, Split would yield one empty field and add an empty column name.
			if( fieldList == string.Empty )
			{
				return;
			}
			
			string [] fields = fieldList.Split(';');
			foreach( string field in fields )
			{
				// Remove any metadata inside parentheses.
				string columnToAdd = field;
				// For example, "Title(text)" adds the column "Title".
				if( columnToAdd.IndexOf("(") > -1 )
				{
					columnToAdd = columnToAdd.Substring( 0, columnToAdd.IndexOf("(") );
				}
				
				if( columnToAdd.ToLower() != ValueColumnName.ToLower() )
				{
					this.Query.AddResultColumn(columnToAdd);
				}
			}
		}
		
		public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
		{
			this.Where.Type_nbr.Value = typeNbr;
			this.Where.Cat_fld1.Value = catFld1;
			this.MappingName = mappingName;
			
			return this.Query.Load();
		}

		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			// The do-while loop reads the current row before calling MoveNext, so it needs at
			// least one row; that is why RowCount is checked first.
			if (this.RowCount > 0)
			{
				// The module name is looked up once and then copied onto every row.
				string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("library").ToString();
				base.AddColumn("DirectoryName", typeof(string));
				base.AddColumn("ModuleName", typeof(string));
				base.AddColumn("ReadableKeySummary", typeof(string));

				// The Callnbr is seeded as the ReadableKeySummary.
				this.Rewind();
				do
				{
					this.Setstring("DirectoryName", directoryName);
					this.Setstring("ModuleName", moduleName);
					this.Setstring("ReadableKeySummary", this.s_Callnbr);
				} while (this.MoveNext());
			}
		}

		public void AddValueColumn()
		{
			this.AddColumn(ValueColumnName, typeof(decimal));
		}

		public void PopulateValueColumn(int typeNbr)
		{
			if (this.RowCount > 0)
			{
				this.Rewind();
				do
				{
					// Makes one lookup per row, keyed by that row's Record_id.
					this.SetColumn(ValueColumnName, SupplementalDataBase.GetLatestSupplementalValue(typeNbr, this.Record_id, this.ConnectionString, EntityTableNames.Library));
				} while (this.MoveNext());
			}
		}
	}
}
