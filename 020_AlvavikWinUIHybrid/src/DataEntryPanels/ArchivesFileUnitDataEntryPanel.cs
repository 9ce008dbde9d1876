/*
 * Code behind a data entry panel for file unit records. It treats the summary view panel hosted on
 * the first tab as the main data binding view, takes its image link from the single loaded file
 * unit row, and exposes the supplemental, image, multimedia and association controls through the
 * panel's interfaces. Several getters cast the summary view or its entities to file unit types, so
 * the panel must be set with matching types before those getters are read.
 */
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public partial class ArchivesFileUnitDataEntryPanel : DataEntryPanelBase, ISupplementalsViewer, IImagesViewer,
        IAssociationPanelProvider
        , IMultimediaViewer
    {
        protected FileUnitEntities fileUnitEntities
        {
            // The entities behind MainRedView must be a FileUnitEntities instance; any other type
            // makes this cast throw InvalidCastException.
            get { return (FileUnitEntities)MainRedView.Entities; }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        [System.ComponentModel.Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // Binding goes through the summary view panel hosted on the first tab rather than
                // through a separate view.
                return base.SummaryViewPanel;
            }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // The old panel is removed from the tab first, so swapping views never leaves two
                // panels stacked in it.
                if (base.SummaryViewPanel != null)
                    this.tabPage1.Controls.Remove(this.SummaryViewPanel);
                base.SummaryViewPanel = value;
                if (base.SummaryViewPanel != null)
                {
                    this.SummaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.SummaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.tabPage1.Controls.Add(this.SummaryViewPanel);
                    this.SummaryViewPanel.BringToFront();
                }
            }

        }

        public override string ImageLinkColumn
        {
            get
            {
                return "file_name";
            }
        }

        public override string ImageLinkValue
        {
            get
            {
                // A file name is returned only when exactly one row is loaded; a RowCount of 0 or
                // 2 gives "".
                if (fileUnitEntities.FileUnitEntity.RowCount == 1)
                    return fileUnitEntities.FileUnitEntity.s_File_name;
                return "";
            }
        }

        public override bool ImagesSupported
        {
            get
            {
                return true;
            }
            // Assigned values are ignored, so the getter always reports true.
            set
            {

            }
        }

        public override IRecordImageTasks ImageViewerControl
        {
            get { return this.imageViewer1; }
        }

        [System.ComponentModel.Browsable(false)]
        public SummaryViewArchivesFileUnitBase SummaryViewFileUnit
        {
            // A null panel stays null; any other panel must derive from
            // SummaryViewArchivesFileUnitBase or the cast throws.
            get { return (SummaryViewArchivesFileUnitBase)SummaryViewPanel; }
        }
        // Interface implementations

        #region ISupplementalsViewer Members

        public ViewSupplementals ViewSupplementals
        {
            get { return this.viewSupplementals1; }
        }

        public void ActivateSupplementalViewer()
        {
            // Selecting this page raises SelectedPageChanged, whose handler focuses the first
            // supplemental control once SetupControlImageInformation has set SupplementalTabPage
            // to it.
            this.tabControl1.SelectedTabPage = this.xtraTabPage2;
        }

        #endregion

        #region IImagesViewer Members

        public ImageViewer ImageViewer
        {
            get { return imageViewer1; }
        }

        [System.ComponentModel.Browsable(false)]
        public MultiMedia MultimediaViewer
        {
            get { return multiMedia1; }
        }
        


        #endregion

        #region IAssociationPanelProvider Members

        /// <summary>
        /// Because this is an explicit implementation, the panel can only be reached through an
        /// IAssociationPanelProvider reference.
        /// </summary>
        WinUIHybrid.AssociatedRecords.AssociationPanel IAssociationPanelProvider.AssociationPanel
        {
            get { return _associationPanel; }
        }

        #endregion
    }
}
