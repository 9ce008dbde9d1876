/*
 * Holds a master record's summary caption with either an integer id or a Guid; each constructor
 * sets only one, leaving the other at its sentinel (-1 or Guid.Empty), which UseId and UseGuid
 * test.
 */
using System;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for MasterRecordInfo.
	/// </summary>
	public class MasterRecordInfo
	{
		private const int Uninitialized=-1;

		public int	 Id=Uninitialized;
		public Guid  Guid=System.Guid.Empty;

		public string SummaryCaption;

		private bool UseId
		{
			get
			{
				if(this.Id==Uninitialized) 
					return false;
				return true;
			}
		}

		private bool UseGuid
		{
			get
			{
				if(this.Guid==System.Guid.Empty)
					return false;
				return true;
			}
		}

		public MasterRecordInfo(int Id, string summaryCaption)
		{
			this.SummaryCaption=summaryCaption;
			this.Id=Id;
		}

		public MasterRecordInfo(Guid Id, string summaryCaption)
		{
			this.SummaryCaption=summaryCaption;
			this.Guid=Id;
		}
	}
}
