/*
 * Exposes the child controls of this series data-entry panel through the viewer and
 * association-provider interfaces it implements. The controls are created in the designer half of
 * this partial class.
 */
using System.Drawing;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using DevExpress.XtraEditors;
using DevExpress.Data;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public partial class ArchivesSeriesDataEntryPanel2 : DataEntryPanelBase, ISupplementalsViewer, IImagesViewer, IMultimediaViewer, IAssociationPanelProvider
	{
		#region Supplemental Viewer

        public ViewSupplementals ViewSupplementals
        {
            get { return this.viewSupplementals1; }
        }

        /// <summary>
        /// Selecting the page raises SelectedPageChanged. The handler focuses the supplemental
        /// viewer's first control once SetupControlImageInformation has made this page the
        /// SupplementalTabPage.
        /// </summary>
        public void ActivateSupplementalViewer()
        {
            this.tabControl1.SelectedTabPage = this.xtraTabPage2;
        }

        #endregion

        #region Image Viewer

        public Alvavik.WinUIHybrid.Controls.ImageViewer ImageViewer
        {
            get { return this.imageViewer1; }
        }

        #endregion


        #region IAssociationPanelProvider Members

        /// <summary>
        /// This is an explicit implementation, so callers reach the panel only through an
        /// IAssociationPanelProvider reference.
        /// </summary>
        AssociatedRecords.AssociationPanel IAssociationPanelProvider.AssociationPanel
        {
            get { return this._associationPanel; }
        }

        #endregion
    }
}
