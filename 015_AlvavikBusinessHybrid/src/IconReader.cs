using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Alvavik.BusinessHybrid
{

	/// <summary>
	/// Provides access to the icons associated with files and help in associating icons with
	/// other types of actions, such as folders.
	/// </summary>
	public class IconReader
	{
		/// <summary>
		/// Options to specify the size of icons to return.
		/// </summary>
		public enum IconSize 
		{
			/// <summary>
			/// Specify large icon - 32 pixels by 32 pixels.
			/// </summary>
			Large = 0, 
			/// <summary>
			/// Specify small icon - 16 pixels by 16 pixels.
			/// </summary>
			Small = Shell32.SHGFI_SMALLICON
		}
		/// <summary>
		/// Options to specify whether folders should be in the open or closed state.
		/// </summary>
		public enum FolderType 
		{
			/// <summary>
			/// Specify open folder.
			/// </summary>
			Open = 0, 
			/// <summary>
			/// Specify closed folder.
			/// </summary>
			Closed = 1
		}

		/// <summary>
		/// Returns an icon for a given file - indicated by the name parameter.
		/// </summary>
		/// <param name="name">Pathname for file.</param>
		/// <param name="size">Large or small</param>
		/// <param name="linkOverlay">Whether to include the link icon</param>
		/// <returns>System.Drawing.Icon</returns>
		public static Icon GetFileIcon(string name, IconSize size, 
			bool linkOverlay)
		{
			// SHGFI_USEFILEATTRIBUTES makes the shell pick the icon from the name and the
			// normal-file attribute only, so the file named need not exist on disk.
			Shell32.SHFILEINFO shfi = new Shell32.SHFILEINFO();
			uint flags = (uint)(Shell32.SHGFI_ICON | Shell32.SHGFI_USEFILEATTRIBUTES);

			// Flags are combined with += rather than |, which gives the same value only while each
			// flag bit is added once.
			if (linkOverlay)
				flags += Shell32.SHGFI_LINKOVERLAY;

			/* Check the size specified for return. */
			if (IconSize.Small == size)    
				flags += Shell32.SHGFI_SMALLICON; 
			else
				flags += Shell32.SHGFI_LARGEICON; 

			// The return value of SHGetFileInfo is not checked; if no icon is found, hIcon stays
			// zero and Icon.FromHandle receives a zero handle.
			Shell32.SHGetFileInfo(name,  Shell32.FILE_ATTRIBUTE_NORMAL, ref shfi, 
				(uint)Marshal.SizeOf(shfi), flags);

			// Copy (clone) the returned icon to a new object, thus allowing us to clean-up properly
			Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
			// The clone owns its own copy of the icon, so the shell handle can be destroyed here
			// while the returned Icon stays usable.
			User32.DestroyIcon(shfi.hIcon);		// Cleanup
			return icon;
		}

		/// <summary>
		/// Used to access system folder icons.
		/// </summary>
		/// <param name="size">Specify large or small icons.</param>
		/// <param name="folderType">Specify open or closed FolderType.</param>
		/// <returns>System.Drawing.Icon</returns>
		public static Icon GetFolderIcon(IconSize size, FolderType folderType)
		{
			uint flags = Shell32.SHGFI_ICON | Shell32.SHGFI_USEFILEATTRIBUTES;

			if (FolderType.Open == folderType)
				flags += Shell32.SHGFI_OPENICON;

			if (IconSize.Small == size)    
				flags += Shell32.SHGFI_SMALLICON;
			else
				flags += Shell32.SHGFI_LARGEICON; 	


			// Get the folder icon
			Shell32.SHFILEINFO shfi = new Shell32.SHFILEINFO();
			// A null path together with the directory attribute and SHGFI_USEFILEATTRIBUTES asks
			// for the generic folder icon rather than the icon of any real folder.
			Shell32.SHGetFileInfo(null, Shell32.FILE_ATTRIBUTE_DIRECTORY, ref shfi, (uint)Marshal.SizeOf(shfi), flags);

			Icon.FromHandle(shfi.hIcon);	// Load the icon from an HICON handle

			// Now clone the icon, so that it can be successfully stored in an ImageList
			Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();

			// The clone was made before this call, so destroying the shell handle leaves the
			// returned icon intact.
			User32.DestroyIcon(shfi.hIcon);		// Cleanup

			return icon;
		}
	}

	#region User32 class

	/// <summary>
	/// Provides access to function required to delete handle.
	/// </summary>
	public class User32
	{
		/// <summary>
		/// Provides access to function required to delete handle.
		/// </summary>
		/// <param name="hIcon"></param>
		/// <returns></returns>
		[DllImport("User32.dll")]
		public static extern int DestroyIcon(IntPtr hIcon);
	}
	#endregion
}
