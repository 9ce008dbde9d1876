/*
 * Supplies fixed answers for IActivationController when nothing is active: never active, no master
 * allowed, -1 for both ids and an empty name.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars;


namespace Alvavik.WinUIHybrid.Interfaces
{
	/// <summary>
	/// Activation controller that never reports an active item.
	/// </summary>
	public class DummyActivationController : IActivationController
	{
		public bool IsActive
		{
			get { return false ; }
		}

		public Int32 ActiveId
		{
			get { return -1; }
		}

		public string ActiveName
		{
			get { return String.Empty; }
		}

		public bool CanHaveMaster
		{
			get { return false; }
		}

		public Int32 MasterId
		{
			get { return -1; }
		}
	}
}
