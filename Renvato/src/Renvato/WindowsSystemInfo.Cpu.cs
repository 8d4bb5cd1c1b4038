/*
 * Collects CPU details for a Windows system report, and also holds comparison and tuple helpers
 * for memory modules and memory profiles. GetCpuFeatures drives the CPU part: it picks a feature
 * list by architecture and reads a frequency value through CIM. On machines not treated as Arm64
 * it also gets CPUID frequency and signature data from GetFrequencyInfo, and speculation-control
 * verdicts from GetSpeculationControlMitigations, which decodes a native flags structure through
 * BuildMitigationEntries. Microcode entries come from registry subkeys via GetMicrocodeEntries,
 * and ChooseNonEmptyString lets a registry signature override the CPUID one. GetFrequencyInfo,
 * GetMicrocodeEntries, GetSpeculationControlMitigations and the CIM lookup each catch their own
 * exceptions and return None or an empty list, while GetCpuFeatures returns None if anything else
 * throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.Management.Infrastructure;
namespace Renvato
{
  public static partial class WindowsSystemInfo
  {
    /// <summary>
    /// Returns the low 16 bits of CPUID leaf 22's EAX, the low 16 bits of its EBX, and the
    /// formatted EAX of leaf 1, each None when unavailable. A failure reading leaf 0 reaches the
    /// outer catch and makes all three None, while a failure on leaf 1 only clears the signature.
    /// </summary>
    internal static Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<string>>
    GetFrequencyInfo()
    {
      try
      {
        FSharpOption<string> cpuidSignature;
        // Leaf 0's EAX is the highest basic leaf, and the leaf-22 read below happens only when
        // this value reaches 22.
        int maxBasicLeaf =
        System.Runtime.Intrinsics.X86.X86Base.CpuId(0, 0).Item1;
        try
        {
          int eax = System.Runtime.Intrinsics.X86.X86Base.CpuId(1, 0).Item1;
          // Only a positive EAX is formatted with the looked-up single-integer format. Zero, or a
          // value with the top bit set (negative as an int), gives None.
          cpuidSignature = (eax > 0
            ? FSharpOption<string>.Some(
              PrintfModule.PrintFormatToStringThen<FSharpFunc<int, string>>(
              new Microsoft.FSharp.Core.PrintfFormat<
              Microsoft.FSharp.Core.FSharpFunc<int, string>,
              Microsoft.FSharp.Core.Unit, string, string, int>(
              ResourceDecoder.LookupString(-1293021070)))
              .Invoke(eax))
            : null);
        }
        catch
        {
          cpuidSignature = null;
        }
        FSharpOption<string> asFinal = cpuidSignature;
        if (maxBasicLeaf >= 22)
        {
          var frequencyLeaf =
          System.Runtime.Intrinsics.X86.X86Base.CpuId(22, 0);
          int
          r5 = frequencyLeaf.Item2, r6 = frequencyLeaf.Item1;
          // Only the low half of each register is kept before PositiveOrNone sees it. For example,
          // EAX = 0x00000BB8 yields 3000, and EAX = 0x12340000 yields 0.
          int e = (r6 & 65535),
          t = (r5 & 65535);
          return (new Tuple<FSharpOption<int>,
          FSharpOption<int>, FSharpOption<string>>
          (WindowsSystemInfo.PositiveOrNone(e),
           WindowsSystemInfo.PositiveOrNone(t), asFinal));
        }
        else
        {
          // When leaf 22 is above the reported maximum leaf, no frequencies are produced, but the
          // signature read above is still returned.
          return (new Tuple<FSharpOption<int>,
            FSharpOption<int>, FSharpOption<string>>(null, null, asFinal));
        }
      }
      catch
      {
        return (
        new Tuple<FSharpOption<int>,
        FSharpOption<int>, FSharpOption<string>>
        (null, null, null));
      }
    }
    /// <summary>
    /// Returns m when it holds text that is not null, empty or whitespace, and otherwise returns b
    /// unchanged, even if b is None or blank. For example, m = Some("  ") with b = Some("x") gives
    /// Some("x").
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<string>
    ChooseNonEmptyString(FSharpOption<string> m, FSharpOption<string> b)
    {
      FSharpOption<string> ms2;
      if (m is null) ms2 = null;
      else
      {
        var ms = m;
        var value = ms.Value;
        ms2 =
        (string.IsNullOrWhiteSpace(value) ? null
         : FSharpOption<string>.Some(value));
      }
      if (ms2 is null) return (b);
      else
      {
        return ((ms2));
      }
    }
    /// <summary>
    /// Converts one registry value to text. A value that GetValue reports as null gives None, a
    /// non-empty byte array becomes hex text, and anything else uses ToString.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<string>
    ReadRegistryValueAsString(Microsoft.Win32.RegistryKey rk, string valueName)
    {
      object rv = (rk.GetValue(valueName));
      if (rv is null)
      {
        return (null);
      }
      // An empty byte array fails the length test and goes to the ToString branch below.
      if (rv is byte[] id
        && id.Length > 0)
      {
        byte[] bytes = id;
        // BitConverter.ToString turns {0x0A, 0xFF} into "0A-FF", and then every occurrence of a
        // looked-up string is removed from that text.
        return (FSharpOption<string>.Some(BitConverter.ToString(bytes)
          .Replace(ResourceDecoder.LookupString(-1293244178), string.Empty)));
      }
      object o = (rv);
      return (FSharpOption<string>.Some(o.ToString()));
    }
    internal static FSharpList<InfoTypes.CpuMicrocodeEntry>
    GetMicrocodeEntries()
    {
      try
      {
        // The subkey path is a looked-up string under HKEY_LOCAL_MACHINE, and each of its subkeys
        // can yield one microcode entry.
        Microsoft.Win32.RegistryKey microcodeRoot =
        (Registry.LocalMachine.OpenSubKey(
          ResourceDecoder.LookupString(-1293021057)));
        // A missing key, for which OpenSubKey returns null, yields an empty list rather than an
        // error.
        if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(
          microcodeRoot, null))
        {
          return (FSharpList<InfoTypes.CpuMicrocodeEntry>.Empty);
        }
        else
        {
          // MicrocodeEntryReader is applied to every subkey name and drops the names it returns
          // None for. The remaining entries are ordered by MicrocodeEntrySorter's key, and
          // GetCpuFeatures' fallback to the head of this list depends on that order.
          return (
          ArrayModule.ToList(
          ArrayModule.SortBy(
          MicrocodeEntrySorter.Instance,
          ArrayModule.Choose(
          new MicrocodeEntryReader(microcodeRoot),
          microcodeRoot.GetSubKeyNames()))));
        }
      }
      catch
      {
        // Any exception while opening or enumerating the key also gives an empty list.
        return (FSharpList<InfoTypes.CpuMicrocodeEntry>.Empty);
      }
    }
    /// <summary>
    /// Turns two speculation-control flag words into four mitigation entries. Each entry has a
    /// verdict taken from bits of f1 and a detail string from FormatFlagList. f2 only feeds the
    /// shared prefix string, so it never changes a verdict.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpList<InfoTypes.CpuMitigationEntry>
    BuildMitigationEntries(uint f1, uint f2)
    {
      // Formatted once from both words and passed as the first argument of all four FormatFlagList
      // calls.
      string cpuSpeculationFlags2 = (PrintfModule
        .PrintFormatToStringThen<FSharpFunc<uint, FSharpFunc<uint, string>>>(
        new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<uint,
        FSharpFunc<uint, string>>,
        Microsoft.FSharp.Core.Unit, string, string,
        System.Tuple<uint, uint>>(ResourceDecoder.LookupString(-1293020238)))
        .Invoke(f1).Invoke(f2));
      // Bits 0-4, 8-12, 17-22 and 24-26 of f1 are tested, and bits 5-7, 13-16, 23 and 27-31 are
      // not read.
      bool flag = (f1 & 1U) != 0U, flag2 = (f1 & 2U) != 0U,
      flag3 = (f1 & 4U) != 0U, flag4 = (f1 & 8U) != 0U,
      flag5 = (f1 & 16U) != 0U, flag6 = (f1 & 256U) != 0U,
      flag7 = (f1 & 512U) != 0U, flag8 = (f1 & 1024U) != 0U,
      flag9 = (f1 & 2048U) != 0U, flag10 = (f1 & 4096U) != 0U,
      flag11 = (f1 & 131072U) != 0U, flag12 = (f1 & 262144U) != 0U,
      flag13 = (f1 & 524288U) != 0U, flag14 = (f1 & 1048576U) != 0U,
      flag15 = (f1 & 2097152U) != 0U, flag16 = (f1 & 4194304U) != 0U,
      flag17 = (f1 & 16777216U) != 0U, flag18 = (f1 & 33554432U) != 0U,
      flag19 = (f1 & 67108864U) != 0U;
      // Bit 0 alone decides the first verdict, and bits 1-4 appear only in its detail list.
      InfoTypes.CpuMitigationVerdict v1 =
      (flag ? InfoTypes.CpuMitigationVerdict.Mitigation
       : InfoTypes.CpuMitigationVerdict.Vulnerable);
      // Bits 8 and 12 select the case. Neither bit set gives UnknownVerdict, and only bit 12 gives
      // Vulnerable. Only bit 8 gives NotAffected, and with both set the result is Mitigation if
      // bit 10 or 11 is set, else OsManaged. Example: f1 = 0x1500 sets bits 8, 10 and 12, so the
      // verdict is Mitigation. Bit 9 is listed but never decides.
      InfoTypes.CpuMitigationVerdict v2 = (
      !flag6
      ? (flag10 ? InfoTypes.CpuMitigationVerdict.Vulnerable
         : InfoTypes.CpuMitigationVerdict.UnknownVerdict)
      : !flag10 ? InfoTypes.CpuMitigationVerdict.NotAffected
      : flag8 || flag9 ? InfoTypes.CpuMitigationVerdict.Mitigation
      : InfoTypes.CpuMitigationVerdict.OsManaged);
      // Bit 17 gates the third verdict. When it is set, bit 18 takes precedence over bit 19, and
      // with neither the verdict is Vulnerable. Example: 0x20000 gives Vulnerable and 0x60000
      // gives NotAffected. Bits 20-22 are only listed.
      InfoTypes.CpuMitigationVerdict v3 = (
      !flag11 ? InfoTypes.CpuMitigationVerdict.UnknownVerdict
      : flag12 ? InfoTypes.CpuMitigationVerdict.NotAffected
      : flag13 ? InfoTypes.CpuMitigationVerdict.Mitigation
      : InfoTypes.CpuMitigationVerdict.Vulnerable);
      // Same shape with bit 26 as the gate, bit 24 for NotAffected and bit 25 for Mitigation.
      // Example: 0x4000000 alone gives Vulnerable.
      InfoTypes.CpuMitigationVerdict v4 = (
      !flag19 ? InfoTypes.CpuMitigationVerdict.UnknownVerdict
      : flag17 ? InfoTypes.CpuMitigationVerdict.NotAffected
      : flag18 ? InfoTypes.CpuMitigationVerdict.Mitigation
      : InfoTypes.CpuMitigationVerdict.Vulnerable);
      // The list always has these four entries, in the order v1 to v4. Each detail list pairs a
      // looked-up label with its flags in ascending bit order.
      return (FSharpList<InfoTypes.CpuMitigationEntry>.Cons(
        new InfoTypes.CpuMitigationEntry(ResourceDecoder.LookupString(-1293020272), v1,
        FSharpOption<string>.Some(
        WindowsSystemInfo.FormatFlagList(
        cpuSpeculationFlags2, FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020174),
        flag), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020189),
        flag2), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020195),
        flag3), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020384),
        flag4), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020391),
        flag5), FSharpList<Tuple<string, bool>>.Empty)))))))), FSharpList
        <InfoTypes.CpuMitigationEntry>.Cons(
        new InfoTypes.CpuMitigationEntry(ResourceDecoder.LookupString(-1293020303),
        v2,
        FSharpOption<string>.Some(
        WindowsSystemInfo.FormatFlagList(
        cpuSpeculationFlags2,
        FSharpList<Tuple<string, bool>>.Cons(new Tuple<string, bool>(
                 ResourceDecoder.LookupString(-1293020311),
        flag6), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020486),
        flag7), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020537)
             ,
        flag8), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020458)
             ,
        flag9), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020611)
             ,
        flag10), FSharpList<Tuple<string, bool>>.Empty)))))))),
        FSharpList<InfoTypes.CpuMitigationEntry>.Cons(
        new InfoTypes.CpuMitigationEntry(ResourceDecoder.LookupString(-1293020663),
        v3, FSharpOption<string>.Some(
        WindowsSystemInfo.FormatFlagList(
        cpuSpeculationFlags2,
        FSharpList<Tuple<string, bool>>.Cons(new Tuple<string, bool>(
                 ResourceDecoder.LookupString(-1293020556),
        flag11), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293020592)
             ,
        flag12), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293019727)
             ,
        flag13), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293019757)
             ,
        flag14), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293019655)
             ,
        flag15), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293019707)
             ,
        flag16), FSharpList<Tuple<string, bool>>.Empty))))))))),
        FSharpList<InfoTypes.CpuMitigationEntry>.Cons(
        new InfoTypes.CpuMitigationEntry(ResourceDecoder.LookupString(-1293019884)
        , v4,
        FSharpOption<string>.Some(
        WindowsSystemInfo.FormatFlagList(
        cpuSpeculationFlags2,
        FSharpList<Tuple<string, bool>>.Cons(new Tuple<string, bool>(
                 ResourceDecoder.LookupString(-1293019902),
        flag17), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293019783)
             ,
        flag18), FSharpList<Tuple<string, bool>>.Cons(
        new Tuple<string, bool>(ResourceDecoder.LookupString(-1293019822)
             ,
        flag19), FSharpList<Tuple<string, bool>>.Empty)))))),
        FSharpList<InfoTypes.CpuMitigationEntry>.Empty)))));
    }
    internal static bool
    Negate(bool b) { return (!(b)); }
    internal static FSharpList<InfoTypes.CpuMitigationEntry>
    GetSpeculationControlMitigations()
    {
      try
      {
        int requiredBytes = Unsafe
                .SizeOf<SYSTEM_SPECULATION_CONTROL_INFORMATION>();
        // The buffer is sized to the managed layout of SYSTEM_SPECULATION_CONTROL_INFORMATION and
        // is freed in the finally block, so it is released whether the query succeeds, fails or
        // throws.
        nint buffer = Marshal.AllocHGlobal(requiredBytes);
        FSharpList<InfoTypes.CpuMitigationEntry> finalRes;
        uint returnLength = 0U;
        try
        {
          int status = WindowsSystemInfo.NtQuerySystemInformation(201,
          buffer, (uint)requiredBytes, ref returnLength);
          // Status 0 is NTSTATUS success. A returnLength shorter than the structure means no
          // entries are built. The structure is marshalled from the buffer twice, once for each
          // flags field.
          finalRes =
          (status == 0 && returnLength >= requiredBytes
            ? WindowsSystemInfo.BuildMitigationEntries(Marshal
            .PtrToStructure<SYSTEM_SPECULATION_CONTROL_INFORMATION>(buffer)
              .Flags1,
            Marshal.PtrToStructure<SYSTEM_SPECULATION_CONTROL_INFORMATION>(
            buffer)
              .Flags2)
            : FSharpList<InfoTypes.CpuMitigationEntry>.Empty);
        }
        finally
        {
          Marshal.FreeHGlobal(buffer);
        }
        return (finalRes);
      }
      catch
      {
        // Exceptions from allocation, the native call or decoding all give an empty list, which
        // GetCpuFeatures still passes to SummarizeMitigations.
        return (FSharpList<InfoTypes.CpuMitigationEntry>.Empty);
      }
    }
    internal static FSharpOption<InfoTypes.CpuFeatures>
    GetCpuFeatures()
    {
      try
      {
        // Arm64 is assumed if either the process or the OS reports it, so an x64 process running
        // on an Arm64 OS also takes the Arm64 path and skips every CPUID and speculation-control
        // query.
        bool IS_ARM64 =
        (RuntimeInformation.ProcessArchitecture is
        System.Runtime.InteropServices.Architecture.Arm64
         || RuntimeInformation.OSArchitecture is
        System.Runtime.InteropServices.Architecture.Arm64);
        FSharpList<string> cpuFeatures2;
        if (IS_ARM64)
        {
          // Arm64 uses feature descriptions and other machines use feature flags, and both lists
          // go through the same normalization.
          cpuFeatures2 = (WindowsSystemInfo.GetFeatureDescriptions());
          cpuFeatures2 = (CpuFeatures.NormalizeFeatureList(cpuFeatures2));
        }
        else
        {
          cpuFeatures2 = (WindowsSystemInfo.GetCpuFeatureFlags());
          cpuFeatures2 = (CpuFeatures.NormalizeFeatureList(cpuFeatures2));
        }

        FSharpOption<int> tmp;
        try
        {
          System.Collections.Generic.IEnumerable<CimInstance> s =
          CimHelpers.CimQuery.QueryInstances(
          ResourceDecoder.LookupString(-1293248631),
          ResourceDecoder.LookupString(-1293189317),
          ResourceDecoder.LookupString(-1292999406));
          // Only the first CIM instance is read, and a query that returns no instances leaves the
          // value None.
          FSharpOption<CimInstance> mc =
          SeqModule.TryHead(SeqModule.Cast<CimInstance>(s));
          if (mc is null) tmp = null;
          else
          {
            var mc2 = mc;
            var mo = mc2.Value;
            // The property is read with an empty default, and empty text becomes None. Any other
            // text counts only if it parses to a positive integer, so "0", "abc" or a null read
            // all give None.
            string x = CimHelpers.GetString(string.Empty,
            mo, ResourceDecoder.LookupString(-1292999326));
            if (x is not null && x.Length == 0) tmp = (null);
            else
            {
              if (int.TryParse(x, out int i)
                && i > 0)
              {
                tmp = (FSharpOption<int>.Some(i));
              }
              else
              {
                tmp = (null);
              }
            }
          }
        }
        catch
        {
          // A failing CIM query loses only this value, and the rest of the record is still built.
          tmp = null;
        }
        FSharpOption<int> m1Int = (tmp);
        // On Arm64, CPUID is not run and all three values are None.
        Tuple<FSharpOption<int>, FSharpOption<int>,
        FSharpOption<string>>
        tupledArg = (
        IS_ARM64 ? new Tuple<FSharpOption<int>,
        FSharpOption<int>,
        FSharpOption<string>>(null, null, null)
        : WindowsSystemInfo.GetFrequencyInfo());
        FSharpOption<string> cpuidSignature = (tupledArg.Item3);
        var tupledArg2 = (tupledArg.Item2);
        var tupledArg3 = (tupledArg.Item1);
        // PickFirstPresent receives the two CPUID values and the CIM value, and the pair it
        // returns becomes the first and second frequency fields of the result.
        Tuple<FSharpOption<int>, FSharpOption<int>> frequencyInfo =
        WindowsSystemInfo.PickFirstPresent(tupledArg3, tupledArg2, m1Int);
        FSharpOption<int> secondFrequency = (frequencyInfo.Item2);
        FSharpOption<int> firstFrequency = (frequencyInfo.Item1);
        FSharpList<string> cpuFeatures = (cpuFeatures2);
        FSharpList<InfoTypes.CpuMicrocodeEntry>
        cpumicrocodeLog = (
        WindowsSystemInfo.GetMicrocodeEntries());
        // An entry accepted by MicrocodeEntryMatcher is preferred. Otherwise the first entry in
        // sorter order is used, and with no entries both tags are None.
        FSharpOption<InfoTypes.CpuMicrocodeEntry> matched =
        ListModule.TryFind(MicrocodeEntryMatcher.Instance, cpumicrocodeLog);
        FSharpOption<InfoTypes.CpuMicrocodeEntry> tmp2;
        if (matched is not null)
          tmp2 = matched;
        else
          tmp2 = ListModule.TryHead(cpumicrocodeLog);

        FSharpOption<InfoTypes.CpuMicrocodeEntry> microArcCodes =
        (tmp2);
        FSharpOption<string> revisionTag =
        (microArcCodes is null ? null
         : FSharpOption<string>.Some(microArcCodes.Value.revision));
        // signature is already an option, so a selected entry can still give None here.
        FSharpOption<string> microCodeTag =
        (microArcCodes is null ? null
         : microArcCodes.Value.signature);
        // The registry signature is used when it holds non-blank text, and otherwise the CPUID
        // signature from GetFrequencyInfo is used.
        FSharpOption<string> mergedMicrocode =
        (WindowsSystemInfo.ChooseNonEmptyString(microCodeTag,
        cpuidSignature));
        FSharpList<InfoTypes.CpuMitigationEntry> cpuSpeculationFlags =
        (IS_ARM64
         ? FSharpList<InfoTypes.CpuMitigationEntry>.Empty
         : WindowsSystemInfo.GetSpeculationControlMitigations());
        // The summary is computed from the same list stored in the record, so on Arm64 it
        // summarizes an empty list.
        InfoTypes.CpuMitigationSummary cpuMitigationSummary =
        (CpuFeatures.SummarizeMitigations(cpuSpeculationFlags));
        // This method always passes None for the fourth and fifth fields.
        return
        (FSharpOption<InfoTypes.CpuFeatures>.Some(
        new InfoTypes.CpuFeatures(firstFrequency, secondFrequency, cpuFeatures, null, null,
        revisionTag, mergedMicrocode, cpuSpeculationFlags,
        cpumicrocodeLog, cpuMitigationSummary)));
      }
      catch
      {
        // Any exception not handled by the inner steps makes the whole result None rather than a
        // partial record.
        return (null);
      }
    }
    /// <summary>
    /// Fields are compared in order: Slot, then Capacity, ConfiguredSpeed, TotalWidth and DataWidth. The
    /// first non-zero result decides, so Slot dominates the ordering.
    /// </summary>
    internal static int
    CompareServiceMemoryModuleDetails(ServiceMemoryModuleDetails x, ServiceMemoryModuleDetails y,
         Unit unitVar)
    {
      // Each field uses F#'s GenericComparer, the comparer's own result is returned unchanged, and
      // unitVar is not read.
      int c1 =
      (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
      LanguagePrimitives.GenericComparer, x.Slot, y.Slot));
      if (c1 < 0)
        return (c1);
      else if (c1 > 0)
        return (c1);
      else
      {
        int c2 = (
        LanguagePrimitives.HashCompare
        .GenericComparisonWithComparerIntrinsic(
        LanguagePrimitives.GenericComparer, x.Capacity, y.Capacity));
        if (c2 < 0)
          return (c2);
        else if (c2 > 0)
          return (c2);
        else
        {
          int c3 = (LanguagePrimitives.HashCompare
          .GenericComparisonWithComparerIntrinsic(
          LanguagePrimitives.GenericComparer, x.ConfiguredSpeed, y.ConfiguredSpeed));
          if (c3 < 0)
            return (c3);
          else if (c3 > 0)
            return (c3);
          else
          {
            int c4 = (LanguagePrimitives.HashCompare
            .GenericComparisonWithComparerIntrinsic(
            LanguagePrimitives.GenericComparer, x.TotalWidth, y.TotalWidth));
            if (c4 < 0)
              return (c4);
            else if (c4 > 0)
              return (c4);
            else
              return (LanguagePrimitives.HashCompare
              .GenericComparisonWithComparerIntrinsic(
              LanguagePrimitives.GenericComparer, x.DataWidth, y.DataWidth));
          }
        }
      }
    }
    /// <summary>
    /// Uses the same field order as CompareServiceMemoryModuleDetails, but every field goes through
    /// outerComparer, so the caller's comparer decides each step. inner takes the place of x and
    /// outer of y, and outerArg is not read.
    /// </summary>
    internal static int
    CompareServiceMemoryModuleDetailsWith(System.Collections.IComparer outerComparer,
         ServiceMemoryModuleDetails inner, ServiceMemoryModuleDetails outer,
         Unit outerArg)
    {
      int c1 =
      (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
      outerComparer, inner.Slot, outer.Slot));
      if (c1 < 0)
        return (c1);
      else if (c1 > 0)
        return (c1);
      else
      {
        int c2 = (
        LanguagePrimitives.HashCompare
        .GenericComparisonWithComparerIntrinsic(
        outerComparer, inner.Capacity, outer.Capacity));
        if (c2 < 0)
          return (c2);
        else if (c2 > 0)
          return (c2);
        else
        {
          int c3 = (LanguagePrimitives.HashCompare
          .GenericComparisonWithComparerIntrinsic(
          outerComparer, inner.ConfiguredSpeed, outer.ConfiguredSpeed));
          if (c3 < 0)
            return (c3);
          else if (c3 > 0)
            return (c3);
          else
          {
            int c4 = (LanguagePrimitives.HashCompare
            .GenericComparisonWithComparerIntrinsic(
            outerComparer, inner.TotalWidth, outer.TotalWidth));
            if (c4 < 0)
              return (c4);
            else if (c4 > 0)
              return (c4);
            else
              return (LanguagePrimitives.HashCompare
              .GenericComparisonWithComparerIntrinsic(
              outerComparer, inner.DataWidth, outer.DataWidth));
          }
        }
      }
    }
    /// <summary>
    /// Packs the rank, whether IsDefaultProfile accepts the row, and the row's frequency into a
    /// tuple, in that order.
    /// </summary>
    internal static Tuple<int, bool, double>
    BuildMemoryProfileTuple(int rank, InfoTypes.MemoryProfile row,
                    double maximum)
    {
      return (
      new Tuple<int, bool, double>(rank,
      WindowsSystemInfo.IsDefaultProfile(row), row.frequency));
    }
  }
}
