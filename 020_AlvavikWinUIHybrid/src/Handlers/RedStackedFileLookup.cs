/*
 * Provides a stacked authority-lookup popup whose editing is delegated to a StackedFileAuthority
 * control. SetRepositoryProperties builds the standard-lookup descriptor and the icon tool from
 * the field metadata, and ImageIndex and the popup title then rely on them. BrowseAuthorityTable
 * prepares the form and runs the main handler's browse in read-only mode.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Handlers
{
	public class RedStackedFileLookup : RedStackedHandlerBase
	{
	   private RedStandardLookups redStandardLookups;
		private Alvavik.WinUIHybrid.ApplicationFramework.StandardLookupsIconTool lookupsIconTool;
		/// <summary>
		/// Uses the icon tool's index once the tool exists and has an image; otherwise returns 92.
		/// </summary>
		protected override int ImageIndex
		{
			get
         {
            if (lookupsIconTool != null && lookupsIconTool.ImageIcon != null)
            {
					return lookupsIconTool.ImageIndex;
				}
				return 92;
			}
		}

		public RedStackedFileLookup(IControlInformation info)
			: base(info)
		{
		}

		public override bool CanBrowseAuthorityTable
		{
			get { return true; }
		}

		protected override void InitForm(Control control)
		{
			base.InitForm(control);
			// The title combines the field label with the caption of the selected module, looked
			// up for the data directory.
			PopupForm.Text = info.FieldMetadata.FieldLabel + " - Stacked " + (info == null ? redStandardLookups.SelectedModule.ToString() : Alvavik.WinUIHybrid.ApplicationFramework.ModuleInfoCollection.GetModuleCaption(info.DataDirectoryInfo, redStandardLookups.SelectedModule.ToString())) + " Authority Lookup";
		}

		protected override Alvavik.WinUIHybrid.Controls.StackedEditBase CreateStackedControl()
		{
			return new Alvavik.WinUIHybrid.Controls.StackedFileAuthority();
		}

		public override void SetRepositoryProperties(RepositoryItem item)
		{
			base.SetRepositoryProperties(item);
         // Both objects stay null when there is no field metadata.
         if(info.FieldMetadata != null)
         {
            redStandardLookups = new RedStandardLookups(info.FieldMetadata);
				lookupsIconTool = new Alvavik.WinUIHybrid.ApplicationFramework.StandardLookupsIconTool(redStandardLookups.TableName);
         }
		}

		public override void BrowseAuthorityTable()
		{
			InitForm(popupContainerEdit);
			// Read-only is forced only for the browse and is then reset to this handler's own
			// setting.
			StackedControl.MainHandler.ReadOnly = true;
			StackedControl.MainHandler.BrowseAuthorityTable();
			StackedControl.MainHandler.ReadOnly = ReadOnly;
		}
	}
}
