using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Editor of a control's Relationship: edits the chain of related tables (each with its
	/// related table name and the field pairings to the previous table) in a collection editor.
	/// </summary>
	public class UIRelatedTableEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			Relationship relationship = value as Relationship ?? new Relationship();
			ArrayEditor editor = new ArrayEditor(typeof(RelatedTable[]));
			RelatedTable[] tables = (RelatedTable[])editor.EditValue(context, provider, relationship.RelatedTables);
			if (tables == null)
				return value;

			foreach (RelatedTable table in tables)
			{
				table.ParentRelationship = relationship;
				if (table.Relationships == null)
					table.Relationships = new TableRelationship[0];
			}
			relationship.RelatedTables = tables;
			if (relationship.SelectedTableIndex > tables.Length)
				relationship.SelectedTableIndex = tables.Length;
			return relationship;
		}
	}
}
