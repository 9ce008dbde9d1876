/*
 * Shows a list of supplemental types in the left pane and, in the right pane, a ViewSupp2TypeList
 * with the selected type's records for the current record id. LoadUserControl must run first: it
 * loads the nested list, fills the type list from dataDirectoryInfo.Supp2s and attaches the
 * selection and DataUpdated handlers. LoadRecordId then stores the id, loads the selected type
 * into the nested list and recounts records per type, which rebuilds Supp2TypesWithData and raises
 * Supp2ListCountLoaded. Setting DataAccessMode enables or disables both panes, shows or hides the
 * info label and passes the mode down to nested IDataAccessMode controls.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Interfaces;
using MyGeneration.dOOdads;

#endregion

namespace Alvavik.WinUIHybrid.Controls
{
    public class ViewSupp2s : RedUserControlBase, IDataAccessMode
    {
        #region Designer stuff

        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            imageListBoxSupp = new ImageListBoxControl();
            viewSupp2TypeList1 = new ViewSupp2TypeList();
            redLabelInfoBoxAddModeInfo = new RedLabelInfoBox();
            splitContainerControl1 = new SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize) (imageListBoxSupp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListBoxSupp
            // 
            imageListBoxSupp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            imageListBoxSupp.Dock = System.Windows.Forms.DockStyle.Fill;
            imageListBoxSupp.ItemHeight = 15;
            imageListBoxSupp.Location = new System.Drawing.Point(0, 0);
            imageListBoxSupp.Name = "imageListBoxSupp";
            imageListBoxSupp.Size = new System.Drawing.Size(141, 356);
            imageListBoxSupp.TabIndex = 1;
            // 
            // viewSupp2TypeList1
            // 
            viewSupp2TypeList1.CurrentType = null;
            viewSupp2TypeList1.DataAccessMode =
                ((Alvavik.CommonHybrid.EDataAccessMode) (1073741824));
            viewSupp2TypeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            viewSupp2TypeList1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            viewSupp2TypeList1.Location = new System.Drawing.Point(0, 0);
            viewSupp2TypeList1.Name = "viewSupp2TypeList1";
            viewSupp2TypeList1.Size = new System.Drawing.Size(419, 356);
            viewSupp2TypeList1.TabIndex = 2;
            // 
            // redLabelInfoBoxAddModeInfo
            // 
            redLabelInfoBoxAddModeInfo.BackColor = System.Drawing.SystemColors.Info;
            redLabelInfoBoxAddModeInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            redLabelInfoBoxAddModeInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular,
                                                                      System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            redLabelInfoBoxAddModeInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            redLabelInfoBoxAddModeInfo.Location = new System.Drawing.Point(93, 97);
            redLabelInfoBoxAddModeInfo.Name = "redLabelInfoBoxAddModeInfo";
            redLabelInfoBoxAddModeInfo.Size = new System.Drawing.Size(360, 24);
            redLabelInfoBoxAddModeInfo.TabIndex = 7;
            redLabelInfoBoxAddModeInfo.Text = "Record must be saved before supplementals can be accessed.";
            redLabelInfoBoxAddModeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(imageListBoxSupp);
            splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(viewSupp2TypeList1);
            splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(580, 364);
            splitContainerControl1.SplitterPosition = 149;
            splitContainerControl1.TabIndex = 8;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ViewSupp2s
            // 
            this.Controls.Add(splitContainerControl1);
            this.Controls.Add(redLabelInfoBoxAddModeInfo);
            this.Name = "ViewSupp2s";
            this.Size = new System.Drawing.Size(580, 364);
            ((System.ComponentModel.ISupportInitialize) (imageListBoxSupp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        public ViewSupp2TypeList ViewSupp2TypeList1
        {
            get { return viewSupp2TypeList1; }
        }

        #endregion

        #region Easy way to select a supp item and all dependent controls will be updated

        public Supp2Type CurrentType
        {
            get { return currentType; }
            // A null assignment is ignored, so the property keeps its last type. A non-null value
            // is also selected in the list box, so the list and the stored type stay in step.
            set
            {
                if (value != null)
                {
                    currentType = value;
                    imageListBoxSupp.SelectedValue = value;
                }
            }
        }

        public int CurrentSupp2Id
        {
            get { return viewSupp2TypeList1.CurrentSupp2Id; }
        }

        #endregion

        #region Supp2Type information and count

        /// <summary>
        /// Returns the count cached by the last RefreshSupp2sList for the first entry whose type
        /// has this standardSupp. Only types with a positive count are stored, so 0 means either no
        /// records or no such type.
        /// </summary>
        public int HasRecords(StandardSupps standardSupp)
        {
            foreach (Supp2Count sc in Supp2TypesWithData)
            {
                if (sc.Type.StandardSupp == standardSupp) return sc.Count;
            }
            return 0;
        }

        /// <summary>
        /// Changes only the first matching entry. A type that counted zero at the last refresh has
        /// no entry, so setting its count here changes nothing.
        /// </summary>
        private void SetRecordCount(StandardSupps standardSupp, int newValue)
        {
            foreach (Supp2Count sc in Supp2TypesWithData)
            {
                if (sc.Type.StandardSupp == standardSupp)
                {
                    sc.Count = newValue;
                    break;
                }
            }
        }

        #endregion

        #region Private & Protected Variables

        private IContainer components;
        private ImageListBoxControl imageListBoxSupp;
        private ViewSupp2TypeList viewSupp2TypeList1;
        private RedLabelInfoBox redLabelInfoBoxAddModeInfo;
        private SplitContainerControl splitContainerControl1;
        private Supp2Type currentType = null;
        /// <summary>
        /// -1 means no record is loaded; RefreshSupp2sList then skips all count queries.
        /// </summary>
        protected int id = -1;
        /// <summary>
        /// Holds one Supp2Count for each type whose count was above zero at the last refresh;
        /// RefreshSupp2sList clears and rebuilds it.
        /// </summary>
        public ArrayList Supp2TypesWithData = new ArrayList();
        protected BusinessEntity supp2Data;
        /// <summary>
        /// Starts at the same value the designer assigns to the nested list's DataAccessMode.
        /// </summary>
        private EDataAccessMode dataAccessMode = (EDataAccessMode) (1073741824);

        #endregion

        public ViewSupp2s()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the nested list before filling the type list. The handlers are attached only after
        /// LoadSupp2Items, so adding items here runs no refresh.
        /// </summary>
        public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
        {
            base.LoadUserControl(entities, dataDirectoryInfo);

            viewSupp2TypeList1.LoadUserControl(entities, dataDirectoryInfo);
            LoadSupp2Items();
            imageListBoxSupp.SelectedValueChanged += new EventHandler(imageListBoxSupp_SelectedValueChanged);
            viewSupp2TypeList1.DataUpdated += new EventHandler(viewSupp2TypeList1_DataUpdated);
        }

        #region Methods that setup data
        
        /// <summary>
        /// Adds one item per Supp2Type in the sorted list's key order and skips values that are not
        /// Supp2Type. Each item starts at image index 16, the same index RefreshSupp2sList gives
        /// types with no records.
        /// </summary>
        protected void LoadSupp2Items()
        {
            imageListBoxSupp.ImageList = MainGlyphLists.Glyphs.SmallImages;
            imageListBoxSupp.Items.BeginUpdate();

            SortedList sl = dataDirectoryInfo.Supp2s.GetSortedList();
            foreach (DictionaryEntry de in sl)
            {
                Supp2Type st = de.Value as Supp2Type;
                if (st != null)
                {
                    ImageListBoxItem item = new ImageListBoxItem(st, 16);
                    imageListBoxSupp.Items.Add(item);
                }
            }

            imageListBoxSupp.Items.EndUpdate();
        }

        public delegate void LoadRecordIdDelegate(int id);

        /// <summary>
        /// When called from another thread, it re-enters itself on the UI thread through Invoke. If
        /// the type list is empty, it returns before the id is stored. Otherwise it selects the
        /// first type when none is selected, then loads that type's records and recounts every
        /// type.
        /// </summary>
        public void LoadRecordId(int id)
        {
            if (InvokeRequired)
            {
                Invoke(new LoadRecordIdDelegate(LoadRecordId), id);
                return;
            }
            if (imageListBoxSupp.Items.Count == 0) return;
            this.id = id;
            if (imageListBoxSupp.SelectedItem == null) imageListBoxSupp.SelectedItem = imageListBoxSupp.Items[0];
            RefreshSupp2s();
            RefreshSupp2sList();
        }

        protected void RefreshSupp2sList()
        {
            Supp2TypesWithData.Clear();

            if (id != -1)
            {
                // go through each item and see how many records are entered
                foreach (ImageListBoxItem ibi in imageListBoxSupp.Items)
                {
                    Supp2Type supp2Type = ibi.Value as Supp2Type;
                    BusinessEntity data = EntityFactory.CreateNewEntity(supp2Type.TableName);
                    data.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];

                    int count = 0;
                    // Only entities that implement ISupp2Table are counted; any other entity keeps
                    // 0. The flag passed to GetCount is true when Link1TableName matches the
                    // master entity table name, compared without regard to case through ToLower.
                    if (data is ISupp2Table)
                    {
                        count = ((ISupp2Table) data).GetCount(id,
                                                             supp2Type.Link1TableName.ToLower() ==
                                                             entities.MasterEntityTableName.ToLower());
                    }
                    // For example, a count of 3 adds Supp2Count(type, 3) and sets image index 69.
                    // A count of 0 sets index 16 and adds nothing.
                    if (count > 0)
                    {
                        Supp2TypesWithData.Add(new Supp2Count(supp2Type, count));
                        ibi.ImageIndex = 69;
                    }
                    else
                    {
                        ibi.ImageIndex = 16;
                    }
                }
            }
            else
            {
                // Without a record, every item is reset to index 16 and Supp2TypesWithData stays
                // empty.
                foreach (ImageListBoxItem ibi in imageListBoxSupp.Items)
                {
                    ibi.ImageIndex = 16;
                }
            }
            // announce to outsiders that we are done
            OnSupp2ListCountLoaded(EventArgs.Empty);
        }

        /// <summary>
        /// Does nothing until a type is selected. Otherwise it passes the type and the current id
        /// to the nested list, and that id may still be -1.
        /// </summary>
        protected void RefreshSupp2s()
        {
            // exit out if there is no loaded CurrentType
            if (CurrentType != null) viewSupp2TypeList1.LoadType(CurrentType, id);
        }

        #endregion

        #region Controls Events and Event Delegates

        /// <summary>
        /// The cast yields null when the value is not a Supp2Type, and this assignment goes around
        /// the null guard in the CurrentType setter. The handler then reloads the type's records
        /// and recounts every type.
        /// </summary>
        private void imageListBoxSupp_SelectedValueChanged(object sender, EventArgs e)
        {
            currentType = ((ImageListBoxControl) sender).SelectedValue as Supp2Type;
            RefreshSupp2s();
            RefreshSupp2sList();
        }

        public event EventHandler Supp2ListCountLoaded;

        /// <summary>
        /// Raised at the end of every RefreshSupp2sList, whether or not a record id is set.
        /// </summary>
        public virtual void OnSupp2ListCountLoaded(EventArgs ea)
        {
            if (Supp2ListCountLoaded != null)
                Supp2ListCountLoaded(this, ea);
        }

        #endregion

        #region Macro Delegation

        #region IDataMode Members

        private bool alwaysCanModify = false;

        public bool AlwaysCanModify
        {
            get { return alwaysCanModify; }
            set { alwaysCanModify = value; }
        }

        public EDataAccessMode DataAccessMode
        {
            get { return dataAccessMode; }
            set
            {
                dataAccessMode = value;
                UpdateDataAccessMode();
            }
        }

        private bool tabPageShouldDisappear = false;

        /// <summary>
        /// In Search and Add modes, both panes are disabled and the info label is brought in front
        /// of the split container. In any other mode, the label is sent behind the container, which
        /// fills the control.
        /// </summary>
        private void UpdateDataAccessMode()
        {
            // disable  if in search or add mode
            imageListBoxSupp.Enabled = !(dataAccessMode == EDataAccessMode.Search ||
                                         dataAccessMode == EDataAccessMode.Add);
            viewSupp2TypeList1.Enabled = !(dataAccessMode == EDataAccessMode.Search ||
                                           dataAccessMode == EDataAccessMode.Add);
            if ((dataAccessMode == EDataAccessMode.Search || dataAccessMode == EDataAccessMode.Add))
            {
                redLabelInfoBoxAddModeInfo.BringToFront();
            }
            else
            {
                redLabelInfoBoxAddModeInfo.SendToBack();
            }

            // update sub controls
            UpdateDataAccessMode(Controls);
            // LoadOrDelete and Foreign set the flag that TabPageShouldDisappear reads; every other
            // mode clears it.
            if (dataAccessMode == EDataAccessMode.LoadOrDelete || dataAccessMode == EDataAccessMode.Foreign)
            {
                tabPageShouldDisappear = true;
            }
            else
            {
                tabPageShouldDisappear = false;
            }
        }

        private void imageListBoxSupp_SelectedValueChanged_1(object sender, EventArgs e)
        {
            currentType = ((ImageListBoxControl) sender).SelectedValue as Supp2Type;
        }

        public bool TabPageShouldDisappear
        {
            get { return tabPageShouldDisappear; }
        }

        /// <summary>
        /// Finds the IDataAccessMode controls in this collection, and assigns appropriate values
        /// </summary>
        /// <param name="controls">Control collection to go thru</param>
        private void UpdateDataAccessMode(Control.ControlCollection controls)
        {
            // Recursion stops at the first IDataAccessMode control on each branch. That control's
            // own children are not visited here.
            foreach (Control subControl in controls)
            {
                if (subControl is IDataAccessMode)
                {
                    ((IDataAccessMode) subControl).DataAccessMode = dataAccessMode;
                }
                else
                {
                    // call again
                    UpdateDataAccessMode(subControl.Controls);
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Recounts after the nested list reports a data change, so the icons and
        /// Supp2TypesWithData reflect that change.
        /// </summary>
        private void viewSupp2TypeList1_DataUpdated(object sender, EventArgs e)
        {
            RefreshSupp2sList();
        }
    }
}
