/*
 * Selects the probe runners for the detected platform and packages them, with a user identity and
 * a policy source, into a ProbeRunners value. CreateRunners switches on the platform tag. One
 * branch builds a fixed table that maps looked-up names to singleton runner closures, two take
 * their lists from LinuxProbes or MacProbes, and one returns an empty table. Each runner takes a
 * ProbeSpec and an optional PolicyExport and passes both unchanged to one probe routine. Policy
 * sources are unit functions that return a Result of PolicyExport or an error string. ProbeSpec is
 * the record handed to runners, with structural equality, hashing and ordering over its four
 * fields.
 */
#nullable enable
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Probes.Linux;
using Renvato.Probes.Mac;
using Renvato.Probes.Windows;

namespace Renvato.Probes
{
/// <summary>
/// Static module with no mutable state of its own; the only shared objects are the readonly
/// Instance singletons of the nested classes.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class ProbeRunnersLive
{
  /// <summary>
  /// Returns the user name alone when the domain is null or empty, and otherwise the domain, a
  /// looked-up string and the user name joined in that order. For example, user "ann" with an empty
  /// domain gives "ann". If the current Windows identity is the system account, the result is the
  /// empty string whatever name was built.
  /// </summary>
  internal static string GetIdentityName()
  {
    string userName = Environment.UserName;
    string userDomainName = Environment.UserDomainName;
    string identity = string.IsNullOrEmpty(userDomainName)
        ? userName
        : userDomainName + ResourceDecoder.LookupString(-1293412185) + userName;
    // The system-account test runs after the name is composed, so the environment is read even
    // when the empty string is returned.
    if (System.Security.Principal.WindowsIdentity.GetCurrent().IsSystem)
    {
      return string.Empty;
    }
    return identity;
  }

  /// <summary>
  /// Reads PolicyHolder.DefaultPolicy again on each access instead of caching it;
  /// MacSessionPolicySource returns this value as its Ok result.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Value)]
  internal static PolicyExport DefaultPolicy => PolicyHolder.DefaultPolicy;

  public static ProbeRunners CreateRunners()
  {
    // Detection runs once per call. The switch handles tags 0, 2 and 3 explicitly, and every other
    // tag, including 1, falls to the default branch.
    Platform platform = ProbeAllowlists.DetectPlatform();
    switch (platform.Tag)
    {
      case 0:
        // Builds a nine-element list by nesting Cons and ending with Empty, then turns it into a
        // map keyed by looked-up names. Each runner is cast to the curried function type so that
        // all map values share one type. If two looked-up keys were equal, Map.ofList would keep
        // the later pair and the earlier runner would be unreachable.
        var quickSet = MapModule.OfList(FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249028), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)RegistryProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249264), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)WmiProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249162), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)ExternalProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249071), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)PolicyProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249077), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)PolicyCheckProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249245), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)PolicyLookupProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249273), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)SecondaryProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249310), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)TertiaryProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Cons(
            Tuple.Create(ResourceDecoder.LookupString(-1293249531), (FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>)LocalAccountProbeRunner.Instance),
            FSharpList<Tuple<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>>.Empty))))))))));
        // The identity comes from GetIdentityName, so it is empty under the system account, and
        // policy is fetched through SensorServicePolicyFallback.
        return new ProbeRunners(platform, GetIdentityName(), SensorServicePolicyFallback.Instance, quickSet);
      case 2:
        // Uses Environment.UserName directly with no domain prefix or system-account check, and
        // uses SensorServicePolicySource for policy.
        return new ProbeRunners(platform, System.Environment.UserName, SensorServicePolicySource.Instance, MapModule.OfList(LinuxProbes.CreateProbeList()));
      case 3:
        // Empty identity, a policy source that always returns Error, and an empty runner map, so
        // no probe category resolves to a runner on this branch.
        return new ProbeRunners(platform, System.String.Empty, UnsupportedPolicySource.Instance, MapModule.Empty<string, FSharpFunc<ProbeSpec, FSharpFunc<FSharpOption<PolicyExport>, ProbeOutcome>>>());
      default:
      {
        // The session is fetched once and shared by the identity, the policy source and the probe
        // list, so all three reflect the same session state.
        MacSession session = MacSessionModule.GetCurrent();
        return new ProbeRunners(platform, session.userName, new MacSessionPolicySource(session), MapModule.OfList(MacProbes.BuildProbeList(session)));
      }
    }
  }

  /// <summary>
  /// Policy source bound to one MacSession; its outcome depends only on that session's
  /// resolvedFromShell flag.
  /// </summary>
  [System.Serializable]
  internal sealed class MacSessionPolicySource : FSharpFunc<Unit, FSharpResult<PolicyExport, string>>
  {
    /// <summary>
    /// Public and non-readonly. Invoke reads it on every call, so replacing it after construction
    /// changes later results.
    /// </summary>
    public MacSession session;

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal MacSessionPolicySource(MacSession session)
    {
      this.session = session;
    }

    public override FSharpResult<PolicyExport, string> Invoke(Unit _)
    {
      // Ok carries the shared DefaultPolicy; when the flag is false the result is an Error with a
      // looked-up message, and no other session data is consulted.
      if (session.resolvedFromShell)
        return FSharpResult<PolicyExport, string>.NewOk(ProbeRunnersLive.DefaultPolicy);
      return FSharpResult<PolicyExport, string>.NewError(ResourceDecoder.LookupString(-1293346728));
    }
  }

  /// <summary>
  /// Calls L2Service.ExportSecurityPolicy on every invocation and returns its Result as is; nothing
  /// is cached between calls.
  /// </summary>
  [System.Serializable]
  internal sealed class SensorServicePolicySource : FSharpFunc<Unit, FSharpResult<PolicyExport, string>>
  {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal SensorServicePolicySource()
    {

    }

    /// <summary>
    /// Shared singleton; the type holds no fields, so one instance serves every ProbeRunners built
    /// on that branch.
    /// </summary>
    internal static readonly SensorServicePolicySource Instance = new SensorServicePolicySource();
    public override FSharpResult<PolicyExport, string> Invoke(Unit a)
    {
      return Renvato.Sensors.L2Service.ExportSecurityPolicy();
    }
  }

  /// <summary>
  /// Has the same body as SensorServicePolicySource, but it is a distinct type used by the tag 0
  /// branch, so editing one does not affect the other branch.
  /// </summary>
  [System.Serializable]
  internal sealed class SensorServicePolicyFallback : FSharpFunc<Unit, FSharpResult<PolicyExport, string>>
  {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal SensorServicePolicyFallback()
    {

    }

    internal static readonly SensorServicePolicyFallback Instance = new SensorServicePolicyFallback();
    public override FSharpResult<PolicyExport, string> Invoke(Unit a)
    {
      return Renvato.Sensors.L2Service.ExportSecurityPolicy();
    }
  }

  /// <summary>
  /// Ignores its argument and always returns Error with a looked-up message; it is the policy
  /// source for tag 3.
  /// </summary>
  [System.Serializable]
  internal sealed class UnsupportedPolicySource : FSharpFunc<Unit, FSharpResult<PolicyExport, string>>
  {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal UnsupportedPolicySource()
    {

    }

    internal static readonly UnsupportedPolicySource Instance = new UnsupportedPolicySource();
    public override FSharpResult<PolicyExport, string> Invoke(Unit a)
    {
      return FSharpResult<PolicyExport, string>.NewError(ResourceDecoder.LookupString(-1293345866));
    }
  }

  /// <summary>
  /// Two-argument closure. Callers that supply both arguments reach Invoke(spec, onDemand)
  /// directly, and the base class handles partial application with one argument.
  /// </summary>
  [System.Serializable]
  internal sealed class RegistryProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal RegistryProbeRunner()
    {
    }

    internal static readonly RegistryProbeRunner Instance = new RegistryProbeRunner();
    /// <summary>
    /// Passes spec and the optional policy through unchanged; any exception from the probe
    /// propagates to the caller.
    /// </summary>
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => RegistryProbe.RunRegistryProbe(spec, onDemand);
  }

  [System.Serializable]
  internal sealed class WmiProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal WmiProbeRunner()
    {
    }

    internal static readonly WmiProbeRunner Instance = new WmiProbeRunner();
    /// <summary>
    /// Sends the spec and optional policy straight to WmiProbe.RunQuery.
    /// </summary>
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => WmiProbe.RunQuery(spec, onDemand);
  }

  [System.Serializable]
  internal sealed class ExternalProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal ExternalProbeRunner()
    {
    }

    internal static readonly ExternalProbeRunner Instance = new ExternalProbeRunner();
    /// <summary>
    /// Sends the spec and optional policy to ProbeHelpers.ProbeWmiInstance.
    /// </summary>
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => ProbeHelpers.ProbeWmiInstance(spec, onDemand);
  }

  [System.Serializable]
  internal sealed class PolicyProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal PolicyProbeRunner()
    {
    }

    internal static readonly PolicyProbeRunner Instance = new PolicyProbeRunner();
    /// <summary>
    /// Sends to PolicyProbes.EvaluateSeceditPolicy; the three policy runners differ only in which
    /// PolicyProbes function they call.
    /// </summary>
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => PolicyProbes.EvaluateSeceditPolicy(spec, onDemand);
  }

  [System.Serializable]
  internal sealed class PolicyCheckProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal PolicyCheckProbeRunner()
    {
    }

    internal static readonly PolicyCheckProbeRunner Instance = new PolicyCheckProbeRunner();
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => PolicyProbes.EvaluateAuditPolicy(spec, onDemand);
  }

  [System.Serializable]
  internal sealed class PolicyLookupProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal PolicyLookupProbeRunner()
    {
    }

    internal static readonly PolicyLookupProbeRunner Instance = new PolicyLookupProbeRunner();
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => PolicyProbes.EvaluateMultiValueSetting(spec, onDemand);
  }

  [System.Serializable]
  internal sealed class SecondaryProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal SecondaryProbeRunner()
    {
    }

    internal static readonly SecondaryProbeRunner Instance = new SecondaryProbeRunner();
    /// <summary>
    /// Sends the spec and optional policy to PathProbe.ProbeFilePath.
    /// </summary>
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => PathProbe.ProbeFilePath(spec, onDemand);
  }

  [System.Serializable]
  internal sealed class TertiaryProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal TertiaryProbeRunner()
    {
    }

    internal static readonly TertiaryProbeRunner Instance = new TertiaryProbeRunner();
    /// <summary>
    /// Sends the spec and optional policy to ProbeSpecHelpers.ProbeExecutableFile.
    /// </summary>
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => ProbeSpecHelpers.ProbeExecutableFile(spec, onDemand);
  }

  [System.Serializable]
  internal sealed class LocalAccountProbeRunner : OptimizedClosures.FSharpFunc<ProbeSpec, FSharpOption<PolicyExport>, ProbeOutcome>
  {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal LocalAccountProbeRunner()
    {
    }

    internal static readonly LocalAccountProbeRunner Instance = new LocalAccountProbeRunner();
    /// <summary>
    /// Sends the spec and optional policy to LocalAccountProbe.RunAccountQuery.
    /// </summary>
    public override ProbeOutcome Invoke(ProbeSpec spec, FSharpOption<PolicyExport> onDemand) => LocalAccountProbe.RunAccountQuery(spec, onDemand);
  }
}

/// <summary>
/// Record-shaped probe description. Equality, hashing and ordering all work over category, target,
/// parameters and filters; the members exposed here are getters only.
/// </summary>
[System.Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class ProbeSpec : System.IEquatable<ProbeSpec>,
    System.Collections.IStructuralEquatable,
    System.IComparable<ProbeSpec>,
    System.IComparable,
    System.Collections.IStructuralComparable
{
  /// <summary>
  /// First ordering key, compared ordinally and for equality with string.Equals.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal string category;

  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal string target;

  /// <summary>
  /// Compared and hashed with F# generic structural operations, so two maps with the same bindings
  /// are equal.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal FSharpMap<string, string> parameters;

  /// <summary>
  /// List order matters: the same filters in a different order compare and hash differently.
  /// </summary>
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  internal FSharpList<string> filters;

  /// <summary>
  /// Stores the four references as given, with no null checks or copying. A null string later
  /// hashes to 0 and sorts before any non-null string under ordinal comparison.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.DynamicDependency(
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields |
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields |
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties |
      System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
      typeof(ProbeSpec))]
  public ProbeSpec(string category, string target, FSharpMap<string, string> parameters, FSharpList<string> filters)
  {
    this.category = category;
    this.target = target;
    this.parameters = parameters;
    this.filters = filters;
  }

  /// <summary>
  /// The field indices 0 to 3 record the declared field order that the comparison and equality code
  /// follows.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Field, 0)]
  public string Category { [System.Diagnostics.DebuggerNonUserCodeAttribute] get => category; }

  [CompilationMapping(SourceConstructFlags.Field, 1)]
  public string Target { [System.Diagnostics.DebuggerNonUserCodeAttribute] get => target; }

  [CompilationMapping(SourceConstructFlags.Field, 2)]
  public FSharpMap<string, string> Parameters { [System.Diagnostics.DebuggerNonUserCodeAttribute] get => parameters; }

  [CompilationMapping(SourceConstructFlags.Field, 3)]
  public FSharpList<string> Filters { [System.Diagnostics.DebuggerNonUserCodeAttribute] get => filters; }

  /// <summary>
  /// Formats the record by applying a looked-up printf format to this instance.
  /// </summary>
  public override string ToString()
  {
    return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
        new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<ProbeSpec, string>,
                                     Microsoft.FSharp.Core.Unit,
                                     string,
                                     string,
                                     ProbeSpec>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }

  /// <summary>
  /// Lexicographic over the fields. For example, category "a" against "b" gives a negative result
  /// and target is never read; only equal categories and targets reach the map and list
  /// comparisons.
  /// </summary>
  public int CompareTo(ProbeSpec obj)
  {
    if (this == null)
    {
      return obj == null ? 0 : -1;
    }
    if (obj == null)
    {
      return 1;
    }

    // GenericComparer drives the structural comparison of parameters and filters; the strings
    // always use CompareOrdinal.
    var comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    int num = string.CompareOrdinal(category, obj.category);
    if (num < 0) return num;
    if (num > 0) return num;

    num = string.CompareOrdinal(target, obj.target);
    if (num < 0) return num;
    if (num > 0) return num;

    num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(comparer, parameters, obj.parameters);
    if (num < 0) return num;
    if (num > 0) return num;

    return filters.CompareTo(obj.filters, comparer);
  }

  public int CompareTo(object obj)
  {
    // The cast throws InvalidCastException for a non-ProbeSpec argument; a null argument yields 1.
    return CompareTo((ProbeSpec)obj);
  }

  /// <summary>
  /// Same ordering as the typed overload, but the supplied comparer replaces GenericComparer for
  /// parameters and filters.
  /// </summary>
  public int CompareTo(object obj, System.Collections.IComparer comp)
  {
    ProbeSpec other = (ProbeSpec)obj;
    if (this == null)
    {
      return (ProbeSpec)obj == null ? 0 : -1;
    }
    else if ((ProbeSpec)obj == null)
    {
      return 1;
    }
    else
    {
      int num = string.CompareOrdinal(category, other.category);
      if (num < 0)
      {
        return num;
      }
      else if (num > 0)
      {
        return num;
      }
      else
      {
        num = string.CompareOrdinal(target, other.target);
        if (num < 0)
        {
          return num;
        }
        else if (num > 0)
        {
          return num;
        }
        else
        {
          num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(comp, parameters, other.parameters);
          if (num < 0)
          {
            return num;
          }
          else if (num > 0)
          {
            return num;
          }
          else
          {
            return filters.CompareTo(other.filters, comp);
          }
        }
      }
    }
  }

  /// <summary>
  /// Folds the field hashes in the order filters, parameters, target, category with num = constant
  /// + (hash + (num &lt;&lt; 6) + (num &gt;&gt; 2)), starting from 0. The first step gives constant
  /// + filters hash, because both shift terms are 0.
  /// </summary>
  public int GetHashCode(System.Collections.IEqualityComparer comp)
  {
    if (this == null)
    {
      return 0;
    }
    else
    {
      int num = 0;
      num = -1640531527 + (filters.GetHashCode(comp) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (
        Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comp, parameters) +
        ((num << 6) + (num >> 2)));
      // Target and category use string.GetHashCode and ignore comp; only the map and list hashes
      // go through the supplied comparer.
      num = -1640531527 + (
        (target != null ? target.GetHashCode() : 0) +
        ((num << 6) + (num >> 2)));
      num = -1640531527 + (
        (category != null ? category.GetHashCode() : 0) +
        ((num << 6) + (num >> 2)));
      return num;
    }
  }

  /// <summary>
  /// Uses GenericEqualityComparer so the hash stays consistent with Equals(ProbeSpec).
  /// </summary>
  public sealed override int GetHashCode()
  {
    return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// Strings are compared with ordinal string.Equals, and comp is used only for the map and list,
  /// matching how GetHashCode(comp) applies it.
  /// </summary>
  public bool EqualsWithComparer(ProbeSpec obj, System.Collections.IEqualityComparer comp)
  {
    if (this == null)
    {
      return obj == null;
    }
    else if (obj == null)
    {
      return false;
    }
    else if (!string.Equals(category, obj.category))
    {
      return false;
    }
    else if (!string.Equals(target, obj.target))
    {
      return false;
    }
    else
    {
      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, string>>(comp, parameters, obj.parameters) &&
        filters.Equals(obj.filters, comp);
    }
  }

  public bool Equals(object obj, System.Collections.IEqualityComparer comp)
  {
    // A null argument or one of another type gives false instead of throwing.
    ProbeSpec that = obj as ProbeSpec;
    return that != null && EqualsWithComparer(that, comp);
  }

  public bool Equals(ProbeSpec obj)
  {
    if (this == null)
    {
      return obj == null;
    }
    else if (obj == null)
    {
      return false;
    }
    else if (!string.Equals(category, obj.category))
    {
      return false;
    }
    else if (!string.Equals(target, obj.target))
    {
      return false;
    }
    else
    {
      // Structural equality of the map and list; the list check runs only when the maps are equal.
      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, string>>(parameters, obj.parameters) &&
        Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(filters, obj.filters);
    }
  }

  public sealed override bool Equals(object obj)
  {
    // Any object that is not a ProbeSpec, including null, is unequal; otherwise this defers to the
    // typed Equals.
    ProbeSpec that = obj as ProbeSpec;
    return that != null && Equals(that);
  }
}
}
