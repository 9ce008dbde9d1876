/*
 * Loads rows from the arcobjects multrel view for one type number and cat_fld1 value, then adds
 * computed columns to them. Result columns must be chosen before LoadByTypeNbrCatFld1, because
 * they shape the query that Load runs. After the load, AddColumnsAndDataPostLoad and
 * AddValueColumn add in-memory columns. PopulateValueColumn writes into the column that
 * AddValueColumn created.
 */
using System;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid.Archeology
{
	/// <summary>
	/// Summary description for ArcobjectsMultrelView.
	/// </summary>
	public class ArcobjectsMultrelView : _ArcobjectsMultrelView
	{
		public const string ValueColumnName = "MultrelObjectValue"; 
		public ArcobjectsMultrelView() : base()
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
		/// without regard to case. For example, "num_fld3(10);MultrelObjectValue" adds only
		/// num_fld3.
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
				if (cleanFieldName.ToLower() != ArcobjectsMultrelView.ValueColumnName.ToLower())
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
				string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("arcobjects").ToString();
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
                    // ReadableKeySummary is built for each row from that row's s_Site and
                    // s_Cat_nbr through ArcheologyNumbers.GetArcObjectNumber.
                    this.Setstring("ReadableKeySummary", ArcheologyNumbers.GetArcObjectNumber(s_Site,s_Cat_nbr));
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
			// Arcobjects table name.
			if (this.RowCount > 0)
			{
				this.Rewind();
				do
				{
					this.SetColumn(ValueColumnName, SupplementalDataBase.GetLatestSupplementalValue(typeNbr, this.Record_id, this.ConnectionString, EntityTableNames.Arcobjects));  
				}
				
				while (this.MoveNext());
			}
		}
	}
}
