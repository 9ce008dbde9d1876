/*
 * Attaches binding settings to labels, DevExpress text and memo editors, RedControlHolder and
 * RedSimpleButton controls at design time, and stores them in hashtables keyed by control. Each
 * public bulk method walks the keys of bindingFieldNames, so a control takes part only once it has
 * a field name entry. For each control, the private helpers find the ancestor IRedDataBindingView,
 * get the business entity from its Entities, and read field metadata from SystemMetadata by data
 * directory, table, field and record type. They then bind data, set access rights, options, help,
 * carried-over values or error markers. Problems are mostly reported through the view's
 * InfoTextManager or ExceptionManager rather than thrown. UpdateDataAccessMode records its mode
 * and rights so that later UpdateControlOptions calls can reapply them to control holders.
 */
using System;
using System.Text;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using MyGeneration.dOOdads;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Forms;


namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Data binding component that simplifies binding.  It allows 
	/// declarative-style binding within the IDE just like VB6 does.
	/// </summary>
	[ProvideProperty("BindingFlag", typeof(System.Windows.Forms.Control))]
	[ProvideProperty("BindingToDefaultView", typeof(System.Windows.Forms.Control))]
	[ProvideProperty("BindingProperty", typeof(System.Windows.Forms.Control))]
	[ProvideProperty("BindingFieldName", typeof(System.Windows.Forms.Control))]
	[ProvideProperty("BindingTableName", typeof(System.Windows.Forms.Control))]
	public class RedDataBinding : System.ComponentModel.Component, System.ComponentModel.IExtenderProvider
	{
		#region Data Members

		/// <summary>
		/// Per-control bool for BindingFlag. A control with no entry, or a non-bool entry, reads as
		/// true in GetBindingFlag.
		/// </summary>
		private Hashtable bindingFlags;
		/// <summary>
		/// Per-control bool for BindingToDefaultView. As with bindingFlags, a missing entry reads
		/// as true.
		/// </summary>
		private Hashtable bindingToDefaultViews;
		/// <summary>
		/// Per-control binding property name. GetBindingProperty turns a missing or empty entry
		/// into "EditValue".
		/// </summary>
		private Hashtable bindingProperties;
		/// <summary>
		/// Per-control table name. The setter also copies the value to RedControlHolder.TableName.
		/// </summary>
		private Hashtable bindingTableNames;
		/// <summary>
		/// Per-control field name. Its keys are the set of controls that every bulk method in this
		/// class iterates, so a control with only other properties set is never bound or updated.
		/// </summary>
		private Hashtable bindingFieldNames;

		/// <summary>
		/// Cleared at the start of every public bulk method. Each of those methods returns true
		/// when it is empty afterwards, and ErrorText exposes its contents.
		/// </summary>
		private StringBuilder errorText = new StringBuilder();
		/// <summary>
		/// Matched against each holder's FieldName after Trim and ToLower in AddBindings, so
		/// entries must be lowercase to match.
		/// </summary>
		public ArrayList RecordTypeFieldNames = new ArrayList();
		/// <summary>
		/// Controls bound in the first pass of AddBindings. The second pass skips any control found
		/// in this list.
		/// </summary>
		private ArrayList recordTypeControls = new ArrayList();

		/// <summary>
		/// Mode passed to the last public UpdateDataAccessMode call. UpdateControlOptions reapplies
		/// it to holders, and it stays View if that method was never called.
		/// </summary>
		private EDataAccessMode lastDataAccessMode = EDataAccessMode.View;
		/// <summary>
		/// Rights flag from the last public UpdateDataAccessMode call, reused by
		/// UpdateControlOptions. It defaults to true.
		/// </summary>
		private bool lastUserHasExpectedRights = true;
		/// <summary>
		/// Maps a FieldMetadata to the sorting key its error currently has in sortedErrors, so each
		/// field is listed once. Public UpdateErrors clears it before each run.
		/// </summary>
		private Hashtable metadataSortingKeyMapper = new Hashtable();

		private System.ComponentModel.Container components;

		#endregion 

		#region Constructors

		/// <summary>
		/// Each property bank starts empty, so every getter returns its default until the designer
		/// or code calls a setter.
		/// </summary>
		public RedDataBinding()
		{
			InitializeComponent();

			// Initialize hashtables for properties containing all banks of properties.
			this.bindingFlags = new Hashtable();
			this.bindingToDefaultViews = new Hashtable();
			this.bindingProperties = new Hashtable();
			this.bindingTableNames = new Hashtable();
			this.bindingFieldNames = new Hashtable();
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Disposes the designer container only when called from Dispose, not from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				this.components.Dispose();
			}

			base.Dispose( disposing );
		}

		#endregion 

		/// <summary>
		/// This method is called once for each object on the form.  
		/// </summary>
		/// <param name="target">The object being tested</param>
		/// <returns>Whether or not the object can be extended</returns>
		private bool CanExtend(object target)
		{
			// A Label qualifies only when it does not implement IRedLabelBinding. Any TextEdit,
			// MemoEdit, RedControlHolder or RedSimpleButton qualifies. The designer offers the
			// provided properties only to these controls, and the helpers below use the same test
			// to skip every other control.
			if (   ((target is System.Windows.Forms.Label) == true && (target is IRedLabelBinding) == false)
				|| ((target is DevExpress.XtraEditors.TextEdit) == true
					|| (target is DevExpress.XtraEditors.MemoEdit) == true
					|| (target is RedControlHolder) == true
					|| (target is RedSimpleButton) == true)
				)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		#region IExtenderProvider Members

		/// <summary>
		/// Explicit interface member for the designer. It delegates to the private CanExtend so the
		/// helpers can use the same test.
		/// </summary>
		bool IExtenderProvider.CanExtend(object target)
		{
			return this.CanExtend(target);
		}

		#endregion

		#region Getters and Setters

		[
		Category("Data"),
		Description("Specifies if the control is automatically bound."),
		DefaultValue(true)
		]
		
		public bool GetBindingFlag(System.Windows.Forms.Control control)
		{
			// Defaults to true, so a control is bound unless BindingFlag was explicitly set to
			// false.
			bool buff = true;

			if (this.bindingFlags[control] is bool)
			{
				buff = (bool)this.bindingFlags[control];
			}

			return buff;
		}

		/// <summary>
		/// Walks up the Parent chain and returns the control itself if it is a tab page, or null at
		/// the top of the chain. Because a page returns itself, callers pass page.Parent to reach
		/// the next page up.
		/// </summary>
		public DevExpress.XtraTab.XtraTabPage FindParentTabPage(System.Windows.Forms.Control control)
		{
			if (control == null)
			{
				return null;
			}

			if (control is DevExpress.XtraTab.XtraTabPage)
			{
				return (DevExpress.XtraTab.XtraTabPage)control;
			}

			return FindParentTabPage(control.Parent);
		}

		/// <summary>
		/// Recurses to the outermost page first and then appends this page's part, so the key reads
		/// from outer to inner. An enabled page adds its TabControl.TabIndex and its page index,
		/// each padded to 3 characters. A disabled page adds "999999" so it sorts last. The hint is
		/// assigned after the recursion, so the innermost page's text is the one that remains. For
		/// example, an outer tab control with TabIndex 2 on page 1, holding an inner tab control
		/// with TabIndex 0 on page 3, gives "  2  1  0  3".
		/// </summary>
		private void GetParentControlInfoForError(DevExpress.XtraTab.XtraTabPage parentTabPage, ref string sortingKey, ref string controlLocatorHint)
		{
			if (parentTabPage == null)
			{
				return;
			}

			// Big control tree heirarchies - like tab control tab pages on forms - (TabControl.Tabindex + TabPage.TabIndex) before (TabControl.Tabpageindex) borked all my UI error correction key progression stuff
			// Multiple levels of Tab Controls on a single Form amplified this makes three or more parent TabPages (TabControl.Tabindex+TabPage.TabIndex+TabControl.TabpageIndex=3 numbers) per sorting kay not good enough.
			GetParentControlInfoForError(FindParentTabPage(parentTabPage.Parent), ref sortingKey, ref controlLocatorHint);  

			if (parentTabPage.PageEnabled)
			{
				// Within one level, the padded TabIndex and page index make string order follow
				// numeric order, for values of up to three digits.
				sortingKey = sortingKey + parentTabPage.TabControl.TabIndex.ToString().PadLeft(3) + parentTabPage.TabControl.TabPages.IndexOf(parentTabPage).ToString().PadLeft(3);
			}
			else
			{
				// Go to bottom
				sortingKey = sortingKey + "999999";
			}

			controlLocatorHint = " (" + parentTabPage.Text + " tab)";
		}

		/// <summary>
		/// Builds a key that sorts errors in on-screen order. The page prefix is right-aligned to
		/// 24 characters, which holds four page levels of 6 characters each. It is followed by the
		/// control's TabIndex padded to 3 and then its Name. For example, a prefix of "  2  1"
		/// becomes 18 spaces plus "  2  1", and a control with TabIndex 5 named txtA then adds "
		/// 5txtA".
		/// </summary>
		private void GetControlInfoForError(System.Windows.Forms.Control control, out string sortingKey, out string controlLocatorHint)
		{
			controlLocatorHint = string.Empty;
			sortingKey = string.Empty;
			
			GetParentControlInfoForError(FindParentTabPage(control), ref sortingKey, ref controlLocatorHint);

			sortingKey = sortingKey.PadLeft(24) + control.TabIndex.ToString().PadLeft(3) + control.Name;
		}

		public void SetBindingFlag(System.Windows.Forms.Control control, bool value)
		{
			this.bindingFlags[control] = value;
		}

		[
		Category("Data"),
		Description("Specifies if the control is bound to a DefaultView column of the entity instead of a property."),
		DefaultValue(true)
		]
		
		public bool GetBindingToDefaultView(System.Windows.Forms.Control control)
		{
			bool buff = true;

			if (this.bindingToDefaultViews[control] is bool)
			{
				buff = (bool)this.bindingToDefaultViews[control];
			}

			return buff;
		}

		public void SetBindingToDefaultView(System.Windows.Forms.Control control, bool value)
		{
			this.bindingToDefaultViews[control] = value;
		}

		public void ResetBinding(System.Windows.Forms.Control control)
		{
			this.ClearBinding(control);
			// Clearing first matters because Windows Forms rejects a second binding to the same
			// control property. Rebinding also passes an empty data directory name to AddBinding.
			this.AddBinding(control, "");
		}

		public void ResetBindings()
		{
			// Clears every registered control before rebinding so that no property is bound twice.
			this.ClearBindings();
			this.AddBindings("");
		}

		[
		Category("Data"),
		Description("The property of the control this data should bind to (Usually 'Text' for labels and 'EditValue' for DevExpress controls)."),
		DefaultValue("EditValue")
		]

		public string GetBindingProperty(System.Windows.Forms.Control control)
		{
			// A null or empty stored value yields "EditValue", which matches the DefaultValue the
			// designer shows.
			string buff = (string)this.bindingProperties[control];

			if (RedString.Empty(buff))
			{
				buff = "EditValue";
			}

			return buff;
		}

		public void SetBindingProperty(System.Windows.Forms.Control control, string value)
		{
			// Null is stored as empty, so the getter then reports "EditValue".
			if (value == null)
			{
				value = string.Empty;
			}

			this.bindingProperties[control] = value;
		}

		[
		Category("Data"),
		Description("The name of the table this control binds to."),
		DefaultValue(""),
        Editor(typeof(RedBindingTableNameEditor), typeof(UITypeEditor))
        ]

		public string GetBindingTableName(System.Windows.Forms.Control control)
		{
			string buff = (string)this.bindingTableNames[control];

			// Null becomes empty so callers can concatenate the name and pass it to metadata
			// lookups without null checks.
			if (buff == null)
			{
				buff = string.Empty;
			}

			return buff;
		}

		public void SetBindingTableName(System.Windows.Forms.Control control, string value)
		{
			if (value == null)
			{
				value = string.Empty;
			}

			this.bindingTableNames[control] = value;

			// Keeps the holder's own TableName in step with the extender value.
			if (control is RedControlHolder)
			{
				((RedControlHolder)control).TableName = value;
			}
		}

		[
		Category("Data"),
		Description("The name of the field this control binds to."),
		DefaultValue(""),
		Editor(typeof(RedBindingFieldNameEditor), typeof(UITypeEditor))
		]

		public string GetBindingFieldName(System.Windows.Forms.Control control)
		{
			string buff = (string)this.bindingFieldNames[control];
			
			// Null becomes empty, as with the table name.
			if (buff == null)
			{
				buff = string.Empty;
			}

			return buff;
		}
		
		public void SetBindingFieldName(System.Windows.Forms.Control control, string value)
		{
			if (value == null)
			{
				value = string.Empty;
			}

			this.bindingFieldNames[control] = value;

			// Keeps the holder's own FieldName in step. AddBindings reads that FieldName rather
			// than this hashtable.
			if (control is RedControlHolder)
			{
				((RedControlHolder)control).FieldName = value;
			}
		}

		public string ErrorText 
		{
			get
			{
				return this.errorText.ToString();
			} 
		}

		#endregion 

		#region Helper Functions

		/// <summary>
		/// Only controls with the flag set are cleared. A holder's MainControl is cleared too,
		/// because AddBinding attaches bindings to the MainControl rather than to the holder. It
		/// always returns true.
		/// </summary>
		private bool ClearBinding(System.Windows.Forms.Control control)
		{
			if (this.GetBindingFlag(control))
			{
				control.DataBindings.Clear();

				if (control is RedControlHolder && ((RedControlHolder)control).MainControl != null)
				{
					((RedControlHolder)control).MainControl.DataBindings.Clear();
				}
			}

			return true;
		}

		public bool ClearBindings()
		{
			this.errorText.Length = 0;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				this.ClearBinding(control);
			}

			return (this.errorText.Length == 0);
		}

		/// <summary>
		/// Returns false when the control is not extendable, has no IRedDataBindingView ancestor,
		/// or has no usable entity or property. It also returns false when the entity has no rows,
		/// in which case nothing is bound and nothing is logged. It returns true when binding
		/// succeeds or the flag is off.
		/// </summary>
		private bool AddBinding(System.Windows.Forms.Control control, string dataDirectoryName)
		{
			RedControlHolder redControlHolder = null;

			if (control is RedControlHolder)
			{
				redControlHolder = (RedControlHolder)control;
			}

			if (!this.CanExtend(control))
			{
				return false;
			}

			IRedDataBindingView parent = RedViewBase.GetRedDataBindingViewAncestor(control);

			if (parent == null) 
			{
				return false;
			}

			if (this.GetBindingFlag(control))
			{
				string tableName = this.GetBindingTableName(control);
				string fieldName = this.GetBindingFieldName(control);
				string bindingProperty = "";

				try
				{
					bindingProperty = this.GetBindingProperty(control);
					if (RedString.Empty(bindingProperty))
					{
						parent.InfoTextManager.Add("Missing BindingProperty for " + control.Name);
						return false;
					}

					// The table name selects the entity through the ancestor view's Entities. A
					// name that resolves to null is logged against the control.
					BusinessEntity businessEntity = parent.Entities.GetEntity(tableName);
					if (businessEntity == null)
					{
						parent.InfoTextManager.Add("No business entity could be associated with '" + tableName + "' BindingTableName for " + control.Name);
						return false;
					}

					if (!(businessEntity is IBusinessEntityMappingLookups))
					{
						parent.InfoTextManager.Add("Business entity must implement IBusinessEntityMappingLookups interface.");
						return false;
					}

					// With no rows nothing is bound and nothing is logged.
					if (businessEntity.RowCount == 0)
					{
						return false;
					}

					FieldMetadata redFieldMetadata = null;
					DataDirectoryInfo d;

					// Test for control access rights and limit chance of error when there are not enough rights (assumes rights entity config existance)
					try
					{
						// Failures anywhere in this lookup are swallowed by the empty catch below.
						// In that case redFieldMetadata can stay null and the control's visibility
						// is left as it was.
						d = SystemMetadata.Instance[dataDirectoryName];
						redFieldMetadata = d[tableName].FieldData[fieldName][parent.Entities.GetRecordType(d)];
						// A field the user cannot view hides the control and skips binding it.
						if (!redFieldMetadata.HasRights(EDataAccessMode.View))
						{
							control.Visible = false;
							return false;
						}
						else
						{
							// Outside Custom customization, a field with an empty label is hidden
							// unless the user has SecurityAdmin on this directory. Any other field
							// passing this check is made visible again.
							if (Customization.Instance.CustomizationType != CustomizationType.Custom)
							{
								// Test for control view/hide based on minimal config of fields table and security rights
								// Other configuration of fields can be used to hide controls but the restriction here is such that
								// no matter what it will be shown to a privileged user with no config of fields table in place
								if (RedString.Empty(redFieldMetadata.FieldLabel) 
									&& !RedSecurity.CurrentPrincipal.HasRights(dataDirectoryName, ESecurityRights.SecurityAdmin, null))
								{
									control.Visible = false;
									return false;
								}

								control.Visible = true;
							}
						}
					}
					catch
					{
					}

					// A calculated field name takes precedence, and the column-to-property mapping
					// is tried only when that returns null.
					string methodName = null;

					if (businessEntity is ICalculatedFieldSupport)
					{
						methodName = ((ICalculatedFieldSupport)businessEntity).ToCalculatedFieldName(fieldName);
					}

					if (methodName == null)
					{
						methodName = ((IBusinessEntityMappingLookups)businessEntity).ColumnNameToPropertyName(fieldName);
					}

					// With no property name, Image and MultiStatusImage fields bind by their raw
					// field name. Other fields, and fields with no metadata, are logged and left
					// unbound.
					if (RedString.Empty(methodName))
					{
						if (redFieldMetadata != null)
						{
							if (redFieldMetadata.RedFieldType == ERedFieldType.Image || redFieldMetadata.RedFieldType == ERedFieldType.MultiStatusImage)
							{
								methodName = fieldName;
							}
							else
							{
								parent.InfoTextManager.Add("No business entity property could be associated with " + tableName + "." + fieldName + " for " + control.Name);
								return false;
							}
						}
						else
						{
							parent.InfoTextManager.Add("No business entity property could be associated with " + tableName + "." + fieldName + " for " + control.Name);
							return false;
						}
					}

					// In default view mode, a holder is bound only when it has a MainControl and
					// the DefaultView table has a column named methodName; otherwise it is
					// silently left unbound. A plain control is bound to the view with no column
					// check.
					if (this.GetBindingToDefaultView(control))
					{
						if (redControlHolder != null)
						{
							if (redControlHolder.MainControl != null && businessEntity.DefaultView.Table.Columns[methodName] != null)
							{
								Binding buffBinding = new Binding(bindingProperty, businessEntity.DefaultView, methodName);
								// Every binding gets binding_Format, so text shown in the control
								// has trailing whitespace removed.
								buffBinding.Format += new ConvertEventHandler(binding_Format);
								redControlHolder.MainControl.DataBindings.Add(buffBinding);
							}
						}
						else
						{
							Binding buffBinding = new Binding(bindingProperty, businessEntity.DefaultView, methodName);
							buffBinding.Format += new ConvertEventHandler(binding_Format);
							control.DataBindings.Add(buffBinding);
						}
					}
					else
					{
						// In entity mode the binding targets the entity object itself, by property
						// name. A holder without a MainControl is skipped.
						if (redControlHolder != null)
						{
							if (redControlHolder.MainControl != null)
							{
								Binding buffBinding = new Binding(bindingProperty, businessEntity, methodName);
								buffBinding.Format += new ConvertEventHandler(binding_Format);
								redControlHolder.MainControl.DataBindings.Add(buffBinding);
							}
						}
						else
						{
							Binding buffBinding = new Binding(bindingProperty, businessEntity, methodName);
							buffBinding.Format += new ConvertEventHandler(binding_Format);
							control.DataBindings.Add(buffBinding);
						}
					}
				}
				catch (Exception ex)
				{
					// Any exception is logged to the view with a translated message and published
					// with the original as its inner exception, and the control counts as not
					// bound.
					string buffError = Language.TranslateMessage("Could not bind [" + control.Name + "." + bindingProperty + "] to [" + tableName + "." + fieldName + "]");
					parent.InfoTextManager.Add(buffError + Environment.NewLine + Language.TranslateMessage("Error Message") + ": " + ex.Message);
					ExceptionManager.Publish(new Exception(buffError, ex));
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Binds in two passes. Holders whose trimmed, lowercased FieldName appears in
		/// RecordTypeFieldNames are bound and recorded first, and every other registered control is
		/// bound afterwards. For example, with "rectype" in the list, a holder with FieldName "
		/// RecType " is bound in the first pass.
		/// </summary>
		public bool AddBindings(string dataDirectoryName)
		{
			this.errorText.Length = 0;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				RedControlHolder redCtlHolder = control as RedControlHolder;

				if (redCtlHolder != null && this.RecordTypeFieldNames.Contains(redCtlHolder.FieldName.Trim().ToLower()))
				{
					this.AddBinding(control, dataDirectoryName);
					this.recordTypeControls.Add(control);
				}
			}

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				if (!this.recordTypeControls.Contains(control))
				{
					this.AddBinding(control, dataDirectoryName);
				}
			}

			return (this.errorText.Length == 0);
		}

		/// <summary>
		/// Points every registered control at one table. Holders receive the value through
		/// SetBindingTableName.
		/// </summary>
		public void SetBindingTable(string bindingTable)
		{
			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				this.SetBindingTableName(control, bindingTable);
			}
		}

		/// <summary>
		/// Sets enabled and read-only state from field metadata for one control. When table or
		/// field is empty, or the metadata is missing or throws, userHasFieldRights stays false and
		/// readOnly stays true, so a holder ends up disabled and read-only.
		/// </summary>
		private bool UpdateDataAccessMode(System.Windows.Forms.Control control, EDataAccessMode dataAccessMode, string dataDirectoryName, bool userHasExpectedRights)
		{
			if (!this.CanExtend(control))
			{
				return false;
			}

			// The holder gets the mode even when the flag is off or no view ancestor is found.
			if (control is RedControlHolder)
			{
				((RedControlHolder)control).DataAccessMode = dataAccessMode;
			}

			IRedDataBindingView parent = RedViewBase.GetRedDataBindingViewAncestor(control);

			if (parent == null) 
			{
				return false;
			}

			if (this.GetBindingFlag(control))
			{
				try
				{
					string buffTableName = this.GetBindingTableName(control);
					string buffFieldName = this.GetBindingFieldName(control);

					FieldMetadata field = null;
					bool userHasFieldRights = false;
					bool readOnly = true;
					RedControlHolder redControlHolder = null;

					if (control is RedControlHolder)
					{
						redControlHolder = (RedControlHolder)control;
						if (redControlHolder.MainControl != null)
						{
							control = redControlHolder.MainControl;
						}
					}

					if (!RedString.Empty(buffTableName) && !RedString.Empty(buffFieldName))
					{
						try
						{
							DataDirectoryInfo d = SystemMetadata.Instance[dataDirectoryName];

							if (d[buffTableName].FieldData[buffFieldName] != null)
							{
								field = d[buffTableName].FieldData[buffFieldName][parent.Entities.GetRecordType(d)];
 
								// A field with a blank label gets enabled and read-only state
								// regardless of mode or rights.
								if (field.FieldLabel.Trim() == string.Empty)
								{
									userHasFieldRights = true;
									readOnly = true;
								}
								else
								{
									// Modes are tested as bit flags. For example, in Edit mode,
									// with Edit in EnabledModes but not in ReadOnlyModes, and a
									// user who has the expected rights and ReadOnly rights, the
									// control ends up enabled and editable.
									userHasFieldRights = ((field.EnabledModes & dataAccessMode) != 0 && userHasExpectedRights);
									readOnly = ((field.ReadOnlyModes & dataAccessMode) != 0 || !field.HasRights(EDataAccessMode.ReadOnly));
								}
							}
						}
						catch (Exception)
						{
							parent.InfoTextManager.Add("No field metadata could be found for " + buffTableName + "." + buffFieldName + ".");
						}
					}

					if (redControlHolder != null)
					{
						// Add mode shows the carry-over checkbox, and also the
						// carry-over-from-parent checkbox when the parent table has a
						// carry-overable field.
						if (dataAccessMode == EDataAccessMode.Add)
						{
							redControlHolder.ShowCarryOverCheckbox();

							if  (field != null && field.FieldMetadataManager.ParentTableHasCarryOverableField)
							{
								redControlHolder.ShowCarryOverFromParentCheckbox();
							}
						}

                        // ContainerControl Access Rights
						redControlHolder.Enabled  = userHasFieldRights;
						redControlHolder.ReadOnly = readOnly;

						// A checked carry-over box disables only the inner editor, so the holder
						// and its checkboxes stay usable.
						if (redControlHolder.Enabled && (redControlHolder.CarryOver || redControlHolder.CarryOverFromParent) && redControlHolder.MainControl != null)
						{
							// Not really readonly but we want it edit disabled if carry over is true
							redControlHolder.MainControl.Enabled = false;
						}
					}
                    // Control Access Rights
					else if (control is BaseEdit)
					{
						((BaseEdit)control).Properties.ReadOnly = readOnly;
					}
				}
				catch(Exception ex)
				{
					parent.InfoTextManager.Add(ex.ToString());
				}
			}

			return true;
		}

		/// <summary>
		/// Stores mode and rights before iterating so that later UpdateControlOptions calls reapply
		/// the same state.
		/// </summary>
		public bool UpdateDataAccessMode(EDataAccessMode dataAccessMode, string dataDirectoryName, bool userHasExpectedRights)
		{
			this.lastDataAccessMode = dataAccessMode;
			this.lastUserHasExpectedRights = userHasExpectedRights;

			this.errorText.Length = 0;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				this.UpdateDataAccessMode(control, dataAccessMode, dataDirectoryName, userHasExpectedRights);
			}

			return (this.errorText.Length == 0);
		}

		/// <summary>
		/// Pushes field metadata into the form's options provider and into holders. It does this
		/// only when the hosting form is an IRedForm and both names are non-empty. The provider
		/// argument is used only for the null check; metadata goes to the form's own
		/// RedControlOptionsProvider. For a holder, the provider receives the inner MainControl.
		/// </summary>
		private bool UpdateControlOptions(System.Windows.Forms.Control control, string dataDirectoryName, RedControlOptionsProvider redControlOptionsProvider)
		{
			if (!this.CanExtend(control) || redControlOptionsProvider == null)
			{
				return false;
			}

			IRedDataBindingView parent = RedViewBase.GetRedDataBindingViewAncestor(control);

			if (parent == null) 
			{
				return false;
			}

			if (this.GetBindingFlag(control))
			{
				// These values are defined outside the try block so that if there is an exception on setting
				// them, their values can be used in the catch block
				string tableName = string.Empty;
				string fieldName = string.Empty;

				try
				{
					tableName = this.GetBindingTableName(control);
					fieldName = this.GetBindingFieldName(control);
					
					Form f = control.FindForm();
					RedControlHolder redControlHolder = null;

					if (control is RedControlHolder)
					{
						redControlHolder = (RedControlHolder)control;
						if (redControlHolder.MainControl != null)
						{
							control = redControlHolder.MainControl;
						}
					}

					if (f is IRedForm)
					{
						IRedForm redForm = (IRedForm)f;
					
						if (!RedString.Empty(tableName) && !RedString.Empty(fieldName))
						{
							DataDirectoryInfo d = SystemMetadata.Instance[dataDirectoryName];

							if (d[tableName].FieldData[fieldName] != null)
							{
								redForm.RedControlOptionsProvider.SetFieldMetadata(control, d[tableName].FieldData[fieldName][parent.Entities.GetRecordType(d)]);
							}

							// A holder also takes the metadata itself. Its access mode is then
							// reapplied with the last stored mode and rights, which stay View and
							// true if UpdateDataAccessMode was never called.
							if (redControlHolder != null)
							{
								if (d[tableName].FieldData[fieldName] != null)
								{
									redControlHolder.FieldMetadata = d[tableName].FieldData[fieldName][parent.Entities.GetRecordType(d)];
								}

								this.UpdateDataAccessMode(redControlHolder, this.lastDataAccessMode, dataDirectoryName, this.lastUserHasExpectedRights);
							}
						}
					}
				}
				catch(Exception ex)
				{
					// Failures are published with the table and field names and are not logged to
					// the view. The method still returns true.
					ExceptionManager.Publish(new Exception("Update Control Options failed on" + 
																								 ":TableName = " + tableName + 
																								 ",FieldName = " + fieldName + 
																								 ".  With the following message: " + 
																								 ex.Message, ex));
				}
			}

			return true;
		}

		public bool UpdateControlOptions(string dataDirectoryName, RedControlOptionsProvider redControlOptionsProvider)
		{
			this.errorText.Length = 0;
            int iterationNumber = 0;

            // Hashtable key order is not insertion order. The iteration count published on failure
            // identifies a control's position only within this enumeration.
            foreach (System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
                /*
                 * This iteration stuff is here to efficiently locate controls bound incorrectly by the developer to fields in the data source
                 */
                try
                {
                    this.UpdateControlOptions(control, dataDirectoryName, redControlOptionsProvider);
                }
                catch (Exception ex)
                {
                    ExceptionManager.Publish(new Exception("Failed on iteration " + iterationNumber.ToString().Trim(), ex));
                }

                iterationNumber++;
			}

            return (this.errorText.Length == 0);
		}

		/// <summary>
		/// Works in two directions. With updateHashtable true, it copies the entity's column values
		/// from enabled controls into entityValueInfoHashtable. With it false, it applies the
		/// entries found there back to the controls. Rejections and exceptions are logged and
		/// return false. An empty entity, or one without the mapping interface, returns false
		/// without logging.
		/// </summary>
		private bool UpdateEntityValueInfo(System.Windows.Forms.Control control, string dataDirectoryName, Hashtable entityValueInfoHashtable, bool updateHashtable, bool areMasterValues, System.Type entityValueInfoType)
		{
			RedControlHolder redControlHolder = null;

			if (control is RedControlHolder)
			{
				redControlHolder = (RedControlHolder)control;
			}

			if (!this.CanExtend(control))
			{
				return false;
			}

			IRedDataBindingView parent = RedViewBase.GetRedDataBindingViewAncestor(control);

			if (parent == null) 
			{
				return false;
			}

			if (this.GetBindingFlag(control))
			{
				string bindingProperty = "";

				try
				{
					bindingProperty = this.GetBindingProperty(control);
					if (RedString.Empty(bindingProperty))
					{
						parent.InfoTextManager.Add("Missing BindingProperty for " + control.Name);
						return false;
					}

					string tableName = this.GetBindingTableName(control);
					string fieldName = this.GetBindingFieldName(control);

					BusinessEntity businessEntity = parent.Entities.GetEntity(tableName);

					if (businessEntity == null)
					{
						parent.InfoTextManager.Add("No business entity could be associated with '" + this.GetBindingTableName(control) + "' BindingTableName for " + control.Name);
						return false;
					}

					if (businessEntity.RowCount == 0 || !(businessEntity is IBusinessEntityMappingLookups))
					{
						return false;
					}

					string methodName = null;

					if (businessEntity is ICalculatedFieldSupport)
					{
						methodName = ((ICalculatedFieldSupport)businessEntity).ToCalculatedFieldName(fieldName);
					}

					if (methodName == null)
					{
						methodName = ((IBusinessEntityMappingLookups)businessEntity).ColumnNameToPropertyName(fieldName);
					}

					if (RedString.Empty(methodName))
					{
						parent.InfoTextManager.Add("No business entity property could be associated with " + this.GetBindingTableName(control) + "." + this.GetBindingFieldName(control) + " for " + control.Name);
						return false;
					}

					FieldMetadata field = null;

					// A lookup failure leaves field null. The formatted-memo split and the image
					// checks are then skipped, and the value is treated as a whole.
					try
					{
						DataDirectoryInfo d = SystemMetadata.Instance[dataDirectoryName];
						field = d[tableName].FieldData[fieldName][parent.Entities.GetRecordType(d)];
					}
					catch
					{
					}

					System.Windows.Forms.Control mainControl = null;

					if (redControlHolder != null)
					{
						if (redControlHolder.MainControl != null)
						{
							mainControl = redControlHolder.MainControl;
						}
					}
					else
					{
						mainControl = control;
					}

					if (mainControl != null)
					{
						if (updateHashtable) // to be update from screen to screen up
						{
							// Reads the holder's own Enabled state rather than its MainControl's.
							// A value is stored when it is non-empty, or when carry-over is
							// checked even if it is empty.
							if (control.Enabled) // Only update states that the user has seen
							{
								object columnValue = EntitiesInfo.GetColumn(businessEntity, methodName);

								if ((redControlHolder != null && (redControlHolder.CarryOver || redControlHolder.CarryOverFromParent))
									|| !EntitiesInfo.ColumnValueIsEmpty(columnValue))
								{
									if (entityValueInfoType == typeof(ModifyAllEntityValueInfo))
									{
										// Stores each subfield whose text is non-empty once
										// self-documenting text is stripped, each under its own
										// subfield index. For example, a memo with 3 subfields
										// where only subfield 1 has data adds one entry with
										// SubfieldIndex 1.
										if (field != null && field.RedFieldType == ERedFieldType.FormattedMemo && columnValue != null)
										{
											// Break apart the subfields of the formatted memo so they can be included in the map
											string columnValueString = columnValue.ToString();
											for (int subfieldIndex = 0; subfieldIndex < field.FormattedMemoMetadata.SubfieldCount; subfieldIndex++)
											{
												string subfieldData = FormattedMemoTools.GetSubFieldValue(columnValueString, subfieldIndex);
												if (!RedString.Empty(FormattedMemoTools.StripSelfDocumenting(subfieldData)))
												{
													ModifyAllEntityValueInfo theModifyAll = new ModifyAllEntityValueInfo();
													theModifyAll.TableName = tableName;
													theModifyAll.FieldName = methodName;
													theModifyAll.SubfieldIndex = subfieldIndex;
													theModifyAll.Value = subfieldData;
													// If the key already exists the latest value is stored
													entityValueInfoHashtable[theModifyAll.Key] = theModifyAll;
												}
											}
										}
										else
										{
											ModifyAllEntityValueInfo theModifyAll = new ModifyAllEntityValueInfo();
											theModifyAll.TableName = tableName;
											theModifyAll.FieldName = methodName;
											theModifyAll.Value = columnValue == null ? "" : columnValue.ToString();
											// If the key already exists the latest value is stored
											entityValueInfoHashtable[theModifyAll.Key] = theModifyAll;
										}
									}
									else
									{
										DefaultValueEntityValueInfo theDefault = new DefaultValueEntityValueInfo();
										theDefault.TableName = tableName;
										theDefault.FieldName = methodName;
										theDefault.Value = columnValue == null ? "" : columnValue.ToString();
										theDefault.CarryOver = redControlHolder != null ? redControlHolder.CarryOver : false;
										theDefault.CarryOverFromParent = redControlHolder != null ? redControlHolder.CarryOverFromParent : false;
										// These coordinates can be overridden only when coordinates were grid excel-edited in a grid using the RedGrid class
										theDefault.IsOverrideable = theDefault.FieldName.ToLower() == "xcoord" || theDefault.FieldName.ToLower() == "ycoord" || theDefault.FieldName.ToLower() == "zcoord";
										// If the key already exists the latest value is stored
										entityValueInfoHashtable[theDefault.Key] = theDefault;
									}
								}
							}
						}
						else
						{
							// From Controller
							EntityValueInfo controllingEntityValueInfo = (EntityValueInfo)entityValueInfoHashtable[EntityValueInfo.GetKey(tableName, methodName, -1)];

							if (controllingEntityValueInfo != null)
							{
								// Update State to inherited settings
								if (controllingEntityValueInfo is DefaultValueEntityValueInfo && redControlHolder != null)
								{
									redControlHolder.CarryOver = ((DefaultValueEntityValueInfo)controllingEntityValueInfo).CarryOver;
									redControlHolder.CarryOverFromParent = ((DefaultValueEntityValueInfo)controllingEntityValueInfo).CarryOverFromParent;
								}

                                // User Interface Change In/Out of Group
								if (controllingEntityValueInfo is EntityValueInfoWithControlInteraction
									&& ((EntityValueInfoWithControlInteraction)controllingEntityValueInfo).ControlAction != ControlAction.None)
								{
									control.Enabled = ((EntityValueInfoWithControlInteraction)controllingEntityValueInfo).ControlAction == ControlAction.In;
								}
								else
								{
									control.Enabled = !areMasterValues; // Take over if a master (e.g., on the server)

									if (redControlHolder != null && redControlHolder.Enabled &&
										(redControlHolder.CarryOver || redControlHolder.CarryOverFromParent) && redControlHolder.MainControl != null)
									{									
										redControlHolder.MainControl.Enabled = false;
									}
								}
							}
							else
							{
								// With no entry for this field, carry-over flags are cleared,
								// unless the values are master values, in which case the holder's
								// settings are left in place.
								if (!areMasterValues && redControlHolder != null)	// Take over if a master (e.g., on the server) otherwise leave settings in place
								{
									redControlHolder.CarryOver = false;
									redControlHolder.CarryOverFromParent = false;
								}
							}
						}
					}
				}
				catch(Exception ex)
				{
					parent.InfoTextManager.Add(Language.TranslateMessage("Could not update default values using [" + control.Name + "." + bindingProperty + "] to [" + this.GetBindingTableName(control) + "." + this.GetBindingFieldName(control) + Environment.NewLine + ex.Message + "]"));
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Runs UpdateEntityValueInfo on every registered control, building or applying
		/// DefaultValueEntityValueInfo entries.
		/// </summary>
		public bool UpdateDefaultValues(string dataDirectoryName, Hashtable entityValueInfoHashtable, bool updateHashtable, bool areMasterValues)
		{
			this.errorText.Length = 0;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				this.UpdateEntityValueInfo(control, dataDirectoryName, entityValueInfoHashtable, updateHashtable, areMasterValues, typeof(DefaultValueEntityValueInfo));
			}

			return (this.errorText.Length == 0);
		}

		/// <summary>
		/// As UpdateDefaultValues, but builds ModifyAllEntityValueInfo entries, and RedLabelData
		/// controls are skipped.
		/// </summary>
		public bool UpdateModifyAllValues(string dataDirectoryName, Hashtable entityValueInfoHashtable, bool updateHashtable, bool areMasterValues)
		{
			this.errorText.Length = 0;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				if (!(control is RedLabelData))
				{
					this.UpdateEntityValueInfo(control, dataDirectoryName, entityValueInfoHashtable, updateHashtable, areMasterValues, typeof(ModifyAllEntityValueInfo));
				}
			}

			return (this.errorText.Length == 0);
		}

		/// <summary>
		/// For each entry whose control action is ReadOnly, every holder whose binding field name
		/// matches the entry's FieldName, ignoring case, is marked AlwaysReadonly. Nothing here
		/// clears that mark.
		/// </summary>
		public bool ApplyControlInfo(string dataDirectoryName, Hashtable entityValueInfoHashtable)
		{
			this.errorText.Length = 0;

			foreach(EntityValueInfo entityValueInfo in entityValueInfoHashtable.Values)
			{
				if (entityValueInfo is EntityValueInfoWithControlInteraction
					&& ((EntityValueInfoWithControlInteraction)entityValueInfo).ControlAction == ControlAction.ReadOnly)
				{
					string lowerCaseFieldName = entityValueInfo.FieldName.ToLower();
					foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
					{
						if (lowerCaseFieldName == this.bindingFieldNames[control].ToString().ToLower() && control is RedControlHolder)
						{
							((RedControlHolder)control).AlwaysReadonly = true; // Special case only occurs after callback
						}
					}
				}
			}

			return (this.errorText.Length == 0);
		}

		/// <summary>
		/// Returns null when no holder has the name. The first match is kept, but is replaced while
		/// the kept holder is ReadOnly. The result is therefore the first non-read-only match in
		/// enumeration order, or the last match if all are read-only. For example, matches A
		/// (read-only), B (editable) and C (editable) return B.
		/// </summary>
		public RedControlHolder GetControlHolder(string fieldName)
		{
			RedControlHolder firstReadOnlyControl = null;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				if (fieldName.ToLower() == this.bindingFieldNames[control].ToString().ToLower() && control is RedControlHolder)
				{
					if (firstReadOnlyControl == null || firstReadOnlyControl.ReadOnly)
					{
						firstReadOnlyControl = (RedControlHolder)control;
					}
				}
			}

			return firstReadOnlyControl;
		}

		private bool AddFieldHelpBinding(System.Windows.Forms.Control control, string dataDirectoryName, RedHelpProvider redHelpProvider)
		{
			// A RedSimpleButton is accepted, and in the check below it gets help even when its
			// BindingFlag is false.
			if (!this.CanExtend(control) && !(control is RedSimpleButton))
			{
				return false;
			}

			IRedDataBindingView parent = RedViewBase.GetRedDataBindingViewAncestor(control);

			if (parent == null) 
			{
				return false;
			}

			if (this.GetBindingFlag(control) || control is RedSimpleButton)
			{
				try
				{
					string tableName = this.GetBindingTableName(control);
					string fieldName = this.GetBindingFieldName(control);

					DataDirectoryInfo d = SystemMetadata.Instance[dataDirectoryName];

					// Help comes from the field's UserHelp. Any failure in the lookup or
					// SetHelpText is swallowed, and the control simply gets no help text.
					if (!RedString.Empty(tableName) && !RedString.Empty(fieldName))
					{
						redHelpProvider.SetHelpText(control, new RedHelpHolder(d[tableName].FieldData[fieldName][parent.Entities.GetRecordType(d)].UserHelp));
					}
				}
				catch
				{

				}
			}

			return true;
		}

		public bool AddFieldHelpBindings(string dataDirectoryName, RedHelpProvider redHelpProvider)
		{
			this.errorText.Length = 0;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				this.AddFieldHelpBinding(control, dataDirectoryName, redHelpProvider);
			}

			return (this.errorText.Length == 0);
		}

		/// <summary>
		/// Holders become read-only and keep their enabled state. Other extendable controls are
		/// disabled instead.
		/// </summary>
		private bool MakeReadOnly(System.Windows.Forms.Control control, string dataDirectoryName)
		{
			if (!this.CanExtend(control))
			{
				return false;
			}

			if (control is RedControlHolder)
			{
				((RedControlHolder)control).ReadOnly = true;
			}
			else
			{
				control.Enabled = false;
			}

			return true;
		}

		public bool MakeAllReadOnly(string dataDirectoryName)
		{
			this.errorText.Length = 0;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				this.MakeReadOnly(control, dataDirectoryName);
			}

			return (this.errorText.Length == 0);
		}

		private bool MakeDisabled(System.Windows.Forms.Control control)
		{
			if (!this.CanExtend(control))
			{
				return false;
			}

			// Disables the control itself. For a holder, that is the whole holder.
			control.Enabled = false;

			return true;
		}

		public bool MakeAllDisabled()
		{
			this.errorText.Length = 0;

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				this.MakeDisabled(control);
			}

			return (this.errorText.Length == 0);
		}

		/// <summary>
		/// Marks or clears the error on the control's editor and adds the field's error to
		/// sortedErrors. foundDataEntryErrors is keyed by FieldMetadata.FieldName and holds
		/// DataEntryError values. The editor's ErrorText is set or cleared only when the editor is
		/// an enabled BaseEdit.
		/// </summary>
		private bool UpdateErrors(System.Windows.Forms.Control control, ErrorProvider errorProvider, Hashtable foundDataEntryErrors, string dataDirectoryName, SortedList sortedErrors)
		{
			if (!this.CanExtend(control))
			{
				return false;
			}

			IRedDataBindingView parent = RedViewBase.GetRedDataBindingViewAncestor(control);

			if (parent == null) 
			{
				return false;
			}

			if (this.GetBindingFlag(control))
			{
				try
				{
					string tableName = this.GetBindingTableName(control);
					string fieldName = this.GetBindingFieldName(control);

					FieldMetadata field = null;
					System.Windows.Forms.Control mainControl = control;

					if (control is RedControlHolder)
					{
						RedControlHolder crCtlHolder = (RedControlHolder)control;

						if (crCtlHolder.MainControl != null)
						{
							mainControl = crCtlHolder.MainControl;
						}
					}
				
					if (!RedString.Empty(tableName) && !RedString.Empty(fieldName))
					{
						try
						{
							DataDirectoryInfo d = SystemMetadata.Instance[dataDirectoryName];
							field = d[tableName].FieldData[fieldName][parent.Entities.GetRecordType(d)];
 
							if (foundDataEntryErrors.Contains(field.FieldName))
							{
								// We can't set this value when mainControl doesn't support it like a raw memo edit we've got to have the container editor link method support a link
								if (mainControl is BaseEdit && mainControl.Enabled)
								{
									((BaseEdit)mainControl).ErrorText = ((DataEntryError)foundDataEntryErrors[field.FieldName]).ErrorText;
								}

								string sortingKey;
                                string controlLocatorHint;

                                GetControlInfoForError(control, out sortingKey, out controlLocatorHint);

								// When several controls show the same field, only the one with the
								// lowest sorting key stays listed. For example, a field on a
								// control keyed "...  1  0  3txtA" replaces its earlier entry "...
								// 2  0  1txtA". The older key is removed first, and the location
								// hint is taken from the winning control.
								if (metadataSortingKeyMapper[field] is string == false || string.Compare(sortingKey, (string)metadataSortingKeyMapper[field]) < 0)
								{
									if (metadataSortingKeyMapper[field] is string)
									{
										sortedErrors.Remove(metadataSortingKeyMapper[field]);
									}

									((DataEntryError)foundDataEntryErrors[field.FieldName]).ControlLocationHint = controlLocatorHint;
									sortedErrors.Add(sortingKey, foundDataEntryErrors[field.FieldName]);
									metadataSortingKeyMapper[field] = sortingKey;
								}
							}
							else
							{
								// We can't set this value when mainControl doesn't support it like a raw memo edit we've got to have the container editor link method support a link
								if (mainControl is BaseEdit && mainControl.Enabled)
								{
									((BaseEdit)mainControl).ErrorText = string.Empty;
								}
							}
						}
						catch(Exception)
						{
							// Metadata failures, including a failed SortedList insert, are logged
							// as missing metadata, and the control still counts as handled.
							parent.InfoTextManager.Add("No field metadata could be found for " + tableName + "." + fieldName + ".");
						}
					} 
				}
				catch(Exception ex)
				{
					parent.InfoTextManager.Add(ex.ToString());
				}
			}

			return true;
		}

		/// <summary>
		/// The mapper is cleared so that keys from a previous run do not block new entries.
		/// sortedErrors itself is not cleared here, so any entries the caller passes in are kept.
		/// </summary>
		public bool UpdateErrors(ErrorProvider errorProvider, Hashtable foundDataEntryErrors, string dataDirectoryName, SortedList sortedErrors)
		{
			this.errorText.Length = 0;
			this.metadataSortingKeyMapper.Clear();

			foreach(System.Windows.Forms.Control control in this.bindingFieldNames.Keys)
			{
				this.UpdateErrors(control, errorProvider, foundDataEntryErrors, dataDirectoryName, sortedErrors);
			}

			return (this.errorText.Length == 0);
		}

		#endregion 

		// Handles the format of the bound value (trailing characters are trimmed)
		private void binding_Format(object sender, ConvertEventArgs e)
		{
			// Only string targets are trimmed. For example, "ABC   " is shown as "ABC", while
			// values bound to non-string properties pass through unchanged.
			if (e.DesiredType == typeof(string) && e.Value != null)
			{
				e.Value = e.Value.ToString().TrimEnd();
			}

		}
	}
}
