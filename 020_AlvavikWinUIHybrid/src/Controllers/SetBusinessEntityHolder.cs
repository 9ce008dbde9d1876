using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// One entry of a list module's view drop-down (ManageViewComboBox, BaseGridModule, MainForm):
	/// holds the view, filter or custom view it selects and shows the view's drop-down caption.
	/// </summary>
	public class SetBusinessEntityHolder
	{
		private ISetBusinessEntity setBusinessEntity;

		public SetBusinessEntityHolder(ISetBusinessEntity setBusinessEntity)
		{
			this.setBusinessEntity = setBusinessEntity;
		}

		public ISetBusinessEntity SetBusinessEntity
		{
			get { return setBusinessEntity; }
			set { setBusinessEntity = value; }
		}

		public override string ToString()
		{
			return setBusinessEntity == null ? "" : setBusinessEntity.DropDownViewCaption;
		}
	}
}
