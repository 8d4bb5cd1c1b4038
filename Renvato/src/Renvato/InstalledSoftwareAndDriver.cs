/*
 * Defines two immutable, serializable record types that carry inventory data, one for an installed
 * program and one for an installed driver, with value equality and all fields set at construction.
 */
using System;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Every field is a string, including installDate, so dates are kept as text as supplied rather
/// than parsed.
/// </summary>
[Serializable]
public sealed record InstalledSoftware(
    string hash,
    string name,
    string version,
    string publisher,
    string installDate,
    string installPath,
    string source,
    string username
);

/// <summary>
/// driverIsSigned is an F# option, so None (no signing result) stays distinct from Some false
/// (found unsigned).
/// </summary>
[Serializable]
public sealed record InstalledDriver(
    string hash,
    string name,
    string displayName,
    string version,
    string companyName,
    string imagePath,
    int startType,
    int serviceType,
    string group,
    int status,
    long fileSize,
    long memorySizeKB,
    string modifiedTime,
    string fileDescription,
    string productName,
    bool isFileMissing,
    string driverDate,
    string driverInfFile,
    string driverSigner,
    FSharpOption<bool> driverIsSigned,
    string driverSignatureType,
    string driverHardwareId,
    string driverDeviceInstanceId
);
