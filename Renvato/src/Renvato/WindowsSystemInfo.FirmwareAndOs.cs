/*
 * Gathers processor cache, memory, boot and firmware, virtualization, version and install-date
 * facts. Most methods return an F# option that is None (null) when the source is missing or a read
 * throws. The sources are Win32 calls (GetLogicalProcessorInformationEx, GlobalMemoryStatusEx,
 * GetTickCount64, GetFirmwareType), registry keys under HKEY_LOCAL_MACHINE, CIM queries through
 * CimHelpers, and environment and file checks. Every key, value name, query and literal comes from
 * ResourceDecoder.LookupString by integer id. GetBootMode's result is meant to feed
 * GetSecureBootState, and both then go to ResolveBootMode, which can infer a missing boot mode
 * from the secure boot state. No method here keeps state between calls.
 */
using Microsoft.FSharp.Core;
using Renvato;
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.Management.Infrastructure;
using Microsoft.Win32;

namespace Renvato;

public static partial class WindowsSystemInfo
{
  /// <summary>
  /// Builds the cache list from raw SYSTEM_LOGICAL_PROCESSOR_INFORMATION_EX records using two
  /// calls: one to learn the buffer size and one to fill the buffer. It returns None when there is
  /// no size, the fill fails, no unified or data cache is found, or anything throws.
  /// </summary>
  internal static FSharpOption<FSharpList<InfoTypes.CacheLevel>> GetCacheLevels()
  {
    // This is the LOGICAL_PROCESSOR_RELATIONSHIP value for cache records, so the buffer holds only
    // cache entries.
    const int RelationCache = 2;
    FSharpOption<FSharpList<InfoTypes.CacheLevel>> result;
    try
    {
      uint bufferSize = 0;
      // With a null buffer the call reports the required byte count in bufferSize; its false
      // return is expected here and ignored.
      WindowsSystemInfo.GetLogicalProcessorInformationEx(RelationCache, IntPtr.Zero,
        ref bufferSize);
      // A zero size means nothing was reported, so nothing is allocated.
      if (bufferSize == 0U)
      {
        result = null;
      }
      else
      {
        // The unmanaged block is owned by this method and released in the finally below, even when
        // parsing throws.
        IntPtr ptr = Marshal.AllocHGlobal((int)bufferSize);
        try
        {
          if (WindowsSystemInfo.GetLogicalProcessorInformationEx(RelationCache, ptr,
                ref bufferSize))
          {
            int index = 0;
            FSharpList<Tuple<int, int>> fsharpList = FSharpList<Tuple<int, int>>.Empty;
            // Records vary in length, so index advances by each record's own Size field read at
            // offset 4.
            while (index < (int)bufferSize)
            {
              int num1 = Marshal.ReadInt32(IntPtr.Add(ptr, index + 4));
              // A zero or negative Size would never advance index, so the loop is ended instead of
              // spinning forever.
              if (num1 <= 0)
              {
                index = (int)bufferSize;
              }
              else
              {
                // Per the CACHE_RELATIONSHIP layout after the 8-byte header, Level is the byte at
                // 8, CacheSize the DWORD at 12 and Type the enum at 16.
                int num2 = Marshal.ReadByte(IntPtr.Add(ptr, index + 8));
                uint uint32 = (uint)Marshal.ReadInt32(IntPtr.Add(ptr, index + 12));
                int num3 = Marshal.ReadInt32(IntPtr.Add(ptr, index + 16));
                // Type 0 is a unified cache and 2 a data cache; instruction (1) and trace (3)
                // entries are skipped.
                if (num3 == 0 || num3 == 2)
                {
                  // Bytes become KiB with truncation: 49152 gives 48 and 1048576 gives 1024.
                  int num4 = (int)(uint32 / 1024U);
                  // Cons prepends, so the list holds (level, KiB) pairs in reverse record order.
                  fsharpList = FSharpList<Tuple<int, int>>.Cons(new Tuple<int, int>(num2, num4), fsharpList);
                }

                index += num1;
              }
            }

            // TailOrNull is null only for the empty F# list, so no kept records means None.
            // Otherwise the pairs are grouped by level, so several level-1 records form one group.
            // Each group is turned into a CacheLevel by CacheLevelBuilder, and the result is
            // sorted by CacheLevelSelector.
            if (fsharpList.TailOrNull == null)
              result = null;
            else
              result =
                  FSharpOption<FSharpList<InfoTypes.CacheLevel>>.Some(ListModule.SortBy(
                    CacheLevelSelector.Instance,
                    ListModule.Map(

                      CacheLevelBuilder.Instance,
                      ListModule.GroupBy(FirstItemSelector.Instance,
                        fsharpList))));
          }
          else
            result = null;
        }
        finally
        {
          Marshal.FreeHGlobal(ptr);
        }
      }
    }
    catch (Exception ex)
    {
      // Any exception, including a failed allocation, collapses to None.
      result = null;
    }

    return result;
  }

  /// <summary>
  /// Returns the figure in ullTotalPhys scaled down by 1024 twice; with ullTotalPhys in bytes, 17179869184 gives
  /// 16384. The int cast truncates any fraction.
  /// </summary>
  internal static unsafe FSharpOption<int> GetTotalMemoryMb()
  {
    WindowsSystemInfo.MEMORYSTATUSEX lpBuffer = new();
    FSharpOption<int> result;
    try
    {
      // GlobalMemoryStatusEx requires dwLength to hold the structure size before the call and
      // fails otherwise.
      lpBuffer.dwLength = (uint)sizeof(WindowsSystemInfo.MEMORYSTATUSEX);
      if (WindowsSystemInfo.GlobalMemoryStatusEx(ref lpBuffer))
        result =
            FSharpOption<int>.Some((int)(lpBuffer.ullTotalPhys / 1024.0 / 1024.0));
      else
        result = null;
    }
    catch (Exception ex)
    {
      result = null;
    }

    return result;
  }

  /// <summary>
  /// These members pass straight through to SystemEnvironment and catch nothing themselves.
  /// </summary>
  public static InfoTypes.Architecture Architecture => SystemEnvironment.ProcessArchitecture;

  public static bool HasProductName() => ProductName != null;

  public static string OsVersion => SystemEnvironment.OsVersionText;

  public static FSharpOption<Domain> DomainInfo => SystemEnvironment.ComputerDomain;

  /// <summary>
  /// Codes 1 and 2 each map to their own string, and 3, 4, 5 and 7 share one. Code 6, 0, negatives
  /// and all other values give None.
  /// </summary>
  public static FSharpOption<string> GetReleaseName(int a)
  {
    switch (a)
    {
      case 1:
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1292998498));
      case 2:
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1292998520));
      case 3:
      case 4:
      case 5:
      case 7:
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369492));
      default:
        return null;
    }
  }

  /// <summary>
  /// Takes the first instance of a CIM query and reads one property from it, with no instance
  /// giving None.
  /// </summary>
  internal static FSharpOption<InfoTypes.ChassisType> GetChassisType()
  {
    object result;
    FSharpOption<InfoTypes.ChassisType> chassisType;
    try
    {
      FSharpOption<CimInstance> fsharpOption =
        SeqModule.TryHead<CimInstance>(
          SeqModule.Cast<CimInstance>(CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293248631), ResourceDecoder.LookupString(-1293189317),
            ResourceDecoder.LookupString(-1292998411))));
      if (fsharpOption == null)
      {
        chassisType = null;
      }
      else
      {
        try
        {
          // A missing property or null entry throws here; the inner catch turns that into None.
          result = fsharpOption.Value.CimInstanceProperties[ResourceDecoder.LookupString(-1292998450)].Value;
          // The value may arrive as ushort[] or int[], and only its first element is used. For
          // example ushort[] {3, 9} calls ChassisFromCode(3), while an empty array or any other
          // type gives None.
          switch (result)
          {
            case ushort[] _ when ((ushort[])result).Length > 0:
              chassisType = MotherboardInfo.ChassisFromCode(((ushort[])result)[0]);
              break;
            case int[] _ when ((int[])result).Length > 0:
              chassisType = MotherboardInfo.ChassisFromCode(((int[])result)[0]);
              break;
            default:
              chassisType = null;
              break;
          }
        }
        catch (Exception ex)
        {
          chassisType = null;
        }
      }
    }
    catch (Exception ex)
    {
      chassisType = null;
    }

    return chassisType;
  }

  /// <summary>
  /// Tries a registry integer first and falls back to GetFirmwareType only when that gives None.
  /// </summary>
  internal static FSharpOption<InfoTypes.BootMode> GetBootMode()
  {
    FSharpOption<InfoTypes.BootMode> bootMode;
    try
    {
      RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(ResourceDecoder.LookupString(-1292998595));
      // A missing key leaves bootMode as None, which sends control to the firmware fallback.
      if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<RegistryKey>(registryKey, null))
      {
        bootMode = null;
      }
      else
      {
        object value = registryKey.GetValue(ResourceDecoder.LookupString(-1292998652));
        if (value == null)
        {
          bootMode = null;
        }
        else
        {
          int result;
          // The value is parsed from its text. "2" gives Uefi, "7" gives UnknownBootMode, and
          // "abc" gives None and so the fallback.
          if (int.TryParse(value.ToString(), out result))
          {
            switch (result)
            {
              case 1:
                bootMode = FSharpOption<InfoTypes.BootMode>.Some(InfoTypes.BootMode.Legacy);
                break;
              case 2:
                bootMode = FSharpOption<InfoTypes.BootMode>.Some(InfoTypes.BootMode.Uefi);
                break;
              default:
                bootMode =
                    FSharpOption<InfoTypes.BootMode>.Some(InfoTypes.BootMode.UnknownBootMode);
                break;
            }
          }
          else
            bootMode = null;
        }
      }
    }
    catch (Exception ex)
    {
      bootMode = null;
    }

    // Any Some from the registry path, even UnknownBootMode, is returned without consulting the
    // firmware.
    FSharpOption<InfoTypes.BootMode> fsharpOption1 = bootMode;
    if (fsharpOption1 != null)
      return FSharpOption<InfoTypes.BootMode>.Some(fsharpOption1.Value);
    try
    {
      uint firmwareType = 0;
      // GetFirmwareType fills a FIRMWARE_TYPE: 0 unknown, 1 BIOS, 2 UEFI, 3 the enum's upper
      // bound. Values above 3 and a failed call give None.
      if (WindowsSystemInfo.GetFirmwareType(ref firmwareType))
      {
        switch (firmwareType)
        {
          case 0:
          case 3:
            bootMode = FSharpOption<InfoTypes.BootMode>.Some(InfoTypes.BootMode.UnknownBootMode);
            break;
          case 1:
            bootMode = FSharpOption<InfoTypes.BootMode>.Some(InfoTypes.BootMode.Legacy);
            break;
          case 2:
            bootMode = FSharpOption<InfoTypes.BootMode>.Some(InfoTypes.BootMode.Uefi);
            break;
          default:
            bootMode = null;
            break;
        }
      }
      else
        bootMode = null;
    }
    catch (Exception ex)
    {
      bootMode = null;
    }

    return bootMode;
  }

  /// <summary>
  /// Reads secure boot state from a registry key and uses bootMode only when that key is absent, so
  /// pass GetBootMode's result. When the key exists, the work goes to the three-argument overload
  /// with a null third argument.
  /// </summary>
  internal static FSharpOption<InfoTypes.SecureBootState> GetSecureBootState(FSharpOption<InfoTypes.BootMode> bootMode)
  {
    FSharpOption<InfoTypes.SecureBootState> secureBootState;
    try
    {
      RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(ResourceDecoder.LookupString(-1292998535));
      if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<RegistryKey>(registryKey, null))
      {
        // Without the key, only a boot mode whose Tag is 1 yields SecureBootUnsupportedLegacyBios;
        // None or any other mode gives None.
        if (bootMode != null && bootMode.Value.Tag == 1)
          secureBootState =
              FSharpOption<InfoTypes.SecureBootState>.Some(
                InfoTypes.SecureBootState.SecureBootUnsupportedLegacyBios);
        else
          secureBootState = null;
      }
      else
        secureBootState = WindowsSystemInfo.GetSecureBootState(bootMode, registryKey, null);
    }
    catch (Exception ex)
    {
      secureBootState = null;
    }

    return secureBootState;
  }

  /// <summary>
  /// A known boot mode always wins. Only when it is None is the mode inferred: secure boot enabled,
  /// disabled or in setup mode (tags 0 to 2) implies Uefi, and any other tag implies Legacy.
  /// </summary>
  internal static FSharpOption<InfoTypes.BootMode> ResolveBootMode(
    FSharpOption<InfoTypes.BootMode> bootMode,
    FSharpOption<InfoTypes.SecureBootState> secureBootState)
  {
    if (bootMode == null)
    {
      if (secureBootState != null)
      {
        switch (secureBootState.Value.Tag)
        {
          case InfoTypes.SecureBootState.Tags.SecureBootEnabled:
          case InfoTypes.SecureBootState.Tags.SecureBootDisabled:
          case InfoTypes.SecureBootState.Tags.SecureBootSetupMode:
            return FSharpOption<InfoTypes.BootMode>.Some(InfoTypes.BootMode.Uefi);
          default:
            return FSharpOption<InfoTypes.BootMode>.Some(InfoTypes.BootMode.Legacy);
        }
      }

      // Both inputs None: nothing to infer, so None.
      return null;
    }

    return bootMode;
  }

  public static long GetUptimeSeconds()
  {
    try
    {
      // GetTickCount64 counts milliseconds since start, and integer division truncates: 90061500
      // ms gives 90061 s.
      return (long)(WindowsSystemInfo.GetTickCount64() / 1000UL);
    }
    catch (Exception ex)
    {
      // Failure returns 0, which callers cannot tell apart from a machine that has just started.
      return 0;
    }
  }

  /// <summary>
  /// Combines an integer registry flag with a file-existence check into one option, despite the
  /// method's name.
  /// </summary>
  internal static FSharpOption<bool> GetUefiPresence()
  {
    FSharpOption<bool> systemRestoreEnabled;
    try
    {
      RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(ResourceDecoder.LookupString(-1292997711));
      FSharpOption<bool> registryEnabled;
      if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<RegistryKey>(registryKey, null))
      {
        registryEnabled = null;
      }
      else
      {
        object value = registryKey.GetValue(ResourceDecoder.LookupString(-1292997646));
        if (value == null)
        {
          registryEnabled = null;
        }
        else
        {
          int result;
          // Any nonzero integer counts as true and "0" as false; non-numeric text gives None.
          if (int.TryParse(value.ToString(), out result))
            registryEnabled = FSharpOption<bool>.Some(result != 0);
          else
            registryEnabled = null;
        }
      }

      bool systemDriveRestoreFileExists;
      try
      {
        // An unset environment variable falls back to a fixed string, so a path is always built.
        string str1 = Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1292997659));
        FSharpOption<string> fsharpOption;
        if (str1 == null)
          fsharpOption = null;
        else
          fsharpOption = FSharpOption<string>.Some(str1);

        FSharpOption<string> systemDrive;
        string str2;
        if (fsharpOption == null)
        {
          str2 = ResourceDecoder.LookupString(-1292997669);
        }
        else
        {
          systemDrive = fsharpOption;
          str2 = systemDrive.Value;
        }

        string path1 = str2;
        // The path is the drive string plus a suffix, combined with a file name. This inner try
        // makes any IO or path error count as the file being absent.
        systemDriveRestoreFileExists = File.Exists(Path.Combine(path1 + ResourceDecoder.LookupString(-1293412185), ResourceDecoder.LookupString(-1292997696)));
      }
      catch (Exception ex)
      {
        systemDriveRestoreFileExists = false;
      }

      // No registry flag: Some(true) if the file exists, else None. Flag true: Some(fileExists).
      // Flag false: Some(false) regardless of the file.
      if (registryEnabled == null)
      {
        if (systemDriveRestoreFileExists)
          systemRestoreEnabled = FSharpOption<bool>.Some(true);
        else
          systemRestoreEnabled = null;
      }
      else
      {
        var fsharpOption = registryEnabled;
        if (fsharpOption.Value)
        {
          if (systemDriveRestoreFileExists)
            systemRestoreEnabled = FSharpOption<bool>.Some(true);
          else
            systemRestoreEnabled = FSharpOption<bool>.Some(false);
        }
        else
          systemRestoreEnabled = FSharpOption<bool>.Some(false);
      }
    }
    catch (Exception ex)
    {
      systemRestoreEnabled = null;
    }

    return systemRestoreEnabled;
  }

  /// <summary>
  /// The tuple order follows what UintListSearch.ReadDeviceGuard returns. When there is no
  /// instance or an exception occurs, all four parts are None, never a partial tuple.
  /// </summary>
  internal static Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>>
    GetVirtualizationSupport()
  {
    Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>> result;
    try
    {
      // Uses the same second query argument as GetChassisType and GetOsInstallDate, with different
      // first and third arguments.
      FSharpOption<CimInstance> fsharpOption =
        SeqModule.TryHead<CimInstance>(
          SeqModule.Cast<CimInstance>(CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1292997833), ResourceDecoder.LookupString(-1293189317),
            ResourceDecoder.LookupString(-1292997860))));
      FSharpOption<Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>>>
        fsharpOption1;
      if (fsharpOption == null)
      {
        fsharpOption1 = null;
      }
      else
      {
        var fsharpOption2 = fsharpOption;
        var cimInstance = fsharpOption2.Value;
        // Three raw property values, each fetched through GetCimPropertyValue, go to
        // ReadDeviceGuard, which builds the tuple.
        fsharpOption1 =
            FSharpOption<Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>>>
              .Some(UintListSearch.ReadDeviceGuard(
                        WindowsSystemInfo.GetCimPropertyValue(cimInstance, ResourceDecoder.LookupString(-1292997992)),
                        WindowsSystemInfo.GetCimPropertyValue(cimInstance, ResourceDecoder.LookupString(-1292997920)),
                        WindowsSystemInfo.GetCimPropertyValue(cimInstance, ResourceDecoder.LookupString(-1292997950))));
      }

      FSharpOption<Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>>>
        fsharpOption3 = fsharpOption1;
      if (fsharpOption3 == null)
        result = new Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>>(null,
            null,
            null,
            null);
      else
        result = fsharpOption3.Value;
    }
    catch (Exception ex)
    {
      result = new Tuple<FSharpOption<int>, FSharpOption<bool>, FSharpOption<bool>, FSharpOption<bool>>(null,
          null,
          null,
          null);
    }

    return result;
  }

  /// <summary>
  /// Reads two values from one key and a third from another key, then picks a string by priority.
  /// Every path that does not throw returns Some, so None means only that an exception occurred.
  /// </summary>
  internal static FSharpOption<string> GetWindowsVersionString()
  {
    try
    {
      // Both of the first two values come from this key, and each is None when missing, null or
      // whitespace.
      RegistryKey registryKey1 = Registry.LocalMachine.OpenSubKey(ResourceDecoder.LookupString(-1292997330));
      FSharpOption<string> fsharpOption1;
      if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<RegistryKey>(registryKey1, null))
      {
        fsharpOption1 = null;
      }
      else
      {
        object obj = registryKey1.GetValue(ResourceDecoder.LookupString(-1292997251));
        if (obj == null)
        {
          fsharpOption1 = null;
        }
        else
        {
          string str = obj.ToString();
          fsharpOption1 = !string.IsNullOrWhiteSpace(str) ? FSharpOption<string>.Some(str) : null;
        }
      }

      FSharpOption<string> fsharpOption2;
      // The null key check repeats because each value is read independently.
      if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<RegistryKey>(registryKey1, null))
      {
        fsharpOption2 = null;
      }
      else
      {
        object obj = registryKey1.GetValue(ResourceDecoder.LookupString(-1292997267));
        if (obj == null)
        {
          fsharpOption2 = null;
        }
        else
        {
          string str = obj.ToString();
          fsharpOption2 = !string.IsNullOrWhiteSpace(str) ? FSharpOption<string>.Some(str) : null;
        }
      }

      FSharpOption<string> fsharpOption3;
      // This read has its own try, so a failure here drops only the third value and the other two
      // still count.
      try
      {
        RegistryKey registryKey2 =
            Registry.LocalMachine.OpenSubKey(ResourceDecoder.LookupString(-1292997306));
        if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<RegistryKey>(registryKey2, null))
        {
          fsharpOption3 = null;
        }
        else
        {
          object obj = registryKey2.GetValue(ResourceDecoder.LookupString(-1292997479));
          if (obj == null)
          {
            fsharpOption3 = null;
          }
          else
          {
            string str1 = obj.ToString();
            fsharpOption3 = !string.IsNullOrWhiteSpace(str1) ? FSharpOption<string>.Some(str1) : null;
          }
        }
      }
      catch (Exception ex)
      {
        fsharpOption3 = null;
      }

      bool flag;
      // The first value is upper-cased with the invariant culture before the Contains tests, so
      // only markers written in upper case can ever match. Either marker sets the flag.
      if (fsharpOption1 != null)
      {
        string str2 = fsharpOption1.Value.ToUpperInvariant();
        if (!str2.Contains(ResourceDecoder.LookupString(-1292997500)))
          flag = str2.Contains(ResourceDecoder.LookupString(-1292997389));
        else
          flag = true;
      }
      else
        flag = false;

      bool containsIot = flag;
      // The third value wins over everything, prefixed by its own string.
      if (fsharpOption3 != null)
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1292997378) + fsharpOption3.Value);
      // When flagged and the second value is missing, the result is the first marker string
      // itself.
      if (containsIot)
        return fsharpOption2 != null
          ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1292997399) + fsharpOption2.Value)
          : FSharpOption<string>.Some(ResourceDecoder.LookupString(-1292997500));
      // Otherwise a different prefix plus the second value, or a fixed fallback string when it is
      // missing.
      return fsharpOption2 != null
        ? FSharpOption<string>.Some(ResourceDecoder.LookupString(-1292997419) + fsharpOption2.Value)
        : FSharpOption<string>.Some(ResourceDecoder.LookupString(-1292997437));
    }
    catch (Exception ex)
    {
      // Only exceptions reach here, which gives None.
      return null;
    }
  }

  /// <summary>
  /// Reads one property from the first instance of a CIM query as a date, with no instance or any
  /// exception giving None.
  /// </summary>
  internal static FSharpOption<DateTime> GetOsInstallDate()
  {
    FSharpOption<DateTime> fsharpOption1;
    try
    {
      FSharpOption<CimInstance> fsharpOption2 =
        SeqModule.TryHead<CimInstance>(
          SeqModule.Cast<CimInstance>(CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293248631), ResourceDecoder.LookupString(-1293189317),
            ResourceDecoder.LookupString(-1292997432))));
      if (fsharpOption2 == null)
      {
        fsharpOption1 = null;
      }
      else
      {
        try
        {
          object obj = fsharpOption2.Value.CimInstanceProperties[ResourceDecoder.LookupString(-1293259756)].Value;
          // A value already typed as DateTime is used directly, and a null value gives None.
          if (obj is DateTime)
          {
            fsharpOption1 = FSharpOption<DateTime>.Some((DateTime)obj);
          }
          else if (obj == null)
          {
            fsharpOption1 = null;
          }
          else
          {
            string s = obj.ToString();
            DateTime result;
            // Other values are parsed from text with the invariant culture, and AssumeLocal treats
            // a string with no zone as local time. Unparseable text gives None.
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
              fsharpOption1 = FSharpOption<DateTime>.Some(result);
            else
              fsharpOption1 = null;
          }
        }
        catch (Exception ex)
        {
          fsharpOption1 = null;
        }
      }
    }
    catch (Exception ex)
    {
      fsharpOption1 = null;
    }

    return fsharpOption1;
  }
}
