/*
 * Supplemental data for groups, differing from SupplementalDataBase only by the MultrelGroup query
 * source its constructor sets.
 */
using System.Xml.Xsl;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Supplementals
{
	/// <summary>
	/// Supplemental data for groups.
	/// </summary>
	public class SupplementalDataGroup : SupplementalDataBase
	{
		public SupplementalDataGroup(EntityTableNames tableName) : base(tableName)
		{
			this.QuerySource = "MultrelGroup";
		}
	}
}
