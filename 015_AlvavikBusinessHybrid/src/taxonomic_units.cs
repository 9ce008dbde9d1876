using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Represents rows in the taxonomic_units table; all members come from the base class.
	/// </summary>
	public class taxonomic_units : _taxonomic_units
	{
		/// <summary>
		/// This class is used to represent rows in the '[taxonomic_units]' table.
		/// </summary>
		public taxonomic_units()
		{
		}

	}
}
