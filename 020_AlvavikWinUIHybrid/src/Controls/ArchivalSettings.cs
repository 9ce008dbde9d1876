// Written from its caller (FormSystemGlobalOptions, "Archival Settings" tab): the options of archival (parent/child) records held in SystemOptions.
using System;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ArchivalSettings : SystemOptionsPageBase
	{
		public ArchivalSettings()
		{
			AddCheck("Container location trickles down to sub-children", o => o.ContainerLocationTricklesToSubChildren, (o, v) => o.ContainerLocationTricklesToSubChildren = v);
			AddCheck("Values carried over from the parent are read-only", o => o.CarryOverFromParentReadOnly, (o, v) => o.CarryOverFromParentReadOnly = v);
		}
	}
}
