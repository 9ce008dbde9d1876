using System;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// The name a report control shows in the report designer's toolbox and property grid. The
	/// report writer's controls give it as a plain name, or as a resource finder type, resource
	/// names and the default name; the default name is the one shown.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Event | AttributeTargets.Method)]
	public class DXDisplayNameAttribute : DisplayNameAttribute
	{
		private readonly Type _resourceFinder;
		private readonly string _resourceName;

		public DXDisplayNameAttribute(string displayName)
			: base(displayName)
		{
		}

		public DXDisplayNameAttribute(Type resourceFinder, string displayName)
			: base(displayName)
		{
			_resourceFinder = resourceFinder;
		}

		public DXDisplayNameAttribute(Type resourceFinder, string resourceName, string resourceKey, string defaultDisplayName)
			: base(defaultDisplayName)
		{
			_resourceFinder = resourceFinder;
			_resourceName = resourceName;
		}

		public Type ResourceFinder
		{
			get { return _resourceFinder; }
		}

		public string ResourceName
		{
			get { return _resourceName; }
		}
	}
}
