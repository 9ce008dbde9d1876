/*
 * Supplies a DevExpress calculator editor, either as a standalone CalcEdit control or as a
 * RepositoryItemCalcEdit for in-place use, and reuses the text-edit handler's settings.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Handlers
{
	public class RedCalcEditHandler : RedTextEditHandler
	{
		/// <summary>
		/// Typed view of the handled repository. It is null until CreateRepository or CreateControl
		/// has set it.
		/// </summary>
		protected DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit TypedRepository
		{
			get
			{
				if (this.RepositoryHandled != null)
				{
					return (DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)this.RepositoryHandled;
				}
				else
				{
					return null;
				}
			}
		}

		public RedCalcEditHandler(IControlInformation info)
			: base(info)
		{
		}

		public override void SetProperties()
		{
			base.SetProperties();
		}

		public override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepository()
		{
			return this.repositoryHandled = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
		}

		public override Control CreateControl()
		{
			this.ControlHandled = new CalcEdit();
			// The control's own Properties become the repository, so the settings applied on the
			// next line reach this control.
			this.repositoryHandled = ((CalcEdit)controlHandled).Properties;
			SetRepositoryProperties(this.RepositoryHandled);
			return this.controlHandled;
		}
	}
}
