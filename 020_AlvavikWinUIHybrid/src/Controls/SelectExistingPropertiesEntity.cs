// SelectExistingPropertiesEntity: the list of saved filters, view formats, quick entry formats, default
// values ... that the "select existing" and manage windows pick from (FormSelectExistingFilter,
// FormSelectExistingViewFormat, FormSelectExistingQuickEntryFormat, FormSelectExistingDefaultValues,
// FormDefaultValues, FormManageProperties, FormAdvancedFilter, FormAdvancedViewDesigner); no file held it,
// so it is written from those callers over IPropertiesEntity (GetForUsersOnly / GetForAll).
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Lists the saved entities of one PropertiesTypes for a table: the user's own (scope 0) or all
	/// the user may use (scope 1); "show summary" adds the description column. The focused row is
	/// the current entity.
	/// </summary>
	public class SelectExistingPropertiesEntity : XtraUserControl
	{
		private readonly RadioGroup radioGroupScope = new RadioGroup();
		private readonly CheckEdit checkEditShowSummary = new CheckEdit();
		private readonly GridControl gridControl = new GridControl();
		private readonly GridView gridView = new GridView();
		private IPropertiesEntity propertiesEntity;
		private DataView propertiesEntityBinding;
		private PropertiesTypes propertiesType = PropertiesTypes.None;
		private int currentlySelectedKey = -1;
		private string tableName = "";
		private bool binding;

		/// <summary>Raised when a row is double-clicked.</summary>
		public event EventHandler PropertiesEntityDoubleClicked;

		/// <summary>Raised when the current entity changes.</summary>
		public event EventHandler SelectedPropertiesEntityChanged;

		/// <summary>Set by the host once it has restored the scope and summary settings.</summary>
		public bool UserSettingsRestored;

		/// <summary>The entity to focus after BindControl when NextKeyToUse is -1.</summary>
		public int InitialKey = -1;

		/// <summary>The entity to focus after BindControl, before InitialKey.</summary>
		public int NextKeyToUse = -1;

		public SelectExistingPropertiesEntity()
		{
			radioGroupScope.Dock = DockStyle.Top;
			radioGroupScope.Height = 28;
			radioGroupScope.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(null, "Mine"),
				new RadioGroupItem(null, "All")});
			radioGroupScope.SelectedIndex = 1;
			radioGroupScope.SelectedIndexChanged += delegate { Reload(); };
			checkEditShowSummary.Dock = DockStyle.Bottom;
			checkEditShowSummary.Text = "Show summary";
			checkEditShowSummary.CheckedChanged += delegate { ShowColumns(); };
			gridControl.Dock = DockStyle.Fill;
			gridControl.MainView = gridView;
			gridView.GridControl = gridControl;
			gridView.OptionsBehavior.Editable = false;
			gridView.FocusedRowChanged += delegate { FollowFocusedRow(); };
			gridControl.DoubleClick += delegate
			{
				FollowFocusedRow();
				if (PropertiesEntityDoubleClicked != null && currentlySelectedKey != -1)
					PropertiesEntityDoubleClicked(this, EventArgs.Empty);
			};
			Controls.Add(gridControl);
			Controls.Add(checkEditShowSummary);
			Controls.Add(radioGroupScope);
		}

		public RadioGroup RadioGroupScope { get { return radioGroupScope; } }
		public CheckEdit CheckEditShowSummary { get { return checkEditShowSummary; } }

		public bool GridViewMultiSelect
		{
			get { return gridView.OptionsSelection.MultiSelect; }
			set { gridView.OptionsSelection.MultiSelect = value; }
		}

		public PropertiesTypes PropertiesType
		{
			get { return propertiesType; }
			set { propertiesType = value; }
		}

		/// <summary>The loaded entities, positioned on the current one.</summary>
		public IPropertiesEntity PropertiesEntity
		{
			get { return currentlySelectedKey == -1 ? null : propertiesEntity; }
			set { propertiesEntity = value; }
		}

		/// <summary>The rows shown.</summary>
		public DataView PropertiesEntityBinding
		{
			get { return propertiesEntityBinding; }
			set { propertiesEntityBinding = value; }
		}

		/// <summary>The id of the current entity, -1 when none.</summary>
		public int CurrentlySelectedKey
		{
			get { return currentlySelectedKey; }
			set
			{
				currentlySelectedKey = value;
				if (propertiesEntityBinding == null || value == -1 || propertiesEntity == null)
					return;
				for (int i = 0; i < propertiesEntityBinding.Count; i++)
				{
					((BusinessEntity)propertiesEntity).MoveToDataRow(propertiesEntityBinding[i]);
					if (propertiesEntity.Id == value)
					{
						gridView.FocusedRowHandle = i;
						return;
					}
				}
			}
		}

		public string CurrentlySelectedName
		{
			get { return currentlySelectedKey == -1 || propertiesEntity == null ? "" : propertiesEntity.Name; }
		}

		public void BindControl(IActivationController activationController, string tableName, DataDirectoryInfo dataDirectoryInfo, PropertiesTypes propertiesType)
		{
			BindControl(activationController, tableName, dataDirectoryInfo, propertiesType, null);
		}

		/// <summary>
		/// Lists the saved entities of propertiesType for tableName in dataDirectoryInfo (or through
		/// connectionString when given), focusing the one the activation controller has active.
		/// </summary>
		public void BindControl(IActivationController activationController, string tableName, DataDirectoryInfo dataDirectoryInfo, PropertiesTypes propertiesType, string connectionString)
		{
			this.tableName = tableName;
			this.propertiesType = propertiesType;
			propertiesEntity = PropertiesFactory.CreatePropertiesEntity(propertiesType);
			BusinessEntity entity = propertiesEntity as BusinessEntity;
			if (entity != null)
			{
				if (!string.IsNullOrEmpty(connectionString))
					entity.ConnectionString = connectionString;
				else if (dataDirectoryInfo != null)
					entity.ConnectionString = dataDirectoryInfo.ConnectionString;
			}
			Reload();
			if (NextKeyToUse != -1)
				CurrentlySelectedKey = NextKeyToUse;
			else if (InitialKey != -1)
				CurrentlySelectedKey = InitialKey;
			else if (activationController != null && activationController.IsActive)
				CurrentlySelectedKey = activationController.ActiveId;
		}

		private void Reload()
		{
			if (propertiesEntity == null || binding)
				return;
			binding = true;
			try
			{
				string user = RedSecurity.CurrentIdentity == null ? "" : RedSecurity.CurrentIdentity.Name;
				if (radioGroupScope.SelectedIndex == 0)
					propertiesEntity.GetForUsersOnly(tableName, user);
				else
					propertiesEntity.GetForAll(tableName, user);
				BusinessEntity entity = propertiesEntity as BusinessEntity;
				propertiesEntityBinding = entity == null ? null : entity.DefaultView;
				gridControl.DataSource = propertiesEntityBinding;
				gridControl.RefreshDataSource();
				ShowColumns();
			}
			finally
			{
				binding = false;
			}
			FollowFocusedRow();
		}

		private void ShowColumns()
		{
			if (propertiesEntity == null)
				return;
			foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
			{
				column.Visible = column.FieldName == propertiesEntity.NamePropertyName
					|| (checkEditShowSummary.Checked && column.FieldName == propertiesEntity.DescriptionPropertyName);
			}
		}

		private void FollowFocusedRow()
		{
			DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
			if (row == null || propertiesEntity == null)
			{
				currentlySelectedKey = -1;
				return;
			}
			((BusinessEntity)propertiesEntity).MoveToDataRow(row);
			int key = propertiesEntity.Id;
			bool changed = key != currentlySelectedKey;
			currentlySelectedKey = key;
			if (changed && !binding && SelectedPropertiesEntityChanged != null)
				SelectedPropertiesEntityChanged(this, EventArgs.Empty);
		}

		/// <summary>Deletes the current entity; false when there is none.</summary>
		public bool DeleteCurrentRecord()
		{
			FollowFocusedRow();
			BusinessEntity entity = propertiesEntity as BusinessEntity;
			if (currentlySelectedKey == -1 || entity == null)
				return false;
			entity.MarkAsDeleted();
			entity.Save();
			currentlySelectedKey = -1;
			Reload();
			return true;
		}
	}
}
