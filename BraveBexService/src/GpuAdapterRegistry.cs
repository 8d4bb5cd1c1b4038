/*
 * Maps a string adapter key to a cached pair holding the adapter name and a hybrid-GPU label.
 * GetAdapterNames parses the key into a (low, high) LUID pair and checks the shared concurrent
 * cache. On a miss it calls Refresh, which holds a lock and enumerates every adapter through the
 * D3DKMT exports of gdi32. This happens at most once per RefreshInterval of the replaceable clock.
 * Enumeration adds or overwrites cache entries but never removes any.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.InteropServices;

internal static partial class GpuAdapterRegistry
{
	private const int AdapterRegistryInfoSize = 2080;
	private const uint AdapterRegistryInfoType = 8;
	private const uint AdapterTypeInfoType = 15;
	private const uint HybridDiscreteFlag = 0x10;
	private const uint HybridIntegratedFlag = 0x20;
	/// <summary>
	/// Smallest gap allowed between two enumerations, counted in whatever units the clock delegate
	/// returns.
	/// </summary>
	private const long RefreshInterval = 30000;

	private static long nextRefresh;

	/// <summary>
	/// Counts how many enumerations have started. It is written only while refreshLock is held, but
	/// it is read without the lock.
	/// </summary>
	private static int refreshCount;

	[DllImport("gdi32.dll", EntryPoint = "D3DKMTEnumAdapters2")]
	private static extern int EnumAdapters(ref EnumAdaptersRequest request);

	[DllImport("gdi32.dll", EntryPoint = "D3DKMTQueryAdapterInfo")]
	private static extern int QueryAdapterInfo(ref QueryAdapterInfoRequest request);

	[DllImport("gdi32.dll", EntryPoint = "D3DKMTCloseAdapter")]
	private static extern int CloseAdapter(ref CloseAdapterRequest request);

	private static readonly ConcurrentDictionary<(uint, int), (string, string)> adapters = new ConcurrentDictionary<(uint, int), (string, string)>();

	private static readonly object refreshLock = new object();

	private static Func<long> clock = new Func<long>(ClockHolder.Default.ReadTicks);

	internal static Func<long> GetClockSource()
	{
		return clock;
	}

	internal static void SetClockSource(Func<long> clockSource)
	{
		clock = clockSource;
	}

	internal static int GetRefreshCount()
	{
		return refreshCount;
	}

	private static void SetRefreshCount(int count)
	{
		refreshCount = count;
	}

	internal static void ResetRefreshWindow()
	{
		lock (refreshLock)
		{
			nextRefresh = 0;
		}
	}

	/// <summary>
	/// The key needs at least three parts separated by underscores, and the first part must match
	/// the expected value. Parts two and three are parsed as hex after a fixed substring is
	/// stripped from them. Part three becomes the low half and part two the high half, so parts 1A
	/// and 2B give (0x2B, 0x1A). A high value above int.MaxValue wraps to a negative number.
	/// </summary>
	internal static (uint, int)? ParseAdapterKey(string key)
	{
		string[] parts = key.Split('_', StringSplitOptions.None);
		if (parts.Length < 3 || parts[0] != LookupTables2.GetString(1103047821))
		{
			return null;
		}
		if (!uint.TryParse(parts[1].Replace(LookupTables2.GetString(1103052023), string.Empty), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint highPart))
		{
			return null;
		}
		if (!uint.TryParse(parts[2].Replace(LookupTables2.GetString(1103052023), string.Empty), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint lowPart))
		{
			return null;
		}
		return (lowPart, (int)highPart);
	}

	internal static string DescribeAdapterType(uint adapterType)
	{
		// The discrete bit is tested first, so a type with both hybrid bits set gets the discrete
		// label. A type with neither bit set gets an empty string.
		if ((adapterType & HybridDiscreteFlag) != 0)
		{
			return LookupTables2.GetString(1103047849);
		}
		if ((adapterType & HybridIntegratedFlag) != 0)
		{
			return LookupTables2.GetString(1103047832);
		}
		return string.Empty;
	}

	internal static (string, string) GetAdapterNames(string key)
	{
		(uint, int)? parsed = ParseAdapterKey(key);
		if (!parsed.HasValue)
		{
			return (string.Empty, string.Empty);
		}
		(uint, int) luid = parsed.Value;
		if (adapters.TryGetValue(luid, out (string, string) names))
		{
			return names;
		}
		// A key that is still missing after this call yields an empty pair. That includes a key
		// that misses while the refresh window is still closed.
		Refresh();
		if (!adapters.TryGetValue(luid, out names))
		{
			return (string.Empty, string.Empty);
		}
		return names;
	}

	private static void Refresh()
	{
		lock (refreshLock)
		{
			long now = GetClockSource().Invoke();
			if (now < nextRefresh)
			{
				return;
			}
			// The window moves forward before enumeration starts, so a failed or empty enumeration
			// still blocks retries until the interval has passed. ResetRefreshWindow sets it back
			// to zero to allow an immediate retry.
			nextRefresh = now + RefreshInterval;
			SetRefreshCount(GetRefreshCount() + 1);
			EnumerateAdapters();
		}
	}

	private static void EnumerateAdapters()
	{
		// Every exception is swallowed, so callers just get empty names.
		try
		{
			EnumAdaptersRequest request = default;
			// The first call passes no buffer and only learns the adapter count. If the call fails
			// or reports zero adapters, the cache is left unchanged.
			if (EnumAdapters(ref request) != 0 || request.Count == 0)
			{
				return;
			}
			int entrySize = Marshal.SizeOf<AdapterEntry>();
			nint buffer = Marshal.AllocHGlobal(entrySize * (int)request.Count);
			try
			{
				request.Buffer = buffer;
				if (EnumAdapters(ref request) != 0)
				{
					return;
				}
				for (int index = 0; index < request.Count; index++)
				{
					AdapterEntry entry = Marshal.PtrToStructure<AdapterEntry>(buffer + index * entrySize);
					// Entries are keyed exactly as ParseAdapterKey returns them. Each adapter
					// handle is closed right after its two queries.
					adapters[(entry.AdapterLuid.LowPart, entry.AdapterLuid.HighPart)] = (QueryAdapterName(entry.AdapterPointer), DescribeAdapterType(QueryAdapterType(entry.AdapterPointer)));
					CloseAdapterRequest close = new CloseAdapterRequest { Handle = entry.AdapterPointer };
					CloseAdapter(ref close);
				}
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
		}
		catch (Exception)
		{
		}
	}

	private static string QueryAdapterName(uint adapter)
	{
		nint data = Marshal.AllocHGlobal(AdapterRegistryInfoSize);
		try
		{
			QueryAdapterInfoRequest request = new QueryAdapterInfoRequest { Handle = adapter, InfoType = AdapterRegistryInfoType, Data = data, DataSize = AdapterRegistryInfoSize };
			if (QueryAdapterInfo(ref request) != 0)
			{
				return string.Empty;
			}
			// The buffer is read as a null-terminated UTF-16 string. A failed query yields an
			// empty name.
			return Marshal.PtrToStringUni(data) ?? string.Empty;
		}
		finally
		{
			Marshal.FreeHGlobal(data);
		}
	}

	private static uint QueryAdapterType(uint adapter)
	{
		nint data = Marshal.AllocHGlobal(4);
		try
		{
			QueryAdapterInfoRequest request = new QueryAdapterInfoRequest { Handle = adapter, InfoType = AdapterTypeInfoType, Data = data, DataSize = 4 };
			// A failed query returns 0, which DescribeAdapterType turns into an empty label.
			return (uint)(QueryAdapterInfo(ref request) == 0 ? Marshal.ReadInt32(data) : 0);
		}
		finally
		{
			Marshal.FreeHGlobal(data);
		}
	}

	[Serializable]
	private sealed partial class ClockHolder
	{
		public static readonly ClockHolder Default = new ClockHolder();
	}

	private struct EnumAdaptersRequest
	{
		public uint Count;
		public nint Buffer;
	}

	internal struct Luid
	{
		public uint LowPart;
		public int HighPart;
	}

	internal struct AdapterEntry
	{
		public uint AdapterPointer;
		public Luid AdapterLuid;
		public uint NumOfSources;
		public int Flags;
	}

	private struct CloseAdapterRequest
	{
		public uint Handle;
	}

	internal struct QueryAdapterInfoRequest
	{
		public uint Handle;
		public uint InfoType;
		public nint Data;
		public uint DataSize;
	}
}
