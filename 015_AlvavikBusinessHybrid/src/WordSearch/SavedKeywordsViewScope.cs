/*
 * Enumerates the two scopes a saved-keywords view may be limited to.
 */
namespace Alvavik.BusinessHybrid.WordSearch {

  /// <summary>
  /// SavedKeywordsViewScope
  /// </summary>
  public enum SavedKeywordsViewScope
  {
    All,
    UserOnly
  }
}
