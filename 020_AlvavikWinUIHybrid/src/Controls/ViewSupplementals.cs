/*
 * Shows the supplemental types an entity supports in an image list box on the left, and hosts the
 * display control for the selected type in the right-hand panel; SupplementalDisplayController
 * chooses and places that control. LoadUserControl must run first: it creates the controller,
 * fills the list and wires the handler that reloads on selection. LoadRecordId then stores the
 * record id and key values, loads the selected type and rebuilds SupplementalTypesWithData, a
 * cache of per-type record counts. That cache drives the bold glyphs and answers the count,
 * restriction and match queries. Data access mode changes are pushed down to child controls, and
 * DataUpdated from the hosted control triggers a recount before being raised again to the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Controllers;

using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// View Supplementals user control.
	/// </summary>
	public class ViewSupplementals : RedUserControlBase, IDataAccessMode
	{
		/// <summary>
		/// Each item's Value is a SupplementalType, and its ImageIndex switches between a small and
		/// a bold bullet depending on whether that type has records.
		/// </summary>
		private DevExpress.XtraEditors.ImageListBoxControl imageListBoxSupp;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// LoadUserControl removes this from panel2, but it is still the fallback for
		/// ViewSupplementalTypeList1 and still receives Enabled and data access mode changes.
		/// </summary>
		private ViewSupplementalTypeList viewSupplementalTypeList1;
		private RedLabelInfoBox redLabelInfoBoxAddModeInfo;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;

		/// <summary>
		/// Stays null until LoadUserControl runs, and RefreshSupplementals uses it without a null
		/// check.
		/// </summary>
		protected SupplementalDisplayController displayController;

		protected SupplementalDataBase supplementalData;

		private SupplementalType currentType;
		public SupplementalType CurrentType
		{
			get
			{
				return currentType;
			}
			set
			{
				// A null value is ignored. The change event fires only for a different type, but
				// the list selection is set every time, and the list's SelectedValueChanged
				// handlers then reload the hosted control and the counts.
				if (value != null)
				{
					if (currentType != value)
					{
						currentType = value;
						OnSupplementalTypeChanged(EventArgs.Empty);
					}

					imageListBoxSupp.SelectedValue = value;
				}
			}
		}

		/// <summary>Current data control</summary>
		public Interfaces.ISupplementalTypeList ViewSupplementalTypeList1
		{
			get
			{
				// Returns the controller's current control once one has been placed, otherwise the
				// designer list.
				return (displayController != null && displayController.CurrentControl != null ? displayController.CurrentControl : this.viewSupplementalTypeList1);
			}
		}

		public event EventHandler SupplementalTypeChanged;
		/// <summary>Raises the SupplementalTypeChanged event.</summary>
		public virtual void OnSupplementalTypeChanged(EventArgs ea)
		{
			if (this.SupplementalTypeChanged != null)
			{
				this.SupplementalTypeChanged(this, ea);
			}
		}

		public event EventHandler SupplementalListCountLoaded;
		/// <summary>Raises the SupplementalListCountLoaded event.</summary>
		public virtual void OnSupplementalListCountLoaded(EventArgs ea)
		{
			if (this.SupplementalListCountLoaded != null)
			{
				this.SupplementalListCountLoaded(this, ea);
			}
		}

		/// <summary>Current supplemental id</summary>
		public int CurrentSupplementalId
		{
			get
			{
				// Returns 0 until the controller hosts a control.
				return (displayController != null && displayController.CurrentControl != null ? displayController.CurrentControl.CurrentSupplementalId : 0);
			}
		}

		/// <summary>
		/// Reads the cache built by the last RefreshSupplementalsList. The cache holds only types
		/// with a count above 0, so returning 0 covers both a missing type and a type with no
		/// records.
		/// </summary>
		public int HasRecords(StandardSupps supplemental)
		{
			foreach (SupplementalCount sc in this.SupplementalTypesWithData)
			{
				if (sc.Type.StandardSuppEnum == supplemental)
				{
					return sc.Count;
				}
			}
			return 0;
		}
		/// <summary>
		/// Queries the database only when the cached counts include the restrictions type. It then
		/// loads that type's rows for the current id and returns "Restriction" at the first active
		/// row, or "" if there is none.
		/// </summary>
		public string HasRestriction()
		{
			foreach (SupplementalCount sc in this.SupplementalTypesWithData)
			{
				if (sc.Type.StandardSuppEnum == StandardSupps.Resrictions)
				{
					// A fresh data object is built on each call and connects with the master
					// entity's connection string.
					SupplementalDataBase myData = SupplementalDataFactory.Create(entities.EntityTableName, dataDirectoryInfo);
					myData.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];

					int resTypeNbr = dataDirectoryInfo.Supplementals[StandardSupps.Resrictions].TypeNumber;
					myData.LoadByIdAndTypeNbr(id, resTypeNbr);
					for (int i = 0; i < myData.DefaultView.Count; i++)
					{
						// An empty cat_fld2 is active unless dte_fld2 is non-empty and on or
						// before today. For example, an empty date or tomorrow's date returns
						// "Restriction", and yesterday's date is skipped.
						if (myData.DefaultView[i]["cat_fld2"].ToString() == "")
						{
							DateTime resDate;
							// When the text does not parse, resDate stays DateTime.MinValue, so
							// the non-empty branch treats it as a past date.
							DateTime.TryParse(myData.DefaultView[i]["dte_fld2"].ToString(), out resDate);
							if (myData.DefaultView[i]["dte_fld2"].ToString() != string.Empty &&
								resDate <= DateTime.Today)
							{
								continue;
							}
							return "Restriction";
						}
						// Substring(0, 1) is reached only for non-empty values, because the empty
						// case above always continues or returns. Values starting with "N" never
						// count. Any other value is active when dte_fld2 is empty or after today.
						if (myData.DefaultView[i]["cat_fld2"].ToString().Substring(0, 1) != "N")
						{
							DateTime resDate;
							DateTime.TryParse(myData.DefaultView[i]["dte_fld2"].ToString(), out resDate);
							if (myData.DefaultView[i]["dte_fld2"].ToString() == string.Empty ||
								resDate > DateTime.Today)
							{
								return "Restriction";
							}
						}
					}
				}
			}
			return "";
		}
		/// <summary>
		/// The cached count for the given type decides whether to query. The rows loaded and
		/// compared are those of the SpecialNotices type number.
		/// </summary>
		public bool HasRecordsThatMatch(StandardSupps supplemental, string CatFld2Value)
		{
			int hasRecCount = 0;
			foreach (SupplementalCount sc in this.SupplementalTypesWithData)
			{
				if (sc.Type.StandardSuppEnum == supplemental)
				{
					hasRecCount = sc.Count;
					break;
				}
			}

			if (hasRecCount > 0)
			{
				SupplementalDataBase myData = SupplementalDataFactory.Create(entities.EntityTableName, dataDirectoryInfo);
				myData.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];

				int resTypeNbr = dataDirectoryInfo.Supplementals[StandardSupps.SpecialNotices].TypeNumber;
				myData.LoadByIdAndTypeNbr(id, resTypeNbr);
				for (int i = 0; i < myData.DefaultView.Count; i++)
				{
					// Only the cell text is upper-cased, so CatFld2Value must be passed in upper
					// case to match.
					if (myData.DefaultView[i]["cat_fld2"].ToString().ToUpper() == CatFld2Value)
					{
						return true;
					}
				}
				return false;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Changes only the first matching cache entry. If the type has no entry, nothing is added.
		/// </summary>
		private void SetRecordCount(StandardSupps supplemental, int newValue)
		{
			foreach (SupplementalCount sc in this.SupplementalTypesWithData)
			{
				if (sc.Type.StandardSuppEnum == supplemental)
				{
					sc.Count = newValue;
					return;
				}
			}
		}
		public int GetRecordCount(StandardSupps supplemental)
		{
			foreach (SupplementalCount sc in this.SupplementalTypesWithData)
			{
				if (sc.Type.StandardSuppEnum == supplemental)
				{
					return sc.Count;
				}
			}
			return 0;
		}

		/// <summary>
		/// -1 means no record is loaded; RefreshSupplementalsList then shows no counts unless this
		/// is an autosave launch.
		/// </summary>
		protected int id = -1;
		protected object[] readableKeyValues = new object[0];

		/// <summary>
		/// Rebuilt by each RefreshSupplementalsList; holds SupplementalCount entries only for types
		/// with records, in list-box order.
		/// </summary>
		public ArrayList SupplementalTypesWithData = new ArrayList();

		/// <summary>
		/// Used to marshal LoadRecordId onto the control's UI thread.
		/// </summary>
		public delegate void LoadRecordIdDelegate(int id, object[] readableKeyValues);

		public ViewSupplementals()
		{
			InitializeComponent();
			TranslateForm.TranslateControls(this);
		}

		public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			base.LoadUserControl(entities, dataDirectoryInfo);

			displayController = new SupplementalDisplayController(entities, dataDirectoryInfo);

			// Clears panel2 so the controller can place its own display controls there.
			panel2.Controls.Remove(this.viewSupplementalTypeList1);

			LoadSupplementalItems();

			// Added at runtime on top of the designer-wired handler. Both run on every selection
			// change, the designer one first, because handlers run in the order they were added.
			imageListBoxSupp.SelectedValueChanged += new EventHandler(imageListBoxSupp_SelectedValueChanged);
		}

		/// <summary>
		/// Items follow GetSortedList order, keeping only types that Entities supports. Every item
		/// starts with the small bullet glyph.
		/// </summary>
		protected void LoadSupplementalItems()
		{
			imageListBoxSupp.ImageList = MainGlyphLists.Glyphs.SmallImages;
			imageListBoxSupp.Items.BeginUpdate();
			SortedList sorted = dataDirectoryInfo.Supplementals.GetSortedList();
			imageListBoxSupp.TabStop = true;
			imageListBoxSupp.TabIndex = 0;
			foreach (DictionaryEntry de in sorted)
			{
				SupplementalType st = de.Value as SupplementalType;
				// Fail-safe to make sure we show only the supplementals for this Entity
				if (st != null && Entities.SupportsSupplemental(dataDirectoryInfo, st))
				{
					DevExpress.XtraEditors.Controls.ImageListBoxItem imageListBoxItem = new DevExpress.XtraEditors.Controls.ImageListBoxItem(st, (int) GlyphIndexes.Bullet_Button_ColoredSmall);
					imageListBoxSupp.Items.Add(imageListBoxItem);
				}
			}
			imageListBoxSupp.Items.EndUpdate();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			// In the designer the base handler is skipped, because MainForm.MainApplicationForm is
			// not used there.
			if (!DesignerCheck.InDesign())
			{
				base.OnSizeChanged(e);

				// Force the panel contents to repaint after the main form is restored from minimized
				if (MainForm.MainApplicationForm.WindowState == FormWindowState.Minimized)
				{
					wasMinimized = true;
				}
				else if (MainForm.MainApplicationForm.WindowState == FormWindowState.Maximized && wasMinimized)
				{
					wasMinimized = false;
					// Shrinking and then restoring the width by one pixel makes panel2 lay out and
					// repaint its contents. This runs only on the first maximized resize after a
					// minimize.
					this.panel2.Size = new System.Drawing.Size(this.panel2.Size.Width - 1, this.panel2.Height);
					this.panel2.Size = new System.Drawing.Size(this.panel2.Size.Width + 1, this.panel2.Height);
				}
			}
		}
		private bool wasMinimized;

		public void LoadRecordId(int id, object[] readableKeyValues)
		{
			// Callers on other threads are re-dispatched synchronously through Invoke.
			if (this.InvokeRequired)
			{
				this.Invoke(new LoadRecordIdDelegate(this.LoadRecordId), new object[] { id, readableKeyValues });
				return;
			}

			// Does nothing while the list is empty, that is, before LoadUserControl runs or when
			// the entity supports no supplementals.
			if (imageListBoxSupp.Items.Count == 0)
			{
				return;
			}

			// The id is stored before selecting the first item, so the selection handlers it fires
			// already load the new record.
			this.readableKeyValues = readableKeyValues;
			this.id = id;

			if (imageListBoxSupp.SelectedItem == null)
			{
				imageListBoxSupp.SelectedItem = imageListBoxSupp.Items[0];
			}

			RefreshSupplementals();
			RefreshSupplementalsList();
		}

		/// <summary>
		/// Clears and rebuilds the count cache and the glyphs. Counts come from the autosave table
		/// on an autosave launch, otherwise from GetCounts for the current id. Either table is read
		/// through its Type_nbr and TotalCount columns.
		/// </summary>
		protected void RefreshSupplementalsList()
		{
			this.SupplementalTypesWithData.Clear();
			if (id != -1 || (entities.IsAutosaveLaunch && entities.AutosaveSupplementals != null))
			{
				SupplementalDataBase sd = SupplementalDataFactory.Create(entities.EntityTableName, dataDirectoryInfo);
				sd.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
				DataTable dt=null;
				if (entities.IsAutosaveLaunch && entities.AutosaveSupplementals != null)
				{
					// Builds a count table from the autosave rows. For example, three autosave
					// rows with type_nbr 5 become one row with Type_nbr 5 and TotalCount 3.
					DataColumn typeNumber = new DataColumn("Type_nbr", typeof(decimal));
					DataColumn count = new DataColumn("TotalCount", typeof(int));
					dt = new DataTable();
					dt.Columns.AddRange(new DataColumn[] { typeNumber, count });
					SortedList sorted = dataDirectoryInfo.Supplementals.GetSortedList();
					foreach (DictionaryEntry de in sorted)
					{
						SupplementalType st = de.Value as SupplementalType;

						DataRow[] rows = entities.AutosaveSupplementals.Select("type_nbr=" + st.TypeNumber.ToString());
						if (rows.Length > 0)
						{
							DataRow dr = dt.NewRow();
							// Parsed to decimal so the value matches the column type that the
							// Select filter below compares against.
							dr["Type_nbr"] = decimal.Parse(st.TypeNumber.ToString());
							dr["TotalCount"] = rows.Length;
							dt.Rows.Add(dr);
						}
					}
					dt.AcceptChanges();
				}
				else
				{
					dt = sd.GetCounts(id);
				}

				foreach (DevExpress.XtraEditors.Controls.ImageListBoxItem item in this.imageListBoxSupp.Items)
				{
					SupplementalType st = item.Value as SupplementalType;
					DataRow [] drAry = new DataRow[0];
					if (dt != null)
					{
						// A null table leaves the array empty, so the count is 0.
						drAry = dt.Select("Type_nbr = " + st.TypeNumber.ToString());
					}
					int count = (drAry.Length > 0 ? (int)drAry[0]["TotalCount"] : 0);
					// Conservation and Maint types replace the table count with one from their own
					// data class, keyed by the caption summary of the master entity's current row.
					if (st.DisplayType == SuppDisplayTypes.Conservation)
					{
						ConservationData tmpAddInfo = new ConservationData();
						tmpAddInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.Conservation.ToString()];
						count = tmpAddInfo.GetCount(Entities.GetCaptionSummary(this.Entities.MasterEntity.GetCurrentDataRow()));
					}
					if (st.DisplayType == SuppDisplayTypes.Maint)
					{
						MaintData tmpAddInfo = new MaintData();
						tmpAddInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[EntityTableNames.Maint.ToString()];
						count = tmpAddInfo.GetCount(Entities.GetCaptionSummary(this.Entities.MasterEntity.GetCurrentDataRow()));
					}
					if (count > 0)
					{
						this.SupplementalTypesWithData.Add(new SupplementalCount(st, count));
						item.ImageIndex = (int)GlyphIndexes.Bullet_Button_ColoredBold;
					}
					else
					{
						item.ImageIndex = (int)GlyphIndexes.Bullet_Button_ColoredSmall;
					}
				}
			}
			else
			{
				foreach (DevExpress.XtraEditors.Controls.ImageListBoxItem item in this.imageListBoxSupp.Items)
				{
					item.ImageIndex = (int)GlyphIndexes.Bullet_Button_ColoredSmall;
				}
			}
			// Raised in both branches, after the cache is complete, so listeners can read the
			// counts.
			this.OnSupplementalListCountLoaded(EventArgs.Empty);
		}

		public void RefreshSupplementals()
		{
			// Does nothing while no type is selected.
			if (this.CurrentType != null)
			{
				// Load Data
				displayController.SetType(this.CurrentType.DisplayType, this.panel2);
				displayController.CurrentControl.LoadType(this.CurrentType, this.id, this.readableKeyValues);

				// Removing the handler before adding it keeps a reused control from collecting
				// duplicate subscriptions across refreshes.
				displayController.CurrentControl.DataUpdated -= new EventHandler(viewSupplementalTypeList1_DataUpdated);
				displayController.CurrentControl.DataUpdated += new EventHandler(viewSupplementalTypeList1_DataUpdated);

				// Only list-type display controls get the mode copied here.
				if (this.displayController.CurrentControl is ViewSupplementalTypeList)
				{
					((ViewSupplementalTypeList)this.displayController.CurrentControl).DataAccessMode = this.dataAccessMode;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.imageListBoxSupp = new DevExpress.XtraEditors.ImageListBoxControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.viewSupplementalTypeList1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementalTypeList();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.redLabelInfoBoxAddModeInfo = new Alvavik.WinUIHybrid.Controls.RedLabelInfoBox();
			((System.ComponentModel.ISupportInitialize)(this.imageListBoxSupp)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageListBoxSupp
			// 
			this.imageListBoxSupp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.imageListBoxSupp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imageListBoxSupp.ItemHeight = 15;
			this.imageListBoxSupp.Location = new System.Drawing.Point(0, 0);
			this.imageListBoxSupp.Name = "imageListBoxSupp";
			this.imageListBoxSupp.Size = new System.Drawing.Size(172, 364);
			this.imageListBoxSupp.TabIndex = 0;
			this.imageListBoxSupp.SelectedValueChanged += new System.EventHandler(this.imageListBoxSupp_SelectedValueChanged_1);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.imageListBoxSupp);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(172, 364);
			this.panel1.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.viewSupplementalTypeList1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(172, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(408, 364);
			this.panel2.TabIndex = 4;
			// 
			// viewSupplementalTypeList1
			// 
			this.viewSupplementalTypeList1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.viewSupplementalTypeList1.Appearance.Options.UseBackColor = true;
			this.viewSupplementalTypeList1.CurrentType = null;
			this.viewSupplementalTypeList1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Default;
			this.viewSupplementalTypeList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewSupplementalTypeList1.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.viewSupplementalTypeList1.Location = new System.Drawing.Point(0, 0);
			this.viewSupplementalTypeList1.Name = "viewSupplementalTypeList1";
			this.viewSupplementalTypeList1.OnlyLoadingMatchingFields = false;
			this.viewSupplementalTypeList1.ShowHeader = true;
			this.viewSupplementalTypeList1.Size = new System.Drawing.Size(408, 364);
			this.viewSupplementalTypeList1.TabIndex = 1;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Location = new System.Drawing.Point(0, 0);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(6, 3);
			this.splitterControl1.TabIndex = 0;
			this.splitterControl1.TabStop = false;
			// 
			// redLabelInfoBoxAddModeInfo
			// 
			this.redLabelInfoBoxAddModeInfo.BackColor = System.Drawing.SystemColors.Info;
			this.redLabelInfoBoxAddModeInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.redLabelInfoBoxAddModeInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelInfoBoxAddModeInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.redLabelInfoBoxAddModeInfo.Location = new System.Drawing.Point(93, 97);
			this.redLabelInfoBoxAddModeInfo.Name = "redLabelInfoBoxAddModeInfo";
			this.redLabelInfoBoxAddModeInfo.Size = new System.Drawing.Size(360, 24);
			this.redLabelInfoBoxAddModeInfo.TabIndex = 6;
			this.redLabelInfoBoxAddModeInfo.Text = "Record must be saved before supplementals can be accessed.";
			this.redLabelInfoBoxAddModeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ViewSupplementals
			// 
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.redLabelInfoBoxAddModeInfo);
			this.Name = "ViewSupplementals";
			this.Size = new System.Drawing.Size(580, 364);
			((System.ComponentModel.ISupportInitialize)(this.imageListBoxSupp)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runtime selection handler. It raises the type-changed event unconditionally, then
		/// reloads the hosted control before the counts.
		/// </summary>
		private void imageListBoxSupp_SelectedValueChanged(object sender, EventArgs e)
		{
			this.currentType = imageListBoxSupp.SelectedValue as SupplementalType;
			OnSupplementalTypeChanged(EventArgs.Empty);

			RefreshSupplementals();

			RefreshSupplementalsList();
		}

		public bool AlwaysCanModify
		{
			get
			{
				return alwaysCanModify;
			}
			set
			{
				alwaysCanModify = value;
			}
		}
		private bool alwaysCanModify = false;

		private EDataAccessMode dataAccessMode = EDataAccessMode.Default;
		public EDataAccessMode DataAccessMode
		{
			get
			{
				return dataAccessMode;
			}
			set
			{
				dataAccessMode = value;
				UpdateDataAccessMode();
			}
		}

		private void UpdateDataAccessMode()
		{
			// In New and Loading modes the list is disabled and the info label is brought to the
			// front over the panels, since supplementals need a saved record.
			imageListBoxSupp.Enabled = (dataAccessMode != EDataAccessMode.New && dataAccessMode != EDataAccessMode.Loading);
			viewSupplementalTypeList1.Enabled = (dataAccessMode != EDataAccessMode.New && dataAccessMode != EDataAccessMode.Loading);

			if (dataAccessMode == EDataAccessMode.New || dataAccessMode == EDataAccessMode.Loading)
			{
				this.redLabelInfoBoxAddModeInfo.BringToFront();
			}
			else
			{
				this.redLabelInfoBoxAddModeInfo.SendToBack();
			}

			// Passes the mode to every IDataAccessMode control in this control's tree.
			UpdateDataAccessMode(this.Controls);

			this.tabPageShouldDisappear = (dataAccessMode == EDataAccessMode.Deleting || dataAccessMode == EDataAccessMode.Cancelling);
			// Set explicitly because, once LoadUserControl removes this list from panel2, the
			// recursive pass no longer reaches it.
			this.viewSupplementalTypeList1.DataAccessMode = dataAccessMode;
		}

		/// <summary>
		/// Designer-wired handler; it only records the type and runs before the runtime handler.
		/// </summary>
		private void imageListBoxSupp_SelectedValueChanged_1(object sender, System.EventArgs e)
		{
			this.currentType = imageListBoxSupp.SelectedValue as SupplementalType;
		}

		/// <summary>Should the tool tab page disappear</summary>
		public bool TabPageShouldDisappear
		{
			get
			{
				return tabPageShouldDisappear;
			}
		}
		private bool tabPageShouldDisappear;

		/// <summary>
		/// Recursion stops at a control that implements IDataAccessMode, so its children are left
		/// for that control to update.
		/// </summary>
		private void UpdateDataAccessMode(System.Windows.Forms.Control.ControlCollection controls)
		{
			foreach (Control c in controls)
			{
				if (c is IDataAccessMode)
				{
					((IDataAccessMode)c).DataAccessMode = this.dataAccessMode;
				}
				else
				{
					UpdateDataAccessMode(c.Controls);
				}
			}
		}

		/// <summary>
		/// A data change in the hosted control recounts the supplementals, so the glyphs and cache
		/// stay current, and then raises DataUpdated on this control.
		/// </summary>
		private void viewSupplementalTypeList1_DataUpdated(object sender, EventArgs e)
		{
			// Refresh the supplemental list count
			RefreshSupplementalsList();

			// Bubble the changes to the form
			this.OnDataUpdated(e);
		}

		public event EventHandler DataUpdated;
		/// <summary>Raises the DataUpdated event.</summary>
		public virtual void OnDataUpdated(EventArgs ea)
		{
			if (this.DataUpdated != null)
			{
				this.DataUpdated(this, ea);
			}
		}

		/// <summary>
		/// Repeats the selection-change refresh for the current list value, then moves focus to the
		/// list.
		/// </summary>
		public void SetFocusToFirstControl()
		{
			this.currentType = imageListBoxSupp.SelectedValue as SupplementalType;
			OnSupplementalTypeChanged(EventArgs.Empty);

			RefreshSupplementals();

			RefreshSupplementalsList();

			this.imageListBoxSupp.Select();
		}
	}

	/// <summary>
	/// A mutable pair of a type and its record count; SetRecordCount edits Count in place.
	/// </summary>
	public class SupplementalCount
	{
		public SupplementalType Type;
		public int Count;

		public SupplementalCount(SupplementalType type, int count)
		{
			Type = type;
			Count = count;
		}
	}
}
