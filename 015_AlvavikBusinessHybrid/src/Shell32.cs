using System;
using System.Runtime.InteropServices;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The shell function IconReader asks for the icon of a file or folder type, with its
	/// structure and flags (shell32.dll).
	/// </summary>
	public class Shell32
	{
		public const int MAX_PATH = 260;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct SHFILEINFO
		{
			public IntPtr hIcon;
			public int iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		}

		public const int SHGFI_ICON = 0x000000100;
		public const int SHGFI_LINKOVERLAY = 0x000008000;
		public const int SHGFI_LARGEICON = 0x000000000;
		public const int SHGFI_SMALLICON = 0x000000001;
		public const int SHGFI_OPENICON = 0x000000002;
		public const int SHGFI_USEFILEATTRIBUTES = 0x000000010;

		public const int FILE_ATTRIBUTE_DIRECTORY = 0x00000010;
		public const int FILE_ATTRIBUTE_NORMAL = 0x00000080;

		[DllImport("Shell32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);
	}
}
