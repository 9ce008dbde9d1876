/*
 * Loads the in-house systems marked patchable through the generated base entity, and defines a
 * plain record of one system's details whose text form is its name.
 */
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// InHouseSystemsData
	/// </summary>
	public class InHouseSystemsData : _InHouseSystems
	{
		public InHouseSystemsData(): base()
		{
		}

        /// <summary>
        /// Adds an ascending sort on Id and a Patchable equals true condition, then returns the
        /// bool from Query.Load.
        /// </summary>
        public bool LoadPatchables()
        {
            Query.AddOrderBy("Id", WhereParameter.Dir.ASC);
            Where.Patchable.Operator = WhereParameter.Operand.Equal;
            Where.Patchable.Value = true;
            return Query.Load();
        }

	}

    public class InHouseSystemInfo
    {
        public int Id;
        public string Name;
        public string Description;
        public string CurrentVersion;
        public string ServerRootPath;
        public string FTPFolder;

        public InHouseSystemInfo(int Id, string Name, string Description, string CurrentVersion, string ServerRootPath, string FTPFolder)
        {
            this.Id = Id;
            this.Name = Name;
            this.Description = Description;
            this.CurrentVersion = CurrentVersion;
            this.ServerRootPath = ServerRootPath;
            this.FTPFolder = FTPFolder;
        }

        /// <summary>
        /// Returns Name, so any string conversion of the record shows the system name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }

}
