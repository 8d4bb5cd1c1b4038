/*
 * Structural equality and hash functions for a set of protobuf reply and info records, written in
 * the form F# generates for records. Each Hash method folds every field into one int with the same
 * shift-and-add step. Each Equals method compares fields one by one and returns false at the first
 * difference, in most cases walking the fields in the reverse of the order its Hash folds them.
 * Nested value options, repeated fields and unknown-field sets go through F#'s generic
 * comparer-aware equality and hashing, with the caller's IEqualityComparer passed along.
 * MonitoringHealth equality is split into a chain: MonitoringHealthEquals2 hands off to
 * MonitoringHealthEqualsMiddle, then to MonitoringHealthEqualsTail, then to
 * MonitoringHealthEquals. The unitVar parameter is never read, and calls within the chain pass
 * null for it.
 */
namespace Renvato.Protocol {
    internal static partial class DefaultFactories {
        /// <summary>
        /// Last stage of the MonitoringHealth chain, reached from MonitoringHealthEqualsMiddle once
        /// its fields match. It compares the dropped-frame, retention, timing and GC counters, and
        /// when all of them match it returns whatever MonitoringHealthEquals gives for the same
        /// pair. It reads right's members without a null check, so right must be non-null;
        /// MonitoringHealthEquals2 is the stage that rejects a null right.
        /// </summary>
        internal static bool MonitoringHealthEqualsTail(BraveBex.MonitoringHealth left, BraveBex.MonitoringHealth right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            // Each test returns at the first differing counter, so neither the later tests nor the
            // final call run; two values that differ only in DiscardedEvents stop here.
            if (left.DiscardedEvents != right.DiscardedEvents) {
                return false;
            }
            else if (left.SampleFrameCount != right.SampleFrameCount) {
                return false;
            }
            else if (left.DroppedFramesValue != right.DroppedFramesValue) {
                return false;
            }
            else if (left.EffectiveRetentionSecondsValue != right.EffectiveRetentionSecondsValue) {
                return false;
            }
            else if (left.MetricsSnapshotMillisecondsValue != right.MetricsSnapshotMillisecondsValue) {
                return false;
            }
            else if (left.MetadataEnrichmentMillisecondsValue != right.MetadataEnrichmentMillisecondsValue) {
                return false;
            }
            else if (left.EventQueryMillisecondsValue != right.EventQueryMillisecondsValue) {
                return false;
            }
            else if (left.SerializationMilliseconds != right.SerializationMilliseconds) {
                return false;
            }
            else if (left.GcCollectionCountValue != right.GcCollectionCountValue) {
                return false;
            }
            else {
                // Reached only when all nine counters above match; the comparer is passed on, and
                // unitVar is again passed as null.
                return MonitoringHealthEquals(left, right, comp, null);
            }
        }
        /// <summary>
        /// Second stage of the chain. It compares metadata, eviction, service-resource and icon
        /// counters and then defers to MonitoringHealthEqualsTail. Like the tail, it dereferences
        /// right directly and relies on MonitoringHealthEquals2 having already rejected a null
        /// right.
        /// </summary>
        internal static bool MonitoringHealthEqualsMiddle(BraveBex.MonitoringHealth left, BraveBex.MonitoringHealth right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            // Plain != on each counter, so these fields are compared by value and the comparer
            // plays no part in this stage.
            if (left.MetadataEntryCountValue != right.MetadataEntryCountValue) {
                return false;
            }
            else if (left.MetadataBytesValue != right.MetadataBytesValue) {
                return false;
            }
            else if (left.EvictionsValue != right.EvictionsValue) {
                return false;
            }
            else if (left.ServiceWorkingSetBytes != right.ServiceWorkingSetBytes) {
                return false;
            }
            else if (left.ServiceCpuPercentValue != right.ServiceCpuPercentValue) {
                return false;
            }
            else if (left.ServiceWorkingSetBytes != right.ServiceWorkingSetBytes) {
                return false;
            }
            else if (left.ServiceManagedHeapBytes != right.ServiceManagedHeapBytes) {
                return false;
            }
            else if (left.ServiceHandleCountValue != right.ServiceHandleCountValue) {
                return false;
            }
            else if (left.IconEntryCountValue != right.IconEntryCountValue) {
                return false;
            }
            else {
                // Example: two values that match in every field so far but differ only in
                // GcCollectionCountValue pass this stage and are rejected in the tail.
                return MonitoringHealthEqualsTail(left, right, comp, null);
            }
        }
        /// <summary>
        /// Entry stage of the MonitoringHealth equality chain. It rejects a null right, compares
        /// the unknown-field sets through comp, then compares the ETW, identity, frame, accumulator
        /// and GPU counts, and only then continues to MonitoringHealthEqualsMiddle. left is
        /// dereferenced without a check, so callers must pass a non-null left.
        /// </summary>
        internal static bool MonitoringHealthEquals2(BraveBex.MonitoringHealth left, BraveBex.MonitoringHealth right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            // The middle and tail stages have no guard of their own, so this check must stay at
            // the front of the chain.
            if (right == null) {
                return false;
            }
            else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, left.UnknownFieldsValue, right.UnknownFieldsValue)) {
                return false;
            }
            else if (left.EtwEventsValue != right.EtwEventsValue) {
                return false;
            }
            else if (left.EtwEventsLostValue != right.EtwEventsLostValue) {
                return false;
            }
            else if (left.ProcessIdentityCountValue != right.ProcessIdentityCountValue) {
                return false;
            }
            else if (left.SampleFrameCount != right.SampleFrameCount) {
                return false;
            }
            else if (left.FileAccumulatorCountValue != right.FileAccumulatorCountValue) {
                return false;
            }
            else if (left.NetworkAccumulatorCount != right.NetworkAccumulatorCount) {
                return false;
            }
            else if (left.GpuInstanceCount != right.GpuInstanceCount) {
                return false;
            }
            else {
                // Hands off only after the unknown fields and all eight counters in this stage
                // have matched.
                return MonitoringHealthEqualsMiddle(left, right, comp, null);
            }
        }
        /// <summary>
        /// Folds the nine fields into one int with the same step each time: num = constant +
        /// (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)). Booleans contribute 1 or 0.
        /// RetentionSecondsValue and the enum state contribute their int values directly. The
        /// repeated collector names and the unknown fields go through F# generic hashing with comp.
        /// Example of the first step: num starts at 0, so a true MetadataTruncatedValue gives
        /// -1640531527 + 1 = -1640531526, and a false one gives -1640531527.
        /// </summary>
        internal static int ProcessMetricsQualityHash(System.Collections.IEqualityComparer comp, BraveBex.ProcessMetricsQuality value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            // num >> 2 is an arithmetic shift on int, so a negative running value stays negative.
            // The additions and the left shift wrap on overflow unless the build enables checked
            // arithmetic.
            num = -1640531527 + (((value.MetadataTruncatedValue ? 1 : 0) + ((num << 6) + (num >> 2))));
            num = -1640531527 + (((value.StoreTruncatedValue ? 1 : 0) + ((num << 6) + (num >> 2))));
            num = -1640531527 + (((value.EtwLossValue ? 1 : 0) + ((num << 6) + (num >> 2))));
            num = -1640531527 + (((value.SamplingGapValue ? 1 : 0) + ((num << 6) + (num >> 2))));
            // ProcessMetricsQualityEquals compares this list with the same comparer, so values
            // equal there must hash equal here; when a field is added, keep the field sets of the
            // two methods in step.
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(comp, value.MissingCollectorsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((value.RetentionSecondsValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + (((value.WarmingUpValue ? 1 : 0) + ((num << 6) + (num >> 2))));
            // The state enum is folded as its int value, which matches the by-value != comparison
            // in the Equals method.
            num = -1640531527 + (((int)value.StateValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value.UnknownFieldsValue) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Compares the same nine fields in the reverse of the hash's order, starting with the
        /// unknown-field set and ending with MetadataTruncatedValue, and returns false at the first
        /// mismatch. Neither argument is null-checked, so both must be non-null.
        /// </summary>
        internal static bool ProcessMetricsQualityEquals(BraveBex.ProcessMetricsQuality left, BraveBex.ProcessMetricsQuality right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, left.UnknownFieldsValue, right.UnknownFieldsValue)) {
                return false;
            }
            else if (left.StateValue != right.StateValue) {
                return false;
            }
            else if (left.WarmingUpValue != right.WarmingUpValue) {
                return false;
            }
            else if (left.RetentionSecondsValue != right.RetentionSecondsValue) {
                return false;
            }
            else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(comp, left.MissingCollectorsValue, right.MissingCollectorsValue)) {
                return false;
            }
            else if (left.SamplingGapValue != right.SamplingGapValue) {
                return false;
            }
            else if (left.EtwLossValue != right.EtwLossValue) {
                return false;
            }
            else if (left.StoreTruncatedValue != right.StoreTruncatedValue) {
                return false;
            }
            else {
                // Reached only when every other field matched, so this last comparison decides the
                // result.
                return left.MetadataTruncatedValue == right.MetadataTruncatedValue;
            }
        }
        /// <summary>
        /// Folds nine fields with the same step as the other hashes, WarmFlag first and the unknown
        /// fields last. The optional health value is hashed by the value option's own
        /// comparer-aware GetHashCode. The status text is hashed directly, with null contributing
        /// 0.
        /// </summary>
        internal static int MetricsManagerStatusReplyHash(System.Collections.IEqualityComparer comp, BraveBex.MetricsManagerStatusReply value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            num = -1640531527 + (((value.WarmFlag ? 1 : 0) + ((num << 6) + (num >> 2))));
            // Splitting the constant into num2 and copying HealthValue into a local does not
            // change the result; this is the same fold step as the single-line ones.
            int num2 = -1640531527;
            Microsoft.FSharp.Core.FSharpValueOption<BraveBex.MonitoringHealth> fSharpValueOption = value.HealthValue;
            // GetHashCode(comp) on the option keeps the caller's comparer in force for the
            // MonitoringHealth inside it, when one is present.
            num = num2 + (fSharpValueOption.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.CollectorStatus>>(comp, value.CollectorsValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((value.RetentionSeconds + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.CollectionIntervalSeconds + ((num << 6) + (num >> 2))));
            num = -1640531527 + (((int)value.StateValue + ((num << 6) + (num >> 2))));
            int num3 = -1640531527;
            string s = value.StatusText;
            int num4;
            // A null StatusText contributes 0 instead of throwing. This agrees with the static
            // string.Equals in the Equals method, under which two null texts are equal.
            if (s == null) {
                num4 = 0;
            }
            else {
                // string.GetHashCode ignores comp, so a custom comparer does not change how the
                // text is hashed; on runtimes that randomize string hashing the value can also
                // differ between processes, so the result should not be stored.
                num4 = s.GetHashCode();
            }
            num = num3 + (num4 + ((num << 6) + (num >> 2)));
            num = -1640531527 + (((value.RunningFlag ? 1 : 0) + ((num << 6) + (num >> 2))));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value.UnknownFieldsValue) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Compares the unknown fields, RunningFlag, text, state, interval, retention and collector
        /// list, then the optional health, and WarmFlag last, in the reverse of the hash's order.
        /// Each mismatch returns false at once, and neither reply is null-checked.
        /// </summary>
        internal static bool MetricsManagerStatusReplyEquals(BraveBex.MetricsManagerStatusReply left, BraveBex.MetricsManagerStatusReply right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, left.UnknownFieldsValue, right.UnknownFieldsValue)) {
                return false;
            }
            else if (left.RunningFlag != right.RunningFlag) {
                return false;
            }
            else if (!string.Equals(left.StatusText, right.StatusText)) {
                return false;
            }
            else if (left.StateValue != right.StateValue) {
                return false;
            }
            else if (left.CollectionIntervalSeconds != right.CollectionIntervalSeconds) {
                return false;
            }
            else if (left.RetentionSeconds != right.RetentionSeconds) {
                return false;
            }
            else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.CollectorStatus>>(comp, left.CollectorsValue, right.CollectorsValue)) {
                return false;
            }
            else {
                // Both options are copied to locals before comparing. ValueNone equals ValueNone,
                // ValueNone never equals ValueSome, and two ValueSome values are compared with
                // comp.
                Microsoft.FSharp.Core.FSharpValueOption<BraveBex.MonitoringHealth> fSharpValueOption = left.HealthValue;
                Microsoft.FSharp.Core.FSharpValueOption<BraveBex.MonitoringHealth> fSharpValueOption_1 = right.HealthValue;
                // The cast to object selects the Equals(object, IEqualityComparer) overload, which
                // lets comp reach the comparison of the nested MonitoringHealth.
                if (!fSharpValueOption.Equals((object)fSharpValueOption_1, comp)) {
                    return false;
                }
                else {
                    return left.WarmFlag == right.WarmFlag;
                }
            }
        }
        /// <summary>
        /// The five strings here go through GenericHashWithComparerIntrinsic with comp instead of a
        /// direct GetHashCode, so a custom comparer can affect them, unlike the string handling in
        /// the hashes below. Every field uses the same fold step as the other hashes.
        /// </summary>
        internal static int SecurityPolicyReplyHash(System.Collections.IEqualityComparer comp, BraveBex.SecurityPolicyReply value, Microsoft.FSharp.Core.Unit unitVar) {
            // F# structural hash: the fields are folded last to first, the unknown-field set last.
            int num = 0;
            // num is still 0 at this point, so the result is the constant plus the hash of
            // ShadowFields.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, value.ShadowFields) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, value.AuditdRules) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, value.Error) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, value.AuditpolCsv) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, value.SeceditInf) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, value._UnknownFields) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Folds CpuFreq first and the unknown-field set last. The seven double readings are hashed
        /// by F# generic hashing with comp, and the two battery capacities are added as plain ints.
        /// </summary>
        internal static int SensorReplyHash(System.Collections.IEqualityComparer comp, BraveBex.SensorReply value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value.CpuFreq) + ((num << 6) + (num >> 2)));
            // Int fields skip the generic hash: a BatteryFullCapacity of 50000 adds exactly 50000
            // inside the step before the constant is applied.
            num = -1640531527 + ((value.BatteryFullCapacity + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.BatteryDesignCapacity + ((num << 6) + (num >> 2))));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value.GpuUsage) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value.GpuPowerValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value.GpuTemp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value.CpuUsage) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value.CpuPowerValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, value.CpuTemp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value.UnknownFieldsValue) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Compares the nine sensor fields in the reverse of the hash's order, takes no comparer
        /// and checks neither argument for null. The doubles use !=, so a field holding NaN makes
        /// two replies unequal even when both hold NaN, and 0.0 and -0.0 count as equal.
        /// </summary>
        internal static bool SensorReplyEquals(BraveBex.SensorReply left, BraveBex.SensorReply right, Microsoft.FSharp.Core.Unit unitVar) {
            if (left.CpuTemp != right.CpuTemp) {
                return false;
            }
            else if (left.CpuPowerValue != right.CpuPowerValue) {
                return false;
            }
            else if (left.CpuUsage != right.CpuUsage) {
                return false;
            }
            else if (left.GpuTemp != right.GpuTemp) {
                return false;
            }
            else if (left.GpuPowerValue != right.GpuPowerValue) {
                return false;
            }
            else if (left.GpuUsage != right.GpuUsage) {
                return false;
            }
            else if (left.BatteryDesignCapacity != right.BatteryDesignCapacity) {
                return false;
            }
            else if (left.BatteryFullCapacity != right.BatteryFullCapacity) {
                return false;
            }
            else {
                // Reaching CpuFreq means the eight fields above matched, so this comparison is the
                // result.
                return left.CpuFreq == right.CpuFreq;
            }
        }
        /// <summary>
        /// Folds the seven strings, BiosDate first, each as 0 when null and as its own GetHashCode
        /// otherwise. It then folds MemorySize as an int, the five repeated GPU and CPU lists
        /// through F# generic hashing with comp, and the unknown fields last. DeviceReplyEquals
        /// compares these fields in the opposite order; a field added to one method must also be
        /// added to the other so that equal replies keep equal hashes.
        /// </summary>
        internal static int DeviceReplyHash(System.Collections.IEqualityComparer comp, BraveBex.DeviceReply value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            int num2 = -1640531527;
            string s = value.BiosDate;
            int num3;
            // Calling GetHashCode on a null string would throw, so this test lets a reply with no
            // BIOS date still hash.
            if (s == null) {
                num3 = 0;
            }
            else {
                num3 = s.GetHashCode();
            }
            // Each string block ends with the same fold step; the numbered locals only hold the
            // constant and that string's hash.
            num = num2 + (num3 + ((num << 6) + (num >> 2)));
            int num4 = -1640531527;
            string s_1 = value.BiosVersion;
            int num5;
            if (s_1 == null) {
                num5 = 0;
            }
            else {
                num5 = s_1.GetHashCode();
            }
            num = num4 + (num5 + ((num << 6) + (num >> 2)));
            int num6 = -1640531527;
            string s_2 = value.Model;
            int num7;
            if (s_2 == null) {
                num7 = 0;
            }
            else {
                num7 = s_2.GetHashCode();
            }
            num = num6 + (num7 + ((num << 6) + (num >> 2)));
            int num8 = -1640531527;
            string s_3 = value.Vendor;
            int num9;
            if (s_3 == null) {
                num9 = 0;
            }
            else {
                num9 = s_3.GetHashCode();
            }
            num = num8 + (num9 + ((num << 6) + (num >> 2)));
            int num10 = -1640531527;
            string s_4 = value.Type;
            int num11;
            if (s_4 == null) {
                num11 = 0;
            }
            else {
                num11 = s_4.GetHashCode();
            }
            num = num10 + (num11 + ((num << 6) + (num >> 2)));
            int num12 = -1640531527;
            string s_5 = value.Bus;
            int num13;
            if (s_5 == null) {
                num13 = 0;
            }
            else {
                num13 = s_5.GetHashCode();
            }
            num = num12 + (num13 + ((num << 6) + (num >> 2)));
            int num14 = -1640531527;
            string s_6 = value.MemoryType;
            int num15;
            if (s_6 == null) {
                num15 = 0;
            }
            else {
                num15 = s_6.GetHashCode();
            }
            num = num14 + (num15 + ((num << 6) + (num >> 2)));
            // MemorySize is added as its raw int value, with no comparer involved.
            num = -1640531527 + ((value.MemorySize + ((num << 6) + (num >> 2))));
            // The repeated fields are hashed through comp, unlike the strings above, so these
            // fields are the only part of this hash that responds to a custom comparer.
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<int>>(comp, value.GpuMemory) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(comp, value.GpuNames) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<int>>(comp, value.CpuThreads) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<int>>(comp, value.CpuCores) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<string>>(comp, value.CpuNames) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value._unknownFields) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Chains the comparisons with &amp;&amp;, so evaluation stops at the first false. Every
        /// field, strings and MemorySize included, is compared through the caller's comp. Both
        /// arguments must be non-null, because fields are read from each without a check.
        /// </summary>
        internal static bool DeviceReplyEquals(BraveBex.DeviceReply left, BraveBex.DeviceReply right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            // Every field of the record is compared, in declaration order.
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comp, left._UnknownFields, right._UnknownFields)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(comp, left.CpuNames, right.CpuNames)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(comp, left.CpuCores, right.CpuCores)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(comp, left.CpuThreads, right.CpuThreads)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(comp, left.GpuNames, right.GpuNames)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<int>>(comp, left.GpuMemory, right.GpuMemory)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comp, left.MemorySize, right.MemorySize)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, left.MemoryType, right.MemoryType)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, left.Bus, right.Bus)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, left.Type, right.Type)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, left.Vendor, right.Vendor)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, left.Model, right.Model)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, left.BiosVersion, right.BiosVersion)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, left.BiosDate, right.BiosDate);
        }
        /// <summary>
        /// Folds the SPD module list first, then the optional memory timings through the value
        /// option's GetHashCode(comp). It then folds the storage, memory-module, graphics and
        /// processor lists, the UUID and serial strings with null as 0, and the unknown-field set
        /// last.
        /// </summary>
        internal static int SystemInfoReplyHash(System.Collections.IEqualityComparer comp, BraveBex.SystemInfoReply value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.SPDModuleInfo>>(comp, value.SpdModules) + ((num << 6) + (num >> 2)));
            int num2 = -1640531527;
            Microsoft.FSharp.Core.FSharpValueOption<BraveBex.MemoryTimingInfo> fSharpValueOption = value.memoryTimingsValue;
            // An absent memoryTimingsValue still contributes a fixed option hash, so a reply
            // without timings and one with timings generally fold to different values.
            num = num2 + (fSharpValueOption.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.StorageSmartData>>(comp, value.storageList) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.MemoryModuleInfo>>(comp, value.MemoryModules) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.GraphicsInfo>>(comp, value.graphicsList) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.ProcessorInfo>>(comp, value.Processors) + ((num << 6) + (num >> 2)));
            int num3 = -1640531527;
            // These strings are hashed with GetHashCode directly rather than through comp, which
            // agrees with the ordinal string.Equals used for the same two fields in
            // SystemInfoReplyEquals.
            string s = value.smbiosUuidText;
            int num4;
            if (s == null) {
                num4 = 0;
            }
            else {
                num4 = s.GetHashCode();
            }
            num = num3 + (num4 + ((num << 6) + (num >> 2)));
            int num5 = -1640531527;
            string s_1 = value.serialNumberText;
            int num6;
            if (s_1 == null) {
                num6 = 0;
            }
            else {
                num6 = s_1.GetHashCode();
            }
            num = num5 + (num6 + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value.unknownFieldSet) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Compares the serial and UUID text first with ordinal string.Equals, then the four
        /// repeated lists through comp, then the optional timings, and the SPD list last. It
        /// returns false at the first mismatch, and neither reply is null-checked.
        /// </summary>
        internal static bool SystemInfoReplyEquals(BraveBex.SystemInfoReply left, BraveBex.SystemInfoReply right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            if (!string.Equals(left.serialNumberText, right.serialNumberText)) {
                return false;
            }
            else if (!string.Equals(left.smbiosUuidText, right.smbiosUuidText)) {
                return false;
            }
            else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.ProcessorInfo>>(comp, left.Processors, right.Processors)) {
                return false;
            }
            else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.GraphicsInfo>>(comp, left.graphicsList, right.graphicsList)) {
                return false;
            }
            else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.MemoryModuleInfo>>(comp, left.MemoryModules, right.MemoryModules)) {
                return false;
            }
            else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.StorageSmartData>>(comp, left.storageList, right.storageList)) {
                return false;
            }
            else {
                // Timings compare equal when both are absent, or when both are present and equal
                // under comp; one absent and one present is a mismatch.
                Microsoft.FSharp.Core.FSharpValueOption<BraveBex.MemoryTimingInfo> fSharpValueOption = left.memoryTimingsValue;
                Microsoft.FSharp.Core.FSharpValueOption<BraveBex.MemoryTimingInfo> fSharpValueOption_1 = right.memoryTimingsValue;
                if (!fSharpValueOption.Equals((object)fSharpValueOption_1, comp)) {
                    return false;
                }
                else {
                    // The SPD list is the last test, so once everything else matched its
                    // comparison is the method's result.
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.SPDModuleInfo>>(comp, left.SpdModules, right.SpdModules);
                }
            }
        }
        /// <summary>
        /// Folds five ints, ModuleIndex first, then Type and Designation with null as 0, then the
        /// unknown fields. Worked example of the first two steps: ModuleIndex 3 makes num
        /// -1640531527 + 3 = -1640531524. With DataWidth 64, (num &lt;&lt; 6) wraps to -1914802432
        /// and num &gt;&gt; 2 is -410132881. Their sum wraps to 1970031983, adding 64 gives
        /// 1970032047, and adding the constant leaves 329500520.
        /// </summary>
        internal static int MemoryModuleInfoHash(System.Collections.IEqualityComparer comp, BraveBex.MemoryModuleInfo value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            num = -1640531527 + ((value.ModuleIndex + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.DataWidth + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.TotalWidth + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.Speed + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.Size + ((num << 6) + (num >> 2))));
            int num2 = -1640531527;
            string s = value.Type;
            int num3;
            if (s == null) {
                num3 = 0;
            }
            else {
                num3 = s.GetHashCode();
            }
            num = num2 + (num3 + ((num << 6) + (num >> 2)));
            int num4 = -1640531527;
            string s_1 = value.Designation;
            int num5;
            if (s_1 == null) {
                num5 = 0;
            }
            else {
                num5 = s_1.GetHashCode();
            }
            num = num4 + (num5 + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value._unknownFields) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Rejects a null right, then compares the unknown fields, the two strings ordinally, and
        /// the five ints down to ModuleIndex, in the reverse of the hash's order. left is read
        /// without a check, so it must be non-null.
        /// </summary>
        internal static bool MemoryModuleInfoEquals(BraveBex.MemoryModuleInfo left, BraveBex.MemoryModuleInfo right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            // A null right is unequal to any module, and this check must come before any of
            // right's fields are read.
            if (right == null) {
                return false;
            }
            else if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, left._unknownFields, right._unknownFields)) {
                return false;
            }
            else if (!string.Equals(left.Designation, right.Designation)) {
                return false;
            }
            else if (!string.Equals(left.Type, right.Type)) {
                return false;
            }
            else if (left.Size != right.Size) {
                return false;
            }
            else if (left.Speed != right.Speed) {
                return false;
            }
            else if (left.TotalWidth != right.TotalWidth) {
                return false;
            }
            else if (left.DataWidth != right.DataWidth) {
                return false;
            }
            else {
                return left.ModuleIndex == right.ModuleIndex;
            }
        }
        /// <summary>
        /// Folds the channel count, clock frequency, command rate, the four timing ints and the CAS
        /// latency, then the unknown fields. The two float fields go through F# generic hashing
        /// with comp, and the ints are added as they are.
        /// </summary>
        internal static int MemoryTimingInfoHash(System.Collections.IEqualityComparer comp, BraveBex.MemoryTimingInfo value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            num = -1640531527 + ((value.ChannelCountValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.ClockFrequencyValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((value.CommandRateValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.TrcValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.TrasValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.RasPrechargeValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + ((value.RasToCasDelayValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.CasLatencyValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value.UnknownFieldsValue) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Compares the unknown fields through comp and every other field with !=, in the reverse
        /// of the hash's order. ClockFrequencyValue and CasLatencyValue are floats, so != treats
        /// NaN as unequal to itself. No argument is null-checked.
        /// </summary>
        internal static bool MemoryTimingInfoEquals(BraveBex.MemoryTimingInfo left, BraveBex.MemoryTimingInfo right, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            if (!Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, left.UnknownFieldsValue, right.UnknownFieldsValue)) {
                return false;
            }
            else if (left.CasLatencyValue != right.CasLatencyValue) {
                return false;
            }
            else if (left.RasToCasDelayValue != right.RasToCasDelayValue) {
                return false;
            }
            else if (left.RasPrechargeValue != right.RasPrechargeValue) {
                return false;
            }
            else if (left.TrasValue != right.TrasValue) {
                return false;
            }
            else if (left.TrcValue != right.TrcValue) {
                return false;
            }
            else if (left.CommandRateValue != right.CommandRateValue) {
                return false;
            }
            else if (left.ClockFrequencyValue != right.ClockFrequencyValue) {
                return false;
            }
            else {
                return left.ChannelCountValue == right.ChannelCountValue;
            }
        }
        /// <summary>
        /// Folds Revision first, then seven float values through F# generic hashing with comp, then
        /// ProfileIndex, the profile type as an int, and the unknown fields last.
        /// </summary>
        internal static int MemoryProfileHash(System.Collections.IEqualityComparer comp, BraveBex.MemoryProfile value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            num = -1640531527 + ((value.Revision + ((num << 6) + (num >> 2))));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.Voltage) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.TrcCycles) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.TrasCycles) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.TrpCycles) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.TrcdCycles) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.CasLatencyCycles) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, value.VoltageValue) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((value.ProfileIndex + ((num << 6) + (num >> 2))));
            // The profile-type enum is folded as its underlying int value.
            num = -1640531527 + (((int)value.ProfileTypeValue + ((num << 6) + (num >> 2))));
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value.UnknownFieldsValue) + ((num << 6) + (num >> 2)));
            return num;
        }
        /// <summary>
        /// Uses GenericEqualityERIntrinsic without a comparer, so float fields compare with
        /// reflexive equality in which NaN equals NaN, unlike the != tests in SensorReplyEquals and
        /// MemoryTimingInfoEquals. The &amp;&amp; chain stops at the first false, and both profiles
        /// must be non-null.
        /// </summary>
        internal static bool MemoryProfileEquals(BraveBex.MemoryProfile left, BraveBex.MemoryProfile right, Microsoft.FSharp.Core.Unit unitVar) {
            // Every field of the record is compared, in declaration order.
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Google.Protobuf.UnknownFieldSet>(left._UnknownFields, right._UnknownFields)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::BraveBex.MemoryProfileModule.Types.ProfileType>(left.ProfileType, right.ProfileType)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.ProfileIndex, right.ProfileIndex)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.Frequency, right.Frequency)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.CasLatency, right.CasLatency)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.TRCD, right.TRCD)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.TRP, right.TRP)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.TRAS, right.TRAS)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.TRC, right.TRC)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<float>(left.Voltage, right.Voltage)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(left.Revision, right.Revision);
        }
        /// <summary>
        /// Folds the profile list first through F# generic hashing with comp, then MaxFrequency as
        /// an int, the part number, manufacturer and format strings with null as 0, then
        /// ModuleIndex, and the unknown fields last.
        /// </summary>
        internal static int SPDModuleInfoHash(System.Collections.IEqualityComparer comp, BraveBex.SPDModuleInfo value, Microsoft.FSharp.Core.Unit unitVar) {
            int num = 0;
            // The whole repeated profile list enters as one hash value, so a change to any profile
            // in it changes this first step and every step after it.
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.Collections.RepeatedField<BraveBex.MemoryProfile>>(comp, value.Profiles) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((value.MaxFrequency + ((num << 6) + (num >> 2))));
            int num2 = -1640531527;
            string s = value.PartNumber;
            int num3;
            if (s == null) {
                num3 = 0;
            }
            else {
                num3 = s.GetHashCode();
            }
            // Each of the three string blocks applies the null-as-0 rule, so a module with no part
            // number still hashes without throwing.
            num = num2 + (num3 + ((num << 6) + (num >> 2)));
            int num4 = -1640531527;
            string s_1 = value.Manufacturer;
            int num5;
            if (s_1 == null) {
                num5 = 0;
            }
            else {
                num5 = s_1.GetHashCode();
            }
            num = num4 + (num5 + ((num << 6) + (num >> 2)));
            int num6 = -1640531527;
            string s_2 = value.Format;
            int num7;
            if (s_2 == null) {
                num7 = 0;
            }
            else {
                num7 = s_2.GetHashCode();
            }
            num = num6 + (num7 + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((value.ModuleIndex + ((num << 6) + (num >> 2))));
            // The unknown fields are folded last, after ModuleIndex, so two modules that differ
            // only in unrecognised wire data usually get different hashes.
            num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Google.Protobuf.UnknownFieldSet>(comp, value.unknownFields_) + ((num << 6) + (num >> 2)));
            return num;
        }
    }
}
