/*
 * Defines the value semantics of three F#-style types nested in NetTest: SpeedPhaseIntermediate, a
 * per-phase record of optional speed, latency, loss and jitter figures; TracertHop, one traceroute
 * hop keyed by TTL; and TracertLaunchPath, a three-case tag-only union. Each type has two
 * comparison paths and two equality paths. The generic or plain-object path uses the default F#
 * comparer or ER equality, and the IStructural* path uses the comparer the caller supplies.
 * Ordering and equality check the leading fields inline and hand the rest to the helpers
 * ComparePhaseSnapshots, CompareTracertHops, EqualPhaseSnapshots and HashPhaseSnapshot. ToString
 * output and debugger display come from printf formats fetched from StringTable by key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using Microsoft.FSharp.Core;
namespace Renvato;
public static partial class NetTest
{
public sealed partial class SpeedPhaseIntermediate : IEquatable<SpeedPhaseIntermediate>, IStructuralEquatable, IComparable<SpeedPhaseIntermediate>, IComparable, IStructuralComparable
{
/// <summary>
/// DynamicDependency keeps all fields and properties through trimming so that reflection-driven
/// printing and comparison can still find them. The constructor stores every argument as given with
/// no validation, so a null phase or None for any measurement is accepted.
/// </summary>
[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SpeedPhaseIntermediate))]
public SpeedPhaseIntermediate(string phase, FSharpOption<double> downloadMbps, FSharpOption<double> uploadMbps, FSharpOption<double> latencyMs, FSharpOption<double> downloadLatencyMs, FSharpOption<double> uploadLatencyMs, FSharpOption<double> packetLossPercent, FSharpOption<double> jitterMs)
{
phaseName = phase;
downloadMbpsValue = downloadMbps;
// The upload figure is stored in maxValue, and the uploadMbps property reads it back from there.
maxValue = uploadMbps;
latencyMsValue = latencyMs;
// The four additionalValue fields hold, in order, download latency, upload latency, packet loss
// percent and jitter, matching the constructor argument order.
additionalValue1 = downloadLatencyMs;
additionalValue2 = uploadLatencyMs;
additionalValue3 = packetLossPercent;
additionalValue4 = jitterMs;
}

/// <summary>
/// The CompilationMapping index records each property's position in the record, and F# reflection
/// uses it to list fields in declaration order.
/// </summary>
[CompilationMapping(SourceConstructFlags.Field, 0)]
public string phase { [DebuggerNonUserCode] get { return this.phaseName; } }
[CompilationMapping(SourceConstructFlags.Field, 1)]
public FSharpOption<double> downloadMbps { [DebuggerNonUserCode] get { return this.downloadMbpsValue; } }
[CompilationMapping(SourceConstructFlags.Field, 2)]
public FSharpOption<double> uploadMbps { [DebuggerNonUserCode] get { return this.maxValue; } }
[CompilationMapping(SourceConstructFlags.Field, 3)]
public FSharpOption<double> latencyMs { [DebuggerNonUserCode] get { return this.latencyMsValue; } }
[CompilationMapping(SourceConstructFlags.Field, 4)]
public FSharpOption<double> downloadLatencyMs { [DebuggerNonUserCode] get { return this.additionalValue1; } }
[CompilationMapping(SourceConstructFlags.Field, 5)]
public FSharpOption<double> uploadLatencyMs { [DebuggerNonUserCode] get { return this.additionalValue2; } }
[CompilationMapping(SourceConstructFlags.Field, 6)]
public FSharpOption<double> packetLossPercent { [DebuggerNonUserCode] get { return this.additionalValue3; } }
[CompilationMapping(SourceConstructFlags.Field, 7)]
public FSharpOption<double> jitterMs { [DebuggerNonUserCode] get { return this.additionalValue4; } }
/// <summary>
/// The format string is fetched from StringTable by key and applied to this record through F#
/// printf. TracertHop and TracertLaunchPath use the same key for their ToString.
/// </summary>
public override string ToString() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<SpeedPhaseIntermediate, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Renvato.NetTest.SpeedPhaseIntermediate,System.String>, Microsoft.FSharp.Core.Unit, string, string,SpeedPhaseIntermediate>(StringTable.Lookup(-1293266506))).Invoke(this); }
/// <summary>
/// Orders instances field by field: phase, then download, then upload, then whatever
/// ComparePhaseSnapshots decides for the remaining fields. A non-null instance always sorts after
/// null.
/// </summary>
public int CompareTo(SpeedPhaseIntermediate obj)
{
if (this != null) {
if (obj != null) {
var c = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
// CompareOrdinal compares raw UTF-16 code units, so "Upload" sorts before "download" because 'U'
// (85) is less than 'd' (100). A null phase sorts before any non-null phase.
var byPhase = string.CompareOrdinal(this.phaseName, obj.phaseName);
if (byPhase != 0) { return byPhase; }
// F# generic comparison of options puts None before any Some, and compares two Some values by
// their doubles.
var byDownload = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(c, this.downloadMbpsValue, obj.downloadMbpsValue);
if (byDownload != 0) { return byDownload; }
var byUpload = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(c, this.maxValue, obj.maxValue);
if (byUpload != 0) { return byUpload; }
// All three leading fields tied, so the result depends entirely on the helper; it is passed null
// as its final argument.
var num = ComparePhaseSnapshots(this, obj, null); return num;
}
else { return 1; }
}
else {
// Reached only when this is null: null equals null and sorts before any instance.
if (obj != null) { return -1; }
else { return 0; }
}
}

public int CompareTo(object obj)
{
// The cast throws InvalidCastException for an object of another type. A null argument passes
// through as null and yields 1.
return CompareTo((SpeedPhaseIntermediate)obj);
}

/// <summary>
/// Same order as the generic CompareTo, but the option fields are compared with the caller's
/// comparer, and that comparer is also forwarded to ComparePhaseSnapshotsWith.
/// </summary>
public int CompareTo(object obj, System.Collections.IComparer comp)
{
var y = (SpeedPhaseIntermediate)obj;
if (this != null) {
if ((SpeedPhaseIntermediate)obj != null) {
var byPhase = string.CompareOrdinal(this.phaseName, y.phaseName);
if (byPhase != 0) { return byPhase; }
var byDownload = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.downloadMbpsValue, y.downloadMbpsValue);
if (byDownload != 0) { return byDownload; }
var byUpload = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.maxValue, y.maxValue);
if (byUpload != 0) { return byUpload; }
var num = ComparePhaseSnapshotsWith(comp, this, y, null); return num;
}
else { return 1; }
}
else {
if ((SpeedPhaseIntermediate)obj != null) { return -1; }
else { return 0; }
}
}

/// <summary>
/// Hashing is delegated entirely to HashPhaseSnapshot with the caller's comparer. Its result must
/// agree with Equals(obj, comp) for hashed collections to work.
/// </summary>
public int GetHashCode(System.Collections.IEqualityComparer comp)
{
if (this != null) {
var num = HashPhaseSnapshot(comp, this, null); return num;
}
else { return 0; }
}

public sealed override int GetHashCode()
{
// The parameterless hash uses F#'s default generic equality comparer, so it agrees with the
// structural hash under that comparer.
return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
}

/// <summary>
/// Structural equality with the caller's comparer is handled wholly by EqualPhaseSnapshots. Null
/// equals only null.
/// </summary>
public bool Equals(SpeedPhaseIntermediate obj, System.Collections.IEqualityComparer comp)
{
if (this != null) {
if (obj != null) {
var flag = EqualPhaseSnapshots(this, obj, comp, null); return flag;
}
else { return false; }
}
else { return obj == null; }
}

public bool Equals(object obj, System.Collections.IEqualityComparer comp)
{
// Any object that is not a SpeedPhaseIntermediate, including null, is unequal here.
if (obj is SpeedPhaseIntermediate) {
var speedPhaseIntermediate = (SpeedPhaseIntermediate)obj;
return Equals(speedPhaseIntermediate, comp);
}
else { return false; }
}

/// <summary>
/// Compares all eight fields in declaration order and stops at the first mismatch. Options use F#
/// ER equality, under which Some NaN equals Some NaN, so a record is always equal to itself.
/// </summary>
public bool Equals(SpeedPhaseIntermediate obj)
{
if (this != null) {
if (obj != null) {
// The static string.Equals compares ordinally and treats two null phases as equal.
if (string.Equals(this.phaseName, obj.phaseName)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.downloadMbpsValue, obj.downloadMbpsValue)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.maxValue, obj.maxValue)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.latencyMsValue, obj.latencyMsValue)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.additionalValue1, obj.additionalValue1)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.additionalValue2, obj.additionalValue2)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.additionalValue3, obj.additionalValue3)) {
return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.additionalValue4, obj.additionalValue4);
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return obj == null; }
}

public sealed override bool Equals(object obj)
{
// Routes through the typed Equals, so object equality follows the ER semantics rather than any
// comparer.
if (obj is SpeedPhaseIntermediate) {
var speedPhaseIntermediate = (SpeedPhaseIntermediate)obj;
return Equals(speedPhaseIntermediate);
}
else { return false; }
}}
/// <summary>
/// An immutable traceroute hop record whose TTL is required and whose address, hostname and
/// round-trip time are optional. Loss percent is a plain double, so every hop carries a loss value
/// even when no reply arrived.
/// </summary>
[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class TracertHop : IEquatable<TracertHop>, IStructuralEquatable, IComparable<TracertHop>, IComparable, IStructuralComparable
{
/// <summary>
/// Debuggers hide the backing fields, so only the properties show in watch windows.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal int ttlValue;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal FSharpOption<string> addressValue;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal FSharpOption<string> hostnameValue;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal FSharpOption<double> rttMsValue;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal double lossPercentValue;
/// <summary>
/// Keeps the fields and properties through trimming for reflection-based printing, and stores the
/// arguments unchanged.
/// </summary>
[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TracertHop))]
public TracertHop(int ttl, FSharpOption<string> address, FSharpOption<string> hostname, FSharpOption<double> rttMs, double lossPercent)
{
ttlValue = ttl;
addressValue = address;
hostnameValue = hostname;
rttMsValue = rttMs;
lossPercentValue = lossPercent;
}

/// <summary>
/// The field indices give F# reflection the record's field order, which printing relies on.
/// </summary>
[CompilationMapping(SourceConstructFlags.Field, 0)]
public int ttl { [DebuggerNonUserCode] get { return this.ttlValue; } }
[CompilationMapping(SourceConstructFlags.Field, 1)]
public FSharpOption<string> address { [DebuggerNonUserCode] get { return this.addressValue; } }
[CompilationMapping(SourceConstructFlags.Field, 2)]
public FSharpOption<string> hostname { [DebuggerNonUserCode] get { return this.hostnameValue; } }
[CompilationMapping(SourceConstructFlags.Field, 3)]
public FSharpOption<double> rttMs { [DebuggerNonUserCode] get { return this.rttMsValue; } }
[CompilationMapping(SourceConstructFlags.Field, 4)]
public double lossPercent { [DebuggerNonUserCode] get { return this.lossPercentValue; } }
public override string ToString() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<TracertHop, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Renvato.NetTest.TracertHop,System.String>, Microsoft.FSharp.Core.Unit, string, string,TracertHop>(StringTable.Lookup(-1293266506))).Invoke(this); }
/// <summary>
/// Hops order by TTL first, so a list sorted with this CompareTo follows path order. Hops with the
/// same TTL are ordered by CompareTracertHops.
/// </summary>
public int CompareTo(TracertHop obj)
{
if (this != null) {
if (obj != null) {
var c = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
// The explicit three-way test yields exactly -1, 0 or 1. Subtraction could overflow for extreme
// TTLs, for example int.MinValue minus 1.
var a2 = this.ttlValue;
var b = obj.ttlValue;
int num2;
if (a2 > b) { num2 = 1; }
else if (a2 < b) { num2 = -1; }
else { num2 = 0; }
var num = num2;
if (num != 0) { return num; }
else {
var num3 = CompareTracertHops(this, obj, null); return num3;
}
}
else { return 1; }
}
else {
if (obj != null) { return -1; }
else { return 0; }
}
}

public int CompareTo(object obj)
{
// A wrong runtime type throws on the cast, and a null argument gives 1.
return CompareTo((TracertHop)obj);
}

public int CompareTo(object obj, System.Collections.IComparer comp)
{
var y = (TracertHop)obj;
if (this != null) {
if ((TracertHop)obj != null) {
var a = this.ttlValue;
var b = y.ttlValue;
// The sign is computed without branches, for example TTL 3 against 7 gives 0 - 1 = -1 and 7
// against 3 gives 1 - 0 = 1.
var num2 = (a > b ? 1 : 0) - (a < b ? 1 : 0);
var num = num2;
if (num != 0) { return num; }
else {
// Ties on TTL defer to the comparer-aware helper, which receives the caller's comparer.
var num3 = CompareTracertHopsWithComparer(comp, this, y, null); return num3;
}
}
else { return 1; }
}
else {
if ((TracertHop)obj != null) { return -1; }
else { return 0; }
}
}

/// <summary>
/// Mixes the fields in reverse declaration order, from lossPercent to ttl, starting from 0 and
/// folding each field in with shifts of the running value. Arithmetic wraps on overflow in the
/// default unchecked context.
/// </summary>
public int GetHashCode(System.Collections.IEqualityComparer comp)
{
if (this != null) {
var num = 0;
// With num still 0 the shifts add nothing, so the first step is just the constant plus the loss
// hash.
num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.lossPercentValue) + ((num << 6) + (num >> 2)));
num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.rttMsValue) + ((num << 6) + (num >> 2)));
num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.hostnameValue) + ((num << 6) + (num >> 2)));
num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.addressValue) + ((num << 6) + (num >> 2)));
// TTL enters as its raw int value, not through the comparer.
num = -1640531527 + (this.ttlValue + ((num << 6) + (num >> 2)));
return num;
}
else { return 0; }
}

public sealed override int GetHashCode()
{
// Uses the default F# equality comparer so that this hash agrees with the structural hash under
// that comparer.
return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
}

/// <summary>
/// Compares fields in declaration order with the caller's comparer and returns at the first
/// mismatch.
/// </summary>
public bool Equals(TracertHop obj, System.Collections.IEqualityComparer comp)
{
if (this != null) {
if (obj != null) {
if (this.ttlValue == obj.ttlValue) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.addressValue, obj.addressValue)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.hostnameValue, obj.hostnameValue)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.rttMsValue, obj.rttMsValue)) {
// Plain == on doubles, so two hops whose loss is NaN are unequal on this path, unlike the typed
// Equals.
return this.lossPercentValue == obj.lossPercentValue;
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return obj == null; }
}

public bool Equals(object obj, System.Collections.IEqualityComparer comp)
{
// The local only aliases this, so the call below is the typed structural Equals with the same
// comparer.
var structuralEqualityComparer = this;
if (obj is TracertHop) {
var tracertHop = (TracertHop)obj;
return structuralEqualityComparer.Equals(tracertHop, comp);
}
else { return false; }
}

/// <summary>
/// ER equality: the options use the F# equivalence-relation intrinsic, and lossPercent is handled
/// by hand so that NaN equals NaN.
/// </summary>
public bool Equals(TracertHop obj)
{
if (this != null) {
if (obj != null) {
if (this.ttlValue == obj.ttlValue) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.addressValue, obj.addressValue)) {
if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.hostnameValue, obj.hostnameValue)) {if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.rttMsValue, obj.rttMsValue)) {
var a = this.lossPercentValue;
var b = obj.lossPercentValue;
if (a == b) { return true; }
else {
// a != a holds only when a is NaN. NaN against NaN: b == b is false, so the result is true. NaN
// against 5.0 returns false, and 5.0 against NaN fails a != a and also returns false.
if (a != a) {
if (b == b) { return false; }
else { return true; }
}
else { return false; }
}
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return false; }
}
else { return obj == null; }
}

public sealed override bool Equals(object obj)
{
// Objects of another type, and null, are unequal, and matching objects use the ER semantics of the
// typed Equals.
if (obj is TracertHop) {
var tracertHop = (TracertHop)obj;
return Equals(tracertHop);
}
else { return false; }
}}
[Serializable]
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
[DebuggerDisplay("{__DebugDisplay(),nq}")]
[CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
internal sealed partial class TracertLaunchPath : IEquatable<TracertLaunchPath>, IStructuralEquatable, IComparable<TracertLaunchPath>, IComparable, IStructuralComparable
{
/// <summary>
/// The case number: 0, 1 or 2 for the three shared instances created below. Comparison, hashing and
/// tag equality all rest on it alone.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly int _tag;
/// <summary>
/// One shared instance per case, so the Primary, Secondary and Tertiary properties hand out the
/// same objects every time.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal static readonly TracertLaunchPath PrimaryInstance = new TracertLaunchPath(0);
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal static readonly TracertLaunchPath SecondaryInstance = new TracertLaunchPath(1);
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal static readonly TracertLaunchPath TertiaryInstance = new TracertLaunchPath(2);
/// <summary>
/// The constructor is internal and only stores the tag, and the tag range is not checked.
/// </summary>
[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TracertLaunchPath))]
[DebuggerNonUserCode]
internal TracertLaunchPath(int tag)
{
_tag = tag;
}

/// <summary>
/// The UnionCase mapping tells F# reflection which case number each accessor represents.
/// </summary>
[DebuggerNonUserCode]
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal static TracertLaunchPath Primary { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] [DebuggerNonUserCode] get { return PrimaryInstance; } }
[DebuggerNonUserCode]
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal bool IsPrimary { [DebuggerNonUserCode] get { return Tag == 0; } }
[DebuggerNonUserCode]
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal static TracertLaunchPath Secondary { [CompilationMapping(SourceConstructFlags.UnionCase, 1)] [DebuggerNonUserCode] get { return SecondaryInstance; } }
[DebuggerNonUserCode]
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal bool IsSecondary { [DebuggerNonUserCode] get { return Tag == 1; } }
[DebuggerNonUserCode]
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal static TracertLaunchPath Tertiary { [CompilationMapping(SourceConstructFlags.UnionCase, 2)] [DebuggerNonUserCode] get { return TertiaryInstance; } }
[DebuggerNonUserCode]
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal bool IsTertiary { [DebuggerNonUserCode] get { return Tag == 2; } }
[DebuggerNonUserCode]
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal int Tag { [DebuggerNonUserCode] get { return _tag; } }

/// <summary>
/// Backs the DebuggerDisplay attribute, using a different StringTable format key from ToString.
/// </summary>
[SpecialName]
[DebuggerNonUserCode]
internal object __DebugDisplay() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<TracertLaunchPath, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TracertLaunchPath, string>, Microsoft.FSharp.Core.Unit, string, string, string>(StringTable.Lookup(-1293242284))).Invoke(this); }
public override string ToString() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<TracertLaunchPath, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TracertLaunchPath, string>, Microsoft.FSharp.Core.Unit, string, string, TracertLaunchPath>(StringTable.Lookup(-1293266506))).Invoke(this); }
/// <summary>
/// Orders cases by tag. The difference is not clamped to -1..1, so Primary against Tertiary gives 0
/// - 2 = -2. It cannot overflow while tags stay within 0..2.
/// </summary>
public int CompareTo(TracertLaunchPath obj)
{
if (this != null) {
if (obj != null) {
var thisTag = this._tag;
var otherTag = obj._tag;
// The equal-tag case returns 0 directly before the subtraction.
if (thisTag == otherTag) { return 0; }
else { return thisTag - otherTag; }
}
else { return 1; }
}
else {
if (obj != null) { return -1; }
else { return 0; }
}
}

public int CompareTo(object obj)
{
return CompareTo((TracertLaunchPath)obj);
}

/// <summary>
/// The supplied comparer is ignored because a tag-only union has no payload to compare.
/// </summary>
public int CompareTo(object obj, System.Collections.IComparer comp)
{
var y = (TracertLaunchPath)obj;
if (this != null) {
if ((TracertLaunchPath)obj != null) {
var thisTag = this._tag;
var otherTag = y._tag;
if (thisTag == otherTag) { return 0; }
else { return thisTag - otherTag; }
}
else { return 1; }
}
else {
if ((TracertLaunchPath)obj != null) { return -1; }
else { return 0; }
}
}

public int GetHashCode(System.Collections.IEqualityComparer comp)
{
// The tag is the hash, so the three cases hash to 0, 1 and 2.
if (this != null) { return this._tag; }
else { return 0; }
}

public sealed override int GetHashCode()
{
return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
}

/// <summary>
/// Two instances count as equal when their tags match, whether or not they are the same object. The
/// comparer is unused, and null equals only null.
/// </summary>
internal bool HasSameTag(TracertLaunchPath obj, System.Collections.IEqualityComparer comp)
{
if (this != null) {
if (obj != null) {
var thisTag = this._tag;
var otherTag = obj._tag;
return thisTag == otherTag;
}
else { return false; }
}
else { return obj == null; }
}}
}
