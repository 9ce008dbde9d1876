// Written from its caller (FormSystemGlobalOptions, "Client Identification" tab): the client system id held in SystemOptions.
using System;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ClientIDOptions : SystemOptionsPageBase
	{
		public ClientIDOptions()
		{
			AddNumber("Client system ID:", 0, int.MaxValue, o => o.ClientSystemID, (o, v) => o.ClientSystemID = v);
		}
	}
}
