using System;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Summary NAGPRA view.
	/// </summary>
	public class SummaryViewNAGPRABase : SummaryViewBase
	{
		#region Initialize Abstract Methods
		/// <summary>
		/// Create the entities for the form.
		/// </summary>
		/// <returns>Entities.</returns>
		protected override EntitiesInfo CreateEntities()
		{
			return new NagpraEntities();
		}
		/// <summary>
		/// Gets the strongly typed entities object.
		/// </summary>
		public NagpraEntities NagpraEntitiesInstance
		{
			get
			{
				// The cast holds only because CreateEntities always returns NagpraEntities; a
				// subclass that overrides it with another type makes this throw
				// InvalidCastException.
				return (NagpraEntities) this.Entities;
			}
		}
		/// <summary>
		/// Gets or sets the master business entity.
		/// </summary>
		protected Nagpra NagpraInstance
		{
			get
			{
				return (Nagpra) this.Entities.MasterEntity;
			}
			set
			{
				this.Entities.MasterEntity = value;

			}
		}

		#endregion Initialize Abstract Methods
		#region Constructor
		/// <summary>
		/// Constructor for designer.
		/// </summary>
		public SummaryViewNAGPRABase()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Constructor for internal use.
		/// </summary>
		/// <param name="dataDirectoryInfo">Database to use.</param>
		public SummaryViewNAGPRABase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo)
		{
			InitializeComponent();
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// On load.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);		
			
			// Try to set the connection string even if we are in the designer because some controls constructors
			// might be initializing entities.  But, you'll need to make sure to set your database
			// to the actual directory you are using in the designer.
			if (this.DataDirectoryInfo != null)
			{
				// Runs after base.OnLoad so the master entity exists by this point. The connection
				// string is looked up by the entity's MappingName, so each entity type can map to
				// its own connection in the directory.
				this.NagpraInstance.ConnectionString = this.DataDirectoryInfo.ConnectionStrings[this.NagpraInstance.MappingName];
			}
		}
		#endregion Event Handlers

		#region Standard Code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 198);
			this.saveCancelPanel1.Size = new System.Drawing.Size(243, 20);
			// 
			// SummaryViewNAGPRABase
			// 
			this.Name = "SummaryViewNAGPRABase";
			this.Size = new System.Drawing.Size(243, 218);
			this.ResumeLayout(false);
		}
		#endregion Standard Code
	}
}
