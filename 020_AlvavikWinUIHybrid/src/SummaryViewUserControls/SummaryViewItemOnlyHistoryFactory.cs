/*
 * Edits an item record whose number is assembled from five category fields: class1 to class4 are
 * lookup fields and class5 is a free-text sequence field. Each Enter handler records a field's
 * text, and each Leave handler writes the value into BiblioDataInstance. When the text changed,
 * the Leave handler clears the levels below it and calls loadClassData. loadClassData narrows each
 * lower lookup by the values above it and rebuilds the item number. The Next Number button queries
 * existing records to choose the next sequence value. Once record details load, the checkout
 * status link and label are set.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewItemOnlyHistoryFactory : SummaryViewItemOnlyBase
{

    public override void GiveFirstControlFocus()
    {
      // class1 is the top category level, so focus starts at the head of the numbering chain.
      class1.Select();
    }

      	public override void OnDataAccessModeChanged(EventArgs ea)
        {
            base.OnDataAccessModeChanged(ea);
            // Number generation is offered only while a record is being created, duplicated or
            // edited; in every other mode the button is disabled.
            if (DataAccessMode == EDataAccessMode.New || DataAccessMode == EDataAccessMode.Duplicate || DataAccessMode==Alvavik.CommonHybrid.EDataAccessMode.Edit)
            {
                button1.Enabled = true;

            }
            else
            {
                 button1.Enabled = false;
            }
        }

    /// <summary>
    /// Text each category field held when it gained focus; the matching Leave handler compares
    /// against it to decide whether lower levels must be reset. class5 has no snapshot because
    /// nothing depends on it.
    /// </summary>
    private string class1OnEnter = "";
    private string class2OnEnter = "";
    private string class3OnEnter = "";
    private string class4OnEnter = "";
    /// <summary>
    /// Compared with GetRecordType() in categoryMainControl_Validated; a difference causes the
    /// controls to be rebound.
    /// </summary>
    private string lastRecordType = "";


    public SummaryViewItemOnlyHistoryFactory()
        {
            InitializeComponent();

            // Placeholder caption built from the default module name; OnDataDirectoryInfoChanged
            // replaces it with the configured caption.
            xtraTabPage1.Text = ModuleNames.Archive.ToString() + " Information";
        }

    private void catalogNumber1_LinkClicked(object sender, EventArgs e)
    {
        archivesHelpController.ShowObjectsRecord(BiblioDataInstance.Cat_nbr);
    }

    private void accessionNumber1_LinkClicked(object sender, EventArgs e)
      {
        archivesHelpController.ShowAccessionsRecord(BiblioDataInstance.Access_nbr);
    }


      public override void BindDataControls()
      {
          base.BindDataControls();

          // The flag flips once, the first time binding runs with directory info present.
          if (this.dataDirectoryInfo != null && this.controlsLoaded == false)
          {

              controlsLoaded = true;
             
          }

      }

    
    /// <summary>
    /// Chains lookup authorities downward. With Categ_1 "A", Categ_2 "07" and Categ_3 "S", class2
    /// is filtered by "A", class3 by "A07" and class4 by "A07S". Any exception is swallowed, which
    /// can leave some authorities updated and the item number not rebuilt.
    /// </summary>
    private void loadClassData()
    {
      // Nothing is loaded yet, so there are no categories to chain.
      if (BiblioDataInstance.DefaultView == null)
        return;

      string catalog = string.Empty;
      string collection = string.Empty;
      string series = string.Empty;
      string file = string.Empty;

      try
      {

         catalog = this.BiblioDataInstance.s_Categ_1.Trim();
         collection = this.BiblioDataInstance.s_Categ_2.Trim();
         series = this.BiblioDataInstance.s_Categ_3.Trim();
         file = this.BiblioDataInstance.s_Categ_4.Trim();
        
        class2.ControlHandler.Info.OverRideAuthority = catalog;
        class2.ControlHandler.SetProperties();

        class3.ControlHandler.Info.OverRideAuthority = catalog + collection;
        class3.ControlHandler.SetProperties();

        class4.ControlHandler.Info.OverRideAuthority = catalog + collection + series;
        class4.ControlHandler.SetProperties();
        

        // The number is built from the editors' displayed text, not from the data instance.
        buildBiblioNbr();
      }
      catch(Exception)
      {
        
      }

     
    }

      /// <summary>
      /// Finds every record whose biblio_nbr starts with the joined categories 1 to 4 and sorts
      /// them. The last row's categ_5 plus one is returned, zero-padded to four digits. Example:
      /// last categ_5 "0012" gives 13, then "0013". No match, or a non-numeric categ_5, gives
      /// "0001". PadLeft never truncates, so 10000 stays five digits.
      /// </summary>
      private string getNextNumber()
      {
          // take all the categories and make them a criteria filter
          string criteria = BiblioDataInstance.s_Categ_1.Trim() +
          BiblioDataInstance.s_Categ_2.Trim() +
          BiblioDataInstance.s_Categ_3.Trim() +
          BiblioDataInstance.s_Categ_4.Trim();

          // grab all the records within the file, get the
          // last item on the list and add one to it. 
          BiblioData tempData = new BiblioData();
          tempData.ConnectionString = BiblioDataInstance.ConnectionString;
          // The trailing % turns the joined categories into a prefix match for LIKE.
          tempData.Where.Biblio_nbr.Value = criteria.Trim() + "%";
          tempData.Where.Biblio_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;

          tempData.Query.AddResultColumn("biblio_nbr");
          tempData.Query.AddResultColumn("categ_1");
          tempData.Query.AddResultColumn("categ_2");
          tempData.Query.AddResultColumn("categ_3");
          tempData.Query.AddResultColumn("categ_4");
          tempData.Query.AddResultColumn("categ_5");

          tempData.Query.Load();

          // This is a string sort, so "last" means the lexically greatest biblio_nbr.
          tempData.DefaultView.Sort = "biblio_nbr";

          Int32 rtn = 1;
          // A prefix match can also catch records whose categories only share leading characters,
          // for example "A0" + "7S" against "A07" + "S". The last row's categories are therefore
          // compared one by one before its sequence is reused.
          if (tempData.DefaultView.Count > 0)
          {
              // see if the item being added is within the same file, if
              // not, then return 0001 for a new file
              if (tempData.DefaultView[tempData.DefaultView.Count - 1]["categ_1"].ToString().Trim() == BiblioDataInstance.s_Categ_1.Trim() &&
                  tempData.DefaultView[tempData.DefaultView.Count - 1]["categ_2"].ToString().Trim() == BiblioDataInstance.s_Categ_2.Trim() &&
                  tempData.DefaultView[tempData.DefaultView.Count - 1]["categ_3"].ToString().Trim() == BiblioDataInstance.s_Categ_3.Trim() &&
                  tempData.DefaultView[tempData.DefaultView.Count - 1]["categ_4"].ToString().Trim() == BiblioDataInstance.s_Categ_4.Trim())
                  {
                      try
                      {
                          rtn = Convert.ToInt32(tempData.DefaultView[tempData.DefaultView.Count - 1]["categ_5"]) + 1;
                      }
                      catch
                      {
                          rtn = 1;
                      }
                  }
              else
              {
                  rtn = 1;
              }
          }
          // All paths funnel here; rtn is 1 unless a matching last row had a numeric categ_5.
          return rtn.ToString().PadLeft(4, '0');
          
      }

      protected RedSubLexicon GetRedSubLexicon(RedControlHolder holder)
      {
          // The as cast yields null when the holder's handler is some other handler type.
          return holder.ControlHandler as RedSubLexicon;
      }
     
      public override void OnBindDataControlsFinished(EventArgs ea)
      {
          base.OnBindDataControlsFinished(ea);
          // Runs after binding so the lookup filters and item number reflect the freshly loaded
          // record.
          loadClassData();
      }

      private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        archivesHelpController.ShowObjectsRecord(BiblioDataInstance.Cat_nbr);
    }

    public override void OnDataDirectoryInfoChanged(EventArgs ea)
    {
      base.OnDataDirectoryInfoChanged(ea);
      // Rebuilt on every directory change. The link handlers depend on this controller, so they
      // need directory info set first.
      this.archivesHelpController = new ArchivesSummaryHelperController(this.Entities, this.DataDirectoryInfo);
        xtraTabPage1.Text = ModuleInfoCollection.GetModuleCaption(this.DataDirectoryInfo, ModuleNames.Archive.ToString()) + " Information";
    }

      private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        archivesHelpController.ShowAccessionsRecord(BiblioDataInstance.Access_nbr);
    }


      public string GetRecordType()
      {
          // A typed main category takes precedence. Without text or data, the record type comes
          // from the entities instance.
          if (CategoryMainControl.Text != string.Empty && BiblioDataInstance !=null)
          {
              return Alvavik.BusinessHybrid.Entities.BiblioEntities.GetRecordType(this.CategoryMainControl.Text, this.BiblioDataInstance.ConnectionString,this.dataDirectoryInfo);
          }
          else
          {
              return this.ItemOnlyEntitiesInstance.GetRecordType(this.dataDirectoryInfo);
          }
      }


      private void categoryMainControl_EditValueChanged(object sender, EventArgs e)
      {

      }


      private void categoryMainControl_Validated(object sender, EventArgs e)
      {
          // see if the record type has changed so we can load new metadata information
          if (BindingData == false && BiblioDataInstance != null && BiblioDataInstance.RowCount > 0)
          {

              string tempRecordId = string.Empty;
                     // A DBNull value leaves the empty string. A non-string value becomes null
                     // through the as cast.
                     if (CategoryMainControl.EditValue != DBNull.Value)
                     {
                         tempRecordId = CategoryMainControl.EditValue as string;
                     }

              BiblioDataInstance.Categ_14 = tempRecordId;
              // Only a changed record type triggers a full rebind, which reloads field metadata.
              if (lastRecordType != this.GetRecordType())
              {
                  this.BindDataControls();
              }

          }
        }

      private void button1_Click(object sender, EventArgs e)
      {
          // The generated value goes through the editor first, and its displayed text is then
          // copied back, so data and display agree.
          class5.ControlHandler.ControlHandled.EditValue = this.getNextNumber();
          BiblioDataInstance.s_Categ_5 = class5.ControlHandler.ControlHandled.Text;
          buildBiblioNbr();

      }

      private void buildBiblioNbr()
      {
          // Each level is trimmed and concatenated with no separator: "A", "07", "S", "F1" and
          // "0013" give "A07SF10013".
          BiblioDataInstance.s_Biblio_nbr =
         class1.ControlHandler.ControlHandled.Text.Trim() +
         class2.ControlHandler.ControlHandled.Text.Trim() +
         class3.ControlHandler.ControlHandled.Text.Trim() +
         class4.ControlHandler.ControlHandled.Text.Trim() +
         class5.ControlHandler.ControlHandled.Text.Trim();

          // Mirrors the result into the Item Nbr field, which is read-only, so the number can
          // change only through this method.
          redControlHolder4.ControlHandler.ControlHandled.EditValue = BiblioDataInstance.s_Biblio_nbr;
      }

      private void class5_Leave(object sender, EventArgs e)
      {
          BiblioDataInstance.s_Categ_5 = class5.ControlHandler.ControlHandled.Text;
          buildBiblioNbr();

      }

      private void class1_Leave(object sender, EventArgs e)
      {
          // if the value has changed, empty and load the related options
          BiblioDataInstance.s_Categ_1 = class1.ControlHandler.ControlHandled.Text;
          // A new top-level value invalidates every lower level, so levels 2 to 5 are blanked in
          // both data and editors before the filters are reloaded.
          if (class1.ControlHandler.ControlHandled.Text != class1OnEnter)
          {
              BiblioDataInstance.s_Categ_2 = "";
              BiblioDataInstance.s_Categ_3 = "";
              BiblioDataInstance.s_Categ_4 = "";
              BiblioDataInstance.s_Categ_5 = "";

              class2.ControlHandler.ControlHandled.EditValue = "";
              class3.ControlHandler.ControlHandled.EditValue = "";
              class4.ControlHandler.ControlHandled.EditValue = "";
              class5.ControlHandler.ControlHandled.EditValue = "";

              this.loadClassData();
          }

      }

      private void class2_Leave(object sender, EventArgs e)
      {
          BiblioDataInstance.s_Categ_2 = class2.ControlHandler.ControlHandled.Text;
          // Same reset pattern one level down: levels 3 to 5 are cleared.
          if (class2.ControlHandler.ControlHandled.Text != class2OnEnter)
          {

              BiblioDataInstance.s_Categ_3 = "";
              BiblioDataInstance.s_Categ_4 = "";
              BiblioDataInstance.s_Categ_5 = "";

              class3.ControlHandler.ControlHandled.EditValue = "";
              class4.ControlHandler.ControlHandled.EditValue = "";
              class5.ControlHandler.ControlHandled.EditValue = "";
              this.loadClassData();
          }

      }

      private void class3_Leave(object sender, EventArgs e)
      {
          BiblioDataInstance.s_Categ_3 = class3.ControlHandler.ControlHandled.Text;
          // Levels 4 and 5 are cleared when the series value changes.
          if (class3.ControlHandler.ControlHandled.Text != class3OnEnter)
          {

              BiblioDataInstance.s_Categ_4 = "";
              BiblioDataInstance.s_Categ_5 = "";
              class4.ControlHandler.ControlHandled.EditValue = "";
              class5.ControlHandler.ControlHandled.EditValue = "";
              this.loadClassData();
          }

      }

      private void class4_Leave(object sender, EventArgs e)
      {
          BiblioDataInstance.s_Categ_4 = class4.ControlHandler.ControlHandled.Text;
          // Only the sequence level is cleared here.
          if (class4.ControlHandler.ControlHandled.Text != class4OnEnter)
          {

              BiblioDataInstance.s_Categ_5 = "";
              class5.ControlHandler.ControlHandled.EditValue = "";
          }
          // Unlike the other Leave handlers, this reload runs even when class4 did not change.
          this.loadClassData();
      }

      private void class4_Enter(object sender, EventArgs e)
      {
          // Each Enter handler snapshots the current text for its Leave counterpart.
          class4OnEnter = class4.ControlHandler.ControlHandled.Text;
      }

      private void class2_Enter(object sender, EventArgs e)
      {
          class2OnEnter = class2.ControlHandler.ControlHandled.Text;

      }

      private void class3_Enter(object sender, EventArgs e)
      {
          class3OnEnter = class3.ControlHandler.ControlHandled.Text;
      }

      private void class1_Enter(object sender, EventArgs e)
      {
          class1OnEnter = class1.ControlHandler.ControlHandled.Text;

      }

      private void linkLabelCheckoutStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
          // Opens a report for this record's Record_id in the biblio table.
          CirculationController.ShowStatusReport(dataDirectoryInfo,EntityTableNames.biblio.ToString(),BiblioDataInstance.Record_id);
      }

      private void SummaryViewItemOnlyHistoryFactory_RecordDetailsLoaded(object sender, EventArgs e)
      {
          // circulation configuration turned on
          if (SystemOptions.Instance.CirculationEnabled
              && Entities.PrimaryKeyValue is Int32
              && DataAccessMode != EDataAccessMode.New
              && DataAccessMode != EDataAccessMode.Duplicate
              && DataAccessMode != EDataAccessMode.Delete
              && DataAccessMode != EDataAccessMode.Search)
          {
              SetCheckoutStatus();
              
          }
          else
          {
              // Otherwise the link is disabled and the "Available" design-time text is cleared.
              linkLabelCheckoutStatus.Enabled = false;
              this.labelControlCheckoutStatus.Text = "";
          }

      }

      private void SetCheckoutStatus()
      {
          
          String status;
          Boolean enableCheckedStatus;
          // The controller supplies both the status text and whether the link should be clickable,
          // based on the record id and its s_Status.
          CirculationController.GetCheckoutStatus(this.dataDirectoryInfo, EntityTableNames.biblio.ToString(), BiblioDataInstance.Record_id, BiblioDataInstance.s_Status, out status, out enableCheckedStatus);
          linkLabelCheckoutStatus.Enabled = enableCheckedStatus;
          this.labelControlCheckoutStatus.Text = status;
      }

  }
}
