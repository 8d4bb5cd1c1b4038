/*
 * Implements ordering, equality and hashing for three record types held in ApiTypes:
 * OperationAttribution, DeviceSensorReading and AgentHealthCollector. Each ordering helper
 * compares fields in a fixed sequence and returns the first nonzero result. On a tie it hands off
 * to the next helper in its chain: CompareOperationFull to Samples to Metrics to Tail for
 * operations, Readings to Tail or Values for sensors, and Summary to Counters for collectors.
 * Equality helpers use the same nested short-circuit shape in two kinds: one takes an
 * IEqualityComparer and uses plain == on doubles, the other takes none and treats NaN as equal to
 * NaN. Hash helpers fold fields into one int with a repeated shift-and-add step, and no method
 * changes its arguments.
 */
using System;
using Microsoft.FSharp.Core;


namespace Renvato
{
  public static partial class ApiTypes
  {
    /// <summary>
    /// Last stage of the operation ordering, reached from CompareOperationMetrics once every
    /// earlier field ties. It compares three option fields through the caller's comparer, then
    /// phaseKeyValue and quality2 ordinally. The quality2 result is returned unchanged, so it can
    /// have any sign and size that CompareOrdinal yields, not only -1, 0 or 1.
    /// </summary>
    internal static int CompareOperationTail(System.Collections.IComparer comp, Renvato.ApiTypes.OperationAttribution @this, Renvato.ApiTypes.OperationAttribution objTemp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      // Options go through the F# generic comparison, so None sorts before any Some and two Some
      // values are ordered by their payloads using comp.
      int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.attributedWaitWithinDurationMsValue, objTemp.attributedWaitWithinDurationMsValue);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      int num1 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, @this.attributedProcessIdValue, objTemp.attributedProcessIdValue);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      int num2 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, @this.attributedCreationTimeFileTimeValue, objTemp.attributedCreationTimeFileTimeValue);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      // Ordinal comparison works on UTF-16 code units with no culture rules. A null string sorts
      // before any non-null one, and two nulls tie and fall through to quality2.
      int num3 = string.CompareOrdinal(@this.phaseKeyValue, objTemp.phaseKeyValue);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      int num4 = string.CompareOrdinal(@this.quality2, objTemp.quality2);
      return num4;
    }

    /// <summary>
    /// Third stage of the operation ordering. It compares the three unsigned counters netEvent,
    /// spawn and artifactTouch in that order, then the attributedWaitMs option, and passes ties to
    /// CompareOperationTail.
    /// </summary>
    internal static int CompareOperationMetrics(System.Collections.IComparer comp, Renvato.ApiTypes.OperationAttribution @this, Renvato.ApiTypes.OperationAttribution objTemp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num;
      uint arg00 = @this.netEventCountValue;
      uint arg10_ = objTemp.netEventCountValue;
      // The form (a > b) - (a < b) maps the pair to -1, 0 or 1 without subtracting the uints,
      // which would wrap. For 3 against 5 it gives 0 - 1 = -1, whereas 3u - 5u would be a very
      // large unsigned value.
      num = (arg00 > arg10_ ? 1 : 0) - (arg00 < arg10_ ? 1 : 0);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      uint arg00_ = @this.spawnCountValue;
      uint arg10_1 = objTemp.spawnCountValue;
      int num1 = (arg00_ > arg10_1 ? 1 : 0) - (arg00_ < arg10_1 ? 1 : 0);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      uint arg00_1 = @this.artifactTouchCountValue;
      uint arg10_2 = objTemp.artifactTouchCountValue;
      int num2 = (arg00_1 > arg10_2 ? 1 : 0) - (arg00_1 < arg10_2 ? 1 : 0);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      // Only the total wait option is compared here; the within-duration wait is compared later,
      // in CompareOperationTail.
      int num3 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.attributedWaitMsValue, objTemp.attributedWaitMsValue);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      // Reached only when all four fields in this stage tie. The null passed is the unit argument.
      int num4 = Renvato.ApiTypes.CompareOperationTail(comp, @this, objTemp, null);
      return num4;
    }

    /// <summary>
    /// Second stage of the operation ordering. It compares evidenceClassValue ordinally, then
    /// cpuMsValue as a double, then ioBytesValue as an unsigned 64-bit count, and passes ties to
    /// CompareOperationMetrics.
    /// </summary>
    internal static int CompareOperationSamples(System.Collections.IComparer comp, Renvato.ApiTypes.OperationAttribution @this, Renvato.ApiTypes.OperationAttribution objTemp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num = string.CompareOrdinal(@this.evidenceClassValue, objTemp.evidenceClassValue);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      int arg00;
      double arg20 = @this.cpuMsValue;
      double arg30 = objTemp.cpuMsValue;
      // The two ordered tests settle any pair of ordinary doubles. Only when neither side is
      // smaller, larger or equal, which happens when at least one side is NaN, does the caller's
      // comparer decide. For 1.5 against 2.0 the first test gives -1 and the comparer is never
      // called.
      if (arg20 < arg30) { arg00 = -1; }
      else if (arg20 > arg30) { arg00 = 1; }
      else { arg00 = arg20 == arg30 ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, arg20, arg30); }
      int num1 = arg00;
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      int num2;
      ulong arg001_ = @this.ioBytesValue;
      ulong arg101 = objTemp.ioBytesValue;
      // Same sign trick as for the uint counters, because subtracting ulongs would wrap. For 0
      // against ulong.MaxValue it gives 0 - 1 = -1.
      num2 = (arg001_ > arg101 ? 1 : 0) - (arg001_ < arg101 ? 1 : 0);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      int num3 = Renvato.ApiTypes.CompareOperationMetrics(comp, @this, objTemp, null);
      return num3;
    }

    /// <summary>
    /// Entry to the operation ordering. A positive n is returned unchanged before any field is
    /// read. A zero or negative n is ignored and the fields decide, in the order anchorTypeValue,
    /// attributedKindValue, attributedNameValue, attributedPublisherValue, then
    /// CompareOperationSamples.
    /// </summary>
    internal static int CompareOperationFull(System.Collections.IComparer comp, Renvato.ApiTypes.OperationAttribution @this, Renvato.ApiTypes.OperationAttribution objTemp, int n, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      if (n > 0) { return n; }
      int num = string.CompareOrdinal(@this.anchorTypeValue, objTemp.anchorTypeValue);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      int num1 = string.CompareOrdinal(@this.attributedKindValue, objTemp.attributedKindValue);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      int num2 = string.CompareOrdinal(@this.attributedNameValue, objTemp.attributedNameValue);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      int num3 = string.CompareOrdinal(@this.attributedPublisherValue, objTemp.attributedPublisherValue);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      int num4 = Renvato.ApiTypes.CompareOperationSamples(comp, @this, objTemp, null);
      return num4;
    }

    /// <summary>
    /// Builds one int starting from 0. It folds quality2 first, then works back through the tail,
    /// metric and sample fields to the anchor fields, and finishes with AnchorName, VersionNumber,
    /// ProviderName and SubjectName. Each step mixes in the running value, so moving a step changes
    /// the hash of almost every value.
    /// </summary>
    internal static int HashOperationAttribution(System.Collections.IEqualityComparer comp, Renvato.ApiTypes.OperationAttribution @this, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num = 0;
      // Each step sets num = C + (h + (num << 6) + (num >> 2)) with the same constant C. Int
      // arithmetic wraps in the default unchecked context, and >> on int keeps the sign. If
      // quality2 is null, h is 0 and num is 0, so after the first step num equals C.
      int num1 = -1640531527;
      string arg00 = @this.quality2;
      // A null string contributes 0 instead of throwing. An empty string still uses its own hash
      // code.
      int arg10_ = arg00 == null ? 0 : arg00.GetHashCode();
      num = num1 + (arg10_ + (num << 6) + (num >> 2));
      int num2 = -1640531527;
      string arg001_ = @this.phaseKeyValue;
      int arg101 = arg001_ == null ? 0 : arg001_.GetHashCode();
      num = num2 + (arg101 + (num << 6) + (num >> 2));
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, @this.attributedCreationTimeFileTimeValue) + (num << 6) + (num >> 2));
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, @this.attributedProcessIdValue) + (num << 6) + (num >> 2));
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.attributedWaitWithinDurationMsValue) + (num << 6) + (num >> 2));
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.attributedWaitMsValue) + (num << 6) + (num >> 2));
      // Casting a uint counter to int reinterprets its bits in the unchecked context, so
      // 4294967295u contributes -1.
      num = -1640531527 + ((int)@this.artifactTouchCountValue + (num << 6) + (num >> 2));
      num = -1640531527 + ((int)@this.spawnCountValue + (num << 6) + (num >> 2));
      num = -1640531527 + ((int)@this.netEventCountValue + (num << 6) + (num >> 2));
      int num3 = -1640531527;
      ulong arg002 = @this.ioBytesValue;
      // The 64-bit byte count is reduced to 32 bits by XOR of its low and high halves. For
      // example, 0x1_0000_0002 gives 2 ^ 1 = 3.
      num = num3 + (((int)arg002 ^ (int)(arg002 >> 32)) + (num << 6) + (num >> 2));
      // The double is hashed through the F# generic hash with the caller's comparer, the same
      // comparer used for the option fields above.
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.cpuMsValue) + (num << 6) + (num >> 2));
      int num4 = -1640531527;
      string arg003_ = @this.evidenceClassValue;
      int arg102_ = arg003_ == null ? 0 : arg003_.GetHashCode();
      num = num4 + (arg102_ + (num << 6) + (num >> 2));
      int num5 = -1640531527;
      string arg004_ = @this.attributedPublisherValue;
      int arg103_ = arg004_ == null ? 0 : arg004_.GetHashCode();
      num = num5 + (arg103_ + (num << 6) + (num >> 2));
      int num6 = -1640531527;
      string arg005_ = @this.attributedNameValue;
      int arg104_ = arg005_ == null ? 0 : arg005_.GetHashCode();
      num = num6 + (arg104_ + (num << 6) + (num >> 2));
      int num7 = -1640531527;
      string arg006_ = @this.attributedKindValue;
      int arg105_ = arg006_ == null ? 0 : arg006_.GetHashCode();
      num = num7 + (arg105_ + (num << 6) + (num >> 2));
      int num8 = -1640531527;
      string arg007_ = @this.anchorTypeValue;
      int arg106_ = arg007_ == null ? 0 : arg007_.GetHashCode();
      num = num8 + (arg106_ + (num << 6) + (num >> 2));
      int num9 = -1640531527;
      string arg008_ = @this.AnchorName;
      int arg107_ = arg008_ == null ? 0 : arg008_.GetHashCode();
      num = num9 + (arg107_ + (num << 6) + (num >> 2));
      num = -1640531527 + ((int)@this.VersionNumber + (num << 6) + (num >> 2));
      int num10 = -1640531527;
      string arg009_ = @this.ProviderName;
      int arg108_ = arg009_ == null ? 0 : arg009_.GetHashCode();
      num = num10 + (arg108_ + (num << 6) + (num >> 2));
      int num11 = -1640531527;
      string arg0010_ = @this.SubjectName;
      int arg1011 = arg0010_ == null ? 0 : arg0010_.GetHashCode();
      num = num11 + (arg1011 + (num << 6) + (num >> 2));
      return num;
    }

    /// <summary>
    /// Equality for the tail fields when the caller supplies a comparer. It checks the three
    /// counters with ==, the four options with comp, then phaseKeyValue and quality2 with static
    /// string.Equals, which is ordinal and treats null as equal only to null. The first mismatch
    /// returns false.
    /// </summary>
    internal static bool EqualsOperationTail(Renvato.ApiTypes.OperationAttribution @this, Renvato.ApiTypes.OperationAttribution obj, System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      if (@this.netEventCountValue == obj.netEventCountValue) { if (@this.spawnCountValue == obj.spawnCountValue) { if (@this.artifactTouchCountValue == obj.artifactTouchCountValue) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.attributedWaitMsValue, obj.attributedWaitMsValue)) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.attributedWaitWithinDurationMsValue, obj.attributedWaitWithinDurationMsValue)) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, @this.attributedProcessIdValue, obj.attributedProcessIdValue)) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, @this.attributedCreationTimeFileTimeValue, obj.attributedCreationTimeFileTimeValue)) { if (string.Equals(@this.phaseKeyValue, obj.phaseKeyValue)) { bool b0 = string.Equals(@this.quality2, obj.quality2); return b0; } return false; } return false; } return false; } return false; } return false; } return false; } return false; } return false;
    }

    /// <summary>
    /// Comparer-taking equality for a whole operation. It checks VersionNumber, AnchorName, the
    /// anchor and attribution strings, evidenceClassValue, cpuMsValue with plain == and
    /// ioBytesValue, then delegates to EqualsOperationTail. Because of the plain ==, a NaN
    /// cpuMsValue never matches on this path, not even another NaN.
    /// </summary>
    internal static bool EqualsOperationSamples(Renvato.ApiTypes.OperationAttribution @this, Renvato.ApiTypes.OperationAttribution obj, System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      if (@this.VersionNumber == obj.VersionNumber) { if (string.Equals(@this.AnchorName, obj.AnchorName)) { if (string.Equals(@this.anchorTypeValue, obj.anchorTypeValue)) { if (string.Equals(@this.attributedKindValue, obj.attributedKindValue)) { if (string.Equals(@this.attributedNameValue, obj.attributedNameValue)) { if (string.Equals(@this.attributedPublisherValue, obj.attributedPublisherValue)) { if (string.Equals(@this.evidenceClassValue, obj.evidenceClassValue)) { if (@this.cpuMsValue == obj.cpuMsValue) { if (@this.ioBytesValue == obj.ioBytesValue) { bool b0 = Renvato.ApiTypes.EqualsOperationTail(@this, obj, comp, null); return b0; } return false; } return false; } return false; } return false; } return false; } return false; } return false; } return false; } return false;
    }

    /// <summary>
    /// Comparer-free counterpart of EqualsOperationTail that also checks ioBytesValue first.
    /// Options use the F# ER equality intrinsic, under which an option holding NaN equals another
    /// option holding NaN.
    /// </summary>
    internal static bool EqualsOperationMetrics(Renvato.ApiTypes.OperationAttribution @this, Renvato.ApiTypes.OperationAttribution obj, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      if (@this.ioBytesValue == obj.ioBytesValue) { if (@this.netEventCountValue == obj.netEventCountValue) { if (@this.spawnCountValue == obj.spawnCountValue) { if (@this.artifactTouchCountValue == obj.artifactTouchCountValue) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(@this.attributedWaitMsValue, obj.attributedWaitMsValue)) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(@this.attributedWaitWithinDurationMsValue, obj.attributedWaitWithinDurationMsValue)) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(@this.attributedProcessIdValue, obj.attributedProcessIdValue)) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(@this.attributedCreationTimeFileTimeValue, obj.attributedCreationTimeFileTimeValue)) { if (string.Equals(@this.phaseKeyValue, obj.phaseKeyValue)) { bool b0 = string.Equals(@this.quality2, obj.quality2); return b0; } return false; } return false; } return false; } return false; } return false; } return false; } return false; } return false; } return false;
    }

    /// <summary>
    /// Comparer-free equality for a whole operation. It uses the same prefix of fields as
    /// EqualsOperationSamples but compares cpuMsValue so that NaN matches NaN, then delegates to
    /// EqualsOperationMetrics.
    /// </summary>
    internal static bool EqualsOperationFull(Renvato.ApiTypes.OperationAttribution @this, Renvato.ApiTypes.OperationAttribution obj, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      // The cpuMs test is true when the values are ==. It is false when they differ and the left
      // side is a number, and otherwise (left side NaN) true only if the right side is also NaN.
      // So NaN against NaN gives true, NaN against 1.0 gives false, and 1.0 against NaN takes the
      // middle branch and gives false.
      if (@this.VersionNumber == obj.VersionNumber) { if (string.Equals(@this.AnchorName, obj.AnchorName)) { if (string.Equals(@this.anchorTypeValue, obj.anchorTypeValue)) { if (string.Equals(@this.attributedKindValue, obj.attributedKindValue)) { if (string.Equals(@this.attributedNameValue, obj.attributedNameValue)) { if (string.Equals(@this.attributedPublisherValue, obj.attributedPublisherValue)) { if (string.Equals(@this.evidenceClassValue, obj.evidenceClassValue)) { double arg00 = @this.cpuMsValue; double arg10_ = obj.cpuMsValue; bool b0 = arg00 == arg10_ ? true : !(arg00 != arg00) ? false : !(arg10_ == arg10_); if (b0) { bool b1 = Renvato.ApiTypes.EqualsOperationMetrics(@this, obj, null); return b1; } return false; } return false; } return false; } return false; } return false; } return false; } return false; } return false;
    }

    /// <summary>
    /// Tail of the comparer-free sensor ordering. It compares ReadingValue, then UnitValue
    /// ordinally, then the MinValueOption and MaxValueOption options, and the last option result is
    /// returned as the answer.
    /// </summary>
    internal static int CompareSensorTail(Renvato.ApiTypes.DeviceSensorReading @this, Renvato.ApiTypes.DeviceSensorReading obj, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num;
      // No comparer is passed in, so each step fetches LanguagePrimitives.GenericComparer. It is
      // used only when a reading involves NaN and for the two option fields.
      System.Collections.IComparer comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      double i = @this.ReadingValue;
      double j = obj.ReadingValue;
      int num1;
      if (i < j) { num1 = -1; }
      else if (i > j) { num1 = 1; }
      else { num1 = i == j ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, i, j); }
      num = num1;
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      // Two readings with equal values but different unit strings are ordered by the unit text.
      int num2 = string.CompareOrdinal(@this.UnitValue, obj.UnitValue);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      System.Collections.IComparer comp_1 = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      global::Microsoft.FSharp.Core.FSharpOption<double> x_ = @this.MinValueOption;
      global::Microsoft.FSharp.Core.FSharpOption<double> y_ = obj.MinValueOption;
      int num3 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp_1, x_, y_);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      System.Collections.IComparer comp_2 = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      global::Microsoft.FSharp.Core.FSharpOption<double> x__ = @this.MaxValueOption;
      global::Microsoft.FSharp.Core.FSharpOption<double> y__ = obj.MaxValueOption;
      int num4 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp_2, x__, y__);
      return num4;
    }

    /// <summary>
    /// Entry to the comparer-free sensor ordering. As in CompareOperationFull, a positive n is
    /// returned at once, and otherwise DeviceIdValue, DeviceLabelValue, SensorTypeValue and
    /// ChannelValue are compared ordinally before CompareSensorTail.
    /// </summary>
    internal static int CompareSensorReadings(Renvato.ApiTypes.DeviceSensorReading @this, Renvato.ApiTypes.DeviceSensorReading obj, int n, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      // Only a positive n returns early; zero or a negative value does not.
      if (n > 0) { return n; }
      int num = string.CompareOrdinal(@this.DeviceIdValue, obj.DeviceIdValue);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      int num1 = string.CompareOrdinal(@this.DeviceLabelValue, obj.DeviceLabelValue);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      int num2 = string.CompareOrdinal(@this.SensorTypeValue, obj.SensorTypeValue);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      int num3 = string.CompareOrdinal(@this.ChannelValue, obj.ChannelValue);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      int num4 = Renvato.ApiTypes.CompareSensorTail(@this, obj, null);
      return num4;
    }

    /// <summary>
    /// Same field order and tie rules as CompareSensorTail, but NaN readings and the option fields
    /// are settled by the comp argument instead of the default generic comparer.
    /// </summary>
    internal static int CompareSensorValues(System.Collections.IComparer comp, Renvato.ApiTypes.DeviceSensorReading @this, Renvato.ApiTypes.DeviceSensorReading objTemp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num;
      double i = @this.ReadingValue;
      double j = objTemp.ReadingValue;
      int num1;
      if (i < j) { num1 = -1; }
      else if (i > j) { num1 = 1; }
      else { num1 = i == j ? 0 : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, i, j); }
      num = num1;
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      int num2 = string.CompareOrdinal(@this.UnitValue, objTemp.UnitValue);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      global::Microsoft.FSharp.Core.FSharpOption<double> x = @this.MinValueOption;
      global::Microsoft.FSharp.Core.FSharpOption<double> y = objTemp.MinValueOption;
      int num3 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, x, y);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      global::Microsoft.FSharp.Core.FSharpOption<double> x_ = @this.MaxValueOption;
      global::Microsoft.FSharp.Core.FSharpOption<double> y_ = objTemp.MaxValueOption;
      int num4 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, x_, y_);
      return num4;
    }

    /// <summary>
    /// Same short-circuit on a positive n and the same key order as CompareSensorReadings. It
    /// passes comp on to CompareSensorValues, so the two orderings differ only in which comparer
    /// settles NaN readings and option fields.
    /// </summary>
    internal static int CompareSensorReadingsWith(System.Collections.IComparer comp, Renvato.ApiTypes.DeviceSensorReading @this, Renvato.ApiTypes.DeviceSensorReading objTemp, int n, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      if (n > 0) { return n; }
      int num = string.CompareOrdinal(@this.DeviceIdValue, objTemp.DeviceIdValue);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      int num1 = string.CompareOrdinal(@this.DeviceLabelValue, objTemp.DeviceLabelValue);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      int num2 = string.CompareOrdinal(@this.SensorTypeValue, objTemp.SensorTypeValue);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      int num3 = string.CompareOrdinal(@this.ChannelValue, objTemp.ChannelValue);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      int num4 = Renvato.ApiTypes.CompareSensorValues(comp, @this, objTemp, null);
      return num4;
    }

    /// <summary>
    /// Folds, in order, MaxValueOption, MinValueOption, UnitValue, ReadingValue, ChannelValue,
    /// SensorTypeValue, DeviceLabelValue, DeviceIdValue, DeviceClassValue and CapturedAtValue. It
    /// uses the same step and constant as HashOperationAttribution, and a null string contributes
    /// 0.
    /// </summary>
    internal static int HashSensorReading(System.Collections.IEqualityComparer comp, Renvato.ApiTypes.DeviceSensorReading @this, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num = 0;
      // Starting from num = 0, the first step gives C plus the hash of MaxValueOption, because
      // both shifted terms are 0.
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.MaxValueOption) + (num << 6) + (num >> 2));
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.MinValueOption) + (num << 6) + (num >> 2));
      int num1 = -1640531527;
      string arg00 = @this.UnitValue;
      num = num1 + ((arg00 == null ? 0 : arg00.GetHashCode()) + (num << 6) + (num >> 2));
      num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.ReadingValue) + (num << 6) + (num >> 2));
      int num2 = -1640531527;
      string arg001 = @this.ChannelValue;
      num = num2 + ((arg001 == null ? 0 : arg001.GetHashCode()) + (num << 6) + (num >> 2));
      int num3 = -1640531527;
      string arg002 = @this.SensorTypeValue;
      num = num3 + ((arg002 == null ? 0 : arg002.GetHashCode()) + (num << 6) + (num >> 2));
      int num4 = -1640531527;
      string arg003 = @this.DeviceLabelValue;
      num = num4 + ((arg003 == null ? 0 : arg003.GetHashCode()) + (num << 6) + (num >> 2));
      int num5 = -1640531527;
      string arg004 = @this.DeviceIdValue;
      num = num5 + ((arg004 == null ? 0 : arg004.GetHashCode()) + (num << 6) + (num >> 2));
      int num6 = -1640531527;
      string arg005 = @this.DeviceClassValue;
      num = num6 + ((arg005 == null ? 0 : arg005.GetHashCode()) + (num << 6) + (num >> 2));
      int num7 = -1640531527;
      string arg006 = @this.CapturedAtValue;
      num = num7 + ((arg006 == null ? 0 : arg006.GetHashCode()) + (num << 6) + (num >> 2));
      return num;
    }

    /// <summary>
    /// Comparer-taking sensor equality. It checks DeviceClassValue first, then the four key
    /// strings, ReadingValue with plain == (so NaN never matches), UnitValue, and finally both
    /// options through comp.
    /// </summary>
    internal static bool EqualsSensorValues(Renvato.ApiTypes.DeviceSensorReading @this, Renvato.ApiTypes.DeviceSensorReading obj, System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      if (string.Equals(@this.DeviceClassValue, obj.DeviceClassValue)) { if (string.Equals(@this.DeviceIdValue, obj.DeviceIdValue)) { if (string.Equals(@this.DeviceLabelValue, obj.DeviceLabelValue)) { if (string.Equals(@this.SensorTypeValue, obj.SensorTypeValue)) { if (string.Equals(@this.ChannelValue, obj.ChannelValue)) { if (@this.ReadingValue == obj.ReadingValue) { if (string.Equals(@this.UnitValue, obj.UnitValue)) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.MinValueOption, obj.MinValueOption)) { bool b0 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(comp, @this.MaxValueOption, obj.MaxValueOption); return b0; } return false; } return false; } return false; } return false; } return false; } return false; } return false; } return false;
    }

    /// <summary>
    /// Comparer-free sensor equality. It starts at DeviceIdValue, lets a NaN reading match a NaN
    /// reading, and compares the options with the F# ER equality intrinsic.
    /// </summary>
    internal static bool EqualsSensorReading(Renvato.ApiTypes.DeviceSensorReading @this, Renvato.ApiTypes.DeviceSensorReading obj, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      // The reading test has the same three-way shape as the cpuMs test in EqualsOperationFull.
      // Equal values pass, a numeric left value that differs fails, and a NaN left value passes
      // only against a NaN right value.
      if (string.Equals(@this.DeviceIdValue, obj.DeviceIdValue)) { if (string.Equals(@this.DeviceLabelValue, obj.DeviceLabelValue)) { if (string.Equals(@this.SensorTypeValue, obj.SensorTypeValue)) { if (string.Equals(@this.ChannelValue, obj.ChannelValue)) { double arg00 = @this.ReadingValue; double arg10_ = obj.ReadingValue; bool b0 = arg00 == arg10_ ? true : !(arg00 != arg00) ? false : !(arg10_ == arg10_); if (b0) { if (string.Equals(@this.UnitValue, obj.UnitValue)) { if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(@this.MinValueOption, obj.MinValueOption)) { bool b1 = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(@this.MaxValueOption, obj.MaxValueOption); return b1; } return false; } return false; } return false; } return false; } return false; } return false; } return false;
    }

    /// <summary>
    /// Orders collectors by consecutiveFailureCount, then activeWorkMs, scheduleDelayMs and
    /// skippedTickCount. The last comparison is returned directly as -1, 0 or 1.
    /// </summary>
    internal static int CompareHealthCounters(Renvato.ApiTypes.AgentHealthCollector @this, Renvato.ApiTypes.AgentHealthCollector obj, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num;
      long arg00 = @this.consecutiveFailureCount;
      long arg10_ = obj.consecutiveFailureCount;
      // The boolean form avoids the overflow that subtracting longs can cause. For long.MaxValue
      // against -1, the subtraction would wrap to a negative number, while this form gives 1.
      num = (arg00 > arg10_ ? 1 : 0) - (arg00 < arg10_ ? 1 : 0);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      long arg00_ = @this.activeWorkMs;
      long arg10__ = obj.activeWorkMs;
      int num1 = (arg00_ > arg10__ ? 1 : 0) - (arg00_ < arg10__ ? 1 : 0);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      long arg00_1 = @this.scheduleDelayMs;
      long arg10__1 = obj.scheduleDelayMs;
      int num2 = (arg00_1 > arg10__1 ? 1 : 0) - (arg00_1 < arg10__1 ? 1 : 0);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      long arg00_2 = @this.skippedTickCount;
      long arg10__2 = obj.skippedTickCount;
      return (arg00_2 > arg10__2 ? 1 : 0) - (arg00_2 < arg10__2 ? 1 : 0);
    }

    /// <summary>
    /// Orders collectors by collectorName and collectorState ordinally, then attemptCount and
    /// successCount, and on a full tie falls through to CompareHealthCounters.
    /// </summary>
    internal static int CompareHealthSummary(Renvato.ApiTypes.AgentHealthCollector @this, Renvato.ApiTypes.AgentHealthCollector obj, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num = string.CompareOrdinal(@this.collectorName, obj.collectorName);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      int num1 = string.CompareOrdinal(@this.collectorState, obj.collectorState);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      long arg00 = @this.attemptCount;
      long arg10_ = obj.attemptCount;
      int num2 = (arg00 > arg10_ ? 1 : 0) - (arg00 < arg10_ ? 1 : 0);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      long arg00_ = @this.successCount;
      long arg10__ = obj.successCount;
      int num3 = (arg00_ > arg10__ ? 1 : 0) - (arg00_ < arg10__ ? 1 : 0);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      int num4 = Renvato.ApiTypes.CompareHealthCounters(@this, obj, null);
      return num4;
    }

    /// <summary>
    /// Same field order and -1, 0 or 1 results as CompareHealthCounters, so the two always agree
    /// for the same pair.
    /// </summary>
    internal static int CompareHealthCountersPlain(Renvato.ApiTypes.AgentHealthCollector @this, Renvato.ApiTypes.AgentHealthCollector objTemp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num;
      long arg00 = @this.consecutiveFailureCount;
      long arg10_ = objTemp.consecutiveFailureCount;
      num = (arg00 > arg10_ ? 1 : 0) - (arg00 < arg10_ ? 1 : 0);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      long arg00_ = @this.activeWorkMs;
      long arg10__ = objTemp.activeWorkMs;
      int num1 = (arg00_ > arg10__ ? 1 : 0) - (arg00_ < arg10__ ? 1 : 0);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      long arg00_1 = @this.scheduleDelayMs;
      long arg10__1 = objTemp.scheduleDelayMs;
      int num2 = (arg00_1 > arg10__1 ? 1 : 0) - (arg00_1 < arg10__1 ? 1 : 0);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      long arg00_2 = @this.skippedTickCount;
      long arg10__2 = objTemp.skippedTickCount;
      return (arg00_2 > arg10__2 ? 1 : 0) - (arg00_2 < arg10__2 ? 1 : 0);
    }

    /// <summary>
    /// Same key sequence as CompareHealthSummary, but it finishes through
    /// CompareHealthCountersPlain. String steps can return any ordinal difference, while the
    /// numeric steps return only -1, 0 or 1.
    /// </summary>
    internal static int CompareHealthSummaryPlain(Renvato.ApiTypes.AgentHealthCollector @this, Renvato.ApiTypes.AgentHealthCollector objTemp, global::Microsoft.FSharp.Core.Unit unitVar)
    {
      int num = string.CompareOrdinal(@this.collectorName, objTemp.collectorName);
      if (num < 0) { return num; }
      if (num > 0) { return num; }
      int num1 = string.CompareOrdinal(@this.collectorState, objTemp.collectorState);
      if (num1 < 0) { return num1; }
      if (num1 > 0) { return num1; }
      long arg00 = @this.attemptCount;
      long arg10_ = objTemp.attemptCount;
      int num2 = (arg00 > arg10_ ? 1 : 0) - (arg00 < arg10_ ? 1 : 0);
      if (num2 < 0) { return num2; }
      if (num2 > 0) { return num2; }
      long arg00_ = @this.successCount;
      long arg10__ = objTemp.successCount;
      int num3 = (arg00_ > arg10__ ? 1 : 0) - (arg00_ < arg10__ ? 1 : 0);
      if (num3 < 0) { return num3; }
      if (num3 > 0) { return num3; }
      int num4 = Renvato.ApiTypes.CompareHealthCountersPlain(@this, objTemp, null);
      return num4;
    }
  }
}
