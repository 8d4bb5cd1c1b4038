/*
 * Builds a map from each process ID to one string naming the active Win32 services hosted in that
 * process. GetServiceGroups asks the service control manager how large a buffer it needs, then
 * fills that buffer with process-info entries. It groups the service names by process and converts
 * each group through DelegateCache's JoinGroupNames delegate. Any failure returns an empty map.
 * JoinServiceNames joins names with '+' up to a length cap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

internal static partial class ServiceEnumerator
{
	private const uint ScManagerEnumerateService = 0x0004;
	private const int ScEnumProcessInfo = 0;
	/// <summary>
	/// Combines the own-process (0x10) and shared-process (0x20) service types.
	/// </summary>
	private const uint ServiceWin32 = 0x30;
	private const uint ServiceActive = 0x1;
	private const int MaxAttempts = 3;
	private const int MaxJoinedLength = 480;

	[DllImport("advapi32.dll", EntryPoint = "OpenSCManagerW", CharSet = CharSet.Unicode, SetLastError = true)]
	private static extern nint OpenSCManager(string machineName, string databaseName, uint desiredAccess);

	[DllImport("advapi32.dll", EntryPoint = "CloseServiceHandle", SetLastError = true)]
	private static extern bool CloseServiceHandle(nint serviceHandle);

	[DllImport("advapi32.dll", EntryPoint = "EnumServicesStatusExW", CharSet = CharSet.Unicode, SetLastError = true)]
	private static extern bool EnumServicesStatusEx(nint scManager, int infoLevel, uint serviceType, uint serviceState, nint services, uint bufferSize, out uint bytesNeeded, out uint servicesReturned, ref uint resumeHandle, string groupName);

	private static readonly Regex NamePattern = new Regex(LookupTables2.GetString(1103029910), RegexOptions.Compiled | RegexOptions.CultureInvariant);

	/// <summary>
	/// Each name passes through SelectName and IsNonEmptyName, then duplicates are removed ignoring
	/// case, keeping the first spelling. The rest are sorted ordinally by their sort key. Joining
	/// stops at the first name that would push the length past 480, so later names are dropped even
	/// if they are shorter. For example, at length 478 a two-character name would need 481
	/// characters and ends the loop. A single first name over 480 characters gives an empty string.
	/// </summary>
	internal static string JoinServiceNames(IEnumerable<string> serviceNames)
	{
		IOrderedEnumerable<string> names = serviceNames
			.Select(DelegateCache.SelectNameFunc ??= new Func<string, string>(DelegateCache.Instance.SelectName))
			.Where(DelegateCache.NonEmptyNameFunc ??= new Func<string, bool>(DelegateCache.Instance.IsNonEmptyName))
			.Distinct(StringComparer.OrdinalIgnoreCase)
			.OrderBy(DelegateCache.SortNameFunc ??= new Func<string, string>(DelegateCache.Instance.GetSortKey), StringComparer.Ordinal);
		StringBuilder joined = new StringBuilder();
		foreach (string name in names)
		{
			int needed = joined.Length == 0 ? name.Length : name.Length + 1;
			if (joined.Length + needed > MaxJoinedLength)
			{
				break;
			}
			if (joined.Length > 0)
			{
				joined.Append('+');
			}
			joined.Append(name);
		}
		return joined.ToString();
	}

	internal static IReadOnlyDictionary<int, string> GetServiceGroups()
	{
		Dictionary<int, List<string>> namesByProcess = new Dictionary<int, List<string>>();
		nint scManager = OpenSCManager(null, null, ScManagerEnumerateService);
		if (scManager == IntPtr.Zero)
		{
			return new Dictionary<int, string>();
		}
		try
		{
			uint resumeHandle = 0;
			// This sizing call passes no buffer, and bufferSize receives the number of bytes
			// needed. Zero means there is nothing to read.
			EnumServicesStatusEx(scManager, ScEnumProcessInfo, ServiceWin32, ServiceActive, IntPtr.Zero, 0, out uint bufferSize, out _, ref resumeHandle, null);
			if (bufferSize == 0)
			{
				return new Dictionary<int, string>();
			}
			nint buffer = Marshal.AllocHGlobal((int)bufferSize);
			try
			{
				uint returned = 0;
				bool success = false;
				for (int attempt = 0; attempt < MaxAttempts && !success; attempt++)
				{
					// The resume handle is reset so that each attempt enumerates from the first
					// service again.
					resumeHandle = 0;
					success = EnumServicesStatusEx(scManager, ScEnumProcessInfo, ServiceWin32, ServiceActive, buffer, bufferSize, out uint needed, out returned, ref resumeHandle, null);
					// A failure that does not ask for more space is final. Otherwise the buffer
					// grows to the reported size, for at most three attempts.
					if (success || needed <= bufferSize)
					{
						break;
					}
					buffer = Marshal.ReAllocHGlobal(buffer, (nint)needed);
					bufferSize = needed;
				}
				if (!success)
				{
					return new Dictionary<int, string>();
				}
				int entrySize = Marshal.SizeOf<ServiceStatusEntry>();
				for (int index = 0; index < returned; index++)
				{
					ServiceStatusEntry entry = Marshal.PtrToStructure<ServiceStatusEntry>(buffer + index * entrySize);
					// Entries that report process ID 0 are skipped and appear in no group.
					if (entry.ProcessId == 0)
					{
						continue;
					}
					int processId = (int)entry.ProcessId;
					if (!namesByProcess.TryGetValue(processId, out List<string> names))
					{
						namesByProcess[processId] = names = new List<string>();
					}
					// The name pointers point into the buffer, so each string is copied out here
					// before the buffer is freed.
					names.Add(Marshal.PtrToStringUni(entry.ServiceName) ?? string.Empty);
				}
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
		}
		catch (Exception)
		{
			return new Dictionary<int, string>();
		}
		finally
		{
			// The manager handle is closed on every path, including the early empty returns.
			CloseServiceHandle(scManager);
		}
		return namesByProcess.ToDictionary(
			DelegateCache.GroupKeyFunc ??= new Func<KeyValuePair<int, List<string>>, int>(DelegateCache.Instance.GetGroupKey),
			DelegateCache.GroupNamesFunc ??= new Func<KeyValuePair<int, List<string>>, string>(DelegateCache.Instance.JoinGroupNames));
	}

	[Serializable]
	private sealed partial class DelegateCache
	{
		/// <summary>
		/// Each Func field is created by ??= on first use and reused afterwards. Concurrent first
		/// calls may each build one, but all are bound to this same instance and method.
		/// </summary>
		public static readonly DelegateCache Instance = new DelegateCache();

		public static Func<string, string> SelectNameFunc;

		public static Func<string, bool> NonEmptyNameFunc;

		public static Func<string, string> SortNameFunc;

		public static Func<KeyValuePair<int, List<string>>, int> GroupKeyFunc;

		public static Func<KeyValuePair<int, List<string>>, string> GroupNamesFunc;
	}

	/// <summary>
	/// Sequential layout must match the native process-info entry: two string pointers, then the
	/// status fields in this exact order.
	/// </summary>
	private struct ServiceStatusEntry
	{
		public nint ServiceName;
		public nint DisplayName;
		public uint ServiceType;
		public uint CurrentState;
		public uint ControlsAccepted;
		public uint Win32ExitCode;
		public uint ServiceExitCode;
		public uint CheckPoint;
		public uint WaitHint;
		public uint ProcessId;
		public uint ServiceFlags;
	}
}
