/*
 * A user control that edits a default-values entity through an embedded RedProperties child and
 * shows a translated status line beneath it. Setting DefaultValues, directly or through
 * PropertiesEntity, hands the entity to the child and rebinds it, and IsDirty asks the child.
 * LoadControls stores the directory and entity info and loads the child with the Master properties
 * type. The ActivityStatus setter picks the status label's text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Summary description for DefaultValuesProperties.
	/// </summary>
	public class DefaultValuesProperties : DevExpress.XtraEditors.XtraUserControl, Alvavik.WinUIHybrid.Interfaces.IPropertiesEntityProperties
	{
		/// <summary>
		/// Backs ActivityStatus; only the property setter also refreshes labelStatus, so assign
		/// through the property.
		/// </summary>
		protected Alvavik.WinUIHybrid.Controllers.ActivityStatus activityStatus;
		protected Alvavik.BusinessHybrid.DefaultValues defaultValues;
		/// <summary>
		/// Only stored and returned by MasterAlreadyExists; nothing in this control reads it.
		/// </summary>
		protected bool masterAlreadyExists;
		/// <summary>
		/// Kept from LoadControls and passed on to the child in the same call.
		/// </summary>
		protected DataDirectoryInfo dataDirectoryInfo;
		protected EntitiesInfo entities;

        private System.ComponentModel.Container components = null;
		private Label labelStatus;
		private RedProperties redProperties1;

		public Alvavik.BusinessHybrid.Interfaces.IPropertiesEntity PropertiesEntity
		{
			get {
				return this.DefaultValues;
			}
			set {
				// The cast means an entity that is not a DefaultValues throws
				// InvalidCastException, while null passes through.
				this.DefaultValues = (DefaultValues)value;
			}
		}

		[Browsable(false)]
		public Alvavik.BusinessHybrid.DefaultValues DefaultValues
		{
			get {
				return (this.defaultValues);
			}
			set {
				// Order matters: the field and the child's entity are set before BindControls, so
				// the child binds to the new values.
				this.defaultValues = value;
				this.redProperties1.PropertiesEntity = value;
				this.BindControls();
			}
		}

		public Alvavik.WinUIHybrid.Controls.RedProperties BaseProperties
		{
			get {
				return this.redProperties1;
			}
		}

		public bool IsDirty
		{
			get {
				return (this.redProperties1.IsDirty());
			}
		}

		public Alvavik.WinUIHybrid.Controllers.ActivityStatus ActivityStatus
		{
			get {
				return this.activityStatus;
			}
			set {
				this.activityStatus = value;

				// Undefined, Inactive and any unlisted value all show the inactive message, and
				// each text passes through Language.TranslateMessage.
				switch(this.activityStatus)
				{
					case Alvavik.WinUIHybrid.Controllers.ActivityStatus.Undefined:
					case Alvavik.WinUIHybrid.Controllers.ActivityStatus.Inactive:
					default:
						this.labelStatus.Text = Language.TranslateMessage("These defaults are currently Inactive.");
						break;
					case Alvavik.WinUIHybrid.Controllers.ActivityStatus.Active:
						this.labelStatus.Text = Language.TranslateMessage("These defaults are currently Active.");
						break;
					case Alvavik.WinUIHybrid.Controllers.ActivityStatus.Master:
						this.labelStatus.Text = Language.TranslateMessage("These defaults are master defaults that always apply and supersede active defaults.");
						break;
				}
			}
		}

		public bool MasterAlreadyExists
		{
			get {
				return (this.masterAlreadyExists);
			}
			set {
				this.masterAlreadyExists = value;
			}
		}

		public bool DefaultValuesAreValid
		{
			get {
				// Reports true in every case, with no check of the values made here.
				return (true);
			}
		}


		public DefaultValuesProperties()
		{
			// initialize components
			this.InitializeComponent();

			// Runs after InitializeComponent, so the label's designer text is replaced by the
			// translated inactive message.
			this.ActivityStatus = Alvavik.WinUIHybrid.Controllers.ActivityStatus.Undefined;
		}

		public void LoadControls(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;

			// Passes Master, whereas InitializeComponent sets the child's PropertiesType to
			// Standard.
			this.redProperties1.LoadControls(this.dataDirectoryInfo, this.entities, Alvavik.BusinessHybrid.Interfaces.PropertiesTypes.Master);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		protected void BindControls()
		{
			// All binding is delegated to the child, which holds the entity set through
			// DefaultValues.
			this.redProperties1.BindControls();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelStatus = new System.Windows.Forms.Label();
			this.redProperties1 = new Alvavik.WinUIHybrid.Controls.RedProperties();
			this.SuspendLayout();
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(10, 224);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(189, 16);
			this.labelStatus.TabIndex = 27;
			this.labelStatus.Text = "These defaults are currently inactive.";
			// 
			// redProperties1
			// 
			this.redProperties1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.redProperties1.Location = new System.Drawing.Point(0, 0);
			this.redProperties1.Name = "redProperties1";
			this.redProperties1.PropertiesEntity = null;
			this.redProperties1.PropertiesType = Alvavik.BusinessHybrid.Interfaces.PropertiesTypes.Standard;
			this.redProperties1.ReadOnly = false;
			this.redProperties1.Size = new System.Drawing.Size(424, 216);
			this.redProperties1.TabIndex = 28;
			this.redProperties1.ViewScope = Alvavik.BusinessHybrid.RecordSetViewScope.UsesDefault;
			this.redProperties1.Load += new System.EventHandler(this.redProperties1_Load);
			// 
			// DefaultValuesProperties
			// 
			this.Controls.Add(this.redProperties1);
			this.Controls.Add(this.labelStatus);
			this.Name = "DefaultValuesProperties";
			this.Size = new System.Drawing.Size(419, 248);
			this.ResumeLayout(false);

		}
		#endregion

		private void redProperties1_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
