/*
 * Fills the combo with every name of the RenlaTroExpressMaskTypes enum in sorted order, through
 * the once-only hook of the manual-add base, so the user picks a mask type by name.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedComboBoxMaskTypeHandler : RedComboBoxManualAddHandler
    {
        public RedComboBoxMaskTypeHandler(IControlInformation info) : base(info)
        {
        }

        protected override void AddComboItems(RepositoryItemComboBox repoItem)
        {
            // SortedList keeps its keys ordered by the default comparer, so adding each name as
            // its own key sorts the list; enum names are unique, so Add never meets a duplicate
            // key.
            System.Collections.SortedList sorted = new System.Collections.SortedList();

            foreach (string maskTypeName in Enum.GetNames(typeof(RenlaTroExpressMaskTypes)))
            {
                sorted.Add(maskTypeName.ToString(), maskTypeName.ToString());
            }

            // Values come out in key order: names added as "B" then "A" are listed as "A", "B".
            foreach (string item in sorted.Values)
            {
                repoItem.Items.Add(item);
            }

            // The base applies the same no-typing style again after this call returns.
            repoItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }
    }
}
