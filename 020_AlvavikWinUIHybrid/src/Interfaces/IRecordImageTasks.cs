using System;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Interfaces
{
    /// <summary>
    ///   Provides the basic functionality that is expected of any image panel that can act as
    ///   a viewer of images.
    /// </summary>
    public interface IRecordImageTasks
    {
        /// <summary>
        /// Number of images on the record.
        /// </summary>
        int ImageCount
        {
            get;
        }

        /// <summary>
        /// Gets or sets the image viewer viewmode.
        /// </summary>
        ImageViewerViewMode ViewMode
        {
            get;
            set;
        }

        /// <summary>
        /// Loads the image with the given key.
        /// </summary>
        void LoadImageKey(string imageKeyToLoad);
        void CreateThumbnails();
        void ImportImageFolder();
        void ImportImageFiles();

        void DeleteSelectedItems();
        void ShowProperties();

        void CopySelectedImagesTo();

        void PrintBestFit();
        void PrintNativeSize();
        void ZoomImage();

        void PrintContactSheet();

        /// <summary>
        /// The checks below report whether a selection or move command can run.
        /// </summary>
        bool HasImagesSelected();
        bool HasOneImageSelected();
        /// <summary>
        /// Guards MoveImageTop and MoveImageUp; the bottom check guards MoveImageDown and
        /// MoveImageBottom.
        /// </summary>
        bool SelectedImageIsNotTop();
        bool SelectedImageIsNotBottom();

        void MoveImageTop();
        void MoveImageUp();
        void MoveImageDown();
        void MoveImageBottom();

        /// <summary>
        /// Raised when image data changes so listeners can refresh.
        /// </summary>
        event EventHandler ImageDataUpdated;

        /// <summary>
        /// Primary key of the first image.
        /// </summary>
        int FirstPrimaryKey
        {
            get;
        }
    }
}
