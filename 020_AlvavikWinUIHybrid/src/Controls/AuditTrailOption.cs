// Written from its caller (FormSystemGlobalOptions, "Audit Trail" tab): the audit trail level held in SystemOptions; the choices are the levels AuditTrailFunctions tests for.
using System;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class AuditTrailOption : SystemOptionsPageBase
	{
		public AuditTrailOption()
		{
			AddChoice("Audit trail level:", new string[] { "None", "User Level", "Field Level", "Data Level" }, o => o.AuditTrailLevel, (o, v) => o.AuditTrailLevel = v);
		}
	}
}
