using System;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Raised before a list control loads its records; DataObject is the object that will load
	/// them, so handlers can set its options first.
	/// </summary>
	public class BeforeLoadDataEventArgs : EventArgs
	{
		private readonly object dataObject;

		public BeforeLoadDataEventArgs(object dataObject)
		{
			this.dataObject = dataObject;
		}

		public object DataObject
		{
			get { return dataObject; }
		}
	}
}
