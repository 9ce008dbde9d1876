/*
 * Extends the inherited _ObjectsMultrelView data object. It can declare result columns without
 * loading data, and it loads by type number and cat_fld1. After a load, it adds computed columns:
 * directory and module names, and a decimal value column filled from the latest supplemental value
 * of each row's record.
 */
using System;
using WhereParameter = MyGeneration.dOOdads.WhereParameter;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Entities;


namespace Alvavik.BusinessHybrid
{
	public class ObjectsMultrelView : _ObjectsMultrelView
	{
		/// <summary>
		/// The name of the decimal column added by AddValueColumn. AddAdditionalResultColumns never
		/// requests it from the query.
		/// </summary>
		public const string ValueColumnName = "MultrelObjectValue";


		public ObjectsMultrelView()
		{
		}

		/// <summary>
		/// The purpose of this member is to define the columns without a data load.  Note that the ordering of
		/// the fields below must match _GetTableFields.
		/// </summary>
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

		/// ------------------------------------------------------------------------------------------
		/// <summary>
		/// Add the fields of a semicolon-separated list as result columns.
		/// </summary>
		/// <param name="fieldList"></param>
		/// ==========================================================================================
		public void AddAdditionalResultColumns(string fieldList)
		{
			if (fieldList == string.Empty)
				return;

			foreach (string field in fieldList.Split(';'))
			{
				string sField = field;
				// Any text from the first "(" onward is dropped, so "cat_fld3(20)" becomes
				// "cat_fld3". The field is then skipped if it equals ValueColumnName, compared
				// without regard to case.
				if (sField.IndexOf("(") > -1)
					sField = sField.Substring(0, sField.IndexOf("("));

				/// just double insurance which shouldn't happen
				if (sField.ToLower() != ValueColumnName.ToLower())
					Query.AddResultColumn(sField);

			}
		}

		/// ------------------------------------------------------------------------------------------
		/// <param name="typeNbr"></param>
		/// <param name="catFld1"></param>
		/// <param name="mappingName"></param>
		/// <returns></returns>
		/// ==========================================================================================
		public bool LoadByTypeNbrCatFld1(int typeNbr, string catFld1, string mappingName)
		{
			// A null catFld1 becomes "", so the where value is never null.
			if (catFld1 == null)
				catFld1 = "";

			Where.Type_nbr.Value = typeNbr;
			Where.Cat_fld1.Value = catFld1;
			MappingName = mappingName;

			return Query.Load();
		}

		/// ------------------------------------------------------------------------------------------
		/// <param name="directoryName"></param>
		/// ==========================================================================================
		public void AddColumnsAndDataPostLoad(string directoryName)
		{
			if (RowCount > 0)
			{
				// The module name is looked up once from the directory's metadata for "objects"
				// and then written to every row.
				string moduleName = SystemMetadata.Instance[directoryName].GetModuleName("objects").ToString();
				AddColumn("DirectoryName", typeof(string));
				AddColumn("ModuleName", typeof(string));
				// The RowCount check above is needed because this do-while visits the current row
				// before testing MoveNext. With Rewind first, it visits every row exactly once.
				Rewind();
				do
				{
					Setstring("DirectoryName", directoryName);
					Setstring("ModuleName", moduleName);
				}
				while (MoveNext());
			}
		}

		/// <summary>
		/// Call this before PopulateValueColumn, which writes into the column created here.
		/// </summary>
		public void AddValueColumn()
		{
			AddColumn(ValueColumnName, typeof(decimal));
		}

		public void PopulateValueColumn(int typeNbr)
		{
			if (RowCount > 0)
			{
				this.Rewind();
				do
				{
					// Each row gets the latest supplemental value for typeNbr and that row's
					// Record_id, using this object's connection string.
					this.SetColumn(ValueColumnName, SupplementalDataBase.GetLatestSupplementalValue(typeNbr, this.Record_id, this.ConnectionString, EntityTableNames.Objects));
				} while (this.MoveNext());
			}

		}

	}

}
