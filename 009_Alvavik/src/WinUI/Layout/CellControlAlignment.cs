/*
 * Lists six cell anchor positions, top, middle or bottom, each on the left or right.
 */
namespace Alvavik.WinUI.Layout
{
    public enum CellControlAlignment
    {
        TopLeft,
        TopRight,
        MiddleLeft,
        MiddleRight,
        BottomLeft,
        BottomRight
    }
}
