/*
 * Gives several server records value semantics. Two helpers decide equality of
 * DeviceWarrantyResponse values and the ordering of BatteryPrerequisites values. Three sealed
 * record classes, AiCellSelectionEntry, AiModelAddRequest and AiModelArtifactInfo, keep their data
 * in backing fields set by the constructor and expose it through read-only lowercase properties.
 * Comparisons walk fields in a fixed order and return the first nonzero result, with strings
 * compared ordinally so that null sorts first. Equality stops at the first differing field, and
 * where hashing is shown it folds the same fields in reverse order, so records that are equal hash
 * alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.FSharp.Core;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class ServerTypes
{
  /// <summary>
  /// Checks two warranty responses field by field and returns false at the first mismatch. String
  /// fields use the static string.Equals, which is ordinal and treats two nulls as equal. The
  /// remaining fields go through F# generic equality with the supplied comparer, so nested options,
  /// lists or records are compared structurally under that comparer's rules.
  /// </summary>
  internal static bool DeviceWarrantyEqualsWithComparer(
    DeviceWarrantyResponse _this,
    DeviceWarrantyResponse obj,
    IEqualityComparer comp,
    Unit unitVar)
  {
    if (!string.Equals(_this.source, obj.source))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _this.sourceRevision, obj.sourceRevision))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _this.deviceIdentifier, obj.deviceIdentifier))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _this.familyName, obj.familyName))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _this.vendorLastRefreshed, obj.vendorLastRefreshed))
      return false;
    if (!string.Equals(_this.collectedAtValue, obj.collectedAtValue))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _this.entitlementList, obj.entitlementList))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, _this.unavailableReason, obj.unavailableReason))
      return false;
    // updatedAt is the last field checked, so its result decides only when every earlier field
    // already matched.
    return string.Equals(_this.updatedAt, obj.updatedAt);
  }

  /// <summary>
  /// Uses the same short-circuit walk as the comparer variant, beginning with id. Non-string fields
  /// use F# equivalence-relation equality, under which a floating-point NaN inside a compared value
  /// counts as equal to itself.
  /// </summary>
  internal static bool DeviceWarrantyEquals(DeviceWarrantyResponse _this, DeviceWarrantyResponse obj, Unit unitVar)
  {
    if (!string.Equals(_this.id, obj.id))
      return false;
    if (!string.Equals(_this.source, obj.source))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_this.sourceRevision, obj.sourceRevision))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_this.deviceIdentifier, obj.deviceIdentifier))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_this.familyName, obj.familyName))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_this.vendorLastRefreshed, obj.vendorLastRefreshed))
      return false;
    if (!string.Equals(_this.collectedAtValue, obj.collectedAtValue))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_this.entitlementList, obj.entitlementList))
      return false;
    if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(_this.unavailableReason, obj.unavailableReason))
      return false;
    return string.Equals(_this.updatedAt, obj.updatedAt);
  }

  /// <summary>
  /// Orders two battery prerequisite records by isOnBatteryValue, wifiEnabledValue,
  /// brightnessPercentValue, hasBatteryValue and then hasBatteryTelemetryValue, like sorting words
  /// letter by letter. The first field that differs decides the result.
  /// </summary>
  internal static int CompareBatteryPrerequisites(
    BatteryPrerequisites _this,
    BatteryPrerequisites obj,
    Unit unitVar)
  {
    _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    int result;
    // Both the negative and the positive branch return, so only an exact tie on this field falls
    // through to the next one.
    if ((result = _this.isOnBatteryValue.CompareTo(obj.isOnBatteryValue)) < 0)
      return result;
    if (result > 0)
      return result;
    bool wifiEnabled = _this.wifiEnabledValue;
    bool flag1 = obj.wifiEnabledValue;
    int num1;
    // Each boolean becomes 0 or 1 and the two are subtracted, giving -1, 0 or 1. For example, wifi
    // enabled here and disabled on the other side gives 1 - 0 = 1, so enabled sorts after
    // disabled.
    int num2 = num1 = wifiEnabled ? 1 : 0;
    int num3 = flag1 ? 1 : 0;
    int num4;
    if ((num4 = num2 - num3) < 0)
      return num4;
    if (num4 > 0)
      return num4;
    int num5;
    // The optional brightness uses F# structural comparison, where None sorts before any Some and
    // two Some values compare their ints. For example, Some 40 against Some 70 is negative.
    if ((num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, _this.brightnessPercentValue, obj.brightnessPercentValue)) < 0)
      return num5;
    if (num5 > 0)
      return num5;
    bool flag2 = _this.hasBatteryValue;
    int num6;
    int num7 = num6 = flag2 ? 1 : 0;
    int num8 = obj.hasBatteryValue ? 1 : 0;
    int num9;
    if ((num9 = num7 - num8) < 0)
      return num9;
    if (num9 > 0)
      return num9;
    _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
    bool flag3 = _this.hasBatteryTelemetryValue;
    bool flag4 = obj.hasBatteryTelemetryValue;
    int num10;
    int num11 = num10 = flag3 ? 1 : 0;
    int num12 = flag4 ? 1 : 0;
    // The last field's difference is returned as it is, so records that tie on all five fields
    // compare as 0.
    return num11 - num12;
  }

  /// <summary>
  /// Follows the same field order and 0/1 boolean rule as CompareBatteryPrerequisites, except that
  /// the optional brightness goes through the caller's comparer. If fields are added or reordered,
  /// both methods need the same change to keep orderings consistent.
  /// </summary>
  internal static int CompareBatteryPrerequisitesWithComparer(IComparer comp, BatteryPrerequisites _this, BatteryPrerequisites objTemp, Unit unitVar)
  {
    int result;
    if ((result = _this.isOnBatteryValue.CompareTo(objTemp.isOnBatteryValue)) < 0)
      return result;
    if (result > 0)
      return result;
    bool wifiEnabled = _this.wifiEnabledValue;
    bool flag1 = objTemp.wifiEnabledValue;
    int num1;
    int num2 = num1 = wifiEnabled ? 1 : 0;
    int num3 = flag1 ? 1 : 0;
    int num4;
    if ((num4 = num2 - num3) < 0)
      return num4;
    if (num4 > 0)
      return num4;
    int num5;
    if ((num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, _this.brightnessPercentValue, objTemp.brightnessPercentValue)) < 0)
      return num5;
    if (num5 > 0)
      return num5;
    bool flag2 = _this.hasBatteryValue;
    int num6;
    int num7 = num6 = flag2 ? 1 : 0;
    int num8 = objTemp.hasBatteryValue ? 1 : 0;
    int num9;
    if ((num9 = num7 - num8) < 0)
      return num9;
    if (num9 > 0)
      return num9;
    bool flag3 = _this.hasBatteryTelemetryValue;
    bool flag4 = objTemp.hasBatteryTelemetryValue;
    int num10;
    int num11 = num10 = flag3 ? 1 : 0;
    int num12 = flag4 ? 1 : 0;
    return num11 - num12;
  }

  /// <summary>
  /// Immutable record of a model id, backend, hardware kind and hardware index. Two entries are
  /// equal only when all four match, with strings matched ordinally, and their ordering uses the
  /// same four fields in the same order.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.RecordType)]
  [Serializable]
  public sealed class AiCellSelectionEntry : IEquatable<AiCellSelectionEntry>, IStructuralEquatable,
    IComparable<AiCellSelectionEntry>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// The backing fields are hidden from the debugger so it shows the lowercase properties
    /// instead; the constructor sets them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string ModelId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string Backend;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string HardwareKind;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int HardwareIndex;

    /// <summary>
    /// DynamicDependency keeps this type's fields and properties from being trimmed whenever the
    /// constructor survives trimming, so reflection over them, for example by a serializer, still
    /// finds them.
    /// </summary>
    [DynamicDependency(
      DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
      DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
      typeof(AiCellSelectionEntry))]
    public AiCellSelectionEntry(string modelId, string backend, string hardwareKind, int hardwareIndex)
    {
      ModelId = modelId;
      Backend = backend;
      HardwareKind = hardwareKind;
      HardwareIndex = hardwareIndex;
    }

    /// <summary>
    /// The CompilationMapping index records each property's position in the record, and that
    /// position matches the order used by CompareTo and Equals.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string modelId => ModelId;

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string backend => Backend;

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string hardwareKind => HardwareKind;

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public int hardwareIndex => HardwareIndex;

    public override string ToString()
    {
      // Formats the record with an F# printf format string that ResourceDecoder returns for a
      // numeric key. The other records in this file pass the same key.
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<
        FSharpFunc<AiCellSelectionEntry, string>, Unit, string, string, AiCellSelectionEntry>(
        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int CompareTo(AiCellSelectionEntry obj)
    {
      if (this == null)
        return obj == null ? 0 : -1;
      if (obj == null)
        return 1;
      _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      int result1;
      // Fields are compared as ModelId, Backend, HardwareKind and then HardwareIndex. Ordinal
      // comparison is case-sensitive and sorts null before any string, so "Cpu" sorts before "cpu"
      // because 'C' has a lower code unit than 'c'.
      if ((result1 = string.CompareOrdinal(ModelId, obj.ModelId)) < 0)
        return result1;
      if (result1 > 0)
        return result1;
      _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      int result2;
      if ((result2 = string.CompareOrdinal(Backend, obj.Backend)) < 0)
        return result2;
      if (result2 > 0)
        return result2;
      _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      int result3;
      if ((result3 = string.CompareOrdinal(HardwareKind, obj.HardwareKind)) < 0)
        return result3;
      if (result3 > 0)
        return result3;
      _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      int num1 = HardwareIndex;
      int num2 = obj.HardwareIndex;
      // Computes the sign without subtracting, so extreme values cannot overflow. For example,
      // int.MinValue against 1 gives 0 - 1 = -1, whereas int.MinValue - 1 would wrap to
      // int.MaxValue and report the wrong order.
      return (num1 > num2 ? 1 : 0) - (num1 < num2 ? 1 : 0);
    }

    public int CompareTo(object obj)
    {
      // A null argument casts to null and yields 1, while an object of any other type throws
      // InvalidCastException.
      return CompareTo((AiCellSelectionEntry) obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      // Applies the same ordinal, field-by-field order as CompareTo(AiCellSelectionEntry), so
      // sorting by either overload gives the same sequence.
      AiCellSelectionEntry aiCellSelectionEntry1 = (AiCellSelectionEntry) obj;
      if (this == null)
        return (AiCellSelectionEntry) obj == null ? 0 : -1;
      if ((AiCellSelectionEntry) obj == null)
        return 1;
      int result1;
      if ((result1 = string.CompareOrdinal(ModelId, aiCellSelectionEntry1.ModelId)) < 0)
        return result1;
      if (result1 > 0)
        return result1;
      int result2;
      if ((result2 = string.CompareOrdinal(Backend, aiCellSelectionEntry1.Backend)) < 0)
        return result2;
      if (result2 > 0)
        return result2;
      int result3;
      if ((result3 = string.CompareOrdinal(HardwareKind, aiCellSelectionEntry1.HardwareKind)) < 0)
        return result3;
      if (result3 > 0)
        return result3;
      int num1 = HardwareIndex;
      int num2 = aiCellSelectionEntry1.HardwareIndex;
      return (num1 > num2 ? 1 : 0) - (num1 < num2 ? 1 : 0);
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      if (this == null)
        return 0;
      // Folds the fields in reverse declaration order. Each step adds the field's hash, the
      // running value shifted left by six and the running value shifted right by two, plus a fixed
      // constant. Starting from 0 with HardwareIndex 3, the first step gives -1640531527 + 3 =
      // -1640531524. Null strings add 0. String hashes vary between processes, so these values
      // should not be stored.
      int hashCode = 0;
      hashCode = -1640531527 + (HardwareIndex + ((hashCode << 6) + (hashCode >> 2)));
      hashCode = -1640531527 + ((HardwareKind?.GetHashCode() ?? 0) + ((hashCode << 6) + (hashCode >> 2)));
      hashCode = -1640531527 + ((Backend?.GetHashCode() ?? 0) + ((hashCode << 6) + (hashCode >> 2)));
      hashCode = -1640531527 + ((ModelId?.GetHashCode() ?? 0) + ((hashCode << 6) + (hashCode >> 2)));
      return hashCode;
    }

    public override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// All four fields must match, with strings checked by ordinal string.Equals, which keeps this
    /// consistent with the hash above.
    /// </summary>
    public bool Equals(AiCellSelectionEntry obj, IEqualityComparer comp)
    {
      if (this == null)
        return obj == null;
      if (obj == null)
        return false;
      if (!string.Equals(ModelId, obj.ModelId))
        return false;
      if (!string.Equals(Backend, obj.Backend))
        return false;
      return string.Equals(HardwareKind, obj.HardwareKind) && HardwareIndex == obj.HardwareIndex;
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      // Returns false for null or for any object that is not an AiCellSelectionEntry instead of
      // throwing, unlike CompareTo(object).
      if (!(obj is AiCellSelectionEntry other))
        return false;
      return Equals(other, comp);
    }

    public bool Equals(AiCellSelectionEntry obj)
    {
      if (this == null)
        return obj == null;
      if (obj == null)
        return false;
      // Stops at the first differing field, and a pair of null strings counts as a match.
      if (!string.Equals(ModelId, obj.ModelId))
        return false;
      return string.Equals(Backend, obj.Backend) && string.Equals(HardwareKind, obj.HardwareKind) && HardwareIndex == obj.HardwareIndex;
    }

    public override bool Equals(object obj)
    {
      return obj is AiCellSelectionEntry other && Equals(other);
    }
  }

  /// <summary>
  /// Immutable request carrying a url, a selection key and a display name. Equality, ordering and
  /// hashing all cover the three fields, with url considered first.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.RecordType)]
  [Serializable]
  public sealed class AiModelAddRequest : IEquatable<AiModelAddRequest>, IStructuralEquatable,
    IComparable<AiModelAddRequest>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string Url;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string SelectionKey;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string DisplayName;

    [DynamicDependency(
      DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
      DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
      typeof(AiModelAddRequest))]
    public AiModelAddRequest(string url, string selectionKey, string displayName)
    {
      Url = url;
      SelectionKey = selectionKey;
      DisplayName = displayName;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string url => Url;

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string selectionKey => SelectionKey;

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string displayName => DisplayName;

    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<
        FSharpFunc<AiModelAddRequest, string>, Unit, string, string, AiModelAddRequest>(
        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int CompareTo(AiModelAddRequest obj)
    {
      if (this == null)
        return obj == null ? 0 : -1;
      if (obj == null)
        return 1;
      _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      int result1;
      // Ordering is url, then selection key, then display name, all ordinal. The raw
      // CompareOrdinal value is returned, so callers must test only its sign and not expect
      // exactly -1 or 1.
      if ((result1 = string.CompareOrdinal(Url, obj.Url)) < 0)
        return result1;
      if (result1 > 0)
        return result1;
      _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      int result2;
      if ((result2 = string.CompareOrdinal(SelectionKey, obj.SelectionKey)) < 0)
        return result2;
      if (result2 > 0)
        return result2;
      _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      return string.CompareOrdinal(DisplayName, obj.DisplayName);
    }

    public int CompareTo(object obj)
    {
      return CompareTo((AiModelAddRequest) obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      AiModelAddRequest aiModelAddRequest = (AiModelAddRequest) obj;
      if (this == null)
        return (AiModelAddRequest) obj == null ? 0 : -1;
      if ((AiModelAddRequest) obj == null)
        return 1;
      int result1;
      if ((result1 = string.CompareOrdinal(Url, aiModelAddRequest.Url)) < 0)
        return result1;
      if (result1 > 0)
        return result1;
      int result2;
      if ((result2 = string.CompareOrdinal(SelectionKey, aiModelAddRequest.SelectionKey)) < 0)
        return result2;
      // Returns the selection-key result when it is nonzero and otherwise falls through to the
      // display-name comparison, which matches CompareTo(AiModelAddRequest).
      return result2 > 0 ? result2 : string.CompareOrdinal(DisplayName, aiModelAddRequest.DisplayName);
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      if (this == null)
        return 0;
      // Uses the same mixing step as AiCellSelectionEntry, applied to DisplayName, then
      // SelectionKey, then Url. A null string adds 0 at its step.
      int hashCode = 0;
      hashCode = -1640531527 + ((DisplayName?.GetHashCode() ?? 0) + ((hashCode << 6) + (hashCode >> 2)));
      hashCode = -1640531527 + ((SelectionKey?.GetHashCode() ?? 0) + ((hashCode << 6) + (hashCode >> 2)));
      hashCode = -1640531527 + ((Url?.GetHashCode() ?? 0) + ((hashCode << 6) + (hashCode >> 2)));
      return hashCode;
    }

    public override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(AiModelAddRequest obj, IEqualityComparer comp)
    {
      if (this == null)
        return obj == null;
      if (obj == null)
        return false;
      // Checks url first, then selection key and display name, stopping at the first mismatch.
      if (!string.Equals(Url, obj.Url))
        return false;
      return string.Equals(SelectionKey, obj.SelectionKey) && string.Equals(DisplayName, obj.DisplayName);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (!(obj is AiModelAddRequest other))
        return false;
      return Equals(other, comp);
    }

    public bool Equals(AiModelAddRequest obj)
    {
      if (this == null)
        return obj == null;
      if (obj == null)
        return false;
      if (!string.Equals(Url, obj.Url))
        return false;
      return string.Equals(SelectionKey, obj.SelectionKey) && string.Equals(DisplayName, obj.DisplayName);
    }

    public override bool Equals(object obj)
    {
      return obj is AiModelAddRequest other && Equals(other);
    }
  }

  [CompilationMapping(SourceConstructFlags.RecordType)]
  [Serializable]
  public sealed partial class AiModelArtifactInfo : IEquatable<AiModelArtifactInfo>, IStructuralEquatable,
    IComparable<AiModelArtifactInfo>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Holds artifact metadata: two strings, a size in bytes, a required memory amount in megabytes
    /// and a downloaded flag, with the fields set in the constructor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string Filename;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string Checksum;
    /// <summary>
    /// Storing the size as a long lets values above int.MaxValue bytes, about 2 GiB, fit without
    /// overflow.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal long SizeBytes;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int RequiredMemoryMb;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsDownloaded;

    [DynamicDependency(
      DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
      DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
      typeof(AiModelArtifactInfo))]
    public AiModelArtifactInfo(string format, string quant, long sizeBytes, int requiredMemoryMb, bool isDownloaded)
    {
      // The format argument is stored in Filename and quant in Checksum. The format and quant
      // properties read those same fields back, so values passed in come out unchanged.
      Filename = format;
      Checksum = quant;
      SizeBytes = sizeBytes;
      RequiredMemoryMb = requiredMemoryMb;
      IsDownloaded = isDownloaded;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string format => Filename;

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string quant => Checksum;

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public long sizeBytes => SizeBytes;

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public int requiredMemoryMb => RequiredMemoryMb;

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public bool isDownloaded => IsDownloaded;

    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<
        FSharpFunc<AiModelArtifactInfo, string>, Unit, string, string, AiModelArtifactInfo>(
        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int CompareTo(AiModelArtifactInfo obj)
    {
      if (this == null)
        return obj == null ? 0 : -1;
      if (obj == null)
        return 1;
      _ = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      int num;
      // Filename is compared ordinally first and a negative result is returned at once. Otherwise
      // both records and that comparison value are passed to CompareModelArtifactWithOffset, whose
      // result is returned.
      return (num = string.CompareOrdinal(Filename, obj.Filename)) < 0 ? num : CompareModelArtifactWithOffset(this, obj, num, null);
    }

    public int CompareTo(object obj)
    {
      // Casting means a null argument reaches the typed overload as null and returns 1, while a
      // different type throws InvalidCastException.
      return CompareTo((AiModelArtifactInfo) obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      AiModelArtifactInfo obj1 = (AiModelArtifactInfo) obj;
      // A null argument yields 1, and any other pair is handed to CompareModelArtifacts, whose
      // result is returned.
      return this == null ? ((AiModelArtifactInfo) obj == null ? 0 : -1) : (AiModelArtifactInfo) obj == null ? 1 : CompareModelArtifacts(this, obj1, null);
    }
  }
}
