/*
 * Gives a summary view a users data context. CreateEntities supplies a UsersEntities container,
 * UsersEntitiesInstance exposes it, and the protected UsersInstance reads and writes its master
 * entity as Users. On load, after the base handler runs, the Users record receives the connection
 * string keyed by its MappingName, but only when a data directory exists. The designer layout
 * sizes the control and docks its save/cancel panel along the bottom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewUsersBase :
		SummaryViewBase
	{
		private System.ComponentModel.IContainer components;

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.UsersEntities();
		}

		public Alvavik.BusinessHybrid.Entities.UsersEntities UsersEntitiesInstance
		{
			get
			{
				// If a subclass overrides CreateEntities to return another type, this explicit
				// cast throws InvalidCastException.
				return (Alvavik.BusinessHybrid.Entities.UsersEntities)this.Entities;
			}
		}

		protected Alvavik.BusinessHybrid.Users UsersInstance
		{
			get
			{
				return (Alvavik.BusinessHybrid.Users)this.Entities.MasterEntity;
			}
			set
			{
				this.Entities.MasterEntity = value;
			}
		}

		public SummaryViewUsersBase()
			: base()
		{
            // InitializeComponent places saveCancelPanel1 at y 392 with height 20. Since 392 + 20
            // = 412, the panel ends exactly on the control's 412-pixel bottom edge, and it is 631
            // wide like the control.
            this.InitializeComponent();
        }

        public SummaryViewUsersBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
			: base(dataDirectoryInfo)
		{
            this.InitializeComponent();
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

            // With no data directory, the Users connection string is not touched.
            if (this.DataDirectoryInfo != null)
            {
                this.UsersInstance.ConnectionString =
                    this.DataDirectoryInfo.ConnectionStrings[this.UsersInstance.MappingName];
            }
        }

		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true; after that, the base
			// class does its own cleanup.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 392);
            this.saveCancelPanel1.Size = new System.Drawing.Size(631, 20);
            // 
            // SummaryViewUsersBase
            // 
            this.Name = "SummaryViewUsersBase";
            this.Size = new System.Drawing.Size(631, 412);
            this.ResumeLayout(false);

        }

        #endregion

	}
}
