/*
 * Business entity for the NAGPRA table with calculated fields, tag-set and sweep filters, and
 * report loaders. NagContxt1 to NagContxt3 are views of context_id: getters split it through
 * NAGPRATriPartNumbers, and each setter rebuilds the whole context_id from the new part plus the
 * other two read back from the current value. Query methods set Where conditions and ordering
 * before Query.Load, while report loaders run raw SQL built from the given keys.
 */
using System;
using System.Data;
using System.Collections;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using System.Collections.Specialized;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for Nagpra
	/// </summary>
	public class Nagpra : _nagpra, ITagKey, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport, ICalculatedFieldSupport
	{
		#region calculated fields
		/// <summary>
		/// Shared by all instances and filled on first use; maps each lowercased field name to its
		/// exact capitalization.
		/// </summary>
		static Hashtable ht; 
		public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
		{
			if(ht==null)
			{
				ht=new Hashtable();
				NAGPRATriPartNumbers.AddContextIdPartsMapping(ht);
			}
			// For example "NAGCONTXT2" lowercases to "nagcontxt2" and returns "NagContxt2"; any
			// other name returns null.
			return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
		}

		public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
		{
			return EntityTools.GetCalculatedValue(dataRow, this, fieldName);
		}

		/// <summary>
		/// All three parts derive from context_id alone, so that is the only dependency whichever
		/// field is asked for.
		/// </summary>
		public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
		{
			StringCollection scDependencyFieldNames=new StringCollection();
			scDependencyFieldNames.Add("context_id");
			return scDependencyFieldNames;
		}
		#endregion
		#region calculated fields: context_id parts

		public string NagContxt1
		{
			get 
			{
				return NAGPRATriPartNumbers.GetNagContxt1(this.s_Context_id);
			}
			set
			{
				// Parts 2 and 3 are read from the current context_id before it is replaced, so
				// they survive the rebuild.
				this.Context_id = NAGPRATriPartNumbers.BuildContextId(value, this.NagContxt2, this.NagContxt3);
			}
		}
		
		public string NagContxt2
		{
			get 
			{
				return NAGPRATriPartNumbers.GetNagContxt2(this.s_Context_id);
			}
			set
			{
				this.Context_id = NAGPRATriPartNumbers.BuildContextId(this.NagContxt1, value, this.NagContxt3);
			}
		}

		public string NagContxt3
		{
			get 
			{
				return NAGPRATriPartNumbers.GetNagContxt3(this.s_Context_id);
			}
			set
			{
				this.Context_id = NAGPRATriPartNumbers.BuildContextId(this.NagContxt1, this.NagContxt2, value);
			}
		}
		#endregion

		public Nagpra()
		{
		}


		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			this.Where.Context_id.Value = readablePrimaryKey;
			this.Where.Context_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			return this.Query.Load();
		}

		#region ITagKey Impl.
		public string TagKeyField
		{
			get
			{
				return "record_id";
			}
		}

		public void AddTagSetFilterToQuery(int tagSetID)
		{
			this.Where.Record_id.Value=TagSetRecords.GetInSqlString(tagSetID);
			this.Where.Record_id.Operator=MyGeneration.dOOdads.WhereParameter.Operand.In;
		}

		public void AddTagSetFilterToQuery(string inClause)
		{
			this.Where.Record_id.Value=inClause;
			this.Where.Record_id.Operator=MyGeneration.dOOdads.WhereParameter.Operand.In;
		}
		#endregion

		#region SetReportUtilityBE Impl.

		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			this.Where.Record_id.Value=RedString.GetInClause(reckeys);
			this.Where.Record_id.Operator=MyGeneration.dOOdads.WhereParameter.Operand.In;
			this.Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			return this.Query.Load();
		}

		#endregion

		#region ISweepUtilityBE


		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
			// Top is set before the cast, so it stays on the query even when the method returns
			// false.
			this.Query.Top=totalRecords;
			int primaryKey;
			try
			{
				// Unboxing needs a boxed int exactly; a boxed long or a string fails here and the
				// method returns false without querying.
				primaryKey=(int)pk;
			}
			catch
			{
				return false;
			}
			this.Where.Record_id.Value=primaryKey;
			// Strictly greater than pk in ascending order, so passing the last record_id of one
			// batch as pk yields the next batch of at most totalRecords rows.
			this.Where.Record_id.Operator=MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
			this.Query.AddOrderBy("record_id", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			return this.Query.Load();
		}

		string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
		{
			// With pk 42 this gives "[record_id] > 42 ORDER BY [record_id] ASC", the same
			// condition GetRecordsForSweep builds.
			return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
		}

		#endregion

		public void AddStandardResultColumns()
		{
			this.Query.AddResultColumn("record_id");
			this.Query.AddResultColumn("context_id");
			this.Query.AddResultColumn("contxt_syn");
		}

		public bool LoadNAGPRAItemsReportData(int[] primaryKeys)
		{
			string sql="select n.record_id, n.context_id, n.contxt_syn, n.tribe from NAGPRA n " +
				"where n.record_id in (" + RedString.GetInClause(primaryKeys) + ") " + 
				"order by n.context_id";
			return this.LoadFromSql(sql, null, CommandType.Text);
		}
		public bool LoadNAGPRAItemsReportData2(int[] primaryKeys)
		{
			// Joins NAGPRA to objects through S_OBJ_NA and groups by context_id and the first 50
			// characters of site_name, so each pair appears once.
			string sql="select n.context_id, upper(substring(o.site_name,1,50)) as sitename from NAGPRA n, S_OBJ_NA s, objects o " +
				"where n.record_id in (" + RedString.GetInClause(primaryKeys) + ") " +
				"and s.nagprec_id = n.record_id and s.objrec_id = o.record_id " +
				"group by n.context_id,substring(o.site_name,1,50)";
			if(this.LoadFromSql(sql, null, CommandType.Text))
			{
				this.DefaultView.Table.TableName="nagpra2";
				return true;
			}
			else
				return false;
		}
		public bool LoadNAGPRAItemsReportData3(int[] primaryKeys)
		{
			string sql="select n.record_id, n.context_id, n.contxt_syn, n.tribe, " +
				"upper(substring(o.site_name,1,50)) as sitename, o.site_name, o.cat_nbr, o.categ_12, o.obj_cnt, o.unit, " +
				"o.obj_mem, o.categ_14, o.origin, o.cat_nam, " +
				"substring(o.categ_16,1,100)+' / '+substring(o.style,1,100) as date_period " +
				"from NAGPRA n, S_OBJ_NA s, objects o " +
				"where n.record_id in (" + RedString.GetInClause(primaryKeys) + ") " +
				"and s.nagprec_id = n.record_id and s.objrec_id = o.record_id " +
				"order by n.context_id,sitename,o.cat_nbr";
			if(this.LoadFromSql(sql, null, CommandType.Text))
			{
				this.DefaultView.Table.TableName="nagpra3";
				return true;
			}
			else
				return false;
		}




	}

	/// <summary>
	/// Given values for the three part numbers and that they aren't null, etc, this class produces two-way mapping between contxt_id and context 1..3
	/// </summary>
	public class NAGPRATriPartNumbers
	{
		public const string CalculatedField_NagContxt1="NagContxt1";
		public const string CalculatedField_NagContxt2="NagContxt2";
		public const string CalculatedField_NagContxt3="NagContxt3";

		private NAGPRATriPartNumbers()
		{
		}

		/// <summary>
		/// Fills the table read by Nagpra.ToCalculatedFieldName: lowercased keys, correctly
		/// capitalized values.
		/// </summary>
		public static void AddContextIdPartsMapping(Hashtable ht)
		{
			ht[CalculatedField_NagContxt1.ToLower()]=CalculatedField_NagContxt1;
			ht[CalculatedField_NagContxt2.ToLower()]=CalculatedField_NagContxt2;
			ht[CalculatedField_NagContxt3.ToLower()]=CalculatedField_NagContxt3;
		}

		public static string GetNagContxt1(string contextId)
		{
			// Ignores its argument; the first part is always NAGPRA.
			return "NAGPRA";
		}

		public static string GetNagContxt2(string contextId)
		{
			// context_id is laid out as six characters, a dot, four characters at index 7 to 10, a
			// dot, then a number from index 12; "NAGPRA.AB12.007" gives "AB12", and anything
			// shorter than 11 characters yields four spaces.
			if(contextId.Length<11)
				return "    ";

			return contextId.Substring(7, 4).PadRight(4);
		}

		public static string GetNagContxt3(string contextId)
		{
			string str;
			try
			{
				// Everything from index 12 on is parsed, so "NAGPRA.AB12.7" gives "007" and
				// "NAGPRA.AB12.0042" gives "042"; a non-numeric tail throws and falls back to
				// "000".
				if(contextId.Length>=13)
					str=Convert.ToInt32(contextId.Substring(12)).ToString().PadLeft(3, '0');
				else
					str="000";
			}
			catch
			{
				str="000";
			}
			return str;
		}

		public static string BuildContextId(string nagContxt1, string nagContxt2, string nagContxt3)
		{
			// For ("NAGPRA", "AB", "7") this builds "NAGPRA.AB  .007"; parts longer than their
			// width are not truncated, which shifts the positions the getters read.
			return nagContxt1.PadRight(6) + "." + nagContxt2.PadRight(4) + "." + nagContxt3.ToString().PadLeft(3, '0');
		}
	}
}
