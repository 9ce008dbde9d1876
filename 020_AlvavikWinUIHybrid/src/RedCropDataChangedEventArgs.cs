/*
 * Carries the sizes and crop rectangle of a crop change to event handlers as EventArgs; every
 * property is read-only and just returns its backing field.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Alvavik.WinUIHybrid
{
    public class RedCropDataChangedEventArgs : EventArgs
    {
        #region Fields

        private Size orgSize;
        private Size newSize;
        private Rectangle cropBounds;

        #endregion

        #region Properties

        public Size OrgSize
        {
            get { return this.orgSize; }
        }

        public Size NewSize
        {
            get { return this.newSize; }
        }

        /// <summary>
        /// Rectangle is a value type, so each read hands the handler its own copy of the crop
        /// bounds.
        /// </summary>
        public Rectangle CropBounds
        {
            get { return this.cropBounds; }
        }

        #endregion
    }
}
