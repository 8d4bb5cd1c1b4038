/*
 * Builds a list of kernel driver services with their file details, loaded size and signing data.
 * CollectDrivers reads driver services from the service controller and the registry. It adds
 * loaded sizes from a system module query, or from the spacing of driver base addresses when that
 * query fails. It then merges signing data from two WMI queries, matched on several name forms.
 * Last, it fills any signer or signed flag that is still empty by checking the driver file itself
 * through WinVerifyTrust, embedded certificates and catalog lookup. Most steps swallow their
 * exceptions, so a failing source leaves fields null and the run carries on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

public sealed partial class DriverInventory
{
	/// <summary>
	/// Scores how complete a record is by giving one point for each set field, so the result runs
	/// from 0 to 6, and a null record scores 0. For example, a record with only a date and a
	/// provider name scores 2. PickBestCertificate uses this score as its first sort key.
	/// </summary>
	internal static int CountPopulatedFields(CertificateInfo info)
	{
		if (info == null)
		{
			return 0;
		}
		int count = 0;
		if (info.DriverDate.HasValue)
		{
			count++;
		}
		if (!string.IsNullOrWhiteSpace(info.ProviderName))
		{
			count++;
		}
		if (!string.IsNullOrWhiteSpace(info.Signer))
		{
			count++;
		}
		if (info.IsSigned.HasValue)
		{
			count++;
		}
		if (!string.IsNullOrWhiteSpace(info.HardwareId))
		{
			count++;
		}
		if (!string.IsNullOrWhiteSpace(info.DeviceId))
		{
			count++;
		}
		return count;
	}

	/// <summary>
	/// First drops every entry that has neither HardwareId nor DeviceId; null entries go too,
	/// because both `?.` reads give null. It then prefers the highest field score, then the later
	/// DriverDate, with a missing date ranking as DateTime.MinValue, then the lowest HardwareId
	/// compared case-insensitively. For example, of two entries that both score 4, the one with the
	/// later date wins. An empty or fully filtered input gives null, and a null sequence throws.
	/// </summary>
	internal static CertificateInfo PickBestCertificate(IEnumerable<CertificateInfo> certificates)
	{
		return certificates.Where((CertificateInfo m) => m?.HardwareId != null || m?.DeviceId != null)
			.OrderByDescending(new Func<CertificateInfo, int>(CountPopulatedFields))
			.ThenByDescending((CertificateInfo m) => m?.DriverDate ?? DateTime.MinValue)
			.ThenBy((CertificateInfo m) => m?.HardwareId, StringComparer.OrdinalIgnoreCase)
			.FirstOrDefault();
	}

	public sealed partial class DriverRecord
	{
		private readonly string _name;

		private readonly string _serviceName;

		private readonly string _displayName;

		private readonly string _imagePath;

		private readonly ServiceStartMode _startMode;

		private readonly int _serviceType;

		private readonly string _group;

		private readonly ServiceControllerStatus _status;

		private readonly long? _fileSizeBytes;

		private readonly DateTime? _fileModifiedAt;

		private readonly string _fileVersion;

		private readonly string _fileDescription;

		private readonly string _productCompany;

		private readonly string _productName;

		/// <summary>
		/// Kilobytes. This is not readonly because CollectDrivers sets it after construction, and
		/// only when a positive size was found.
		/// </summary>
		private long? _loadedSizeKb;

		/// <summary>
		/// Set by ReadFileDetails. When true, ApplyMetadataFallback skips the record.
		/// </summary>
		private readonly bool _fileMissing;

		/// <summary>
		/// This field and the rest below are mutable. ApplyCatalogCertificates overwrites them, and
		/// ApplyMetadataFallback then fills the signer, the signed flag and the source where they
		/// are still empty.
		/// </summary>
		private DateTime? _driverDate;

		private string _providerName;

		private string _signer;

		private bool? _isSigned;

		/// <summary>
		/// A label naming where the signer and the signed flag came from. It stays null when no
		/// pass supplied either value.
		/// </summary>
		private string _signatureSource;

		private string _hardwareId;

		private string _deviceId;
	}

	public sealed partial class CertificateInfo
	{
		/// <summary>
		/// These six fields are exactly what CountPopulatedFields scores.
		/// </summary>
		private DateTime? _driverDate;

		private string _providerName;

		private string _signer;

		private bool? _isSigned;

		private string _hardwareId;

		private string _deviceId;
	}

	private sealed partial class ManufacturerRecord
	{
		/// <summary>
		/// Filled from the first WMI query and keyed by the same property as the device ID.
		/// ReadSignedDriverInfo uses these three values as extra lookup names.
		/// </summary>
		private readonly string _service;

		private readonly string _name;

		private readonly string _manufacturer;
	}

	internal sealed partial class DriverMetadata
	{
		/// <summary>
		/// Built by BuildDriverMetadata from the driver file itself, not from WMI.
		/// </summary>
		private readonly string _signer;

		private readonly bool? _isSigned;

		private readonly string _signatureSource;
	}

	/// <summary>
	/// Marshaled in declaration order into unmanaged memory, so field order and widths must stay as
	/// they are. StructSize must equal Marshal.SizeOf of this struct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct WinTrustFileInfo
	{
		public uint StructSize;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string FilePath;

		public IntPtr FileHandle;

		public IntPtr KnownSubject;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct CatalogInfo
	{
		public uint StructSize;

		/// <summary>
		/// The path is stored inline as 260 UTF-16 characters, so the struct carries its own fixed
		/// buffer for CryptCATCatalogInfoFromContext to fill.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string CatalogPath;
	}

	/// <summary>
	/// Sequential layout that WinVerifyTrust reads by position. VerifyFileTrust stores the
	/// file-info pointer in the field that follows UnionChoice.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	private struct WinTrustData
	{
		public uint StructSize;

		public IntPtr PolicyCallbackData;

		public IntPtr SipClientData;

		public UiChoiceMode UiChoice;

		public RevocationCheckMode RevocationChecks;

		public UnionChoiceMode UnionChoice;

		public IntPtr StateDataHandle;

		public StateActionMode StateAction;

		public IntPtr ReservedPointer;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string UrlReference;

		public ProviderFlagsMode ProviderFlags;

		public uint UiContext;
	}

	/// <summary>
	/// The action identifier passed to both WinVerifyTrust calls, the verify call and the close
	/// call.
	/// </summary>
	private static readonly Guid TrustActionId = new Guid(LookupTables2.doh(1103098186));

	public static List<DriverRecord> CollectDrivers()
	{
		List<DriverRecord> drivers = ReadDriverServices();
		Dictionary<string, long> usageData = ReadLoadedDriverSizes();
		foreach (DriverRecord driver in drivers)
		{
			// Loaded sizes are keyed case-insensitively by file base name, and driver.Name is the
			// sanitized service name, so only drivers whose service name matches their file name
			// get a size. Zero sizes are ignored.
			if (usageData.TryGetValue(driver.Name, out var usageKb) && usageKb > 0)
			{
				driver.LoadedSizeKb = usageKb;
			}
		}
		Dictionary<string, CertificateInfo> packageInfo = ReadSignedDriverInfo();
		// The WMI data is applied first and overwrites the six signing fields. The fallback below
		// then only fills gaps it left.
		ApplyCatalogCertificates(drivers, packageInfo);
		List<DriverRecord> list = drivers;
		ApplyMetadataFallback(list, BuildDriverMetadata);
		return drivers;
	}

	/// <summary>
	/// For each driver with a name or service name, gathers the dictionary entries for all its name
	/// candidates and applies the best one. When no candidate matches, the record is left
	/// untouched.
	/// </summary>
	internal static void ApplyCatalogCertificates(List<DriverRecord> drivers, Dictionary<string, CertificateInfo> certificates)
	{
		if (drivers == null || certificates == null || certificates.Count == 0)
		{
			return;
		}
		foreach (DriverRecord item in drivers)
		{
			if (!string.IsNullOrEmpty(item.Name) || !string.IsNullOrEmpty(item.ServiceName))
			{
				List<CertificateInfo> list = new List<CertificateInfo>();
				foreach (string candidate in GetNameCandidates(item))
				{
					if (certificates.TryGetValue(candidate, out var value) && value != null)
					{
						list.Add(value);
					}
				}
				CertificateInfo best = PickBestCertificate(list);
				if (best != null)
				{
					// All six fields are copied from the best entry, nulls included, so a sparse
					// entry can clear values the record already had.
					item.DriverDate = best.DriverDate;
					item.ProviderName = best.ProviderName;
					item.Signer = best.Signer;
					item.IsSigned = best.IsSigned;
					// The source label is set only when the entry actually carried signing data. A
					// match that supplied only a date or an ID leaves SignatureSource as it was.
					if (!string.IsNullOrWhiteSpace(best.Signer) || best.IsSigned.HasValue)
					{
						item.SignatureSource = LookupTables2.doh(1103057058);
					}
					item.HardwareId = best.HardwareId;
					item.DeviceId = best.DeviceId;
				}
			}
		}
	}

	/// <summary>
	/// Fills a missing signer or signed flag from metadataResolver. The resolver is called at most
	/// once per image path, compared case-insensitively, and its result is reused for every driver
	/// that shares the file.
	/// </summary>
	internal static void ApplyMetadataFallback(List<DriverRecord> drivers, Func<string, DriverMetadata> metadataResolver)
	{
		if (drivers == null || metadataResolver == null)
		{
			return;
		}
		Dictionary<string, DriverMetadata> dictionary = new Dictionary<string, DriverMetadata>(StringComparer.OrdinalIgnoreCase);
		foreach (DriverRecord item in drivers)
		{
			// Without a file there is nothing to inspect, so these records keep whatever the
			// catalog pass gave them.
			if (item.FileMissing || string.IsNullOrWhiteSpace(item.ImagePath))
			{
				continue;
			}
			bool missingSigner = string.IsNullOrWhiteSpace(item.Signer);
			bool? isSigned = item.IsSigned;
			bool missingSigned = !isSigned.HasValue;
			// Both values are already known, so the resolver is skipped and nothing is
			// overwritten.
			if (!missingSigner && !missingSigned)
			{
				continue;
			}
			if (!dictionary.TryGetValue(item.ImagePath, out var value))
			{
				value = metadataResolver(item.ImagePath);
				// Null results are cached too, so a file that yielded nothing is not checked again
				// for the next driver.
				dictionary[item.ImagePath] = value;
			}
			if (value != null)
			{
				bool updated = false;
				// Only empty fields are filled. A signer that came from the catalog pass is never
				// replaced.
				if (missingSigner && !string.IsNullOrWhiteSpace(value.Signer))
				{
					item.Signer = value.Signer;
					updated = true;
				}
				if (missingSigned)
				{
					isSigned = value.IsSigned;
					if (isSigned.HasValue)
					{
						item.IsSigned = value.IsSigned;
						updated = true;
					}
				}
				// The source is replaced only when this pass supplied a value, so a resolver
				// result with nothing new keeps the earlier label.
				if (updated)
				{
					item.SignatureSource = value.SignatureSource;
				}
			}
		}
	}

	/// <summary>
	/// Parses a WMI datetime string. Strings shorter than 14 characters are rejected before
	/// conversion, and any conversion error also gives null.
	/// </summary>
	internal static DateTime? ParseWmiDate(string value)
	{
		if (string.IsNullOrWhiteSpace(value) || value.Length < 14)
		{
			return null;
		}
		try
		{
			return ManagementDateTimeConverter.ToDateTime(value);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// WMI can return either a string array or a single string. For an array this returns the first
	/// element that is not blank, or null when there is none. For example, {" ", "abc"} gives
	/// "abc". A plain string comes back unchanged even when it is empty, and any other type gives
	/// null.
	/// </summary>
	internal static string FirstNonEmptyString(object value)
	{
		if (value is string[] array)
		{
			string[] array2 = array;
			foreach (string text in array2)
			{
				if (!string.IsNullOrWhiteSpace(text))
				{
					return text;
				}
			}
			return null;
		}
		return value as string;
	}

	/// <summary>
	/// Accepts a real bool or a string that bool.TryParse reads, which is case-insensitive and
	/// ignores surrounding whitespace. Anything else, null included, gives null so that the flag
	/// counts as unknown.
	/// </summary>
	internal static bool? ParseBoolean(object value)
	{
		switch (value)
		{
		case bool flag:
			return flag;
		case string text:
			if (bool.TryParse(text, out var result))
			{
				return result;
			}
			return null;
		default:
			return null;
		}
	}

	/// <summary>
	/// Returns null for non-string values and for blank strings, so callers can rely on null
	/// meaning "no value".
	/// </summary>
	private static string AsNonEmptyString(object value)
	{
		string text = value as string;
		if (!string.IsNullOrWhiteSpace(text))
		{
			return text;
		}
		return null;
	}

	/// <summary>
	/// Lists the five WinVerifyTrust results that count as a definite "not trusted".
	/// VerifyFileTrust treats every other nonzero result as unknown.
	/// </summary>
	private static bool IsUntrustedResult(uint result)
	{
		if (result != 2148204800u && result != 2148204545u && result != 2148204547u && result != 2148204548u)
		{
			return result == 2148081667u;
		}
		return true;
	}

	/// <summary>
	/// Returns true when WinVerifyTrust returns 0, false for the results IsUntrustedResult lists,
	/// and null for any other result or any exception. Revocation checks and UI are turned off.
	/// </summary>
	private static bool? VerifyFileTrust(string filePath)
	{
		IntPtr trustDataPtr = IntPtr.Zero;
		IntPtr fileInfoPtr = IntPtr.Zero;
		try
		{
			WinTrustFileInfo fileInfo = new WinTrustFileInfo
			{
				StructSize = (uint)Marshal.SizeOf<WinTrustFileInfo>(),
				FilePath = filePath,
				FileHandle = IntPtr.Zero,
				KnownSubject = IntPtr.Zero
			};
			// Both structures are copied to unmanaged memory, because the trust data holds a raw
			// pointer to the file info and that pointer must stay valid during both calls.
			fileInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf<WinTrustFileInfo>());
			Marshal.StructureToPtr(fileInfo, fileInfoPtr, fDeleteOld: false);
			WinTrustData trustData = new WinTrustData
			{
				StructSize = (uint)Marshal.SizeOf<WinTrustData>(),
				PolicyCallbackData = IntPtr.Zero,
				SipClientData = IntPtr.Zero,
				UiChoice = UiChoiceMode.None,
				RevocationChecks = RevocationCheckMode.None,
				UnionChoice = UnionChoiceMode.File,
				StateDataHandle = fileInfoPtr,
				StateAction = StateActionMode.Verify,
				ReservedPointer = IntPtr.Zero,
				UrlReference = null,
				ProviderFlags = ProviderFlagsMode.RevocationCheckNone,
				UiContext = 0u
			};
			trustDataPtr = Marshal.AllocHGlobal(Marshal.SizeOf<WinTrustData>());
			Marshal.StructureToPtr(trustData, trustDataPtr, fDeleteOld: false);
			uint result = WinVerifyTrust(IntPtr.Zero, TrustActionId, trustDataPtr);
			// Reads the structure back so that any values the first call wrote are kept, then
			// sends it again with the Close action so the verifier can release its state. The
			// verdict kept is the one from the first call.
			WinTrustData structure = Marshal.PtrToStructure<WinTrustData>(trustDataPtr);
			structure.StateAction = StateActionMode.Close;
			Marshal.StructureToPtr(structure, trustDataPtr, fDeleteOld: false);
			WinVerifyTrust(IntPtr.Zero, TrustActionId, trustDataPtr);
			if (result == 0)
			{
				return true;
			}
			if (IsUntrustedResult(result))
			{
				return false;
			}
			return null;
		}
		catch
		{
			return null;
		}
		finally
		{
			if (trustDataPtr != IntPtr.Zero)
			{
				// DestroyStructure frees the strings the marshaler allocated for the LPWStr fields
				// before the block itself is freed. Each pointer is cleaned up only if its
				// allocation happened before any failure.
				Marshal.DestroyStructure<WinTrustData>(trustDataPtr);
				Marshal.FreeHGlobal(trustDataPtr);
			}
			if (fileInfoPtr != IntPtr.Zero)
			{
				Marshal.DestroyStructure<WinTrustFileInfo>(fileInfoPtr);
				Marshal.FreeHGlobal(fileInfoPtr);
			}
		}
	}

	/// <summary>
	/// The wide sharing flags let the file be opened while the system has it open. Returns true
	/// only when the enumeration succeeds and reports at least one certificate; any failure counts
	/// as no certificate.
	/// </summary>
	private static bool HasEmbeddedCertificate(string filePath)
	{
		try
		{
			using FileStream fileStream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete);
			bool success = ImageEnumerateCertificates(fileStream.SafeFileHandle, 2, out var certificateCount, IntPtr.Zero, 0u);
			uint count = certificateCount;
			if (success)
			{
				return count != 0;
			}
			return false;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Finds the catalog file that lists the file's hash and returns its path, or null at any
	/// failed step.
	/// </summary>
	private static string FindCatalogFile(string filePath)
	{
		IntPtr catAdmin = IntPtr.Zero;
		IntPtr catInfo = IntPtr.Zero;
		try
		{
			if (!CryptCATAdminAcquireContext(out catAdmin, IntPtr.Zero, 0u))
			{
				return null;
			}
			using FileStream fileStream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete);
			uint hashSize = 0u;
			// First call with a null buffer only reports the hash size. A zero size means there is
			// nothing to look up.
			if (!CryptCATAdminCalcHashFromFileHandle(fileStream.SafeFileHandle, ref hashSize, IntPtr.Zero, 0u) || hashSize == 0)
			{
				return null;
			}
			byte[] hash = new byte[hashSize];
			if (!CryptCATAdminCalcHashFromFileHandle(fileStream.SafeFileHandle, ref hashSize, hash, 0u))
			{
				return null;
			}
			// catInfo is still zero here, so the search starts from the beginning and only the
			// first matching catalog is used.
			catInfo = CryptCATAdminEnumCatalogFromHash(catAdmin, hash, hashSize, 0u, ref catInfo);
			if (catInfo == IntPtr.Zero)
			{
				return null;
			}
			CatalogInfo catalogInfo = new CatalogInfo
			{
				StructSize = (uint)Marshal.SizeOf<CatalogInfo>(),
				CatalogPath = new string('\0', 260)
			};
			return (CryptCATCatalogInfoFromContext(catInfo, ref catalogInfo, 0u) && !string.IsNullOrWhiteSpace(catalogInfo.CatalogPath)) ? catalogInfo.CatalogPath : null;
		}
		catch
		{
			return null;
		}
		finally
		{
			// The catalog context is released before the admin context that owns it, and only when
			// both were obtained.
			if (catAdmin != IntPtr.Zero && catInfo != IntPtr.Zero)
			{
				CryptCATAdminReleaseCatalogContext(catAdmin, catInfo, 0u);
			}
			if (catAdmin != IntPtr.Zero)
			{
				CryptCATAdminReleaseContext(catAdmin, 0u);
			}
		}
	}

	[DllImport("psapi.dll", EntryPoint = "EnumDeviceDrivers", SetLastError = true)]
	private static extern bool EnumDeviceDrivers([Out] IntPtr[] imageBases, uint bufferSize, out uint bytesNeeded);

	[DllImport("psapi.dll", EntryPoint = "GetDeviceDriverBaseName", CharSet = CharSet.Auto, SetLastError = true)]
	private static extern uint GetDeviceDriverBaseName(IntPtr imageBase, [Out] StringBuilder baseName, uint size);

	[DllImport("ntdll.dll", EntryPoint = "NtQuerySystemInformation", SetLastError = true)]
	private static extern int NtQuerySystemInformation(int informationClass, IntPtr buffer, int bufferLength, out int returnLength);

	[DllImport("wintrust.dll", EntryPoint = "WinVerifyTrust", CharSet = CharSet.Unicode, SetLastError = true)]
	private static extern uint WinVerifyTrust(IntPtr windowHandle, [In][MarshalAs(UnmanagedType.LPStruct)] Guid actionId, IntPtr trustData);

	[DllImport("Imagehlp.dll", EntryPoint = "ImageEnumerateCertificates", SetLastError = true)]
	private static extern bool ImageEnumerateCertificates(SafeFileHandle fileHandle, [In] ushort typeFilter, out uint certificateCount, IntPtr indices, uint indexCount);

	[DllImport("wintrust.dll", EntryPoint = "CryptCATAdminAcquireContext", SetLastError = true)]
	private static extern bool CryptCATAdminAcquireContext(out IntPtr catAdmin, IntPtr subsystem, uint flags);

	[DllImport("wintrust.dll", EntryPoint = "CryptCATAdminReleaseContext", SetLastError = true)]
	private static extern bool CryptCATAdminReleaseContext(IntPtr catAdmin, uint flags);

	[DllImport("wintrust.dll", EntryPoint = "CryptCATAdminCalcHashFromFileHandle", SetLastError = true)]
	private static extern bool CryptCATAdminCalcHashFromFileHandle(SafeFileHandle fileHandle, ref uint hashSize, IntPtr hash, uint flags);

	/// <summary>
	/// The same entry point is declared a second time so that the size query can pass IntPtr.Zero
	/// and the fill call can pass a byte array.
	/// </summary>
	[DllImport("wintrust.dll", EntryPoint = "CryptCATAdminCalcHashFromFileHandle", SetLastError = true)]
	private static extern bool CryptCATAdminCalcHashFromFileHandle(SafeFileHandle fileHandle, ref uint hashSize, byte[] hash, uint flags);

	[DllImport("wintrust.dll", EntryPoint = "CryptCATAdminEnumCatalogFromHash", SetLastError = true)]
	private static extern IntPtr CryptCATAdminEnumCatalogFromHash(IntPtr catAdmin, byte[] hash, uint hashSize, uint flags, ref IntPtr previousCatInfo);

	[DllImport("wintrust.dll", EntryPoint = "CryptCATCatalogInfoFromContext", SetLastError = true)]
	private static extern bool CryptCATCatalogInfoFromContext(IntPtr catInfo, ref CatalogInfo catalogInfo, uint flags);

	[DllImport("wintrust.dll", EntryPoint = "CryptCATAdminReleaseCatalogContext", SetLastError = true)]
	private static extern bool CryptCATAdminReleaseCatalogContext(IntPtr catAdmin, IntPtr catInfo, uint flags);

	/// <summary>
	/// Reads the certificate that signed the file; a file without an embedded signature makes
	/// CreateFromSignedFile throw, which gives null here. It prefers the certificate's simple name
	/// and falls back to the sanitized subject when that is blank.
	/// </summary>
	private static string GetSignerName(string filePath)
	{
		try
		{
			using X509Certificate2 x509Certificate = new X509Certificate2(X509Certificate.CreateFromSignedFile(filePath));
			string text = SanitizeDisplayText(x509Certificate.GetNameInfo(X509NameType.SimpleName, forIssuer: false));
			if (string.IsNullOrWhiteSpace(text))
			{
				text = SanitizeDisplayText(x509Certificate.Subject);
			}
			if (!string.IsNullOrWhiteSpace(text))
			{
				return text;
			}
			return null;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Checks the driver file directly. The catalog is looked up only when the file has no embedded
	/// certificate. A negative trust verdict is raised to true when a catalog lists the file. The
	/// signer comes from the file, or else from the catalog file. The result is null when both the
	/// verdict and the signer are unknown.
	/// </summary>
	internal static DriverMetadata BuildDriverMetadata(string imagePath)
	{
		string filePath = ResolveDriverFile(imagePath);
		if (filePath == null || !FileAccessHelper.FileExists(filePath, null))
		{
			return null;
		}
		bool hasEmbeddedCertificate = HasEmbeddedCertificate(filePath);
		string catalogPath = (hasEmbeddedCertificate ? null : FindCatalogFile(filePath));
		bool? isTrusted = VerifyFileTrust(filePath);
		// For example, a file with no embedded certificate that WinVerifyTrust rejects but a
		// catalog lists ends with IsSigned true. Because the source label below is computed after
		// this change, it names the catalog, not a rejection.
		if (!isTrusted.GetValueOrDefault() && isTrusted.HasValue && catalogPath != null)
		{
			isTrusted = true;
		}
		string signer = GetSignerName(filePath) ?? ((catalogPath != null) ? GetSignerName(catalogPath) : null);
		string source = DescribeSignatureSource(hasEmbeddedCertificate, catalogPath, isTrusted);
		if (!isTrusted.HasValue && string.IsNullOrWhiteSpace(signer))
		{
			return null;
		}
		return new DriverMetadata
		{
			Signer = (string.IsNullOrWhiteSpace(signer) ? null : signer),
			IsSigned = isTrusted,
			SignatureSource = source
		};
	}

	/// <summary>
	/// Picks a label in priority order: a false verdict, then an embedded certificate, then a
	/// catalog path, then null when the verdict is unknown, and last a default for a verdict of
	/// true with neither. For example, true with no certificate and no catalog gives the last
	/// label.
	/// </summary>
	private static string DescribeSignatureSource(bool hasEmbeddedCertificate, string catalogPath, bool? isTrusted)
	{
		if (!isTrusted.GetValueOrDefault() && isTrusted.HasValue)
		{
			return LookupTables2.doh(1103057064);
		}
		if (hasEmbeddedCertificate)
		{
			return LookupTables2.doh(1103057079);
		}
		if (!string.IsNullOrWhiteSpace(catalogPath))
		{
			return LookupTables2.doh(1103056966);
		}
		if (!isTrusted.HasValue)
		{
			return null;
		}
		return LookupTables2.doh(1103056976);
	}

	/// <summary>
	/// Looking up a property the object lacks can throw, so any failure gives null and the caller
	/// continues.
	/// </summary>
	private static object GetPropertyValue(ManagementBaseObject source, string propertyName)
	{
		try
		{
			return source.Properties[propertyName]?.Value;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Sanitizes a name for use as a key. Blank results become null, so empty keys never enter the
	/// candidate dictionaries.
	/// </summary>
	private static string NormalizeKey(string value)
	{
		string text = SanitizeDisplayText(value);
		if (!string.IsNullOrWhiteSpace(text))
		{
			return text;
		}
		return null;
	}

	/// <summary>
	/// Splits on both slash kinds, dropping empty segments, and returns the named group from the
	/// first segment that matches the pattern. Returns null when the path is blank or no segment
	/// matches.
	/// </summary>
	internal static string ExtractDriverBaseName(string path)
	{
		if (string.IsNullOrWhiteSpace(path))
		{
			return null;
		}
		string[] segments = path.Split(new char[2]
		{
			'\\',
			'/'
		}, StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0; i < segments.Length; i++)
		{
			Match match = Regex.Match(segments[i], LookupTables2.doh(1103056991), RegexOptions.IgnoreCase);
			if (match.Success)
			{
				return match.Groups[LookupTables2.doh(1103057017)].Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Collects up to five distinct lookup names for a driver, compared case-insensitively, using
	/// the same normalization as the dictionary keys. ImagePath must not be null, because
	/// GetDriverBaseName reads it directly.
	/// </summary>
	internal static IEnumerable<string> GetNameCandidates(DriverRecord driver)
	{
		HashSet<string> candidates = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		AddCandidateName(driver.ServiceName);
		AddCandidateName(driver.Name);
		AddCandidateName(driver.DisplayName);
		AddCandidateName(GetDriverBaseName(driver.ImagePath));
		AddCandidateName(ExtractDriverBaseName(driver.ImagePath));
		return candidates;

		void AddCandidateName(string value)
		{
			string text = NormalizeKey(value);
			if (!string.IsNullOrWhiteSpace(text))
			{
				candidates.Add(text);
			}
		}
	}

	/// <summary>
	/// Several records can share one key. The list keeps them all, and ReadSignedDriverInfo later
	/// collapses it to one with PickBestCertificate.
	/// </summary>
	private static void AddCandidate(Dictionary<string, List<CertificateInfo>> candidates, string name, CertificateInfo info)
	{
		string text = NormalizeKey(name);
		if (!string.IsNullOrWhiteSpace(text))
		{
			if (!candidates.TryGetValue(text, out var value))
			{
				value = new List<CertificateInfo>();
				candidates[text] = value;
			}
			value.Add(info);
		}
	}

	/// <summary>
	/// Builds a case-insensitive map from many name forms to the best signing record. An exception
	/// at any point stops the reading, but whatever was gathered by then is still returned.
	/// </summary>
	private static Dictionary<string, CertificateInfo> ReadSignedDriverInfo()
	{
		Dictionary<string, List<CertificateInfo>> candidates = new Dictionary<string, List<CertificateInfo>>(StringComparer.OrdinalIgnoreCase);
		try
		{
			Dictionary<string, ManufacturerRecord> manufacturers = new Dictionary<string, ManufacturerRecord>(StringComparer.OrdinalIgnoreCase);
			using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(LookupTables2.doh(1103056903), LookupTables2.doh(1103056916)))
			{
				using ManagementObjectCollection results = searcher.Get();
				foreach (ManagementObject item in results)
				{
					// Each management object is disposed as soon as its row has been read.
					using (item)
					{
						string key = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058907)));
						if (!string.IsNullOrEmpty(key))
						{
							// Later rows with the same key replace earlier ones.
							manufacturers[key] = new ManufacturerRecord
							{
								Service = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058922))),
								Name = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058932))),
								Manufacturer = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058819)))
							};
						}
					}
				}
			}
			using (ManagementObjectSearcher driverSearcher = new ManagementObjectSearcher(LookupTables2.doh(1103056903), LookupTables2.doh(1103058829)))
			{
				using ManagementObjectCollection driverResults = driverSearcher.Get();
				foreach (ManagementObject item in driverResults)
				{
					using (item)
					{
						string deviceId = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058907)));
						CertificateInfo info = new CertificateInfo
						{
							DriverDate = ParseWmiDate(AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058727)))),
							ProviderName = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058740))),
							Signer = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058630))),
							IsSigned = ParseBoolean(GetPropertyValue(item, LookupTables2.doh(1103058643))),
							HardwareId = FirstNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058658))) ?? FirstNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058675))),
							DeviceId = deviceId
						};
						if (!string.IsNullOrEmpty(deviceId))
						{
							AddCandidate(candidates, deviceId, info);
						}
						if (!string.IsNullOrEmpty(deviceId) && manufacturers.TryGetValue(deviceId, out var manufacturer))
						{
							if (!string.IsNullOrEmpty(manufacturer.Service))
							{
								AddCandidate(candidates, manufacturer.Service, info);
							}
							// AddCandidate drops null and blank names, so these two values need no
							// check of their own.
							AddCandidate(candidates, manufacturer.Name, info);
							AddCandidate(candidates, manufacturer.Manufacturer, info);
						}
						string deviceName = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058560)));
						string friendlyName = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058577)));
						string driverFile = AsNonEmptyString(GetPropertyValue(item, LookupTables2.doh(1103058596)));
						AddCandidate(candidates, deviceName, info);
						AddCandidate(candidates, friendlyName, info);
						AddCandidate(candidates, driverFile, info);
						// string.Empty stands in for null because GetDriverBaseName cannot take a
						// null path.
						AddCandidate(candidates, GetDriverBaseName(driverFile ?? string.Empty), info);
						// Indexing by provider name means one key can collect many devices;
						// PickBestCertificate then picks among them.
						AddCandidate(candidates, info.ProviderName, info);
					}
				}
			}
		}
		catch (Exception)
		{
		}
		// Keys whose list has no entry with a HardwareId or DeviceId get null from
		// PickBestCertificate and are dropped here.
		return candidates.Select((KeyValuePair<string, List<CertificateInfo>> pair) => new KeyValueEntry<string, CertificateInfo>(pair.Key, PickBestCertificate(pair.Value)))
			.Where((KeyValueEntry<string, CertificateInfo> entry) => entry.Value != null)
			.ToDictionary((KeyValueEntry<string, CertificateInfo> entry) => entry.Key, (KeyValueEntry<string, CertificateInfo> entry) => entry.Value, StringComparer.OrdinalIgnoreCase);
	}

	/// <summary>
	/// Returns an empty string, not null, for blank input. It removes three literal substrings and
	/// three case-insensitive patterns, applies one replacement, then trims. NormalizeKey turns an
	/// empty result into null.
	/// </summary>
	internal static string SanitizeDisplayText(string value)
	{
		if (string.IsNullOrWhiteSpace(value))
		{
			return string.Empty;
		}
		string input = value.Replace(LookupTables2.doh(1103058613), string.Empty).Replace(LookupTables2.doh(1103058621), string.Empty).Replace(LookupTables2.doh(1103058501), string.Empty);
		input = Regex.Replace(input, LookupTables2.doh(1103058514), string.Empty, RegexOptions.IgnoreCase);
		input = Regex.Replace(input, LookupTables2.doh(1103058526), string.Empty, RegexOptions.IgnoreCase);
		input = Regex.Replace(input, LookupTables2.doh(1103058539), string.Empty, RegexOptions.IgnoreCase);
		input = Regex.Replace(input, LookupTables2.doh(1103058551), LookupTables2.doh(1103058557));
		return input.Trim();
	}

	/// <summary>
	/// Returns the first match of the pattern in the trimmed input, or the whole trimmed input when
	/// nothing matches, and an empty string for blank input.
	/// </summary>
	internal static string ExtractVersionNumber(string version)
	{
		if (string.IsNullOrWhiteSpace(version))
		{
			return string.Empty;
		}
		Match match = Regex.Match(version.Trim(), LookupTables2.doh(1103058437));
		if (!match.Success)
		{
			return version.Trim();
		}
		return match.Value;
	}

	/// <summary>
	/// Returns the resolved path only when it has one of three accepted extensions, compared in
	/// lower case. Otherwise, and on any exception, it returns null.
	/// </summary>
	internal static string ResolveDriverFile(string path)
	{
		if (string.IsNullOrWhiteSpace(path))
		{
			return null;
		}
		try
		{
			string resolved = FileAccessHelper.ResolveExistingPath(path, null);
			if (resolved == null)
			{
				return null;
			}
			string extension = Path.GetExtension(resolved).ToLowerInvariant();
			if (extension != LookupTables2.doh(1103058452) && extension != LookupTables2.doh(1103058467) && extension != LookupTables2.doh(1103058478))
			{
				return null;
			}
			return resolved;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// A record that fails to read is skipped. If the enumeration itself fails, a message goes to
	/// standard error and the list gathered so far is returned.
	/// </summary>
	private static List<DriverRecord> ReadDriverServices()
	{
		List<DriverRecord> list = new List<DriverRecord>();
		try
		{
			ServiceController[] devices = ServiceController.GetDevices();
			foreach (ServiceController serviceController in devices)
			{
				try
				{
					DriverRecord item = ReadDriverRecord(serviceController);
					list.Add(item);
				}
				catch
				{
				}
			}
		}
		catch (Exception ex)
		{
			Console.Error.WriteLine(LookupTables2.doh(1103058485) + ex.Message);
		}
		return list;
	}

	/// <summary>
	/// A missing registry key leaves the image path and group empty, the start mode from
	/// ServiceController and the type as 0. Name is sanitized while ServiceName keeps the raw
	/// value; both later serve as lookup names.
	/// </summary>
	private static DriverRecord ReadDriverRecord(ServiceController service)
	{
		using RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(LookupTables2.doh(1103058395) + service.ServiceName);
		string rawImagePath = registryKey?.GetValue(LookupTables2.doh(1103058304)) as string ?? string.Empty;
		string group = registryKey?.GetValue(LookupTables2.doh(1103058320)) as string ?? string.Empty;
		object value = registryKey?.GetValue(LookupTables2.doh(1103058332));
		// The registry value wins when it is an int; otherwise the controller's start type is
		// used.
		ServiceStartMode serviceStartMode = ((value is int startValue) ? ((ServiceStartMode)startValue) : service.StartType);
		value = registryKey?.GetValue(LookupTables2.doh(1103058344));
		int serviceType = ((value is int typeValue) ? typeValue : 0);
		string imagePath = ExpandSystemPath(rawImagePath);
		var (fileSizeBytes, fileModifiedAt, fileVersion, fileDescription, productCompany, productName, fileMissing) = ReadFileDetails(imagePath);
		return new DriverRecord
		{
			Name = SanitizeDisplayText(service.ServiceName),
			ServiceName = service.ServiceName,
			DisplayName = SanitizeDisplayText(service.DisplayName),
			ImagePath = imagePath,
			Group = group,
			StartMode = serviceStartMode,
			ServiceType = serviceType,
			Status = service.Status,
			FileSizeBytes = fileSizeBytes,
			FileModifiedAt = fileModifiedAt,
			FileVersion = fileVersion,
			FileDescription = fileDescription,
			ProductCompany = productCompany,
			ProductName = productName,
			FileMissing = fileMissing
		};
	}

	/// <summary>
	/// fileMissing is true only when the path cannot be resolved, does not exist or cannot be
	/// opened. An empty path or any exception gives all nulls with fileMissing false, so the
	/// metadata fallback may still try such a file.
	/// </summary>
	private static (long? fileSizeBytes, DateTime? fileModifiedAt, string fileVersion, string fileDescription, string productCompany, string productName, bool fileMissing) ReadFileDetails(string imagePath)
	{
		if (string.IsNullOrEmpty(imagePath))
		{
			return (fileSizeBytes: null, fileModifiedAt: null, fileVersion: null, fileDescription: null, productCompany: null, productName: null, fileMissing: false);
		}
		string filePath = ResolveDriverFile(imagePath);
		if (filePath == null)
		{
			return (fileSizeBytes: null, fileModifiedAt: null, fileVersion: null, fileDescription: null, productCompany: null, productName: null, fileMissing: true);
		}
		try
		{
			if (!FileAccessHelper.FileExists(filePath, null))
			{
				return (fileSizeBytes: null, fileModifiedAt: null, fileVersion: null, fileDescription: null, productCompany: null, productName: null, fileMissing: true);
			}
			long length;
			using (FileStream fileStream = FileAccessHelper.OpenFile(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, null))
			{
				if (fileStream == null)
				{
					return (fileSizeBytes: null, fileModifiedAt: null, fileVersion: null, fileDescription: null, productCompany: null, productName: null, fileMissing: true);
				}
				length = fileStream.Length;
			}
			// GetLastWriteTime reports local time.
			DateTime modifiedAt = File.GetLastWriteTime(filePath);
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(filePath);
			return (fileSizeBytes: length, fileModifiedAt: modifiedAt, fileVersion: ExtractVersionNumber(versionInfo.FileVersion), fileDescription: SanitizeDisplayText(versionInfo.FileDescription), productCompany: SanitizeDisplayText(versionInfo.CompanyName), productName: SanitizeDisplayText(versionInfo.ProductName), fileMissing: false);
		}
		catch
		{
			return (fileSizeBytes: null, fileModifiedAt: null, fileVersion: null, fileDescription: null, productCompany: null, productName: null, fileMissing: false);
		}
	}

	/// <summary>
	/// Removes a four-character prefix when it is present. One prefix form is mapped to the Windows
	/// folder by dropping twelve characters, another to the system folder by dropping nine; any
	/// other path gets its environment variables expanded. Arguments are then cut off. Null or
	/// empty input is returned unchanged.
	/// </summary>
	internal static string ExpandSystemPath(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			return path;
		}
		string text = path;
		if (text.StartsWith(LookupTables2.doh(1103058359), StringComparison.OrdinalIgnoreCase))
		{
			text = text.Substring(4);
		}
		if (text.StartsWith(LookupTables2.doh(1103058242), StringComparison.OrdinalIgnoreCase))
		{
			text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), text.Substring(12));
		}
		else if (text.StartsWith(LookupTables2.doh(1103058257), StringComparison.OrdinalIgnoreCase))
		{
			text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), text.Substring(9));
		}
		else
		{
			text = Environment.ExpandEnvironmentVariables(text);
		}
		text = TrimToExecutablePath(text);
		return text;
	}

	/// <summary>
	/// A quoted path returns just the quoted part; for example, "\"C:\\a b\\x\" -k" gives C:\a b\x.
	/// Otherwise the path is cut four characters past the first occurrence of either marker. A
	/// marker at index 0 does not count, and a path without a marker is returned whole. path must
	/// not be null.
	/// </summary>
	internal static string TrimToExecutablePath(string path)
	{
		if (path.StartsWith('"'))
		{
			int closingQuote = path.IndexOf('"', 1);
			if (closingQuote > 0)
			{
				return path.Substring(1, closingQuote - 1);
			}
		}
		int firstIndex = path.IndexOf(LookupTables2.doh(1103058273), StringComparison.OrdinalIgnoreCase);
		if (firstIndex > 0)
		{
			return path.Substring(0, firstIndex + 4);
		}
		int secondIndex = path.IndexOf(LookupTables2.doh(1103058285), StringComparison.OrdinalIgnoreCase);
		if (secondIndex > 0)
		{
			return path.Substring(0, secondIndex + 4);
		}
		return path;
	}

	/// <summary>
	/// The module query is tried first, and the base-address list is read only if that query fails.
	/// Exceptions are swallowed and whatever sizes were gathered are returned.
	/// </summary>
	private static Dictionary<string, long> ReadLoadedDriverSizes()
	{
		Dictionary<string, long> dictionary = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
		try
		{
			if (TryReadSizesFromModuleInformation(dictionary))
			{
				return dictionary;
			}
			ReadSizesFromDeviceDriverList(dictionary);
		}
		catch
		{
		}
		return dictionary;
	}

	private static bool TryReadSizesFromModuleInformation(Dictionary<string, long> sizes)
	{
		// A fixed 1 MiB buffer. If the data does not fit, the call returns a nonzero status and
		// the caller falls back to the other method.
		IntPtr buffer = Marshal.AllocHGlobal(1048576);
		try
		{
			int status = NtQuerySystemInformation(11, buffer, 1048576, out var _);
			if (status != 0)
			{
				return false;
			}
			// The buffer starts with a pointer-sized module count, and the entries follow
			// immediately after it.
			IntPtr moduleCountValue = Marshal.ReadIntPtr(buffer);
			int moduleCount = moduleCountValue.ToInt32();
			int offset = IntPtr.Size;
			for (int i = 0; i < moduleCount; i++)
			{
				IntPtr entry = IntPtr.Add(buffer, offset);
				// The image size sits three pointer widths into each entry. Integer division to
				// kilobytes below rounds down; for example, 45056 bytes gives 44.
				uint imageSize = (uint)Marshal.ReadInt32(entry, IntPtr.Size * 3);
				byte[] nameBytes = new byte[256];
				// The name is a fixed 256-byte ASCII field that starts sixteen bytes after the start
				// of the size slot. It is padded with NULs, and TrimEnd removes them.
				Marshal.Copy(IntPtr.Add(entry, IntPtr.Size * 3 + 16), nameBytes, 0, 256);
				string fullName = Encoding.ASCII.GetString(nameBytes).TrimEnd(new char[1]);
				string baseName = GetDriverBaseName(fullName);
				if (!string.IsNullOrEmpty(baseName))
				{
					// A later module with the same base name overwrites an earlier one.
					sizes[baseName] = imageSize / 1024;
				}
				// This is the entry stride. On 64-bit it is 8*3 + 16 + 256 = 296 bytes, and on
				// 32-bit it is 4*3 + 16 + 256 = 284 bytes. It must match the reads above, or every
				// later entry is misread.
				offset += IntPtr.Size * 3 + 16 + 256;
			}
			return true;
		}
		finally
		{
			Marshal.FreeHGlobal(buffer);
		}
	}

	/// <summary>
	/// Estimates each driver's size as the gap between its base address and the next one in the
	/// list. For example, bases 0x1000 and 0x5000 give 16384 bytes, which is 16 KB. The last driver
	/// in the list, and any pair where the next base is not higher, gets no size.
	/// </summary>
	private static void ReadSizesFromDeviceDriverList(Dictionary<string, long> sizes)
	{
		IntPtr[] imageBases = new IntPtr[1024];
		if (!EnumDeviceDrivers(imageBases, (uint)(imageBases.Length * IntPtr.Size), out var bytesNeeded))
		{
			return;
		}
		// bytesNeeded can exceed the 1024-slot buffer, so the loop below also stops at the array's
		// end.
		uint driverCount = bytesNeeded / (uint)IntPtr.Size;
		for (int i = 0; i < driverCount && i + 1 < imageBases.Length; i++)
		{
			StringBuilder stringBuilder = new StringBuilder(256);
			if (GetDeviceDriverBaseName(imageBases[i], stringBuilder, 256u) <= 0)
			{
				continue;
			}
			string baseName = GetDriverBaseName(stringBuilder.ToString());
			if (!string.IsNullOrEmpty(baseName) && i + 1 < driverCount)
			{
				long start = imageBases[i].ToInt64();
				long next = imageBases[i + 1].ToInt64();
				if (next > start)
				{
					sizes[baseName] = (next - start) / 1024;
				}
			}
		}
	}

	/// <summary>
	/// Takes the part after the last backslash and drops a four-character suffix when it matches
	/// the same extension that ResolveDriverFile accepts first. The comparison ignores case. path
	/// must not be null.
	/// </summary>
	internal static string GetDriverBaseName(string path)
	{
		int separatorIndex = path.LastIndexOf('\\');
		string text = ((separatorIndex >= 0) ? path.Substring(separatorIndex + 1) : path);
		if (text.EndsWith(LookupTables2.doh(1103058452), StringComparison.OrdinalIgnoreCase))
		{
			string text2 = text;
			text = text2.Substring(0, text2.Length - 4);
		}
		return text;
	}
}
