/*
 * Edits the name, description and view scope of a properties entity and shows who created and last
 * modified it, with a design-time editor for choosing a binding field name at the end. A host
 * calls LoadControls to supply the data directory, entities and properties type, assigns
 * PropertiesEntity, then calls BindControls. BindControls either clears the editors for a new item
 * or binds them to the entity, then sets up the view-scope radio group and the enabled state. When
 * the user changes the radio group, SetEntityViewOption writes the scope name back to the entity
 * and raises ViewScopeChanged. CanSave checks for a name and uses
 * GetIdByTableAndNameAndCreatorAndViewScope on a fresh entity to reject duplicate names.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Security.Principal;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using MyGeneration.dOOdads;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	public class RedProperties : DevExpress.XtraEditors.XtraUserControl
	{
        /// <summary>
        /// Label prefixes; BindControls appends the creator, modifier or a short date to each one.
        /// </summary>
        private const string CreatedOnText = "Created On ";
        private const string CreatedByText = "Created By ";
		private const string ModifiedOnText = "Last Modified On ";
		private const string ModifiedByText = "Last Modified By ";
		/// <summary>
		/// Radio captions. SetDisplayViewOption uses the "Others / Only Me" pair when there is no
		/// entity or the current user is its creator, and the "All / Only Creator" pair otherwise.
		/// </summary>
		private const string AllowOthersText = "Allow Others to Use";
		private const string AllowAllText = "Allow All to Use";
		private const string AllowOnlyMeText = "Allow Only Me to Use";
		private const string AllowOnlyCreatorText = "Allow Only Creator to Use";

        private PropertiesTypes propertiesType;
        private IPropertiesEntity propertiesEntity;
        /// <summary>
        /// Set by LoadControls from entities.MasterEntityTableName and null until then.
        /// </summary>
        private string tableName = null;
        protected bool readOnly = false;
        /// <summary>
        /// True while SetDisplayViewOption changes the radio value in code, so that
        /// SetEntityViewOption does not write that value back into the entity.
        /// </summary>
        private bool suppressViewScopeUpdate;

        public PropertiesTypes PropertiesType
		{
			get {return this.propertiesType;}
			set {this.propertiesType = value;}
		}

		public IPropertiesEntity PropertiesEntity
		{
			get {return this.propertiesEntity;}
			set {this.propertiesEntity = value;}
		}

        /// <summary>
        /// A loaded entity (RowCount &gt; 0) takes priority over the text box, and the result falls
        /// back to an empty string. The cast needs EditValue to hold a string.
        /// </summary>
        public string PropertyName
		{
			get
			{
				if (this.propertiesEntity != null && this.propertiesEntity.RowCount > 0)
					return this.propertiesEntity.Name;

				if (this.textName != null && this.textName.EditValue != null)
					return (string)this.textName.EditValue;

				return string.Empty;
			}
		}
        public string PropertyDescription
		{
			get
			{
				if (this.propertiesEntity != null && this.propertiesEntity.RowCount > 0)
					return this.propertiesEntity.Description;
				
				if (this.memoDescription != null && this.memoDescription.EditValue != null)
					return (string)this.memoDescription.EditValue;

				return string.Empty;
			}
		}
		/// <summary>
		/// Reads the scope from the radio group. A missing control or null value counts as Private,
		/// and any value matching neither Shared nor Private counts as BuiltIn.
		/// </summary>
		RecordSetViewScope ControlViewScope
		{
			get
			{
				if (this.radioView == null || this.radioView.EditValue == null)
					return RecordSetViewScope.Private;
				
				if ((int)this.radioView.EditValue == (int)RecordSetViewScope.Shared)
					return RecordSetViewScope.Shared;
				
				if ((int)this.radioView.EditValue == (int)RecordSetViewScope.Private)
					return RecordSetViewScope.Private;
                
                return RecordSetViewScope.BuiltIn;
			}
		}

		public RecordSetViewScope ViewScope
		{
			get
			{
				// Enum.Parse is case-sensitive and throws if the stored string is not an enum
				// name.
				if (this.propertiesEntity != null && this.propertiesEntity.RowCount > 0)
					return (RecordSetViewScope)Enum.Parse(typeof(RecordSetViewScope), this.propertiesEntity.ViewScope);

				return ControlViewScope;
			}
            set
            {
                // Positions are 0 Shared, 1 Private, 2 BuiltIn. Setting EditValue fires
                // EditValueChanged, which reaches SetEntityViewOption.
                switch (value)
                {
                    case RecordSetViewScope.Shared: this.radioView.EditValue = 0; break;
                    case RecordSetViewScope.Private: this.radioView.EditValue = 1; break;
                    case RecordSetViewScope.BuiltIn: this.radioView.EditValue = 2; break;
                }
            }
		}

		public string TableName
		{
			get { return this.tableName;	}
		}
        
        public string Creator
		{
			get
			{
				if (this.propertiesEntity != null && this.propertiesEntity.RowCount > 0)
					return this.propertiesEntity.Creator;

				// With no loaded entity, the current user counts as the creator, so a new item is
				// owned by whoever is editing it.
				return RedSecurity.CurrentIdentity.Name;
			}
		}

		/// <summary>
		/// Private names only need to be unique per creator, so two users can each keep a private
		/// "Monthly" item. Shared and built-in names must be unique regardless of creator. A match
		/// on the caller's own id is allowed, which lets an existing record be saved under its
		/// unchanged name.
		/// </summary>
		public bool CanSave(int id, bool tellUserWhyNot)
		{
			if (RedString.Empty(this.PropertyName) == true)
			{
				if (tellUserWhyNot == true)
					QuickForms.NormalMessage("You must enter a Name before you can save.");
				return false;
			}

			IPropertiesEntity tempProperties = PropertiesFactory.CreatePropertiesEntity(this.propertiesType);
			if (tempProperties == null) 
			{
				// This message is shown even when tellUserWhyNot is false.
				QuickForms.NormalMessage("propertiesEntity could not be created.  Contact Alvavik");
				return false;
			}
			((BusinessEntity)tempProperties).ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];

			
			int lookupId;

			if (this.ViewScope == RecordSetViewScope.Private)
			{
				// Includes the creator in the filter, so only this user's private items can
				// conflict.
				lookupId = this.GetIdByTableAndNameAndCreatorAndViewScope(tempProperties, this.TableName, this.PropertyName, this.Creator, this.ViewScope.ToString());

				if (lookupId  == -1 || id==lookupId) 
					return true;
                    
				if (tellUserWhyNot == true)
					QuickForms.NormalMessage("You already have a [" + tempProperties.PropertyTypeLabel + "] named, ['" + this.PropertyName + "].'  You must enter a different name before you can save.");

				return false;
			}

			// Passes an empty creator so the creator filter is skipped and every item with this
			// name, table and scope conflicts.
			lookupId = this.GetIdByTableAndNameAndCreatorAndViewScope(tempProperties, this.TableName, this.PropertyName, string.Empty, this.ViewScope.ToString());

			if (lookupId  == -1 || id==lookupId) 
				return true;
                    
			if (tellUserWhyNot == true)
				QuickForms.NormalMessage(
                    "There's already a shared [" + tempProperties.PropertyTypeLabel + "] named, '[" + this.PropertyName + "].'  You must enter a different name before you can save.");

			return false;
		}

        /// <summary>
        /// Looks up the entry with the specified table, name, creator and view scope.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="name"></param>
        /// <param name="creator"></param>
        /// <returns>Id of the entry found, or -1 if there is none.</returns>
        public int GetIdByTableAndNameAndCreatorAndViewScope(Alvavik.BusinessHybrid.Interfaces.IPropertiesEntity tempProperties, string tableName, string name, string creator, string viewScope)
        {
			// prepare the table name/name/view/creator filter for sql execution
			
			WhereParameter pName = EntityTools.GetEntityWhereParameter((BusinessEntity)tempProperties, tempProperties.NamePropertyName);
			// Each parameter fetched for a column is given a value and the Equal operator.
			// Together they form the filter that Query.Load applies, and pName is simply reused
			// for each one.
			pName.Value = name;
			pName.Operator = WhereParameter.Operand.Equal;
            
			// The table filter is added only when the entity type names a table column; otherwise
			// names are compared across all tables.
			if (tempProperties.TableNamePropertyName.Length > 0)
			{
				pName = EntityTools.GetEntityWhereParameter((BusinessEntity)tempProperties, tempProperties.TableNamePropertyName);
				pName.Value = tableName;
				pName.Operator = WhereParameter.Operand.Equal;
			}

			// A null or empty creator skips this filter, which the shared-scope check in CanSave
			// relies on.
			if (creator != null && creator.Length > 0)
			{
				pName = EntityTools.GetEntityWhereParameter((BusinessEntity)tempProperties, "Creator");
				pName.Value = creator;
				pName.Operator = WhereParameter.Operand.Equal;
			}

			pName = EntityTools.GetEntityWhereParameter((BusinessEntity)tempProperties, "ViewScope");
			pName.Value = viewScope;
			pName.Operator = WhereParameter.Operand.Equal;
            

			((BusinessEntity)tempProperties).Query.Load();

			// If several rows match, the Id comes from the entity's current row after the load.
			if (tempProperties.RowCount > 0)
				return tempProperties.Id;
                    
			return -1;
		}

        /// <summary>
        /// Any row state other than Unchanged or Detached (Added, Modified, Deleted) counts as
        /// dirty. Without an entity, only a typed name makes the control dirty; a description alone
        /// does not.
        /// </summary>
        public bool IsDirty()
		{
			if (this.propertiesEntity != null)
			{
				return
                    !(this.propertiesEntity.RowState() == System.Data.DataRowState.Unchanged ||
                    this.propertiesEntity.RowState() == System.Data.DataRowState.Detached);
			}

			return this.textName.Text != string.Empty;
		}

        public bool ReadOnly
        {
            get { return this.readOnly;}
            // The setter reapplies the enabled state straight away.
            set { this.readOnly = value; UpdateControls(); }
        }

		/// <summary>
		/// Edits are allowed only when the control is not read-only and one of these holds: there
		/// is no entity, the user is its creator, the user has Administrate rights, or the scope is
		/// not BuiltIn and the user has ChangeSharedView rights. Any exception during these checks
		/// disables editing.
		/// </summary>
		public bool ControlsShouldBeEnabled
		{
			get
			{
				try
				{
					return
						// (1) always disabled if readOnly is set
						!this.readOnly && (
                        
						// (2) or anyone can change if altering a new Query
						(this.propertiesEntity == null) ||

						// (2) or we are the current creator
						(RedSecurity.CurrentIdentity.Name == this.propertiesEntity.Creator) ||

						// (4) or if we have the manage right then we can change Isolated and Shared Queries
                        RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Administrate, null) ||

                        // (3) or we may change shared views and this is not a builtin view
                        (this.ViewScope != RecordSetViewScope.BuiltIn &&
                        RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ChangeSharedView, null)));
				}
				catch
				{
                    // Since something went wrong, don't allow changes to be made
					return false;
				}
			}
		}

		#region Managed methods
        /// <summary>
        /// Enable or disable the controls in the form view according to the read only flag and the user's rights.
        /// </summary>
        protected void UpdateControls()
        {
            // The property is evaluated once per control, so the rights checks run three times.
            radioView.Enabled = this.ControlsShouldBeEnabled;
            textName.Enabled = this.ControlsShouldBeEnabled;
            memoDescription.Enabled = this.ControlsShouldBeEnabled;
        }
        #endregion


        protected DataDirectoryInfo dataDirectoryInfo;
        protected EntitiesInfo entities;

        public RedProperties() {
			InitializeComponent();
		}
		/// <summary>
		/// Must run before CanSave, the rights checks and SetDisplayViewOption, because all of them
		/// use dataDirectoryInfo or entities.
		/// </summary>
		public void LoadControls(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, PropertiesTypes propertiesType)
		{
            this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
			this.propertiesType = propertiesType;

			this.tableName = entities.MasterEntityTableName;
		}

		protected override void Dispose( bool disposing )
		{		
            if( disposing && components != null) components.Dispose();
             
			base.Dispose( disposing );
		}

		public virtual void BindControls()
		{
			// Clears existing bindings so that rebinding to another entity does not stack a second
			// binding on each editor.
			this.textName.DataBindings.Clear();
			this.memoDescription.DataBindings.Clear();

			// For a new item, the scope defaults to Private, the editors are emptied and the audit
			// labels are hidden.
			if (this.propertiesEntity == null)
			{
				this.SetDisplayViewOption(RecordSetViewScope.Private.ToString());
				this.lblCreatedBy.Visible = false;
				this.textName.EditValue = string.Empty;
				this.memoDescription.EditValue = string.Empty;
				this.lblCreatedOn.Visible = false;
				this.lblModifiedBy.Visible = false;
				this.lblModifiedOn.Visible = false;
			}
			else
			{
				// Binds EditValue to the entity's columns by the column names the entity reports.
				this.textName.DataBindings.Add(new Binding("EditValue", this.propertiesEntity, this.propertiesEntity.NamePropertyName));
				this.memoDescription.DataBindings.Add(new Binding("EditValue", this.propertiesEntity, this.propertiesEntity.DescriptionPropertyName));
				this.SetDisplayViewOption(this.propertiesEntity.ViewScope);

				// set visible for date
				this.lblCreatedOn.Visible = true;
 
				// set visible for user
				this.lblCreatedBy.Visible = true;
 
				this.lblModifiedOn.Visible = true;
				this.lblModifiedBy.Visible = true;

                lblCreatedBy.Text = CreatedByText + this.propertiesEntity.Creator;
				lblCreatedOn.Text = CreatedOnText + this.propertiesEntity.DateCreated.ToShortDateString();
           
				lblModifiedOn.Text = ModifiedOnText;
				// A record that has never been modified can have null DateModified and Modifier,
				// so placeholders are shown instead.
				if (propertiesEntity.IsColumnNull("DateModified"))
					lblModifiedOn.Text += "[No Date Found]";
				else
                    lblModifiedOn.Text += this.propertiesEntity.DateModified.ToShortDateString();

				lblModifiedBy.Text = ModifiedByText;
				if (propertiesEntity.IsColumnNull("Modifier"))
                    lblModifiedBy.Text += "[No User Found]";
				else
                    lblModifiedBy.Text += this.propertiesEntity.Modifier;
			}

			// Runs last so the enabled state reflects the newly bound entity's creator and scope.
			this.UpdateControls();
		}
        public event EventHandler ViewScopeChanged;
        /// <summary>
        /// Does nothing when there is no current principal or the type is AssignSecurity. The view
        /// name is compared case-insensitively, so "SHARED" selects position 0.
        /// </summary>
        protected void SetDisplayViewOption(string view)
		{
            if (RedSecurity.CurrentPrincipal == null)
                return;

            if (this.propertiesType == PropertiesTypes.AssignSecurity)
                return;

            if (this.propertiesEntity == null || RedSecurity.CurrentIdentity.Name == this.propertiesEntity.Creator)
            {
                radioView.Properties.Items[0].Description = AllowOthersText;
                radioView.Properties.Items[1].Description = AllowOnlyMeText;
            }
            else
            {
                radioView.Properties.Items[0].Description = AllowAllText;
                radioView.Properties.Items[1].Description = AllowOnlyCreatorText;
            }

            // Keeps the programmatic changes below from being written back to the entity. An early
            // return further down leaves this flag set.
            this.suppressViewScopeUpdate = true;

            if (RecordSetViewScope.Shared.ToString().ToLower() == view.ToLower())
                this.radioView.EditValue = 0;

            if (RecordSetViewScope.Private.ToString().ToLower() == view.ToLower())
                this.radioView.EditValue = 1;

			IPropertiesEntity tempProperties;
			if (this.propertiesEntity != null)
				tempProperties = this.propertiesEntity;
			else
			{
				// With no entity, a temporary one is created only to ask whether built-in views
				// are supported and what caption to use.
				tempProperties = PropertiesFactory.CreatePropertiesEntity(this.propertiesType);
				if (tempProperties == null) 
				{
					QuickForms.NormalMessage("propertiesEntity could not be created.  Contact Alvavik");
					return;
				}
			}

            // The third, built-in option is offered only if the entity type supports it and either
            // the view is already built-in or the user has Administrate rights.
            if (tempProperties.SupportsBuiltIn)
            {
                if (
                        RecordSetViewScope.BuiltIn.ToString().ToLower() == view.ToLower()
                        ||
                        RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.Administrate, null)
                    )
                {
                    // The count check stops the built-in item from being added twice on repeated
                    // binds.
                    if (this.radioView.Properties.Items.Count == 2)
                        this.radioView.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, tempProperties.BuiltInOptionText));

                    if (RecordSetViewScope.BuiltIn.ToString().ToLower() == view.ToLower())
                        this.radioView.EditValue = 2;
                }
                else
                {
                    if (this.radioView.Properties.Items.Count == 3)
                        this.radioView.Properties.Items.RemoveAt(2);

                    // When the built-in item is removed while selected, the selection falls back
                    // to Private.
                    if ((int)this.radioView.EditValue == 2)
                        this.radioView.EditValue = 1;
                }
            }

            this.suppressViewScopeUpdate = false;
		}

		/// <summary>
		/// Maps positions 0, 1 and 2 to scope names stored as strings on the entity. The event is
		/// raised even when the update is suppressed or there is no entity.
		/// </summary>
		protected void SetEntityViewOption()
		{
			if (this.propertiesEntity != null && !this.suppressViewScopeUpdate)
			{
				if ((int)this.radioView.EditValue == 0)
					propertiesEntity.ViewScope = RecordSetViewScope.Shared.ToString();

				if ((int)this.radioView.EditValue == 1)
					propertiesEntity.ViewScope = RecordSetViewScope.Private.ToString();

				if ((int)this.radioView.EditValue == 2)
					propertiesEntity.ViewScope = RecordSetViewScope.BuiltIn.ToString();
			}

			this.OnViewScopeChanged(EventArgs.Empty);
		}

        protected void OnViewScopeChanged(EventArgs e) 
		{ 
			// The null check covers the case where nothing has subscribed.
			if (ViewScopeChanged != null)
				ViewScopeChanged(this, e);
		} 

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblModifiedOn = new System.Windows.Forms.Label();
			this.lblModifiedBy = new System.Windows.Forms.Label();
			this.lblCreatedOn = new System.Windows.Forms.Label();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.radioView = new DevExpress.XtraEditors.RadioGroup();
			this.memoDescription = new DevExpress.XtraEditors.MemoEdit();
			this.textName = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.radioView.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblModifiedOn
			// 
			this.lblModifiedOn.AutoSize = true;
			this.lblModifiedOn.Location = new System.Drawing.Point(240, 192);
			this.lblModifiedOn.Name = "lblModifiedOn";
			this.lblModifiedOn.Size = new System.Drawing.Size(90, 16);
			this.lblModifiedOn.TabIndex = 27;
            this.lblModifiedOn.Text = "Last Modified On";
			// 
			// lblModifiedBy
			// 
			this.lblModifiedBy.AutoSize = true;
			this.lblModifiedBy.Location = new System.Drawing.Point(240, 168);
			this.lblModifiedBy.Name = "lblModifiedBy";
			this.lblModifiedBy.Size = new System.Drawing.Size(88, 16);
			this.lblModifiedBy.TabIndex = 26;
            this.lblModifiedBy.Text = "Last Modified By";
			// 
			// lblCreatedOn
			// 
			this.lblCreatedOn.AutoSize = true;
			this.lblCreatedOn.Location = new System.Drawing.Point(8, 192);
			this.lblCreatedOn.Name = "lblCreatedOn";
			this.lblCreatedOn.Size = new System.Drawing.Size(63, 16);
			this.lblCreatedOn.TabIndex = 25;
            this.lblCreatedOn.Text = "Created On";
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.AutoSize = true;
			this.lblCreatedBy.Location = new System.Drawing.Point(8, 168);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(58, 16);
			this.lblCreatedBy.TabIndex = 24;
            this.lblCreatedBy.Text = "Creator By";
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(8, 36);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(61, 16);
			this.lblDescription.TabIndex = 23;
            this.lblDescription.Text = "Description";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(8, 12);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(34, 16);
			this.lblName.TabIndex = 22;
            this.lblName.Text = "Name";
			// 
			// radioView
			// 
			this.radioView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.radioView.EditValue = 0;
			this.radioView.Location = new System.Drawing.Point(8, 112);
			this.radioView.Name = "radioView";
			this.radioView.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, AllowOthersText),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, AllowOnlyMeText)});
			this.radioView.Size = new System.Drawing.Size(456, 50);
			this.radioView.TabIndex = 21;
			this.radioView.EditValueChanged += new System.EventHandler(this.radioView_EditValueChanged);
			// 
			// memoDescription
			// 
			this.memoDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.memoDescription.EditValue = "";
			this.memoDescription.Location = new System.Drawing.Point(88, 32);
			this.memoDescription.Name = "memoDescription";
			this.memoDescription.Size = new System.Drawing.Size(374, 73);
			this.memoDescription.TabIndex = 20;
			// 
			// textName
			// 
			this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textName.EditValue = "";
			this.textName.Location = new System.Drawing.Point(88, 8);
			this.textName.Name = "textName";
			this.textName.Size = new System.Drawing.Size(374, 20);
			this.textName.TabIndex = 19;
			// 
			// RedProperties
			// 
			this.Controls.Add(this.lblModifiedOn);
			this.Controls.Add(this.lblModifiedBy);
			this.Controls.Add(this.lblCreatedOn);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.radioView);
            this.Controls.Add(this.memoDescription);
			this.Controls.Add(this.textName);
			this.Name = "RedProperties";
			this.Size = new System.Drawing.Size(472, 216);
			((System.ComponentModel.ISupportInitialize)(this.radioView.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Wired to the radio group in InitializeComponent.
		/// </summary>
		private void radioView_EditValueChanged(object sender, System.EventArgs e)
		{
             this.SetEntityViewOption();
		}

		private System.Windows.Forms.Label lblModifiedOn;
		private System.Windows.Forms.Label lblModifiedBy;
		private System.Windows.Forms.Label lblCreatedOn;
		private System.Windows.Forms.Label lblCreatedBy;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label lblName;
		private DevExpress.XtraEditors.RadioGroup radioView;
        private DevExpress.XtraEditors.MemoEdit memoDescription;
        private DevExpress.XtraEditors.TextEdit textName;

		private System.ComponentModel.Container components = null;
	}

    /// <summary>
    /// A modal property-grid editor that picks a binding table and field for a control and copies
    /// the field's label onto that control.
    /// </summary>
    public class RedBindingFieldNameEditor : System.Drawing.Design.UITypeEditor
    {
        public override object EditValue(
            ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            // The property's owner must be a Control; any other owner makes this cast throw.
            Control control = (Control)context.Instance;

            IWindowsFormsEditorService service = (IWindowsFormsEditorService)
                provider.GetService(typeof(IWindowsFormsEditorService));

            RedBindingFieldNameEditForm form = new RedBindingFieldNameEditForm(value, control, context);

            service.ShowDialog(form);

            // The metadata is looked up under the design directory name, keyed by the table and
            // field chosen in the form.
            string designDirectoryName = ModulesRegistration.DesignDirectoryName;
            string bindingTableName = form.BindingTableName;
			string bindingFieldName = form.BindingFieldName;

            // Each step of the metadata lookup is checked for null before AnyLabel is read. For a
            // label-binding control, the label goes into Text.
            if (form != null && form.Canceled == false
                && control is IRedLabelBinding
				&& SystemMetadata.Instance != null
				&& SystemMetadata.Instance[designDirectoryName] != null
				&& SystemMetadata.Instance[designDirectoryName][bindingTableName] != null
				&& SystemMetadata.Instance[designDirectoryName][bindingTableName].FieldData != null
				&& SystemMetadata.Instance[designDirectoryName][bindingTableName].FieldData[bindingFieldName] != null
				&& SystemMetadata.Instance[designDirectoryName][bindingTableName].FieldData[bindingFieldName].DefaultFieldMetadata != null)
            {
				control.Text = SystemMetadata.Instance[designDirectoryName][bindingTableName].FieldData[bindingFieldName].AnyLabel;
			}

			// For a holder wrapping a CheckEdit, the label goes into the check box caption
			// instead.
			if (form != null && form.Canceled == false
				&& control is RedControlHolder
				&& ((RedControlHolder)control).MainControl is DevExpress.XtraEditors.CheckEdit
				&& SystemMetadata.Instance != null
				&& SystemMetadata.Instance[designDirectoryName] != null
				&& SystemMetadata.Instance[designDirectoryName][bindingTableName] != null
				&& SystemMetadata.Instance[designDirectoryName][bindingTableName].FieldData != null
				&& SystemMetadata.Instance[designDirectoryName][bindingTableName].FieldData[bindingFieldName] != null
				&& SystemMetadata.Instance[designDirectoryName][bindingTableName].FieldData[bindingFieldName].DefaultFieldMetadata != null)
            {
				((DevExpress.XtraEditors.CheckEdit)((RedControlHolder)control).MainControl).Properties.Caption 
					= SystemMetadata.Instance[designDirectoryName][bindingTableName].FieldData[bindingFieldName].AnyLabel;
			}

            // This becomes the new property value. It is the form's BindingFieldName whether or
            // not the dialog was canceled.
            return bindingFieldName;
        }

        public override System.Drawing.Design.UITypeEditorEditStyle
            GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal style makes the property grid show an ellipsis button that calls EditValue.
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
    }

}
