/*
 * Builds a keyed list of Linux probes. Each probe is a function that takes a ProbeSpec and an
 * optional PolicyExport and returns a ProbeOutcome that is unsupported, failed, empty or found. A
 * probe reads a parameter from the spec and validates it. It then reads files, runs an external
 * tool located through UnixProcess.FindExistingFile, or inspects fields of the policy export.
 * Found results here are always a list holding one row of key/value string pairs. The nested
 * sealed classes are singleton function objects that adapt the static probe methods to the F#
 * function type, so CreateProbeList can pair each one with a lookup key.
 */
using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Probes;
using Renvato.Probes.Unix;
using Renvato.Probes.Mac;
namespace Renvato.Probes.Linux
{
  public static class LinuxProbes
  {
    /// <summary>
    /// Parameters is an F# map, and TryFind gives None, which is null from C#, when the key is
    /// absent. A missing key therefore yields an empty string, so callers never receive null.
    /// </summary>
    internal static string GetSpecValue(ProbeSpec s, string k)
    {
      var v = s.Parameters.TryFind(k);
      if (v != null)
        return v.Value;
      return string.Empty;
    }
    /// <summary>
    /// Every exception is caught, including a missing file, a denied permission or a bad path, and
    /// each becomes an empty string. Callers cannot tell an unreadable file from an empty one.
    /// </summary>
    internal static string ReadFileOrEmpty(string path)
    {
      try
      {
        return File.ReadAllText(path);
      }
      catch
      {
        return string.Empty;
      }
    }
    /// <summary>
    /// Wraps the given pairs into one row and returns a list holding only that row. For example,
    /// two pairs give [[p1; p2]], which is the shape passed to MakeFound throughout this class.
    /// </summary>
    private static FSharpList<FSharpList<Tuple<string, string>>> SingleRow(params Tuple<string, string>[] fields)
    {
      return ListModule.OfArray(new[] { ListModule.OfArray(fields) });
    }
    /// <summary>
    /// Pairs a lookup key with a curried probe function for the list built in CreateProbeList.
    /// </summary>
    private static Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>> Entry(string key, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>> probe)
    {
      return new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(key, probe);
    }
    /// <summary>
    /// The parameter must pass MacParsers.IsEntryLine, with one retry described below. If no tool
    /// candidate is found the result is unsupported. An Error from running the tool becomes failed,
    /// as does a nonzero exit, which carries the trimmed standard error. Otherwise standard output
    /// is parsed into a key/value map and then into the distribution outcome.
    /// </summary>
    internal static ProbeOutcome ProbeReleaseFromCommand(ProbeSpec spec, FSharpOption<PolicyExport> _)
    {
      var pkg = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248989));
      if (!MacParsers.IsEntryLine(pkg))
      {
        bool invalid;
        // A value that fails the check gets a second chance. It is accepted if it contains the
        // decoded marker and the remainder passes the check once every occurrence of the marker is
        // removed. Without the marker it is rejected outright.
        if (pkg.Contains(ResourceDecoder.LookupString(-1293186508)))
          invalid = !MacParsers.IsEntryLine(pkg.Replace(ResourceDecoder.LookupString(-1293186508), string.Empty));
        else
          invalid = true;
        if (invalid)
          return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293325625));
      }
      var toolPath = UnixProcess.FindExistingFile(ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293369232), ResourceDecoder.LookupString(-1293325807) }));
      if (toolPath == null)
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293325814));
      var args = ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293378691), ResourceDecoder.LookupString(-1293325722), ResourceDecoder.LookupString(-1293324869), ResourceDecoder.LookupString(-1293199976), pkg });
      // The parameter is passed as the last argument, after four fixed ones. An Error result means
      // the process could not be run, and it is reported as failed with the error value.
      var result = UnixProcess.Run(toolPath.Value, args);
      if (result.IsError)
        return ProbeOutcome.MakeFailed(result.ErrorValue);
      var ok = result.ResultValue;
      if (ok.exitCode != 0)
        return ProbeOutcome.MakeFailed(ok.standardError.Trim());
      return LinuxParsers.ParseDistribution(LinuxParsers.ParseKeyValueMap(ok.standardOutput));
    }
    /// <summary>
    /// ToResourcePath turns the spec parameter into a path, and None gives unsupported. A path that
    /// does not exist gives Empty rather than failed. A read that throws after the existence check
    /// is caught and reported as failed with the exception message.
    /// </summary>
    internal static ProbeOutcome ProbeFileVersion(ProbeSpec spec, FSharpOption<PolicyExport> _)
    {
      var modOpt = LinuxParsers.ToResourcePath(GetSpecValue(spec, ResourceDecoder.LookupString(-1293248971)));
      if (modOpt == null)
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293324888));
      var modalias = modOpt.Value;
      if (!File.Exists(modalias))
        return ProbeOutcome.Empty;
      try
      {
        var text = File.ReadAllText(modalias).Trim();
        // The trimmed file contents become the single field of the single row.
        return ProbeOutcome.MakeFound(SingleRow(new Tuple<string, string>(ResourceDecoder.LookupString(-1293324801), text)));
      }
      catch (Exception ex)
      {
        return ProbeOutcome.MakeFailed(ex.Message);
      }
    }
    /// <summary>
    /// Uses the same validation pattern as ProbeReleaseFromCommand, but with its own marker
    /// substring and unsupported message. The actual lookup is delegated to ProbeFromCommandOutput.
    /// </summary>
    internal static ProbeOutcome ProbeDistroRelease(ProbeSpec spec, FSharpOption<PolicyExport> _)
    {
      var pkg = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248989));
      if (!MacParsers.IsEntryLine(pkg))
      {
        bool invalid;
        if (pkg.Contains(ResourceDecoder.LookupString(-1293324821)))
          invalid = !MacParsers.IsEntryLine(pkg.Replace(ResourceDecoder.LookupString(-1293324821), string.Empty));
        else
          invalid = true;
        if (invalid)
          return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293324845));
      }
      return ProbeFromCommandOutput(pkg);
    }
    /// <summary>
    /// Validation here is strict and has no marker retry. The result always has two fields, each
    /// holding one of two decoded flag strings: the first comes from HasFirstToken on the main
    /// file, the second from AnyLineMatches over every file gathered from the candidate
    /// directories. Unreadable files only contribute empty text, so this probe never reports failed
    /// from a read.
    /// </summary>
    internal static ProbeOutcome ProbePackageList(ProbeSpec spec, FSharpOption<PolicyExport> _)
    {
      var pkg = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248989));
      if (!MacParsers.IsEntryLine(pkg))
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293324995));
      var directories = ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293325042), ResourceDecoder.LookupString(-1293324960), ResourceDecoder.LookupString(-1293324962) });
      // Missing directories are filtered out before listing. Files from the remaining directories
      // are flattened into one list in directory order, and then each file is read to text.
      var contents = ListModule.Map(FileTextReader.Instance, ListModule.Collect(DirectoryFilesLister.Instance, ListModule.Filter(DirectoryExistsPredicate.Instance, directories)));
      var firstKey = ResourceDecoder.LookupString(-1293325136);
      var mainText = ReadFileOrEmpty(ResourceDecoder.LookupString(-1293377125));
      var firstField = new Tuple<string, string>(firstKey, LinuxParsers.HasFirstToken(mainText, pkg) ? ResourceDecoder.LookupString(-1293203729) : ResourceDecoder.LookupString(-1293270031));
      var secondKey = ResourceDecoder.LookupString(-1293325123);
      var secondField = new Tuple<string, string>(secondKey, LinuxParsers.AnyLineMatches(contents, pkg) ? ResourceDecoder.LookupString(-1293203729) : ResourceDecoder.LookupString(-1293270031));
      return ProbeOutcome.MakeFound(SingleRow(firstField, secondField));
    }
    /// <summary>
    /// The file is read with ReadFileOrEmpty, so an unreadable file gives Empty just as a missing
    /// match does. A device found by FindMountDevice is reported as the single field of one row.
    /// </summary>
    internal static ProbeOutcome ProbeMachineId(ProbeSpec spec, FSharpOption<PolicyExport> _)
    {
      var mounts = ReadFileOrEmpty(ResourceDecoder.LookupString(-1293325165));
      var device = LinuxParsers.FindMountDevice(mounts, GetSpecValue(spec, ResourceDecoder.LookupString(-1293248053)));
      if (device != null)
        return ProbeOutcome.MakeFound(SingleRow(new Tuple<string, string>(ResourceDecoder.LookupString(-1293219674), device.Value)));
      return ProbeOutcome.Empty;
    }
    /// <summary>
    /// Without a policy export this probe fails; it does not report unsupported. The AuditdRules
    /// text and the spec parameter go to ParseLinesOrError, and its outcome is returned unchanged.
    /// </summary>
    internal static ProbeOutcome ProbePolicyField(ProbeSpec spec, FSharpOption<PolicyExport> policy)
    {
      if (policy == null)
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293194766));
      var export = policy.Value;
      return LinuxParsers.ParseLinesOrError(export.AuditdRules, GetSpecValue(spec, ResourceDecoder.LookupString(-1293248019)));
    }
    /// <summary>
    /// Checks run in this order: policy present, parameter valid, entry found in the file, tool
    /// found. An absent entry returns Empty before the tool is looked up. A missing tool here gives
    /// failed, unlike ProbeReleaseFromCommand, where it gives unsupported.
    /// </summary>
    internal static ProbeOutcome ProbeDiskInfo(ProbeSpec spec, FSharpOption<PolicyExport> policy)
    {
      if (policy == null)
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293194766));
      var export = policy.Value;
      var pkg = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248989));
      if (!MacParsers.IsEntryLine(pkg))
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293325178));
      var text = ReadFileOrEmpty(ResourceDecoder.LookupString(-1293325090));
      var pair = LinuxParsers.FindColonFieldPair(text, pkg);
      if (pair == null)
        return ProbeOutcome.Empty;
      // Only the first item of the matched pair is used. It becomes the second field of the row
      // built by BuildProbeResult.
      var value = pair.Value.Item1;
      var toolPath = UnixProcess.FindExistingFile(ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293325108), ResourceDecoder.LookupString(-1293325278) }));
      if (toolPath == null)
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293325268));
      return BuildProbeResult(export, pkg, value, toolPath);
    }
    /// <summary>
    /// Returns nine key/probe pairs in a fixed order. A new list is built on each call, but the
    /// probe objects are the shared singleton instances. The last two entries delegate to probes
    /// defined in other modules.
    /// </summary>
    public static FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>> CreateProbeList()
    {
      return ListModule.OfArray(new[]
      {
        Entry(ResourceDecoder.LookupString(-1293249162), CommandReleaseProbe.Instance),
        Entry(ResourceDecoder.LookupString(-1293249184), ReleaseFileProbe.Instance),
        Entry(ResourceDecoder.LookupString(-1293249339), DistroReleaseProbe.Instance),
        Entry(ResourceDecoder.LookupString(-1293249475), PackageListProbe.Instance),
        Entry(ResourceDecoder.LookupString(-1293249519), MachineIdProbe.Instance),
        Entry(ResourceDecoder.LookupString(-1293249415), PolicyFieldProbe.Instance),
        Entry(ResourceDecoder.LookupString(-1293249531), DiskInfoProbe.Instance),
        Entry(ResourceDecoder.LookupString(-1293249310), FallbackProbe.Instance),
        Entry(ResourceDecoder.LookupString(-1293249327), UnixDelegateProbe.Instance)
      });
    }
    /// <summary>
    /// Works in two stages. The primary tool runs with three fixed arguments plus the parameter.
    /// ParseExitCodeOutput decides the outcome, or returns None to fall through to a secondary tool
    /// chosen from two candidates.
    /// </summary>
    internal static ProbeOutcome ProbeFromCommandOutput(string pkg)
    {
      FSharpOption<ProbeOutcome> outcome;
      var toolPath = UnixProcess.FindExistingFile(ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293325311) }));
      if (toolPath == null)
      {
        outcome = null;
      }
      else
      {
        var result = UnixProcess.Run(toolPath.Value, ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293325185), ResourceDecoder.LookupString(-1293357486), ResourceDecoder.LookupString(-1293325212), pkg }));
        if (result.IsError)
          outcome = FSharpOption<ProbeOutcome>.Some(ProbeOutcome.MakeFailed(result.ErrorValue));
        else
          outcome = LinuxParsers.ParseExitCodeOutput(result.ResultValue.exitCode, result.ResultValue.standardOutput);
      }
      // outcome is None both when the primary tool is missing and when ParseExitCodeOutput
      // declines to decide. Both cases continue to the secondary tool.
      if (outcome != null)
        return outcome.Value;
      var fallbackPath = UnixProcess.FindExistingFile(ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293325239), ResourceDecoder.LookupString(-1293324356) }));
      if (fallbackPath == null)
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293324369));
      var fallback = UnixProcess.Run(fallbackPath.Value, ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293324302), ResourceDecoder.LookupString(-1293324293), ResourceDecoder.LookupString(-1293324314), pkg }));
      if (fallback.IsError)
        return ProbeOutcome.MakeFailed(fallback.ErrorValue);
      var ok = fallback.ResultValue;
      // For the secondary tool a nonzero exit means nothing was found, so it gives Empty rather
      // than failed.
      if (ok.exitCode != 0)
        return ProbeOutcome.Empty;
      // Splitting on '\n' leaves any '\r' at the end of a line, and Trim removes it. For example,
      // "\n  foo\r\n" splits into "", "  foo\r" and "". The first non-blank line is "  foo\r",
      // which is reported as "foo". Output with only blank lines is reported as failed.
      var line = ArrayModule.TryFind(NonBlankPredicate.Instance, ok.standardOutput.Split('\n'));
      if (line != null)
        return ProbeOutcome.MakeFound(SingleRow(new Tuple<string, string>(ResourceDecoder.LookupString(-1293353416), line.Value.Trim())));
      return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293324349));
    }
    /// <summary>
    /// toolPath must be Some, because Value is read without a check. ProbeDiskInfo ensures this
    /// before calling. An Error result or a nonzero exit gives failed, where a nonzero exit carries
    /// the trimmed standard error.
    /// </summary>
    internal static ProbeOutcome BuildProbeResult(PolicyExport export, string pkg, string value, FSharpOption<string> toolPath)
    {
      var result = UnixProcess.Run(toolPath.Value, ListModule.OfArray(new[] { ResourceDecoder.LookupString(-1293324484), pkg }));
      if (result.IsError)
        return ProbeOutcome.MakeFailed(result.ErrorValue);
      var ok = result.ResultValue;
      if (ok.exitCode != 0)
        return ProbeOutcome.MakeFailed(ok.standardError.Trim());
      // The output is split on single spaces and sorted with F# structural comparison, which is
      // ordinal for strings, so the order the tool prints does not change the result. For example,
      // "c a b" becomes a, b, c joined by the decoded separator. Repeated spaces leave empty
      // entries, which sort first.
      var parts = ArrayModule.Sort(ok.standardOutput.Trim().Split(' '));
      var joined = string.Join(ResourceDecoder.LookupString(-1293215996), parts);
      var configured = LinuxParsers.FindColonFieldValue(export.ShadowFields, pkg);
      string state;
      // Only an exact ordinal match of the configured ShadowFields value selects the first flag
      // string. A missing field or any other value selects the second.
      if (configured != null && string.Equals(configured.Value, ResourceDecoder.LookupString(-1293324502)))
        state = ResourceDecoder.LookupString(-1293270031);
      else
        state = ResourceDecoder.LookupString(-1293203729);
      // The row always has five fields in this order: parameter, matched value, an empty field,
      // flag state and the sorted tool output.
      return ProbeOutcome.MakeFound(SingleRow(
        new Tuple<string, string>(ResourceDecoder.LookupString(-1293248989), pkg),
        new Tuple<string, string>(ResourceDecoder.LookupString(-1293248199), value),
        new Tuple<string, string>(ResourceDecoder.LookupString(-1293248091), string.Empty),
        new Tuple<string, string>(ResourceDecoder.LookupString(-1293220906), state),
        new Tuple<string, string>(ResourceDecoder.LookupString(-1293324521), joined)));
    }
    /// <summary>
    /// Deriving from OptimizedClosures.FSharpFunc with two arguments lets F# callers apply both
    /// arguments through Invoke at once, without building an intermediate closure. Instance is the
    /// only object created here and is shared by every caller.
    /// </summary>
    [Serializable()]
    internal sealed class CommandReleaseProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal CommandReleaseProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return ProbeReleaseFromCommand(_a, _b);
      }
      internal static readonly CommandReleaseProbe Instance = new CommandReleaseProbe();
    }
    /// <summary>
    /// Singleton adapter for ProbeFileVersion, registered in CreateProbeList.
    /// </summary>
    [Serializable()]
    internal sealed class ReleaseFileProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal ReleaseFileProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return ProbeFileVersion(_a, _b);
      }
      internal static readonly ReleaseFileProbe Instance = new ReleaseFileProbe();
    }
    /// <summary>
    /// Singleton adapter for ProbeDistroRelease, which hands the actual lookup to
    /// ProbeFromCommandOutput.
    /// </summary>
    [Serializable()]
    internal sealed class DistroReleaseProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal DistroReleaseProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return ProbeDistroRelease(_a, _b);
      }
      internal static readonly DistroReleaseProbe Instance = new DistroReleaseProbe();
    }
    /// <summary>
    /// Singleton adapter for ProbePackageList.
    /// </summary>
    [Serializable()]
    internal sealed class PackageListProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal PackageListProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return ProbePackageList(_a, _b);
      }
      internal static readonly PackageListProbe Instance = new PackageListProbe();
    }
    /// <summary>
    /// Singleton adapter for ProbeMachineId.
    /// </summary>
    [Serializable()]
    internal sealed class MachineIdProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal MachineIdProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return ProbeMachineId(_a, _b);
      }
      internal static readonly MachineIdProbe Instance = new MachineIdProbe();
    }
    /// <summary>
    /// Singleton adapter for ProbePolicyField, which needs a PolicyExport to be supplied.
    /// </summary>
    [Serializable()]
    internal sealed class PolicyFieldProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal PolicyFieldProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return ProbePolicyField(_a, _b);
      }
      internal static readonly PolicyFieldProbe Instance = new PolicyFieldProbe();
    }
    /// <summary>
    /// Singleton adapter for ProbeDiskInfo.
    /// </summary>
    [Serializable()]
    internal sealed class DiskInfoProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal DiskInfoProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return ProbeDiskInfo(_a, _b);
      }
      internal static readonly DiskInfoProbe Instance = new DiskInfoProbe();
    }
    /// <summary>
    /// Forwards both arguments unchanged to ProbeSpecHelpers.ProbeExecutableFile.
    /// </summary>
    [Serializable()]
    internal sealed class FallbackProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal FallbackProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return ProbeSpecHelpers.ProbeExecutableFile(_a, _b);
      }
      internal static readonly FallbackProbe Instance = new FallbackProbe();
    }
    /// <summary>
    /// Forwards both arguments unchanged to UnixProbes.ProbeExecutable.
    /// </summary>
    [Serializable()]
    internal sealed class UnixDelegateProbe : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
    {
      internal UnixDelegateProbe()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override ProbeOutcome Invoke(ProbeSpec _a, FSharpOption<PolicyExport> _b)
      {
        return UnixProbes.ProbeExecutable(_a, _b);
      }
      internal static readonly UnixDelegateProbe Instance = new UnixDelegateProbe();
    }
    /// <summary>
    /// Filter step in ProbePackageList that drops candidate directories that do not exist.
    /// </summary>
    [Serializable()]
    internal sealed class DirectoryExistsPredicate : FSharpFunc<string, bool>
    {
      internal DirectoryExistsPredicate()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override bool Invoke(string _arg1)
      {
        return Directory.Exists(_arg1);
      }
      internal static readonly DirectoryExistsPredicate Instance = new DirectoryExistsPredicate();
    }
    /// <summary>
    /// Lists files in the given directory that match the decoded search pattern. With only a
    /// pattern, Directory.GetFiles searches the top directory and not its subdirectories.
    /// Exceptions are not caught here.
    /// </summary>
    [Serializable()]
    internal sealed class DirectoryFilesLister : FSharpFunc<string, FSharpList<string>>
    {
      internal DirectoryFilesLister()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override FSharpList<string> Invoke(string _arg1)
      {
        return ListModule.OfArray(Directory.GetFiles(_arg1, ResourceDecoder.LookupString(-1293325606)));
      }
      internal static readonly DirectoryFilesLister Instance = new DirectoryFilesLister();
    }
    /// <summary>
    /// Behaves like ReadFileOrEmpty, but as a function object so it can be passed to
    /// ListModule.Map. An unreadable file maps to an empty string instead of stopping the whole
    /// map.
    /// </summary>
    [Serializable()]
    internal sealed class FileTextReader : FSharpFunc<string, string>
    {
      internal FileTextReader()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override string Invoke(string _arg1)
      {
        try
        {
          return File.ReadAllText(_arg1);
        }
        catch
        {
          return string.Empty;
        }
      }
      internal static readonly FileTextReader Instance = new FileTextReader();
    }
    /// <summary>
    /// Used to pick the first meaningful line of the secondary tool's output in
    /// ProbeFromCommandOutput.
    /// </summary>
    [Serializable()]
    internal sealed class NonBlankPredicate : FSharpFunc<string, bool>
    {
      internal NonBlankPredicate()
      {
      }
      [System.Diagnostics.DebuggerNonUserCode()]
      public override bool Invoke(string _arg1)
      {
        var trimmed = _arg1.Trim();
        // Trim never returns null, so the test comes down to whether the trimmed length is
        // nonzero. For example, "  \r" trims to "" and is treated as blank.
        return !(trimmed != null && trimmed.Length == 0);
      }
      internal static readonly NonBlankPredicate Instance = new NonBlankPredicate();
    }
  }
}
