/*
 * Hosts a summary viewer control and a table audit footer, and keeps the viewer supplied with the
 * current entities and primary key. Show stores the key, and the load, data-directory-change and
 * entity-creation paths all pass that key back into the viewer. After binding, the viewer's
 * discipline tabs are rebuilt from a record type worked out from the master record's categories.
 * MARC support is switched on in edit mode and off in any other mode. Validation hooks for
 * duplicate, artifact and key errors go to the viewer, while the file-unit container rule is
 * checked here.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Entities;
    using Alvavik.CommonHybrid;
    using Alvavik.SystemFramework;
    using Alvavik.WinUIHybrid;
    using Alvavik.WinUIHybrid.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    

    public class SummaryViewViewDesigner : SummaryViewBase
    {
        private IContainer components = null;

        private SummaryViewer summaryViewer1;
        private TableUpdateInformation tableUpdateInformation1;
        private MARCRecord marcRecord2;
        private bool mustReload = false;
        /// <summary>
        /// Record type the viewer's tabs were last built for; it starts null, so the first
        /// differing type triggers a rebuild.
        /// </summary>
        private string lastRecordType;
        /// <summary>
        /// Key last passed to Show, or -1 when Show got null; every later ReloadEntities and
        /// SetMARCRecord call reuses it.
        /// </summary>
        private int PrimaryKey;

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the viewer fills the top and the audit footer docks to the bottom, and
        /// SetChildIndex fixes the z-order of the save panel, footer and viewer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryViewViewDesigner));
            summaryViewer1 = new Alvavik.WinUIHybrid.Controls.SummaryViewer();
            tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
            base.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            saveCancelPanel1.Appearance.Options.UseBackColor = true;
            saveCancelPanel1.Appearance.Options.UseFont = true;
            saveCancelPanel1.Location = new System.Drawing.Point(2, 511);
            saveCancelPanel1.Size = new System.Drawing.Size(719, 20);
            saveCancelPanel1.TabIndex = 1;
            // 
            // summaryViewer1
            // 
            summaryViewer1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            summaryViewer1.Appearance.BackColor = System.Drawing.Color.Transparent;
            summaryViewer1.Appearance.Options.UseBackColor = true;
            summaryViewer1.DataAccessMode = ((EDataAccessMode)(1073741824));
            summaryViewer1.Entities = null;
            summaryViewer1.Location = new System.Drawing.Point(0, 0);
            summaryViewer1.ManualBindingChildren = ((ArrayList)(resources.GetObject("summaryViewer1.ManualBindingChildren")));
            summaryViewer1.Name = "summaryViewer1";
            summaryViewer1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("summaryViewer1.SearchKeywords")));
            summaryViewer1.Size = new System.Drawing.Size(599, 310);
            summaryViewer1.TabIndex = 0;
            summaryViewer1.UserHasExpectedRights = true;
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 336);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(602, 23);
            this.tableUpdateInformation1.TabIndex = 33;
            this.tableUpdateInformation1.TableName = "EXHIBT";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewViewDesigner
            // 
            this.Controls.Add(tableUpdateInformation1);
            this.Controls.Add(summaryViewer1);
            this.Name = "SummaryViewViewDesigner";
            this.Size = new System.Drawing.Size(602, 359);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.summaryViewer1, 0);
            this.ResumeLayout(false);

        }

        #region Public Properties

        

        public Alvavik.WinUIHybrid.Controls.SummaryViewer SummaryViewer
        {
            get { return summaryViewer1; }
        }

        #endregion Public Properties
        #region Constructor, Destructor and Clean Up

        /// <summary>
        /// Designer-time constructor with no data directory, so the footer gets no table name.
        /// </summary>
        public SummaryViewViewDesigner()
        {
            InitializeComponent();
            tableUpdateInformation1.TableName = "";
        }

        /// <summary>
        /// Relies on the base constructor having set Entities, because the footer takes its table
        /// name from the master entity.
        /// </summary>
        public SummaryViewViewDesigner(DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {
            InitializeComponent();
            tableUpdateInformation1.TableName = Entities.MasterEntityTableName;
        }

        #endregion Constructor, Destructor and Clean Up

        #region Public Methods

        /// <summary>
        /// Marks the viewer's record as loaded only after the base has moved focus.
        /// </summary>
        public override void GiveFirstControlFocus()
        {
            base.GiveFirstControlFocus();
            summaryViewer1.recordLoaded = true;
        }

        /// <summary>
        /// Runs only for object records with a bound default view, and rebuilds tabs only when the
        /// type changes; if GetRecordType returns null while lastRecordType is still null, no
        /// rebuild happens.
        /// </summary>
        private void UpdateForDiscipline()
        {
            if (Entities.MasterEntity.DefaultView != null && Entities.MasterEntity is ObjectsData)
            {
                string curRecordType = GetRecordType();
                if (lastRecordType != curRecordType)
                {
                    // An empty master entity has RowState called on it before the tabs are
                    // rebuilt.
                    if (Entities.MasterEntity.RowCount <= 0)
                    {
                        Entities.MasterEntity.RowState();
                    }
                    summaryViewer1.UpdateTabsForDiscipline(curRecordType);
                    lastRecordType = curRecordType;
                }
            }
        }

        /// <summary>
        /// With a non-empty first category the type comes from categories 1 and 4; if the category
        /// is empty, or any step throws, the entities-level lookup with dataDirectoryInfo is used.
        /// </summary>
        public string GetRecordType()
        {
            try
            {
                if (!RedString.Empty(((_objects)this.Entities.MasterEntity).s_Categ_1))
                {
                    return ObjectsEntities.GetRecordType(((_objects)this.Entities.MasterEntity).s_Categ_1, ((_objects)this.Entities.MasterEntity).s_Categ_4);
                }
                else
                {
                    return ((ObjectsEntities)Entities).GetRecordType(dataDirectoryInfo);
                }
            }
            catch
            {
                return ((ObjectsEntities)Entities).GetRecordType(dataDirectoryInfo);
            }
        }

        #endregion Public Methods

        #region Public Overrides

        protected override void LookForArtifactTpqBaseError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
        {
            summaryViewer1._LookForArtifactTpqBaseError(dataEntryError, foundDataEntryErrors);
        }

        protected override void LookForTblKey(DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
        {
            summaryViewer1._LookForTblKey(dataEntryError, foundDataEntryErrors);
        }

        protected override void LookForDuplicateTpqBaseError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
        {
            summaryViewer1._LookForDuplicateTpqBaseError(dataEntryError, foundDataEntryErrors);
        }

        /// <summary>
        /// Builds the caption from the DataRowView that is current in the master view's binding
        /// manager, and gives an empty string when that manager is null.
        /// </summary>
        public override string SummaryText
        {
            get
            {
                if (this.BindingContext[Entities.MasterEntity.DefaultView] != null)
                {
                    return Entities.GetCaptionSummary(((System.Data.DataRowView)this.BindingContext[Entities.MasterEntity.DefaultView].Current).Row);
                }
                return "";
            }
        }

        /// <summary>
        /// The footer's table name is taken from TableModule before the entities are rebuilt, and
        /// the viewer is then reloaded with the new set and the stored key.
        /// </summary>
        public override void OnDataDirectoryInfoChanged(EventArgs ea)
        {
            base.OnDataDirectoryInfoChanged(ea);

            tableUpdateInformation1.TableName = TableModule.Entities.MasterEntityTableName;

            Entities = CreateEntities();
            summaryViewer1.ReloadEntities(Entities, PrimaryKey);
        }

        /// <summary>
        /// Binds base controls and labels first, then attaches viewer events, so the discipline
        /// update runs against bound data.
        /// </summary>
        public override void BindDataControls()
        {
            base.BindDataControls();
            BindLabels();

            summaryViewer1.AddEventsAfterBinding();
            UpdateForDiscipline();
        }

        public override void OnBindDataControlsFinished(EventArgs ea)
        {
            base.OnBindDataControlsFinished(ea);
            summaryViewer1.recordLoaded = true;
        }

        /// <summary>
        /// Creates entities for the module's master table and sets up relations only when a data
        /// directory exists; the viewer is loaded before the object is returned.
        /// </summary>
        protected override EntitiesInfo CreateEntities()
        {
            EntitiesInfo autoEntities = EntitiesInfoFactory.CreateEntitiesInfo(TableModule.Entities.MasterEntityTableName);
            if (dataDirectoryInfo != null)
            {
                autoEntities.SetUpForRelations(dataDirectoryInfo);
            }

            

            summaryViewer1.ReloadEntities(autoEntities, PrimaryKey);
            return autoEntities;
        }

        /// <summary>
        /// The viewer is reloaded on every load, but controls are bound only once a data directory
        /// is known.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            summaryViewer1.ReloadEntities(Entities, PrimaryKey);

            if (DataDirectoryInfo != null)
            {
                BindDataControls();
            }
        }

        /// <summary>
        /// Applies only when container locations trickle to sub-children, outside new mode, and
        /// only to file units. For example, number "12.3" with category " container " trims and
        /// upper-cases to CONTAINER and is flagged; number "12" with category "BOX" is flagged as
        /// not CONTAINER.
        /// </summary>
        protected override void LookForContainerRuleError(DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
        {
            if (!SystemOptions.Instance.ContainerLocationTricklesToSubChildren) return;
            if (DataAccessMode == EDataAccessMode.NewMode) return;
            if (this.Entities.MasterEntityTableName.ToLower() == "fileunit")
            {
                if (((Alvavik.BusinessHybrid._fileunit)this.Entities.MasterEntity).s_Fileunit_nbr.Contains("."))
                {
                    if (((Alvavik.BusinessHybrid._fileunit)this.Entities.MasterEntity).s_Category.ToUpper().Trim() == "CONTAINER".ToUpper())
                    {
                        dataEntryError.CustomErrorMessage = "Normally a File Unit Nbr with a '.' in it should not have a 'CONTAINER' category.  This record's location will not be propagated to its sub-records like a normal CONTAINER record's location would.";
                        // Keyed by field name, so a later error on the same field replaces an
                        // earlier one.
                        foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
                    }
                }
                else
                {
                    if (((Alvavik.BusinessHybrid._fileunit)this.Entities.MasterEntity).s_Category.ToUpper().Trim() != "CONTAINER".ToUpper())
                    {
                        dataEntryError.CustomErrorMessage = "Normally a File Unit Nbr with no '.' in it should have a 'CONTAINER' category.";
                        foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
                    }
                }
            }
        }

        Controls.MARCRecord MarcRecordView
        {
            get
            {
                return summaryViewer1.MarcRecord;
            }            
        }

        /// <summary>
        /// Marks the table module as not supporting MARC and disables the viewer's MARC view when
        /// one exists.
        /// </summary>
        protected void TurnOffMarc()
        {
            TableModule.MarcFunctionsSupported = false;
            t=true;
            if (MarcRecordView != null)
            {
                MarcRecordView.DisableMarc();
            }
        }

        protected void TurnOnMarc()
        {
            t = false;
            CanDoMarc();
        }

        /// <summary>
        /// After the viewer is told details are loaded, the MARC view gets the stored key, table,
        /// directory and security scope, then MARC is enabled in edit mode or turned off otherwise.
        /// </summary>
        protected override void OnRecordDetailsLoaded(EventArgs e)
        {
            base.OnRecordDetailsLoaded(e);
            summaryViewer1.recordDetailsLoaded();
            if (MarcRecordView != null)
            {
                MarcRecordView.SetMARCRecord(PrimaryKey, Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);
                if (DataAccessMode == EDataAccessMode.EditMode)
                {
                    CanDoMarc();
                }
                else
                {
                    TurnOffMarc();
                }
            }
        }

        /// <summary>
        /// A null key becomes -1 before the cast, and any other key must be a boxed int for the
        /// cast to succeed; the base Show runs before the viewer reloads.
        /// </summary>
        public override void Show(object primaryKey)
        {
            if (primaryKey == null)
            {
                primaryKey = -1;
            }
            PrimaryKey = (int) primaryKey;
            base.Show(primaryKey);
            summaryViewer1.ReloadEntities(Entities, primaryKey);
            summaryViewer1.Dock = DockStyle.Fill;
            if (!t)
            {
                if (MarcRecordView != null)
                {
                    MarcRecordView.SetMARCRecord(PrimaryKey, Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);
                }
            }
        }

        /// <summary>
        /// Keeps MARC availability in step with the mode: edit turns it on, any other mode turns it
        /// off.
        /// </summary>
        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            base.OnDataAccessModeChanged(ea);

            if (DataAccessMode == EDataAccessMode.EditMode)
            {
                TurnOnMarc();
            }
            else
            {
                TurnOffMarc();
            }
        }

        #endregion Public Overrides

    }
}
