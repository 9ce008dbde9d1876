#pragma warning disable 108,114
using Alvavik.WinUI;
using Alvavik.WinUI.VB;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
 
namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// List view of pictures that reorders its own items by drag and accepts dropped files. The
    /// file drop path goes through dropData, and reorder drags are told apart from file drags by a
    /// string marker.
    /// </summary>
    public class ImageListViewReorder : RedPhotoListView
    {
    #region "Constants"

        /// <summary>
        /// Marker carried as the drag payload by OnItemDrag. The drag handlers treat text data
        /// equal to this string as an internal reorder.
        /// </summary>
        private const string REORDER = "Reorder";

    #endregion

    #region "Members"
        private bool allowRowReorder = true;
    #endregion

    #region "Constructors"

    /// <summary>
    /// Initializes a new instance of the <see cref="ImageListViewReorder" /> class.
    /// </summary>
    public ImageListViewReorder()
    {
        // Going through the property also sets AllowDrop, so the control accepts drops from the
        // start.
        AllowRowReorder = true;
    }
    #endregion

    #region "Override properties"

        /// <summary>
        /// Gets or sets a value indicating whether [allow row reorder].
        /// </summary>
        /// <value><c>true</c> if [allow row reorder]; otherwise, <c>false</c>.</value>
        public bool AllowRowReorder
        {
            get
            {
                return allowRowReorder;
            }
            set
            {
                allowRowReorder = value;
                // AllowDrop follows this flag. Turning reorder off therefore also stops the
                // control from accepting dropped files.
                base.AllowDrop = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the sorting.
        /// </summary>
        /// <value>The sorting.</value>
        public new SortOrder Sorting
        {
            get { return SortOrder.None; }
            // Sorting is held at None so the order the user drags into is kept; any value assigned
            // is ignored.
            set { base.Sorting = SortOrder.None; }
        }


    #endregion

    #region "Events"

    /// <summary>
    /// Files the dropped.
    /// </summary>
    public event FilesDroppedEventHandlerDelegate FilesDropped = null;

    /// <summary>
    /// Occurs when [items moved].
    /// </summary>
    public event ItemsMovedEventHandlerDelegate ItemsMoved = null;

    #endregion

    #region "Functions"

        /// <summary>
        /// Occurs when [items moved].
        /// </summary>
        /// <param name="e">The <see cref="Alvavik.WinUI.VB.RedPhotoListViewMoveEventArgs"/> instance containing the event data.</param>
        protected void OnItemsMoved(RedPhotoListViewMoveEventArgs e)
        {
            if (this.ItemsMoved != null)
            {
                this.ItemsMoved(this, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="DragDrop" /> event.
        /// </summary>
        /// <param name="e">A <see cref="DragEventArgs" /> that contains the event data.</param>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);

            // REORDER.GetType() is typeof(string), so this reads the string payload. Only a
            // payload equal to the marker counts as a reorder; any other drop falls through to the
            // file drop path below.
            if (e.Data.GetDataPresent(DataFormats.Text) && ((string)e.Data.GetData(REORDER.GetType()) == REORDER))
            {
                if (!AllowRowReorder)
                {
                    return;
                }
                if (SelectedItems.Count == 0)
                {
                    return;
                }
                // Drag coordinates are in screen space and must be converted to client space
                // before hit testing.
                var cp = PointToClient(new Point(e.X, e.Y));
                var item = TryToGetItem(cp.X, cp.Y);
                if (item == null)
                {
                    return;
                }
                // Only the target index is reported. This control does not change Items here, so
                // the ItemsMoved listener has to move the selected items itself.
                int index = item.Index;
                var ea = new RedPhotoListViewMoveEventArgs(index);
                OnItemsMoved(ea);
                return;
            }

            // A left-button drop copies by default. A right-button drop asks the user, with Move
            // switched off in the menu, and any answer other than Copy drops nothing.
            DragDropEffects dropEffect = DragDropEffects.Copy;

            if (this.dropData.MouseButtons == MouseButtons.Right)
            {
                DropContextMenu dcm = new DropContextMenu();
                dcm.EnableMove = false;
                dropEffect = dcm.Display(this);
            }
            if (dropEffect == DragDropEffects.Copy)
            {
                string[] result = dropData.Drop(e);
                // A null or empty result means no files were taken, so FilesDropped is not raised.
                if ((result != null))
                if (result.Length > 0)
                {
                    if ((this.FilesDropped != null))
                    {
                        this.FilesDropped(this, new FilesDroppedEventArgs(result));
                    }
                }
            }
        }

        /// <summary>
        /// Tries to get item.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns>ListViewItem</returns>
        public ListViewItem TryToGetItem(int x, int y)
        {
            var item = GetItemAt(x, y);
            if (item != null)
            {
                return item;
            }

            // this method may be called before we have been displayed (ie while was call in dock panel designer) and thuds DeviceDependantDisplayHorizontalScaleFactor will be zero
            // so we check the 20th pixel to the right of our position. 
            item = GetItemAt(x + 20, y);
            if (item != null)
            {
                return item;
            }

            return null;
        }

        /// <summary>
        /// News the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        protected ListViewItem NewItem(ListViewItem item)
        {
            // Only Text and Tag are carried over; the image index, subitems and selection state
            // are not.
            var v = new ListViewItem 
            {
                Text = item.Text,
                Tag = item.Tag,
            };
            return v;
        }

        /// <summary>
        /// Raises the <see cref="DragOver" /> event.
        /// </summary>
        /// <param name="e">A <see cref="DragEventArgs" />   that contains the event data.</param>
        protected override void OnDragOver(DragEventArgs e)
        {
            
            // Text data that is not the marker is handled like an external drop and is passed to
            // dropData.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                if ((string)e.Data.GetData(REORDER.GetType()) == REORDER)
                {
                    if (!AllowRowReorder)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                    if (!e.Data.GetDataPresent(DataFormats.Text))
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                    var cp = PointToClient(new Point(e.X, e.Y));
                    var item = TryToGetItem(cp.X, cp.Y);
                    if (item == null)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                    // Hovering over an item that is part of the dragged selection shows no-drop,
                    // so the selection cannot be dropped onto itself. The item is still scrolled
                    // into view.
                    foreach (ListViewItem v in SelectedItems)
                    {
                        if (v.Index == item.Index)
                        {
                            e.Effect = DragDropEffects.None;
                            item.EnsureVisible();
                            return;
                        }
                    }
                    base.OnDragOver(e);
                    var sTest = (String)e.Data.GetData(REORDER.GetType());
                    
                    if (sTest.CompareTo(REORDER) == 0)
                    {
                        e.Effect = DragDropEffects.Move;
                        // Scrolling the hovered item into view lets a drag reach items outside the
                        // visible area.
                        item.EnsureVisible();
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    dropData.Over(e);
                }
            }
                
            else
            {
                dropData.Over(e);
            }
        base.OnDragOver(e);

        }

        /// <summary>
        /// Raises the <see cref="DragLeave" /> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs" /> that contains the event data.</param>
        protected override void OnDragLeave(EventArgs e)
        {
            // dropData is told the drag has left so it can drop whatever state it holds for the
            // current drag.
            dropData.Leave();
            base.OnDragLeave(e);
        }

        /// <summary>
        /// Raises the <see cref="DragEnter" /> event.
        /// </summary>
        /// <param name="e">A <see cref="DragEventArgs" />  that contains the event data.</param>
        protected override void OnDragEnter(DragEventArgs e)
        {
            // base.OnDragEnter runs only for text data; other drags go only to dropData.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                if ((string)e.Data.GetData(REORDER.GetType()) == REORDER)
                {
                    if (!AllowRowReorder)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                
                    if (!e.Data.GetDataPresent(DataFormats.Text))
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                    
                    var cp = (string)e.Data.GetData(REORDER.GetType());
                    if (cp.CompareTo(REORDER) == 0)
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    dropData.Enter(e);
                }
                base.OnDragEnter(e);
            }
            else
            {
                dropData.Enter(e);
            }
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            // When reorder is off, item drags start nothing, so no marker ever reaches the drop
            // handlers.
            if (!AllowRowReorder)
            {
                return;
            }
            // DoDragDrop does not return until the drag ends. The marker string is the payload the
            // handlers above test for.
            DoDragDrop(REORDER, DragDropEffects.Move);
        }

        #endregion

    #region "MoveImages-methods"
        /// <summary>
        /// Determines whether [can move next].
        /// </summary>
        /// <returns></returns>
        public bool CanMoveNext()
        {
            if (Items.Count == 0)
            {
                return false;
            }
            // Only the first selected index is checked. With several items selected, the answer
            // depends on the first one alone.
            if (SelectedIndices.Count > 0)
            {
                if (SelectedIndices[0] < (Items.Count - 1))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether [can move previous].
        /// </summary>
        /// <returns></returns>
        public bool CanMovePrev()
        {
            if (Items.Count == 0)
            {
                return false;
            }
            if (SelectedIndices.Count > 0)
            {
                if (SelectedIndices[0] > 0)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Determines whether [can move top].
        /// </summary>
        /// <returns></returns>
        public bool CanMoveTop()
        {
            if (Items.Count == 0)
            {
                return false;
            }
            // False only when exactly one item is selected and it is the first. With no selection,
            // or with several items selected, this returns true while the list has items.
            if ((SelectedIndices.Count == 1) && (SelectedIndices[0] == 0))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Determines whether [can move bottom].
        /// </summary>
        /// <returns></returns>
        public bool CanMoveBottom()
        {
            if (Items.Count == 0)
            {
                return false;
            }
            // False only when exactly one item is selected and it is the last. With no selection
            // this still returns true for a non-empty list.
            if ((SelectedIndices.Count == 1) && (SelectedIndices[0] == (Items.Count - 1)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Determines whether [can move image to top].
        /// </summary>
        /// <returns></returns>
        public bool CanMoveImageToTop()
        {
            if (Items.Count == 0)
            {
                return false;
            }
            // Same rule as CanMoveTop.
            if ((SelectedIndices.Count == 1) && (SelectedIndices[0] == 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Determines whether [can move image up].
        /// </summary>
        /// <returns></returns>
        public bool CanMoveImageUp()
        {
            if (Items.Count == 0)
            {
                return false;
            }
            // Same rule as CanMoveTop. With one item selected anywhere but first, this returns
            // true.
            if ((SelectedIndices.Count == 1) && (SelectedIndices[0] == 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Determines whether [can move image down].
        /// </summary>
        /// <returns></returns>
        public bool CanMoveImageDown()
        {
            if (Items.Count == 0)
            {
                return false;
            }
            // Same rule as CanMoveBottom.
            if ((SelectedIndices.Count == 1) && (SelectedIndices[0] == (Items.Count - 1)))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Determines whether [can move image to bottom].
        /// </summary>
        /// <returns></returns>
        public bool CanMoveImageToBottom()
        {
            if (Items.Count == 0)
            {
                return false;
            }
            // Same rule as CanMoveBottom.
            if ((SelectedIndices.Count == 1) && (SelectedIndices[0] == (Items.Count - 1)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves the next.
        /// </summary>
        public void MoveNext()
        {
            int index = 0;

            // With a selection, this steps from the first selected item. With none, it selects the
            // first item. At the last item nothing changes. Example: selection {2,5} in 6 items
            // leaves only item 3 selected.
            if (SelectedIndices.Count > 0)
            {
                index = SelectedIndices[0];
                
                if (index < (Items.Count - 1))
                {
                    // Clearing first leaves exactly one item selected after the step.
                    SelectedItems.Clear();
                    Items[index + 1].Selected = true;
                }
            }
            else if (Items.Count > 0)
            {
                Items[0].Selected = true;
            }
        }
      
        /// <summary>
        /// Moves the previous.
        /// </summary>
        public void MovePrev()
        {
            int index = 0;
            // Unlike MoveNext, this does nothing when nothing is selected, and nothing at the
            // first item.
            if (SelectedIndices.Count > 0)
            {
                index = SelectedIndices[0];
                    
                if (index > 0)
                {
                    SelectedItems.Clear();
                    Items[index - 1].Selected = true;
                }
            }
        }
      
        /// <summary>
        /// Moves the top.
        /// </summary>
        public void MoveTop()
        {
            // An empty list is left untouched; otherwise the selection collapses to the first item
            // only.
            if (Items.Count > 0)
            {
                SelectedItems.Clear();
                Items[0].Selected = true;
            }
        }
      
        /// <summary>
        /// Moves the bottom.
        /// </summary>
        public void MoveBottom()
        {
            // The selection collapses to the single last item; an empty list is left untouched.
            if (Items.Count > 0)
            {
                SelectedItems.Clear();
                Items[Items.Count - 1].Selected = true;
            }
        }
        #endregion
    }

    /// <summary> Provides data for the ItemsMoved events.
    /// </summary>
    public class RedPhotoListViewMoveEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the new index.
        /// </summary>
        public int NewIndex;
        /// <summary>
        /// Initializes a new instance of the <see cref="RedPhotoListViewMoveEventArgs" /> class.
        /// </summary>
        /// <param name="newIndex">New index.</param>
        public RedPhotoListViewMoveEventArgs(int newIndex)
        {
            NewIndex = newIndex;
        }
    }
}
