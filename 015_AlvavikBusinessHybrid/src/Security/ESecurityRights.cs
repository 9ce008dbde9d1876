using System.Security.Principal;
using System.Runtime.CompilerServices;

namespace Alvavik.BusinessHybrid.Security {
  /// <summary>
  /// EnumSecurityRights
  /// </summary>
  public enum ESecurityRights {
    /// <summary>
    /// Members have no explicit values, so each right's number is its position; inserting or
    /// reordering members changes the stored or compared numbers of every later right.
    /// </summary>
    Add,
    Authority_Tables,
    Copy,
    Data_Entry,
    Deac_Admin,
    Delete,
    EditSorts,
    Financial,
    Full,
    Help_Edit,
    Images,
    Lexicon,
    Locked_Tables,
    Modify,
    Modify_All,
    Quick_Entry,
    Public_Search,
    ReadOnly,
    Reports,
    Research,
    Special,
    View,
    Change_Labels,
    System_Designer,
    Locked_Lexicon,
    Circulation,
    ImportExport,
    MARCImport,
    Export,
    Append
  }
}
