/*
 * Loan-in data entry panel: the swappable summary view fills the first tab, an items-on-loan list
 * fills the second, and the image and multimedia viewers fill the other tabs. LoadUserControl has
 * to run before Show, since it hands the objects list its module name and data directory. Show
 * then displays the record and starts loading its linked objects. The loan-in entities behind the
 * image link and the objects list are reached through the current summary view via MainRedView.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.FoxProInteroperability;
using DevExpress.XtraReports.UI;

using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;

using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public partial class LoansInDataEntryPanel : DataEntryPanelBase, IObjectsListUpdater, IMultimediaViewer, IImagesViewer
    {
        public Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControlBase ObjectsListUpdate { get { return this.objectsListUpdateControl1; } }

        /// <summary>
        /// Casts whatever entities the main view holds; any type other than LoansInEntities throws
        /// InvalidCastException.
        /// </summary>
        protected LoansInEntities loansInEntities { get { return (LoansInEntities)this.MainRedView.Entities; } }

        public override string PrimaryKeyColumn { get { return "record_id"; } }

        #region Summary panel

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // The summary panel is expected to be either a loans-in view or a view-designer
                // view; any other type makes the cast in the else branch throw.
                if (summaryViewPanel is SummaryViewLoansInBase)
                    return (SummaryViewLoansInBase)this.SummaryViewPanel;
                else
                    return (SummaryViewViewDesigner)this.summaryViewPanel;
            }
        }
        
        // To decide which SummaryViewBase to render
        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // The old panel is taken off the first tab before the base setter replaces it, so
                // the page never holds both the old and new views.
                if (this.summaryViewPanel != null)
                this.tabPage1.Controls.Remove(this.summaryViewPanel);
        
                base.SummaryViewPanel = value;

                // Rendering
                if (this.summaryViewPanel != null)
                {
                    this.summaryViewPanel.Dock = DockStyle.Fill;
                    this.summaryViewPanel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.tabPage1.Controls.Add(this.summaryViewPanel);
                    // Brings the new view to the front of the tab page's controls.
                    this.summaryViewPanel.BringToFront();
                }
            }
        }

        #endregion
        #region ImagesViewer
        public override IRecordImageTasks ImageViewerControl { get { return this.imageViewer1; } }

        [Browsable(false)]
        public Alvavik.WinUIHybrid.Controls.ImageViewer ImageViewer { get { return imageViewer1; } }

        public override string ImageLinkColumn
        {
            get
            {
                string ImageLinkColumn;
                ImageLinkColumn = "file_name";
                return ImageLinkColumn;
            }
        }

        public override string ImageLinkValue
        {
            get
            {
                // A file name is returned only when exactly one row is loaded; zero or several
                // rows give an empty string.
                if (this.loansInEntities.LoansInEntity.RowCount == 1)
                {
                    return this.loansInEntities.LoansInEntity.File_name;
                }
                return "";
            }
        }
        #endregion
        #region Multimedia viewer

        [Browsable(false)]
        public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
        {
            get
            {
                return multiMedia1;
            }
        }

        #endregion

        #region Images enabling
        
        public override bool ImagesSupported
        {
            get
            {
                return true;
            }
            // Assigned values are ignored, so this panel always reports images as supported.
            set
            {
            }
        }

        #endregion


        public LoansInDataEntryPanel()
        {
            InitializeComponent();
        }

        public override void LoadUserControl(Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            this.ObjectsListUpdate.LoadUserControl(ModuleNames.LoansIn, tableModuleInfo.DataDirectory);
        }

        public override void Show(object primaryKeyValue)
        {
            base.Show(primaryKeyValue);
            // The primary key must be a boxed int or the cast throws. The readable key and
            // directory names are read from the summary view's master entity after base.Show has
            // run.
            this.ObjectsListUpdate.BeginLoadRecords((int)primaryKeyValue, new object[] { this.summaryViewPanel.ReadablePrimaryKeyValue }, ((LoansInData)this.summaryViewPanel.Entities.MasterEntity).s_Dir_names);
        }

    }
}
