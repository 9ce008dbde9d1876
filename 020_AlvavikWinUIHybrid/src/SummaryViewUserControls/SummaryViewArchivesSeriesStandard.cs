using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
  public partial class SummaryViewArchivesSeriesStandard : SummaryViewArchivesSeriesBase
  {
    private int PrimaryKey;

    public SummaryViewArchivesSeriesStandard()
    {
      InitializeComponent();

      xtraTabPage1.Text =
        Language.TranslateMessage("Main Information");
    }

    ///<summary>
    ///Gets the MARC uc.
    ///</summary>
    private MARCRecord MarcRecordView
    {
      get
      {
        return marcRecord2;
      }
    }

    ///<summary>
    ///Turns off the marc record user control.
    ///</summary>
    protected void TurnOffMarc()
    {
      // the relationship code needs to know that marc is not supported
      // so the add button will not  cause an error
      TableModule.MarcFunctionsSupported = false;

      // ive gotta rember this when turn on or off is called
      t = true;

      // tell the user control of the state
      MarcRecordView.DisableMarc();
    }

    ///<summary>
    ///Turns on the marc record user control.
    ///</summary>
    protected void TurnOnMarc()
    {
      t = false;

      // turn on the marc if current AccessMode is EDIT
      CanDoMarc();
    }

    ///<summary>
    ///Method notifies you when the records
    ///are loaded for the current record in display
    ///</summary>
    protected override void OnRecordDetailsLoaded(System.EventArgs e)
    {
      base.OnRecordDetailsLoaded(e);

      // MARC data is loaded before the access mode decides whether MARC editing is allowed.
      LoadMarcData();

      if (DataAccessMode == EDataAccessMode.EDIT)
      {
        CanDoMarc();
      }
      else
      {
        TurnOffMarc();
      }
    }

    protected override void LoadMarcData()
    {
      MarcRecordView.SetMARCRecord(PrimaryKey, Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);

      labelMarcTransactionDate.Text = MarcRecordView.GetTransactionDateDisplay();
    }

    ///<summary>
    ///Displays the content of the user control given the primary key
    ///to the master entity table.
    ///</summary>
    ///<param name="primaryKey">primary key</param>
    public override void Show(object primaryKey)
    {
      if (primaryKey == null)
      {
        // A null key becomes -1. Any other key must be a boxed int, or the cast below throws.
        primaryKey = -1;
      }

      PrimaryKey = (int)primaryKey;

      base.Show(primaryKey);

      // While MARC is turned off, the MARC record is not reloaded.
      if (!t)
      {
        LoadMarcData();
      }
    }

    ///<summary>
    ///Method notifies you when the DataAccessMode changes
    ///in this class or a contained class or control.
    ///</summary>
    public override void OnDataAccessModeChanged(System.EventArgs ea)
    {
      base.OnDataAccessModeChanged(ea);

      if (DataAccessMode == EDataAccessMode.EDIT)
      {
        TurnOnMarc();
      }
      else
      {
        TurnOffMarc();
      }
    }

    ///<summary>
    ///Notification that the supplemental control list count
    ///has been loaded and you can determine your actions here.
    ///</summary>
    ///<param name="supplementalControl">the control with the info</param>
    protected override void SupplementalListCountLoaded(ViewSupplementals supplementalControl)
    {
      base.SupplementalListCountLoaded(supplementalControl);

      // Each link is enabled only when its supplemental list has at least one record.
      if (supplementalControl.HasRecords(StandardSupps.ARRANGEMENTS_RESTRICT) > 0)
      {
        linkLabelRestriction.Enabled = true;
      }
      else
      {
        linkLabelRestriction.Enabled = false;
      }

      if (supplementalControl.HasRecords(StandardSupps.TECHNICAL_ACCESS_ARCHIVES) > 0)
      {
        linkLabelTechAccess.Enabled = true;
      }
      else
      {
        linkLabelTechAccess.Enabled = false;
      }
    }


    ///<summary>
    ///Notifies of a change in the Data Directory Info.
    ///</summary>
    public override void OnDataDirectoryInfoChanged(System.EventArgs ea)
    {
      base.OnDataDirectoryInfoChanged (ea);

      // The helper depends on the data directory, so it is rebuilt each time the directory
      // changes.
      archivesHelpController = new ArchivesSummaryHelperController(Entities, DataDirectoryInfo);
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      ActivateSupplemental(StandardSupps.ACCESSIONS);
    }

    private void linkLabelRestriction_LinkClicked(object sender,
                                                  LinkLabelLinkClickedEventArgs e)
    {
      ActivateSupplemental(StandardSupps.ARRANGEMENTS_RESTRICT);
    }

    private void linkLabelTechAccess_LinkClicked(object sender,
                                                 LinkLabelLinkClickedEventArgs e)
    {
      ActivateSupplemental(StandardSupps.TECHNICAL_ACCESS_ARCHIVES);
    }

    ///<summary>
    ///Gets or sets the series number main control.
    ///</summary>
    public TextEdit SeriesNumberMainControl
    {
      get
      {
        return seriesNumberMainControl;
      }

      set
      {
        if (seriesNumberMainControl == value)
        {
          return;
        }

        seriesNumberMainControl = value;

        if (seriesNumberMainControl != null)
        {
          // Removing the handler before adding it means setting the same control again never
          // attaches it twice.
          seriesNumberMainControl.Validated -= new EventHandler(seriesNumberMainControl_Validated);
          seriesNumberMainControl.Validated += new EventHandler(seriesNumberMainControl_Validated);
        }
      }
    }

    private TextEdit seriesNumberMainControl;

    ///<summary>
    ///Method notifies you when all data controls have been bound
    ///to the data tables.
    ///</summary>
    public override void OnBindDataControlsFinished(EventArgs ea)
    {
      base.OnBindDataControlsFinished (ea);

      // Since this isn't a dataaware control, there will be no default initialization.
      SeriesNumberMainControl = redControlHolder3.MainControl as TextEdit;
    }

    private void seriesNumberMainControl_Validated(object sender,
                                                   EventArgs e)
    {
      if (DataDirectoryInfo != null
        && DataDirectoryInfo.CustomCollectionSubStyle == "MELNEDOR")
      {
        // The number is rewritten only while a record is being added. Existing records keep their
        // stored value.
        if (this.DataAccessMode == EDataAccessMode.APPENDING
           || this.DataAccessMode == EDataAccessMode.AUTO
           || this.DataAccessMode == EDataAccessMode.ADD)
        {
          String correctedSeriesNumber = MELNEDORCorrectSeriesNumber(redControlHolder3.MainControl.Text);

          redControlHolder3.MainControl.Text = correctedSeriesNumber;

          // Make sure it gets setup for the update.
          Entities.MasterEntity.SetColumn("series_nbr", correctedSeriesNumber);
        }
      }
    }

    /// <summary>
    /// Normalises a series number typed for the MELNEDOR style into a fixed-width form keyed on its
    /// first letter. Empty input gives an empty string, and so does an unknown first letter, which
    /// clears the field.
    /// </summary>
    private String MELNEDORCorrectSeriesNumber(String seriesNumber)
    {
      if (RedString.Empty(seriesNumber))
      {
        return String.Empty;
      }

      int length = 10;

      // Padding to 10 characters keeps the Substring calls below in range for short entries. Even
      // after a leading dot is dropped, 9 characters remain, so Substring(0, 6) is still valid.
      seriesNumber = seriesNumber.PadRight(length);

      // An existing leading dot is removed first so that validating the field again does not add a
      // second one.
      if (seriesNumber[0] == '.')
      {
        seriesNumber = seriesNumber.Substring(1);
      }

      // Only the letter test ignores case; the output keeps the case the user typed.
      switch (seriesNumber.Substring(0, 1).ToUpper()[0])
      {
        case 'L':
        case 'R':
        case 'S':
        case 'T':
          // For example, "L12" becomes ".L" plus "12" right-aligned in 7 characters, giving ".L
          // 12".
          return "." + seriesNumber.Substring(0, 1) + seriesNumber.Substring(1).Trim().PadLeft(7);

        case 'M':
          // For example, "M123456" becomes "M123" plus "456" right-aligned in 5 characters, giving
          // "M123  456".
          return seriesNumber.Substring(0, 4) + seriesNumber.Substring(4).Trim().PadLeft(5);

        case 'N':
          // The first six characters are kept as typed, and the rest is right-aligned in 3
          // characters.
          return seriesNumber.Substring(0, 6) + seriesNumber.Substring(6).Trim().PadLeft(3);

        case 'P':
          int dashLocation = seriesNumber.IndexOf( "-" );
          String firstPart = dashLocation == -1 ? "" : seriesNumber.Substring( 0, dashLocation + 1 );
          String remainingPart = dashLocation == -1 ? seriesNumber : seriesNumber.Substring( dashLocation + 1 );

          // The text after the first dash is right-aligned so the result is 9 characters wide. For
          // example, "P12-3" becomes "P12-    3". With no dash, the whole value is right-aligned
          // in 9. Math.Max keeps the width at least 1 when the part up to the dash is 9 or more
          // characters long.
          return firstPart + remainingPart.Trim().PadLeft( Math.Max(1, 9 - firstPart.Length) );

        default:
          return String.Empty;
      }
    }
  }
}
