using System.Collections;
using MyGeneration.dOOdads;

using System;
using System.Data;
using Alvavik.SystemFramework;
using System.Security.Permissions;

namespace Alvavik.BusinessHybrid
{
	public class FullTextUse : _ClassUse
	{
		public FullTextUse(string tableName)
		{
			this.MappingName = tableName.Trim() + "ClassUse";
			this.QuerySource = tableName.Trim() + "ClassUse";
		}

		public bool LoadByRecKeyAndSuppTypeNbr(int reckey, int suppTypeNbr)
		{
			this.Where.Reckey.Operator = WhereParameter.Operand.Equal;
			this.Where.Reckey.Value = reckey;

			this.Where.Supp_type_nbr.Operator = WhereParameter.Operand.Equal;
			this.Where.Supp_type_nbr.Value = suppTypeNbr;

			return Query.Load();
		}

		public bool LoadByRecKeySuppTypeNbrAndWordType(int reckey, int suppTypeNbr, ArrayList WordTypes)
		{
			this.Where.WhereClauseReset();

			this.Where.Reckey.Operator = WhereParameter.Operand.Equal;
			this.Where.Reckey.Value = reckey;
			this.Where.Supp_type_nbr.Operator = WhereParameter.Operand.Equal;
			this.Where.Supp_type_nbr.Value = suppTypeNbr;
			this.Where.Supp_type_nbr.Conjuction = WhereParameter.Conj.AND;

			this.Where.Word_typ.Value = RedString.GetInClause(WordTypes);
			this.Where.Word_typ.Operator = WhereParameter.Operand.In;
			this.Where.Word_typ.Conjuction = WhereParameter.Conj.AND;

			bool result = Query.Load();
			DefaultView.Table.CaseSensitive = true;
			this.Filter = "word_typ in (" + this.Where.Word_typ.Value + ")";

			return result;
		}


		public bool DeleteByRecKeyAndSuppTypeNbr(int reckey, int suppTypeNbr)
		{
            string deleteSql = "delete from " + this.QuerySource + " where reckey = " + reckey + " and Supp_type_nbr = " + suppTypeNbr;
            this.LoadFromSqlNoExec(deleteSql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
			return true;
		}

		public bool DeleteByRecKeySuppTypeNbrAndWordType(int reckey, int suppTypeNbr, ArrayList WordTypes)
		{
			string deleteSql = "delete from " + this.QuerySource
				+ " where reckey = " + reckey + " and Supp_type_nbr = " + suppTypeNbr
				+ " and word_typ COLLATE Latin1_General_CS_AS in (" + RedString.GetInClause(WordTypes) + ")";
            this.LoadFromSqlNoExec(deleteSql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
			return true;
		}

		public bool DeleteAllDirect()
		{
			string deleteSql = "truncate table " + this.QuerySource;
            this.LoadFromSqlNoExec(deleteSql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
			return true;
		}
	}
}
