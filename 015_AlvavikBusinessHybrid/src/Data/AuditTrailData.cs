using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The AuditTrail table: one row per audited event (add, modify, delete) on a record: who,
	/// when, from which computer, in which directory and table, and the record's keys.
	/// AuditTrainDetailData holds the changed fields of a modify.
	/// </summary>
	public class AuditTrailData : _AuditTrail
	{
		public AuditTrailData()
		{
		}

		/// <summary>Adds the event's row, stamped with the time and this computer's name; the caller saves.</summary>
		public void CreateNew(string eventType, object primaryKey, string readableKey, string recordInfo, string tableName,
			string userName, string directoryName, string directoryCaption)
		{
			AddNew();
			EventType = eventType;
			PrimaryKey = primaryKey == null ? string.Empty : primaryKey.ToString();
			ReadableKey = readableKey;
			if (recordInfo != string.Empty)
				RecordInfo = recordInfo;
			TableName = tableName;
			UserName = userName;
			DirectoryName = directoryName;
			DirectoryCaption = directoryCaption;
			ComputerName = Environment.MachineName;
			EventTime = DateTime.Now;
		}
	}
}
