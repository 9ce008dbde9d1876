/*
 * Fills a column picker's candidate list from the fields of the main and sister tables, keeping
 * only fields that pass the inherited option flags. It also owns a component container, which it
 * releases on dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Controls
{
	public class columnsPickerPublic : ColumnsPicker
	{
		private System.ComponentModel.IContainer components = null;
		
		public columnsPickerPublic() : base()
		{
			InitializeComponent();
		}
		
		protected override void LoadColumnsPickerList()
		{
			this.ListBoxPick.BeginUpdate();
			this.ListBoxPick.Items.Clear();
			
			// Tables are walked in the order the entities list them, and each table's fields in
			// its sorted-list order, so the items keep that order.
			foreach (string tableName in entities.MainAndSisterTableNames)
			{
				foreach (FieldMetadataManager fieldMetadataManager in this.dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Values)
				{
					// A field is skipped if it is already selected, or if its label contains
					// "compare" in any letter case.
					if (!this.ListBoxSelected.Items.Contains(fieldMetadataManager) &&
						fieldMetadataManager.FieldLabel.ToLower().IndexOf("compare") == -1)
					{
						// Color, Numerator and Priority fields are listed only when
						// IncludeSortableHelpers is set.
						if (this.IncludeSortableHelpers || (fieldMetadataManager.RedFieldType != ERedFieldType.Color && fieldMetadataManager.RedFieldType != ERedFieldType.Numerator && fieldMetadataManager.RedFieldType != ERedFieldType.Priority))
						{
							if (this.IncludeCalculatedFields || fieldMetadataManager.IsRealField)
							{
								if (!this.SkipNonSpellCheckFields || FieldMetadata.FieldCanBeSpellChecked(fieldMetadataManager.RedFieldType))
								{
									// The image link column is compared without regard to case. It
									// stays hidden unless IncludeImageKeyField is true or no image
									// link column is set.
									if (this.entities.ImageLinkColumn == null || this.IncludeImageKeyField == true ||
										!(this.entities.ImageLinkColumn.ToLower() == fieldMetadataManager.FieldName.ToLower()))
									{
										// Fields whose display text is blank or whitespace are
										// left out.
										if (fieldMetadataManager.ToString().Trim() != String.Empty)
										{
											this.ListBoxPick.Items.Add(fieldMetadataManager);
										}
									}
								}
							}
						}
					}
				}
				
			}
			this.ListBoxPick.EndUpdate();
			this.ListBoxPick.SelectedIndex = 0;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
