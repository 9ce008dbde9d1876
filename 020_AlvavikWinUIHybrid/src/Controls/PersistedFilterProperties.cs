// PersistedFilterProperties: the properties panel of a saved filter (AdvancedFilter names it); no file held
// it, so it is built after its sibling PersistedViewFormatProperties, on FiltersData.
#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Interfaces;

#endregion

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for PersistedFilterProperties.
	/// </summary> 
	public class PersistedFilterProperties : XtraUserControl, IPropertiesEntityProperties
    {
        #region Fields

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Container components;
        private RedProperties redProperties1;
        protected FiltersData filterData;
        protected ActivityStatus activityStatus;
        protected DataDirectoryInfo dataDirectoryInfo;
        protected EntitiesInfo entities;

        #endregion Fields 

        #region Methods

        public PersistedFilterProperties()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		    // A new panel starts Undefined until the host assigns the real editing state.
		    ActivityStatus = ActivityStatus.Undefined;
		}

        public void LoadControls(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
		{
		    this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
            // The fields are stored first so the editor receives the same directory and entity
            // information this panel keeps; the editor is always fixed to the filter
            // properties type.
            redProperties1.LoadControls(this.dataDirectoryInfo, this.entities, Alvavik.BusinessHybrid.Interfaces.PropertiesTypes.Filter);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.redProperties1 = new Alvavik.WinUIHybrid.Controls.RedProperties();
            this.SuspendLayout();
            // 
            // redProperties1
            // 
            this.redProperties1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redProperties1.Location = new System.Drawing.Point(0, 0);
            this.redProperties1.Name = "redProperties1";
            this.redProperties1.PropertiesEntity = null;
            this.redProperties1.PropertiesType = Alvavik.BusinessHybrid.Interfaces.PropertiesTypes.NotAssigned;
            this.redProperties1.ReadOnly = false;
            this.redProperties1.Size = new System.Drawing.Size(424, 216);
            this.redProperties1.TabIndex = 30;
            this.redProperties1.ViewScope = Alvavik.BusinessHybrid.RecordSetViewScope.Customer;
            // 
            // PersistedFilterProperties
            // 
            this.Controls.Add(this.redProperties1);
            this.Name = "PersistedFilterProperties";
            this.Size = new System.Drawing.Size(419, 248);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Protected so derived panels can rebind the editor without reassigning the format.
        /// </summary>
        protected void BindControls()
        {
            redProperties1.BindControls();
        }

        #region IPropertiesEntityProperties Members

        public IPropertiesEntity PropertiesEntity
        {
            get
            {
                // The interface view and the typed view share one field, so both always return the
                // same object.
                return this.FilterData;
            }
            set
            {
                // The cast throws InvalidCastException for any entity that is not a
                // FiltersData; a null value passes through and clears the binding.
                FilterData = (FiltersData)value;
            }
        }

        [Browsable(false)]
        public FiltersData FilterData
        {
            get
            {
                return this.filterData;
            }
            set
            {
                // The field is set before the shared editor so that the getter already returns the
                // new format while BindControls runs.
                this.filterData = value;
                this.redProperties1.PropertiesEntity = value;
                // Binding runs on every assignment, including null, so the editor always reflects
                // the current format rather than a stale one.
                this.BindControls();
            }
        }

        public Alvavik.WinUIHybrid.Controls.RedProperties BaseProperties
        {
            get
            {
                return this.redProperties1;
            }
        }

        public bool IsDirty
        {
            get
            {
                // Dirty state is owned by the shared editor; this panel keeps no change tracking
                // of its own.
                return this.BaseProperties.IsDirty();
            }
        }

        public ActivityStatus ActivityStatus
        {
            get
            {
                return this.activityStatus;
            }
            set
            {
                this.activityStatus = value;
            }
        }

        #endregion

        #endregion Methods 
    }
}
