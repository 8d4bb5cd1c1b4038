/*
 * Returns a process's creation time as a raw 64-bit FILETIME value. It returns null if the process
 * can't be opened for limited query, if the time query fails, or if the value isn't positive. The
 * handle is always closed.
 */
using System;
using System.Runtime.InteropServices;

internal static class ProcessCreationTimeNative
{
	private const uint ProcessQueryLimitedInformation = 0x1000;

	[DllImport("kernel32.dll", EntryPoint = "OpenProcess", SetLastError = true)]
	private static extern nint OpenProcess(uint desiredAccess, bool inheritHandle, int processId);

	[DllImport("kernel32.dll", EntryPoint = "GetProcessTimes", SetLastError = true)]
	private static extern bool GetProcessTimes(nint process, out FileTimeParts creationTime, out FileTimeParts exitTime, out FileTimeParts kernelTime, out FileTimeParts userTime);

	[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
	private static extern bool CloseHandle(nint handle);

	public static long? GetProcessCreationTime(int processId)
	{
		nint process = OpenProcess(ProcessQueryLimitedInformation, false, processId);
		if (process == IntPtr.Zero)
		{
			return null;
		}
		try
		{
			if (!GetProcessTimes(process, out FileTimeParts creationTime, out _, out _, out _))
			{
				return null;
			}
			long ticks = (long)creationTime.ToTicks();
			// A value with its top bit set becomes negative in the cast, so it is rejected here
			// too.
			if (ticks <= 0)
			{
				return null;
			}
			return ticks;
		}
		finally
		{
			CloseHandle(process);
		}
	}

	private struct FileTimeParts
	{
		public uint Low;
		public uint High;

		public ulong ToTicks()
		{
			// For example, High 1 and Low 2 combine to 4294967298.
			return (ulong)High << 32 | Low;
		}
	}
}
