// Written from its caller (FormSystemGlobalOptions, "Client/Workstation Options" tab): the data-entry behaviour options held in SystemOptions.
using System;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class WorkstationOptionsControl : SystemOptionsPageBase
	{
		public WorkstationOptionsControl()
		{
			AddNumber("Autosave interval:", 0, 100000, o => o.AutosaveInterval, (o, v) => o.AutosaveInterval = v);
			AddCheck("Refresh the list after changes", o => o.RefreshListAfterChanges, (o, v) => o.RefreshListAfterChanges = v);
		}
	}
}
