/*
 * Holds two public string constants, each equal to its own name.
 */
namespace Alvavik.CommonHybrid {

  public class CommonConstants {
    public const string MaximumLoadedModules = "MaximumLoadedModules";
    public const string MaximumTablesLoadedWithMetadata = "MaximumTablesLoadedWithMetadata";
  }
}
