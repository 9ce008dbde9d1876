// Written from its caller (FormExplorer): lists the computers visible on the local network, for
// the explorer's folder tree. It asks Windows' NetServerEnum for workstations and servers; where
// that API is missing (not Windows) or fails, the list is empty.
// Namespace Alvavik.WinUIHybrid so FormExplorer (no using directives) finds it.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Alvavik.WinUIHybrid
{
	public class NetworkBrowser
	{
		private const int MAX_PREFERRED_LENGTH = -1;
		private const int SV_TYPE_WORKSTATION = 0x1;
		private const int SV_TYPE_SERVER = 0x2;
		private const int NERR_Success = 0;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct SERVER_INFO_100
		{
			public int sv100_platform_id;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string sv100_name;
		}

		[DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
		private static extern int NetServerEnum(string serverName, int level, out IntPtr bufPtr, int prefMaxLen,
			out int entriesRead, out int totalEntries, int serverType, string domain, IntPtr resumeHandle);

		[DllImport("netapi32.dll")]
		private static extern int NetApiBufferFree(IntPtr buffer);

		/// <summary>The names of the network's computers, or an empty list when none can be read.</summary>
		public ArrayList getNetworkComputers()
		{
			ArrayList computers = new ArrayList();
			IntPtr buffer = IntPtr.Zero;
			try
			{
				int entriesRead, totalEntries;
				int result = NetServerEnum(null, 100, out buffer, MAX_PREFERRED_LENGTH, out entriesRead, out totalEntries,
					SV_TYPE_WORKSTATION | SV_TYPE_SERVER, null, IntPtr.Zero);
				if (result == NERR_Success)
				{
					int size = Marshal.SizeOf(typeof(SERVER_INFO_100));
					for (int i = 0; i < entriesRead; i++)
					{
						IntPtr entry = new IntPtr(buffer.ToInt64() + (long)i * size);
						SERVER_INFO_100 info = (SERVER_INFO_100)Marshal.PtrToStructure(entry, typeof(SERVER_INFO_100));
						computers.Add(info.sv100_name);
					}
				}
			}
			catch (DllNotFoundException)
			{
			}
			catch (EntryPointNotFoundException)
			{
			}
			finally
			{
				if (buffer != IntPtr.Zero)
				{
					try { NetApiBufferFree(buffer); } catch (DllNotFoundException) { }
				}
			}
			return computers;
		}
	}
}
