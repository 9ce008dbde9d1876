/*
 * Declares an event handler delegate with the standard sender and EventArgs signature.
 */
using System;
using System.Windows.Forms;

namespace Alvavik.WinUI.Layout
{
    public delegate void CellAddedEventHandler(object sender, EventArgs e);
}
