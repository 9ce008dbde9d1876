using System.Collections.Generic;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Chooses the control that shows a supplemental type's rows on ViewSupplementals: SetType
	/// makes (once per display type) the list control for the type's display type, loaded for the
	/// record's entities and directory, and shows it filling the given panel. Every display type is
	/// shown by the standard supplemental list (ViewSupplementalTypeList).
	/// </summary>
	public class SupplementalDisplayController
	{
		private readonly EntitiesInfo entities;
		private readonly DataDirectoryInfo dataDirectoryInfo;
		private readonly Dictionary<SuppDisplayTypes, ISupplementalTypeList> controls = new Dictionary<SuppDisplayTypes, ISupplementalTypeList>();
		private ISupplementalTypeList currentControl;

		public SupplementalDisplayController(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			this.entities = entities;
			this.dataDirectoryInfo = dataDirectoryInfo;
		}

		/// <summary>The control showing the current type (null before the first SetType).</summary>
		public ISupplementalTypeList CurrentControl
		{
			get { return currentControl; }
		}

		public void SetType(SuppDisplayTypes displayType, Control panel)
		{
			ISupplementalTypeList control;
			if (!controls.TryGetValue(displayType, out control))
			{
				ViewSupplementalTypeList list = new ViewSupplementalTypeList();
				list.Dock = DockStyle.Fill;
				list.LoadUserControl(entities, dataDirectoryInfo);
				control = list;
				controls.Add(displayType, control);
			}
			if (control == currentControl && panel.Controls.Contains((Control)control))
				return;
			if (currentControl != null)
				panel.Controls.Remove((Control)currentControl);
			panel.Controls.Add((Control)control);
			currentControl = control;
		}
	}
}
