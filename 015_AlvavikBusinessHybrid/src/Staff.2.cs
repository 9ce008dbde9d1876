using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// This class is used to represent rows in the '[staff]' table.
	/// </summary>
	public class Staff : _Staff
	{
		/// <summary>
		/// Represents rows in the staff table; behaviour comes from the base class.
		/// </summary>
		public Staff()
		{
		}
	}
}
