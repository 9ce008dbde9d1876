using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The list of the records a submodule record holds (the objects of an accession, exhibit,
	/// loan, restriction or generic B record, the children of an archives group) for a module;
	/// null for a module without one.
	/// </summary>
	public class SubModuleObjectsListFactory
	{
		public static SubModuleObjectsList CreateObjectsList(ModuleNames moduleName, DataDirectoryInfo dataDirectoryInfo)
		{
			switch (moduleName)
			{
				case ModuleNames.Accessions:
					return new AccessObjectsList(dataDirectoryInfo);
				case ModuleNames.Exhibits:
					return new ExhibitObjectsList(dataDirectoryInfo);
				case ModuleNames.LoansIn:
					return new LoansInObjectsList(dataDirectoryInfo);
				case ModuleNames.LoansOut:
					return new LoansOutObjectsList(dataDirectoryInfo);
				case ModuleNames.Restrictions:
					return new RestrictObjectsList(dataDirectoryInfo);
				case ModuleNames.Genb:
					return new GenbObjectsList(dataDirectoryInfo);
				case ModuleNames.ArchivesGroup:
					return new ArchivesGroupChildList(dataDirectoryInfo);
				default:
					return null;
			}
		}
	}
}
