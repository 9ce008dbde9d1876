using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.ViewDesigner;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.CustomClientActions;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// The view-designer summary view: it lays out the fields of a view format (ViewFormats, with its
	/// ViewFields) on tab pages, one caption and one field holder per field, on a grid of the format's
	/// rows and columns. The holders are registered on the designer view's data binding, so the
	/// designer view (SummaryViewViewDesigner, SummaryViewObjectsViewDesigner ...) binds them with its
	/// own fields. Field enter, leave and validated events named in a field's ActiveEvents run the
	/// directory's custom client actions.
	/// </summary>
	public class SummaryViewer : RedViewBase
	{
		private const int RowHeight = 22;

		private XtraTabControl tabControl;
		private MARCRecord marcRecord = null;
		private SummaryViewBase summaryViewDesigner;
		private TableModuleInfo tableModuleInfo;
		private string moduleName;
		private string tableName;
		private ViewFormatsData viewFormat;
		private ViewFieldsData viewFields;
		private CustomActionsBase customActions;
		private string recordType;

		/// <summary>The designer view's binding that the holders are registered on.</summary>
		public RedDataBinding redDataBinding;
		/// <summary>Set once a record has been bound and shown.</summary>
		public bool recordLoaded = false;
		public bool EnforcingTpq = false;
		public string Tpq = "";

		public SummaryViewer()
		{
			tabControl = new XtraTabControl();
			tabControl.Dock = DockStyle.Fill;
			tabControl.Name = "tabControl";
			Controls.Add(tabControl);
		}

		public XtraTabControl TabControl
		{
			get { return tabControl; }
		}

		public MARCRecord MarcRecord
		{
			get { return marcRecord; }
		}

		/// <summary>The summary view this viewer lays its fields out for.</summary>
		public SummaryViewBase SummaryViewDesigner
		{
			get { return summaryViewDesigner; }
		}

		/// <summary>
		/// Loads the format the user may use for the module's table (the built-in and shared ones and
		/// the user's own, the first by name) and lays its fields out.
		/// </summary>
		public void LoadFormat(string moduleName, string tableName, DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo,
			RedDataBinding redDataBinding, EntitiesInfo entities, SummaryViewBase summaryViewDesigner)
		{
			this.moduleName = moduleName;
			this.tableName = tableName;
			this.tableModuleInfo = tableModuleInfo;
			this.redDataBinding = redDataBinding;
			this.summaryViewDesigner = summaryViewDesigner;
			if (entities != null)
				Entities = entities;
			DataDirectoryInfo = dataDirectoryInfo;
			customActions = null;
			viewFormat = null;
			viewFields = null;
			fieldLayouts = null;
			if (dataDirectoryInfo == null)
				return;

			try
			{
				ViewFormatsData formats = new ViewFormatsData();
				formats.ConnectionString = dataDirectoryInfo.ConnectionStrings["viewformats"];
				if (formats.LoadAllScopeFormats(moduleName, tableName, RedSecurity.CurrentUser.UserName))
				{
					viewFormat = formats;
					viewFields = new ViewFieldsData();
					viewFields.ConnectionString = dataDirectoryInfo.ConnectionStrings["viewfields"];
					viewFields.LoadById(formats.Id);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(new Exception("Could not load the view format of " + moduleName + "." + tableName, ex));
			}
			ReloadFormat(true);
		}

		/// <summary>
		/// Lays the loaded format out again to the viewer's width (after a resize, a refresh or a
		/// changed design); the tab pages, captions and holders are made once per format. With
		/// rebind the designer view binds the holders.
		/// </summary>
		public void ReloadFormat(bool rebind)
		{
			if (viewFormat == null || viewFields == null || redDataBinding == null)
				return;

			SuspendLayout();
			if (fieldLayouts == null)
				BuildFormat();
			int columns = Math.Max(viewFormat.NumberOfColumns, 1);
			int columnWidth = Math.Max(ClientSize.Width - 8, 200) / columns;
			foreach (FieldLayout layout in fieldLayouts)
			{
				int left = layout.StartColumn * columnWidth;
				int width = ((layout.GrowRight ? columns : layout.EndColumn + 1) - layout.StartColumn) * columnWidth;
				int top = layout.StartRow * RowHeight;
				int height = (layout.EndRow - layout.StartRow + 1) * RowHeight - 2;
				int labelWidth = Math.Min(width / 3, 150);
				layout.Caption.SetBounds(left, top + 3, labelWidth, 16);
				layout.Holder.AutoSizeControl = height <= RowHeight;
				layout.Holder.SetBounds(left + labelWidth, top, Math.Max(width - labelWidth, 20), height);
			}
			ResumeLayout();

			if (recordType != null)
				UpdateTabsForDiscipline(recordType);
			if (rebind && summaryViewDesigner != null && summaryViewDesigner.DataDirectoryInfo != null && !summaryViewDesigner.BindingData)
				summaryViewDesigner.BindDataControls();
		}

		/// <summary>One field of the format: its cells and the caption and holder made for it.</summary>
		private class FieldLayout
		{
			public int StartColumn, EndColumn, StartRow, EndRow;
			public bool GrowRight;
			public RedLabelCaption Caption;
			public RedControlHolder Holder;
		}

		private ArrayList fieldLayouts;

		/// <summary>
		/// Makes the format's tab pages (TabNames, ';' between names) and, for each field, a caption
		/// (its OverrideLabel, else the field's label) and a holder registered on the designer view's
		/// binding. Tab pages count from 1.
		/// </summary>
		private void BuildFormat()
		{
			tabControl.TabPages.Clear();
			fieldLayouts = new ArrayList();
			string[] tabNames = (viewFormat.s_TabNames ?? "").Split(';');
			int tabCount = Math.Max(viewFormat.NumberOfTabs, 1);
			for (int i = 0; i < tabCount; i++)
			{
				XtraTabPage page = new XtraTabPage();
				page.Text = i < tabNames.Length && tabNames[i].Trim() != "" ? tabNames[i].Trim() : "Page " + (i + 1);
				page.Name = page.Text;
				page.AutoScroll = true;
				tabControl.TabPages.Add(page);
			}

			int tabIndex = 0;
			foreach (DataRowView field in viewFields.DefaultView)
			{
				// A field on a page the format does not have goes on the last page.
				XtraTabPage page = tabControl.TabPages[Math.Min(Math.Max(Convert.ToInt32(field["TabPage"]), 1), tabCount) - 1];
				string fieldName = field["FieldName"].ToString().Trim();
				FieldLayout layout = new FieldLayout();
				layout.StartColumn = Convert.ToInt32(field["StartColumn"]);
				layout.EndColumn = Math.Max(Convert.ToInt32(field["EndColumn"]), layout.StartColumn);
				layout.StartRow = Convert.ToInt32(field["StartRow"]);
				layout.EndRow = Math.Max(Convert.ToInt32(field["EndRow"]), layout.StartRow);
				layout.GrowRight = field["AutoGrowRight"] != DBNull.Value && Convert.ToBoolean(field["AutoGrowRight"]);

				RedLabelCaption caption = new RedLabelCaption();
				caption.Name = "caption_" + fieldName;
				string overrideLabel = field["OverrideLabel"] == DBNull.Value ? "" : field["OverrideLabel"].ToString().Trim();
				if (overrideLabel != "")
				{
					caption.Text = overrideLabel;
					caption.BindingFlag = false;
				}
				else
				{
					caption.Text = fieldName;
					caption.BindingFlag = true;
					caption.BindingTableName = tableName;
					caption.BindingFieldName = fieldName;
				}
				page.Controls.Add(caption);

				RedControlHolder holder = new RedControlHolder();
				holder.Name = "holder_" + fieldName;
				holder.TableName = tableName;
				holder.FieldName = fieldName;
				holder.DataDirectoryInfo = DataDirectoryInfo;
				holder.ControlType = ControlTypeOf(field["ControlType"] == DBNull.Value ? "" : field["ControlType"].ToString());
				holder.TabIndex = tabIndex++;
				holder.Tag = field["ActiveEvents"] == DBNull.Value ? "" : field["ActiveEvents"].ToString().ToLower();
				redDataBinding.SetBindingFieldName(holder, fieldName);
				redDataBinding.SetBindingTableName(holder, tableName);
				holder.Enter += new EventHandler(holder_Enter);
				holder.Leave += new EventHandler(holder_Leave);
				holder.Validated += new EventHandler(holder_Validated);
				page.Controls.Add(holder);

				layout.Caption = caption;
				layout.Holder = holder;
				fieldLayouts.Add(layout);
			}
		}

		/// <summary>The holder kind a ViewFields ControlType names; "redcontrolholder" and unknown names are text boxes.</summary>
		private static Handlers.RedControlTypes ControlTypeOf(string controlType)
		{
			foreach (string name in Enum.GetNames(typeof(Handlers.RedControlTypes)))
			{
				if (name.ToLower() == controlType.Trim().ToLower())
					return (Handlers.RedControlTypes)Enum.Parse(typeof(Handlers.RedControlTypes), name);
			}
			return Handlers.RedControlTypes.TextBox;
		}

		/// <summary>Points the viewer at new entities and the record shown.</summary>
		public void ReloadEntities(EntitiesInfo entities, object primaryKey)
		{
			if (entities != null && !object.ReferenceEquals(entities, Entities))
				Entities = entities;
			customActions = null;
			if (primaryKey is int && (int)primaryKey < 0)
				recordLoaded = false;
		}

		public void AddEventsAfterBinding()
		{
			if (CustomActions != null)
				CustomActions.resetRecordType();
		}

		public void recordDetailsLoaded()
		{
			UpdateArtifactTpqData();
			UpdateComponentPartsStatus();
		}

		public override void GiveFirstControlFocus()
		{
			RedControlHolder first = null;
			foreach (XtraTabPage page in tabControl.TabPages)
			{
				foreach (Control control in page.Controls)
				{
					if (control is RedControlHolder && control.Visible && (first == null || control.TabIndex < first.TabIndex))
						first = (RedControlHolder)control;
				}
				if (first != null)
				{
					tabControl.SelectedTabPage = page;
					first.Focus();
					return;
				}
			}
		}

		/// <summary>
		/// Hides the fields the record type may not show (as the labels do) and then the tab pages
		/// left with no field.
		/// </summary>
		public void UpdateTabsForDiscipline(string recordType)
		{
			this.recordType = recordType;
			if (DataDirectoryInfo == null)
				return;
			foreach (XtraTabPage page in tabControl.TabPages)
			{
				foreach (Control control in page.Controls)
				{
					RedControlHolder holder = control as RedControlHolder;
					if (holder == null)
						continue;
					bool visible = true;
					try
					{
						FieldMetadata metadata = SystemMetadata.Instance[DataDirectoryInfo.Name][holder.TableName].FieldData[holder.FieldName][recordType];
						visible = metadata.HasRights(EDataAccessMode.View);
					}
					catch
					{
						// A field with no metadata for the type keeps showing.
					}
					holder.Visible = visible;
					Control caption = page.Controls["caption_" + holder.FieldName];
					if (caption != null)
						caption.Visible = visible;
				}
			}
			RefreshTabEnablers();
		}

		/// <summary>A tab page is enabled while it shows at least one field.</summary>
		public void RefreshTabEnablers()
		{
			foreach (XtraTabPage page in tabControl.TabPages)
			{
				bool any = false;
				foreach (Control control in page.Controls)
				{
					if (control is RedControlHolder && control.Visible)
						any = true;
				}
				page.PageEnabled = any;
			}
		}

		/// <summary>An artifact that is its own tpq base enforces its tpq on its sub-records.</summary>
		public void UpdateArtifactTpqData()
		{
			if (Entities == null || Entities.MasterEntity == null || Entities.MasterEntity.RowCount <= 0)
				return;
			if (Entities.MasterEntityTableName.ToLower() != "artifact")
				return;
			ArtifactData artifact = (ArtifactData)Entities.MasterEntity;
			EnforcingTpq = artifact.s_Tpq_base == "Y";
			Tpq = EnforcingTpq ? artifact.s_Tpq : "";
		}

		/// <summary>The tpq field is written only on a record that is its tpq base.</summary>
		public void UpdateArtifactTpqControl()
		{
			RedControlHolder tpq = FindFieldControl(this, "tpq");
			if (tpq != null && tpq.ControlHandler != null)
				tpq.ControlHandler.ReadOnly = tpq.AlwaysReadonly || !EnforcingTpq;
		}

		/// <summary>The component parts field of an object follows its parts count: blank with no parts.</summary>
		public void UpdateComponentPartsStatus()
		{
			if (Entities == null || Entities.MasterEntity == null || Entities.MasterEntity.RowCount <= 0)
				return;
			if (Entities.MasterEntityTableName.ToLower() != "objects")
				return;
			RedControlHolder parts = FindFieldControl(this, "parts");
			RedControlHolder component = FindFieldControl(this, "component");
			if (parts == null || component == null || component.ControlHandler == null)
				return;
			string count = parts.ControlHandler == null ? "" : parts.ControlHandler.ControlHandled.Text.Trim();
			component.ControlHandler.ReadOnly = component.AlwaysReadonly || count == "" || count == "0";
		}

		/// <summary>An artifact marked as its tpq base must give the tpq.</summary>
		public void _LookForArtifactTpqBaseError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
		{
			if (Entities == null || Entities.MasterEntityTableName.ToLower() != "artifact")
				return;
			ArtifactData artifact = (ArtifactData)Entities.MasterEntity;
			if (artifact.s_Tpq_base == "Y" && RedString.Empty(artifact.s_Tpq))
			{
				dataEntryError.CustomErrorMessage = "An artifact that is its tpq base must have a tpq.";
				foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
			}
		}

		/// <summary>A tpq base is given only with a tpq: a blank tpq must leave its base blank.</summary>
		public void _LookForDuplicateTpqBaseError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
		{
			if (Entities == null || Entities.MasterEntity == null || Entities.MasterEntity.RowCount <= 0)
				return;
			if (!Entities.MasterEntity.DataTable.Columns.Contains("tpq") || !Entities.MasterEntity.DataTable.Columns.Contains("tpq_base"))
				return;
			object tpq = Entities.MasterEntity.GetColumn("tpq");
			object tpqBase = Entities.MasterEntity.GetColumn("tpq_base");
			if ((tpq == null || RedString.Empty(tpq.ToString())) && tpqBase != null && !RedString.Empty(tpqBase.ToString()) && tpqBase.ToString() != "N")
			{
				dataEntryError.CustomErrorMessage = "A tpq base was given without a tpq.";
				foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
			}
		}

		/// <summary>The key the field takes from its table must have been allocated (not blank).</summary>
		public void _LookForTblKey(DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
		{
			if (Entities == null)
				return;
			object value = Entities.GetColumn(dataEntryError.RequiredField.FieldName);
			if (value == null || RedString.Empty(value.ToString()))
			{
				dataEntryError.CustomErrorMessage = "No key has been allocated for " + dataEntryError.RequiredField.FieldName + ".";
				foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
			}
		}

		/// <summary>The holder of fieldName inside control, looking through tab pages and panels; null if none.</summary>
		public static RedControlHolder FindFieldControl(Control control, string fieldName)
		{
			if (control == null || fieldName == null)
				return null;
			foreach (Control subControl in control.Controls)
			{
				RedControlHolder holder = subControl as RedControlHolder;
				if (holder != null && holder.FieldName != null && holder.FieldName.Trim().ToLower() == fieldName.Trim().ToLower())
					return holder;
				if (holder == null)
				{
					RedControlHolder found = FindFieldControl(subControl, fieldName);
					if (found != null)
						return found;
				}
			}
			return null;
		}

		#region Custom client actions

		/// <summary>The directory's client actions: Bramerix outsourcing has its own, every other style the common ones.</summary>
		private CustomActionsBase CustomActions
		{
			get
			{
				if (customActions == null && DataDirectoryInfo != null && Entities != null)
				{
					if (DataDirectoryInfo.CollectionStyle == ECollectionStyle.BramerixOutsourcing)
						customActions = new CustomActionsBramerix(this);
					else
						customActions = new CustomActionsBase(this);
				}
				return customActions;
			}
		}

		private bool EventIsActive(object sender, string eventName)
		{
			return recordLoaded && !SavingRecord && sender is RedControlHolder && CustomActions != null
				&& ((Control)sender).Tag is string && ((string)((Control)sender).Tag).IndexOf(eventName) >= 0
				&& (summaryViewDesigner == null || !summaryViewDesigner.BindingData);
		}

		private void AfterAction()
		{
			if (CustomActions.Rebind && summaryViewDesigner != null)
				summaryViewDesigner.BindDataControls();
			if (CustomActions.ResetDiscipline && recordType != null)
				UpdateTabsForDiscipline(Entities.GetRecordType(DataDirectoryInfo));
		}

		private void holder_Enter(object sender, EventArgs e)
		{
			if (!EventIsActive(sender, "enter"))
				return;
			try
			{
				CustomActions.EnterAction(((RedControlHolder)sender).FieldName, (Control)sender);
				AfterAction();
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
		}

		private void holder_Leave(object sender, EventArgs e)
		{
			if (!EventIsActive(sender, "leave"))
				return;
			try
			{
				CustomActions.LeaveAction(((RedControlHolder)sender).FieldName, (Control)sender);
				AfterAction();
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
		}

		private void holder_Validated(object sender, EventArgs e)
		{
			if (!EventIsActive(sender, "validated"))
				return;
			try
			{
				CustomActions.ValidatedAction(((RedControlHolder)sender).FieldName, (Control)sender);
				AfterAction();
			}
			catch (Exception ex)
			{
				ExceptionManager.Publish(ex);
			}
		}

		#endregion
	}
}
