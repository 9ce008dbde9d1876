/*
 * Provides the base summary view for library records: it builds a LibraryEntities set and exposes
 * its master entity as LibraryData, then links that data to a MARC record view, a category editor
 * and checkout and call-number links. The controls themselves come from derived views that
 * override the virtual holder properties, which return null here; members that reach them need
 * such an override. Show stores the key in PrimaryKey before calling base.Show so that
 * LoadMarcData can use it. The data access mode decides MARC handling: SearchSingle enables it,
 * and other modes turn it off and set marcDisabled so that Show skips the load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;



using Alvavik.BusinessHybrid.Entities;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;

using Alvavik.BusinessHybrid;

using Alvavik.CommonHybrid;

using MyGeneration.dOOdads;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms.VisualStyles;

using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls {
	public class SummaryViewLibraryBase : SummaryViewBase {
		private bool marcDisabled; // set by TurnOffMarc: Show then skips loading MARC data
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Integer key of the record on display, set by Show (-1 when shown with null) and passed
		/// to SetMARCRecord.
		/// </summary>
		protected int PrimaryKey;

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities() {
			return new LibraryEntities();

		}

		public LibraryEntities LibraryEntitiesInstance{
			get{
				return (LibraryEntities)Entities;
			} 
		}

		/// <summary>
		/// Reads and writes the master entity as LibraryData; the getter's cast throws if the
		/// master entity is of another type.
		/// </summary>
		protected LibraryData LibraryDataInstance{
			get{
				return (LibraryData)Entities.MasterEntity;
			}
			set {
				Entities.MasterEntity = (BusinessEntity)value;
			}
		}

		/// <summary>
		/// Compared with GetRecordType() after a category edit; a difference triggers a full
		/// BindDataControls.
		/// </summary>
		protected string lastRecordType = "";

				#region Component Designer generated code

		public SummaryViewLibraryBase():base(){
			//
			// Required by the Windows Form Designer
			//
			InitializeComponent();
		}


		public SummaryViewLibraryBase(DataDirectoryInfo dataDirectoryInfo) : base(dataDirectoryInfo) {
			//
			// Required by the Windows Form Designer
			//
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad (e);
			// The connection string is looked up by the master entity's mapping name; without a
			// DataDirectoryInfo the entity keeps its current one.
			if (DataDirectoryInfo != null)
				LibraryDataInstance.ConnectionString =  DataDirectoryInfo.ConnectionStrings[LibraryDataInstance.MappingName];

		}


		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}

		
		#endregion	
		#region Control Interactions

		protected void categoryMainControl_EditValueChanged(object sender, EventArgs e) {
			// Ignores value changes raised while a record is saving or controls are binding, so
			// those changes are not written back and do not start another rebind.
			if (!SavingRecord && !BindingData) {
				// Writes the category only when the entity has at least one row to hold it.
				if (LibraryDataInstance != null && LibraryDataInstance.RowCount > 0)
				{
					LibraryDataInstance.Category = CategoryMainControl.Text;
					// Rebinds only when the new category resolves to a different record type; a
					// category change with the same type just updates the field.
					if (lastRecordType != GetRecordType())
					{
                        this.BindDataControls();
					}
				}
			}
		}
		#endregion
		#region Red Control Holders

		/// <summary>
		/// Derived views override these to return their own controls; the base versions return
		/// null.
		/// </summary>
		protected virtual RedControlHolder RedControlHolder41 {
			get {
				return null;
			} 
		}
		protected virtual RedControlHolder RedControlHolder1 {
			get {
				return null;
			} 
		}
		protected virtual RedControlHolder RedControlHolderCategory {
			get {
				return null;
			} 
		}
		protected virtual MARCRecord MARCRecord2 {
			get {
				return null;
			} 
		}
		protected virtual LabelControl LabelControlCheckoutStatus {
			get {
				return null;
			} 
		}
		protected virtual LinkLabel LinkLabelCheckoutStatus {
			get {
				return null;
			} 
		}
		protected virtual LinkLabel LinkLabelCallNbr {
			get {
				return null;
			} 
		}
		#endregion

		protected TextEdit categoryMainControl;

		public TextEdit CategoryMainControl {
			get { return categoryMainControl; }
			set {
				// OnBindDataControlsFinished assigns this after every bind, so this guard keeps
				// the same control from getting its handlers attached twice.
				if (categoryMainControl == value)
					return;
				categoryMainControl = value;
				if (categoryMainControl != null)
				{
					// Buffered mode makes DevExpress raise EditValueChanged after a short pause in
					// typing rather than on each keystroke.
					categoryMainControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
					categoryMainControl.EditValueChanged += new EventHandler(categoryMainControl_EditValueChanged);
					categoryMainControl.Validated += new EventHandler(categoryMainControl_Validated);
				}

			}
		}

		protected override void SupplementalListCountLoaded(ViewSupplementals supplementalControl) {
			base.SupplementalListCountLoaded(supplementalControl);
		}

		public override void OnBindDataControlsFinished(EventArgs ea) {
			base.OnBindDataControlsFinished (ea);
			// The "as" cast yields null if the category control is not a TextEdit; the setter then
			// stores null and attaches no handlers.
			CategoryMainControl = this.RedControlHolderCategory.MainControl as TextEdit;
		}

		public override void OnDataDirectoryInfoChanged(EventArgs ea) {
			base.OnDataDirectoryInfoChanged (ea);
		}

		public string GetRecordType() {
			// With category text, the record type is resolved from that text, using the
			// RecordTypes redirect's connection string or, if it has none, the entities' own;
			// otherwise the entity set decides it.
			if (CategoryMainControl.Text != string.Empty && LibraryDataInstance != null) {
				string cs = this.DataDirectoryInfo.Redirects[EntityTableNames.RecordTypes.ToString()].ConnectionString == null	
							? LibraryEntitiesInstance.ConnectionString 
							: this.DataDirectoryInfo.Redirects[EntityTableNames.RecordTypes.ToString()].ConnectionString;
                return LibraryEntities.GetRecordType(this.DataDirectoryInfo, CategoryMainControl.Text, cs);
			} else {
				return LibraryEntitiesInstance.GetRecordType(dataDirectoryInfo);
			}
		}


		protected MARCRecord MarcRecordView
		{
			get{ return MARCRecord2; }

		}

		protected void TurnOffMarc() {
			// Marks MARC as unsupported on the table module, sets the flag Show checks, then
			// disables the MARC view itself.
			this.TableModule.MarcFunctionsSupported = false;
			marcDisabled = true;
			MarcRecordView.DisableMarc();
		}

		protected void TurnOnMarc() {
			// Clears the flag first so the next Show loads MARC data again, then lets CanDoMarc
			// decide what is enabled.
			marcDisabled = false;
			this.CanDoMarc();
		}

		protected override void OnRecordDetailsLoaded(EventArgs e) {
			base.OnRecordDetailsLoaded (e);
			// MARC data is loaded on every details load; afterwards only SearchSingle keeps MARC
			// available, and every other mode turns it off.
			LoadMarcData();
			if (DataAccessMode == EDataAccessMode.SearchSingle) {
				this.CanDoMarc();
				} else {
				this.TurnOffMarc();
			}
		}


		protected override void LoadMarcData() {
			// Loads the MARC view from the current key, the master table name, the data directory
			// and the module's security scope.
			MarcRecordView.SetMARCRecord(PrimaryKey,Entities.MasterEntityTableName,dataDirectoryInfo, this.TableModule.TableModuleInfo.SecurityScope);
		}


		public override void Show(object primaryKey) {
			// A null key becomes -1 so the unboxing to int below succeeds; a key boxed as any type
			// other than int throws there.
			if (primaryKey == null) {

				primaryKey = -1;
			}


			PrimaryKey = (int)primaryKey;

			base.Show (primaryKey);

			// Skipped after TurnOffMarc until TurnOnMarc clears the flag.
			if (!marcDisabled) {
				this.LoadMarcData();
				}
		}

		#region Data Access Mode
		public override void OnDataAccessModeChanged(EventArgs ea) {
			base.OnDataAccessModeChanged (ea);
			if (DataAccessMode==EDataAccessMode.SearchSingle) {
				this.TurnOnMarc();
			} else {
				this.TurnOffMarc();
			}
		}
		#endregion

		protected void categoryMainControl_Validated(object sender, System.EventArgs e) {
		}

		protected void AccessionNbr_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// An empty accession number shows a message and does not navigate.
			if (EntitiesInfo.ColumnValueIsEmpty(LibraryDataInstance.Access_nbr)) {
				QuickForms.NormalMessage("The Accession # is invalid.");
				return;
			}
			// Edit, Insert and Transfer open the linked record in Edit; any other mode, such as
			// Memo, opens it in SearchSingle.
			EDataAccessMode dataAccessMode = DataAccessMode == EDataAccessMode.Edit || DataAccessMode == EDataAccessMode.Insert || DataAccessMode == EDataAccessMode.Transfer 
				? EDataAccessMode.Edit 
				: EDataAccessMode.SearchSingle;
			FieldRecordLinker.LinkToRecordByReadablePrimaryKey(LibraryDataInstance.Access_nbr, dataDirectoryInfo.Name, ModuleNames.Library.ToString(), dataAccessMode,null);
		}

		protected void CheckoutStatus_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
				// Shows the circulation status report for the Item table, keyed by this record's
				// Record_id.
				Alvavik.WinUIHybrid.Controllers.CirculationController.ShowStatusReport(dataDirectoryInfo,Alvavik.BusinessHybrid.EntityTableNames.Item.ToString(),LibraryDataInstance.Record_id);
		}

		protected void LibraryStandard_RecordDetailsLoaded(object sender, EventArgs e) {
			// Circulation off, a non-int key, or Insert, Transfer, External or Memo mode disables
			// the status link and clears its label.
			if (!SystemOptions.Instance.CirculationEnabled || !(Entities.PrimaryKeyValue is int) || (DataAccessMode == EDataAccessMode.Insert || DataAccessMode == EDataAccessMode.Transfer || DataAccessMode == EDataAccessMode.External || DataAccessMode == EDataAccessMode.Memo)) {
				LinkLabelCheckoutStatus.Enabled = false;
				LabelControlCheckoutStatus.Text = "";
				return;
			}
			SetCheckoutStatus();
		}

		protected void SetCheckoutStatus() {
			string various;
			bool linkAllowed;
			// The controller returns the display text and whether the link may be used through out
			// parameters, based on the record id and its circulation status.
			Alvavik.WinUIHybrid.Controllers.CirculationController.GetCheckoutStatus(dataDirectoryInfo,Alvavik.BusinessHybrid.EntityTableNames.Item.ToString(),LibraryDataInstance.Record_id,LibraryDataInstance.s_Circ_status,out various,out linkAllowed);
			LinkLabelCheckoutStatus.Enabled = linkAllowed;
			LabelControlCheckoutStatus.Text = (various);
		}

		protected void CallNbr_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
				// always Zoom to make sure that the edited field is valid.
				RedControlHolder41.ControlHandler.Zoom();
				// Only editable modes copy the call number back into the entity and the display
				// control.
				if (DataAccessMode==EDataAccessMode.Insert || DataAccessMode==EDataAccessMode.Edit || DataAccessMode == EDataAccessMode.Transfer) {
					LibraryDataInstance.s_Categ_1 = RedControlHolder41.MainControl.Text;
					// Joins subfields 0, 1 and 2 with spaces and trims, e.g. "QA", "76" and ""
					// give "QA 76 ", stored as "QA 76".
					LibraryDataInstance.CallNbrData = (FormattedMemoTools.GetSubFieldValue(RedControlHolder41.MainControl.Text,0) + " "  
						+ FormattedMemoTools.GetSubFieldValue(RedControlHolder41.MainControl.Text,1) + " "  
						+ FormattedMemoTools.GetSubFieldValue(RedControlHolder41.MainControl.Text,2)).Trim();
					// Mirrors the composed call number into the control held by RedControlHolder1.
					RedControlHolder1.MainControl.Text = LibraryDataInstance.CallNbrData;
					LinkLabelCallNbr.Focus();
				}
		}
	}
}
