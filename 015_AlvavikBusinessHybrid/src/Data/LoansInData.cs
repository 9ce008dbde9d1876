using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The oloanf table: incoming loans, keyed for people by loan_id. For QUABEVIK the loan id is
	/// entered in three parts like an accession number (Acc1..Acc3).
	/// </summary>
	public class LoansInData : _oloanf
	{
		public LoansInData()
		{
		}

		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			Where.Loan_id.Value = readablePrimaryKey;
			Where.Loan_id.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		// QUABEVIK tri-part number: each part rebuilds the whole loan id with the other two current parts.
		public string Acc1
		{
			get { return QUABEVIKTriPartNumbers.GetAcc1(s_Loan_id); }
			set { Loan_id = QUABEVIKTriPartNumbers.BuildAccessionNumber(value, Acc2, Acc3); }
		}
		public string Acc2
		{
			get { return QUABEVIKTriPartNumbers.GetAcc2(s_Loan_id); }
			set { Loan_id = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, value, Acc3); }
		}
		public int Acc3
		{
			get { return QUABEVIKTriPartNumbers.GetAcc3(s_Loan_id); }
			set { Loan_id = QUABEVIKTriPartNumbers.BuildAccessionNumber(Acc1, Acc2, value); }
		}
	}
}
