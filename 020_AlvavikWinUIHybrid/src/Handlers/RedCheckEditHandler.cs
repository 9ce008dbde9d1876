/*
 * Supplies a DevExpress check box editor, either standalone or as a repository item. Its caption
 * comes from the field's metadata label, and its read-only state follows the handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Alvavik.WinUIHybrid.Handlers
{
	public class RedCheckEditHandler : RedCheckEditBaseHandler
	{
		public RedCheckEditHandler(IControlInformation info)
			: base(info)
		{
		}

		/// <summary>
		/// Only applies the repository settings; the base class SetProperties is not called.
		/// </summary>
		public override void SetProperties()
		{
			SetRepositoryProperties(repositoryHandled);
		}

		public override RepositoryItem CreateRepository()
		{
			return repositoryHandled = new RepositoryItemCheckEdit();
		}

		public override void SetRepositoryProperties(RepositoryItem item)
		{
			item.ReadOnly = ReadOnly;
			RepositoryItemCheckEdit CheckEdit = item as RepositoryItemCheckEdit;
			try
			{
				// The metadata label is used when metadata exists; otherwise the caption falls
				// back to the field name.
				if (CheckEdit != null && info.FieldMetadata != null)
				{
					CheckEdit.Caption = info.FieldMetadata.FieldLabel;
				}
				else
				{
					CheckEdit.Caption = info.FieldName;
				}
			}
			catch (Exception ex)
			{
				// Errors raised while setting the caption are published and swallowed, so control
				// creation carries on.
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
			}
		}

		public override Control CreateControl()
		{
			ControlHandled = new CheckEdit();
			((CheckEdit)controlHandled).BackColor = System.Drawing.Color.Transparent;
			repositoryHandled = ((CheckEdit)controlHandled).Properties;
			SetRepositoryProperties(repositoryHandled);
			return this.controlHandled;
		}
	}
}
