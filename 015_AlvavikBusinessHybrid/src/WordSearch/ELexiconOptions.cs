namespace Alvavik.BusinessHybrid.WordSearch {
  /// <summary>
  /// ELexiconOptions
  /// </summary>
  public enum ELexiconOptions {
    /// <summary>
    /// Relation kinds between thesaurus terms: related, narrower and broader terms.
    /// </summary>
    RT,
    NT,
    BT
  }
}
