/*
 * Turns crash capture on or off through the sensor service, but only on Windows. ApplyCrashCapture
 * and DisableCrashCapture read the current status and, depending on it, request a new state,
 * reaching the platform, the collector configuration and the sensor service only through the four
 * functions held in a Dependencies record. CreateDependencies builds that record from the
 * singleton closures below, and the Try wrappers pass it in and swallow every exception. The state
 * value that enables capture is compared against a resource string looked up at run time.
 */
namespace Renvato
{
#nullable enable
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class CrashCaptureFleet
{
/// <summary>
/// Requests enabled, fleet-owned capture when running on Windows and the reported status is present
/// with a StateValue equal to the looked-up string; in every other case it changes nothing. Unlike
/// DisableCrashCapture, it does not consult the collector check.
/// </summary>
public static void ApplyCrashCapture(global::Renvato.CrashCaptureFleet.Dependencies dependencies)
{
  if (dependencies.isWindowsProbe.Invoke(null))
    {
    // An F# option is null when it is None, so a null here means the service reported no status
    // and the method falls through without acting.
    var status = dependencies.crashStatusSource.Invoke(null);
if (status != null)
{
  var current = status;
  // Ordinal string comparison: a value differing only in case or whitespace does not match, and
  // capture is left alone.
  if (global::System.String.Equals(current.Value.StateValue, global::ResourceDecoder.LookupString(-1293270019)))
  {
    // InvokeFast applies the curried setter to both arguments at once (enabled = true, fleetOwned
    // = true); the returned status option is discarded.
    global::Microsoft.FSharp.Core.FSharpFunc<bool, bool>.InvokeFast<global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>>(dependencies.crashStatusSetter, true, true);
    return;
  }
}
}
else 
    return;
}
/// <summary>
/// Requests capture off only when all three conditions hold: running on Windows, no collector
/// configurations exist, and the current status is present and marked fleet-owned. A status that is
/// not fleet-owned is left untouched.
/// </summary>
public static void DisableCrashCapture(global::Renvato.CrashCaptureFleet.Dependencies dependencies)
{
  if (dependencies.isWindowsProbe.Invoke(null))
    if (!dependencies.isCollectorsPresent.Invoke(null))
      {
      var status = dependencies.crashStatusSource.Invoke(null);
if (status != null)
{
  var current = status;
  // For example, Windows with zero collector configs and FleetOwnedFlag false ends here with no
  // call to the setter.
  if (current.Value.FleetOwnedFlag)
  {
    // Arguments are enabled = false and fleetOwned = true; the result is ignored.
    global::Microsoft.FSharp.Core.FSharpFunc<bool, bool>.InvokeFast<global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>>(dependencies.crashStatusSetter, false, true);
  }
}
}
    else 
      return;
  else 
    return;
}
/// <summary>
/// Default platform check, reporting whether the current process runs on Windows; it ignores its
/// unit argument.
/// </summary>
[global::System.Serializable]
internal sealed class WindowsProbe : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool>
{
[global::System.Diagnostics.DebuggerNonUserCode]
internal WindowsProbe()
{
}
/// <summary>
/// Shared stateless instance, reused by every CreateDependencies call.
/// </summary>
internal static readonly global::Renvato.CrashCaptureFleet.WindowsProbe Instance = new global::Renvato.CrashCaptureFleet.WindowsProbe();

public override bool Invoke(global::Microsoft.FSharp.Core.Unit unit)
{
return global::System.OperatingSystem.IsWindows();}
}
/// <summary>
/// Builds a fresh record wiring the four default singletons; each call allocates only the record,
/// not the closures.
/// </summary>
internal static global::Renvato.CrashCaptureFleet.Dependencies CreateDependencies()
{
return new global::Renvato.CrashCaptureFleet.Dependencies(global::Renvato.CrashCaptureFleet.WindowsProbe.Instance, global::Renvato.CrashCaptureFleet.HasCollectorsCheck.Instance, global::Renvato.CrashCaptureFleet.CrashStatusProvider.Instance, global::Renvato.CrashCaptureFleet.CrashStatusFactory.Instance);}
/// <summary>
/// Runs ApplyCrashCapture with the default dependencies; any exception from the probes or the
/// service is caught and dropped, so the caller gets no signal of failure.
/// </summary>
public static void TryApplyCrashCapture()
{
try
{
  global::Renvato.CrashCaptureFleet.ApplyCrashCapture(global::Renvato.CrashCaptureFleet.CreateDependencies());
}
catch (global::System.Exception)
{
}
}
/// <summary>
/// Default collector check: true when CollectorConfig.GetAllConfigs returns at least one entry. It
/// is re-read on each call, so the answer follows the current configuration.
/// </summary>
[global::System.Serializable]
internal sealed class HasCollectorsCheck : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool>
{
[global::System.Diagnostics.DebuggerNonUserCode]
internal HasCollectorsCheck()
{
}
internal static readonly global::Renvato.CrashCaptureFleet.HasCollectorsCheck Instance = new global::Renvato.CrashCaptureFleet.HasCollectorsCheck();

public override bool Invoke(global::Microsoft.FSharp.Core.Unit unit)
{
return !global::Microsoft.FSharp.Collections.ArrayModule.IsEmpty(global::Renvato.CollectorConfig.GetAllConfigs());}
}
/// <summary>
/// Default status source, forwarding to Sensors.Service.GetCrashCaptureStatus and returning its
/// option unchanged.
/// </summary>
[global::System.Serializable]
internal sealed class CrashStatusProvider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>>
{
[global::System.Diagnostics.DebuggerNonUserCode]
internal CrashStatusProvider()
{
}
internal static readonly global::Renvato.CrashCaptureFleet.CrashStatusProvider Instance = new global::Renvato.CrashCaptureFleet.CrashStatusProvider();

public override global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply> Invoke(global::Microsoft.FSharp.Core.Unit unit)
{
return global::Renvato.Sensors.Service.GetCrashCaptureStatus();}
}
/// <summary>
/// Same pattern as TryApplyCrashCapture, for DisableCrashCapture: exceptions are swallowed.
/// </summary>
public static void TryDisableCrashCapture()
{
try
{
  global::Renvato.CrashCaptureFleet.DisableCrashCapture(global::Renvato.CrashCaptureFleet.CreateDependencies());
}
catch (global::System.Exception)
{
}
}
/// <summary>
/// Two-argument default setter. Deriving from the optimized two-argument closure type lets
/// InvokeFast call Invoke(bool, bool) directly instead of applying the arguments one at a time.
/// </summary>
[global::System.Serializable]
internal sealed class CrashStatusFactory : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<bool, bool, global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>>
{
[global::System.Diagnostics.DebuggerNonUserCode]
internal CrashStatusFactory()
{
}
internal static readonly global::Renvato.CrashCaptureFleet.CrashStatusFactory Instance = new global::Renvato.CrashCaptureFleet.CrashStatusFactory();

/// <summary>
/// Forwards both flags unchanged to Sensors.Service.GetCrashCaptureStatusWith in (enabled,
/// fleetOwned) order.
/// </summary>
public override global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply> Invoke(bool enabled, bool fleetOwned)
{
return global::Renvato.Sensors.Service.GetCrashCaptureStatusWith(enabled, fleetOwned);}
}
/// <summary>
/// Immutable record of the four functions the two operations call, so callers can pass other
/// functions to ApplyCrashCapture or DisableCrashCapture in place of the defaults from
/// CreateDependencies.
/// </summary>
[global::System.Serializable]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
public sealed class Dependencies
{
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool> isWindowsProbe;
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool> isCollectorsPresent;
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>> crashStatusSource;
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>>> crashStatusSetter;
/// <summary>
/// Parameter order matches field order (probe, collectors, source, setter) and the
/// CompilationMapping indices 0 to 3 on the properties; no argument is checked for null.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CrashCaptureFleet.Dependencies))]
public Dependencies(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool> windowsProbe, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool> collectorsPresent, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>> statusSource, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>>> statusSetter)
{
isWindowsProbe = windowsProbe;
isCollectorsPresent = collectorsPresent;
crashStatusSource = statusSource;
crashStatusSetter = statusSetter;
}
/// <summary>
/// Read-only accessors over the fields, indexed 0 to 3 in declaration order.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool> WindowsProbe
{
[global::System.Diagnostics.DebuggerNonUserCode]
get
{
return isWindowsProbe;
}
}
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, bool> CollectorsPresent
{
[global::System.Diagnostics.DebuggerNonUserCode]
get
{
return isCollectorsPresent;
}
}
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>> CrashStatusSource
{
[global::System.Diagnostics.DebuggerNonUserCode]
get
{
return crashStatusSource;
}
}
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
public global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.FSharpOption<global::BraveBex.CrashCaptureStatusReply>>> CrashStatusSetter
{
[global::System.Diagnostics.DebuggerNonUserCode]
get
{
return crashStatusSetter;
}
}
/// <summary>
/// Formats the record with a format string looked up from resources at run time, passing this
/// record as the single argument.
/// </summary>
public override string ToString()
{
return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CrashCaptureFleet.Dependencies, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.CrashCaptureFleet.Dependencies, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.CrashCaptureFleet.Dependencies>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
}
}
}
#nullable restore
}
