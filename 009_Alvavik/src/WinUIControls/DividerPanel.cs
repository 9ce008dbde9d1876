using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIControls
{
    /// <summary>
    /// A panel that divides itself from its neighbour with a 3D etched line along one or more of
    /// its sides (BorderSide), as the forms use it for a header strip docked at the top.
    /// </summary>
    public class DividerPanel : Panel
    {
        private Border3DSide borderSide = Border3DSide.Bottom;

        public DividerPanel()
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The sides the divider line is drawn on.
        /// </summary>
        [DefaultValue(Border3DSide.Bottom)]
        public Border3DSide BorderSide
        {
            get { return borderSide; }
            set
            {
                borderSide = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, Border3DStyle.Etched, borderSide);
        }
    }
}
