/*
 * Builds the macOS list of named probes and implements their bodies; each probe is an F# function
 * from a ProbeSpec and an optional PolicyExport to a ProbeOutcome. BuildProbeList creates one Scan
 * and gives it to every probe that needs it. Scan holds lazy command results and a per-path cache
 * of loaded plists, so each lazy value is computed once and reused by all probes sharing it. Plist
 * probes select values from files or command output and turn them into rows of string pairs
 * through ProbeFromPlists. Command probes check a spec value, run a program through
 * UnixProcess.Run, and map its exit code and output to Found, Empty, Failed or Unsupported. The
 * nested sealed classes are the closures and small functions these methods hand to F# list
 * functions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato.Probes.Unix;
using static Renvato.Probes.Unix.UnixProcess;

namespace Renvato.Probes.Mac {
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class MacProbes {
    /// <summary>The value bound to a key, or "" if absent.</summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static string GetSpecValue(ProbeSpec spec, string key) {
      // An absent key comes back as F# None, which is null in C#. The conditional below maps that
      // to the empty string, so callers test for "" and never see null from a missing parameter.
      FSharpOption<string> value = spec.Parameters.TryFind(key);
      return (value == null) ? "" : value.Value;
    }

    /// <summary>
    /// Gives the ordered list of places to look for a per-scope plist file. Order matters because
    /// ConfigPlistProbe stops at the first path that yields a result.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static FSharpList<string> BuildCandidatePaths(MacSession session, string scope, string fileName) {
      // Every candidate ends with the file name plus a fixed suffix. The scope and the session
      // only decide which fixed prefixes go in front of it.
      string relative = fileName + ResourceDecoder.LookupString(-1293241858);
      string primaryPath = ResourceDecoder.LookupString(-1293348750) + relative;
      string secondaryPath = ResourceDecoder.LookupString(-1293348778) + relative;
      // A scope equal to this fixed value returns only the primary path and ignores the session's
      // user and home directory.
      if (string.Equals(scope, ResourceDecoder.LookupString(-1293347918)))
        return FSharpList<string>.Cons(primaryPath, FSharpList<string>.Empty);
      string userName = session.userName;
      // noUser is set only for a non-null, empty user name. With no user there are no user- or
      // home-specific candidates, so just primary then secondary is returned.
      bool noUser;
      if (userName != null)
        noUser = userName.Length == 0;
      else
        noUser = false;
      if (noUser)
        return FSharpList<string>.Cons(primaryPath, FSharpList<string>.Cons(secondaryPath, FSharpList<string>.Empty));
      // Four candidates in this order: user-specific path, primary, home-based path, secondary.
      // Trailing slashes are trimmed from the home directory before the fixed prefix is appended,
      // so a home of "/h//" contributes "/h".
      return FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293348750) + session.userName + ResourceDecoder.LookupString(-1293242667) + relative, FSharpList<string>.Cons(primaryPath, FSharpList<string>.Cons(session.homeDirectory.TrimEnd('/') + ResourceDecoder.LookupString(-1293348778) + relative, FSharpList<string>.Cons(secondaryPath, FSharpList<string>.Empty))));
    }

    /// <summary>
    /// Converts selected plist values into one outcome. Any conversion error fails the whole probe,
    /// no rows means Empty, and otherwise the rows of all values are returned together.
    /// </summary>
    internal static ProbeOutcome ProbeFromPlists(FSharpList<PlistValue> values) {
      // Each value is converted on its own by Plist.ToStringRows into either a list of rows or an
      // error message.
      FSharpList<FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string>> rows = ListModule.Map(PlistToLists.Instance, values);
      // TryPick returns the first error in input order. Later successful values are discarded once
      // one value fails.
      FSharpOption<string> error = ListModule.TryPick(ExtractError.Instance, rows);
      if (error != null) {
        string message = error.Value;
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293347908) + message);
      }
      // Collect concatenates the successful row lists in input order. For example, values giving 2
      // rows and 3 rows produce 5 rows.
      FSharpList<FSharpList<Tuple<string, string>>> found = ListModule.Collect(UnwrapOkLists.Instance, rows);
      // TailOrNull is null only for the empty F# list. An empty input, or values that convert to
      // no rows, yields Empty rather than a Found with nothing in it.
      if (found.TailOrNull == null)
        return ProbeOutcome.Empty;
      return ProbeOutcome.MakeFound(found);
    }

    /// <summary>
    /// Looks up one key in a plist file found among the session's candidate paths. The file name
    /// and key must be valid before any file is touched.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
    internal static ProbeOutcome ConfigPlistProbe(MacSession session, Scan scan, ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      string fileName = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248091));
      // A file name that MacParsers.IsEntryLine rejects makes the probe Unsupported. Nothing is
      // read in that case.
      if (!MacParsers.IsEntryLine(fileName))
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293347937));
      string key = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248971));
      // An empty key also makes the probe Unsupported. Checking it here keeps PlistLookup from
      // searching for "".
      bool noKey;
      if (key != null)
        noKey = key.Length == 0;
      else
        noKey = false;
      if (noKey)
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293347886));
      // TryPick tries the candidates in BuildCandidatePaths order and stops at the first path
      // whose PlistLookup returns Some. A path that is missing or lacks the key is skipped. A
      // linked path or a load failure returns Some(Error), which ends the search at once.
      FSharpOption<FSharpResult<PlistValue, string>> found = ListModule.TryPick(new PlistLookup(scan, key), BuildCandidatePaths(session, GetSpecValue(spec, ResourceDecoder.LookupString(-1293248106)), fileName));
      if (found != null) {
        FSharpResult<PlistValue, string> result = found.Value;
        // The single matched value goes through ProbeFromPlists, so a value that cannot become
        // rows still fails with that function's prefixed message.
        if (result.IsOk)
          return MacProbes.ProbeFromPlists(FSharpList<PlistValue>.Cons(result.ResultValue, FSharpList<PlistValue>.Empty));
        // The error from PlistLookup is reported as it is. For load failures it already names the
        // path.
        return ProbeOutcome.MakeFailed(result.ErrorValue);
      }
      // No candidate had the file with the key, so the result is Empty rather than a failure.
      return ProbeOutcome.Empty;
    }

    /// <summary>
    /// The session's own plist lookup: the body did not survive; it reads through the same
    /// candidate paths of the session as ConfigPlistProbe.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
    internal static ProbeOutcome SessionScopedProbe(MacSession session, Scan scan, ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      // All four arguments are passed on unchanged. The probe registered under this name therefore
      // returns exactly what ConfigPlistProbe returns for the same spec.
      return ConfigPlistProbe(session, scan, spec, policy);
    }

    /// <summary>
    /// Selects payload entries from the shared main plist held by the Scan.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static ProbeOutcome MainPlistProbe(Scan scan, ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      // Reading Value forces the shared lazy result. After the first read, every probe holding
      // this Scan gets the same cached result, including a cached Error.
      FSharpResult<PlistValue, string> plist = scan.MainPlist.Value;
      if (plist.IsOk) {
        PlistValue root = plist.ResultValue;
        // SelectPayloadEntries receives the root plus two spec values. The second is read under
        // the same parameter name as ConfigPlistProbe's key.
        return MacProbes.ProbeFromPlists(MacParsers.SelectPayloadEntries(root, GetSpecValue(spec, ResourceDecoder.LookupString(-1293248126)), GetSpecValue(spec, ResourceDecoder.LookupString(-1293248971))));
      }
      string error = plist.ErrorValue;
      // A failure to obtain the plist is reported with a fixed prefix ahead of the underlying
      // error.
      return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293347892) + error);
    }

    /// <summary>
    /// Gathers every value stored under the spec's key anywhere in the shared launch plist.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static ProbeOutcome LaunchPlistProbe(Scan scan, ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      FSharpResult<PlistValue, string> plist = scan.LaunchPlist.Value;
      if (plist.IsOk) {
        PlistValue root = plist.ResultValue;
        // CollectValuesByKey may return several values. They all go through ProbeFromPlists, so
        // one bad value fails the probe, and zero values gives Empty.
        return MacProbes.ProbeFromPlists(Plist.CollectValuesByKey(GetSpecValue(spec, ResourceDecoder.LookupString(-1293248971)), root));
      }
      string error = plist.ErrorValue;
      return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293348035) + error);
    }

    /// <summary>
    /// Reports the settings entry for a domain together with a status taken from a command's exit
    /// code.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static ProbeOutcome DefaultsProbe(Scan scan, ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      string domain = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248989));
      if (!MacParsers.IsEntryLine(domain))
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293348078));
      // The shared settings map is read before the command runs. If it failed, the probe stops
      // here and the command is never started.
      FSharpResult<FSharpMap<string, string>, string> settings = scan.SystemSettings.Value;
      if (settings.IsError)
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293347971) + settings.ErrorValue);
      FSharpMap<string, string> entries = settings.ResultValue;
      // The domain is passed in the second argument, appended to a fixed prefix. Only a failure to
      // start or run the program is treated as Failed.
      FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293358344), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293380335), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293357967) + domain, FSharpList<string>.Empty)));
      if (run.IsError)
        return ProbeOutcome.MakeFailed(run.ErrorValue);
      Output output = run.ResultValue;
      // LookupOrEmpty supplies the first pair's value, so a domain missing from the settings map
      // still produces a row.
      Tuple<string, string> entry = new Tuple<string, string>(ResourceDecoder.LookupString(-1293325466), MacParsers.LookupOrEmpty(entries, domain));
      string statusKey = ResourceDecoder.LookupString(-1293213739);
      // A non-zero exit is not a failure. Both branches return Found with the same two pairs and
      // differ only in the status value.
      if (output.exitCode == 0) {
        return ProbeOutcome.MakeFound(FSharpList<FSharpList<Tuple<string, string>>>.Cons(FSharpList<Tuple<string, string>>.Cons(entry, FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(statusKey, ResourceDecoder.LookupString(-1293378072)), FSharpList<Tuple<string, string>>.Empty)), FSharpList<FSharpList<Tuple<string, string>>>.Empty));
      } else {
        return ProbeOutcome.MakeFound(FSharpList<FSharpList<Tuple<string, string>>>.Cons(FSharpList<Tuple<string, string>>.Cons(entry, FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(statusKey, ResourceDecoder.LookupString(-1293325452)), FSharpList<Tuple<string, string>>.Empty)), FSharpList<FSharpList<Tuple<string, string>>>.Empty));
      }
    }

    /// <summary>
    /// Runs a command on the spec's target and lets MacParsers.BuildProbeOutcome interpret the
    /// result.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static ProbeOutcome CommandMetadataProbe(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      string target = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248971));
      if (!MacParsers.IsEntryLine(target))
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293348348));
      FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293380032), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293217139), FSharpList<string>.Cons(target, FSharpList<string>.Empty)));
      if (run.IsOk) {
        Output output = run.ResultValue;
        // The exit code, stdout and stderr are all handed over, so the mapping to Found, Empty or
        // Failed is decided entirely in BuildProbeOutcome.
        return MacParsers.BuildProbeOutcome(output.exitCode, output.standardOutput, output.standardError);
      } else
        return ProbeOutcome.MakeFailed(run.ErrorValue);
    }

    /// <summary>
    /// Reads a value at a slash-separated key path inside a plist file named by the spec. The
    /// file's location and link status are checked before it is loaded.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
    internal static ProbeOutcome FilePlistProbe(MacSession session, Scan scan, ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      string path = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248066));
      // Empty segments are removed, so "a//b/" becomes ["a","b"], while "" or "///" gives an empty
      // list and the probe is Unsupported.
      FSharpList<string> keyPath = ListModule.OfArray(GetSpecValue(spec, ResourceDecoder.LookupString(-1293248015)).Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
      string fullPath;
      // GetFullPath throws on inputs such as an empty string. The raw path is then used as is for
      // the prefix test below.
      try {
        fullPath = System.IO.Path.GetFullPath(path);
      } catch (Exception) {
        fullPath = path;
      }
      string home = session.homeDirectory;
      bool noHome;
      if (home != null)
        noHome = home.Length == 0;
      else
        noHome = false;
      // underHome is true only when the resolved path starts with the home directory, trailing
      // slashes trimmed, followed by a fixed separator. The comparison is ordinal. A null home
      // reaches the try block and the resulting exception is caught, which leaves underHome false.
      bool underHome;
      if (!noHome) {
        bool inside;
        try {
          inside = System.IO.Path.GetFullPath(path).StartsWith(session.homeDirectory.TrimEnd('/') + ResourceDecoder.LookupString(-1293242667), StringComparison.Ordinal);
        } catch (Exception) {
          inside = false;
        }
        underHome = inside;
      } else
        underHome = false;
      // The checks run in a fixed order: key path, location, existence, link check, then load. A
      // missing key path is Unsupported even when the file is absent. A path with this prefix,
      // as written or once resolved, is rejected unless it resolves under the home directory.
      if (keyPath.TailOrNull == null)
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293348272));
      else if ((path.StartsWith(ResourceDecoder.LookupString(-1293360075)) || fullPath.StartsWith(ResourceDecoder.LookupString(-1293360075))) && !underHome)
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293348280));
      else if (!System.IO.File.Exists(path))
        return ProbeOutcome.Empty;
      else if (!ProbeAllowlists.IsNotLinkedPath(Platform.MacOS, path))
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293348801));
      else {
        // LoadPlist caches by exact path string. It returns None if the file is gone by the time
        // it is loaded, and that case is reported as Empty.
        FSharpOption<FSharpResult<PlistValue, string>> loaded = scan.LoadPlist(path);
        if (loaded != null) {
          FSharpResult<PlistValue, string> result = loaded.Value;
          if (result.IsOk) {
            PlistValue root = result.ResultValue;
            // ResolvePath walks the key segments in order. Any missing segment makes the lookup
            // None, which gives Empty.
            FSharpOption<PlistValue> value = Plist.ResolvePath(keyPath, root);
            if (value != null) {
              PlistValue found = value.Value;
              return MacProbes.ProbeFromPlists(FSharpList<PlistValue>.Cons(found, FSharpList<PlistValue>.Empty));
            } else
              return ProbeOutcome.Empty;
          } else {
            string error = result.ErrorValue;
            // A load or parse error is returned without the prefix that ProbeFromPlists adds to
            // conversion errors.
            return ProbeOutcome.MakeFailed(error);
          }
        } else
          return ProbeOutcome.Empty;
      }
    }

    /// <summary>
    /// Checks a target's code signature and, on success, builds a detail row through
    /// ProbeCommandList.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static ProbeOutcome CodeSignatureProbe(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      string target = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248989));
      if (!MacParsers.IsEntryLine(target))
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293347456));
      // The target is appended to a fixed prefix. Two of the other fixed arguments are the same
      // strings ProbeCommandList later uses as keys when reading this command's output.
      FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293379831), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293200534), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293347368), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293360075) + target, FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293380498), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293347388), FSharpList<string>.Empty))))));
      if (run.IsError)
        return ProbeOutcome.MakeFailed(run.ErrorValue);
      Output output = run.ResultValue;
      // The whole Ok result is passed on because ProbeCommandList reads its stdout. That function
      // relies on the result being Ok, which this branch ensures.
      if (output.exitCode == 0)
        return MacProbes.ProbeCommandList(target, run, null);
      // Stderr and stdout are joined before the search, so a fixed marker in either stream turns a
      // non-zero exit into Empty instead of Failed.
      if ((output.standardError + output.standardOutput).Contains(ResourceDecoder.LookupString(-1293347546)))
        return ProbeOutcome.Empty;
      string error = output.standardError.Trim();
      string message;
      // Trim never returns null, so this tests only for empty stderr. In that case a message
      // formatted with the exit code is used; otherwise the trimmed stderr is the failure text.
      if (error != null && error.Length == 0)
        message = PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293347554), new object[] { output.exitCode }, null));
      else
        message = error;
      return ProbeOutcome.MakeFailed(message);
    }

    /// <summary>
    /// Queries package information for the spec's target and lets MacParsers.MatchProbeOutcome
    /// interpret it.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static ProbeOutcome PackageInfoProbe(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
      string target = GetSpecValue(spec, ResourceDecoder.LookupString(-1293248989));
      if (!MacParsers.IsEntryLine(target))
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293347471));
      FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293347491), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293347659), FSharpList<string>.Cons(target, FSharpList<string>.Empty)));
      if (run.IsOk) {
        Output output = run.ResultValue;
        // Only the exit code and stdout reach the matcher, so anything written to stderr has no
        // effect on the outcome.
        return MacParsers.MatchProbeOutcome(output.exitCode, output.standardOutput);
      } else
        return ProbeOutcome.MakeFailed(run.ErrorValue);
    }

    /// <summary>
    /// Returns the eleven named probes in a fixed order, each as a curried F# function of spec then
    /// policy.
    /// </summary>
    public static FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>> BuildProbeList(MacSession session) {
      // One Scan per call. Every probe built here that takes a Scan receives this same instance,
      // so its lazy results and plist cache are shared by those probes for this session.
      Scan scan = new Scan();
      return FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249193), new ConfigPlistProbeFunc(session, scan)), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249202), new MainPlistProbeFunc(scan)), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249387), new LaunchPlistProbeFunc(scan)), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249162), new DefaultsProbeFunc(scan)), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249394), new SessionScopedProbeFunc(session, scan)), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249184), CommandMetadataProbeFunc.Instance), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249376), new FilePlistProbeFunc(session, scan)), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249531), CodeSignatureProbeFunc.Instance), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249339), PackageInfoProbeFunc.Instance), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249310), DelegatedProbeFunc.Instance), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(new Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>(ResourceDecoder.LookupString(-1293249327), UnixProbeFunc.Instance), FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Empty)))))))))));
    }

    /// <summary>
    /// Turns a lazy command result into a one-pair outcome using a parser supplied by the caller.
    /// </summary>
    internal static ProbeOutcome ProbeLazyResult(string name, Lazy<FSharpResult<string, string>> command, FSharpFunc<string, FSharpOption<string>> parse) {
      // Forcing the lazy runs the command at most once. Later calls with the same Lazy reuse its
      // result, whether Ok or Error.
      FSharpResult<string, string> result = command.Value;
      if (result.IsOk) {
        string text = result.ResultValue;
        FSharpOption<string> parsed = parse.Invoke(text);
        if (parsed != null) {
          string value = parsed.Value;
          // A successful parse becomes one row holding a single pair under a fixed key.
          return ProbeOutcome.MakeFound(FSharpList<FSharpList<Tuple<string, string>>>.Cons(FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293324801), value), FSharpList<Tuple<string, string>>.Empty), FSharpList<FSharpList<Tuple<string, string>>>.Empty));
        } else
          return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293347670) + name + ResourceDecoder.LookupString(-1293347682));
      } else
        return ProbeOutcome.MakeFailed(result.ErrorValue);
    }

    /// <summary>
    /// Applies next to the text of an Ok result. An Error gives None, and the error text is
    /// dropped.
    /// </summary>
    internal static FSharpOption<T> BindSuccess<T>(FSharpResult<string, string> result, FSharpFunc<string, FSharpOption<T>> next) {
      if (result.IsOk)
        return next.Invoke(result.ResultValue);
      else
        return null;
    }

    /// <summary>
    /// Returns the value of the first pair whose key equals the given key, or "" when no pair
    /// matches.
    /// </summary>
    internal static string FindPairValue(FSharpList<Tuple<string, string>> pairs, string key) {
      // KeyMatcher compares keys with ordinal, case-sensitive equality. If keys repeat, TryFind
      // keeps the earliest pair.
      FSharpOption<Tuple<string, string>> found = ListModule.TryFind(new KeyMatcher(key), pairs);
      FSharpOption<string> value;
      if (found != null) {
        Tuple<string, string> pair = found.Value;
        value = FSharpOption<string>.Some(pair.Item2);
      } else
        value = null;
      return (value == null) ? "" : value.Value;
    }

    /// <summary>
    /// Builds the detail row for a target whose signature command succeeded, adding the sorted
    /// output of a second command.
    /// </summary>
    internal static ProbeOutcome ProbeCommandList(string target, FSharpResult<Output, string> signature, Unit unit) {
      // ResultValue is read without checking, so callers must pass an Ok result.
      // CodeSignatureProbe does so only after the signature command exits with 0.
      Output signatureOutput = signature.ResultValue;
      // The signature command's stdout is split into key/value pairs that are consulted by
      // FindPairValue below.
      FSharpList<Tuple<string, string>> pairs = MacParsers.ParseLinePairs(signatureOutput.standardOutput);
      // A second command runs on the target. Any failure in it fails the whole probe, even though
      // the signature was read.
      FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293325108), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293324484), FSharpList<string>.Cons(target, FSharpList<string>.Empty)));
      FSharpResult<string, string> listing;
      if (run.IsOk) {
        Output output = run.ResultValue;
        if (output.exitCode == 0) {
          // Stdout is trimmed, split on single spaces (keeping empty pieces), and sorted with F#
          // structural comparison, which is ordinal for strings. For example, "b a  c" gives
          // ["b","a","","c"], sorted as ["","a","b","c"].
          string[] sorted = ArrayModule.Sort(output.standardOutput.Trim().Split(' ', StringSplitOptions.None));
          // The sorted pieces are joined with a fixed separator to form the listing value.
          listing = FSharpResult<string, string>.NewOk(StringModule.Concat(ResourceDecoder.LookupString(-1293215996), sorted));
        } else {
          string error = output.standardError.Trim();
          string message;
          // As in CodeSignatureProbe, empty stderr is replaced by a message formatted with the
          // exit code.
          if (error != null && error.Length == 0)
            message = PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293347704), new object[] { output.exitCode }, null));
          else
            message = error;
          listing = FSharpResult<string, string>.NewError(message);
        }
      } else
        listing = FSharpResult<string, string>.NewError(run.ErrorValue);
      if (listing.IsError)
        return ProbeOutcome.MakeFailed(listing.ErrorValue);
      string listed = listing.ResultValue;
      Tuple<string, string> targetEntry = new Tuple<string, string>(ResourceDecoder.LookupString(-1293248989), target);
      // The second pair's value comes from the parsed signature output. It is "" if that key is
      // absent.
      Tuple<string, string> pairEntry = new Tuple<string, string>(ResourceDecoder.LookupString(-1293248199), FindPairValue(pairs, ResourceDecoder.LookupString(-1293380498)));
      Tuple<string, string> emptyEntry = new Tuple<string, string>(ResourceDecoder.LookupString(-1293248091), string.Empty);
      string flagKey = ResourceDecoder.LookupString(-1293220906);
      string flagValue;
      // The flag takes one of two fixed values depending on whether another parsed value contains
      // a fixed marker. An absent key gives "", which never contains a non-empty marker.
      if (FindPairValue(pairs, ResourceDecoder.LookupString(-1293347388)).Contains(ResourceDecoder.LookupString(-1293347587)))
        flagValue = ResourceDecoder.LookupString(-1293270031);
      else
        flagValue = ResourceDecoder.LookupString(-1293203729);
      // One row with five pairs in this order: target, signature value, an empty value, the flag,
      // and the sorted listing.
      return ProbeOutcome.MakeFound(FSharpList<FSharpList<Tuple<string, string>>>.Cons(FSharpList<Tuple<string, string>>.Cons(targetEntry, FSharpList<Tuple<string, string>>.Cons(pairEntry, FSharpList<Tuple<string, string>>.Cons(emptyEntry, FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(flagKey, flagValue), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293324521), listed), FSharpList<Tuple<string, string>>.Empty))))), FSharpList<FSharpList<Tuple<string, string>>>.Empty));
    }

    /// <summary>
    /// Runs a fixed command with one argument and returns its combined output as text.
    /// </summary>
    [Serializable]
    internal sealed class SystemVersionQuery : FSharpFunc<Unit, FSharpResult<string, string>> {
      [DebuggerNonUserCode]
      internal SystemVersionQuery() {
      }

      internal static readonly SystemVersionQuery Instance = new SystemVersionQuery();
      public override FSharpResult<string, string> Invoke(Unit unit) {
        FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293359734), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293359620), FSharpList<string>.Empty));
        if (run.IsOk) {
          Output output = run.ResultValue;
          // Stdout and stderr are concatenated whatever the exit code. Only a failure to run the
          // program gives Error.
          return FSharpResult<string, string>.NewOk(output.standardOutput + output.standardError);
        } else
          return FSharpResult<string, string>.NewError(run.ErrorValue);
      }
    }

    /// <summary>
    /// Runs a fixed command and parses its output into a string map. The program is the same one
    /// DefaultsProbe runs, with different arguments.
    /// </summary>
    [Serializable]
    internal sealed class SystemSettingsQuery : FSharpFunc<Unit, FSharpResult<FSharpMap<string, string>, string>> {
      /// <summary>
      /// The Scan whose FormatFailure builds the error text.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Scan @this;
      [DebuggerNonUserCode]
      internal SystemSettingsQuery(Scan scan) {
        @this = scan;
      }

      public override FSharpResult<FSharpMap<string, string>, string> Invoke(Unit unit) {
        FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293358344), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293348462), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293380316), FSharpList<string>.Empty)));
        Output output;
        if (run.IsOk) {
          output = run.ResultValue;
          if (output.exitCode == 0) {
            // Only exit code 0 is parsed. Any other exit becomes an Error built by
            // Scan.FormatFailure.
            return FSharpResult<FSharpMap<string, string>, string>.NewOk(MacParsers.ParseEntries(output.standardOutput));
          } else {
            return FSharpResult<FSharpMap<string, string>, string>.NewError(this.@this.FormatFailure(ResourceDecoder.LookupString(-1293358344), output));
          }
        } else
          return FSharpResult<FSharpMap<string, string>, string>.NewError(run.ErrorValue);
      }
    }

    /// <summary>
    /// Runs a fixed command with three arguments and parses its stdout as a plist when it exits
    /// with 0.
    /// </summary>
    [Serializable]
    internal sealed class PlistOutputQuery : FSharpFunc<Unit, FSharpResult<PlistValue, string>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Scan @this;
      [DebuggerNonUserCode]
      internal PlistOutputQuery(Scan scan) {
        @this = scan;
      }

      public override FSharpResult<PlistValue, string> Invoke(Unit unit) {
        FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293348473), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293348353), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293217216), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293348380), FSharpList<string>.Empty))));
        Output output;
        if (run.IsOk) {
          output = run.ResultValue;
          if (output.exitCode == 0) {
            // Plist.Parse returns its own Result, so text that does not parse surfaces as an Error
            // without further wrapping.
            return Plist.Parse(output.standardOutput);
          } else {
            return FSharpResult<PlistValue, string>.NewError(this.@this.FormatFailure(ResourceDecoder.LookupString(-1293348473), output));
          }
        } else
          return FSharpResult<PlistValue, string>.NewError(run.ErrorValue);
      }
    }

    /// <summary>
    /// Runs a fixed command with one argument and parses its stdout as a plist when it exits with
    /// 0. A non-zero exit becomes a FormatFailure error.
    /// </summary>
    [Serializable]
    internal sealed class PlistCommandQuery : FSharpFunc<Unit, FSharpResult<PlistValue, string>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Scan @this;
      [DebuggerNonUserCode]
      internal PlistCommandQuery(Scan scan) {
        @this = scan;
      }

      public override FSharpResult<PlistValue, string> Invoke(Unit unit) {
        FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293348395), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293348403), FSharpList<string>.Empty));
        Output output;
        if (run.IsOk) {
          output = run.ResultValue;
          if (output.exitCode == 0) {
            return Plist.Parse(output.standardOutput);
          } else {
            return FSharpResult<PlistValue, string>.NewError(this.@this.FormatFailure(ResourceDecoder.LookupString(-1293348395), output));
          }
        } else
          return FSharpResult<PlistValue, string>.NewError(run.ErrorValue);
      }
    }

    /// <summary>Lazily-computed shared inputs for the macOS probe bodies.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class Scan {
      /// <summary>
      /// Keyed by the exact path string, so "a/b" and "a//b" are separate entries. A value of None
      /// records that the file did not exist when first asked for.
      /// </summary>
      internal Dictionary<string, FSharpOption<FSharpResult<PlistValue, string>>> plists;
      /// <summary>
      /// Each Lazy field holds one command's result. It is computed on first read of Value and
      /// reused afterwards, and an Error result is reused too.
      /// </summary>
      internal Lazy<FSharpResult<FSharpMap<string, string>, string>> SystemSettings;
      internal Lazy<FSharpResult<PlistValue, string>> MainPlist;
      internal Lazy<FSharpResult<PlistValue, string>> LaunchPlist;
      internal Lazy<FSharpResult<string, string>> ProductVersionText;
      internal Lazy<FSharpResult<string, string>> BuildNumberText;
      internal Lazy<FSharpResult<string, string>> KernelReleaseText;
      internal Lazy<FSharpResult<string, string>> HardwareModelText;
      internal Lazy<FSharpResult<string, string>> ProcessorText;
      internal Lazy<FSharpResult<string, string>> MemoryText;
      internal Lazy<FSharpResult<string, string>> DiskText;
      internal Lazy<FSharpResult<string, string>> UptimeText;
      /// <summary>
      /// The getters below only return the stored Lazy objects. They never force them.
      /// </summary>
      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<FSharpMap<string, string>, string>> GetSystemSettings() {
        return this.SystemSettings;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<PlistValue, string>> GetMainPlist() {
        return this.MainPlist;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<PlistValue, string>> GetLaunchPlist() {
        return this.LaunchPlist;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<string, string>> GetProductVersionText() {
        return this.ProductVersionText;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<string, string>> GetBuildNumberText() {
        return this.BuildNumberText;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<string, string>> GetKernelReleaseText() {
        return this.KernelReleaseText;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<string, string>> GetHardwareModelText() {
        return this.HardwareModelText;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<string, string>> GetProcessorText() {
        return this.ProcessorText;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<string, string>> GetMemoryText() {
        return this.MemoryText;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<string, string>> GetDiskText() {
        return this.DiskText;
      }

      [DebuggerNonUserCode]
      internal Lazy<FSharpResult<string, string>> GetUptimeText() {
        return this.UptimeText;
      }

      /// <summary>
      /// Loads a plist file through an external command, at most once per path string for this
      /// Scan.
      /// </summary>
      internal FSharpOption<FSharpResult<PlistValue, string>> LoadPlist(string path) {
        FSharpOption<FSharpResult<PlistValue, string>> cached = null;
        // A cached entry is returned as is. This includes a cached None or Error, so a file that
        // appears or is fixed later is not seen again through this Scan.
        if (plists.TryGetValue(path, out cached))
          return cached;
        FSharpOption<FSharpResult<PlistValue, string>> loaded;
        // A missing file is not run through the command; it is recorded as None.
        if (System.IO.File.Exists(path)) {
          FSharpResult<Output, string> run = UnixProcess.Run(ResourceDecoder.LookupString(-1293348620), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293348626), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293348647), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293217216), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293244178), FSharpList<string>.Cons(path, FSharpList<string>.Empty))))));
          if (run.IsOk) {
            Output output = run.ResultValue;
            if (output.exitCode == 0) {
              // Exit code 0 means stdout is parsed. A parse failure is still wrapped in Some, as
              // Some(Error).
              loaded = FSharpOption<FSharpResult<PlistValue, string>>.Some(Plist.Parse(output.standardOutput));
            } else {
              // A non-zero exit uses trimmed stderr as the error. Unlike FormatFailure, there is
              // no fallback when stderr is empty.
              loaded = FSharpOption<FSharpResult<PlistValue, string>>.Some(FSharpResult<PlistValue, string>.NewError(output.standardError.Trim()));
            }
          } else {
            string error = run.ErrorValue;
            loaded = FSharpOption<FSharpResult<PlistValue, string>>.Some(FSharpResult<PlistValue, string>.NewError(error));
          }
        } else
          loaded = null;
        // Both successes and failures are stored before returning, so later calls for the same
        // path do not rerun the command.
        plists[path] = loaded;
        return loaded;
      }

      /// <summary>
      /// Builds an error message for a command that exited with a non-zero code.
      /// </summary>
      [CompilationArgumentCounts(new int[] { 1, 1 })]
      internal string FormatFailure(string file, Output output) {
        string error = output.standardError.Trim();
        if (error != null && error.Length == 0)
          return PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, Tuple<string, int>>(ResourceDecoder.LookupString(-1293348668), new object[] { System.IO.Path.GetFileName(file), output.exitCode }, null));
        else
          return error;
      }

      /// <summary>
      /// Wraps a command in a Lazy. Nothing runs until the returned Lazy's Value is first read.
      /// </summary>
      [CompilationArgumentCounts(new int[] { 1, 1 })]
      internal Lazy<FSharpResult<string, string>> CreateLazyCommand(string file, FSharpList<string> args) {
        return LazyExtensions.Create(new LazyCommandOutput(this, file, args));
      }
    }

    /// <summary>
    /// Closure that captures the session and shared Scan and forwards to ConfigPlistProbe. As a
    /// two-argument optimized closure it can be invoked with spec and policy together or one at a
    /// time.
    /// </summary>
    [Serializable]
    internal sealed class ConfigPlistProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      public MacSession session;
      public Scan scan;
      [DebuggerNonUserCode]
      internal ConfigPlistProbeFunc(MacSession session, Scan scan) {
        this.session = session;
        this.scan = scan;
      }

      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.ConfigPlistProbe(this.session, this.scan, spec, policy);
      }
    }

    /// <summary>
    /// Closure that captures the shared Scan and forwards to MainPlistProbe.
    /// </summary>
    [Serializable]
    internal sealed class MainPlistProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      public Scan scan;
      [DebuggerNonUserCode]
      internal MainPlistProbeFunc(Scan scan) {
        this.scan = scan;
      }

      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.MainPlistProbe(this.scan, spec, policy);
      }
    }

    /// <summary>
    /// Closure that captures the shared Scan and forwards to LaunchPlistProbe.
    /// </summary>
    [Serializable]
    internal sealed class LaunchPlistProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      public Scan scan;
      [DebuggerNonUserCode]
      internal LaunchPlistProbeFunc(Scan scan) {
        this.scan = scan;
      }

      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.LaunchPlistProbe(this.scan, spec, policy);
      }
    }

    /// <summary>
    /// Closure that captures the shared Scan and forwards to DefaultsProbe.
    /// </summary>
    [Serializable]
    internal sealed class DefaultsProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      public Scan scan;
      [DebuggerNonUserCode]
      internal DefaultsProbeFunc(Scan scan) {
        this.scan = scan;
      }

      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.DefaultsProbe(this.scan, spec, policy);
      }
    }

    /// <summary>
    /// Closure that captures the session and shared Scan and forwards to SessionScopedProbe.
    /// </summary>
    [Serializable]
    internal sealed class SessionScopedProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      public MacSession session;
      public Scan scan;
      [DebuggerNonUserCode]
      internal SessionScopedProbeFunc(MacSession session, Scan scan) {
        this.session = session;
        this.scan = scan;
      }

      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.SessionScopedProbe(this.session, this.scan, spec, policy);
      }
    }

    /// <summary>
    /// Holds no state, so a single Instance is reused. It forwards to CommandMetadataProbe.
    /// </summary>
    [Serializable]
    internal sealed class CommandMetadataProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      [DebuggerNonUserCode]
      internal CommandMetadataProbeFunc() {
      }

      internal static readonly CommandMetadataProbeFunc Instance = new CommandMetadataProbeFunc();
      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.CommandMetadataProbe(spec, policy);
      }
    }

    /// <summary>
    /// Closure that captures the session and shared Scan and forwards to FilePlistProbe, so file
    /// loads share the Scan's plist cache.
    /// </summary>
    [Serializable]
    internal sealed class FilePlistProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      public MacSession session;
      public Scan scan;
      [DebuggerNonUserCode]
      internal FilePlistProbeFunc(MacSession session, Scan scan) {
        this.session = session;
        this.scan = scan;
      }

      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.FilePlistProbe(this.session, this.scan, spec, policy);
      }
    }

    /// <summary>
    /// Holds no state, so a single Instance is reused. It forwards to CodeSignatureProbe.
    /// </summary>
    [Serializable]
    internal sealed class CodeSignatureProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      [DebuggerNonUserCode]
      internal CodeSignatureProbeFunc() {
      }

      internal static readonly CodeSignatureProbeFunc Instance = new CodeSignatureProbeFunc();
      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.CodeSignatureProbe(spec, policy);
      }
    }

    /// <summary>
    /// Holds no state, so a single Instance is reused. It forwards to PackageInfoProbe.
    /// </summary>
    [Serializable]
    internal sealed class PackageInfoProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      [DebuggerNonUserCode]
      internal PackageInfoProbeFunc() {
      }

      internal static readonly PackageInfoProbeFunc Instance = new PackageInfoProbeFunc();
      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return MacProbes.PackageInfoProbe(spec, policy);
      }
    }

    /// <summary>
    /// Holds no state. It hands the spec and policy to ProbeSpecHelpers.ProbeExecutableFile
    /// unchanged.
    /// </summary>
    [Serializable]
    internal sealed class DelegatedProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      [DebuggerNonUserCode]
      internal DelegatedProbeFunc() {
      }

      internal static readonly DelegatedProbeFunc Instance = new DelegatedProbeFunc();
      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return ProbeSpecHelpers.ProbeExecutableFile(spec, policy);
      }
    }

    /// <summary>
    /// Holds no state. It hands the spec and policy to UnixProbes.ProbeExecutable unchanged.
    /// </summary>
    [Serializable]
    internal sealed class UnixProbeFunc : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome> {
      [DebuggerNonUserCode]
      internal UnixProbeFunc() {
      }

      internal static readonly UnixProbeFunc Instance = new UnixProbeFunc();
      public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> policy) {
        return Renvato.Probes.Unix.UnixProbes.ProbeExecutable(spec, policy);
      }
    }

    /// <summary>
    /// Lazy body built by Scan.CreateLazyCommand. It captures the program, its arguments and the
    /// Scan used for error formatting.
    /// </summary>
    [Serializable]
    internal sealed class LazyCommandOutput : FSharpFunc<Unit, FSharpResult<string, string>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Scan @this;
      public string @file;
      public FSharpList<string> args;
      [DebuggerNonUserCode]
      internal LazyCommandOutput(Scan scan, string file, FSharpList<string> args) {
        this.@this = scan;
        this.@file = file;
        this.args = args;
      }

      public override FSharpResult<string, string> Invoke(Unit unit) {
        FSharpResult<Output, string> run = UnixProcess.Run(this.@file, this.args);
        Output output;
        if (run.IsOk) {
          output = run.ResultValue;
          if (output.exitCode == 0) {
            // Exit code 0 returns stdout and stderr joined. Any other exit becomes an Error from
            // FormatFailure, named after this program.
            return FSharpResult<string, string>.NewOk(output.standardOutput + output.standardError);
          } else {
            return FSharpResult<string, string>.NewError(this.@this.FormatFailure(this.@file, output));
          }
        } else
          return FSharpResult<string, string>.NewError(run.ErrorValue);
      }
    }

    /// <summary>
    /// Predicate that matches a pair by its key using string.Equals, which is ordinal and
    /// case-sensitive.
    /// </summary>
    [Serializable]
    internal sealed class KeyMatcher : FSharpFunc<Tuple<string, string>, bool> {
      public string ExpectedKey;
      [DebuggerNonUserCode]
      internal KeyMatcher(string expectedKey) {
        this.ExpectedKey = expectedKey;
      }

      public override bool Invoke(Tuple<string, string> pair) {
        string key = pair.Item1;
        return string.Equals(key, this.ExpectedKey);
      }
    }

    /// <summary>
    /// Tries one candidate path for ConfigPlistProbe. None means move on to the next path; Some,
    /// whether Ok or Error, ends the search.
    /// </summary>
    [Serializable]
    internal sealed class PlistLookup : FSharpFunc<string, FSharpOption<FSharpResult<PlistValue, string>>> {
      public Scan scan;
      public string key;
      [DebuggerNonUserCode]
      internal PlistLookup(Scan scan, string key) {
        this.scan = scan;
        this.key = key;
      }

      public override FSharpOption<FSharpResult<PlistValue, string>> Invoke(string path) {
        // The link check applies only to files that exist. An existing file that fails it stops
        // the search with an Error instead of falling through to later candidates.
        if (System.IO.File.Exists(path) && !ProbeAllowlists.IsNotLinkedPath(Platform.MacOS, path))
          return FSharpOption<FSharpResult<PlistValue, string>>.Some(FSharpResult<PlistValue, string>.NewError(ResourceDecoder.LookupString(-1293348801)));
        FSharpOption<FSharpResult<PlistValue, string>> loaded = this.scan.LoadPlist(path);
        if (loaded != null) {
          FSharpResult<PlistValue, string> result = loaded.Value;
          if (result.IsOk) {
            PlistValue root = result.ResultValue;
            // FindDictValue looks the key up in the plist root. A missing key gives None, so the
            // next candidate path is tried.
            FSharpOption<PlistValue> value = Plist.FindDictValue(this.key, root);
            if (value != null) {
              PlistValue found = value.Value;
              return FSharpOption<FSharpResult<PlistValue, string>>.Some(FSharpResult<PlistValue, string>.NewOk(found));
            } else
              return null;
          } else {
            string error = result.ErrorValue;
            // Load errors are prefixed with the path and a fixed separator so the failing
            // candidate can be identified.
            return FSharpOption<FSharpResult<PlistValue, string>>.Some(FSharpResult<PlistValue, string>.NewError(path + ResourceDecoder.LookupString(-1293200174) + error));
          }
        } else
          return null;
      }
    }

    /// <summary>
    /// Collect step of ProbeFromPlists: an Ok result yields its rows, and an Error yields no rows.
    /// </summary>
    [Serializable]
    internal sealed class UnwrapOkLists : FSharpFunc<FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string>, FSharpList<FSharpList<Tuple<string, string>>>> {
      [DebuggerNonUserCode]
      internal UnwrapOkLists() {
      }

      internal static readonly UnwrapOkLists Instance = new UnwrapOkLists();
      public override FSharpList<FSharpList<Tuple<string, string>>> Invoke(FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string> result) {
        FSharpList<FSharpList<Tuple<string, string>>> rows;
        if (result.IsOk)
          rows = result.ResultValue;
        else
          rows = FSharpList<FSharpList<Tuple<string, string>>>.Empty;
        return rows;
      }
    }

    /// <summary>
    /// TryPick step of ProbeFromPlists: only an Error result yields Some, carrying its message.
    /// </summary>
    [Serializable]
    internal sealed class ExtractError : FSharpFunc<FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string>, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ExtractError() {
      }

      internal static readonly ExtractError Instance = new ExtractError();
      public override FSharpOption<string> Invoke(FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string> result) {
        FSharpOption<string> error;
        if (result.IsError)
          error = FSharpOption<string>.Some(result.ErrorValue);
        else
          error = null;
        return error;
      }
    }

    /// <summary>
    /// Map step of ProbeFromPlists, delegating to Plist.ToStringRows.
    /// </summary>
    [Serializable]
    internal sealed class PlistToLists : FSharpFunc<PlistValue, FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string>> {
      [DebuggerNonUserCode]
      internal PlistToLists() {
      }

      internal static readonly PlistToLists Instance = new PlistToLists();
      public override FSharpResult<FSharpList<FSharpList<Tuple<string, string>>>, string> Invoke(PlistValue value) {
        return Plist.ToStringRows(value);
      }
    }

    /// <summary>
    /// Adapts MacParsers.DetectPlatform to the string-to-option function type that ProbeLazyResult
    /// takes as its parser.
    /// </summary>
    [Serializable]
    internal sealed class ParseVersionString : FSharpFunc<string, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ParseVersionString() {
      }

      internal static readonly ParseVersionString Instance = new ParseVersionString();
      public override FSharpOption<string> Invoke(string text) {
        return MacParsers.DetectPlatform(text);
      }
    }

    /// <summary>
    /// Adapts MacParsers.DetectArch to the string-to-option parser type.
    /// </summary>
    [Serializable]
    internal sealed class ParseBuildNumber : FSharpFunc<string, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ParseBuildNumber() {
      }

      internal static readonly ParseBuildNumber Instance = new ParseBuildNumber();
      public override FSharpOption<string> Invoke(string text) {
        return MacParsers.DetectArch(text);
      }
    }

    /// <summary>
    /// Adapts MacParsers.DetectArchFallback to the string-to-option parser type.
    /// </summary>
    [Serializable]
    internal sealed class ParseArchitecture : FSharpFunc<string, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ParseArchitecture() {
      }

      internal static readonly ParseArchitecture Instance = new ParseArchitecture();
      public override FSharpOption<string> Invoke(string text) {
        return MacParsers.DetectArchFallback(text);
      }
    }

    /// <summary>
    /// Adapts MacParsers.DetectBitness to the string-to-option parser type.
    /// </summary>
    [Serializable]
    internal sealed class ParseModelName : FSharpFunc<string, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ParseModelName() {
      }

      internal static readonly ParseModelName Instance = new ParseModelName();
      public override FSharpOption<string> Invoke(string text) {
        return MacParsers.DetectBitness(text);
      }
    }

    /// <summary>
    /// Adapts MacParsers.ExtractVersion to the string-to-option parser type.
    /// </summary>
    [Serializable]
    internal sealed class ParseKernelRelease : FSharpFunc<string, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ParseKernelRelease() {
      }

      internal static readonly ParseKernelRelease Instance = new ParseKernelRelease();
      public override FSharpOption<string> Invoke(string text) {
        return MacParsers.ExtractVersion(text);
      }
    }

    /// <summary>
    /// Adapts MacParsers.ParseLastWord to the string-to-option parser type.
    /// </summary>
    [Serializable]
    internal sealed class ParseSerialSuffix : FSharpFunc<string, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ParseSerialSuffix() {
      }

      internal static readonly ParseSerialSuffix Instance = new ParseSerialSuffix();
      public override FSharpOption<string> Invoke(string text) {
        return MacParsers.ParseLastWord(text);
      }
    }

    /// <summary>
    /// Adapts MacParsers.DetectFamily to the string-to-option parser type.
    /// </summary>
    [Serializable]
    internal sealed class ParseHostFlag : FSharpFunc<string, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ParseHostFlag() {
      }

      internal static readonly ParseHostFlag Instance = new ParseHostFlag();
      public override FSharpOption<string> Invoke(string text) {
        return MacParsers.DetectFamily(text);
      }
    }

    /// <summary>
    /// Adapts MacParsers.ExtractFieldValue to the string-to-option parser type.
    /// </summary>
    [Serializable]
    internal sealed class ParseBootTime : FSharpFunc<string, FSharpOption<string>> {
      [DebuggerNonUserCode]
      internal ParseBootTime() {
      }

      internal static readonly ParseBootTime Instance = new ParseBootTime();
      public override FSharpOption<string> Invoke(string text) {
        return MacParsers.ExtractFieldValue(text);
      }
    }
  }
}
