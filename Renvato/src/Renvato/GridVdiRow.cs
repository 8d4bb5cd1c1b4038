/*
 * Holds one row of grid data as a record marked with F#'s record-type mapping: timing, frame
 * drops, quality scores, latency, CPU and GPU names, submission state, source and tags. The
 * constructor writes each value once into a hidden backing field, and get-only properties read
 * them back, so a row cannot change after it is built. Ordering, hashing and the comparer-based
 * equality are handed to RowComparers. Plain Equals checks id and insertedAt itself before handing
 * the remaining metrics to RowComparers. ToString prints the row through an F# printf format
 * fetched from ResourceDecoder.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

#nullable enable
namespace Renvato;

/// <summary>
/// The Serializable and record-mapping attributes let serializers and F# reflection treat the type
/// as a record whose fields are the numbered properties below.
/// </summary>
[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class GridVdiRow : IEquatable<GridVdiRow>, IStructuralEquatable, IComparable<GridVdiRow>, IComparable, IStructuralComparable
{
  /// <summary>
  /// Every backing field is hidden from the debugger, so the debugger shows only the public
  /// properties that expose them.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string idValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string insertedTime;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double durationValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double effectiveFrameRate;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal int droppedFrames;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double droppedFramePct;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double jitterMs;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double overallQualityScore;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double ssimScore;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double deltaEScore;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double avgLatencyValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal double p95LatencyValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal int latencySamples;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string cpuModel;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string gpuModel;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal bool submitted;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpOption<string> submissionErrorText;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal string sourceName;

  /// <summary>
  /// FSharpList is immutable, so storing the caller's list keeps the row unchangeable even though
  /// the list is not copied.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal FSharpList<GridTag> tagList;

  /// <summary>
  /// DynamicDependency keeps all fields and properties of this type from being trimmed, so
  /// reflection-based printing and serialization can still find them.
  /// </summary>
  [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (GridVdiRow))]
  public GridVdiRow(
    string id,
    string insertedAt,
    double duration,
    double effectiveFps,
    int droppedFrameCount,
    double droppedFramePercent,
    double frameJitterMs,
    double overallQuality,
    double ssim,
    double deltaE,
    double avgLatencyMs,
    double p95LatencyMs,
    int latencySampleCount,
    string cpuName,
    string gpuName,
    bool isSubmitted,
    FSharpOption<string> submissionError,
    string source,
    FSharpList<GridTag> tags)
  {
    // Arguments are stored exactly as given, without checks. Null strings or NaN doubles therefore
    // reach the comparers unchanged.
    this.idValue = id;
    this.insertedTime = insertedAt;
    this.durationValue = duration;
    this.effectiveFrameRate = effectiveFps;
    this.droppedFrames = droppedFrameCount;
    this.droppedFramePct = droppedFramePercent;
    this.jitterMs = frameJitterMs;
    this.overallQualityScore = overallQuality;
    this.ssimScore = ssim;
    this.deltaEScore = deltaE;
    this.avgLatencyValue = avgLatencyMs;
    this.p95LatencyValue = p95LatencyMs;
    this.latencySamples = latencySampleCount;
    this.cpuModel = cpuName;
    this.gpuModel = gpuName;
    this.submitted = isSubmitted;
    this.submissionErrorText = submissionError;
    this.sourceName = source;
    this.tagList = tags;
  }

  /// <summary>
  /// The index in each Field mapping gives the property's position in the record. Indices 0 to 18
  /// follow the constructor's parameter order, so keep the two in step when adding a field.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Field, 0)]
  public string id { [DebuggerNonUserCode] get => this.idValue; }

  [CompilationMapping(SourceConstructFlags.Field, 1)]
  public string insertedAt { [DebuggerNonUserCode] get => this.insertedTime; }

  [CompilationMapping(SourceConstructFlags.Field, 2)]
  public double duration { [DebuggerNonUserCode] get => this.durationValue; }

  [CompilationMapping(SourceConstructFlags.Field, 3)]
  public double effectiveFps { [DebuggerNonUserCode] get => this.effectiveFrameRate; }

  [CompilationMapping(SourceConstructFlags.Field, 4)]
  public int droppedFrameCount { [DebuggerNonUserCode] get => this.droppedFrames; }

  [CompilationMapping(SourceConstructFlags.Field, 5)]
  public double droppedFramePercent { [DebuggerNonUserCode] get => this.droppedFramePct; }

  [CompilationMapping(SourceConstructFlags.Field, 6)]
  public double frameJitterMs { [DebuggerNonUserCode] get => this.jitterMs; }

  [CompilationMapping(SourceConstructFlags.Field, 7)]
  public double overallQuality { [DebuggerNonUserCode] get => this.overallQualityScore; }

  [CompilationMapping(SourceConstructFlags.Field, 8)]
  public double ssim { [DebuggerNonUserCode] get => this.ssimScore; }

  [CompilationMapping(SourceConstructFlags.Field, 9)]
  public double deltaE { [DebuggerNonUserCode] get => this.deltaEScore; }

  [CompilationMapping(SourceConstructFlags.Field, 10)]
  public double avgLatencyMs { [DebuggerNonUserCode] get => this.avgLatencyValue; }

  [CompilationMapping(SourceConstructFlags.Field, 11)]
  public double p95LatencyMs { [DebuggerNonUserCode] get => this.p95LatencyValue; }

  [CompilationMapping(SourceConstructFlags.Field, 12)]
  public int latencySampleCount { [DebuggerNonUserCode] get => this.latencySamples; }

  [CompilationMapping(SourceConstructFlags.Field, 13)]
  public string cpuName { [DebuggerNonUserCode] get => this.cpuModel; }

  [CompilationMapping(SourceConstructFlags.Field, 14)]
  public string gpuName { [DebuggerNonUserCode] get => this.gpuModel; }

  [CompilationMapping(SourceConstructFlags.Field, 15)]
  public bool isSubmitted { [DebuggerNonUserCode] get => this.submitted; }

  [CompilationMapping(SourceConstructFlags.Field, 16)]
  public FSharpOption<string> submissionError { [DebuggerNonUserCode] get => this.submissionErrorText; }

  [CompilationMapping(SourceConstructFlags.Field, 17)]
  public string source { [DebuggerNonUserCode] get => this.sourceName; }

  [CompilationMapping(SourceConstructFlags.Field, 18)]
  public FSharpList<GridTag> tags { [DebuggerNonUserCode] get => this.tagList; }

  /// <summary>
  /// The format string is resolved at call time from ResourceDecoder and applied to this row, so
  /// what ToString prints depends on that lookup's result.
  /// </summary>
  public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridVdiRow, string>>((PrintfFormat<FSharpFunc<GridVdiRow, string>, Unit, string, string>) new PrintfFormat<FSharpFunc<GridVdiRow, string>, Unit, string, string, GridVdiRow>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

  /// <summary>
  /// A row with a null obj is passed straight to RowComparers.CompareVdiRow, which decides how null
  /// orders.
  /// </summary>
  public int CompareTo(GridVdiRow obj)
  {
    if (this != null)
      return RowComparers.CompareVdiRow(this, obj, null);
    // Fallback result: -1 when obj is non-null, 0 when both sides are null.
    return obj != null ? -1 : 0;
  }

  /// <summary>
  /// The cast throws InvalidCastException for a non-null object of another type. A null object
  /// passes through as a null row.
  /// </summary>
  public int CompareTo(object obj) => this.CompareTo((GridVdiRow) obj);

  /// <summary>
  /// The cast happens before comparing, so a wrong type fails early. RowComparers receives both the
  /// raw object and the typed row along with the caller's comparer.
  /// </summary>
  public int CompareTo(object obj, IComparer comp)
  {
    GridVdiRow x = (GridVdiRow) obj;
    if (this != null)
      return RowComparers.CompareVdiRowObject(comp, this, obj, x, null);
    return (GridVdiRow) obj != null ? -1 : 0;
  }

  /// <summary>
  /// The hash comes from RowComparers using the given comparer. A null receiver hashes to 0.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp) => this != null ? RowComparers.HashVdiRow(comp, this, null) : 0;

  /// <summary>
  /// Uses F#'s generic equality comparer, so rows that are equal under that comparer produce the
  /// same hash through either overload.
  /// </summary>
  public override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

  /// <summary>
  /// Ids are compared first with ordinal string equality. Rows with different ids return false
  /// without calling RowComparers.EqualsVdiRowFields.
  /// </summary>
  public bool Equals(GridVdiRow obj, IEqualityComparer comp)
  {
    if (this != null)
      return obj != null && string.Equals(this.idValue, obj.idValue) && RowComparers.EqualsVdiRowFields(this, obj, comp, null);
    return obj == null;
  }

  /// <summary>
  /// A null or non-GridVdiRow argument fails the pattern match and yields false instead of
  /// throwing.
  /// </summary>
  public bool Equals(object obj, IEqualityComparer comp)
  {
    switch (obj)
    {
      case GridVdiRow other:
        return this.Equals(other, comp);
      default:
        return false;
    }
  }

  /// <summary>
  /// Compares id, then insertedAt, each by ordinal string equality. The remaining values are
  /// checked by RowComparers.EqualsVdiRowMetrics only when both strings match.
  /// </summary>
  public bool Equals(GridVdiRow? obj)
  {
    if (this == null)
      return obj == null;
    return obj != null && string.Equals(this.idValue, obj.idValue) && string.Equals(this.insertedTime, obj.insertedTime) && RowComparers.EqualsVdiRowMetrics(this, obj, null);
  }

  /// <summary>
  /// Routes to the typed Equals, so object equality follows the same id, insertedAt and metrics
  /// checks.
  /// </summary>
  public override bool Equals(object? obj) => obj is GridVdiRow other && this.Equals(other);
}
