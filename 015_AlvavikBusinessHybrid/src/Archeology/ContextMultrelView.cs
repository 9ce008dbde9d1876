/*
 * Extends a generated context multrel view with helpers for building the result column list,
 * loading rows by type number and first category field, and adding computed columns after a load.
 * A caller adds result columns first, then loads. After that it calls AddColumnsAndDataPostLoad,
 * or AddValueColumn followed by PopulateValueColumn, since these post-load methods walk the rows
 * already loaded.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;

using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.SystemFramework;

using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid.Archeology
{
	public class ContextMultrelView : _ContextMultrelView
	{
		/// <summary>
		/// Name of the computed decimal column; AddAdditionalResultColumns skips it because it is
		/// added after the load, not selected.
		/// </summary>
		public const string ValueColumnName = "MultrelObjectValue";
		
		public ContextMultrelView()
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
		
		/// <summary>
		/// Splits a semicolon-separated list and drops any parenthesized suffix from each entry.
		/// Example: "cat_fld1;num_fld2(10);MultrelObjectValue" adds cat_fld1 and num_fld2 and skips
		/// the value column, which is compared without regard to case. An empty string adds
		/// nothing.
		/// </summary>
		public void AddAdditionalResultColumns(string fieldList)
		{
			if (fieldList == string.Empty) return;
			
			string[] fields = fieldList.Split(';');
			string field;
			
			foreach (string field2 in fields) 
			{
				field = field2;
				
				if (field.IndexOf("(") > -1)
				{
					field = field.Substring(0, field.IndexOf("("));
				}
				
				if (field.ToLower() != ValueColumnName.ToLower()) 
				{
					this.Query.AddResultColumn(field);
				}
			}	
		}
		
		/// <summary>
		/// Filters on both the type number and the first category field, sets MappingName, and
		/// returns the result of Query.Load.
		/// </summary>
		public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
		{
			this.Where.Type_nbr.Value = typeNbr;
			this.Where.Cat_fld1.Value = catFld1;
			
			this.MappingName = mappingName;
			
			return this.Query.Load();
		}
		
		
		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			// With no rows nothing is added. Otherwise three string columns are added and each row
			// gets the directory, the context module name for that directory, and a context number
			// built from the row's site and context values.
			if (this.RowCount > 0) 
			{
				string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("context").ToString();
				
				this.AddColumn("DirectoryName", typeof(string));
				this.AddColumn("ModuleName", typeof(string));
				this.AddColumn("ReadableKeySummary", typeof(string));
				
				// Rewind puts the cursor on the first row before the do-while, which visits that
				// row before the first MoveNext.
				this.Rewind();
				
				do 
				{
					this.Setstring("DirectoryName", directoryName);
					this.Setstring("ModuleName", moduleName);
					this.Setstring("ReadableKeySummary", ArcheologyNumbers.GetContextNumber(s_Site, s_Context));
				}
				while (this.MoveNext());
			}
		}
		
		public void AddValueColumn()
		{
			this.AddColumn(ValueColumnName, typeof(decimal));
		}
		
		/// <summary>
		/// AddValueColumn must run first. Each row then gets the latest supplemental value for the
		/// given type and the row's record id.
		/// </summary>
		public void PopulateValueColumn(int typeNbr)
		{
			if (this.RowCount > 0) 
			{
				this.Rewind();
				
				do 
				{
					this.SetColumn(ValueColumnName, SupplementalDataBase.GetLatestSupplementalValue(typeNbr, this.Record_id, this.ConnectionString, EntityTableNames.Context));
				}
				while (this.MoveNext());
			}
		}
	}
}
