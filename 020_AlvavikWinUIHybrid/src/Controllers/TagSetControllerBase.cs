/*
 * Base controller for a tag set view. It keeps the current tag set and reports it through
 * IActivationController. The id falls back to -1 and the name to an empty string while no tag set
 * is current. Progress calls are forwarded to the status object only when one was supplied.
 * ManageTagSets opens a modal manager dialog and returns whether the active tag was deleted.
 */
using System;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controllers
{
  public class TagSetControllerBase : IActivationController
  {
    #region Fields and Properties

    #region CONSTANTS
    public const string GatheringTagRecordsString = "Gathering Item(s)";
    public const string AddingTagRecordsString = "Adding Item(s) to Tag Set";
    public const string OpeningTagRecordsString = "Opening Tag Set";
    public const string RemovingTagRecordsString = "Removing Selected Item(s)";
    #endregion

    #region private fields
    protected bool isActive;
    protected DataDirectoryInfo dataDirectoryInfo;
    protected SystemStatusInfo systemStatus;

    #endregion

    #region public fields
    public Form ParentForm;
    protected TagSets currentTagSet;
    protected EntitiesInfo entities;

    #endregion

    #region public properties

    #region implementation of IActivationController interface
    public bool IsActive { get { return isActive; } }

    public int ActiveId { get { return this.TagSetsId; } }

    public string ActiveName { get { if (this.currentTagSet != null) return this.currentTagSet.Name; return string.Empty; } }

    /// <summary>
    /// A tag set never has a master, so MasterId is fixed at -1.
    /// </summary>
    public bool CanHaveMaster { get { return false; } }

    public int MasterId { get { return -1; } }
    #endregion

    #region other public properties

    public int TagSetsId { get { if (this.currentTagSet != null) return this.currentTagSet.Id; return -1; } }

    /// <summary>
    /// used to create the caption for the tabbed document
    /// the tag set displayer is opened in
    /// </summary>
    public virtual string TagSetCaption { get { return "Tag:" + this.currentTagSet.Name.Trim(); } }
    #endregion

    #endregion

    #endregion

    #region Methods

    /// <summary>
    /// Does nothing when no SystemStatusInfo was given to the constructor, so callers need no null
    /// check of their own.
    /// </summary>
    public void StartProgress(string caption)
    {
      if (systemStatus != null)
        systemStatus.StartProgress(caption);
    }

    public void FinishProgress()
    {
      if (systemStatus != null)
        systemStatus.FinishProgress();
    }

    public TagSetControllerBase(Form parentForm, DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, SystemStatusInfo systemStatus)
    {
      ParentForm = parentForm;
      this.dataDirectoryInfo = dataDirectoryInfo;
      this.entities = entities;
      this.systemStatus = systemStatus;
    }

    /// <summary>
    /// ShowDialog blocks until the manager window closes, so the form's DeletedActiveTag value is
    /// read only after the user has finished there. That value is returned to the caller.
    /// </summary>
    public bool ManageTagSets(int tagSetId)
    {
      FormTagSetManager frm = new FormTagSetManager(this, this.dataDirectoryInfo, this.entities, tagSetId);
      frm.ShowDialog();

      return frm.DeletedActiveTag;
    }
    #endregion
  }
}
