/*
 * Reports whether directory names apply and lists them for a submodule directory.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
	public interface ISubmodule
	{
		bool CanUseDirectoryNames { get; }
		string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo);
	}
}
