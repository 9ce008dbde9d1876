/*
 * Lets the user pick a data directory and table, page through circulatable items, move them into a
 * selected-items grid, identify a patron, and run checkout, reserve, return or clear-reservation
 * through a CirculationController. The controller holds the shared state: the available, next and
 * selected item tables bound to the two grids, plus the patron, search, batch and paging settings.
 * The form copies control values into controller properties and then reloads through
 * LoadAvailableItems. Two flags guard against re-entry when the code itself writes the patron
 * fields or the Selected cells. The search-by and table combo handlers are held in fields so they
 * can be detached while their item lists are rebuilt.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormCirculationManagement : SimpleHeaderForm
	{
		/// <summary>
		/// BarcodeQuickSelect(string, string, ref string) falls back from the holding lookup to the
		/// item lookup only when failureText contains this phrase. The messages built in this form
		/// start with it, so the two must stay in step.
		/// </summary>
		const string NoItemCouldBeFoundText = "No item could be found";
		/// <summary>
		/// Set by every constructor except the parameterless one, which only builds the controls;
		/// InitializeControls and OnLoad read it.
		/// </summary>
		private Alvavik.WinUIHybrid.Controllers.CirculationController controller;
		/// <summary>
		/// Created once in InitializeControls and attached by UpdateSearchSortOptions only after
		/// the option list is rebuilt, so filling the list does not trigger a reload.
		/// </summary>
		private EventHandler   searchByHandler;
		/// <summary>
		/// Detached and reattached around the table-list rebuild in UpdateControlsForNewDirectory,
		/// so setting EditValue there does not call comboBoxEditTable_EditValueChanged.
		/// </summary>
		private EventHandler   tableChangedHandler;
		/// <summary>
		/// True while one patron handler, or InitializePatron, writes into the other patron field;
		/// both Validated handlers return at once while it is set, so the two fields do not trigger
		/// each other.
		/// </summary>
		private bool handlingPatronValidated;
		/// <summary>
		/// True while code writes Selected cells or deletes selected-grid rows; both
		/// CellValueChanging handlers ignore changes made while it is set.
		/// </summary>
		private bool processingSelectedChange;

		private System.ComponentModel.IContainer components = null;
		private PanelControl panelControl1;
		private LinkLabel linkLabelReserve;
		private LinkLabel linkLabelRenew;
		private LinkLabel linkLabelCheckout;
		private LinkLabel linkLabelClose;
		private LinkLabel linkLabelReturn;
		private LinkLabel linkLabelPrintReport;
		private RedControlHolder redControlHolderPatron;
		private LabelControl labelControl1;
		private MemoEdit memoEdit1;
		private TextEdit textEditBatchNumber;
		private LabelControl labelControl2;
		private RadioGroup radioGroup1;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private ComboBoxEdit comboBoxEditSearchBy;
		private LabelControl labelControl5;
		private TextEdit textEditFind;
		private LinkLabel linkLabelGo;
		private GridControl gridControl1;
		private GridView gridView1;
		private SplitContainerControl splitContainerControl1;
		private LabelControl labelControl6;
		private LabelControl labelControl7;
		private LinkLabel linkLabelSelectAll;
		private ComboBoxEdit comboBoxEditDirectory;
		private LabelControl labelControl9;
		private GridColumn gridColumnSelected;
		private GridColumn gridColumnItemNumber;
		private GridColumn gridColumnItemHoldingInfo;
		private GridColumn gridColumnItemTitle;
		private GridColumn gridColumnItemAuthor;
		private GridColumn gridColumnItemBarcode;
		private GridColumn gridColumnStatus;
		private GridColumn gridColumnDueDate;
		private GridColumn gridColumnReserveDate;
		private GridColumn gridColumnBatchNumber;
		private GridColumn gridColumnPatronNumber;
		private GridControl gridControl2;
		private GridView gridView2;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumnItemHoldingInfo2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		private GridColumn gridColumn8;
		private GridColumn gridColumn9;
		private GridColumn gridColumn10;
		private LinkLabel linkLabelSelectHighlighted;
		private LinkLabel linkLabelDeselectHighlighted;
		private LinkLabel linkLabelDeselectAll;
		private ComboBoxEdit comboBoxEditTable;
		private LabelControl labelControl10;
		private LinkLabel linkLabelNext50;
		private LinkLabel linkLabelPatronReport;
		private TextEdit textEditBarcode;
		private LabelControl labelControl11;
		private LinkLabel linkLabelGoBarcode;
		private LabelControl labelControl12;
		private RedControlHolder redControlHolderPatronLast;
		private LinkLabel linkLabelClearReservation;
		private LinkLabel linkLabelRegister;
		private LabelControl labelControlPatronWarning;
		private PanelControl panelControlRegistrationLinks;
		private LinkLabel linkLabelRegisterCard;
		private PanelControl panelControl2;
		private GridColumn gridColumnItemType;
		private GridColumn gridColumnLocation;
		private GridColumn gridColumn11;
		private GridColumn gridColumn12;
		private PanelControl panelControl3;
		private RedPagingLikeGoogle redPagingLikeGoogle1;
		private PanelControl panelControl4;
		private PanelControl panelControl6;
		private PanelControl panelControl5;

		/// <summary>
		/// Builds the controls without a controller and without filling the combos.
		/// </summary>
		public FormCirculationManagement()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent must run before InitializeControls, because InitializeControls fills
		/// combo boxes that InitializeComponent creates.
		/// </summary>
		public FormCirculationManagement(CirculationController controller)
		{
			this.controller = controller;
			InitializeComponent();
			InitializeControls();
		}

		/// <summary>
		/// The table name is set before the controls are filled so UpdateControlsForNewDirectory
		/// can pick the matching table entry; preselection runs after that, and a null array skips
		/// it.
		/// </summary>
		public FormCirculationManagement(CirculationController controller, string tableName, int[] selectedRecordIds)
		{
			this.controller = controller;
			this.controller.TableName = tableName;
			InitializeComponent();
			InitializeControls();
			if (selectedRecordIds != null)
				this.controller.PreselectItems(selectedRecordIds);
		}

		/// <summary>
		/// Same order as the three-argument constructor, with the entities info handed to the
		/// controller before any controls read from it.
		/// </summary>
		public FormCirculationManagement(CirculationController controller, string tableName, int[] selectedRecordIds, EntitiesInfo eInfoIn)
		{
			this.controller = controller;
			this.controller.TableName = tableName;
			this.controller.EInfo = eInfoIn;
			InitializeComponent();
			InitializeControls();
			if (selectedRecordIds != null)
				this.controller.PreselectItems(selectedRecordIds);
		}

		/// <summary>
		/// Loads items first, then binds each grid to its table's DefaultView. Row handles in
		/// gridView1 therefore follow that view's order, not the table's row order.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			LoadAvailableItems();
			gridControl1.DataSource = controller.AvailableCirculationItemsTable.DefaultView;
			gridControl2.DataSource = controller.SelectedCirculationItemsTable.DefaultView;
		}

		/// <summary>
		/// The directory EditValue is set before its change handler is attached, so this first
		/// assignment does not reload items. UpdateControlsForNewDirectory then builds the table
		/// and search-by lists once.
		/// </summary>
		private void InitializeControls()
		{
			foreach(DataDirectoryInfo directoryInfo in controller.DirectoryList)
				comboBoxEditDirectory.Properties.Items.Add(directoryInfo);
			
			if (controller.DirectoryInfo != null)
				comboBoxEditDirectory.EditValue = controller.DirectoryInfo;

			searchByHandler = new EventHandler(comboBoxEditSearchBy_EditValueChanged);
			tableChangedHandler = new EventHandler(comboBoxEditTable_EditValueChanged);

			comboBoxEditDirectory.EditValueChanged += new EventHandler(comboBoxEditDirectory_EditValueChanged);

			UpdateControlsForNewDirectory();
		}

		/// <summary>
		/// This event handler is attached and detached dynamically.  Neither the UpdateSearchSortOptions method,
		/// nor the comboboxedit itself should detach and reattach the event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxEditSearchBy_EditValueChanged(object sender, EventArgs e)
		{
			// Changing the search order clears the find text in both the box and the controller,
			// then reloads through the overload that calls controller.LoadAvailableItems(true,
			// true).
			controller.SearchOrder = ((CirculationController.SearchOrderOptionsDisplayable)comboBoxEditSearchBy.EditValue).SearchOrder;
			textEditFind.EditValue = "";
			controller.SearchText = "";
			LoadAvailableItems(true);
		}

		private void comboBoxEditDirectory_EditValueChanged(object sender, EventArgs e)
		{
			// The "as" cast turns a value that is not a DataDirectoryInfo into null;
			// UpdateControlsForNewDirectory then does nothing, and only the reload runs.
			controller.DirectoryInfo = comboBoxEditDirectory.EditValue as DataDirectoryInfo;
			UpdateControlsForNewDirectory();

			LoadAvailableItems();
		}

		/// <summary>
		/// Rebuilds the table list for the current directory's collection style and writes the
		/// chosen table back to controller.TableName. It hides holding, location and type columns
		/// according to the directory and the system options, and points both patron editors at the
		/// directory's patron redirect. Search options are rebuilt last.
		/// </summary>
		private void UpdateControlsForNewDirectory()
		{
			try
			{
				if (controller.DirectoryInfo != null)
				{
					comboBoxEditTable.EditValueChanged -= tableChangedHandler;
					comboBoxEditTable.Properties.Items.Clear();

					TableModuleInfo tableModuleInfo;
					switch (controller.DirectoryInfo.CollectionStyle)
					{
						case ECollectionStyle.Library:
						{
							// Library directories offer two tables. The fileunit inventory entry
							// is selected first, and the card-catalog entry replaces it only when
							// its master table name equals controller.TableName ignoring case. For
							// example, a table name of "X" matches a master name of "x".
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(controller.DirectoryInfo.Name, ModuleNames.FileunitInventoryTable.ToString());
							comboBoxEditTable.Properties.Items.Add(tableModuleInfo);
							comboBoxEditTable.EditValue = tableModuleInfo;

							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(controller.DirectoryInfo.Name, ModuleNames.CardcatInventoryTable.ToString());
							comboBoxEditTable.Properties.Items.Add(tableModuleInfo);

							if (tableModuleInfo.MasterEntityTableName.ToLower() == controller.TableName.ToLower())
								comboBoxEditTable.EditValue = tableModuleInfo;
							
							// Reading the name back from the combo means an incoming table name
							// that matches neither entry is replaced by the first entry's master
							// table.
							controller.TableName = ((TableModuleInfo)comboBoxEditTable.EditValue).MasterEntityTableName;

							break;
						}
						case ECollectionStyle.Hybrid:
						{
							// Hybrid directories offer the single hybrid inventory table.
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(controller.DirectoryInfo.Name, ModuleNames.HybridInventoryTable.ToString());
							comboBoxEditTable.Properties.Items.Add(tableModuleInfo);
							comboBoxEditTable.EditValue = tableModuleInfo;
							controller.TableName = ((TableModuleInfo)comboBoxEditTable.EditValue).MasterEntityTableName;
							break;
						}
						case ECollectionStyle.PictureCollection:
						{
							// Picture collections also offer a single table; its name is taken
							// from the local variable, which holds the same entry the combo now
							// shows.
							tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(controller.DirectoryInfo.Name, ModuleNames.PictureInventoryTable.ToString());
							comboBoxEditTable.Properties.Items.Add(tableModuleInfo);
							comboBoxEditTable.EditValue = tableModuleInfo;
							controller.TableName = tableModuleInfo.MasterEntityTableName;
							break;
						}
					}
					// Reattached only after every EditValue assignment above, so none of them
					// reloaded items.
					comboBoxEditTable.EditValueChanged += tableChangedHandler;

					// The holding-info column is hidden in both grids when the directory has no
					// holding-information supplemental; BarcodeQuickSelectHolding applies the same
					// test before its lookup.
					if (controller.DirectoryInfo.Supplementals[StandardSupps.TypeNbrHoldingInformation] == null)
					{
						gridColumnItemHoldingInfo.Visible = false;
						gridColumnItemHoldingInfo2.Visible = false;
					}

					// gridColumnLocation and gridColumn12 show the same field in the available and
					// selected grids.
					if (!SystemOptions.Instance.UseCheckoutLocation)
					{
						gridColumn12.Visible = false;
						gridColumnLocation.Visible = false;
					}

					// gridColumnItemType and gridColumn11 are the matching pair for item type.
					if (!SystemOptions.Instance.CirculationShowItemType)
					{
						gridColumn11.Visible = false;
						gridColumnItemType.Visible = false;
					}

					// The number field takes its field metadata from "patron_lookup" and the name
					// field from "patron_lookupl", both in the patron redirect's "system" entry.
					redControlHolderPatron.DataDirectoryInfo = controller.DirectoryInfo.Redirects["patron"];
					redControlHolderPatron.FieldMetadata = controller.DirectoryInfo.Redirects["patron"]["system"].FieldData["patron_lookup"].DefaultFieldMetadata;
					redControlHolderPatronLast.DataDirectoryInfo = controller.DirectoryInfo.Redirects["patron"];
					redControlHolderPatronLast.FieldMetadata = controller.DirectoryInfo.Redirects["patron"]["system"].FieldData["patron_lookupl"].DefaultFieldMetadata;

					// Search options depend on the table chosen above, so they are rebuilt only
					// after it is set.
					UpdateControlsForNewTable();
				}
			}
			catch{}
		}

		/// <summary>
		/// Search options need both a directory and a table name; if either is missing, the
		/// existing options are left alone.
		/// </summary>
		private void UpdateControlsForNewTable()
		{
			if (controller.DirectoryInfo != null && !RedString.Empty(controller.TableName))
			{
				UpdateSearchSortOptions();
			}
		}

		private void comboBoxEditTable_EditValueChanged(object sender, EventArgs e)
		{
			// A value that is not a TableModuleInfo leaves the previous table name in place, but
			// the search options and item list are still refreshed.
			if (comboBoxEditTable.EditValue is TableModuleInfo)
				controller.TableName = ((TableModuleInfo)comboBoxEditTable.EditValue).MasterEntityTableName;

			UpdateControlsForNewTable();
			LoadAvailableItems();
		}

		/// <summary>
		/// This gets called automatically when the selected directory or table changes
		/// </summary>
		private void UpdateSearchSortOptions()
		{
			// Detached so that clearing the items and setting EditValue below does not call
			// comboBoxEditSearchBy_EditValueChanged and reload once per step; it is reattached at
			// the end.
			comboBoxEditSearchBy.EditValueChanged -= searchByHandler;
			comboBoxEditSearchBy.Properties.Items.Clear();

			CirculationController.SearchOrderOptionsDisplayable searchOrderOptionsDisplayable;

			// Without a current index the list is fixed: Record id (selected), Title, Author when
			// the table has an author column, and Call number. The author column in both grids is
			// shown or hidden by the same flag and takes its caption from the option's text.
			if (controller.CurrentIndex == null)
			{
				searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Record_id);
				comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);
				comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;

				searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Title);
				comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);

				if (controller.ItemCirculatable.HasAuthorColumn)
				{
					searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Author);
					comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);

					gridColumnItemAuthor.Visible = true;
					gridColumnItemAuthor.Caption = searchOrderOptionsDisplayable.ToString();
					gridColumn4.Visible = true;
					gridColumn4.Caption = searchOrderOptionsDisplayable.ToString();
				}
				else
				{
					gridColumnItemAuthor.Visible = false;
					gridColumn4.Visible = false;
				}

				searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Callnbr);
				comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);
			}
			else
			{
				// With an index, the options follow the index's trimmed view name, compared
				// exactly and in upper case. Each option whose view name matches is set as
				// EditValue, so the last match wins. For example, a view name of "AUTHOR " trims
				// to "AUTHOR" and selects Author. Title and Call number are added in every case.
				searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Title);
				comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);

				if (controller.CurrentIndex.ViewName.Trim() == "TITLE")
					comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;

				if (controller.ItemCirculatable.HasAuthorColumn)
				{
					searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Author);
					comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);

					gridColumnItemAuthor.Visible = true;
					gridColumnItemAuthor.Caption = searchOrderOptionsDisplayable.ToString();
					gridColumn4.Visible = true;
					gridColumn4.Caption = searchOrderOptionsDisplayable.ToString();

					if (controller.CurrentIndex.ViewName.Trim() == "AUTHOR" || controller.CurrentIndex.ViewName.Trim() == "CREATOR")
						comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;
				}
				else
				{
					gridColumnItemAuthor.Visible = false;
					gridColumn4.Visible = false;
				}

				// The barcode columns appear whenever the table has a barcode column, but the
				// Barcode search option is listed only when the index view is BARCODE.
				if (controller.ItemCirculatable.HasBarCodeColumn)
				{
					searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Barcode);
					gridColumnItemBarcode.Visible = true;
					gridColumnItemBarcode.Caption = searchOrderOptionsDisplayable.ToString();
					gridColumn5.Visible = true;
					gridColumn5.Caption = searchOrderOptionsDisplayable.ToString();

					if (controller.CurrentIndex.ViewName.Trim() == "BARCODE")
					{
						comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);
						comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;
					}
				}
				else
				{
					gridColumnItemBarcode.Visible = false;
					gridColumn5.Visible = false;
				}

				// Dates, Location, Category and Record id are listed only when the index view
				// matches one of their names, and each becomes the selected option when it is
				// listed.
				if (controller.CurrentIndex.ViewName.Trim() == "DATES" || controller.CurrentIndex.ViewName.Trim() == "PUB DATE")
				{
					searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Dates);
					comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);
					comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;
				}
				if (controller.CurrentIndex.ViewName.Trim() == "LOCATION")
				{
					searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Location);
					comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);
					comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;
				}

				// Call number is listed in every case and becomes selected for the CALLNBR,
				// FMTCALL and NATCALLNBR views.
				searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Callnbr);
				comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);
				if (controller.CurrentIndex.ViewName.Trim() == "CALLNBR" || controller.CurrentIndex.ViewName.Trim() == "FMTCALL" || controller.CurrentIndex.ViewName.Trim() == "NATCALLNBR")
					comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;

				if (controller.CurrentIndex.ViewName.Trim() == "CATEGORY" || controller.CurrentIndex.ViewName.Trim() == "ITEM TYPE")
				{
					searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Category);
					comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);
					comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;
				}

				if (controller.CurrentIndex.ViewName.Trim() == "RECORD ID" || controller.CurrentIndex.ViewName.Trim() == "FILEUNIT" || controller.CurrentIndex.ViewName.Trim() == "BIBLIO" || controller.CurrentIndex.ViewName.Trim() == "RECORDID")
				{
					searchOrderOptionsDisplayable = new CirculationController.SearchOrderOptionsDisplayable(controller, CirculationController.SearchOrderOptions.Record_id);
					comboBoxEditSearchBy.Properties.Items.Add(searchOrderOptionsDisplayable);
					comboBoxEditSearchBy.EditValue = searchOrderOptionsDisplayable;
				}
			}

			comboBoxEditSearchBy.EditValueChanged += searchByHandler;
		}

		/// <summary>
		/// The controller recomputes the patron summary shown in the memo. The registration panel
		/// is shown when either expiry flag is set. Card expiry takes precedence for the warning
		/// text, and each link is enabled only for its own flag. When neither flag is set, the
		/// panel is hidden and the label and links keep their last state.
		/// </summary>
		private void UpdatePatronInfo()
		{
			controller.UpdatePatronInfo();
			memoEdit1.Text = controller.PatronInfo;

			panelControlRegistrationLinks.Visible = controller.PatronCardRegistrationExpired || controller.PatronCheckoutRegistrationExpired;
			if (controller.PatronCardRegistrationExpired || controller.PatronCheckoutRegistrationExpired)
			{
				labelControlPatronWarning.Text = controller.PatronCardRegistrationExpired?"Card expired":"Not registered";
				linkLabelRegisterCard.Enabled = controller.PatronCardRegistrationExpired;
				linkLabelRegister.Enabled = controller.PatronCheckoutRegistrationExpired;
			}
		}

		/// <summary>
		/// PagingInfo is cleared before the load. Afterwards, a non-null PagingInfo drives the
		/// pager; otherwise the pager is reset to 500 per page, 0 records and page 0. The next link
		/// is enabled only when the next table has rows, and the directory can be changed only
		/// while the selected table is empty.
		/// </summary>
		private void LoadAvailableItems()
		{
			controller.PagingInfo = null;

			controller.LoadAvailableItems();
			if (controller.PagingInfo != null)
			{
				redPagingLikeGoogle1.RecordsPerPage = controller.PagingInfo.PageSize;
				redPagingLikeGoogle1.RecordsTotal   = controller.PagingInfo.TotalRecords;
				redPagingLikeGoogle1.CurrentPage    = controller.PagingInfo.CurrentPage;
			}
			else
			{
				redPagingLikeGoogle1.RecordsPerPage = 500;
				redPagingLikeGoogle1.RecordsTotal   = 0;
				redPagingLikeGoogle1.CurrentPage    = 0;
			}

			linkLabelNext50.Enabled = controller.NextCirculationItemTable.Rows.Count > 0;
			comboBoxEditDirectory.Enabled = controller.SelectedCirculationItemsTable.Rows.Count == 0;
		}

		/// <summary>
		/// Same refresh as LoadAvailableItems(), but the controller is called with (true, true);
		/// the search-by handler uses this overload after the search order changes.
		/// </summary>
		private void LoadAvailableItems(bool sortchanged)
		{
			controller.PagingInfo = null;

			controller.LoadAvailableItems(true, true);
			if (controller.PagingInfo != null)
			{
				redPagingLikeGoogle1.RecordsPerPage = controller.PagingInfo.PageSize;
				redPagingLikeGoogle1.RecordsTotal   = controller.PagingInfo.TotalRecords;
				redPagingLikeGoogle1.CurrentPage    = controller.PagingInfo.CurrentPage;
			}
			else
			{
				redPagingLikeGoogle1.RecordsPerPage = 500;
				redPagingLikeGoogle1.RecordsTotal   = 0;
				redPagingLikeGoogle1.CurrentPage    = 0;
			}

			linkLabelNext50.Enabled = controller.NextCirculationItemTable.Rows.Count > 0;
			comboBoxEditDirectory.Enabled = controller.SelectedCirculationItemsTable.Rows.Count == 0;
		}

		/// <summary>
		/// The controller runs the chosen function and reports the result. Only on true are the
		/// selected items cleared, the patron info refreshed and the available items reloaded; on
		/// false nothing on the form changes.
		/// </summary>
		private void PreviewActions(CirculationController.Functions function)
		{
			if (controller.PreviewActions(function))
			{
				controller.SelectedCirculationItemsTable.Rows.Clear();
				UpdatePatronInfo();
				LoadAvailableItems();
			}
		}

		private void linkLabelGo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Reloads with the SearchText most recently stored by textEditFind_Validated.
			LoadAvailableItems();
		}

		private void linkLabelReserve_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PreviewActions(CirculationController.Functions.Reserve);
		}

		private void linkLabelCheckout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PreviewActions(CirculationController.Functions.Checkout);
		}

		private void linkLabelRenew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PreviewActions(CirculationController.Functions.Renew);
		}

		private void linkLabelReturn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PreviewActions(CirculationController.Functions.Return);
		}

		private void linkLabelPrintReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the report-options dialog modally on the same controller; the patron report
			// link opens the same form with true instead of false.
			FormCirculationReportOptions form = new FormCirculationReportOptions(controller, false);
			form.ShowDialog(this);
		}

		private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Skipped while the guard is set or the field is read-only, which is the case once a
		/// patron number is known from the name field. An empty or missing editor clears the patron
		/// number. After the refresh, the name field is briefly unlocked to receive the last name,
		/// then locked whenever a patron number exists. Items reload and the controller rechecks
		/// the selected items for the new patron.
		/// </summary>
		private void redControlHolderPatron_Validated(object sender, System.EventArgs e)
		{
			if (handlingPatronValidated)
				return;

			if (redControlHolderPatron.ReadOnly)
				return;

			handlingPatronValidated = true;
			if (redControlHolderPatron.MainControl == null || RedString.Empty(redControlHolderPatron.MainControl.Text))
				controller.PatronNumber = string.Empty;
			else
				controller.PatronNumber = redControlHolderPatron.MainControl.Text;

			UpdatePatronInfo();

			if (redControlHolderPatronLast.MainControl != null)
			{
				redControlHolderPatronLast.ReadOnly = false;
				redControlHolderPatronLast.MainControl.Text = controller.PatronLastName;
				redControlHolderPatronLast.ReadOnly = !RedString.Empty(controller.PatronNumber);
			}
			LoadAvailableItems();
			controller.UpdateSelectedItemAvailabilities();

			handlingPatronValidated = false;
		}

		/// <summary>
		/// Loads a patron by record id and fills both fields under the guard, so their Validated
		/// handlers do nothing. Nothing changes when the controller returns false. The number field
		/// is left editable, and unlike the Validated handlers this does not reload items.
		/// </summary>
		public void InitializePatron(int patronRecordId)
		{
			handlingPatronValidated = true;
			if (controller.InitializePatron(patronRecordId))
			{
				UpdatePatronInfo();
				if (redControlHolderPatron.MainControl != null)
				{
					redControlHolderPatron.ReadOnly = false;
					redControlHolderPatron.MainControl.EditValue = controller.PatronNumber;
				}
				if (redControlHolderPatronLast.MainControl != null)
				{
					redControlHolderPatronLast.ReadOnly = false;
					redControlHolderPatronLast.MainControl.EditValue = controller.PatronLastName;
					redControlHolderPatronLast.ReadOnly = !RedString.Empty(controller.PatronNumber);
				}
			}
			
			handlingPatronValidated = false;
		}

		private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index is cast straight to the enum, so the radio items' order in
			// InitializeComponent must match ItemsToShowOptions.
			controller.ItemsToShow = (CirculationController.ItemsToShowOptions)this.radioGroup1.SelectedIndex;
			LoadAvailableItems();
		}

		private void textEditBatchNumber_Validated(object sender, System.EventArgs e)
		{
			// Empty text means batch 0. Otherwise Convert.ToInt32 parses the text and throws on
			// text that is not an integer in int range.
			if (RedString.Empty(textEditBatchNumber.Text))
				controller.BatchNumber = 0;
			else
				controller.BatchNumber = Convert.ToInt32(textEditBatchNumber.Text);
			LoadAvailableItems();
		}

		private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
		}

		/// <summary>
		/// Fires while the user toggles a Selected checkbox; e.Value is the new value, applied to
		/// the highlighted rows, or to the focused row when none are highlighted. Changes made by
		/// UpdateAvailableItems are ignored through the guard.
		/// </summary>
		private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (processingSelectedChange)
                return;

			try
			{
				if (e.Column == gridColumnSelected)
				{
					UpdateAvailableItems((bool)(e.Value), false);
				}
			}
			finally
			{
				processingSelectedChange = false;
			}
		}


		/// <summary>
		/// For each row handle, a select checks the row's availability first and leaves rows that
		/// cannot be selected unselected, counting them. Each row's Selected value is written, then
		/// rows with the same five-part key are looked up in the selected table. A deselect removes
		/// them; a select adds a copy only when none exists, so an item is never added twice. For
		/// example, selecting three rows where one cannot be selected adds two and reports "[1 item
		/// was] not selected".
		/// </summary>
		private void UpdateAvailableItems(bool select, bool addAll, int[] rowHandles)
		{
			processingSelectedChange = true;

			try
			{
				int nonSelectableCount = 0;

				foreach(int rowHandle in rowHandles)
				{
					DataRowView dataRowViewAvailable = gridView1.GetRow(rowHandle) as DataRowView;
					bool select2 = select;

					if (select) // check that the item can be selected
					{
						// Availability comes from the row's SerializedAvailability text.
						CirculationAvailability item = new CirculationAvailability(dataRowViewAvailable["SerializedAvailability"].ToString());

						if (!item.CanBeSelected)
						{
							select2 = false;
							nonSelectableCount++;
						}
					}

					dataRowViewAvailable["Selected"] = select2;
					// Commits the edit so the grid and the selected-table lookup see the new
					// value.
					dataRowViewAvailable.EndEdit();
					// DataView.FindRows searches on the view's Sort key, so the selected table's
					// DefaultView must be sorted on exactly these five columns in this order.
					DataRowView[] dataRowViewsSelected = controller.SelectedCirculationItemsTable.DefaultView.FindRows(new object[] { dataRowViewAvailable["Directory"], dataRowViewAvailable["TableName"], dataRowViewAvailable["ItemNumber"], dataRowViewAvailable["ItemRecordId"], dataRowViewAvailable["ItemMultrelId"] });
					if (dataRowViewsSelected.Length > 0)
					{
						foreach(DataRowView dataRowViewSelected in dataRowViewsSelected)
						{
							if (!select2)
								controller.SelectedCirculationItemsTable.Rows.Remove(dataRowViewSelected.Row);
						}
					}
					else
						if (select2)
							controller.SelectedCirculationItemsTable.Rows.Add(dataRowViewAvailable.Row.ItemArray);
				}
				// Repaints the focused row so its checkbox shows the committed value.
				gridView1.InvalidateRow(gridView1.FocusedRowHandle);

				// Remove All also clears every row of the selected grid, including items with no
				// matching row in the current available page, which the loop above cannot reach.
				if (addAll && !select)
				{
					while (gridView2.RowCount > 0)
						gridView2.DeleteRow(0);
				}

				if (nonSelectableCount > 0)
				{
					// Chooses singular or plural, e.g. a count of 2 gives "[2 items were] not
					// selected ...".
					string tense = nonSelectableCount==1?" item was":" items were";
					QuickForms.NormalMessage("[" + nonSelectableCount + tense + "] not selected because Closed and Non-Circulating items cannot be selected.");
				}
			}
			finally
			{
				// Runs even when a step throws, so the guard is reset and the directory lock
				// follows the selected-table count.
				processingSelectedChange = false;
				comboBoxEditDirectory.Enabled = controller.SelectedCirculationItemsTable.Rows.Count == 0;
			}
			return;
		}

		private void UpdateAvailableItems(bool select, bool addAll)
		{
			// With addAll every row handle of the available grid is used; otherwise the
			// highlighted rows, or the focused row when none are highlighted.
			int[] indices;
			if (addAll)
				indices = GetAllRowHandles(gridView1);
			else
				indices = GetSelectedRowHandles(gridView1);

			UpdateAvailableItems(select, addAll, indices);
		}

		private void gridView2_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (processingSelectedChange)
				return;

			// Toggling the Selected checkbox in the selected grid removes the highlighted or
			// focused rows, whatever the new value is.
			if (e.Column == gridColumn1)
			{
				RemoveItems(false);
			}
		}

		/// <summary>
		/// Returns handles 0 through RowCount - 1 in view order, e.g. {0, 1, 2} for three rows.
		/// </summary>
		int[] GetAllRowHandles(GridView gridView)
		{
			ArrayList rowHandles = new ArrayList();
			for (int rowHandle = 0 ; rowHandle < gridView.RowCount; rowHandle++)
				rowHandles.Add(rowHandle);

			return (int[])rowHandles.ToArray(typeof(int));
		}

		/// <summary>
		/// Returns the highlighted rows, or the focused row when nothing is highlighted; with no
		/// focused row (handle -1) the empty array makes the caller do nothing.
		/// </summary>
		int[] GetSelectedRowHandles(GridView gridView)
		{
			int[] rowHandles = gridView.GetSelectedRows();
			if (rowHandles.Length > 0 || gridView.FocusedRowHandle == -1)
				return rowHandles;

			return new int[] { gridView.FocusedRowHandle };
		}

		/// <summary>
		/// For each chosen selected-grid row, clears Selected on every available row with the same
		/// five-part key, then deletes the row from the selected grid. object.Equals makes two
		/// DBNull keys count as a match.
		/// </summary>
		private void RemoveItems(bool addAll)
		{
			processingSelectedChange = true;

			try
			{
				int[] indices;
				if (addAll)
					indices = GetAllRowHandles(gridView2);
				else
					indices = GetSelectedRowHandles(gridView2);

				foreach(int rowHandle in indices)
				{
					DataRowView dataRowView = gridView2.GetRow(rowHandle) as DataRowView;
					foreach(DataRow dataRowAvailable in controller.AvailableCirculationItemsTable.Rows)
						if (object.Equals(dataRowAvailable["Directory"], dataRowView["Directory"])
							&& object.Equals(dataRowAvailable["TableName"], dataRowView["TableName"])
							&& object.Equals(dataRowAvailable["ItemNumber"], dataRowView["ItemNumber"])
							&& object.Equals(dataRowAvailable["ItemRecordId"], dataRowView["ItemRecordId"])
							&& object.Equals(dataRowAvailable["ItemMultrelId"], dataRowView["ItemMultrelId"]))
							dataRowAvailable["Selected"] = false;
						

					gridView2.DeleteRow(rowHandle);
				}
			}
			finally
			{
				processingSelectedChange = false;
				comboBoxEditDirectory.Enabled = controller.SelectedCirculationItemsTable.Rows.Count == 0;
			}
		}

		/// <summary>
		/// The four links call UpdateAvailableItems with (select, all): Add Selected (true, false),
		/// Add All (true, true), Remove All (false, true) and Remove Selected (false, false).
		/// </summary>
		private void linkLabelSelectHighlighted_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UpdateAvailableItems(true, false);
		}

		private void linkLabelSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UpdateAvailableItems(true, true);
		}

		private void linkLabelDeselectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UpdateAvailableItems(false, true);
		}

		private void linkLabelDeselectHighlighted_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UpdateAvailableItems(false, false);
		}

		private void textEditFind_Validated(object sender, EventArgs e)
		{
			// The find text reaches the controller only on validation; textEditFind_KeyDown forces
			// validation on Enter so the reload uses the typed text.
			controller.SearchText = textEditFind.Text;
		}

		private void linkLabelNext50_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The controller loads the next batch and may change SearchText, which is copied back
			// into the find box.
			controller.LoadNext50AvailableItems();
			textEditFind.EditValue = controller.SearchText;
			linkLabelNext50.Enabled = controller.NextCirculationItemTable.Rows.Count > 0;
		}

		private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Makes the Selected column editable only when the focused row's availability allows
			// selection; with no data row, the last AllowEdit setting stays.
			DataRow  dataRow = gridView1.GetDataRow(e.FocusedRowHandle);

			if (dataRow != null)
			{
				CirculationAvailability item = new CirculationAvailability(dataRow["SerializedAvailability"].ToString()); 
				gridColumnSelected.OptionsColumn.AllowEdit = item.CanBeSelected;
			}

		}

		private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
		}

		private void gridView1_MouseDown(object sender, MouseEventArgs e)
		{
			// A left click on the Selected cell of a row that cannot be selected explains why the
			// checkbox does not change; editing there is already blocked by
			// gridView1_FocusedRowChanged.
			GridHitInfo gridHitInfo = gridView1.CalcHitInfo(new Point(e.X, e.Y));
			DataRow  dataRow = gridView1.GetDataRow(gridHitInfo.RowHandle);

			if (dataRow != null)
			{
				if (e.Button == MouseButtons.Left)
					if (gridHitInfo.Column == gridColumnSelected)
					{
						CirculationAvailability item = new CirculationAvailability(dataRow["SerializedAvailability"].ToString());

						if (!item.CanBeSelected)
							QuickForms.NormalMessage("Closed and Non-Circulating items cannot be selected.");
					}

			}
		}

		private void linkLabelPatronReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormCirculationReportOptions form = new FormCirculationReportOptions(controller, true);
			form.ShowDialog(this);
		}

		private void textEditFind_KeyDown(object sender, KeyEventArgs e)
		{
			// Validates first so SearchText holds the typed text before the reload.
			if (e.KeyCode == Keys.Enter)
			{
				textEditFind.DoValidate();
				LoadAvailableItems();
			}
		}

		private void textEditBarcode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				BarcodeQuickSelect();
		}

		private void linkLabelGoBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			BarcodeQuickSelect();
		}

		/// <summary>
		/// Shows any failure text, then selects the barcode box's text so the next entry replaces
		/// it.
		/// </summary>
		private void BarcodeQuickSelect()
		{
			string failureText = "";

			if (!BarcodeQuickSelect(textEditBarcode.Text, ref failureText))
				QuickForms.NormalMessage(failureText);

			this.textEditBarcode.SelectAll();
			this.textEditBarcode.Focus();
		}

		/// <summary>
		/// A blank barcode fails with a prompt. Master tables are tried by collection style:
		/// Library tries "fileunit" then "biblio", Hybrid tries "biblio", and PictureCollection
		/// tries "library". failureText is shared between attempts, and the default message is only
		/// written while it is empty, so after two misses the first attempt's message is kept.
		/// </summary>
		public bool BarcodeQuickSelect(string barcode, ref string failureText)
		{
			if (RedString.Empty(barcode))
			{
				failureText = "Please enter a barcode";
				return false;
			}

			switch (controller.DirectoryInfo.CollectionStyle)
			{
				case ECollectionStyle.Library:
				{
					if (BarcodeQuickSelect(barcode, "fileunit", ref failureText))
						return true;
					if (BarcodeQuickSelect(barcode, "biblio", ref failureText))
						return true;
					break;
				}
				case ECollectionStyle.Hybrid:
				{
					if (BarcodeQuickSelect(barcode, "biblio", ref failureText))
						return true;
					break;
				}
				case ECollectionStyle.PictureCollection:
				{
					if (BarcodeQuickSelect(barcode, "library", ref failureText))
						return true;
					break;
				}
			}

			return false;
		}

		private bool BarcodeQuickSelect(string barcode, string masterTableName, ref string failureText)
		{
			// Tries a holding-level match first. The item-level lookup runs only when the failure
			// text carries the not-found phrase; any other failure message stops here.
			if (BarcodeQuickSelectHolding(barcode, masterTableName, ref failureText))
				return true;

			if (!failureText.Contains(NoItemCouldBeFoundText))
				return false;

			return BarcodeQuickSelectItem(barcode, masterTableName, ref failureText);
		}

		private bool BarcodeQuickSelectItem(string barcode, string tableName, ref string failureText)
		{
			// An item-level match uses multrel id 0, which QuickSelectAvailableItem compares
			// against the row's ItemMultrelId.
			ICirculatable circulatableItems = CirculationController.GetCirculatableItem(controller.DirectoryInfo, tableName, barcode);

			return QuickSelect(tableName, circulatableItems, 0, ref failureText);
		}

		/// <summary>
		/// Needs the holding-information supplemental. The query returns at most one supplemental
		/// row of that type for the master table whose Cat_fld2 equals the trimmed barcode. A hit
		/// loads the item by the row's Record_id and selects it using the row's Id as the multrel
		/// id.
		/// </summary>
		private bool BarcodeQuickSelectHolding(string barcode, string masterTableName, ref string failureText)
		{
			if (controller.DirectoryInfo.Supplementals[StandardSupps.TypeNbrHoldingInformation] == null)
			{
				if (RedString.Empty(failureText))
					failureText = "No item could be found with '" + textEditBarcode.Text + "' as its barcode";
				return false;
			}

			SupplementalDataBase Supplemental = SupplementalDataFactory.Create(masterTableName, controller.DirectoryInfo);
			Supplemental.ConnectionString = controller.DirectoryInfo.ConnectionString;

			Supplemental.Where.Cat_fld2.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Supplemental.Where.Cat_fld2.Value = barcode.Trim();
			Supplemental.Query.Top = 1;
			Supplemental.LoadByTypeNbr(controller.DirectoryInfo.Supplementals[StandardSupps.TypeNbrHoldingInformation].TypeNumber);
			
			// With no matching holding row, the not-found message is written only if no earlier
			// attempt has set one.
			if (Supplemental == null || Supplemental.RowCount == 0)
			{
				if (RedString.Empty(failureText))
					failureText = "No item could be found with '" + textEditBarcode.Text + "' as its barcode";
				return false;
			}

			return QuickSelect(masterTableName, CirculationController.GetCirculatableItems(controller.DirectoryInfo, masterTableName, new int[] { Supplemental.Record_id }), Supplemental.Id, ref failureText);
		}

		/// <summary>
		/// Returns false with failureText unchanged when nothing was loaded. It first ticks a
		/// matching row already in the available grid. If none matches, the controller loads the
		/// item straight into the selection, where a count above zero means success. Otherwise the
		/// not-found message is set if still empty.
		/// </summary>
		private bool QuickSelect(string tableName, ICirculatable circulatableItems, int itemMultrelId, ref string failureText)
		{
			if (circulatableItems == null || circulatableItems.EntityForLoading.RowCount == 0)
				return false;

			if (QuickSelectAvailableItem(circulatableItems, tableName, itemMultrelId))
				return true;

			if (controller.LoadPreselectedItems(circulatableItems, tableName, itemMultrelId, ref failureText) > 0)
				return true;

			if (RedString.Empty(failureText))
				failureText = "No item could be found with '" + textEditBarcode.Text + "' as its barcode";
			return false;
		}

		/// <summary>
		/// Finds the first available row matching the directory name, table name ignoring case,
		/// item number, record id and multrel id. The row index is turned into a grid row handle
		/// because the view's order can differ from the table's. Selection goes through
		/// UpdateAvailableItems, so the same availability check and message apply.
		/// </summary>
		private bool QuickSelectAvailableItem(ICirculatable circulatableItems, string tableName, int itemMultrelId)
		{
			int[] rowHandles = null;

			// The record id is the entity's primary-key value, cast to int.
			int itemRecordId = (int)circulatableItems.EntityForLoading.GetColumn(circulatableItems.PrimaryKeyColumn);

			for(int rowCount = 0; rowCount < controller.AvailableCirculationItemsTable.Rows.Count; rowCount++)
			{
				DataRow dataRow = controller.AvailableCirculationItemsTable.Rows[rowCount];
				if (dataRow["Directory"].ToString() == controller.DirectoryInfo.Name
					&& dataRow["TableName"].ToString().ToLower() == tableName.ToLower()
					&& dataRow["ItemNumber"].ToString() == circulatableItems.ItemNumber
					&& (int)dataRow["ItemRecordId"] == itemRecordId
					&& (int)dataRow["ItemMultrelId"] == itemMultrelId)
				{
					rowHandles = new int[] { gridView1.GetRowHandle(rowCount) };
					break;
				}
			}

			if (rowHandles == null)
				return false;

			UpdateAvailableItems(true, false, rowHandles);
			return true;
		}

		/// <summary>
		/// Mirrors the patron number handler from the name side. An empty field clears both number
		/// and name. Otherwise the name is stored and, when the editor is a lookup with a
		/// patron_nbr value, the number is taken from it; a name without one leaves PatronNumber
		/// unchanged. The number field is then filled and locked while a number is known.
		/// </summary>
		private void redControlHolderPatronLast_Validated(object sender, EventArgs e)
		{
			if (handlingPatronValidated)
				return;

			if (redControlHolderPatronLast.ReadOnly)
				return;

			handlingPatronValidated = true;
			if (redControlHolderPatronLast.MainControl == null || RedString.Empty(redControlHolderPatronLast.MainControl.Text))
			{
				controller.PatronNumber = string.Empty;
				controller.PatronLastName = string.Empty;
			}
			else
			{
				controller.PatronLastName = redControlHolderPatronLast.MainControl.Text;

				if (redControlHolderPatronLast.MainControl is RedLookupEdit && ((RedLookupEdit)redControlHolderPatronLast.MainControl).GetColumnValue("patron_nbr") != null)
					controller.PatronNumber = ((RedLookupEdit)redControlHolderPatronLast.MainControl).GetColumnValue("patron_nbr").ToString();
			}

			UpdatePatronInfo();

			if (redControlHolderPatron.MainControl != null)
			{
				redControlHolderPatron.ReadOnly = false;
				redControlHolderPatron.MainControl.Text = controller.PatronNumber;
				redControlHolderPatron.ReadOnly = !RedString.Empty(controller.PatronNumber);
			}
			LoadAvailableItems();
			controller.UpdateSelectedItemAvailabilities();
			handlingPatronValidated = false;
		}

		private void linkLabelClearReservation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PreviewActions(CirculationController.Functions.ClearReservation);
		}

		private void linkLabelRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens a new record (id -1) in the sign-checkout-for-day table in edit mode,
			// prefilled with the patron number, today's short date and "In person"; the patron
			// info is refreshed afterwards so the expiry flags are recomputed.
			ModuleRecordStateInfo moduleRecordStateInfo = new ModuleRecordStateInfo();

			EntityValueInfo entityValueInfoPatronNumber = new EntityValueInfo("genb", "gen_fld1", controller.PatronNumber);
			moduleRecordStateInfo.ValueInfoHashtable[entityValueInfoPatronNumber.Key] = entityValueInfoPatronNumber;

			EntityValueInfo entityValueInfoChksDate = new EntityValueInfo("genb", "gen_fld3", DateTime.Today.ToShortDateString());
			moduleRecordStateInfo.ValueInfoHashtable[entityValueInfoChksDate.Key] = entityValueInfoChksDate;

			EntityValueInfo entityValueInfoInPerson = new EntityValueInfo("genb", "gen_fld4", "In person");
			moduleRecordStateInfo.ValueInfoHashtable[entityValueInfoInPerson.Key] = entityValueInfoInPerson;

			FieldRecordLinker.LinkToRecordByID(-1, controller.DirectoryInfo.Name, ModuleNames.SignCheckoutForDayTable.ToString(), EDataAccessMode.Edit, moduleRecordStateInfo, true);
			UpdatePatronInfo();
		}

		private void linkLabelRegisterCard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the patron's record, found by patron number, in search mode, then refreshes
			// the patron info.
			FieldRecordLinker.LinkToRecordByReadablePrimaryKeyArray(new object[] { controller.PatronNumber }, controller.DirectoryInfo.Name, ModuleNames.PatronTable.ToString(), EDataAccessMode.Search, null, true);
			UpdatePatronInfo();
		}

		private void redPagingLikeGoogle1_PageChanged(object sender, EventArgs e)
		{
			// Copies the pager's page into PagingInfo when there is one, then reloads through the
			// controller directly. This does not clear PagingInfo, and it does not update the
			// pager, the next link or the directory lock.
			RedPagingLikeGoogle redPagingLikeGoogle = sender as RedPagingLikeGoogle;
			if (controller.PagingInfo != null)
				controller.PagingInfo.CurrentPage = redPagingLikeGoogle.CurrentPage;
			controller.LoadAvailableItems();
		}

		/// <summary>
		/// Disposes the designer container's components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: action links docked at the bottom, and a split container whose top
		/// holds the filters, pager and available grid, and whose bottom holds barcode quick-select
		/// and the selected grid. The directory, table and search-by combo handlers are wired in
		/// InitializeControls and UpdateSearchSortOptions, not here. Both grids bind columns to the
		/// same field names, so a row copied by ItemArray shows identically in each. errorProvider,
		/// defaultStyleController and panel1 are inherited members.
		/// </summary>
		private void InitializeComponent()
		{
			panelControl1 = new PanelControl();
			linkLabelClearReservation = new LinkLabel();
			linkLabelPatronReport = new LinkLabel();
			linkLabelPrintReport = new LinkLabel();
			linkLabelReserve = new LinkLabel();
			linkLabelRenew = new LinkLabel();
			linkLabelCheckout = new LinkLabel();
			linkLabelClose = new LinkLabel();
			linkLabelReturn = new LinkLabel();
			redControlHolderPatron = new RedControlHolder();
			labelControl1 = new LabelControl();
			memoEdit1 = new MemoEdit();
			textEditBatchNumber = new TextEdit();
			labelControl2 = new LabelControl();
			radioGroup1 = new RadioGroup();
			labelControl3 = new LabelControl();
			labelControl4 = new LabelControl();
			comboBoxEditSearchBy = new ComboBoxEdit();
			labelControl5 = new LabelControl();
			textEditFind = new TextEdit();
			linkLabelGo = new LinkLabel();
			gridControl1 = new GridControl();
			gridView1 = new GridView();
			gridColumnSelected = new GridColumn();
			gridColumnItemNumber = new GridColumn();
			gridColumnItemHoldingInfo = new GridColumn();
			gridColumnItemTitle = new GridColumn();
			gridColumnItemAuthor = new GridColumn();
			gridColumnItemBarcode = new GridColumn();
			gridColumnStatus = new GridColumn();
			gridColumnPatronNumber = new GridColumn();
			gridColumnDueDate = new GridColumn();
			gridColumnReserveDate = new GridColumn();
			gridColumnBatchNumber = new GridColumn();
			gridColumnItemType = new GridColumn();
			gridColumnLocation = new GridColumn();
			splitContainerControl1 = new SplitContainerControl();
			panelControl3 = new PanelControl();
			redPagingLikeGoogle1 = new RedPagingLikeGoogle();
			panelControl6 = new PanelControl();
			panelControl5 = new PanelControl();
			panelControl2 = new PanelControl();
			panelControlRegistrationLinks = new PanelControl();
			linkLabelRegisterCard = new LinkLabel();
			linkLabelRegister = new LinkLabel();
			labelControlPatronWarning = new LabelControl();
			labelControl12 = new LabelControl();
			redControlHolderPatronLast = new RedControlHolder();
			linkLabelNext50 = new LinkLabel();
			comboBoxEditTable = new ComboBoxEdit();
			labelControl10 = new LabelControl();
			comboBoxEditDirectory = new ComboBoxEdit();
			labelControl9 = new LabelControl();
			labelControl6 = new LabelControl();
			panelControl4 = new PanelControl();
			linkLabelSelectHighlighted = new LinkLabel();
			linkLabelSelectAll = new LinkLabel();
			linkLabelDeselectAll = new LinkLabel();
			linkLabelDeselectHighlighted = new LinkLabel();
			linkLabelGoBarcode = new LinkLabel();
			textEditBarcode = new TextEdit();
			labelControl11 = new LabelControl();
			gridControl2 = new GridControl();
			gridView2 = new GridView();
			gridColumn1 = new GridColumn();
			gridColumn2 = new GridColumn();
			gridColumnItemHoldingInfo2 = new GridColumn();
			gridColumn3 = new GridColumn();
			gridColumn4 = new GridColumn();
			gridColumn5 = new GridColumn();
			gridColumn6 = new GridColumn();
			gridColumn7 = new GridColumn();
			gridColumn8 = new GridColumn();
			gridColumn9 = new GridColumn();
			gridColumn10 = new GridColumn();
			gridColumn11 = new GridColumn();
			gridColumn12 = new GridColumn();
			labelControl7 = new LabelControl();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)defaultStyleController).BeginInit();
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((ISupportInitialize)memoEdit1.Properties).BeginInit();
			((ISupportInitialize)textEditBatchNumber.Properties).BeginInit();
			((ISupportInitialize)radioGroup1.Properties).BeginInit();
			((ISupportInitialize)comboBoxEditSearchBy.Properties).BeginInit();
			((ISupportInitialize)textEditFind.Properties).BeginInit();
			((ISupportInitialize)gridControl1).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)splitContainerControl1).BeginInit();
			splitContainerControl1.SuspendLayout();
			((ISupportInitialize)panelControl3).BeginInit();
			panelControl3.SuspendLayout();
			((ISupportInitialize)panelControl6).BeginInit();
			((ISupportInitialize)panelControl5).BeginInit();
			((ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((ISupportInitialize)panelControlRegistrationLinks).BeginInit();
			panelControlRegistrationLinks.SuspendLayout();
			((ISupportInitialize)comboBoxEditTable.Properties).BeginInit();
			((ISupportInitialize)comboBoxEditDirectory.Properties).BeginInit();
			((ISupportInitialize)panelControl4).BeginInit();
			panelControl4.SuspendLayout();
			((ISupportInitialize)textEditBarcode.Properties).BeginInit();
			((ISupportInitialize)gridControl2).BeginInit();
			((ISupportInitialize)gridView2).BeginInit();
			SuspendLayout();
			// 
			// panel1
			// 
			panel1.Size = new Size(813, 47);
			// 
			// defaultStyleController
			// 
			defaultStyleController.Appearance.Font = new Font("Microsoft Sans Serif", 9F);
			defaultStyleController.Appearance.Options.UseFont = true;
			// 
			// panelControl1
			// 
			panelControl1.Controls.Add(linkLabelClearReservation);
			panelControl1.Controls.Add(linkLabelPatronReport);
			panelControl1.Controls.Add(linkLabelPrintReport);
			panelControl1.Controls.Add(linkLabelReserve);
			panelControl1.Controls.Add(linkLabelRenew);
			panelControl1.Controls.Add(linkLabelCheckout);
			panelControl1.Controls.Add(linkLabelClose);
			panelControl1.Controls.Add(linkLabelReturn);
			panelControl1.Dock = DockStyle.Bottom;
			panelControl1.Location = new Point(0, 607);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new Size(813, 22);
			panelControl1.TabIndex = 5;
			// 
			// linkLabelClearReservation
			// 
			linkLabelClearReservation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkLabelClearReservation.AutoSize = true;
			linkLabelClearReservation.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelClearReservation.Location = new Point(154, 3);
			linkLabelClearReservation.Name = "linkLabelClearReservation";
			linkLabelClearReservation.Size = new Size(93, 13);
			linkLabelClearReservation.TabIndex = 1;
			linkLabelClearReservation.TabStop = true;
			linkLabelClearReservation.Text = "Clear Reservation";
			linkLabelClearReservation.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelClearReservation_LinkClicked);
			// 
			// linkLabelPatronReport
			// 
			linkLabelPatronReport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkLabelPatronReport.AutoSize = true;
			linkLabelPatronReport.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelPatronReport.Location = new Point(652, 3);
			linkLabelPatronReport.Name = "linkLabelPatronReport";
			linkLabelPatronReport.Size = new Size(90, 13);
			linkLabelPatronReport.TabIndex = 6;
			linkLabelPatronReport.TabStop = true;
			linkLabelPatronReport.Text = "Report by Patron";
			linkLabelPatronReport.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelPatronReport_LinkClicked);
			// 
			// linkLabelPrintReport
			// 
			linkLabelPrintReport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkLabelPrintReport.AutoSize = true;
			linkLabelPrintReport.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelPrintReport.Location = new Point(552, 3);
			linkLabelPrintReport.Name = "linkLabelPrintReport";
			linkLabelPrintReport.Size = new Size(80, 13);
			linkLabelPrintReport.TabIndex = 5;
			linkLabelPrintReport.TabStop = true;
			linkLabelPrintReport.Text = "Report by Item";
			linkLabelPrintReport.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelPrintReport_LinkClicked);
			// 
			// linkLabelReserve
			// 
			linkLabelReserve.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkLabelReserve.AutoSize = true;
			linkLabelReserve.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelReserve.Location = new Point(267, 3);
			linkLabelReserve.Name = "linkLabelReserve";
			linkLabelReserve.Size = new Size(47, 13);
			linkLabelReserve.TabIndex = 2;
			linkLabelReserve.TabStop = true;
			linkLabelReserve.Text = "Reserve";
			linkLabelReserve.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelReserve_LinkClicked);
			// 
			// linkLabelRenew
			// 
			linkLabelRenew.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkLabelRenew.AutoSize = true;
			linkLabelRenew.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelRenew.Location = new Point(57, 3);
			linkLabelRenew.Name = "linkLabelRenew";
			linkLabelRenew.Size = new Size(88, 13);
			linkLabelRenew.TabIndex = 0;
			linkLabelRenew.TabStop = true;
			linkLabelRenew.Text = "Renew (invisible)";
			linkLabelRenew.Visible = false;
			linkLabelRenew.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelRenew_LinkClicked);
			// 
			// linkLabelCheckout
			// 
			linkLabelCheckout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkLabelCheckout.AutoSize = true;
			linkLabelCheckout.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelCheckout.Location = new Point(339, 3);
			linkLabelCheckout.Name = "linkLabelCheckout";
			linkLabelCheckout.Size = new Size(89, 13);
			linkLabelCheckout.TabIndex = 3;
			linkLabelCheckout.TabStop = true;
			linkLabelCheckout.Text = "Checkout/Renew";
			linkLabelCheckout.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelCheckout_LinkClicked);
			// 
			// linkLabelClose
			// 
			linkLabelClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkLabelClose.AutoSize = true;
			linkLabelClose.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelClose.Location = new Point(762, 3);
			linkLabelClose.Name = "linkLabelClose";
			linkLabelClose.Size = new Size(33, 13);
			linkLabelClose.TabIndex = 7;
			linkLabelClose.TabStop = true;
			linkLabelClose.Text = "Close";
			linkLabelClose.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelClose_LinkClicked);
			// 
			// linkLabelReturn
			// 
			linkLabelReturn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkLabelReturn.AutoSize = true;
			linkLabelReturn.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelReturn.Location = new Point(452, 3);
			linkLabelReturn.Name = "linkLabelReturn";
			linkLabelReturn.Size = new Size(40, 13);
			linkLabelReturn.TabIndex = 4;
			linkLabelReturn.TabStop = true;
			linkLabelReturn.Text = "Return";
			linkLabelReturn.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelReturn_LinkClicked);
			// 
			// redControlHolderPatron
			// 
			redControlHolderPatron.Appearance.BackColor = Color.Transparent;
			redControlHolderPatron.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			redControlHolderPatron.Appearance.Options.UseBackColor = true;
			redControlHolderPatron.Appearance.Options.UseFont = true;
			redControlHolderPatron.CarryOver = false;
			redControlHolderPatron.CarryOverFromParent = false;
			redControlHolderPatron.ControlType = RedControlTypes.TextBox;
			redControlHolderPatron.DataDirectoryInfo = null;
			redControlHolderPatron.FieldMetadata = null;
			redControlHolderPatron.FieldName = "PATRON_LOOKUP";
			redControlHolderPatron.Lexicon = null;
			redControlHolderPatron.Location = new Point(79, 29);
			redControlHolderPatron.LookAndFeel.Style = LookAndFeelStyle.Flat;
			redControlHolderPatron.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolderPatron.Name = "redControlHolderPatron";
			redControlHolderPatron.OverRideAuthority = "";
			redControlHolderPatron.OverRideType = default(ERedFieldType);
			redControlHolderPatron.ParentTerm = null;
			redControlHolderPatron.ReadOnly = false;
			redControlHolderPatron.Size = new Size(130, 20);
			redControlHolderPatron.TabIndex = 2;
			redControlHolderPatron.TableName = "SYSTEM";
			redControlHolderPatron.Validated += new EventHandler(redControlHolderPatron_Validated);
			// 
			// labelControl1
			// 
			labelControl1.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Location = new Point(5, 32);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(55, 13);
			labelControl1.TabIndex = 8;
			labelControl1.Text = "Patron ID";
			// 
			// memoEdit1
			// 
			memoEdit1.Dock = DockStyle.Fill;
			memoEdit1.Location = new Point(0, 20);
			memoEdit1.Name = "memoEdit1";
			memoEdit1.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			memoEdit1.Properties.Appearance.Options.UseFont = true;
			memoEdit1.Properties.ReadOnly = true;
			memoEdit1.Size = new Size(291, 65);
			memoEdit1.TabIndex = 0;
			memoEdit1.TabStop = false;
			// 
			// textEditBatchNumber
			// 
			textEditBatchNumber.Location = new Point(79, 94);
			textEditBatchNumber.Name = "textEditBatchNumber";
			textEditBatchNumber.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			textEditBatchNumber.Properties.Appearance.Options.UseFont = true;
			textEditBatchNumber.Properties.Mask.EditMask = "d";
			textEditBatchNumber.Properties.Mask.MaskType = MaskType.Numeric;
			textEditBatchNumber.Size = new Size(130, 20);
			textEditBatchNumber.TabIndex = 5;
			textEditBatchNumber.Validated += new EventHandler(textEditBatchNumber_Validated);
			// 
			// labelControl2
			// 
			labelControl2.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl2.Appearance.Options.UseFont = true;
			labelControl2.Location = new Point(5, 98);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(45, 13);
			labelControl2.TabIndex = 11;
			labelControl2.Text = "Batch #";
			// 
			// radioGroup1
			// 
			radioGroup1.Location = new Point(602, 29);
			radioGroup1.Name = "radioGroup1";
			radioGroup1.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			radioGroup1.Properties.Appearance.Options.UseFont = true;
			radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(null, "All items"),
				new RadioGroupItem(null, "Available items"),
				new RadioGroupItem(null, "Checked out items"),
				new RadioGroupItem(null, "Overdue items"),
				new RadioGroupItem(null, "Reserved items")});
			radioGroup1.Size = new Size(142, 85);
			radioGroup1.TabIndex = 4;
			radioGroup1.SelectedIndexChanged += new EventHandler(radioGroup1_SelectedIndexChanged);
			// 
			// labelControl3
			// 
			labelControl3.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl3.Appearance.Options.UseFont = true;
			labelControl3.Location = new Point(512, 32);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(81, 13);
			labelControl3.TabIndex = 14;
			labelControl3.Text = "Items to show";
			// 
			// labelControl4
			// 
			labelControl4.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl4.Appearance.Options.UseFont = true;
			labelControl4.Location = new Point(5, 122);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new Size(58, 13);
			labelControl4.TabIndex = 15;
			labelControl4.Text = "Search by";
			// 
			// comboBoxEditSearchBy
			// 
			comboBoxEditSearchBy.Location = new Point(79, 118);
			comboBoxEditSearchBy.Name = "comboBoxEditSearchBy";
			comboBoxEditSearchBy.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			comboBoxEditSearchBy.Properties.Appearance.Options.UseFont = true;
			comboBoxEditSearchBy.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			comboBoxEditSearchBy.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			comboBoxEditSearchBy.Size = new Size(130, 20);
			comboBoxEditSearchBy.TabIndex = 6;
			// 
			// labelControl5
			// 
			labelControl5.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl5.Appearance.Options.UseFont = true;
			labelControl5.Location = new Point(232, 122);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new Size(36, 13);
			labelControl5.TabIndex = 17;
			labelControl5.Text = "Go to:";
			// 
			// textEditFind
			// 
			textEditFind.Location = new Point(274, 118);
			textEditFind.Name = "textEditFind";
			textEditFind.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			textEditFind.Properties.Appearance.Options.UseFont = true;
			textEditFind.Size = new Size(232, 20);
			textEditFind.TabIndex = 7;
			textEditFind.Validated += new EventHandler(textEditFind_Validated);
			textEditFind.KeyDown += new KeyEventHandler(textEditFind_KeyDown);
			// 
			// linkLabelGo
			// 
			linkLabelGo.AutoSize = true;
			linkLabelGo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelGo.Location = new Point(509, 122);
			linkLabelGo.Name = "linkLabelGo";
			linkLabelGo.Size = new Size(23, 13);
			linkLabelGo.TabIndex = 8;
			linkLabelGo.TabStop = true;
			linkLabelGo.Text = "Go";
			linkLabelGo.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelGo_LinkClicked);
			// 
			// gridControl1
			// 
			gridControl1.Dock = DockStyle.Fill;
			gridControl1.Location = new Point(12, 16);
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.Size = new Size(789, 146);
			gridControl1.TabIndex = 10;
			gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
			// 
			// gridView1
			// 
			gridView1.ActiveFilterEnabled = false;
			gridView1.Columns.AddRange(new GridColumn[] {
				gridColumnSelected,
				gridColumnItemNumber,
				gridColumnItemHoldingInfo,
				gridColumnItemTitle,
				gridColumnItemAuthor,
				gridColumnItemBarcode,
				gridColumnStatus,
				gridColumnPatronNumber,
				gridColumnDueDate,
				gridColumnReserveDate,
				gridColumnBatchNumber,
				gridColumnItemType,
				gridColumnLocation});
			gridView1.GridControl = gridControl1;
			gridView1.Name = "gridView1";
			gridView1.OptionsCustomization.AllowColumnMoving = false;
			gridView1.OptionsCustomization.AllowFilter = false;
			gridView1.OptionsCustomization.AllowGroup = false;
			gridView1.OptionsSelection.MultiSelect = true;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
			gridView1.FocusedColumnChanged += new FocusedColumnChangedEventHandler(gridView1_FocusedColumnChanged);
			gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
			gridView1.CellValueChanging += new CellValueChangedEventHandler(gridView1_CellValueChanging);
			gridView1.MouseDown += new MouseEventHandler(gridView1_MouseDown);
			// 
			// gridColumnSelected
			// 
			gridColumnSelected.Caption = "Selected";
			gridColumnSelected.FieldName = "Selected";
			gridColumnSelected.Name = "gridColumnSelected";
			gridColumnSelected.OptionsColumn.FixedWidth = true;
			gridColumnSelected.Visible = true;
			gridColumnSelected.VisibleIndex = 0;
			gridColumnSelected.Width = 53;
			// 
			// gridColumnItemNumber
			// 
			gridColumnItemNumber.Caption = "Item Number";
			gridColumnItemNumber.FieldName = "ItemNumber";
			gridColumnItemNumber.Name = "gridColumnItemNumber";
			gridColumnItemNumber.OptionsColumn.AllowEdit = false;
			gridColumnItemNumber.Visible = true;
			gridColumnItemNumber.VisibleIndex = 1;
			// 
			// gridColumnItemHoldingInfo
			// 
			gridColumnItemHoldingInfo.Caption = "Copy/Volume";
			gridColumnItemHoldingInfo.FieldName = "ItemHoldingInfo";
			gridColumnItemHoldingInfo.Name = "gridColumnItemHoldingInfo";
			gridColumnItemHoldingInfo.OptionsColumn.AllowEdit = false;
			gridColumnItemHoldingInfo.Visible = true;
			gridColumnItemHoldingInfo.VisibleIndex = 2;
			// 
			// gridColumnItemTitle
			// 
			gridColumnItemTitle.Caption = "Title";
			gridColumnItemTitle.FieldName = "ItemTitle";
			gridColumnItemTitle.Name = "gridColumnItemTitle";
			gridColumnItemTitle.OptionsColumn.AllowEdit = false;
			gridColumnItemTitle.Visible = true;
			gridColumnItemTitle.VisibleIndex = 4;
			gridColumnItemTitle.Width = 83;
			// 
			// gridColumnItemAuthor
			// 
			gridColumnItemAuthor.Caption = "Author/Creator";
			gridColumnItemAuthor.FieldName = "ItemAuthor";
			gridColumnItemAuthor.Name = "gridColumnItemAuthor";
			gridColumnItemAuthor.OptionsColumn.AllowEdit = false;
			gridColumnItemAuthor.Visible = true;
			gridColumnItemAuthor.VisibleIndex = 5;
			// 
			// gridColumnItemBarcode
			// 
			gridColumnItemBarcode.Caption = "Barcode";
			gridColumnItemBarcode.FieldName = "ItemBarcode";
			gridColumnItemBarcode.Name = "gridColumnItemBarcode";
			gridColumnItemBarcode.OptionsColumn.AllowEdit = false;
			gridColumnItemBarcode.Visible = true;
			gridColumnItemBarcode.VisibleIndex = 6;
			// 
			// gridColumnStatus
			// 
			gridColumnStatus.Caption = "Availability";
			gridColumnStatus.FieldName = "Status";
			gridColumnStatus.Name = "gridColumnStatus";
			gridColumnStatus.OptionsColumn.AllowEdit = false;
			gridColumnStatus.Visible = true;
			gridColumnStatus.VisibleIndex = 7;
			gridColumnStatus.Width = 80;
			// 
			// gridColumnPatronNumber
			// 
			gridColumnPatronNumber.Caption = "Patron";
			gridColumnPatronNumber.FieldName = "PatronNumber";
			gridColumnPatronNumber.Name = "gridColumnPatronNumber";
			gridColumnPatronNumber.OptionsColumn.AllowEdit = false;
			gridColumnPatronNumber.Visible = true;
			gridColumnPatronNumber.VisibleIndex = 8;
			// 
			// gridColumnDueDate
			// 
			gridColumnDueDate.Caption = "Due Date";
			gridColumnDueDate.FieldName = "DueDate";
			gridColumnDueDate.Name = "gridColumnDueDate";
			gridColumnDueDate.OptionsColumn.AllowEdit = false;
			gridColumnDueDate.OptionsColumn.FixedWidth = true;
			gridColumnDueDate.Visible = true;
			gridColumnDueDate.VisibleIndex = 9;
			gridColumnDueDate.Width = 64;
			// 
			// gridColumnReserveDate
			// 
			gridColumnReserveDate.Caption = "Reserve Date";
			gridColumnReserveDate.FieldName = "ReserveDate";
			gridColumnReserveDate.Name = "gridColumnReserveDate";
			gridColumnReserveDate.OptionsColumn.AllowEdit = false;
			gridColumnReserveDate.OptionsColumn.FixedWidth = true;
			gridColumnReserveDate.Visible = true;
			gridColumnReserveDate.VisibleIndex = 10;
			gridColumnReserveDate.Width = 78;
			// 
			// gridColumnBatchNumber
			// 
			gridColumnBatchNumber.Caption = "Batch #";
			gridColumnBatchNumber.FieldName = "BatchNumber";
			gridColumnBatchNumber.Name = "gridColumnBatchNumber";
			gridColumnBatchNumber.OptionsColumn.AllowEdit = false;
			gridColumnBatchNumber.OptionsColumn.FixedWidth = true;
			gridColumnBatchNumber.Visible = true;
			gridColumnBatchNumber.VisibleIndex = 11;
			gridColumnBatchNumber.Width = 48;
			// 
			// gridColumnItemType
			// 
			gridColumnItemType.Caption = "Type";
			gridColumnItemType.FieldName = "ItemType";
			gridColumnItemType.Name = "gridColumnItemType";
			gridColumnItemType.OptionsColumn.AllowEdit = false;
			gridColumnItemType.Visible = true;
			gridColumnItemType.VisibleIndex = 3;
			// 
			// gridColumnLocation
			// 
			gridColumnLocation.Caption = "Location";
			gridColumnLocation.FieldName = "Location";
			gridColumnLocation.Name = "gridColumnLocation";
			gridColumnLocation.OptionsColumn.AllowEdit = false;
			gridColumnLocation.Visible = true;
			gridColumnLocation.VisibleIndex = 12;
			// 
			// splitContainerControl1
			// 
			splitContainerControl1.Dock = DockStyle.Fill;
			splitContainerControl1.Horizontal = false;
			splitContainerControl1.Location = new Point(0, 47);
			splitContainerControl1.Name = "splitContainerControl1";
			splitContainerControl1.Panel1.Controls.Add(panelControl3);
			splitContainerControl1.Panel1.Controls.Add(panelControl2);
			splitContainerControl1.Panel1.Controls.Add(labelControl12);
			splitContainerControl1.Panel1.Controls.Add(redControlHolderPatronLast);
			splitContainerControl1.Panel1.Controls.Add(linkLabelNext50);
			splitContainerControl1.Panel1.Controls.Add(comboBoxEditTable);
			splitContainerControl1.Panel1.Controls.Add(labelControl10);
			splitContainerControl1.Panel1.Controls.Add(comboBoxEditDirectory);
			splitContainerControl1.Panel1.Controls.Add(labelControl9);
			splitContainerControl1.Panel1.Controls.Add(labelControl6);
			splitContainerControl1.Panel1.Controls.Add(redControlHolderPatron);
			splitContainerControl1.Panel1.Controls.Add(linkLabelGo);
			splitContainerControl1.Panel1.Controls.Add(labelControl1);
			splitContainerControl1.Panel1.Controls.Add(textEditFind);
			splitContainerControl1.Panel1.Controls.Add(labelControl5);
			splitContainerControl1.Panel1.Controls.Add(textEditBatchNumber);
			splitContainerControl1.Panel1.Controls.Add(comboBoxEditSearchBy);
			splitContainerControl1.Panel1.Controls.Add(labelControl2);
			splitContainerControl1.Panel1.Controls.Add(labelControl4);
			splitContainerControl1.Panel1.Controls.Add(radioGroup1);
			splitContainerControl1.Panel1.Controls.Add(labelControl3);
			splitContainerControl1.Panel1.Controls.Add(panelControl4);
			splitContainerControl1.Panel1.Text = "Panel1";
			splitContainerControl1.Panel2.Controls.Add(linkLabelGoBarcode);
			splitContainerControl1.Panel2.Controls.Add(textEditBarcode);
			splitContainerControl1.Panel2.Controls.Add(labelControl11);
			splitContainerControl1.Panel2.Controls.Add(gridControl2);
			splitContainerControl1.Panel2.Controls.Add(labelControl7);
			splitContainerControl1.Panel2.Text = "Panel2";
			splitContainerControl1.Size = new Size(813, 560);
			splitContainerControl1.SplitterPosition = 329;
			splitContainerControl1.TabIndex = 0;
			splitContainerControl1.Text = "splitContainerControl1";
			// 
			// panelControl3
			// 
			panelControl3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panelControl3.BorderStyle = BorderStyles.NoBorder;
			panelControl3.Controls.Add(gridControl1);
			panelControl3.Controls.Add(redPagingLikeGoogle1);
			panelControl3.Controls.Add(panelControl6);
			panelControl3.Controls.Add(panelControl5);
			panelControl3.Location = new Point(0, 144);
			panelControl3.Name = "panelControl3";
			panelControl3.Size = new Size(813, 162);
			panelControl3.TabIndex = 36;
			// 
			// redPagingLikeGoogle1
			// 
			redPagingLikeGoogle1.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			redPagingLikeGoogle1.Appearance.Options.UseFont = true;
			redPagingLikeGoogle1.CurrentPage = 0;
			redPagingLikeGoogle1.Dock = DockStyle.Top;
			redPagingLikeGoogle1.Location = new Point(12, 0);
			redPagingLikeGoogle1.Name = "redPagingLikeGoogle1";
			redPagingLikeGoogle1.RaisingEvents = true;
			redPagingLikeGoogle1.RecordsPerPage = 10;
			redPagingLikeGoogle1.RecordsTotal = 0;
			redPagingLikeGoogle1.Size = new Size(789, 16);
			redPagingLikeGoogle1.TabIndex = 35;
			redPagingLikeGoogle1.PageChanged += new EventHandler(redPagingLikeGoogle1_PageChanged);
			// 
			// panelControl6
			// 
			panelControl6.BorderStyle = BorderStyles.NoBorder;
			panelControl6.Dock = DockStyle.Right;
			panelControl6.Location = new Point(801, 0);
			panelControl6.Name = "panelControl6";
			panelControl6.Size = new Size(12, 162);
			panelControl6.TabIndex = 12;
			// 
			// panelControl5
			// 
			panelControl5.BorderStyle = BorderStyles.NoBorder;
			panelControl5.Dock = DockStyle.Left;
			panelControl5.Location = new Point(0, 0);
			panelControl5.Name = "panelControl5";
			panelControl5.Size = new Size(12, 162);
			panelControl5.TabIndex = 11;
			// 
			// panelControl2
			// 
			panelControl2.BorderStyle = BorderStyles.NoBorder;
			panelControl2.Controls.Add(memoEdit1);
			panelControl2.Controls.Add(panelControlRegistrationLinks);
			panelControl2.Location = new Point(215, 29);
			panelControl2.Name = "panelControl2";
			panelControl2.Size = new Size(291, 85);
			panelControl2.TabIndex = 34;
			// 
			// panelControlRegistrationLinks
			// 
			panelControlRegistrationLinks.BorderStyle = BorderStyles.NoBorder;
			panelControlRegistrationLinks.Controls.Add(linkLabelRegisterCard);
			panelControlRegistrationLinks.Controls.Add(linkLabelRegister);
			panelControlRegistrationLinks.Controls.Add(labelControlPatronWarning);
			panelControlRegistrationLinks.Dock = DockStyle.Top;
			panelControlRegistrationLinks.Location = new Point(0, 0);
			panelControlRegistrationLinks.Name = "panelControlRegistrationLinks";
			panelControlRegistrationLinks.Size = new Size(291, 20);
			panelControlRegistrationLinks.TabIndex = 1;
			panelControlRegistrationLinks.Visible = false;
			// 
			// linkLabelRegisterCard
			// 
			linkLabelRegisterCard.AutoSize = true;
			linkLabelRegisterCard.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelRegisterCard.Location = new Point(103, 0);
			linkLabelRegisterCard.Name = "linkLabelRegisterCard";
			linkLabelRegisterCard.Size = new Size(85, 13);
			linkLabelRegisterCard.TabIndex = 1;
			linkLabelRegisterCard.TabStop = true;
			linkLabelRegisterCard.Text = "Modify patron";
			linkLabelRegisterCard.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelRegisterCard_LinkClicked);
			// 
			// linkLabelRegister
			// 
			linkLabelRegister.AutoSize = true;
			linkLabelRegister.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelRegister.Location = new Point(192, 0);
			linkLabelRegister.Name = "linkLabelRegister";
			linkLabelRegister.Size = new Size(99, 13);
			linkLabelRegister.TabIndex = 2;
			linkLabelRegister.TabStop = true;
			linkLabelRegister.Text = "Register for day";
			linkLabelRegister.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelRegister_LinkClicked);
			// 
			// labelControlPatronWarning
			// 
			labelControlPatronWarning.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			labelControlPatronWarning.Appearance.ForeColor = Color.Red;
			labelControlPatronWarning.Appearance.Options.UseFont = true;
			labelControlPatronWarning.Appearance.Options.UseForeColor = true;
			labelControlPatronWarning.Location = new Point(0, 0);
			labelControlPatronWarning.Name = "labelControlPatronWarning";
			labelControlPatronWarning.Size = new Size(96, 13);
			labelControlPatronWarning.TabIndex = 0;
			labelControlPatronWarning.Text = "Not Registered";
			// 
			// labelControl12
			// 
			labelControl12.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl12.Appearance.Options.UseFont = true;
			labelControl12.Location = new Point(5, 53);
			labelControl12.Name = "labelControl12";
			labelControl12.Size = new Size(74, 13);
			labelControl12.TabIndex = 30;
			labelControl12.Text = "Patron Name";
			// 
			// redControlHolderPatronLast
			// 
			redControlHolderPatronLast.Appearance.BackColor = Color.Transparent;
			redControlHolderPatronLast.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			redControlHolderPatronLast.Appearance.Options.UseBackColor = true;
			redControlHolderPatronLast.Appearance.Options.UseFont = true;
			redControlHolderPatronLast.CarryOver = false;
			redControlHolderPatronLast.CarryOverFromParent = false;
			redControlHolderPatronLast.ControlType = RedControlTypes.TextBox;
			redControlHolderPatronLast.DataDirectoryInfo = null;
			redControlHolderPatronLast.FieldMetadata = null;
			redControlHolderPatronLast.FieldName = "PATRON_LOOKUPL";
			redControlHolderPatronLast.Lexicon = null;
			redControlHolderPatronLast.Location = new Point(79, 53);
			redControlHolderPatronLast.LookAndFeel.Style = LookAndFeelStyle.Flat;
			redControlHolderPatronLast.LookAndFeel.UseDefaultLookAndFeel = false;
			redControlHolderPatronLast.Name = "redControlHolderPatronLast";
			redControlHolderPatronLast.OverRideAuthority = "";
			redControlHolderPatronLast.OverRideType = default(ERedFieldType);
			redControlHolderPatronLast.ParentTerm = null;
			redControlHolderPatronLast.ReadOnly = false;
			redControlHolderPatronLast.Size = new Size(130, 20);
			redControlHolderPatronLast.TabIndex = 3;
			redControlHolderPatronLast.TableName = "SYSTEM";
			redControlHolderPatronLast.Validated += new EventHandler(redControlHolderPatronLast_Validated);
			// 
			// linkLabelNext50
			// 
			linkLabelNext50.AutoSize = true;
			linkLabelNext50.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelNext50.Location = new Point(678, 122);
			linkLabelNext50.Name = "linkLabelNext50";
			linkLabelNext50.Size = new Size(65, 13);
			linkLabelNext50.TabIndex = 9;
			linkLabelNext50.TabStop = true;
			linkLabelNext50.Text = "Next Page";
			linkLabelNext50.Visible = false;
			linkLabelNext50.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelNext50_LinkClicked);
			// 
			// comboBoxEditTable
			// 
			comboBoxEditTable.Location = new Point(602, 3);
			comboBoxEditTable.Name = "comboBoxEditTable";
			comboBoxEditTable.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			comboBoxEditTable.Properties.Appearance.Options.UseFont = true;
			comboBoxEditTable.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			comboBoxEditTable.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			comboBoxEditTable.Size = new Size(142, 20);
			comboBoxEditTable.TabIndex = 1;
			// 
			// labelControl10
			// 
			labelControl10.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl10.Appearance.Options.UseFont = true;
			labelControl10.BorderStyle = BorderStyles.NoBorder;
			labelControl10.Location = new Point(512, 7);
			labelControl10.Name = "labelControl10";
			labelControl10.Size = new Size(31, 13);
			labelControl10.TabIndex = 28;
			labelControl10.Text = "Table";
			// 
			// comboBoxEditDirectory
			// 
			comboBoxEditDirectory.Location = new Point(274, 3);
			comboBoxEditDirectory.Name = "comboBoxEditDirectory";
			comboBoxEditDirectory.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			comboBoxEditDirectory.Properties.Appearance.Options.UseFont = true;
			comboBoxEditDirectory.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			comboBoxEditDirectory.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			comboBoxEditDirectory.Size = new Size(232, 20);
			comboBoxEditDirectory.TabIndex = 0;
			// 
			// labelControl9
			// 
			labelControl9.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl9.Appearance.Options.UseFont = true;
			labelControl9.BorderStyle = BorderStyles.NoBorder;
			labelControl9.Location = new Point(215, 7);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new Size(53, 13);
			labelControl9.TabIndex = 23;
			labelControl9.Text = "Directory";
			// 
			// labelControl6
			// 
			labelControl6.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			labelControl6.Appearance.Options.UseFont = true;
			labelControl6.Location = new Point(3, 0);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new Size(102, 16);
			labelControl6.TabIndex = 20;
			labelControl6.Text = "Find Items Pane";
			// 
			// panelControl4
			// 
			panelControl4.BorderStyle = BorderStyles.NoBorder;
			panelControl4.Controls.Add(linkLabelSelectHighlighted);
			panelControl4.Controls.Add(linkLabelSelectAll);
			panelControl4.Controls.Add(linkLabelDeselectAll);
			panelControl4.Controls.Add(linkLabelDeselectHighlighted);
			panelControl4.Dock = DockStyle.Bottom;
			panelControl4.Location = new Point(0, 306);
			panelControl4.Name = "panelControl4";
			panelControl4.Size = new Size(813, 23);
			panelControl4.TabIndex = 37;
			// 
			// linkLabelSelectHighlighted
			// 
			linkLabelSelectHighlighted.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			linkLabelSelectHighlighted.AutoSize = true;
			linkLabelSelectHighlighted.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelSelectHighlighted.Location = new Point(33, 7);
			linkLabelSelectHighlighted.Name = "linkLabelSelectHighlighted";
			linkLabelSelectHighlighted.Size = new Size(100, 13);
			linkLabelSelectHighlighted.TabIndex = 11;
			linkLabelSelectHighlighted.TabStop = true;
			linkLabelSelectHighlighted.Text = "Add Selected Items";
			linkLabelSelectHighlighted.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelSelectHighlighted_LinkClicked);
			// 
			// linkLabelSelectAll
			// 
			linkLabelSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			linkLabelSelectAll.AutoSize = true;
			linkLabelSelectAll.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelSelectAll.Location = new Point(271, 7);
			linkLabelSelectAll.Name = "linkLabelSelectAll";
			linkLabelSelectAll.Size = new Size(70, 13);
			linkLabelSelectAll.TabIndex = 13;
			linkLabelSelectAll.TabStop = true;
			linkLabelSelectAll.Text = "Add All Items";
			linkLabelSelectAll.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelSelectAll_LinkClicked);
			// 
			// linkLabelDeselectAll
			// 
			linkLabelDeselectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			linkLabelDeselectAll.AutoSize = true;
			linkLabelDeselectAll.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelDeselectAll.Location = new Point(347, 7);
			linkLabelDeselectAll.Name = "linkLabelDeselectAll";
			linkLabelDeselectAll.Size = new Size(90, 13);
			linkLabelDeselectAll.TabIndex = 14;
			linkLabelDeselectAll.TabStop = true;
			linkLabelDeselectAll.Text = "Remove All Items";
			linkLabelDeselectAll.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelDeselectAll_LinkClicked);
			// 
			// linkLabelDeselectHighlighted
			// 
			linkLabelDeselectHighlighted.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			linkLabelDeselectHighlighted.AutoSize = true;
			linkLabelDeselectHighlighted.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelDeselectHighlighted.Location = new Point(139, 7);
			linkLabelDeselectHighlighted.Name = "linkLabelDeselectHighlighted";
			linkLabelDeselectHighlighted.Size = new Size(120, 13);
			linkLabelDeselectHighlighted.TabIndex = 12;
			linkLabelDeselectHighlighted.TabStop = true;
			linkLabelDeselectHighlighted.Text = "Remove Selected Items";
			linkLabelDeselectHighlighted.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelDeselectHighlighted_LinkClicked);
			// 
			// linkLabelGoBarcode
			// 
			linkLabelGoBarcode.AutoSize = true;
			linkLabelGoBarcode.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			linkLabelGoBarcode.Location = new Point(586, 5);
			linkLabelGoBarcode.Name = "linkLabelGoBarcode";
			linkLabelGoBarcode.Size = new Size(23, 13);
			linkLabelGoBarcode.TabIndex = 1;
			linkLabelGoBarcode.TabStop = true;
			linkLabelGoBarcode.Text = "Go";
			linkLabelGoBarcode.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelGoBarcode_LinkClicked);
			// 
			// textEditBarcode
			// 
			textEditBarcode.Location = new Point(363, 2);
			textEditBarcode.Name = "textEditBarcode";
			textEditBarcode.Properties.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			textEditBarcode.Properties.Appearance.Options.UseFont = true;
			textEditBarcode.Size = new Size(217, 20);
			textEditBarcode.TabIndex = 0;
			textEditBarcode.KeyDown += new KeyEventHandler(textEditBarcode_KeyDown);
			// 
			// labelControl11
			// 
			labelControl11.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			labelControl11.Appearance.Options.UseFont = true;
			labelControl11.Location = new Point(230, 5);
			labelControl11.Name = "labelControl11";
			labelControl11.Size = new Size(127, 13);
			labelControl11.TabIndex = 26;
			labelControl11.Text = "Barcode Quick Select:";
			// 
			// gridControl2
			// 
			gridControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gridControl2.Location = new Point(12, 26);
			gridControl2.MainView = gridView2;
			gridControl2.Name = "gridControl2";
			gridControl2.Size = new Size(792, 190);
			gridControl2.TabIndex = 2;
			gridControl2.ViewCollection.AddRange(new BaseView[] { gridView2 });
			// 
			// gridView2
			// 
			gridView2.ActiveFilterEnabled = false;
			gridView2.Columns.AddRange(new GridColumn[] {
				gridColumn1,
				gridColumn2,
				gridColumnItemHoldingInfo2,
				gridColumn3,
				gridColumn4,
				gridColumn5,
				gridColumn6,
				gridColumn7,
				gridColumn8,
				gridColumn9,
				gridColumn10,
				gridColumn11,
				gridColumn12});
			gridView2.GridControl = gridControl2;
			gridView2.Name = "gridView2";
			gridView2.OptionsCustomization.AllowColumnMoving = false;
			gridView2.OptionsCustomization.AllowFilter = false;
			gridView2.OptionsCustomization.AllowGroup = false;
			gridView2.OptionsSelection.MultiSelect = true;
			gridView2.OptionsView.ShowGroupPanel = false;
			gridView2.CellValueChanging += new CellValueChangedEventHandler(gridView2_CellValueChanging);
			// 
			// gridColumn1
			// 
			gridColumn1.Caption = "Selected";
			gridColumn1.FieldName = "Selected";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.OptionsColumn.FixedWidth = true;
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			gridColumn1.Width = 53;
			// 
			// gridColumn2
			// 
			gridColumn2.Caption = "Item Number";
			gridColumn2.FieldName = "ItemNumber";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.OptionsColumn.AllowEdit = false;
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 1;
			// 
			// gridColumnItemHoldingInfo2
			// 
			gridColumnItemHoldingInfo2.Caption = "Copy/Volume";
			gridColumnItemHoldingInfo2.FieldName = "ItemHoldingInfo";
			gridColumnItemHoldingInfo2.Name = "gridColumnItemHoldingInfo2";
			gridColumnItemHoldingInfo2.OptionsColumn.AllowEdit = false;
			gridColumnItemHoldingInfo2.Visible = true;
			gridColumnItemHoldingInfo2.VisibleIndex = 2;
			// 
			// gridColumn3
			// 
			gridColumn3.Caption = "Title";
			gridColumn3.FieldName = "ItemTitle";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.OptionsColumn.AllowEdit = false;
			gridColumn3.Visible = true;
			gridColumn3.VisibleIndex = 4;
			gridColumn3.Width = 76;
			// 
			// gridColumn4
			// 
			gridColumn4.Caption = "Author";
			gridColumn4.FieldName = "ItemAuthor";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.OptionsColumn.AllowEdit = false;
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 5;
			// 
			// gridColumn5
			// 
			gridColumn5.Caption = "Barcode";
			gridColumn5.FieldName = "ItemBarcode";
			gridColumn5.Name = "gridColumn5";
			gridColumn5.OptionsColumn.AllowEdit = false;
			gridColumn5.Visible = true;
			gridColumn5.VisibleIndex = 6;
			// 
			// gridColumn6
			// 
			gridColumn6.Caption = "Availability";
			gridColumn6.FieldName = "Status";
			gridColumn6.Name = "gridColumn6";
			gridColumn6.OptionsColumn.AllowEdit = false;
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 7;
			gridColumn6.Width = 80;
			// 
			// gridColumn7
			// 
			gridColumn7.Caption = "Patron";
			gridColumn7.FieldName = "PatronNumber";
			gridColumn7.Name = "gridColumn7";
			gridColumn7.OptionsColumn.AllowEdit = false;
			gridColumn7.Visible = true;
			gridColumn7.VisibleIndex = 8;
			// 
			// gridColumn8
			// 
			gridColumn8.Caption = "Due Date";
			gridColumn8.FieldName = "DueDate";
			gridColumn8.Name = "gridColumn8";
			gridColumn8.OptionsColumn.AllowEdit = false;
			gridColumn8.OptionsColumn.FixedWidth = true;
			gridColumn8.Visible = true;
			gridColumn8.VisibleIndex = 9;
			gridColumn8.Width = 64;
			// 
			// gridColumn9
			// 
			gridColumn9.Caption = "Reserve Date";
			gridColumn9.FieldName = "ReserveDate";
			gridColumn9.Name = "gridColumn9";
			gridColumn9.OptionsColumn.AllowEdit = false;
			gridColumn9.OptionsColumn.FixedWidth = true;
			gridColumn9.Visible = true;
			gridColumn9.VisibleIndex = 10;
			gridColumn9.Width = 78;
			// 
			// gridColumn10
			// 
			gridColumn10.Caption = "Batch #";
			gridColumn10.FieldName = "BatchNumber";
			gridColumn10.Name = "gridColumn10";
			gridColumn10.OptionsColumn.AllowEdit = false;
			gridColumn10.OptionsColumn.FixedWidth = true;
			gridColumn10.Visible = true;
			gridColumn10.VisibleIndex = 11;
			gridColumn10.Width = 48;
			// 
			// gridColumn11
			// 
			gridColumn11.Caption = "Type";
			gridColumn11.FieldName = "ItemType";
			gridColumn11.Name = "gridColumn11";
			gridColumn11.OptionsColumn.AllowEdit = false;
			gridColumn11.Visible = true;
			gridColumn11.VisibleIndex = 3;
			// 
			// gridColumn12
			// 
			gridColumn12.Caption = "Location";
			gridColumn12.FieldName = "Location";
			gridColumn12.Name = "gridColumn12";
			gridColumn12.OptionsColumn.AllowEdit = false;
			gridColumn12.Visible = true;
			gridColumn12.VisibleIndex = 12;
			// 
			// labelControl7
			// 
			labelControl7.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			labelControl7.Appearance.Options.UseFont = true;
			labelControl7.Location = new Point(3, 0);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new Size(133, 16);
			labelControl7.TabIndex = 21;
			labelControl7.Text = "Selected Items Pane";
			// 
			// FormCirculationManagement
			// 
			Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Appearance.Options.UseFont = true;
			ClientSize = new Size(813, 629);
			Controls.Add(splitContainerControl1);
			Controls.Add(panelControl1);
			HeaderCaption = "Checkout, Reserve, Renew, or Return Items";
			HeaderSubCaption = "Choose options to limit the available records, select desired records, and click one of the links to perform the desired action.";
			MinimumSize = new Size(762, 542);
			Name = "FormCirculationManagement";
			Text = "Circulation Management";
			Controls.SetChildIndex(panel1, 0);
			Controls.SetChildIndex(panelControl1, 0);
			Controls.SetChildIndex(splitContainerControl1, 0);
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)defaultStyleController).EndInit();
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			panelControl1.PerformLayout();
			((ISupportInitialize)memoEdit1.Properties).EndInit();
			((ISupportInitialize)textEditBatchNumber.Properties).EndInit();
			((ISupportInitialize)radioGroup1.Properties).EndInit();
			((ISupportInitialize)comboBoxEditSearchBy.Properties).EndInit();
			((ISupportInitialize)textEditFind.Properties).EndInit();
			((ISupportInitialize)gridControl1).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)splitContainerControl1).EndInit();
			splitContainerControl1.ResumeLayout(false);
			((ISupportInitialize)panelControl3).EndInit();
			panelControl3.ResumeLayout(false);
			((ISupportInitialize)panelControl6).EndInit();
			((ISupportInitialize)panelControl5).EndInit();
			((ISupportInitialize)panelControl2).EndInit();
			panelControl2.ResumeLayout(false);
			((ISupportInitialize)panelControlRegistrationLinks).EndInit();
			panelControlRegistrationLinks.ResumeLayout(false);
			panelControlRegistrationLinks.PerformLayout();
			((ISupportInitialize)comboBoxEditTable.Properties).EndInit();
			((ISupportInitialize)comboBoxEditDirectory.Properties).EndInit();
			((ISupportInitialize)panelControl4).EndInit();
			panelControl4.ResumeLayout(false);
			panelControl4.PerformLayout();
			((ISupportInitialize)textEditBarcode.Properties).EndInit();
			((ISupportInitialize)gridControl2).EndInit();
			((ISupportInitialize)gridView2).EndInit();
			ResumeLayout(false);
		}
	}
}
