/*
 * Lets the user review and edit which upgrade steps run next time, for the upgrade owned by the
 * FormUpgradeTools that opened it, and stores the delete-images-before-import option. The steps
 * come from the parent's ClientUpgradeObject, which fills a checking tree. The links close out the
 * most recent upgrade run by stamping its FinishTime, reopen an earlier run by clearing its
 * FinishTime, or reload the steps. Save writes the tree's step choices and the option back. Both
 * Save and cancel reinitialize the parent's upgrade object.
 */
using System;
using MyGeneration.dOOdads;
using System.Windows.Forms;

using AMS.Profile;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	/// <summary>
	/// Summary description for FormAdvancedUpgradeOptions.
	/// </summary>
	public partial class FormAdvancedUpgradeOptions : Forms.FormOkCancel
	{
        public FormAdvancedUpgradeOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads steps only when an upgrade run exists, and without forcing them to be worked out
        /// again. The checkbox starts from the saved system option.
        /// </summary>
        public FormAdvancedUpgradeOptions(FormUpgradeTools parentForm)
            : this()
		{
            this.parentForm = parentForm;
            OKButtonText = "Save";
            nodeCheckingTree1.TreeListColumnCaption = "Upgrade Step";
            nodeCheckingTree1.TreeList.Columns.Add();
            LoadUpgradeStepOptions(true, false);

            checkEdit1.Checked = SystemOptions.Instance.DeleteImagesBeforeImporting;
		}
        private FormUpgradeTools parentForm;

		#region protected overridable setup functions

		#region protected overridable functions

		/// <summary>
		/// Writes the step choices from the tree before saving the image option and system options.
		/// The parent's upgrade object is then reinitialized, so it takes up the saved choices.
		/// </summary>
		protected	override	void	ok()
		{
            if (parentForm != null)
            {
                parentForm.ClientUpgradeObject.SaveUpgradeStepStatusChanges((NodeCheckingTree)nodeCheckingTree1);
            }

            (BusinessHybrid.SystemOptions.Instance).DeleteImagesBeforeImporting = checkEdit1.Checked;

            BusinessHybrid.SystemOptions.Save();

            if (parentForm != null)
            {
                parentForm.ClientUpgradeObject.Initialize();
            }

            base.ok();
        }

        protected override void cancelForm()
        {
            if (parentForm != null)
            {
                parentForm.ClientUpgradeObject.Initialize();
        }
            base.cancelForm ();
		}

		#endregion

    #endregion

        /// <summary>
        /// Any upgrade whose step data is already loaded is closed out first. The status table is
        /// then requested again, and the steps are rebuilt by force without needing an active run.
        /// </summary>
        private void linkLabelAdvancedOptions_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (parentForm == null)
            {
                return;
            }

            if (parentForm.ClientUpgradeObject.UpgradeStepStatusesData != null)
            {
                CloseOutActiveUpgrade();
            }

            parentForm.ClientUpgradeObject.PendingAction = ClientUpgrade.Actions.GetUpgradeStatusTable;
            parentForm.ClientUpgradeObject.Initialize();

            LoadUpgradeStepOptions(false, true);
        }

        /// <summary>
        /// Returns true when LoadMostRecent finds at least one run for the parent's UpgradeId.
        /// </summary>
        bool ActiveUpgradeExists()
        {
            UpgradeRuns upgradeRuns = new UpgradeRuns();
            upgradeRuns.ConnectionString = parentForm.ClientUpgradeObject.UpgradeConnectionString;
            upgradeRuns.LoadMostRecent(parentForm.ClientUpgradeObject.UpgradeId);
            return upgradeRuns.RowCount > 0;
        }

        /// <summary>
        /// The tree is cleared first, so an early return leaves it empty. When onlyIfActiveUpgrade
        /// is set and no run exists, only the labels change. Steps are worked out again only when
        /// forced or when no step data is loaded yet, with OnlyBringUpToSpeed set before
        /// DetermineUpgradeSteps.
        /// </summary>
        void LoadUpgradeStepOptions(bool onlyIfActiveUpgrade, bool forceUpgradeLoad)
        {
            nodeCheckingTree1.TreeList.ClearNodes();

            if (onlyIfActiveUpgrade)
            {
                if (!ActiveUpgradeExists())
                {
                    labelControlStatus.Text = "Currently there is no active upgrade.";
                    linkLabelAdvancedOptions.Text = "Set up a new upgrade";
                    return;
                }
            }

            if (forceUpgradeLoad || parentForm.ClientUpgradeObject.UpgradeStepStatusesData == null)
            {
                parentForm.OnlyBringUpToSpeed = true;
                parentForm.DetermineUpgradeSteps();
            }
            
            labelControlStatus.Text = "Active upgrade steps detailed in tree view.";
            linkLabelAdvancedOptions.Text = "Close active upgrade and set up a new one";

            parentForm.ClientUpgradeObject.PopulateAdvancedOptionsTree(nodeCheckingTree1);
        }

        /// <summary>
        /// The current run is closed before the chosen run is reopened. If the chosen run is itself
        /// the most recent one, this order leaves it open, because its FinishTime is stamped and
        /// then cleared.
        /// </summary>
        private void linkLabelReopen_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if(parentForm == null)
            {
                return;
            }

            FormSelectUpgradeRun form = new FormSelectUpgradeRun(parentForm.ClientUpgradeObject.UpgradeId);
            form.ShowDialog(this);

            if(form.IsCancelled())
            {
                return;
            }

            CloseOutActiveUpgrade();
            OpenExistingUpgrade(form.SelectedUpgradeRunId);

            parentForm.ClientUpgradeObject.PendingAction = ClientUpgrade.Actions.GetUpgradeStatusTable;
            parentForm.ClientUpgradeObject.Initialize();

            LoadUpgradeStepOptions(true, true);
        }

        /// <summary>
        /// Clearing FinishTime marks the run as open again. An id that matches no row changes
        /// nothing.
        /// </summary>
        void OpenExistingUpgrade(int upgradeRunId)
        {
            UpgradeRuns upgradeRun = new UpgradeRuns();
            upgradeRun.ConnectionString = parentForm.ClientUpgradeObject.UpgradeConnectionString;
            upgradeRun.LoadByPrimaryKey(upgradeRunId);

            if (upgradeRun.RowCount > 0)
            {
                upgradeRun.SetColumnNull("FinishTime");
                upgradeRun.Save();
            }
        }

        /// <summary>
        /// Stamps the current local time on the run LoadMostRecent returns. Nothing is written when
        /// there is no run.
        /// </summary>
        void CloseOutActiveUpgrade()
        {
            UpgradeRuns upgradeRuns = new UpgradeRuns();
            upgradeRuns.ConnectionString = parentForm.ClientUpgradeObject.UpgradeConnectionString;
            upgradeRuns.LoadMostRecent(parentForm.ClientUpgradeObject.UpgradeId);

            if (upgradeRuns.RowCount > 0)
            {
                upgradeRuns.FinishTime = DateTime.Now;
                upgradeRuns.Save();
            }
        }

        private void linkLabelCheckImagePaths_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// This link starts out hidden. After the run is closed, the tree reloads only if a run
        /// still exists.
        /// </summary>
        private void linkLabelCloseUpgrade_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            CloseOutActiveUpgrade();
            LoadUpgradeStepOptions(true, false);
        }
	}
}
