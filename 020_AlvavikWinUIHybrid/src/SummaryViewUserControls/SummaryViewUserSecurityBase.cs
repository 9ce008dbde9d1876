/*
 * Gives a summary view a user-security data context. CreateEntities supplies a
 * UserSecurityEntities container. UserSecurityEntitiesInstance exposes that whole container, and
 * the protected UserSecurityInstance reads and writes its master entity as UserSecurity. No OnLoad
 * override is present, so no connection string is set on load. Both constructors call
 * InitializeComponent after the base constructor, which creates the components container that
 * Dispose releases.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewUserSecurityBase :
		SummaryViewBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The designer container is released only when disposing is true; on a finalizer-style
		/// call the managed objects are left untouched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
            components = new System.ComponentModel.Container();
        }

        #endregion

        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            return new Alvavik.BusinessHybrid.Entities.UserSecurityEntities();
        }

        public Alvavik.BusinessHybrid.Entities.UserSecurityEntities UserSecurityEntitiesInstance
        {
            get
            {
                // The cast holds only while CreateEntities returns a UserSecurityEntities; a
                // subclass returning another type makes this throw InvalidCastException.
                return (Alvavik.BusinessHybrid.Entities.UserSecurityEntities)this.Entities;
            }
        }

        protected Alvavik.BusinessHybrid.UserSecurity UserSecurityInstance
        {
            get
            {
                return (Alvavik.BusinessHybrid.UserSecurity)this.Entities.MasterEntity;
            }
            set
            {
                this.Entities.MasterEntity = value;
            }
        }

        public SummaryViewUserSecurityBase()
			: base()
		{
            this.InitializeComponent();
        }

        public SummaryViewUserSecurityBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
			: base(dataDirectoryInfo)
		{
            this.InitializeComponent();
        }
	}
}
