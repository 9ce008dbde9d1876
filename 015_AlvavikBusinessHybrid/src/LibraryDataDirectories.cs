/*
 * Runs filtered loads of library rows through the inherited dOOdads Where and Query members. Each
 * loader sets one equality filter and fills this object with the matching rows.
 * GetDataDirectoryInfo wraps the current object.
 */
namespace Alvavik.BusinessHybrid
{
  public class LibraryDataDirectories : _LIBDEF
  {
    public LibraryDataDirectories() : base()
    {
    }
    public DataDirectoryInfo GetDataDirectoryInfo()
    {
      return new DataDirectoryInfo(this);
    }

    public void GetFourLevelArchivesDirectories()
    {
      this.Where.SCRN_NO.Value = 3d;
      this.Where.SCRN_NO.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Query.Load();
    }
    public void GetItemLevelDirectories()
    {
      this.Where.SCRN_NO.Value = 4d;
      this.Where.SCRN_NO.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Query.Load();
    }

  public DataDirectoryInfo GetDataDirectoryByName(string libraryName)
    {
      this.Where.LIB_NAME.Value = libraryName;
      this.Where.LIB_NAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.Query.Load();

      // With no row for the name the result is null; otherwise it is an info built from this
      // object after the load.
      if (this.RowCount > 0)
      {
        return GetDataDirectoryInfo();
      }
      return null;
    }
  }
}
