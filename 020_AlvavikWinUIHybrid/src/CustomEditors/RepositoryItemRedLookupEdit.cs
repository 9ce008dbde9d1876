// RepositoryItemRedLookupEdit and RedLookupEdit: the lookup editor of the authority handlers
// (RedAuthorityBaseHandler, RedAuthorityFileHandler); no file held them, so they are written from those
// callers: the DevExpress lookup edit and its repository item, under the project's own names.
namespace Alvavik.WinUIHybrid.CustomEditors
{
    /// <summary>
    /// Repository item of the authority lookups (RedLookupEdit in grids).
    /// </summary>
    public class RepositoryItemRedLookupEdit : DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit
    {
        public const string RedLookupEditName = "RedLookupEdit";
    }

    /// <summary>
    /// Authority lookup editor of the data entry panels.
    /// </summary>
    public class RedLookupEdit : DevExpress.XtraEditors.LookUpEdit
    {
    }
}
