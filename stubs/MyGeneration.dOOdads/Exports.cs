// Part of the MyGeneration.dOOdads stand-in: the namespace MyGeneration.dOOdads.Exports, which two
// files of the business layer name in a using; nothing of it is called.
namespace MyGeneration.dOOdads.Exports
{
	/// <summary>Holds the namespace; no member of it is used.</summary>
	public static class ExportsNamespace { }
}
