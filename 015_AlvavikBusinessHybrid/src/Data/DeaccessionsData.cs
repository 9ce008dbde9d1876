using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The deac table: one deaccession, keyed for people by its deaccession number.
	/// </summary>
	public class DeaccessionsData : _deac
	{
		public DeaccessionsData()
		{
		}

		/// <summary>
		/// Loads the record whose readable key (Deac_nbr) equals readablePrimaryKey.
		/// </summary>
		public bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			Where.Deac_nbr.Value = readablePrimaryKey;
			Where.Deac_nbr.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>
		/// The approval the deaccession's status (destatus) records; Undefined when the status
		/// names none.
		/// </summary>
		public ApprovalStatuses ApprovalStatus
		{
			get
			{
				string status = this.s_Destatus.Trim();
				foreach (ApprovalStatuses approval in Enum.GetValues(typeof(ApprovalStatuses)))
				{
					if (string.Compare(approval.ToString(), status, true) == 0)
						return approval;
				}
				return ApprovalStatuses.Undefined;
			}
		}
	}
}
