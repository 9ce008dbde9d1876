using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The access table: one accession, keyed for people by its accession number. For QUABEVIK the
	/// number is entered in three parts (Acc1..Acc3).
	/// </summary>
	public class AccessionsData : _access
	{
		public AccessionsData()
		{
		}

		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			Where.Access_nbr.Value = readablePrimaryKey;
			Where.Access_nbr.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>
		/// The accessions of the objects that the given NAGPRA records name (by catalog number), with
		/// the NAGPRA record_id on each row, ordered by it, for the NAGPRA report's summary column.
		/// </summary>
		public bool LoadNAGPRAAccessionsData(int[] nagpraPrimaryKeys)
		{
			string sql = "select a.access_nbr, a.aq_memo, n.record_id from NAGPRA n, objects o, access a where n.record_id in ("
				+ RedString.GetInClause(nagpraPrimaryKeys) + ") and o.cat_nbr = n.cat_nbr and a.access_nbr = o.access_nbr order by n.record_id, a.access_nbr";
			return this.LoadFromSql(sql, null, CommandType.Text);
		}

		// QUABEVIK tri-part number: each part rebuilds the whole accession number with the other two current parts.
		public string Acc1
		{
			get { return QUABEVIKTriPartNumbers.GetAcc1(s_Access_nbr); }
			set { Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, Acc2, Acc3); }
		}
		public string Acc2
		{
			get { return QUABEVIKTriPartNumbers.GetAcc2(s_Access_nbr); }
			set { Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, value, Acc3); }
		}
		public int Acc3
		{
			get { return QUABEVIKTriPartNumbers.GetAcc3(s_Access_nbr); }
			set { Access_nbr = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, Acc2, value); }
		}
	}
}
