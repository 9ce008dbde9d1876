namespace Alvavik.WinUIHybrid.Handlers
{
  using System;
  using System.Windows.Forms;

  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Repository;

  using Alvavik.WinUIHybrid.Controls;
  using Alvavik.BusinessHybrid;

  /// <summary>
  /// This control handler is used to implement a RedAuthorityFile type control with a popup for browsing standard authority file values.
  /// </summary>
  ///<version>4.0</version>
  public class RedAuthorityFileHandlerOptional : RedPopupFormHandler
  {
    ///<summary>
    /// Until we get the new images for 4.0, we don't want to disturb the original <see cref="RedPopupFormHandler"/>
    ///</summary>
    protected override int ImageIndex
    {
      get
      {
        // This index picks the button image for this editor only, so the base handler's image
        // stays unchanged.
        return 146;
      }
    }

    /// <summary>
    /// The key pressed in the editor.
    /// </summary>
    protected string keyPressed = "";

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="info">  - formfield to setup and navigate on the GUI</param>
    public RedAuthorityFileHandlerOptional(IControlInformation info) : base(info)
    {
    }

    /// <summary>
    /// This property defines if the <see cref="BrowseAuthorityFilePopUp" /> can be displayed.  In this editor, it is always possible so <b>true</b> is returned.
    /// </summary>
    public override bool CanBrowseAuthorityTable
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Creates a <see cref="BrowseAuthorityFilePopUp" /> from which to add or change the value of this control.
    /// </summary>
    protected override PopupFormControl CreateMainPopupControl()
    {
      return new BrowseAuthorityFilePopUp();
    }

    /// <summary>
    /// Sets the properties for this repository.
    /// </summary>
    public override void SetRepositoryProperties(RepositoryItem item)
    {
      base.SetRepositoryProperties(item);
    }

    /// <summary>
    /// this is called when MainFormControl.CloseUpdateData is called
    /// it is called after the form closes if the value has changed
    /// </summary>
    protected override void mainFormControl_FinalValueSet(object sender, System.EventArgs e)
    {
      base.mainFormControl_FinalValueSet(sender, e);
    }

    /// <summary>
    /// Sets the read only state of this repository.
    /// </summary>
    protected override void SetReadOnly()
    {
      // Before the popup form exists there is no main form control to update, so nothing is done
      // here.
      if (PopupForm != null)
      {
        if (this.ReadOnly)
        {
          this.MainFormControl.AllowEdits = false;
          // Updates are disabled as well as edits, so a read-only field cannot write a value back
          // when the popup closes.
          this.MainFormControl.DisableUpdates();
        }
        else
        {
          // The repository read-only flag is cleared only on this path; the read-only path leaves
          // it as the base set it and just blocks edits in the popup.
          RepositoryHandled.ReadOnly = false;
          this.MainFormControl.AllowEdits = true;
          this.MainFormControl.EnableUpdates();
        }
      }
    }

    /// <summary>
    /// This method calls the parent InitForm, then calls LoadLookUpControl
    /// </summary>
    /// <param name="control"></param>
    protected override void InitForm(Control control)
    {
      base.InitForm(control);
      // EditValue must be non-null when the popup form is set up, or ToString throws; the current
      // value is passed on so the lookup list can start at it.
      string value = popupContainerEdit.EditValue.ToString();
      // The lookups are built from this field's metadata, so each field browses its own list of
      // standard values.
      RedStandardLookups sr = new RedStandardLookups(info.FieldMetadata);
      (MainFormControl as BrowseAuthorityFilePopUp).LoadLookUpControl(info.DataDirectoryInfo, sr, value);
    }

    /// <summary>
    /// override this to implement any functionality that is needed (i.e. setting a edit mask) after a popup form closes
    /// </summary>
    /// <param name="ea"></param>
    public override void OnPopupClosed(EventArgs ea)
    {
      base.OnPopupClosed(ea);
    }

    /// <summary>
    /// This method is called when clicking the Zoom button on the Popup Form and shows the popup.
    /// </summary>
    public override void Zoom()
    {
      // Zoom opens the same popup as the drop-down, with no separate zoom view.
      ShowPopup();
    }
  }
}
