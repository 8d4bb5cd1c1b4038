/*
 * Defines small F# function objects that gather Windows system facts such as BIOS strings, battery
 * health, boot integrity, extended OS details, virtualization support, CPU name, architecture,
 * power source and network adapters. Most facts come as a pair: a cache thunk that captures a
 * forceRefresh flag (and sometimes other values) and whose result pairs the value with an optional
 * SystemInfoCache entry, and a factory or probe that computes the raw value. Stateless factories
 * share one static Instance. Several probes catch every exception and return None (null for
 * FSharpOption) or an empty list instead of throwing, so a failed query reads as missing data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;

namespace Renvato
{
    public static partial class WindowsSystemInfo
    {
        internal sealed partial class BiosInfoReader : FSharpFunc<CimInstance, Tuple<string, string, string, string, string>>
        {
            /// <summary>
            /// Holds no state, so one shared instance serves every call.
            /// </summary>
            internal static readonly BiosInfoReader Instance = new BiosInfoReader();

            /// <summary>
            /// Builds a five-string tuple from one CIM instance, in the order the property names
            /// are looked up. Only the fifth field passes a looked-up string instead of
            /// string.Empty as the first argument to CimHelpers.GetString.
            /// </summary>
            public override Tuple<string, string, string, string, string> Invoke(CimInstance instance)
            {
                return new Tuple<string, string, string, string, string>(
                    CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293262794)),
                    CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1293261439)),
                    CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1292999606)),
                    CimHelpers.GetString(string.Empty, instance, ResourceDecoder.LookupString(-1292998727)),
                    CimHelpers.GetString(ResourceDecoder.LookupString(-1293270135), instance, ResourceDecoder.LookupString(-1292998765)));
            }
        }

        [Serializable]
        internal sealed partial class CoreTopologyLazy : FSharpFunc<Unit, Tuple<FSharpList<string>[], FSharpOption<SystemInfoCache.CacheEntry<FSharpList<string>[]>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs the core topology arrays with
            /// an optional cache entry for them.
            /// </summary>
            public bool forceRefresh;

            internal CoreTopologyLazy(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed partial class CoreTopologyFactory : FSharpFunc<Unit, FSharpList<string>[]>
        {
            internal CoreTopologyFactory()
            {
            }

            /// <summary>
            /// One shared instance, because the factory captures nothing.
            /// </summary>
            internal static readonly CoreTopologyFactory Instance = new CoreTopologyFactory();
        }

        [Serializable]
        internal sealed partial class BatteryInfoCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<InfoTypes.BatteryInfo>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.BatteryInfo>>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs the optional battery info with
            /// an optional cache entry.
            /// </summary>
            public bool forceRefresh;

            internal BatteryInfoCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        /// <summary>
        /// Turns raw battery readings into an optional BatteryInfo that carries a health
        /// percentage.
        /// </summary>
        [Serializable]
        internal sealed class BatteryInfoFactory : FSharpFunc<Unit, FSharpOption<InfoTypes.BatteryInfo>>
        {
            internal BatteryInfoFactory()
            {
            }

            internal static readonly BatteryInfoFactory Instance = new BatteryInfoFactory();

            public override FSharpOption<InfoTypes.BatteryInfo> Invoke(Unit unit)
            {
                // A null option here is None, meaning no battery data could be read, and leads
                // straight to None.
                FSharpOption<Renvato.Windows.Battery.BattInfo> fSharpOption = Renvato.Windows.Battery.ReadBatteryInfo();
                if (fSharpOption != null)
                {
                    Renvato.Windows.Battery.BattInfo value = fSharpOption.Value;
                    FSharpOption<InfoTypes.BatteryInfo> result;
                    try
                    {
                        // Both capacities must be positive, which rules out a division by zero and
                        // a meaningless percentage; if either is zero or negative the result is
                        // None.
                        if (value.designedCapacity > 0 && value.fullChargedCapacity > 0)
                        {
                            // Integer percentage of design capacity that remains, rounded down:
                            // full charge 42000 and design 50000 give 42000 * 100 / 50000 = 84.
                            // The cycle count is passed through unchanged.
                            result = FSharpOption<InfoTypes.BatteryInfo>.Some(new InfoTypes.BatteryInfo(value.fullChargedCapacity * 100 / value.designedCapacity, value.designedCapacity, value.fullChargedCapacity, value.cycleCount));
                        }
                        else
                        {
                            result = null;
                        }
                    }
                    catch (Exception)
                    {
                        // A failure while building the record is reported as None rather than
                        // thrown.
                        result = null;
                    }

                    return result;
                }

                return null;
            }
        }

        [Serializable]
        internal sealed partial class ChassisTypeCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<InfoTypes.ChassisType>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.ChassisType>>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs the optional chassis type with
            /// an optional cache entry.
            /// </summary>
            public bool forceRefresh;

            internal ChassisTypeCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class ChassisTypeFactory : FSharpFunc<Unit, FSharpOption<InfoTypes.ChassisType>>
        {
            internal ChassisTypeFactory()
            {
            }

            internal static readonly ChassisTypeFactory Instance = new ChassisTypeFactory();

            public override FSharpOption<InfoTypes.ChassisType> Invoke(Unit unit)
            {
                // Passes the GetChassisType result through unchanged, with no exception handling
                // of its own.
                return GetChassisType();
            }
        }

        [Serializable]
        internal sealed partial class TpmInfoCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<InfoTypes.TpmInfo>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.TpmInfo>>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs the optional TPM info with an
            /// optional cache entry.
            /// </summary>
            public bool forceRefresh;

            internal TpmInfoCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class TpmInfoFactory : FSharpFunc<Unit, FSharpOption<InfoTypes.TpmInfo>>
        {
            internal TpmInfoFactory()
            {
            }

            internal static readonly TpmInfoFactory Instance = new TpmInfoFactory();

            public override FSharpOption<InfoTypes.TpmInfo> Invoke(Unit unit)
            {
                // Passes the GetTpmInfo result through unchanged.
                return GetTpmInfo();
            }
        }

        [Serializable]
        internal sealed partial class BootIntegrityCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<InfoTypes.BootIntegrity>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.BootIntegrity>>>>>
        {
            public bool forceRefresh;

            internal BootIntegrityCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class BootIntegrityFactory : FSharpFunc<Unit, FSharpOption<InfoTypes.BootIntegrity>>
        {
            internal BootIntegrityFactory()
            {
            }

            internal static readonly BootIntegrityFactory Instance = new BootIntegrityFactory();

            /// <summary>
            /// The order matters: the boot mode is read first because the secure boot check takes
            /// it as input, and the final mode is then resolved from both values.
            /// </summary>
            public override FSharpOption<InfoTypes.BootIntegrity> Invoke(Unit unit)
            {
                FSharpOption<InfoTypes.BootMode> modeOption = GetBootMode();
                FSharpOption<InfoTypes.SecureBootState> secureBootState = GetSecureBootState(modeOption);
                FSharpOption<InfoTypes.BootMode> mode = ResolveBootMode(modeOption, secureBootState);
                // Returns None only when both parts are unknown; if either is known, a
                // BootIntegrity is returned whose other field may still be None.
                return ((mode == null && secureBootState == null) ? null : FSharpOption<InfoTypes.BootIntegrity>.Some(new InfoTypes.BootIntegrity(mode, secureBootState)));
            }
        }

        [Serializable]
        internal sealed partial class EndpointSecurityCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<InfoTypes.EndpointSecurity>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.EndpointSecurity>>>>>
        {
            public bool forceRefresh;

            internal EndpointSecurityCacheThunk(bool forceRefresh)
            {
                // Stored for the thunk; its result pairs the optional endpoint security state with
                // an optional cache entry.
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class EndpointSecurityFactory : FSharpFunc<Unit, FSharpOption<InfoTypes.EndpointSecurity>>
        {
            internal EndpointSecurityFactory()
            {
            }

            internal static readonly EndpointSecurityFactory Instance = new EndpointSecurityFactory();

            public override FSharpOption<InfoTypes.EndpointSecurity> Invoke(Unit unit)
            {
                // Passes the GetEndpointSecurityState result through unchanged.
                return GetEndpointSecurityState();
            }
        }

        [Serializable]
        internal sealed partial class OsExtendedCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<InfoTypes.OsExtended>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<InfoTypes.OsExtended>>>>>
        {
            public bool forceRefresh;

            internal OsExtendedCacheThunk(bool forceRefresh)
            {
                // Stored for the thunk; its result pairs the optional extended OS record with an
                // optional cache entry.
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class OsExtendedFactory : FSharpFunc<Unit, FSharpOption<InfoTypes.OsExtended>>
        {
            internal OsExtendedFactory()
            {
            }

            internal static readonly OsExtendedFactory Instance = new OsExtendedFactory();

            /// <summary>
            /// Always returns Some: any part that cannot be found is left as None inside the
            /// record, and only the uptime read has its own exception handling.
            /// </summary>
            public override FSharpOption<InfoTypes.OsExtended> Invoke(Unit unit)
            {
                FSharpOption<DateTime> osInstallDate = GetOsInstallDate();
                Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>> virtualization = GetVirtualizationSupport();
                // Days since install are computed only when the install date is known; otherwise
                // that field is also None.
                FSharpOption<int> daysSinceInstall = ((osInstallDate == null) ? null : FSharpOption<int>.Some(EnvironmentInfo.GetDaysSince(osInstallDate.Value)));
                FSharpOption<string> cultureName = EnvironmentInfo.GetCultureName();
                FSharpOption<string> timeZoneId = EnvironmentInfo.GetTimeZoneId();
                FSharpOption<string> windowsVersion = GetWindowsVersionString();
                long uptimeSeconds;
                try
                {
                    // GetTickCount64 counts milliseconds, so dividing by 1000 gives whole seconds:
                    // 3,725,400 ms becomes 3725 s.
                    uptimeSeconds = (long)(GetTickCount64() / 1000uL);
                }
                catch (Exception)
                {
                    // A failed uptime read is recorded as zero seconds instead of failing the
                    // whole record.
                    uptimeSeconds = 0L;
                }

                // The four virtualization values are passed in tuple order, Item1 through Item4,
                // and the license, UEFI and patch probes run during this constructor call.
                return FSharpOption<InfoTypes.OsExtended>.Some(new InfoTypes.OsExtended(cultureName, timeZoneId, windowsVersion, osInstallDate, daysSinceInstall, false, uptimeSeconds, GetOsLicenseState(), GetUefiPresence(), virtualization.Item1, virtualization.Item2, virtualization.Item3, virtualization.Item4, GetOsPatchState()));
            }
        }

        [Serializable]
        internal sealed partial class MemoryTypeCacheThunk : FSharpFunc<Unit, Tuple<Tuple<int, FSharpOption<string>>, FSharpOption<SystemInfoCache.CacheEntry<Tuple<int, FSharpOption<string>>>>>>
        {
            public bool forceRefresh;
            /// <summary>
            /// FSharpRef is a mutable reference cell, so every holder of the same cell sees values
            /// written through it.
            /// </summary>
            public FSharpRef<FSharpOption<string>> memoryType;
            /// <summary>
            /// Optional reply passed in at construction and kept with the thunk alongside the
            /// memory type cell.
            /// </summary>
            public FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues;

            internal MemoryTypeCacheThunk(bool forceRefresh, FSharpRef<FSharpOption<string>> memoryType, FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues)
            {
                this.forceRefresh = forceRefresh;
                this.memoryType = memoryType;
                this.l2ServiceValues = l2ServiceValues;
            }
        }

        [Serializable]
        internal sealed partial class MemoryTypeFactory : FSharpFunc<Unit, Tuple<int, FSharpOption<string>>>
        {
            /// <summary>
            /// Holds the same kind of shared mutable cell as the thunk; the constructor stores the
            /// cell it is given, not a copy of its contents.
            /// </summary>
            public FSharpRef<FSharpOption<string>> memoryType;
            /// <summary>
            /// Optional reply kept for the factory, passed in at construction just like the memory
            /// type cell.
            /// </summary>
            public FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues;

            internal MemoryTypeFactory(FSharpRef<FSharpOption<string>> memoryType, FSharpOption<BraveBex.SystemInfoReply> l2ServiceValues)
            {
                this.memoryType = memoryType;
                this.l2ServiceValues = l2ServiceValues;
            }
        }

        [Serializable]
        internal sealed partial class CoreCountCacheThunk : FSharpFunc<Unit, Tuple<Tuple<int, int>, FSharpOption<SystemInfoCache.CacheEntry<Tuple<int, int>>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs a two-integer count tuple with
            /// an optional cache entry.
            /// </summary>
            public bool forceRefresh;

            internal CoreCountCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed partial class CoreCountFactory : FSharpFunc<Unit, Tuple<int, int>>
        {
            internal CoreCountFactory()
            {
            }

            internal static readonly CoreCountFactory Instance = new CoreCountFactory();
        }

        [Serializable]
        internal sealed partial class VirtualizationCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<bool>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<bool>>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs the optional virtualization
            /// flag with an optional cache entry.
            /// </summary>
            public bool forceRefresh;

            internal VirtualizationCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class VirtualizationProbe : FSharpFunc<Unit, FSharpOption<bool>>
        {
            internal VirtualizationProbe()
            {
            }

            internal static readonly VirtualizationProbe Instance = new VirtualizationProbe();

            /// <summary>
            /// Returns Some(true) if any selected value is 5, 6 or 7; otherwise Some(false) if any
            /// is 3; otherwise None. The first test wins, so values [3, 6] give Some(true). Any
            /// exception also gives None.
            /// </summary>
            public override FSharpOption<bool> Invoke(Unit unit)
            {
                try
                {
                    IEnumerable<CimInstance> source = CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293248631), ResourceDecoder.LookupString(-1293189317), ResourceDecoder.LookupString(-1292998258));
                    // Materialised to an array so its length can be checked and its values scanned
                    // more than once.
                    CimInstance[] array = SeqModule.ToArray(SeqModule.Cast<CimInstance>(source));
                    if (array.Length == 0)
                    {
                        // No instances returned means no data, reported as None rather than false.
                        return null;
                    }

                    // Keeps one integer for each instance for which the selector returns Some and
                    // drops the rest.
                    int[] array2 = ArrayModule.Choose<CimInstance, int>(CimInstanceIndexSelector.Instance, array);
                    if (array2 == null)
                    {
                        // This throw sits inside the try, so it is caught below and ends as None.
                        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                    }

                    bool flag = false;
                    int num = 0;
                    // Stops at the first match, so later values are not examined.
                    while (!flag && num < array2.Length)
                    {
                        int num2 = array2[num];
                        flag = ((num2 == 5 || num2 == 6 || num2 == 7) ? true : false);
                        num++;
                    }

                    if (flag)
                    {
                        return FSharpOption<bool>.Some(true);
                    }

                    if (array2 == null)
                    {
                        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                    }

                    bool flag2 = false;
                    int num3 = 0;
                    while (!flag2 && num3 < array2.Length)
                    {
                        // Runs only when no 5, 6 or 7 was found.
                        flag2 = array2[num3] == 3;
                        num3++;
                    }

                    if (flag2)
                    {
                        return FSharpOption<bool>.Some(false);
                    }

                    return null;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        [Serializable]
        internal sealed partial class CpuNameCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<string>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<string>>>>>
        {
            public bool forceRefresh;
            /// <summary>
            /// Name string supplied by the caller, kept with the thunk's refresh flag.
            /// </summary>
            public string cpuName;

            internal CpuNameCacheThunk(bool forceRefresh, string cpuName)
            {
                this.forceRefresh = forceRefresh;
                this.cpuName = cpuName;
            }
        }

        [Serializable]
        internal sealed class CpuNameQuery : FSharpFunc<Unit, FSharpOption<string>>
        {
            /// <summary>
            /// Compared against a looked-up substring once a queried name exists; a null value here
            /// would throw inside the try and produce None.
            /// </summary>
            public string cpuName;

            internal CpuNameQuery(string cpuName)
            {
                this.cpuName = cpuName;
            }

            public override FSharpOption<string> Invoke(Unit unit)
            {
                try
                {
                    IEnumerable<CimInstance> source = CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293248631), ResourceDecoder.LookupString(-1293189317), ResourceDecoder.LookupString(-1292998196));
                    // Takes the mapped option from the first instance only; an empty query makes
                    // TryHead return None, and the nested option is then flattened.
                    FSharpOption<FSharpOption<string>> fSharpOption = SeqModule.TryHead(SeqModule.Map<CimInstance, FSharpOption<string>>(CimFirstMatchingString.Instance, SeqModule.Cast<CimInstance>(source)));
                    FSharpOption<string> result = (fSharpOption != null) ? fSharpOption.Value : null;
                    // The substring check runs only when the query found a value, because the &&
                    // operator stops at the first false.
                    if (result != null && cpuName.Contains(ResourceDecoder.LookupString(-1293324097)))
                    {
                        // When the captured name contains the substring, a fixed looked-up string
                        // replaces the queried value.
                        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1292998317));
                    }

                    return result;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        [Serializable]
        internal sealed partial class ArchitectureCacheThunk : FSharpFunc<Unit, Tuple<InfoTypes.Architecture, FSharpOption<SystemInfoCache.CacheEntry<InfoTypes.Architecture>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs the architecture with an
            /// optional cache entry.
            /// </summary>
            public bool forceRefresh;

            internal ArchitectureCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class ArchitectureProbe : FSharpFunc<Unit, InfoTypes.Architecture>
        {
            internal ArchitectureProbe()
            {
            }

            internal static readonly ArchitectureProbe Instance = new ArchitectureProbe();

            public override InfoTypes.Architecture Invoke(Unit unit)
            {
                // Checks the running process's architecture, not necessarily the machine's.
                if (RuntimeInformation.ProcessArchitecture == System.Runtime.InteropServices.Architecture.Arm64)
                {
                    return InfoTypes.Architecture.Arm64;
                }
                // Every architecture other than Arm64, including 32-bit x86, is reported as X64.
                return InfoTypes.Architecture.X64;
            }
        }

        [Serializable]
        internal sealed partial class FlagCacheThunk : FSharpFunc<Unit, Tuple<bool, FSharpOption<SystemInfoCache.CacheEntry<bool>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs a boolean with an optional
            /// cache entry.
            /// </summary>
            public bool forceRefresh;

            internal FlagCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class FlagProbe : FSharpFunc<Unit, bool>
        {
            internal FlagProbe()
            {
            }

            internal static readonly FlagProbe Instance = new FlagProbe();

            public override bool Invoke(Unit unit)
            {
                // True whenever DomainInfo holds any value, whatever that value is.
                return DomainInfo != null;
            }
        }

        [Serializable]
        internal sealed partial class PowerSourceCacheThunk : FSharpFunc<Unit, Tuple<FSharpOption<string>, FSharpOption<SystemInfoCache.CacheEntry<FSharpOption<string>>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs the optional power source name
            /// with an optional cache entry.
            /// </summary>
            public bool forceRefresh;

            internal PowerSourceCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class PowerSourceQuery : FSharpFunc<Unit, FSharpOption<string>>
        {
            internal PowerSourceQuery()
            {
            }

            internal static readonly PowerSourceQuery Instance = new PowerSourceQuery();

            public override FSharpOption<string> Invoke(Unit unit)
            {
                try
                {
                    // Any exception from the power query becomes None.
                    return Power.GetPowerSourceName();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        [Serializable]
        internal sealed partial class NetworkAdaptersCacheThunk : FSharpFunc<Unit, Tuple<FSharpList<InfoTypes.NetworkAdapter>, FSharpOption<SystemInfoCache.CacheEntry<FSharpList<InfoTypes.NetworkAdapter>>>>>
        {
            /// <summary>
            /// Set once by the constructor; the thunk's result pairs the adapter list with an
            /// optional cache entry.
            /// </summary>
            public bool forceRefresh;

            internal NetworkAdaptersCacheThunk(bool forceRefresh)
            {
                this.forceRefresh = forceRefresh;
            }
        }

        [Serializable]
        internal sealed class NetworkAdaptersQuery : FSharpFunc<Unit, FSharpList<InfoTypes.NetworkAdapter>>
        {
            internal NetworkAdaptersQuery()
            {
            }

            internal static readonly NetworkAdaptersQuery Instance = new NetworkAdaptersQuery();

            /// <summary>
            /// Failures give an empty list rather than None, so callers always get a list.
            /// </summary>
            public override FSharpList<InfoTypes.NetworkAdapter> Invoke(Unit unit)
            {
                try
                {
                    // An empty map of string to double is passed in, so no values are supplied up
                    // front.
                    FSharpList<InfoTypes.NetworkAdapter> adapters = PartService.GetGatewayAdapters(MapModule.Empty<string, double>());
                    // The list is returned unchanged unless at least one adapter matches
                    // WirelessAdapterFilter; only then does ApplyAdapterSpeeds run, with null as
                    // its second argument.
                    return (!ListModule.Exists(WirelessAdapterFilter.Instance, adapters)) ? adapters : ApplyAdapterSpeeds(adapters, null);
                }
                catch (Exception)
                {
                    return FSharpList<InfoTypes.NetworkAdapter>.Empty;
                }
            }
        }
    }
}
