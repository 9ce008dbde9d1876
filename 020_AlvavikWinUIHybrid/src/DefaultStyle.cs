/*
 * Supplies shared appearance defaults for the editors: fixed label colors, the Verdana font
 * family, and two lazily built DevExpress StyleControllers with a 9-point Verdana font. Each
 * controller is cached in a static field, so every caller gets the same instance and an appearance
 * change made through it reaches all controls using it.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid 
{   public class DefaultStyle 
    {
        // style and color definitions for general purposes
        private static StyleController styleControllerEdit;
        /// <summary>
        /// Both fields stay null until their accessor first runs.
        /// </summary>
        private static StyleController styleEditGridButtons;
        // end general

        public static Color DefaultLabelColor
        {
            get
            {
                return System.Drawing.Color.Black;
            }
        }

        public static Color DefaultSearchLabelColor
        {
            get
            {
                return System.Drawing.Color.MediumBlue;
            }
        }

        /// <summary>
        /// A new FontFamily is created on every call.
        /// </summary>
        public static FontFamily DefaultFontFamily()
        {
            return (new FontFamily("Verdana"));
        }

        public DefaultStyle()
        {

        }

        public static StyleController StyleControllerEdit() // for General purpose
        {
            if (styleControllerEdit == null)
            {
                styleControllerEdit = new StyleController();

                // The size 9 is in points, the Font constructor's default unit.
                styleControllerEdit.Appearance.Font = new Font(DefaultFontFamily().Name, 9);
                return styleControllerEdit;
            }
            else
            {
                return styleControllerEdit;
            }
        }

        /// <summary>
        /// This controller is set up like StyleControllerEdit but is a separate instance, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public static StyleController StyleEditGridButtons() // for General purpose
        {
            if (styleEditGridButtons == null)
            {
                styleEditGridButtons = new StyleController();
                styleEditGridButtons.Appearance.Font = new Font(DefaultFontFamily().Name, 9);
                return styleEditGridButtons;
            }
            else
            {
                return styleEditGridButtons;
            }
        }
    }
}
