/*
 * Hands out glyph images from two image lists loaded from resources, a small set and a large set,
 * by index or by enum value. GetImage picks the list from the requested size and returns null for
 * negative or out-of-range indexes, so callers must handle a missing glyph. GetImageIndex turns a
 * field type into a fixed index, or -1 if the type is not mapped, and GetImage then returns null
 * for it. A third list is built from the small images the first time it is read and is cached
 * after that.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.CommonHybrid;

#endregion

namespace Alvavik.WinUIHybrid
{
    public partial class GlyphImageLists : System.ComponentModel.Component
    {
        /// <summary>
        /// Cache for LargeImagesMadefromSmallImages. It stays null until that property is first
        /// read, and it keeps its images even if SmallImages is replaced later.
        /// </summary>
        private ImageList largeImagesMadefromSmallImages;

        #region editor code

        public System.Windows.Forms.ImageList SmallImages
        {
            get
            {
                return smallImages;
            }
            set
            {
                smallImages = value;
            }
        }

        public System.Windows.Forms.ImageList LargeImages
        {
            get
            {
                return largeImages;
            }
            set
            {
                largeImages = value;
            }
        }

        #endregion

        #region image lookup

        /// <summary>
        /// Enum values below zero return null at once. Other values go through the int overload, so
        /// the enum value must match a position in the chosen list.
        /// </summary>
        public Image GetImage(MainImageList imageIndex, GlyphImageSize size)
        {
            if ((int)imageIndex < 0)
            {
                return null;
            }
            return GetImage((int)imageIndex, size);
        }
        public Image GetImage(int imageIndex, GlyphImageSize size)
        {
            if (imageIndex < 0)
            {
                return null;
            }
            // Any size other than Large uses the small list. An index equal to Images.Count or
            // higher returns null instead of throwing.
            if (size == GlyphImageSize.Large)
            {
                if (imageIndex < largeImages.Images.Count)
                {
                    return largeImages.Images[imageIndex];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                if (imageIndex < smallImages.Images.Count)
                {
                    return smallImages.Images[imageIndex];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Maps each listed field type to a fixed slot from 58 to 68 in the image lists. Any other
        /// value yields -1, which GetImage treats as no image.
        /// </summary>
        public static int GetImageIndex(ERedFieldType redFieldType)
        {
            switch (redFieldType)
            {
                case ERedFieldType.C:
                    return 58;
                case ERedFieldType.D:
                    return 59;
                case ERedFieldType.DT:
                    return 60;
                case ERedFieldType.M:
                    return 61;
                case ERedFieldType.Q:
                    return 62;
                case ERedFieldType.T:
                    return 63;
                case ERedFieldType.I1:
                    return 64;
                case ERedFieldType.I2:
                    return 65;
                case ERedFieldType.I4:
                    return 66;
                case ERedFieldType.I5:
                    return 67;
                case ERedFieldType.I8:
                    return 68;
                default:
                    return -1;
            }
        }
        #endregion

        #region additional code

        public ImageList LargeImagesMadefromSmallImages
        {
            get
            {
                if (largeImagesMadefromSmallImages == null)
                    MakeLargeImagesFromSmallImages();
                return largeImagesMadefromSmallImages;
            }
        }

        /// <summary>
        /// Adding this component to the container means disposing the container also runs Dispose
        /// here, which disposes the components that own both image lists.
        /// </summary>
        public GlyphImageLists(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        public GlyphImageLists()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Copies every small image, in order, into a new list with a 24x24 size and magenta
        /// transparency, so its indexes line up with SmallImages. ImageList scales each added image
        /// to its ImageSize.
        /// </summary>
        void MakeLargeImagesFromSmallImages()
        {
            largeImagesMadefromSmallImages = new ImageList();
            largeImagesMadefromSmallImages.ImageSize = new Size(24, 24);
            largeImagesMadefromSmallImages.TransparentColor = Color.Magenta;
            foreach (Image image in this.SmallImages.Images)
                largeImagesMadefromSmallImages.Images.Add(image);
        }

        #endregion
    }
}
