// The photo list view and its drop helpers (namespace Alvavik.WinUI.VB): the project's own library
// Alvavik.WinUI.VB is not in the tree; written from its callers (ImageListViewReorder, ImageViewer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.WinUI.VB
{
    /// <summary>
    /// A list view of photo thumbnails; each item's Tag holds its RedPhoto.
    /// </summary>
    public class RedPhotoListView : ListView
    {
        /// <summary>Takes the files dropped from outside the control.</summary>
        protected DropData dropData = new DropData();

        public RedPhotoListView()
        {
            View = View.LargeIcon;
            LargeImageList = new ImageList();
            LargeImageList.ImageSize = new Size(RedPhoto.ThumbnailWidth > 256 ? 256 : RedPhoto.ThumbnailWidth,
                                                RedPhoto.ThumbnailHeight > 256 ? 256 : RedPhoto.ThumbnailHeight);
            LargeImageList.ColorDepth = ColorDepth.Depth24Bit;
        }

        /// <summary>
        /// Replaces the items with one thumbnail per photo, under the group albumName.
        /// </summary>
        public void SetThumbnails(string albumName, RedPhoto[] photos)
        {
            BeginUpdate();
            try
            {
                Items.Clear();
                Groups.Clear();
                LargeImageList.Images.Clear();
                ListViewGroup group = new ListViewGroup(albumName, albumName);
                Groups.Add(group);
                if (photos == null)
                    return;
                foreach (RedPhoto photo in photos)
                {
                    Bitmap thumb = null;
                    try { thumb = photo.GetThumbnail(); }
                    catch (Exception) { thumb = null; }
                    int imageIndex = -1;
                    if (thumb != null)
                    {
                        LargeImageList.Images.Add(thumb);
                        imageIndex = LargeImageList.Images.Count - 1;
                    }
                    ListViewItem item = new ListViewItem(photo.Title, imageIndex, group);
                    item.Tag = photo;
                    Items.Add(item);
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>
    /// Follows a drag of files from outside: the button that started it and the files it carries.
    /// </summary>
    public class DropData
    {
        private MouseButtons mouseButtons = MouseButtons.Left;

        /// <summary>The mouse button held when the drag entered.</summary>
        public MouseButtons MouseButtons { get { return mouseButtons; } }

        public void Enter(DragEventArgs e)
        {
            // Bit 2 of KeyState is the right mouse button.
            mouseButtons = (e.KeyState & 2) != 0 ? MouseButtons.Right : MouseButtons.Left;
            Over(e);
        }

        public void Over(DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        public void Leave()
        {
            mouseButtons = MouseButtons.Left;
        }

        /// <summary>
        /// The files of the drop (folders give the files they hold), or null when it carries none.
        /// </summary>
        public string[] Drop(DragEventArgs e)
        {
            string[] dropped = e.Data.GetData(DataFormats.FileDrop) as string[];
            mouseButtons = MouseButtons.Left;
            if (dropped == null)
                return null;
            List<string> files = new List<string>();
            foreach (string path in dropped)
            {
                if (Directory.Exists(path))
                    files.AddRange(Directory.GetFiles(path));
                else if (File.Exists(path))
                    files.Add(path);
            }
            return files.ToArray();
        }
    }

    /// <summary>
    /// The menu shown after a right-button drop: copy, move (when enabled) or cancel.
    /// </summary>
    public class DropContextMenu
    {
        public bool EnableMove = true;

        /// <summary>Shows the menu at the mouse and returns the effect picked (None when cancelled).</summary>
        public DragDropEffects Display(Control owner)
        {
            DragDropEffects result = DragDropEffects.None;
            using (ContextMenuStrip menu = new ContextMenuStrip())
            {
                menu.Items.Add("Copy here", null, delegate { result = DragDropEffects.Copy; });
                ToolStripItem move = menu.Items.Add("Move here", null, delegate { result = DragDropEffects.Move; });
                move.Enabled = EnableMove;
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add("Cancel");
                bool closed = false;
                menu.Closed += delegate { closed = true; };
                menu.Show(owner, owner.PointToClient(Control.MousePosition));
                while (!closed)
                    Application.DoEvents();
                Application.DoEvents();
            }
            return result;
        }
    }

    /// <summary>
    /// The files dropped on a photo list view.
    /// </summary>
    public class FilesDroppedEventArgs : EventArgs
    {
        private readonly string[] files;

        public FilesDroppedEventArgs(string[] files)
        {
            this.files = files;
        }

        public string[] GetFiles()
        {
            return files;
        }
    }

    /// <summary>
    /// A photo file.
    /// </summary>
    public class Photo
    {
        /// <summary>Writes the thumbnail of fileName into thumbnailFolder.</summary>
        public static bool CreateThumbnail(string fileName, string thumbnailFolder)
        {
            return RedPhoto.CreateThumbnail(fileName, thumbnailFolder, "");
        }
    }
}
