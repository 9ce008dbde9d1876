/*
 * Base user control for data-entry views that bind editors to an entity set described by a
 * DataDirectoryInfo. Setting the data directory, the entities, the rights flag or the access mode
 * on a view pushes the same value down to a lazily collected list of nested binding views.
 * BindDataControls rebuilds all bindings in a fixed order: clear, control options, bindings,
 * options again, field help, child views, then manually bound table controls. Before a save,
 * DataEntryErrorsFound checks entity columns against requirement rules, marks offending controls,
 * and lets the user save as a draft or save anyway. Subclasses supply entities through
 * CreateEntities and add checks through the virtual LookFor hooks.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Controls
{
	public class RedViewBase : XtraUserControl, IRedDataBindingView, IRedDataShower, IDataAccessMode
	{
		protected RedDataBinding redDataBinding1;
		private RedHelpProvider redHelpProvider1;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Public flag that this class never reads or writes.
		/// </summary>
		public bool SavingRecord;
		protected DataDirectoryInfo dataDirectoryInfo;
		private ErrorProvider errorProvider1;

		/// <summary>
		/// Starts as an empty collection, so readers never see null unless a caller assigns null.
		/// </summary>
		private StringCollection searchKeywords = new StringCollection();
		private InfoTextManager infoTextManager = new InfoTextManager();
		public event EventHandler SearchKeywordsChanged;

		public StringCollection SearchKeywords
		{
			get { return searchKeywords; }
			// The change event fires only when a different collection is assigned; adding or
			// removing keywords in place does not raise it.
			set {
				if (searchKeywords == value) {
					return;
				}
				searchKeywords = value;
				OnSearchKeywordsChanged(EventArgs.Empty);
			}
		}
		
		[Description("Specifies where the control should find its database information."),
			DefaultValue(null),
			Category("Data")]
		public DataDirectoryInfo DataDirectoryInfo {
			get { return dataDirectoryInfo; }
			// The field is assigned before SetPropertiesOnHolderControls runs, because that walk
			// reads the field rather than the incoming value.
			set	{
				if (dataDirectoryInfo != value) {
					dataDirectoryInfo = value;
					SetPropertiesOnHolderControls(this);
					foreach (IRedDataBindingView bindingViewChild in BindingViewChildren) {
						bindingViewChild.DataDirectoryInfo = value;
					}
					OnDataDirectoryInfoChanged(EventArgs.Empty);
				}
			}
		}
		public event EventHandler DataDirectoryInfoChanged;
		public virtual void OnDataDirectoryInfoChanged(EventArgs ea) {
			if (DataDirectoryInfoChanged != null) {
				DataDirectoryInfoChanged(this, ea);
			}
		}
        /// <summary>
        /// Starts true; changing it reapplies the current access mode through the DataAccessMode
        /// setter.
        /// </summary>
        private bool userHasExpectedRights = true;
        private Alvavik.CommonHybrid.EDataAccessMode dataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.RecordUnlocked;
        public event EventHandler DataAccessModeChanged;

		
		public RedViewBase() {
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad (e);
		}

		/// <summary>
		/// The help provider is created with the components container, so disposing components
		/// disposes it too.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.redDataBinding1 = new Alvavik.WinUIHybrid.Controls.RedDataBinding();
			this.redHelpProvider1 = new Alvavik.WinUIHybrid.Controls.RedHelpProvider(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.errorProvider1.ContainerControl = this;
			// 
			// RedViewBase
			// 
			this.Name = "RedViewBase";
			this.VisibleChanged += new EventHandler(RedViewBase_VisibleChanged);
		}
		#endregion

		public RedDataBinding RedDataBinding {
			get {return redDataBinding1;}
		}
		public RedHelpProvider RedHelpProvider {
			get { return redHelpProvider1; }
		}

		public InfoTextManager InfoTextManager {
			get {return infoTextManager;}
		}
		
		private EntitiesInfo entitiesInfo;
		public EntitiesInfo Entities {
			// Lazy creation goes through the setter so child views receive the same entities; the
			// base CreateEntities returns null, so without an override the getter returns null and
			// retries on every access.
			get {
				if (entitiesInfo == null) {
					Entities = CreateEntities();
				}
				return entitiesInfo;
			}
			set {
				entitiesInfo = value;
				foreach (IRedDataBindingView bindingViewChild in BindingViewChildren) {
					bindingViewChild.Entities = value;
				}
			}
		}

		public string ReadablePrimaryKeyValue {
			// Relies on Entities being non-null; with the base CreateEntities this throws.
			get {return Entities.ReadablePrimaryKeyValue.ToString();}
		}
		public object[] ReadablePrimaryKeyArray {
			get {return Entities.ReadablePrimaryKeyArray;}
		}
		public virtual string SummaryText {
			get {return "[None]";}
		}

		public object CurrentPrimaryKeyValue {
			get {
				// Returns null when no entities exist, for example when CreateEntities is not
				// overridden.
				if (Entities != null) {
					return Entities.PrimaryKeyValue;
				}
				return null;
			}
		}

		public void ValidateCurrentControl() {
			ValidateControl(ActiveControl);
		}

		/// <summary>
		/// Walks down from the given control through active controls of container controls and
		/// selected pages of tab controls, stopping at a RedControlHolder or at the first control
		/// that is neither. Later checks take precedence: a holder's MainControl replaces the
		/// control itself, and a BaseEdit parent replaces both, which covers an inner text box
		/// hosted by a DevExpress editor. The chosen editor then runs DoValidate.
		/// </summary>
		public static void ValidateControl(Control control) {
			do {
				if (control is ContainerControl) {
					control = ((ContainerControl)control).ActiveControl;
				} else if (control is XtraTabControl) {
					control = ((XtraTabControl)control).SelectedTabPage;
				}
			} while (!(control is RedControlHolder) && (control is ContainerControl || control is XtraTabControl));
			
			// A container with no active control or a tab control with no selected page ends the
			// walk at null, and nothing is validated.
			if (control == null) {
				return;
			}
			
			BaseEdit baseEdit = null;
			if (control is BaseEdit) {
				baseEdit = (BaseEdit)control;
			}
			if (control is RedControlHolder && ((RedControlHolder)control).MainControl is BaseEdit) {
				baseEdit = (BaseEdit)((RedControlHolder)control).MainControl;
			}
			if (control.Parent != null && control.Parent is BaseEdit) {
				baseEdit = (BaseEdit)control.Parent;
			}
			if (baseEdit != null) {
				baseEdit.DoValidate();
			}
		}

		
        #region event RecordDetailsLoaded
        public event EventHandler RecordDetailsLoaded;

        protected virtual void OnRecordDetailsLoaded(EventArgs e) {
            if (RecordDetailsLoaded != null) {
                RecordDetailsLoaded(this, e);
            }
        }
        #endregion

        /// <summary>
        /// Empty hook for subclasses.
        /// </summary>
        public virtual void LoadRelatedFields() {
		}

        public virtual Hashtable GetCustomDefaultValueInfoHashtable() {
		    return new Hashtable();
		}

        /// <summary>
        /// Registers the listener on this view's help provider and on every collected child view,
        /// which in turn register it on their own children.
        /// </summary>
        public void AddHelpListener(IHelpListener listener) {
			this.RedHelpProvider.AddListener(listener);
			foreach (IRedDataBindingView bindingViewChild in BindingViewChildren) {
				bindingViewChild.AddHelpListener(listener);
			}
		}

		public virtual bool RecordLocked{
			get { return false;
			}
		}

		private RedControlOptionsProvider redControlOptionsProvider;
		public RedControlOptionsProvider RedControlOptionsProvider {
			get {
				if (redControlOptionsProvider == null) {
					// FindForm returns null while the view is not yet placed on a form; the field
					// then stays null and lookup is retried on the next access.
					Form form = FindForm();
					if (form is Forms.IRedForm) {
						redControlOptionsProvider = ((IRedForm)form).RedControlOptionsProvider;
					}
				}
				return redControlOptionsProvider;
			}
		}

		/// <summary>
		/// The control itself counts, so a view passed in is returned unchanged; the walk ends with
		/// null after the top-level parent.
		/// </summary>
		public static IRedDataBindingView GetRedDataBindingViewAncestor(Control control) {
			if (control == null) {
				return null;
			}
			if (control is IRedDataBindingView) {
				return (IRedDataBindingView)control;
			}
			return GetRedDataBindingViewAncestor(control.Parent);
		}
	
		/// <summary>
		/// Visits the control and every descendant, giving each IControlInformation the current
		/// dataDirectoryInfo field value.
		/// </summary>
		protected void SetPropertiesOnHolderControls(Control control) {
			if (control is IControlInformation) {
				((IControlInformation)control).DataDirectoryInfo = dataDirectoryInfo;
			}
			if (control.HasChildren) {
				foreach (Control childControl in control.Controls) {
					SetPropertiesOnHolderControls(childControl);
				}
			}
		}
		
		public event EventHandler BindDataControlsFinished;

		protected bool bindingData = false;
		public bool BindingData {
			get {return bindingData;}
		}

		public virtual void ClearDataBindings() {
			this.RedDataBinding.ClearBindings();
		}
		public virtual void AddDataBindings() {
			if (DataDirectoryInfo != null) {
				this.RedDataBinding.AddBindings(DataDirectoryInfo.Name);
			}
		}

		/// <summary>
		/// bindingData guards against re-entry while child views or handlers trigger another bind;
		/// a nested call simply returns. DataDirectoryInfo must be set, since its Name is read
		/// outside the try blocks.
		/// </summary>
		public virtual void BindDataControls() {
			if (bindingData) {
				return;
			}
			bindingData = true;
			SuspendLayout();
			ClearDataBindings();
			// Options are applied before bindings are added and again after, and each failure is
			// published with its own message while binding goes on.
			try {
				this.RedDataBinding.UpdateControlOptions(DataDirectoryInfo.Name, RedControlOptionsProvider);
			} catch (Exception ex) {
				ExceptionManager.Publish(new Exception("Failed on first UpdateControlOptions call", ex));
			}
			AddDataBindings();
			try {
				this.RedDataBinding.UpdateControlOptions(DataDirectoryInfo.Name, RedControlOptionsProvider);
			} catch (Exception ex) {
				ExceptionManager.Publish(new Exception("Failed on second UpdateControlOptions call", ex));
			}
			// One failing child view stops the loop for the remaining child views, but the
			// exception is only published and the manual children below still bind.
			try {
				BindFieldHelp();
				foreach (IRedDataBindingView bindingViewChild in BindingViewChildren) {
					bindingViewChild.BindDataControls();	
				}
			} catch (Exception redException) {
				ExceptionManager.Publish(redException);
			}
			// Manual controls are always cleared, but rebound only when they name a table and
			// entitiesInfo already exists; the field is used so no entities are created here.
			foreach (IManualBoundTableControl manualBoundTableControl in ManualBindingChildren) {
				manualBoundTableControl.ClearControlBindings();
				try {
					// Each failure is published per control, so one bad table does not block the
					// others.
					if (manualBoundTableControl.TableName != string.Empty && entitiesInfo != null) {
						manualBoundTableControl.BindControl(entitiesInfo.GetEntity(manualBoundTableControl.TableName).DefaultView);
					}
				} catch (Exception redException) {
					ExceptionManager.Publish(redException);
				}
			}
			// Layout resumes and the guard clears after the finished event, so handlers run while
			// bindingData is still true.
			OnBindDataControlsFinished(EventArgs.Empty);
			ResumeLayout();
			bindingData = false;
		}

		public virtual void OnBindDataControlsFinished(EventArgs ea) {
			if (BindDataControlsFinished != null) {
				BindDataControlsFinished(this, ea);
			}
		}

		/// <summary>
		/// Built together with bindingViewChildren by InitBindingChildren; reading either property
		/// fills both lists.
		/// </summary>
		private ArrayList manualBindingChildren;
		public ArrayList ManualBindingChildren {
			get {
				if (manualBindingChildren == null) {
					InitBindingChildren();
				}
				return manualBindingChildren;
			}
			set	{
				if (manualBindingChildren == value) {
					return;
				}
				manualBindingChildren = value;
			}
		}
			
			
		private ArrayList bindingViewChildren;
		public ArrayList BindingViewChildren {
			get	{
				if (bindingViewChildren == null) {
					InitBindingChildren();
				}
				return bindingViewChildren;
			}
		}

		/// <summary>
		/// Both lists are created before the walk because AddBindingViewChildren reads the
		/// properties, which would otherwise call back into this method.
		/// </summary>
		private void InitBindingChildren() {
			bindingViewChildren = new ArrayList();
			manualBindingChildren = new ArrayList();
			AddBindingViewChildren(Controls);
		}

		/// <summary>
		/// Recurses into every descendant, including the children of nested binding views, so a
		/// grandchild view is collected here as well as by its own parent. Contains checks keep
		/// each control in a list once, and the view itself is skipped.
		/// </summary>
		public void AddBindingViewChildren(Control.ControlCollection controls) {
			foreach (Control control in controls) {
				if (control != this) {
					if (control is IRedDataBindingView) {
						if (!BindingViewChildren.Contains(control)) {
							BindingViewChildren.Add(control);
						}
					}
					if (control is IManualBoundTableControl) {
						if (!ManualBindingChildren.Contains(control)) {
							ManualBindingChildren.Add(control);
						}
					}
				}
				AddBindingViewChildren(control.Controls);
			}
		}

		/// <summary>
		/// Empty hook; called from the DataAccessMode setter with the mode and directory name.
		/// </summary>
		protected virtual void UpdateLabelsForDataAccessMode(EDataAccessMode dataAccessMode, string directoryName) {
		}

		/// <summary>
		/// Applies values to this view's bindings under its directory name, then repeats for each
		/// child view; DataDirectoryInfo must be set. The two methods below follow the same
		/// pattern.
		/// </summary>
		public virtual void UpdateDefaultValues(Hashtable entityValueInfoHashtable, bool updateHashtable, bool areMasterValues)
		{
			this.RedDataBinding.UpdateDefaultValues(DataDirectoryInfo.Name, entityValueInfoHashtable, updateHashtable, areMasterValues);
			foreach (IRedDataBindingView bindingViewChild in BindingViewChildren) {
				bindingViewChild.UpdateDefaultValues(entityValueInfoHashtable, updateHashtable, areMasterValues);
			}
		}
		
		public virtual void UpdateModifyAllValues(Hashtable entityValueInfoHashtable, bool updateHashtable, bool areMasterValues)
		{
			this.RedDataBinding.UpdateModifyAllValues(DataDirectoryInfo.Name, entityValueInfoHashtable, updateHashtable, areMasterValues);
			foreach (IRedDataBindingView bindingViewChild in BindingViewChildren) {
				bindingViewChild.UpdateModifyAllValues(entityValueInfoHashtable, updateHashtable, areMasterValues);
			}
		}
		
		public virtual void ApplyControlInfo(Hashtable entityValueInfoHashtable)
		{
			this.RedDataBinding.ApplyControlInfo(DataDirectoryInfo.Name, entityValueInfoHashtable);
			foreach (IRedDataBindingView bindingViewChild in BindingViewChildren) {
				bindingViewChild.ApplyControlInfo(entityValueInfoHashtable);
			}
		}

		protected virtual void SetContextMenu() {
		}

		protected virtual void BindFieldHelp() {
			this.RedDataBinding.AddFieldHelpBindings(DataDirectoryInfo.Name, this.RedHelpProvider);
		}

		/// <summary>
		/// Any change in visibility refreshes help listeners with no selected control.
		/// </summary>
		private void RedViewBase_VisibleChanged(object sender, EventArgs e) {
			this.RedHelpProvider.UpdateListeners(null);
		}

		public bool UserHasExpectedRights {
			get { return userHasExpectedRights;}
			// Child views get the new flag first, then the mode is reassigned to itself; the
			// setter reapplies labels and binding state even when the value is unchanged, so the
			// new rights take effect.
			set	{
				if (userHasExpectedRights != value) {
					userHasExpectedRights = value;
					foreach (IRedDataBindingView bindingViewChild in BindingViewChildren) {
						bindingViewChild.UserHasExpectedRights = value;
					}
					DataAccessMode = DataAccessMode;
				}
			}
		}

		public virtual void OnDataAccessModeChanged(EventArgs ea) {
			if (DataAccessModeChanged != null) {
				DataAccessModeChanged(this, ea);
			}
		}

        public EDataAccessMode DataAccessMode
        {
            get { return dataAccessMode; }
            // The change event fires only on a real change, but labels and bindings are refreshed
            // on every assignment once RedDataBinding and DataDirectoryInfo exist.
            set
            {
                if (dataAccessMode != value)
                {
                    dataAccessMode = value;
                    OnDataAccessModeChanged(EventArgs.Empty);
                }
                if (this.RedDataBinding != null && DataDirectoryInfo != null)
                {
                    UpdateLabelsForDataAccessMode(dataAccessMode, DataDirectoryInfo.Name);
                    this.RedDataBinding.UpdateDataAccessMode(dataAccessMode, DataDirectoryInfo.Name, UserHasExpectedRights);
                    foreach (IRedDataBindingView bindingViewChild in BindingViewChildren)
                    {
                        // Children implementing IDataAccessMode get the property set, which
                        // cascades through their own children; others only have their binding
                        // updated with this view's directory name.
                        if (bindingViewChild is IDataAccessMode)
                        {
                            ((IDataAccessMode)bindingViewChild).DataAccessMode = value;
                        }
                        else
                        {
                            bindingViewChild.RedDataBinding.UpdateDataAccessMode(dataAccessMode, DataDirectoryInfo.Name, UserHasExpectedRights);
                        }
                    }
                }
            }
        }

		public bool TabPageShouldDisappear {
			get { return false;}
		}
	
		protected virtual void OnSearchKeywordsChanged(EventArgs ea) {
			if (SearchKeywordsChanged != null) {
				SearchKeywordsChanged(this, ea);
			}
		}
	
		/// <summary>
		/// Returns true when saving should stop: a subclass error, unresolved found errors, or any
		/// exception. False means the record may be saved.
		/// </summary>
		public bool DataEntryErrorsFound(DataEntryError[] potentialDataEntryErrors) {
			if (OtherDataEntryErrors()) {
				return true;
			}
			try {
				Hashtable foundDataEntryErrors = FindDataEntryErrors(potentialDataEntryErrors);
				SortedList sortedErrors = new SortedList();
				// UpdateErrors maps found errors onto controls through errorProvider1 and fills
				// sortedErrors with those it could place.
				this.RedDataBinding.UpdateErrors(errorProvider1, foundDataEntryErrors, DataDirectoryInfo.Name, sortedErrors);
				VerifyErrorData(foundDataEntryErrors, sortedErrors);
				return ReportErrorFindingsToUser(sortedErrors);
			} catch (RedException redException) {
				QuickForms.NormalMessage("[" + redException.Message + "]");
				ExceptionManager.Publish(redException);
				return true;
			} catch (Exception ex) {
				QuickForms.NormalMessage("There was an error while checking for required field violations: [" + ex.Message + "]");
				ExceptionManager.Publish(ex);
				return true;
			}
		}

		/// <summary>
		/// Lists every error on its own line; any item with SeverityLevel Error counts as a
		/// blocking error, while the rest are warnings.
		/// </summary>
		private bool ReportErrorFindingsToUser(SortedList sortedErrors) {
			StringBuilder stringBuilder = new StringBuilder();
			bool requiredFieldError = false;
			foreach (DataEntryError dataEntryError in sortedErrors.Values) {
				if (stringBuilder.Length > 0) {
					stringBuilder.Append(Environment.NewLine);
				}
				stringBuilder.Append(dataEntryError.ToString());
				if (dataEntryError.SeverityLevel == DataEntryError.SeverityLevels.Error) {
					requiredFieldError = true;
				}
			}
			if (stringBuilder.Length > 0)	{
				// With a draft column and a blocking error, the user may save as a draft;
				// answering No falls through to return true.
				if (Entities.DraftRecordColumnName != null && requiredFieldError != false) {
					stringBuilder.Append(Environment.NewLine + Environment.NewLine + "Do you want to save this record with a DRAFT RECORD status?");
					if (QuickForms.Sure(stringBuilder.ToString()) == DialogResult.Yes) {
						SetToDraftRecordStatus();
						ReplaceWithNotProvidedWhereAppropriate(sortedErrors);						
						// On Yes the error indicators are cleared with an empty table and list,
						// and false lets the save go ahead.
						this.RedDataBinding.UpdateErrors(errorProvider1, new Hashtable(), DataDirectoryInfo.Name, new SortedList());
						return false;
					}
				} else if (requiredFieldError)	{
					QuickForms.NormalMessage(stringBuilder.ToString());
				} else {
					stringBuilder.Append(Environment.NewLine + Environment.NewLine + "Do you want to save this record anyway?");
					if (QuickForms.Sure(stringBuilder.ToString()) == DialogResult.Yes) {
						ReplaceWithNotProvidedWhereAppropriate(sortedErrors);						
						this.RedDataBinding.UpdateErrors(errorProvider1, new Hashtable(), DataDirectoryInfo.Name, new SortedList());
						return false;
					}
				}
				return true;
			}
			// No mapped errors means nothing was shown and saving may go ahead.
			return false;
		}

		public const string DraftRecordText = "DRAFT RECORD";
		public const string NotProvidedText = "Not Provided";

		/// <summary>
		/// Writes DraftRecordText into the draft column of the master table; FindDataEntryErrors
		/// later skips required checks for such records.
		/// </summary>
		private void SetToDraftRecordStatus() {
			EntityValueInfo draftRecordEntityValueInfo = new EntityValueInfo(Entities.MasterEntityTableName, Entities.DraftRecordColumnName, DraftRecordText);
			Hashtable entityValueInfoHashtable = new Hashtable();
			entityValueInfoHashtable[draftRecordEntityValueInfo.Key] = draftRecordEntityValueInfo;
			Entities.ApplyValues(entityValueInfoHashtable, true);
		}

		/// <summary>
		/// Only OneRequired errors are filled: the main field and each alternative field get
		/// NotProvidedText. Keys from EntityValueInfo collapse a field listed by two errors into
		/// one entry.
		/// </summary>
		private void ReplaceWithNotProvidedWhereAppropriate(SortedList sortedErrors) {
			EntityValueInfo notProvidedEntityValueInfo;
			Hashtable entityValueInfoHashtable = new Hashtable();
			foreach (DataEntryError dataEntryError in sortedErrors.Values) {
				if (dataEntryError.RequirementType == DataEntryError.RequirementTypes.OneRequired) {
					notProvidedEntityValueInfo = new EntityValueInfo(dataEntryError.RequiredField.TableName, dataEntryError.RequiredField.FieldName, NotProvidedText);
					entityValueInfoHashtable[notProvidedEntityValueInfo.Key] = notProvidedEntityValueInfo;
					foreach (IPseudoFieldMetadata pseudoFieldMetadata in dataEntryError.OtherRequiredFields) {
						notProvidedEntityValueInfo = new EntityValueInfo(pseudoFieldMetadata.TableName, pseudoFieldMetadata.FieldName, NotProvidedText);
						entityValueInfoHashtable[notProvidedEntityValueInfo.Key] = notProvidedEntityValueInfo;
					}
				}
			}
			Entities.ApplyValues(entityValueInfoHashtable, true);
		}

		/// <summary>
		/// When checks found errors but UpdateErrors could not place any on a control, this throws
		/// a RedException listing them, which DataEntryErrorsFound shows and reports as errors
		/// found.
		/// </summary>
		private void VerifyErrorData(Hashtable foundDataEntryErrors, SortedList sortedErrors) {
			if (sortedErrors.Count == 0 && foundDataEntryErrors.Count > 0) {
				StringBuilder stringBuilder = new StringBuilder();

				foreach (DataEntryError dataEntryError in foundDataEntryErrors.Values) {
					if (stringBuilder.Length > 0) {
						stringBuilder.Append(Environment.NewLine);
					}
					stringBuilder.Append(dataEntryError.ToString());
				}

				stringBuilder.Append(Environment.NewLine + "No controls were found to update field(s).");
				throw new RedException(stringBuilder.ToString());
			}
		}

		/// <summary>
		/// Results are keyed by field name, so a later error for the same field replaces an earlier
		/// one. Requirement types not listed in the switch are ignored.
		/// </summary>
		private Hashtable FindDataEntryErrors(DataEntryError[] potentialDataEntryErrors) {

			// The draft value is read once before the loop and applies to every rule.
			object draftRecordValue = null;
			if (Entities.DraftRecordColumnName != null) {
				draftRecordValue = Entities.GetColumn(Entities.DraftRecordColumnName);
			}
			Hashtable foundDataEntryErrors = new Hashtable();
			foreach (DataEntryError possibleDataEntryError in potentialDataEntryErrors) {
				switch (possibleDataEntryError.RequirementType) {
					case DataEntryError.RequirementTypes.NormalRequired :
					case DataEntryError.RequirementTypes.OneRequired :
					case DataEntryError.RequirementTypes.NewAccessionCheck :
					{
						// Matches after trimming and lowercasing, so " draft record " skips the
						// check, while ReviewQuery and the other types still run.
						if (draftRecordValue is string && draftRecordValue.ToString().Trim().ToLower() == DraftRecordText.ToLower()) {
							continue;
						}
						LookForDataEntryError(possibleDataEntryError, foundDataEntryErrors);
						break;
					}
					case DataEntryError.RequirementTypes.ReviewQuery :
					{
						LookForDataEntryError(possibleDataEntryError, foundDataEntryErrors);
						break;
					}
					case DataEntryError.RequirementTypes.GreaterThanOrEqualToZero :
					{
						LookForGreaterThenOrEqualToZeroError(possibleDataEntryError, foundDataEntryErrors);
						break;
					}
					case DataEntryError.RequirementTypes.ContainerRuleCheck :
					{
						LookForContainerRuleError(possibleDataEntryError, foundDataEntryErrors);
						break;
					}
					case DataEntryError.RequirementTypes.CustomCheck :
					{
						LookForCustomError(possibleDataEntryError, foundDataEntryErrors);
						break;
					}
					case DataEntryError.RequirementTypes.DuplicateTitleQualifierPhraseCheck :
					{
						LookForDuplicateTpqBaseError(possibleDataEntryError, foundDataEntryErrors);
						break;
					}
					case DataEntryError.RequirementTypes.ArtifactTitleQualifierPhraseCheck :
					{
						LookForArtifactTpqBaseError(possibleDataEntryError, foundDataEntryErrors);
						break;
					}
					case DataEntryError.RequirementTypes.TblKeyAllocationCheck :
					{
						LookForTblKey(possibleDataEntryError, foundDataEntryErrors);
						break;
					}
				}
			}
			return foundDataEntryErrors;
		}

		/// <summary>
		/// The five empty hooks below let subclasses add checks for their requirement types by
		/// writing into foundDataEntryErrors.
		/// </summary>
		protected virtual void LookForArtifactTpqBaseError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors) {
		}

		protected virtual void LookForTblKey(DataEntryError dataEntryError, Hashtable foundDataEntryErrors) {
		}

		protected virtual void LookForDuplicateTpqBaseError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors) {
		}

		protected virtual void LookForContainerRuleError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors) {
		}

		protected virtual void LookForCustomError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors) {
		}

		/// <summary>
		/// Subclass hook run before all other checks; returning true stops the save with no error
		/// dialog from this class.
		/// </summary>
		protected virtual bool OtherDataEntryErrors() {
            return false;
        }

		/// <summary>
		/// Falls back to a calculated value on the master entity when the column gives null; if
		/// both are null the field is not checked.
		/// </summary>
		private void LookForGreaterThenOrEqualToZeroError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors) {
			object value = Entities.GetColumn(dataEntryError.RequiredField.FieldName);
			if (value == null) {
				value = EntityTools.GetCalculatedValue(Entities.MasterEntity, dataEntryError.RequiredField.FieldName);
			}
			if (value == null) {
				return;
			}
			// int.Parse of the text, so "-3" is recorded as an error, while a value such as "2.5"
			// throws and is handled by DataEntryErrorsFound.
			int intValue = int.Parse(value.ToString());
			if (intValue < 0) {
				foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
			}
		}

		/// <summary>
		/// The flag is the negation of ColumnValueIsEmpty; it is used as-is in both branches below.
		/// </summary>
		private void LookForDataEntryError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors) {
			bool valueIsEmpty;
			object value = Entities.GetColumn(dataEntryError.RequiredField.FieldName);
			valueIsEmpty = !EntitiesInfo.ColumnValueIsEmpty(value);
			// For NewAccessionCheck the text test runs only when ColumnValueIsEmpty returned
			// false: "1999" (length 4) or "2001 A" (space at index 4) is recorded, "2001.15" is
			// not.
			if (dataEntryError.RequirementType == DataEntryError.RequirementTypes.NewAccessionCheck) {
				if (valueIsEmpty) {
					if (value.ToString().Length <= 4 || value.ToString()[4] == ' ') {
						foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
					}
				}
				return;
			}
			// When the main field fails, each other required field is tried in turn, and the first
			// one for which ColumnValueIsEmpty returns false ends the search.
			if (!valueIsEmpty) {
				foreach (IPseudoFieldMetadata pseudoFieldMetadata in dataEntryError.OtherRequiredFields) {
					value = Entities.GetColumn(pseudoFieldMetadata.FieldName);
					valueIsEmpty = !EntitiesInfo.ColumnValueIsEmpty(value);
					if (valueIsEmpty) {
						break;
					}
				}
			}
			// An error is recorded only when ColumnValueIsEmpty returned true for the main field
			// and every other listed field.
			if (!valueIsEmpty) {
				foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
			}
		}

		protected void RedToMarc() {
			try {
                // The system option chooses between the FoxPro interface, which builds one record
                // and confirms it, and the MarcController launch.
                if (SystemOptions.Instance.UseOriginalNPSMARCTables)
                {
                    FoxProInterface foxProInterface = new FoxProInterface(dataDirectoryInfo, TableModule.ModuleInfo, Entities);
                    foxProInterface.OneMARCRecord(Entities, CurrentPrimaryKeyValue);
                    QuickForms.NormalMessage("MARC record created.");
                }
                else
                {
				    MarcController marcController = new MarcController(dataDirectoryInfo);
				    // The primary key is unboxed as int, so a key of another type throws and is
				    // reported by the catch below.
				    marcController.LaunchRedToMarc(Entities.EntityTableName, (int)CurrentPrimaryKeyValue);
				}
			} catch (Exception ex) {
				ExceptionManager.Publish(ex);
				QuickForms.ErrorMessage("There was an error during the MARC record update: [" + ex.Message + "]");
			}
		}

		/// <summary>
		/// Same launch in the other direction, with no catch, so failures reach the caller.
		/// </summary>
		protected void MarcToRed() {
				MarcController marcController = new MarcController(dataDirectoryInfo);
				marcController.LaunchMarcToRed(Entities.EntityTableName, (int)CurrentPrimaryKeyValue);
		}

		public virtual void Show(object primaryKey) {
		}

		/// <summary>
		/// If loading leaves no primary key, the user is told and a fake new record is added so the
		/// view still has a row to show.
		/// </summary>
		public virtual void LoadByPrimaryKey(object primaryKey) {
			Entities.LoadByPrimaryKey(primaryKey);
			if (Entities.PrimaryKeyValue == null) {
				QuickForms.NormalMessage("Record could not be found.  It has probably been deleted by another user.");
				AddNewFake();
			}
		}

		public virtual void GiveFirstControlFocus() {
		}

		public virtual void AddNewFake() {
			Entities.AddNewFake();
		}

		public virtual void AddNew() {
            // The current identity must be a GenericIdentity; its name is passed to the entities
            // when the new record is created.
            Entities.AddNew(((GenericIdentity)RedSecurity.CurrentIdentity).Name);
		}
		public virtual void Copy() {
            // Copies from the module's carry-over primary key, which must be a boxed int.
            Entities.AddNewCopy((int)TableModule.TableModuleInfo.CarryOverPrimaryKeyValue, ((GenericIdentity)RedSecurity.CurrentIdentity).Name);
		}

		/// <summary>
		/// Base returns null; subclasses override it to supply the entity set the Entities getter
		/// caches.
		/// </summary>
		protected virtual EntitiesInfo CreateEntities() {
			return null;
		}

		/// <summary>
		/// Starts at Parent, so the view itself is never returned; null when no ancestor is a
		/// TableModuleBase.
		/// </summary>
		public TableModuleBase TableModule {
			get {return GetTableModule(Parent);}
		}
		private TableModuleBase GetTableModule(Control control) {
			if (control == null) {
				return null;
			} else if (control is TableModuleBase) {
				return (TableModuleBase)control;
			}
			return GetTableModule(control.Parent);
		}
	}
}
