/*
 * Calculator editor handler that hides the editor's first button once the inherited repository
 * settings have been applied.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Handlers
{
	public class RedCalcNoButtonHandler : RedCalcEditHandler
	{
		public RedCalcNoButtonHandler(IControlInformation info)
			: base(info)
		{
		}

		public override void SetRepositoryProperties(DevExpress.XtraEditors.Repository.RepositoryItem item)
		{
			base.SetRepositoryProperties(item);
			TypedRepository.Buttons[0].Visible = false;
		}
	}
}
