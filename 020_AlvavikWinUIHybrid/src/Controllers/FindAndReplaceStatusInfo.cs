/*
 * Records where a find-and-replace pass stands as a chain of positions: directory, primary key,
 * table, field, row, subfield and found-text start. Setting any level to a new value resets every
 * level below it to 0 and the found-text start to -1, so the search resumes at the start of the
 * new scope. Setting a level to its current value changes nothing.
 */
namespace Alvavik.WinUIHybrid.Controllers
{
  public class FindAndReplaceStatusInfo
  {
    /// <summary>
    /// Starts as Idle.
    /// </summary>
    public FindAndReplaceStatus Status = FindAndReplaceStatus.Idle;
    private bool replaceAll;
    public string TableName;
    public string FieldName;
    public int TextIndexWhereSubfieldStarts;
    public int FoundTextLength;

    public bool ReplaceAll
    {
      get
      {
        return replaceAll;
      }
      set
      {
        replaceAll = value;
      }
    }

    #region private indecies and values
    private string directoryName = string.Empty;
    /// <summary>
    /// -1 means no position yet; the first change of DirectoryName sets all levels to 0.
    /// </summary>
    private int primaryKeyIndex = -1;
    private int tableIndex = -1;
    private int fieldIndex = -1;
    private int rowIndex = -1;
    private int subfieldIndex = -1;
    private int foundTextStartIndex = -1;
    #endregion;



    #region Published Indecies and Values
    public string DirectoryName
    {
      get
      {
        return directoryName;
      }
      set
      {
        if (directoryName != value)
        {
          directoryName = value;
          primaryKeyIndex = 0;
          tableIndex = 0;
          fieldIndex = 0;
          subfieldIndex = 0;
          rowIndex = 0;
          foundTextStartIndex = -1;
        }
      }
    }

    public int PrimaryKeyIndex
    {
      get
      {
        return primaryKeyIndex;
      }
      set
      {
        if (primaryKeyIndex != value)
        {
          primaryKeyIndex = value;
          // reset all other indecies
          tableIndex = 0;
          fieldIndex = 0;
          subfieldIndex = 0;
          rowIndex = 0;
          foundTextStartIndex = -1;
        }
      }
    }

    public int TableIndex
    {
      get
      {
        return tableIndex;
      }
      set
      {
        if (tableIndex != value)
        {
          // For example, table 2, field 4, row 7: setting TableIndex to 3 gives field 0, row 0,
          // subfield 0 and found -1.
          tableIndex = value;
          // reset all other indecies
          fieldIndex = 0;
          subfieldIndex = 0;
          rowIndex = 0;
          foundTextStartIndex = -1;
        }
      }
    }

    public int FieldIndex
    {
      get
      {
        return fieldIndex;
      }
      set
      {
        if (fieldIndex != value)
        {
          fieldIndex = value;
          // reset all other indecies
          subfieldIndex = 0;
          rowIndex = 0;
          foundTextStartIndex = -1;
        }
      }
    }

    public int RowIndex
    {
      get
      {
        return rowIndex;
      }
      set
      {
        if (rowIndex != value)
        {
          // Row sits below field: it clears subfield and found-text start but keeps FieldIndex.
          rowIndex = value;
          // reset all other indecies
          subfieldIndex = 0;
          foundTextStartIndex = -1;
        }
      }
    }

    public int SubfieldIndex
    {
      get
      {
        return subfieldIndex;
      }
      set
      {
        if (subfieldIndex != value)
        {
          subfieldIndex = value;
          // reset all other indecies
          foundTextStartIndex = -1;
        }
      }
    }

    public int FoundTextStartIndex
    {
      get
      {
        return foundTextStartIndex;
      }
      set
      {
        // Sets the value directly, with no reset of other levels.
        foundTextStartIndex = value;
      }
    }

    public void Reset()
    {
      // Restarts the whole chain through the DirectoryName setter. If the name is already empty
      // nothing changes, so a fresh instance keeps its -1 indexes.
      DirectoryName = string.Empty;
    }
    #endregion

  }
}
