// RedAuthorityFileHandlerStackedLocked: the handler of constant-value fields (ERedFieldType.ConstantValue,
// RedControlHandlerFactory); no file held it, so it is written from that caller: the stacked authority
// file lookup, locked to the authority's values (the text cannot be typed, only picked).
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedAuthorityFileHandlerStackedLocked : RedAuthorityFileHandlerStacked
    {
        public RedAuthorityFileHandlerStackedLocked(IControlInformation info)
            : base(info)
        {
        }

        public override void SetRepositoryProperties(RepositoryItem item)
        {
            base.SetRepositoryProperties(item);
            RepositoryItemButtonEdit edit = item as RepositoryItemButtonEdit;
            if (edit != null)
                edit.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
    }
}
