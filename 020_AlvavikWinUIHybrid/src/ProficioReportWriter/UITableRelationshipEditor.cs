/*
 * Supplies a property-grid editor for a RelatedTable's relationships. It finds the table this one
 * links to and opens FormSetupTableRelationship with the current relationships and both table
 * names. It returns the dialog's relationships on OK, or the unchanged value otherwise.
 */
using DevExpress.XtraReports.UserDesigner;
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class UITableRelationshipEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            RelatedTable myRelatedTable = context.Instance as RelatedTable;
            string myRelTableName;

            // SelectedTableIndex is offset by one: index 1 refers to RelatedTables[0], and 0 means
            // the form's main table view.
            if (myRelatedTable.ParentRelationship.SelectedTableIndex > 0)
                myRelTableName = myRelatedTable.ParentRelationship.RelatedTables[myRelatedTable.ParentRelationship.SelectedTableIndex - 1].RelatedTableName.ToString();
            else
                myRelTableName = FormProficioReports.tableViewName;

            FormSetupTableRelationship relationships = new FormSetupTableRelationship(myRelatedTable.Relationships, myRelTableName, myRelatedTable.RelatedTableName.ToString());

            if (relationships.ShowDialog() == DialogResult.OK)
                value = relationships.Relationships;

            return value;
        }
    }
}
