/*
 * Lets the user pick a supplemental record that matches a set of fields, optionally narrowing the
 * matches first through a trigger prompt. LoadControls must run before anything else: it stores
 * the supplemental name, directory and matching fields, builds one trigger per field for the
 * prompt, and prepares the list view. Clicking the link starts an asynchronous load of match
 * options through the list view and shows a modal working dialog, which the completion callback
 * closes. Focus changes in the list's grid raise ValidMatchSelectedChanged, and ValidMatchSelected
 * and MatchRow both read the list's current row.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Forms;

#endregion

namespace Alvavik.WinUIHybrid.Controls
{
    #region USERCONTROL: SupplementalMatchPicker

    public class SupplementalMatchPicker : UserControl
    {
        #region Fields

        private System.ComponentModel.Container components;
        protected string standardSupp;
        private SupplementalTypeTriggerPrompt supplementalTypeTriggerPrompt1;
        private ViewSupplementalTypeList viewSupplementalTypeList1;

        #endregion Fields 
        private Panel panel1;
        #region Properties

        public string StandardSupp
        {
            get { return (standardSupp); }
        }

        #endregion Properties 
        private CheckBox checkBox1;
        private Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient1;
        private LinkLabel linkShowMatchResults;

        #region Events

        public event EventHandler ValidMatchSelectedChanged;

        #endregion Events 

        #region Properties

        protected SupplementalType currentType;
        public SupplementalType CurrentType
        {
            get { return (currentType); }
            set
            {
                if (value != currentType)
                {
                    currentType = value;
                    // The new value must be non-null here, because its TypeName is read for the
                    // header caption.
                    categoryHeaderDoubleGradient1.Caption = value.TypeName;
                    viewSupplementalTypeList1.CurrentType = value;
                }
            }
        }

        public DataRow MatchRow
        {
            get { return (viewSupplementalTypeList1.CurrentRow); }
        }

        public bool ValidMatchSelected
        {
            // True whenever the list has a focused data row, so subscribers to
            // ValidMatchSelectedChanged can check this after each focus change.
            get { return (viewSupplementalTypeList1.CurrentRow != null); }
        }

        #endregion Properties 

        #region Methods

        protected DataDirectoryInfo dataDirectoryInfo;
        protected string[] matchingFields;
        public void LoadControls(string standardSupp, EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo,
                                 string[] matchingFields, RedUrlCollection selectedPrimaryKeyValues)
        {
            // These fields are stored first because LoadTriggers reads matchingFields and
            // StandardSupp.
            this.standardSupp = standardSupp;
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.matchingFields = matchingFields;
            // Unchecking the box means the prompt starts hidden and the first load ignores any
            // limiting values.
            checkBox1.Checked = false;
            supplementalTypeTriggerPrompt1.LoadControls(standardSupp, LoadTriggers(), dataDirectoryInfo,
                                                        entities.EntityTableName);
            supplementalTypeTriggerPrompt1.Visible = checkBox1.Checked;
            viewSupplementalTypeList1.LoadUserControl(entities, dataDirectoryInfo);
            // The supplemental type is looked up in the directory by the same name that was passed
            // to the prompt.
            CurrentType = dataDirectoryInfo.Supplementals[standardSupp];
            viewSupplementalTypeList1.SetupMatchLoading(matchingFields, selectedPrimaryKeyValues);
            // The handler is detached while focus is moved to an out-of-range handle, so clearing
            // the selection raises no ValidMatchSelectedChanged. Removing it before adding also
            // keeps repeated LoadControls calls from subscribing twice.
            viewSupplementalTypeList1.GridView.FocusedRowChanged -= GridView_FocusedRowChanged;
            viewSupplementalTypeList1.GridView.FocusedRowHandle = -999999;
            viewSupplementalTypeList1.GridView.FocusedRowChanged += GridView_FocusedRowChanged;
        }
        /// <summary>
        /// Created on the first link click and reused, then closed by the completion callback.
        /// </summary>
        FormWorking formWorking;

        private bool matchOptionsLoaded;
        /// <summary>
        /// The same list instance goes to the prompt and to BeginLoadMatchOptions.
        /// </summary>
        private ArrayList matchingFieldsTriggers;

        /// <summary>
        /// Builds one required supplemental trigger per matching field, each targeting that field
        /// in the multrel table. For example, two matching fields give two triggers. Null
        /// matchingFields gives an empty list.
        /// </summary>
        private ArrayList LoadTriggers()
        {
            matchingFieldsTriggers = new ArrayList();
            if (matchingFields != null)
                foreach (string matchingField in matchingFields)
                {
                    var trigger = new RedTriggerInfo();
                    trigger.TriggerType = TriggerType.Supplemental;
                    trigger.TriggerCondition = TriggerCondition.Required;
                    trigger.PromptModes = PromptMode.EditControl;
                    trigger.InitialPromptMode = PromptMode.EditControl;
                    trigger.StandardSupp = StandardSupp;
                    trigger.DestinationTable = "multrel";
                    trigger.DestinationField = matchingField;
                    matchingFieldsTriggers.Add(trigger);
                }
            return (matchingFieldsTriggers);
        }

        public SupplementalMatchPicker()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.supplementalTypeTriggerPrompt1 = new Alvavik.WinUIHybrid.Controls.SupplementalTypeTriggerPrompt();
            this.viewSupplementalTypeList1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementalTypeList();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkShowMatchResults = new System.Windows.Forms.LinkLabel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.categoryHeaderDoubleGradient1 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // supplementalTypeTriggerPrompt1
            // 
            this.supplementalTypeTriggerPrompt1.Dock = System.Windows.Forms.DockStyle.Left;
            this.supplementalTypeTriggerPrompt1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.supplementalTypeTriggerPrompt1.IsCanceled = false;
            this.supplementalTypeTriggerPrompt1.Location = new System.Drawing.Point(0, 32);
            this.supplementalTypeTriggerPrompt1.Name = "supplementalTypeTriggerPrompt1";
            this.supplementalTypeTriggerPrompt1.RedControlOptionsProvider = null;
            this.supplementalTypeTriggerPrompt1.ShowHeader = false;
            this.supplementalTypeTriggerPrompt1.Size = new System.Drawing.Size(248, 272);
            this.supplementalTypeTriggerPrompt1.TabIndex = 0;
            this.supplementalTypeTriggerPrompt1.UpdateAction = Alvavik.BusinessHybrid.MassSupplementalUpdateActions.Add;
            this.supplementalTypeTriggerPrompt1.Visible = false;
            // 
            // viewSupplementalTypeList1
            // 
            this.viewSupplementalTypeList1.CurrentType = null;
            this.viewSupplementalTypeList1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ExcludeValue1;
            this.viewSupplementalTypeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSupplementalTypeList1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.viewSupplementalTypeList1.Location = new System.Drawing.Point(248, 32);
            this.viewSupplementalTypeList1.Name = "viewSupplementalTypeList1";
            this.viewSupplementalTypeList1.OnlyLoadingMatchingFields = false;
            this.viewSupplementalTypeList1.ShowHeader = false;
            this.viewSupplementalTypeList1.Size = new System.Drawing.Size(320, 272);
            this.viewSupplementalTypeList1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkShowMatchResults);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.categoryHeaderDoubleGradient1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(568, 32);
            this.panel1.TabIndex = 18;
            // 
            // linkShowMatchResults
            // 
            this.linkShowMatchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkShowMatchResults.AutoSize = true;
            this.linkShowMatchResults.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkShowMatchResults.Location = new System.Drawing.Point(444, 4);
            this.linkShowMatchResults.Name = "linkShowMatchResults";
            this.linkShowMatchResults.Size = new System.Drawing.Size(74, 13);
            this.linkShowMatchResults.TabIndex = 17;
            this.linkShowMatchResults.TabStop = true;
            this.linkShowMatchResults.Text = "Load matches";
            this.linkShowMatchResults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkShowMatchResults_LinkClicked);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Location = new System.Drawing.Point(214, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(224, 20);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "Limit matches before loading";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // categoryHeaderDoubleGradient1
            // 
            this.categoryHeaderDoubleGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient1.Caption = "Catalog Notes";
            this.categoryHeaderDoubleGradient1.Image = null;
            this.categoryHeaderDoubleGradient1.Location = new System.Drawing.Point(0, 0);
            this.categoryHeaderDoubleGradient1.Name = "categoryHeaderDoubleGradient1";
            this.categoryHeaderDoubleGradient1.ShowImage = false;
            this.categoryHeaderDoubleGradient1.Size = new System.Drawing.Size(592, 33);
            this.categoryHeaderDoubleGradient1.TabIndex = 16;
            this.categoryHeaderDoubleGradient1.TabStop = false;
            // 
            // SupplementalMatchPicker
            // 
            this.Controls.Add(this.viewSupplementalTypeList1);
            this.Controls.Add(this.supplementalTypeTriggerPrompt1);
            this.Controls.Add(this.panel1);
            this.Name = "SupplementalMatchPicker";
            this.Size = new System.Drawing.Size(568, 304);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The prompt is only shown while limiting is switched on.
            supplementalTypeTriggerPrompt1.Visible = checkBox1.Checked;
        }

        protected virtual void OnValidMatchSelectedChanged(EventArgs e)
        {
            if (ValidMatchSelectedChanged != null)
                ValidMatchSelectedChanged(this, e);
        }
        protected void OnLoadMatchOptionsCompletion(IAsyncResult asyncResult)
        {
            var result = (AsyncResult)asyncResult;
            // The delegate is recovered from the AsyncResult so EndInvoke can return whether any
            // options loaded. EndInvoke also rethrows an exception raised during the load.
            matchOptionsLoaded = ((ViewSupplementalTypeList.LoadMatchOptionsDelegate)result.AsyncDelegate).EndInvoke(asyncResult);
            // Closing the dialog releases the ShowDialog call made in the link handler.
            formWorking.Finish();
            if (!matchOptionsLoaded)
                WinUIHybrid.Forms.QuickForms.NormalMessage("No matching supplemental records were found.  You cannot update or delete without a match.");
        }
        private void linkShowMatchResults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When limiting is on, the prompt's entered values are pushed into the triggers.
            // Otherwise they are cleared so the load is unrestricted.
            if (checkBox1.Checked)
                supplementalTypeTriggerPrompt1.UpdateTriggers();
            else
                supplementalTypeTriggerPrompt1.ClearTriggerValues();
            // The load starts before the modal dialog is shown, because ShowDialog blocks until
            // the callback calls Finish.
            viewSupplementalTypeList1.BeginLoadMatchOptions(matchingFieldsTriggers, OnLoadMatchOptionsCompletion, null);
            if (formWorking == null)
                formWorking = new Forms.FormWorking("Loading supplemental matches", "Loading combinations of matching fields from supplemental data for selected catalog records.");
            formWorking.ShowDialog(ParentForm);
        }

        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Fires on every focus change, including a move to no row.
            OnValidMatchSelectedChanged(EventArgs.Empty);
        }
        #endregion Methods 
    }

    #endregion USERCONTROL: SupplementalMatchPicker
}
