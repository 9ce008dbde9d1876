/*
 * Base for combo handlers whose list is filled in code: a subclass supplies AddComboItems, which
 * runs once, on the first SetRepositoryProperties call, and the editor is then limited to picking
 * from the list.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public abstract class RedComboBoxManualAddHandler : RedComboBoxEditHandler
    {
        protected abstract void AddComboItems(RepositoryItemComboBox repoItem);

        public RedComboBoxManualAddHandler(IControlInformation info) : base(info)
        {
        }

        /// <summary>
        /// SetRepositoryProperties can run more than once per handler, for example from
        /// SetProperties and from CreateControl, so this flag stops the list being filled twice;
        /// only the first repository passed in receives the items.
        /// </summary>
        bool itemsAdded = false;

        public override void SetRepositoryProperties(RepositoryItem item)
        {
            base.SetRepositoryProperties(item);
            RepositoryItemComboBox typedrepo = item as RepositoryItemComboBox;
            if (!itemsAdded)
            {
                AddComboItems(typedrepo);
                itemsAdded = true;
            }

            // Set on every call, not only the first, so each repository passed in refuses typed
            // text.
            typedrepo.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
    }
}
