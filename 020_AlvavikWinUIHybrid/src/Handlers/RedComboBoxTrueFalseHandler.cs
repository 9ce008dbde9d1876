namespace Alvavik.WinUIHybrid.Handlers
{
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.Controls;

	/// <summary>
	/// handles true or false combo box
	/// </summary>
	public class RedComboBoxTrueFalseHandler : RedComboBoxManualAddHandler
	{
		/// <summary>
		/// Constructor to set control and metadata information.  Inializes
		/// base class 
		/// </summary>
		/// <param name="info">the parent control and metadata information</param>
		public RedComboBoxTrueFalseHandler(IControlInformation info)
			: base(info)
		{
		}

		/// <summary>
		/// adds the combobox items
		/// </summary>
		/// <param name="repoItem">repository item to add combo items to</param>
		protected override void AddComboItems(RepositoryItemComboBox repoItem)
		{
			// The items are boolean values, not strings, so the editor value is a bool; true is
			// listed first.
			repoItem.Items.Add(true);
			repoItem.Items.Add(false);
			// Hiding the text editor means the value can only be picked from the list, never typed
			// in.
			repoItem.TextEditStyle = TextEditStyles.HideTextEditor;
		}

	}
}
