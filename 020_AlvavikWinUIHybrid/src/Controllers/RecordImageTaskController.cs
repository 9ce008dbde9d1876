/*
 * Registers named image actions in a RedActions registry and sends each one to an
 * IRecordImageTasks control, usually after bringing the data entry panel's image tab forward.
 * RegisterActions adds the keys and their handlers. UpdateActions then sets visibility, enabled
 * and pressed state from the image count, the selection, the docking state and the panel's Change
 * rights. Its results reflect state only at the moment of the call, so it has to be called again
 * to pick up later changes. Every registry lookup pairs a key with the current Activator, so
 * swapping the activator, image control or panel through the properties changes what later calls
 * affect.
 */
using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Controllers
{
    public class RecordImageTaskController
    {
        /// <summary>
        /// Registry passed in by the caller; entries are always read as actions[key, activator],
        /// never by key alone.
        /// </summary>
        private RedActions actions;
        /// <summary>
        /// Second half of every registry lookup; changing it through Activator changes which
        /// entries ActionExists and UpdateActions find.
        /// </summary>
        private IModuleActivator activator;
        /// <summary>
        /// Target of nearly every handler; the handlers call it without a null check, while
        /// UpdateActions returns early when it is null.
        /// </summary>
        private IRecordImageTasks imageControl;
        /// <summary>
        /// Optional panel that hosts the image tab; ActivateImageTab and DoDockImageTab check it
        /// for null before use.
        /// </summary>
        private DataEntryPanelBase dataEntryPanel;

        public IModuleActivator Activator
        {
            get
            {
                return activator;
            }
            set
            {
                if (activator == value)
                    return;
                activator = value;
            }
        }

        public IRecordImageTasks ImageControl
        {
            get { return imageControl; }
            set { imageControl = value; }
        }

        public DataEntryPanelBase DataEntryPanel
        {
            get
            {
                return dataEntryPanel;
            }
            set
            {
                if (dataEntryPanel == value)
                    return;
                dataEntryPanel = value;
            }
        }

        /// <summary>
        /// Only stores the four references, without validation; actions are not registered until
        /// RegisterActions is called.
        /// </summary>
        public RecordImageTaskController(RedActions actions, IModuleActivator activator, IRecordImageTasks imageControl,
            DataEntryPanelBase dataEntryPanel)
        {
            this.actions = actions;
            this.activator = activator;
            this.imageControl = imageControl;
            this.dataEntryPanel = dataEntryPanel;
        }

        /// <summary>
        /// A null result from the registry for this key and the current activator means the action
        /// is absent, and callers skip it.
        /// </summary>
        protected bool ActionExists(object key)
        {
            if (actions[key, activator] != null)
                return true;
            return false;
        }

        public void RegisterActions()
        {
            // This entry and RecordPhotos are registered with a null handler, and UpdateActions
            // only ever sets their Visible flag.
            actions.AddSupportedAction("ViewImageSubItems", null);
            actions.AddSupportedAction("ViewImageThumbnails", new ActionModuleHandler(DoViewImageThumbnails));
            actions.AddSupportedAction("ViewImageFilmStrip", new ActionModuleHandler(DoViewImageFilmStrip));
            actions.AddSupportedAction("ViewImageOnly", new ActionModuleHandler(DoViewImagePhotoShow));
            actions.AddSupportedAction("RecordPhotos", null);
            actions.AddSupportedAction("ImageImportFolder", new ActionModuleHandler(DoImportImageFolder));
            actions.AddSupportedAction("ImageImportFiles", new ActionModuleHandler(DoImportImageFiles));
            actions.AddSupportedAction("ImageCopyTo", new ActionModuleHandler(DoImageCopyTo));
            actions.AddSupportedAction("ImagePrintBestFit", new ActionModuleHandler(DoPrintBestFit));
            actions.AddSupportedAction("ImagePrintNative", new ActionModuleHandler(DoPrintNativeSize));
            actions.AddSupportedAction("ImagePrintContactSheet", new ActionModuleHandler(DoPrintContactSheet));
            actions.AddSupportedAction("ImageZoom", new ActionModuleHandler(DoImageZoom));
            actions.AddSupportedAction("ImageProperties", new ActionModuleHandler(DoImageProperties));
            actions.AddSupportedAction("ImageDeleteItems", new ActionModuleHandler(DoDeleteSelectedImages));
            actions.AddSupportedAction("ImageDockImageTab", new ActionModuleHandler(DoDockImageTab));
            actions.AddSupportedAction("ImageMoveUp", new ActionModuleHandler(DoImageMoveUp));
            actions.AddSupportedAction("ImageMoveTop", new ActionModuleHandler(DoImageMoveTop));
            actions.AddSupportedAction("ImageMoveDown", new ActionModuleHandler(DoImageMoveDown));
            actions.AddSupportedAction("ImageMoveBottom", new ActionModuleHandler(DoImageMoveBottom));
        }

        public void UpdateActions()
        {
            // Both handler-less entries are updated before the null return below, so they are
            // hidden when there is no image control rather than left in their previous state.
            if (ActionExists("ViewImageSubItems"))
                actions["ViewImageSubItems", Activator].Visible = (ImageControl != null);
            if (ActionExists("RecordPhotos"))
                actions["RecordPhotos", Activator].Visible = (ImageControl != null);
            if (ImageControl == null)
                return;
            // True as soon as ImageCount is 1, so a single image already counts; ImageCount 0
            // disables every action gated on this flag.
            bool moreThanOneImage = ImageControl.ImageCount > 0;
            bool imagesAreSelected = ImageControl.HasImagesSelected();
            bool oneImageSelected = ImageControl.HasOneImageSelected();
            bool selectedImageIsNotTop = ImageControl.SelectedImageIsNotTop();
            bool selectedImageIsNotBottom = ImageControl.SelectedImageIsNotBottom();
            // Needs both a panel and its TableModuleInfo; if either is null, the user is treated
            // as lacking Change rights, which disables import, copy and delete.
            bool userHasEditRights = (DataEntryPanel != null
                && DataEntryPanel.TableModuleInfo != null
                && DataEntryPanel.TableModuleInfo.HasRights(EDataAccessMode.Change));
            // An ImageViewer also receives the same three flags through its own UpdateActions;
            // other IRecordImageTasks implementations are affected only by the registry updates
            // below.
            if (ImageControl is ImageViewer)
                ((ImageViewer)ImageControl).UpdateActions(moreThanOneImage, imagesAreSelected, userHasEditRights);
            if (ActionExists("ImageZoom"))
                actions["ImageZoom", Activator].Enabled = moreThanOneImage && imagesAreSelected;
            if (ActionExists("ImageImportFiles"))
                actions["ImageImportFiles", Activator].Enabled = userHasEditRights;
            if (ActionExists("ImageImportFolder"))
                actions["ImageImportFolder", Activator].Enabled = userHasEditRights;
            if (ActionExists("ImageCopyTo"))
                actions["ImageCopyTo", Activator].Enabled = userHasEditRights && moreThanOneImage && imagesAreSelected;
            // Delete also needs the panel's image control to be visible. For example, 3 images
            // with a selection and edit rights still leave delete disabled while the control is
            // hidden.
            if (ActionExists("ImageDeleteItems"))
                actions["ImageDeleteItems", Activator].Enabled = userHasEditRights && moreThanOneImage
                    && dataEntryPanel.IsImageControlVisible && imagesAreSelected;
            if (ActionExists("ImagePrintBestFit"))
                actions["ImagePrintBestFit", Activator].Enabled = moreThanOneImage && imagesAreSelected;
            if (ActionExists("ImagePrintNative"))
                actions["ImagePrintNative", Activator].Enabled = moreThanOneImage && imagesAreSelected;
            if (ActionExists("ImageProperties"))
                actions["ImageProperties", Activator].Enabled = moreThanOneImage && imagesAreSelected;
            // View modes and docking are enabled whenever an image control exists, whatever the
            // count or selection.
            if (ActionExists("ViewImageFilmStrip"))
                actions["ViewImageFilmStrip", Activator].Enabled = true;
            if (ActionExists("ImagePrintContactSheet"))
                actions["ImagePrintContactSheet", Activator].Enabled = moreThanOneImage && imagesAreSelected;
            if (ActionExists("ViewImageThumbnails"))
                actions["ViewImageThumbnails", Activator].Enabled = true;
            if (ActionExists("ViewImageOnly"))
                actions["ViewImageOnly", Activator].Enabled = true;
            if (ActionExists("ImageDockImageTab"))
            {
                actions["ImageDockImageTab", Activator].Enabled = true;
                // The pressed state follows the panel's docking flag; without a panel, IsDown
                // keeps its last value.
                if (dataEntryPanel != null)
                    actions["ImageDockImageTab", Activator].IsDown = dataEntryPanel.IsImagesDocked;
            }
            // Up and Down need exactly one selected image, while Top and Bottom rely on the
            // control's position checks. For example, with 5 images and the top one selected,
            // MoveUp is enabled but MoveTop is disabled because SelectedImageIsNotTop is false.
            if (ActionExists("ImageMoveUp"))
                actions["ImageMoveUp", Activator].Enabled = moreThanOneImage && oneImageSelected;
            if (ActionExists("ImageMoveTop"))
                actions["ImageMoveTop", Activator].Enabled = moreThanOneImage && selectedImageIsNotTop;
            if (ActionExists("ImageMoveDown"))
                actions["ImageMoveDown", Activator].Enabled = moreThanOneImage && oneImageSelected;
            if (ActionExists("ImageMoveBottom"))
                actions["ImageMoveBottom", Activator].Enabled = moreThanOneImage && selectedImageIsNotBottom;
        }

        /// <summary>
        /// Brings the image tab forward first, so the view mode change happens on the visible tab.
        /// </summary>
        protected void DoViewImageThumbnails(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.ViewMode = ImageViewerViewMode.Thumbnails;
        }

        protected void DoViewImageFilmStrip(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.ViewMode = ImageViewerViewMode.FilmStrip;
        }

        protected void DoViewImagePhotoShow(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.ViewMode = ImageViewerViewMode.PhotoShow;
        }

        protected void DoImportImageFolder(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.ImportImageFolder();
        }

        protected void DoImportImageFiles(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.ImportImageFiles();
        }

        protected void DoImageCopyTo(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.CopySelectedImagesTo();
        }

        /// <summary>
        /// Unlike most handlers, the print handlers do not activate the image tab; they call the
        /// control directly.
        /// </summary>
        protected void DoPrintBestFit(object key, object sender, EventArgs e)
        {
            ImageControl.PrintBestFit();
        }

        protected void DoPrintNativeSize(object key, object sender, EventArgs e)
        {
            ImageControl.PrintNativeSize();
        }

        protected void DoPrintContactSheet(object key, object sender, EventArgs e)
        {
            ImageControl.PrintContactSheet();
        }

        protected void DoImageZoom(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.ZoomImage();
        }

        protected void DoImageProperties(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.ShowProperties();
        }

        /// <summary>
        /// Activates the tab before deleting; whether deletion is allowed at all is decided by the
        /// enabled state set in UpdateActions.
        /// </summary>
        protected void DoDeleteSelectedImages(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.DeleteSelectedItems();
        }

        /// <summary>
        /// Shared first step for most handlers; with no panel it does nothing, and the handler
        /// still goes on to call the image control.
        /// </summary>
        protected void ActivateImageTab()
        {
            // If the panel is known, then simply select the image tab
            if (DataEntryPanel != null)
                DataEntryPanel.ActivateImageTab();
        }

        protected void DoDockImageTab(object key, object sender, EventArgs e)
        {
            // Without a panel the docking action does nothing, and no state changes.
            if (dataEntryPanel != null)
            {
                // If this is a bar action, keep its pressed state consistent with the docking
                BarItemAction barItemAction = actions["ImageDockImageTab", Activator] as BarItemAction;
                // ToggleImageDocking returns the new docking state, which is used directly as
                // IsDown. For other action types the toggle still runs but its result is dropped
                // until UpdateActions reads IsImagesDocked.
                if (barItemAction != null)
                    barItemAction.IsDown = dataEntryPanel.ToggleImageDocking();
                else
                    dataEntryPanel.ToggleImageDocking();
            }
        }

        /// <summary>
        /// The move handlers activate the tab and then let the control reorder the images; when
        /// each is enabled depends on the selection checks in UpdateActions.
        /// </summary>
        protected void DoImageMoveUp(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.MoveImageUp();
        }

        protected void DoImageMoveTop(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.MoveImageTop();
        }

        protected void DoImageMoveDown(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.MoveImageDown();
        }

        protected void DoImageMoveBottom(object key, object sender, EventArgs e)
        {
            ActivateImageTab();
            ImageControl.MoveImageBottom();
        }
    }
}
