using System;
using System.Text.RegularExpressions;
using MyGeneration.dOOdads;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// This class is used to represent rows in the '[group_multrel]' table.
	/// Note that this class inherits from its base class so that the base class
	/// can be customized without worrying about being overwritten by myGeneration.
	/// </summary>
	public class GroupMultrelView : _GroupMultrelView
	{ 
		public const string ValueColumnName = "MultrelObjectValue";

		public GroupMultrelView()
		{
		}

		public void AddSupplementalResultColumns()
		{
			Query.AddResultColumn("id");
			Query.AddResultColumn("record_id");
			Query.AddResultColumn("cat_fld1");
			Query.AddResultColumn("cat_fld2");
			Query.AddResultColumn("cat_fld3");
			Query.AddResultColumn("dte_fld1");
			Query.AddResultColumn("dte_fld2");
			Query.AddResultColumn("num_fld1");
			Query.AddResultColumn("num_fld2");
			Query.AddResultColumn("pat_fld1");
			Query.AddResultColumn("mult_desc");
			Query.AddResultColumn("updatetime");
		}

		public void AddAdditionalResultColumns(string fieldList)
		{
			// Only an exactly empty string returns early; null throws at Split.
			if (fieldList == string.Empty)
				return;

			string[] fieldPairs = fieldList.Split(';');
			foreach(string fieldPair in fieldPairs)
			{
				string fieldName = fieldPair;
				// Strips a parenthesised suffix, e.g. "cat_fld1(Label)" becomes "cat_fld1".
				if (fieldName.IndexOf("(") > -1)
				{
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				}
				// The value column is computed after the load, not selected, so it is skipped
				// here.
				if(fieldName.ToLower() != GroupMultrelView.ValueColumnName.ToLower())
				{
					Query.AddResultColumn(fieldName);
				}
			}
		}

		public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
		{
			// No operator is set, so the default comparison applies.
			Where.Type_nbr.Value = typeNbr;
			Where.Cat_fld1.Value = catFld1;
			MappingName = mappingName;		// this is key to order things properly!!
			return(Query.Load());	
		}

		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			if (RowCount > 0)
			{
				string ModuleName = SystemMetadata.Instance[directoryName].GetModuleName("group").ToString();

				AddColumn("DirectoryName", typeof(string));
				AddColumn("ModuleName", typeof(string));
				
				Rewind();
				do
				{
					Setstring("DirectoryName", directoryName);
					Setstring("ModuleName", ModuleName);
				}
				while(MoveNext());
			}	
		}

		/// <summary>
		/// Call this before setting the current details type so that the supplemental column will exist.
		/// </summary>
		public void AddValueColumn()
		{
			AddColumn(GroupMultrelView.ValueColumnName, typeof(decimal));
		}

		/// <summary>
		/// This method uses getlatestsupplementalvalue to get just the latest supplemental records of the selected type.
		/// This will be part of the calling logic for captured supplementals.
		/// </summary>
		public void PopulateValueColumn(int typeNbr)
		{
			if (RowCount > 0)
			{
				Rewind();
				do
				{
					// One lookup per row, for the latest value of typeNbr; AddValueColumn must run
					// first.
					SetColumn(GroupMultrelView.ValueColumnName,SupplementalDataBase.GetLatestSupplementalValue(typeNbr,Record_id,ConnectionString,EntityTableNames.Group));
				}
				while(MoveNext());
			}	
		}
	}
}
