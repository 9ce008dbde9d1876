using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using RB = Alvavik.BusinessHybrid;
using RC = Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Handlers
{
    /// <summary>
    /// Combo box handler where the valid values are Y and N and Blank
    /// </summary>
    public class RedComboBoxYesNoBlankHandler : RedComboBoxManualAddHandler
	{
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">FieldMetadata and SubForm (optional)</param>
		public RedComboBoxYesNoBlankHandler(WinUIHybrid.Handlers.IControlInformation info) : base(info) {}

        protected override void AddComboItems(RepositoryItemComboBox repoItem)
        {
            // The blank entry comes first and lets the user clear the value.
            repoItem.Items.Add(" ");
            repoItem.Items.Add("Y");
            repoItem.Items.Add("N");
            // Typing is disabled, so only the listed values can be chosen.
            repoItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor; 
        }
	}
}
