/*
 * Sweeps one data directory. One SweepClass is built for the directory and runs SweepAll in turn
 * for each possible master table that its entity description allows.
 */
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Sweep
{
	/// <summary>
	/// This class is the main sweep class.
	/// </summary>
	public class SweepDirectory
	{
		DataDirectoryInfo dataDirectoryInfo;
		public SweepDirectory(DataDirectoryInfo DataDirectoryInfo)
		{
			dataDirectoryInfo = DataDirectoryInfo;
		}

		public void SweepOneDirectory()
		{
			SweepClass sweepClass = new SweepClass(dataDirectoryInfo);
			foreach(EntityTableNames etn in dataDirectoryInfo.PossibleMasterTables)
			{
				EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(etn);
				// Tables whose entities do not reclassify on save are skipped entirely.
				if (entitiesInfo.ReclassifyOnSave)
				{	
					sweepClass.SweepAll(etn);
				}
			}
		}


	}
}
