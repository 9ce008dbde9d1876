/*
 * A link label that enables itself in the Query, Add and GlobalAdd data access modes and disables
 * itself in every other mode.
 */
using System.Windows.Forms;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Interfaces;



namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Supports disabling while in view or consult modes.
	/// </summary>
	public class LinkLabelDataAccessMode : LinkLabel, IDataAccessMode
	{
		/// <summary>
		/// Assigning this field directly does not change Enabled; only the DataAccessMode setter
		/// reapplies SetMode.
		/// </summary>
		public Alvavik.CommonHybrid.EDataAccessMode dataAccessMode;


		public LinkLabelDataAccessMode()
		{
			// Goes through the property so SetMode runs; Edit is not one of the enabling modes, so
			// a new label starts disabled.
			this.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Edit;
		}


		protected void SetMode()
		{
			switch(this.dataAccessMode)
			{
				case EDataAccessMode.Query:
						Enabled = true;
						return;

				case EDataAccessMode.Add:
						Enabled = true;
						return;

				case EDataAccessMode.GlobalAdd:
						Enabled = true;
						return;
			}
			Enabled = false;
			return;
		}

		#region IDataAccessMode Members

		public Alvavik.CommonHybrid.EDataAccessMode DataAccessMode
		{
			get
			{
				return this.dataAccessMode;
			}
			set
			{
				this.dataAccessMode = value;
				this.SetMode();
			}
		}

		public bool TabPageShouldDisappear
		{
			get
			{
				return false;
			}
		}


		#endregion

	}
}
