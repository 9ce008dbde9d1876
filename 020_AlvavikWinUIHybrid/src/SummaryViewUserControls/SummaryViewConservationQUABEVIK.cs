/*
 * Shows a conservation record on two tabs and fills a read-only memo with object information after
 * data binding. BindDataControls runs the base binding and then GetObjectsInfo, which sets the
 * memo from SummaryViewMaintProficio.GetObjectsInfo. In Add, Edit, Copy or CopyToAdd mode it also
 * loads the catalog-number control, at most once, guarded by controlsLoaded. Leaving the
 * catalog-number box in Add, Edit or CopyToAdd mode recomputes the memo.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewConservationQUABEVIK : SummaryViewConservationBase
    {
     

      

      public SummaryViewConservationQUABEVIK()
      {
        InitializeComponent();

      }

      public override void Show(Object primaryKey)
      {
        base.Show(primaryKey);
    
       
      }

     
      public override void BindDataControls()
      {
        base.BindDataControls();

        // Runs after the base binding, and every later rebind recomputes the memo text.
        GetObjectsInfo();
      }

      private void GetObjectsInfo()
      {
          ObjectInfo.Text = Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewMaintProficio.GetObjectsInfo(DataDirectoryInfo, this.DataAccessMode, Entities.MasterEntity);

          if (this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Add || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Edit || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.CopyToAdd || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Copy)
          {
              // A null dataDirectoryInfo skips the load without setting the flag, so a later call
              // can still load the control.
              if (dataDirectoryInfo != null && !controlsLoaded)
              {
                  catalogNumber1.LoadUserControl(redDataBinding1, ConservationDataInstance, dataDirectoryInfo, this.DataAccessMode);
                  controlsLoaded = true;
              }
          }
      }

        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void redControlHolder6_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Set only once the catalog control has loaded; nothing shown resets it.
        /// </summary>
        private bool controlsLoaded = false;

        public override void GiveFirstControlFocus()
        {
            catalogNumber1.Select();
        }


        private void cat1_Leave(object sender, System.EventArgs e)
        {
            if (this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Add || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Edit || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.CopyToAdd)
            {
                GetObjectsInfo();
            }
        }

        private void catalogNumber1_Leave(object sender, EventArgs e)
        {
            // Copy is absent from this list, so leaving the box in Copy mode leaves the memo as it
            // was.
            if (this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Add || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Edit || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.CopyToAdd)
            {
                GetObjectsInfo();
            }
        }
    
      
    }
}
