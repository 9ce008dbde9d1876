using System.Data.Common;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Represents the StaffTitle 
	/// </summary>
	public class StaffTitle : _StaffTitle
	{

		/// <summary>
		/// No members beyond the base class.
		/// </summary>
		public StaffTitle()
		{
		}

	}

	/// <summary>
	/// Represents the StaffStatus 
	/// </summary>
	public class StaffStatus : _StaffStatus
	{
		/// <summary>
		/// No members beyond the base class.
		/// </summary>
		public StaffStatus()
		{
		}
	}
}
