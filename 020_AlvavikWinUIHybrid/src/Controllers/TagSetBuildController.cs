/*
 * Lets the user pick a tag set through a wizard and adds selected records to it. BuildTagSet loads
 * the chosen set and switches buildStatus to building. AddSelectedItems writes records on a worker
 * thread started through a delegate's BeginInvoke, while the UI thread waits either in a modal
 * progress form or on the wait handle. StopBuildingTagSet clears the set and the status.
 * currentTagSet and buildStatus are shared by all these calls.
 */
namespace Alvavik.WinUIHybrid.Controllers
{
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Entities;
    using Alvavik.BusinessHybrid.Security;
    using Alvavik.WinUIHybrid.ApplicationFramework;
    using Alvavik.WinUIHybrid.Forms;
    using System;
    using System.Collections;
    using System.Runtime.Remoting.Messaging;
    using System.Windows.Forms;

    public class TagSetBuildController : TagSetControllerBase
    {
        protected FormWorking formWorking;
        /// <summary>
        /// Starts as not building, so IsBuilding is false until BuildTagSet succeeds.
        /// </summary>
        protected BuildStatus buildStatus = BuildStatus.NotBuildingTagSet;

        public TagSetBuildController(Form parentForm, DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, SystemStatusInfo systemStatus) : base(parentForm, dataDirectoryInfo, entities, systemStatus)
        {
        }

        public TagSetBuildController(Form parentForm, DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities) : base(parentForm, dataDirectoryInfo, entities, null)
        {
        }

        public bool BuildTagSet()
        {
            // A build already in progress is dropped before the wizard opens.
            if (this.buildStatus != BuildStatus.NotBuildingTagSet)
            {
                this.StopBuildingTagSet();
            }
            SelectRecordSetWizard wizard = new SelectRecordSetWizard(this, this.dataDirectoryInfo, this.entities);
            wizard.ShowDialog();
            if (!wizard.Cancelled && (wizard.SelectedRecordSetKey != -1))
            {
                Alvavik.BusinessHybrid.TagSets tagSets = new Alvavik.BusinessHybrid.TagSets();
                // The connection string is looked up by the master entity's mapping name.
                tagSets.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[this.entities.MasterEntity.MappingName];
                try
                {
                    tagSets.LoadByPrimaryKey(wizard.SelectedRecordSetKey);
                    this.currentTagSet = tagSets;
                    this.currentTagSet.LoadSetRecords();
                    this.buildStatus = BuildStatus.BuldingTagSet;
                    return true;
                }
                catch (Exception exception)
                {
                    // Errors are shown to the user, and the method then returns false.
                    QuickForms.NormalMessage("Failed [" + Environment.NewLine + exception.ToString() + "]");
                }
            }
            return false;
        }

        public void StopBuildingTagSet()
        {
            this.currentTagSet = null;
            this.buildStatus = BuildStatus.NotBuildingTagSet;
        }

        public void AddSelectedItems(ArrayList items)
        {
            bool flag = false;
            // With no active set, a build is started just for this call, and flag makes it stop at
            // the end so the controller returns to not building.
            if (this.currentTagSet == null)
            {
                this.BuildTagSet();
                flag = true;
            }
            // Records are added only when a set is active and the loading entity implements
            // ITagKey, which actuallyAddSelectedItems casts to.
            if (this.IsBuilding && (this.entities.EntityForLoading is ITagKey))
            {
                this.formWorking = new FormWorking(AddingTagRecordsString, "working, please wait...");
                base.StartProgress(AddingTagRecordsString);
                IAsyncResult ar = this.BeginAddSelectedItems(items, new AsyncCallback(this.OnAddSelectedItemsCompletion), null);
                // The 100-item threshold picks how the UI thread waits: 150 items show FormWorking
                // modally until the completion callback hides it, while 40 items block on the wait
                // handle.
                if (items.Count > 100)
                {
                    this.formWorking.ShowDialog(this.ParentForm);
                }
                else
                {
                    ar.AsyncWaitHandle.WaitOne();
                }
                base.FinishProgress();
                if (items.Count > 100)
                {
                    this.formWorking.Finish();
                    this.formWorking.Hide();
                }
                // The message reports items.Count, the number of items passed in.
                QuickForms.NormalMessage("[" + items.Count + "] Item(s) have been added to the tag set.");
            }
            if (flag)
            {
                this.StopBuildingTagSet();
            }
        }

        /// <summary>
        /// Runs on the worker thread: adds the records through the ITagKey entity, then saves under
        /// the current identity's name.
        /// </summary>
        protected void actuallyAddSelectedItems(ArrayList items)
        {
            this.currentTagSet.AddRecordsToRecordSet(items, (ITagKey) this.entities.EntityForLoading);
            this.currentTagSet.Save(RedSecurity.CurrentIdentity.Name);
        }

        protected IAsyncResult BeginAddSelectedItems(ArrayList items, AsyncCallback callback, object asyncState)
        {
            actaullyAddSelectedItemsDelegate method = new actaullyAddSelectedItemsDelegate(this.actuallyAddSelectedItems);
            return method.BeginInvoke(items, callback, asyncState);
        }

        /// <summary>
        /// Completion callback on the worker thread; EndInvoke rethrows any exception from
        /// actuallyAddSelectedItems here, and Hide, which ends the modal ShowDialog, goes through
        /// Invoke when called off the UI thread.
        /// </summary>
        protected void OnAddSelectedItemsCompletion(IAsyncResult asyncResult)
        {
            AsyncResult result = (AsyncResult) asyncResult;
            ((actaullyAddSelectedItemsDelegate) result.AsyncDelegate).EndInvoke(asyncResult);
            // For 100 items or fewer the form was never shown, so nothing is hidden.
            if (this.formWorking.Visible)
            {
                if (this.formWorking.InvokeRequired)
                {
                    voidDelegate method = new voidDelegate(this.formWorking.Hide);
                    this.formWorking.Invoke(method);
                }
                else
                {
                    this.formWorking.Hide();
                }
            }
        }

        /// <summary>
        /// Polls every 10 ms and pumps messages with DoEvents so the UI keeps painting until the
        /// call finishes.
        /// </summary>
        protected void WaitForCompletion(IAsyncResult asyncResult)
        {
            while (!asyncResult.IsCompleted)
            {
                asyncResult.AsyncWaitHandle.WaitOne(10, false);
                Application.DoEvents();
            }
        }

        public bool IsBuilding
        {
            get
            {
                return (this.buildStatus == BuildStatus.BuldingTagSet);
            }
        }

        /// <summary>
        /// Needs currentTagSet to be set; e.g. the name "Dig 4  " gives "Building:Dig 4".
        /// </summary>
        public override string TagSetCaption
        {
            get
            {
                return ("Building:" + this.currentTagSet.Name.Trim());
            }
        }

        protected delegate void actaullyAddSelectedItemsDelegate(ArrayList items);

        public enum BuildStatus
        {
            BuldingTagSet,
            NotBuildingTagSet
        }

        protected delegate void voidDelegate();
    }
}
