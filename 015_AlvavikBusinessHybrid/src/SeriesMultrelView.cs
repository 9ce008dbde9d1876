/*
 * Loads rows from the series multrel view for one type number and cat_fld1 value, then adds
 * computed columns to them. Result columns must be chosen before LoadByTypeNbrCatFld1, because
 * they shape the query that Load runs. After the load, AddColumnsAndDataPostLoad and
 * AddValueColumn add in-memory columns. PopulateValueColumn then fills the value column that
 * AddValueColumn created, one row at a time.
 */
using System;
using System.Xml.Xsl;

using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for SeriesMultrelView.
	/// </summary>
	public class SeriesMultrelView : _SeriesMultrelView
	{
		public const string ValueColumnName = "MultrelObjectValue"; 
		public SeriesMultrelView() : base()
		{
		}      

		/// <summary>
		/// These must match up with AddTableColumnsToMultrelView in 
		/// SupplementalData.cs
		/// </summary>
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
			//Don't ask for the ValueColumnName because it isn't in our Sql data
		}

		/// <summary>
		/// Each ';'-separated entry is cut at its first '(', and the value column is skipped
		/// without regard to case. For example, "cat_fld4(20);multrelobjectvalue" adds only
		/// cat_fld4.
		/// </summary>
		public void AddAdditionalResultColumns(string fieldList)
		{
			if (fieldList == String.Empty)
			{
				return;
			}
			string allFields = fieldList;
			foreach (string fieldName in allFields.Split(';'))
			{
				string cleanFieldName = fieldName;
				if (cleanFieldName.IndexOf("(") > -1)
				{
					cleanFieldName = cleanFieldName.Substring(0,cleanFieldName.IndexOf("("));
				}
				if (cleanFieldName.ToLower() != SeriesMultrelView.ValueColumnName.ToLower())
				{
					this.Query.AddResultColumn(cleanFieldName);
				}
			}
		}

		public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
		{
			//Set the required parts
			this.Where.Type_nbr.Value = typeNbr;
			this.Where.Cat_fld1.Value = catFld1;
										
			this.MappingName = mappingName;
			// The Where values and MappingName must be set before Load; the result of Load is
			// returned unchanged.
			return this.Query.Load();
		}

		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			// With no rows, nothing is added, so the three columns exist only on a non-empty
			// result. The module name is looked up once and shared by every row.
			if (this.RowCount > 0)
			{
				string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("series").ToString();
				//Add our 3 new columns
				this.AddColumn("DirectoryName", typeof(string));
				this.AddColumn("ModuleName", typeof(string));
				this.AddColumn("ReadableKeySummary", typeof(string));
				// Rewind then do/while visits every row, and RowCount > 0 ensures a first row
				// exists.
				this.Rewind();
				do
				{
					//And set their values
					this.Setstring("DirectoryName", directoryName);
					this.Setstring("ModuleName", moduleName);
					// ReadableKeySummary joins the row's group and series numbers through
					// ArchiveNumbers.GetFullNumber, with its two remaining parts passed as null.
					this.Setstring("ReadableKeySummary", Alvavik.BusinessHybrid.Archives.ArchiveNumbers.GetFullNumber(s_Group_nbr, s_Series_nbr, null, null));
				}				
				while (this.MoveNext());
			}
		}

		public void AddValueColumn()
		{
			this.AddColumn(ValueColumnName, typeof(System.Decimal));               
		}

		public void PopulateValueColumn(int typeNbr)
		{
			// GetLatestSupplementalValue is called once per row with that row's Record_id and the
			// Series table name.
			if (this.RowCount > 0)
			{
				this.Rewind();
				do
				{
					this.SetColumn(ValueColumnName, SupplementalDataBase.GetLatestSupplementalValue(typeNbr, this.Record_id, this.ConnectionString, EntityTableNames.Series));  
				}
				
				while (this.MoveNext());
			}
		}
	}
}
