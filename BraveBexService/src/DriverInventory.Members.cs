// Members DriverInventory.cs reads and that it does not declare: the record properties over its
// fields, FileAccessHelper, KeyValueEntry, the WinTrust enums, and the getters GetInstalledDrivers
// (DiagnosticsService.cs) calls. DiagnosticsService names the reply's fields after another version
// of the message; each getter returns the DriverRecord datum that travels in that field number of
// the client's DriverInfo (see DriverEntry in proto/bravebex_messages.proto).
using System;
using System.IO;
using System.ServiceProcess;

public sealed partial class DriverInventory
{
	public sealed partial class DriverRecord
	{
		public string Name { get => _name; init => _name = value; }
		public string ServiceName { get => _serviceName; init => _serviceName = value; }
		public string DisplayName { get => _displayName; init => _displayName = value; }
		public string ImagePath { get => _imagePath; init => _imagePath = value; }
		public ServiceStartMode StartMode { get => _startMode; init => _startMode = value; }
		public int ServiceType { get => _serviceType; init => _serviceType = value; }
		public string Group { get => _group; init => _group = value; }
		public ServiceControllerStatus Status { get => _status; init => _status = value; }
		public long? FileSizeBytes { get => _fileSizeBytes; init => _fileSizeBytes = value; }
		public DateTime? FileModifiedAt { get => _fileModifiedAt; init => _fileModifiedAt = value; }
		public string FileVersion { get => _fileVersion; init => _fileVersion = value; }
		public string FileDescription { get => _fileDescription; init => _fileDescription = value; }
		public string ProductCompany { get => _productCompany; init => _productCompany = value; }
		public string ProductName { get => _productName; init => _productName = value; }
		public long? LoadedSizeKb { get => _loadedSizeKb; set => _loadedSizeKb = value; }
		public bool FileMissing { get => _fileMissing; init => _fileMissing = value; }
		public DateTime? DriverDate { get => _driverDate; set => _driverDate = value; }
		public string ProviderName { get => _providerName; set => _providerName = value; }
		public string Signer { get => _signer; set => _signer = value; }
		public bool? IsSigned { get => _isSigned; set => _isSigned = value; }
		public string SignatureSource { get => _signatureSource; set => _signatureSource = value; }
		public string HardwareId { get => _hardwareId; set => _hardwareId = value; }
		public string DeviceId { get => _deviceId; set => _deviceId = value; }

		public string DeviceName => Name;
		public string DriverDescription => DisplayName;
		public string DriverVersion => FileVersion;
		public string DriverProvider => ProductCompany;
		public string GetFilePath() => ImagePath;
		public ServiceStartMode GetDeviceClass() => StartMode;
		public int GetSignatureStatus() => ServiceType;
		public string GetInfName() => Group;
		public long? GetProblemCode() => (long)Status;
		public long? GetFileSize() => FileSizeBytes;
		public DateTime? GetCertificateExpiry() => FileModifiedAt;
		public string GetCertificateSubject() => FileDescription;
		public string GetCertificateIssuer() => ProductName;
		public bool GetIsEnabled() => FileMissing;
		public DateTime? GetDriverDate() => DriverDate;
		public string GetCertificateThumbprint() => null;
		public string GetSigner() => Signer;
		public bool? GetIsDriverPackageMode() => IsSigned;
		public string GetHardwareId() => HardwareId;
		public string GetRawValue() => DeviceId;
		public string GetSigningState() => SignatureSource;
		public string GetValidationState() => null;
	}

	public sealed partial class CertificateInfo
	{
		public DateTime? DriverDate { get => _driverDate; set => _driverDate = value; }
		public string ProviderName { get => _providerName; set => _providerName = value; }
		public string Signer { get => _signer; set => _signer = value; }
		public bool? IsSigned { get => _isSigned; set => _isSigned = value; }
		public string HardwareId { get => _hardwareId; set => _hardwareId = value; }
		public string DeviceId { get => _deviceId; set => _deviceId = value; }
	}

	private sealed partial class ManufacturerRecord
	{
		public string Service { get => _service; init => _service = value; }
		public string Name { get => _name; init => _name = value; }
		public string Manufacturer { get => _manufacturer; init => _manufacturer = value; }
	}

	internal sealed partial class DriverMetadata
	{
		public string Signer { get => _signer; init => _signer = value; }
		public bool? IsSigned { get => _isSigned; init => _isSigned = value; }
		public string SignatureSource { get => _signatureSource; init => _signatureSource = value; }
	}
}

/// <summary>WINTRUST_DATA choices (wintrust.h values).</summary>
internal enum UiChoiceMode : uint { All = 1, None = 2, NoBad = 3, NoGood = 4 }
internal enum RevocationCheckMode : uint { None = 0, WholeChain = 1 }
internal enum UnionChoiceMode : uint { File = 1, Catalog = 2, Blob = 3, Signer = 4, Certificate = 5 }
internal enum StateActionMode : uint { Ignore = 0, Verify = 1, Close = 2 }
internal enum ProviderFlagsMode : uint { None = 0, RevocationCheckNone = 0x10 }

internal readonly record struct KeyValueEntry<TKey, TValue>(TKey Key, TValue Value);

/// <summary>File checks DriverInventory uses: existence, path resolution, and opening.</summary>
internal static class FileAccessHelper
{
	internal static bool FileExists(string path, object options) => File.Exists(path);

	internal static string ResolveExistingPath(string path, object options) => File.Exists(path) ? Path.GetFullPath(path) : null;

	internal static FileStream OpenFile(string path, FileMode mode, FileAccess access, FileShare share, object options) => new FileStream(path, mode, access, share);
}
