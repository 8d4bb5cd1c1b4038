/*
 * Structural equality checks and hash codes for power transitions and their contributors,
 * power-transition source statuses, operation records, operation attributions and collector
 * statuses. Each equality check walks a fixed list of field comparisons and returns false at the
 * first pair that differs. For the larger types, that list is split across two or three methods:
 * the outer method checks one group of fields and then hands the rest to the next method. Each
 * hash folds fields one at a time into a running int with the same shift-and-add step, and each
 * ends with the message's unknown-field set. The methods share no state, and none reads its unit
 * argument.
 */
using BraveBex;
using System;
using System.Collections;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        /// <summary>
        /// Compares two contributors one field at a time and stops at the first difference. The six
        /// string fields use ordinal String.Equals, where two nulls match and null never matches a
        /// non-null string. The two optional durations go through the comparer. That is the only
        /// place the comparer is used, so a custom comparer cannot change how the strings compare.
        /// Both contributors are read without a null check, so neither may be null.
        /// </summary>
        internal static bool ContributorEquals(PowerTransitionContributor first, PowerTransitionContributor second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            // The nested ifs assign result exactly once on every path. Each else branch turns the
            // first mismatch it meets into false, and the single return below reports it.
            bool result;
            if (String.Equals(first.RawVersion, second.RawVersion))
            {
                if (String.Equals(first.RawPublisher, second.RawPublisher))
                {
                    if (String.Equals(first.RawLocalPath, second.RawLocalPath))
                    {
                        if (String.Equals(first.RawPhaseKey, second.RawPhaseKey))
                        {
                            if (String.Equals(first.RawEvidenceId, second.RawEvidenceId))
                            {
                                if (String.Equals(first.RawQuality, second.RawQuality))
                                {
                                    // ValueOption equality works like this: two ValueNone values
                                    // match, and ValueNone never matches a ValueSome. Two
                                    // ValueSome values match when the comparer finds their longs
                                    // equal. So ValueSome 120 against ValueSome 120 is true, while
                                    // ValueSome 0 against ValueNone is false.
                                    Microsoft.FSharp.Core.FSharpValueOption<long> firstValue = first.RawDurationMs;
                                    Microsoft.FSharp.Core.FSharpValueOption<long> secondValue = second.RawDurationMs;
                                    if (firstValue.Equals(secondValue, comparer))
                                    {
                                        // The duration locals are reused for the degradation pair.
                                        // Its comparison is the whole result at this point,
                                        // because every earlier field has already matched.
                                        firstValue = first.RawDegradationMs;
                                        secondValue = second.RawDegradationMs;
                                        result = firstValue.Equals(secondValue, comparer);
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            // True only when all eight fields matched. Any single difference, even a null against
            // an empty string in one text field, gives false.
            return result;
        }

        /// <summary>
        /// Builds a transition's hash from the same 32 properties that PowerTransitionTextEqual
        /// compares, folded in exactly the reverse of that method's order. Each field's hash comes
        /// from the comparer-aware F# generic hash. The transition must be non-null, since its
        /// properties are read directly.
        /// </summary>
        internal static int GetPowerTransitionHash(IEqualityComparer comparer, PowerTransition transition, Microsoft.FSharp.Core.Unit unit)
        {
            // F# structural hash: the fields are folded last to first, the unknown-field set last.
            int num = 0;
            // With num still 0, both shifts add nothing here. The first result is just the
            // constant plus the hash of the optional CleanTransition flag.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<bool>>(comparer, transition.CleanTransition) + ((num << 6) + (num >> 2)));
            // From here on, each step mixes in the running value before adding the next field's
            // hash. For example, with num = 4, (4 << 6) + (4 >> 2) is 256 + 1 = 257, so a field
            // hashing to 10 gives -1640531527 + 267 = -1640531260. Because earlier values are
            // shifted, swapping two field values usually changes the hash. For a negative num, >>
            // sign-extends.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, transition.InactiveDurationMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, transition.SettleDurationMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, transition.TimeToUsableMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, transition.SourceDurationMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, transition.EndedAtUnixMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, transition.StartedAtUnixMs) + ((num << 6) + (num >> 2)));
            // Repeated fields are hashed as whole collections through the generic hash, so their
            // contents feed into the value; a change inside a phase, contributor or warning list
            // can change the hash.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(comparer, transition.Warnings) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.PowerTransitionContributor>>(comparer, transition.Contributors) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.PowerTransitionPhase>>(comparer, transition.Phases) + ((num << 6) + (num >> 2)));
            // DetailRank is an int, and its own value serves as its hash.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int>(comparer, transition.DetailRank) + ((num << 6) + (num >> 2)));
            // The string fields from here to SourceIdentity also go through the comparer-aware
            // generic hash, so the comparer in use decides their contribution, a null one
            // included.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.SourceActivityId) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.SourceRecordId) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.SourceEventId) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.SourceChannel) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.SourceProvider) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.SourcePlatform) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.Completeness) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.Quality) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.OsBuild) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.UpdateContext) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.PowerSource) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.WakeSource) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.HeadlineMetric) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.Reason) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.Mode) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.ToState) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.FromState) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.Action) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.CycleIdentity) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, transition.SourceIdentity) + ((num << 6) + (num >> 2)));
            // The unknown-field set is folded last, so two transitions that differ only in fields
            // the message does not recognise can still hash differently. PowerTransitionTextEqual
            // compares that set first.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, transition._UnknownFields) + ((num << 6) + (num >> 2)));
            // The running value is returned without a final mixing step, so any int, including a
            // negative one, is a possible result.
            return num;
        }

        /// <summary>
        /// The last stage of the PowerTransitionFieldsEqual check. It compares the six optional
        /// long timings and then the optional CleanTransition flag through the comparer, and
        /// returns false at the first pair that differs. It reads InactiveDurationMsRaw, while
        /// GetPowerTransitionHash and PowerTransitionTextEqual read InactiveDurationMs.
        /// </summary>
        internal static bool PowerTransitionValuesEqual(PowerTransition first, PowerTransition second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            Microsoft.FSharp.Core.FSharpValueOption<long> firstValue = first.StartedAtUnixMs;
            Microsoft.FSharp.Core.FSharpValueOption<long> secondValue = second.StartedAtUnixMs;
            bool result;
            // Presence is compared along with the value. ValueSome 1000 against ValueNone is
            // false, and two ValueNone start times match.
            if (firstValue.Equals(secondValue, comparer))
            {
                firstValue = first.EndedAtUnixMs;
                secondValue = second.EndedAtUnixMs;
                if (firstValue.Equals(secondValue, comparer))
                {
                    firstValue = first.SourceDurationMs;
                    secondValue = second.SourceDurationMs;
                    if (firstValue.Equals(secondValue, comparer))
                    {
                        firstValue = first.TimeToUsableMs;
                        secondValue = second.TimeToUsableMs;
                        if (firstValue.Equals(secondValue, comparer))
                        {
                            firstValue = first.SettleDurationMs;
                            secondValue = second.SettleDurationMs;
                            if (firstValue.Equals(secondValue, comparer))
                            {
                                // The same two locals are reused for each timing pair in turn, so
                                // their values always belong to the pair being compared.
                                firstValue = first.InactiveDurationMsRaw;
                                secondValue = second.InactiveDurationMsRaw;
                                if (firstValue.Equals(secondValue, comparer))
                                {
                                    // The flag has three distinct states, ValueNone, ValueSome
                                    // true and ValueSome false, and only two identical states
                                    // match.
                                    Microsoft.FSharp.Core.FSharpValueOption<bool> firstFlag = first.CleanTransition;
                                    Microsoft.FSharp.Core.FSharpValueOption<bool> secondFlag = second.CleanTransition;
                                    result = firstFlag.Equals(secondFlag, comparer);
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            // Reaching true means all seven optional values matched in both presence and payload.
            return result;
        }

        /// <summary>
        /// Compares four source identifiers by ordinal String.Equals, then DetailRankRaw, then the
        /// phase, contributor and warning collections through the comparer. Only when all of those
        /// match does it call PowerTransitionValuesEqual for the timing fields. The timing
        /// comparisons never run after an earlier mismatch. Both transitions are read without a
        /// null check.
        /// </summary>
        internal static bool PowerTransitionFieldsEqual(PowerTransition first, PowerTransition second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            bool result;
            if (String.Equals(first.SourceChannel, second.SourceChannel))
            {
                if (String.Equals(first.SourceEventId, second.SourceEventId))
                {
                    if (String.Equals(first.SourceRecordId, second.SourceRecordId))
                    {
                        if (String.Equals(first.SourceActivityId, second.SourceActivityId))
                        {
                            // DetailRankRaw is compared with plain ==, so the comparer plays no
                            // part in this field.
                            if (first.DetailRankRaw == second.DetailRankRaw)
                            {
                                // Collections go through F# generic equality with the comparer.
                                // Two null collections count as equal, and a null against a
                                // non-null collection counts as different.
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, first.PhasesRaw, second.PhasesRaw))
                                {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, first.ContributorsRaw, second.ContributorsRaw))
                                    {
                                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, first.WarningsRaw, second.WarningsRaw))
                                        {
                                            // Only reached once every identifier and collection
                                            // has matched, so the timing comparison alone decides
                                            // the result. The null passed for unit is never read.
                                            result = PowerTransitionValuesEqual(first, second, comparer, null);
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            // False here can come from any of the eight checks above or from any field inside
            // PowerTransitionValuesEqual.
            return result;
        }

        /// <summary>
        /// The full comparison of two transitions. Its fields are joined with &amp;&amp;, so
        /// evaluation stops at the first one that differs. Every field, strings included, goes
        /// through F# generic equality with the comparer. For strings that comparison is ordinal
        /// and handles null, like String.Equals. The field order is the exact reverse of the fold
        /// in GetPowerTransitionHash; keeping the two lists matched means transitions that compare
        /// equal here also produce the same hash there.
        /// </summary>
        internal static bool PowerTransitionTextEqual(PowerTransition first, PowerTransition second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            // Every field of the record is compared, in declaration order.
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, first._UnknownFields, second._UnknownFields)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.SourceIdentity, second.SourceIdentity)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.CycleIdentity, second.CycleIdentity)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.Action, second.Action)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.FromState, second.FromState)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.ToState, second.ToState)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.Mode, second.Mode)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.Reason, second.Reason)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.HeadlineMetric, second.HeadlineMetric)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.WakeSource, second.WakeSource)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.PowerSource, second.PowerSource)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.UpdateContext, second.UpdateContext)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.OsBuild, second.OsBuild)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.Quality, second.Quality)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.Completeness, second.Completeness)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.SourcePlatform, second.SourcePlatform)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.SourceProvider, second.SourceProvider)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.SourceChannel, second.SourceChannel)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.SourceEventId, second.SourceEventId)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.SourceRecordId, second.SourceRecordId)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comparer, first.SourceActivityId, second.SourceActivityId)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int>(comparer, first.DetailRank, second.DetailRank)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.PowerTransitionPhase>>(comparer, first.Phases, second.Phases)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<global::BraveBex.PowerTransitionContributor>>(comparer, first.Contributors, second.Contributors)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Google.Protobuf.Collections.RepeatedField<string>>(comparer, first.Warnings, second.Warnings)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, first.StartedAtUnixMs, second.StartedAtUnixMs)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, first.EndedAtUnixMs, second.EndedAtUnixMs)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, first.SourceDurationMs, second.SourceDurationMs)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, first.TimeToUsableMs, second.TimeToUsableMs)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, first.SettleDurationMs, second.SettleDurationMs)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<long>>(comparer, first.InactiveDurationMs, second.InactiveDurationMs)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<bool>>(comparer, first.CleanTransition, second.CleanTransition);
        }

        /// <summary>
        /// The entry check for two transitions. It returns false when second is null. Otherwise it
        /// compares the unknown-field sets and seven identifying strings: source and cycle
        /// identity, action, from and to state, mode and reason. Only if all of those match does it
        /// call PowerTransitionTextEqual, which compares the whole record, so true requires both
        /// stages to pass. The first argument is read without a check and must be non-null.
        /// </summary>
        internal static bool IsSamePowerTransition(PowerTransition first, PowerTransition second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            bool result;
            // Only second is null-checked. A null second gives false rather than an exception.
            if (second != null)
            {
                // Unknown-field sets compare through F# generic equality with the comparer. Two
                // null sets count as equal, and null against a non-null set counts as different.
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, first.RawUnknownFields, second.RawUnknownFields))
                {
                    // The identifying strings use ordinal, case-sensitive String.Equals. For
                    // example, a cycle identity "A1" does not match "a1".
                    if (String.Equals(first.SourceIdentityRaw, second.SourceIdentityRaw))
                    {
                        if (String.Equals(first.CycleIdentityRaw, second.CycleIdentityRaw))
                        {
                            if (String.Equals(first.ActionRaw, second.ActionRaw))
                            {
                                if (String.Equals(first.FromStateRaw, second.FromStateRaw))
                                {
                                    if (String.Equals(first.ToStateRaw, second.ToStateRaw))
                                    {
                                        if (String.Equals(first.Mode, second.Mode))
                                        {
                                            if (String.Equals(first.ReasonRaw, second.ReasonRaw))
                                            {
                                                // Every early check has passed, so the full
                                                // comparison now decides the result. The null
                                                // argument fills the unit slot.
                                                result = PowerTransitionTextEqual(first, second, comparer, null);
                                            }
                                            else
                                            {
                                                result = false;
                                            }
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            // False covers both a null second and the first mismatch in either stage.
            return result;
        }

        /// <summary>
        /// Hashes a source status by folding, in order, the warnings collection, the HasMoreValue
        /// flag, NextCursor, Status, Source and the unknown fields, using the same shift-and-add
        /// step as the other hashes. The comparer is used only for the warnings and the unknown
        /// fields. The three strings are hashed with string.GetHashCode, so a case-insensitive
        /// comparer, for example, does not change how they contribute. The status must be non-null.
        /// </summary>
        internal static int GetSourceStatusHash(IEqualityComparer comparer, PowerTransitionSourceStatus status, Microsoft.FSharp.Core.Unit unit)
        {
            int hash = 0;
            // The fold starts from 0, so this first step is just the constant plus the
            // comparer-aware hash of the warnings collection.
            hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, status._repeated_Warnings) + ((hash << 6) + (hash >> 2)));
            // HasMoreValue contributes 1 when true and 0 when false. For example, with hash = 8
            // beforehand, (8 << 6) + (8 >> 2) = 512 + 2 = 514, so true gives -1640531527 + 515 and
            // false gives -1640531527 + 514.
            hash = -1640531527 + ((status.HasMoreValue ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            int errorTextSeed = -1640531527;
            // This step folds in NextCursor. The seed is the same constant used in every other
            // step.
            string text = status.NextCursor;
            int errorTextHash;
            // A null string contributes 0 instead of throwing. So a null NextCursor and a string
            // whose hash happens to be 0 add the same amount.
            if (text != null)
            {
                // string.GetHashCode is not guaranteed to give the same value across processes, so
                // this hash is only comparable within one run.
                errorTextHash = text.GetHashCode();
            }
            else
            {
                errorTextHash = 0;
            }
            hash = errorTextSeed + (errorTextHash + ((hash << 6) + (hash >> 2)));
            int stateSeed = -1640531527;
            // The text local is reused, first for Status and then for Source, and each is
            // null-checked the same way as NextCursor.
            text = status.Status;
            int stateHash;
            if (text != null)
            {
                stateHash = text.GetHashCode();
            }
            else
            {
                stateHash = 0;
            }
            hash = stateSeed + (stateHash + ((hash << 6) + (hash >> 2)));
            int sourceNameSeed = -1640531527;
            text = status.Source;
            int sourceNameHash;
            if (text != null)
            {
                sourceNameHash = text.GetHashCode();
            }
            else
            {
                sourceNameHash = 0;
            }
            hash = sourceNameSeed + (sourceNameHash + ((hash << 6) + (hash >> 2)));
            // The unknown fields go last, through the comparer-aware generic hash.
            hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, status._unknownFields) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Hashes an operation record by folding 30 values in a fixed order, from SubjectBytesValue
        /// first to Id and then the unknown fields. Optional values use ValueOption.GetHashCode
        /// with the comparer. Strings use string.GetHashCode, with 0 for null. ParserVersionValue
        /// and RecordRevision enter as their int casts. DurationMsValue and the unknown fields go
        /// through the F# generic hash. The record must be non-null.
        /// </summary>
        internal static int GetOperationRecordHash(IEqualityComparer comparer, OperationRecord record, Microsoft.FSharp.Core.Unit unit)
        {
            int result = 0;
            int subjectBytesSeed = -1640531527;
            // Each optional value is hashed through the comparer, so two options the comparer
            // treats as equal make the same contribution.
            Microsoft.FSharp.Core.FSharpValueOption<ulong> bytesOption = record.SubjectBytesValue;
            result = subjectBytesSeed + (bytesOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int creationTimeSeed = -1640531527;
            Microsoft.FSharp.Core.FSharpValueOption<string> creationTimeOption = record.SubjectCreationTimeFileTimeValue;
            result = creationTimeSeed + (creationTimeOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int processIdSeed = -1640531527;
            Microsoft.FSharp.Core.FSharpValueOption<int> processIdOption = record.SubjectProcessIdValue;
            result = processIdSeed + (processIdOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int captureWindowSeed = -1640531527;
            // One double-option local is reused for each millisecond measure from
            // CaptureWindowMsValue through ModulesLoadedMs. Each read overwrites it before it is
            // hashed.
            Microsoft.FSharp.Core.FSharpValueOption<double> msOption = record.CaptureWindowMsValue;
            result = captureWindowSeed + (msOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int subjectCpuSeed = -1640531527;
            msOption = record.SubjectCpuMsValue;
            result = subjectCpuSeed + (msOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int subjectWallSeed = -1640531527;
            msOption = record.ProcessExitMs;
            result = subjectWallSeed + (msOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int diskQuiesceSeed = -1640531527;
            msOption = record.FirstPresentMs;
            result = diskQuiesceSeed + (msOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int cpuQuiesceSeed = -1640531527;
            msOption = record.CpuQuiesceMsValue;
            result = cpuQuiesceSeed + (msOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int firstForegroundSeed = -1640531527;
            msOption = record.FirstForegroundMsValue;
            result = firstForegroundSeed + (msOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int firstResponseSeed = -1640531527;
            msOption = record.ModulesLoadedMs;
            result = firstResponseSeed + (msOption.GetHashCode(comparer) + ((result << 6) + (result >> 2)));
            int terminalMilestoneSeed = -1640531527;
            // The strings from here on use string.GetHashCode rather than the comparer, and each
            // null contributes 0.
            string text = record.TerminalMilestoneValue;
            int terminalMilestoneHash;
            if (text != null)
            {
                terminalMilestoneHash = text.GetHashCode();
            }
            else
            {
                terminalMilestoneHash = 0;
            }
            result = terminalMilestoneSeed + (terminalMilestoneHash + ((result << 6) + (result >> 2)));
            int retentionReasonSeed = -1640531527;
            text = record.RetentionReasonValue;
            int retentionReasonHash;
            if (text != null)
            {
                retentionReasonHash = text.GetHashCode();
            }
            else
            {
                retentionReasonHash = 0;
            }
            result = retentionReasonSeed + (retentionReasonHash + ((result << 6) + (result >> 2)));
            int completenessSeed = -1640531527;
            text = record.CompletenessValue;
            int completenessHash;
            if (text != null)
            {
                completenessHash = text.GetHashCode();
            }
            else
            {
                completenessHash = 0;
            }
            result = completenessSeed + (completenessHash + ((result << 6) + (result >> 2)));
            int outcomeSeed = -1640531527;
            text = record.Quality;
            int outcomeHash;
            if (text != null)
            {
                outcomeHash = text.GetHashCode();
            }
            else
            {
                outcomeHash = 0;
            }
            result = outcomeSeed + (outcomeHash + ((result << 6) + (result >> 2)));
            // The cast value itself is the field's hash. For example, a parser version of 3 adds 3
            // to the shifted running value and the constant.
            result = -1640531527 + ((int)record.ParserVersionValue + ((result << 6) + (result >> 2)));
            int sourceProviderSeed = -1640531527;
            text = record.SourceProviderValue;
            int sourceProviderHash;
            if (text != null)
            {
                sourceProviderHash = text.GetHashCode();
            }
            else
            {
                sourceProviderHash = 0;
            }
            result = sourceProviderSeed + (sourceProviderHash + ((result << 6) + (result >> 2)));
            int milestonesSeed = -1640531527;
            text = record.MilestonesJsonValue;
            int milestonesHash;
            if (text != null)
            {
                milestonesHash = text.GetHashCode();
            }
            else
            {
                milestonesHash = 0;
            }
            result = milestonesSeed + (milestonesHash + ((result << 6) + (result >> 2)));
            // DurationMsValue is hashed through the comparer-aware generic hash, not with a cast
            // like the parser version.
            result = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, record.DurationMsValue) + ((result << 6) + (result >> 2)));
            int artifactPathSeed = -1640531527;
            text = record.ArtifactPathValue;
            int artifactPathHash;
            if (text != null)
            {
                artifactPathHash = text.GetHashCode();
            }
            else
            {
                artifactPathHash = 0;
            }
            result = artifactPathSeed + (artifactPathHash + ((result << 6) + (result >> 2)));
            int subjectHashSeed = -1640531527;
            text = record.ArtifactExt;
            int subjectHashHash;
            if (text != null)
            {
                subjectHashHash = text.GetHashCode();
            }
            else
            {
                subjectHashHash = 0;
            }
            result = subjectHashSeed + (subjectHashHash + ((result << 6) + (result >> 2)));
            int subjectPathSeed = -1640531527;
            text = record.SubjectPathValue;
            int subjectPathHash;
            if (text != null)
            {
                subjectPathHash = text.GetHashCode();
            }
            else
            {
                subjectPathHash = 0;
            }
            result = subjectPathSeed + (subjectPathHash + ((result << 6) + (result >> 2)));
            int subjectVersionSeed = -1640531527;
            text = record.SubjectVersionValue;
            int subjectVersionHash;
            if (text != null)
            {
                subjectVersionHash = text.GetHashCode();
            }
            else
            {
                subjectVersionHash = 0;
            }
            result = subjectVersionSeed + (subjectVersionHash + ((result << 6) + (result >> 2)));
            int subjectPublisherSeed = -1640531527;
            text = record.SubjectPublisherValue;
            int subjectPublisherHash;
            if (text != null)
            {
                subjectPublisherHash = text.GetHashCode();
            }
            else
            {
                subjectPublisherHash = 0;
            }
            result = subjectPublisherSeed + (subjectPublisherHash + ((result << 6) + (result >> 2)));
            int subjectNameSeed = -1640531527;
            text = record.SubjectNameValue;
            int subjectNameHash;
            if (text != null)
            {
                subjectNameHash = text.GetHashCode();
            }
            else
            {
                subjectNameHash = 0;
            }
            result = subjectNameSeed + (subjectNameHash + ((result << 6) + (result >> 2)));
            int endedAtSeed = -1640531527;
            text = record.SubjectKind;
            int endedAtHash;
            if (text != null)
            {
                endedAtHash = text.GetHashCode();
            }
            else
            {
                endedAtHash = 0;
            }
            result = endedAtSeed + (endedAtHash + ((result << 6) + (result >> 2)));
            int startedAtSeed = -1640531527;
            text = record.AnchorType;
            int startedAtHash;
            if (text != null)
            {
                startedAtHash = text.GetHashCode();
            }
            else
            {
                startedAtHash = 0;
            }
            result = startedAtSeed + (startedAtHash + ((result << 6) + (result >> 2)));
            int operationNameSeed = -1640531527;
            text = record.OccurredAt;
            int operationNameHash;
            if (text != null)
            {
                operationNameHash = text.GetHashCode();
            }
            else
            {
                operationNameHash = 0;
            }
            result = operationNameSeed + (operationNameHash + ((result << 6) + (result >> 2)));
            // RecordRevision enters as its int cast, and that value is used directly as its hash.
            result = -1640531527 + ((int)record.RecordRevision + ((result << 6) + (result >> 2)));
            int recordIdSeed = -1640531527;
            text = record.Id;
            int recordIdHash;
            if (text != null)
            {
                recordIdHash = text.GetHashCode();
            }
            else
            {
                recordIdHash = 0;
            }
            result = recordIdSeed + (recordIdHash + ((result << 6) + (result >> 2)));
            // Unknown fields are folded in last, after Id, through the comparer.
            result = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, record.UnknownFieldsValue) + ((result << 6) + (result >> 2)));
            return result;
        }

        /// <summary>
        /// The last stage of the operation-record check, after IsSameOperationRecord and
        /// OperationRecordTimingEqual. It compares the optional FirstPresentMs, ProcessExitMs,
        /// SubjectCpuMsValue and CaptureWindowMsValue, then the optional process id, creation time
        /// and byte count. Each pair uses the ValueOption's Equals with the comparer, and the first
        /// pair that differs gives false.
        /// </summary>
        internal static bool OperationRecordMetricsEqual(OperationRecord first, OperationRecord second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            Microsoft.FSharp.Core.FSharpValueOption<double> firstValue = first.FirstPresentMs;
            Microsoft.FSharp.Core.FSharpValueOption<double> secondValue = second.FirstPresentMs;
            bool result;
            // Presence counts: ValueNone matches only ValueNone, so a missing FirstPresentMs never
            // equals ValueSome 0.0. When both values are present, the comparer decides whether the
            // doubles match.
            if (firstValue.Equals(secondValue, comparer))
            {
                firstValue = first.ProcessExitMs;
                secondValue = second.ProcessExitMs;
                if (firstValue.Equals(secondValue, comparer))
                {
                    firstValue = first.SubjectCpuMsValue;
                    secondValue = second.SubjectCpuMsValue;
                    if (firstValue.Equals(secondValue, comparer))
                    {
                        firstValue = first.CaptureWindowMsValue;
                        secondValue = second.CaptureWindowMsValue;
                        if (firstValue.Equals(secondValue, comparer))
                        {
                            // The process id gets its own int-option locals, because the double
                            // locals above cannot hold it.
                            Microsoft.FSharp.Core.FSharpValueOption<int> firstProcessId = first.SubjectProcessIdValue;
                            Microsoft.FSharp.Core.FSharpValueOption<int> secondProcessId = second.SubjectProcessIdValue;
                            if (firstProcessId.Equals(secondProcessId, comparer))
                            {
                                // The creation time is an optional string compared through the
                                // comparer, not with String.Equals as the plain string fields are.
                                Microsoft.FSharp.Core.FSharpValueOption<string> firstCreationTime = first.SubjectCreationTimeFileTimeValue;
                                Microsoft.FSharp.Core.FSharpValueOption<string> secondCreationTime = second.SubjectCreationTimeFileTimeValue;
                                if (firstCreationTime.Equals(secondCreationTime, comparer))
                                {
                                    Microsoft.FSharp.Core.FSharpValueOption<ulong> firstBytes = first.SubjectBytesValue;
                                    Microsoft.FSharp.Core.FSharpValueOption<ulong> secondBytes = second.SubjectBytesValue;
                                    result = firstBytes.Equals(secondBytes, comparer);
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            // True means all seven optional values matched. Combined with the two stages before
            // it, that covers every field the operation-record check compares.
            return result;
        }

        /// <summary>
        /// The middle stage of the operation-record check. It compares Quality, CompletenessValue,
        /// RetentionReasonValue and TerminalMilestoneValue by ordinal String.Equals, then the
        /// optional ModulesLoadedMs, FirstForegroundMsValue and CpuQuiesceMsValue through the
        /// comparer. Only after all of those match does it call OperationRecordMetricsEqual.
        /// </summary>
        internal static bool OperationRecordTimingEqual(OperationRecord first, OperationRecord second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            bool result;
            // A null and an empty Quality are different under String.Equals, so records must agree
            // on which of the two they hold.
            if (String.Equals(first.Quality, second.Quality))
            {
                if (String.Equals(first.CompletenessValue, second.CompletenessValue))
                {
                    if (String.Equals(first.RetentionReasonValue, second.RetentionReasonValue))
                    {
                        if (String.Equals(first.TerminalMilestoneValue, second.TerminalMilestoneValue))
                        {
                            // The three optional milestone times share one pair of double-option
                            // locals, each reassigned before its comparison.
                            Microsoft.FSharp.Core.FSharpValueOption<double> firstValue = first.ModulesLoadedMs;
                            Microsoft.FSharp.Core.FSharpValueOption<double> secondValue = second.ModulesLoadedMs;
                            if (firstValue.Equals(secondValue, comparer))
                            {
                                firstValue = first.FirstForegroundMsValue;
                                secondValue = second.FirstForegroundMsValue;
                                if (firstValue.Equals(secondValue, comparer))
                                {
                                    firstValue = first.CpuQuiesceMsValue;
                                    secondValue = second.CpuQuiesceMsValue;
                                    if (firstValue.Equals(secondValue, comparer))
                                    {
                                        // Reached only when all seven fields above match, so the
                                        // result now depends on the metric fields alone.
                                        result = OperationRecordMetricsEqual(first, second, comparer, null);
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The entry point of the operation-record check. It compares the subject publisher,
        /// version and path, the artifact extension and path, DurationMsValue, MilestonesJsonValue,
        /// SourceProviderValue and ParserVersionValue, then passes to OperationRecordTimingEqual.
        /// This stage never uses the comparer itself; it only passes it on. Neither record is
        /// null-checked, so both must be non-null.
        /// </summary>
        internal static bool IsSameOperationRecord(OperationRecord first, OperationRecord second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            bool result;
            if (String.Equals(first.SubjectPublisherValue, second.SubjectPublisherValue))
            {
                if (String.Equals(first.SubjectVersionValue, second.SubjectVersionValue))
                {
                    if (String.Equals(first.SubjectPathValue, second.SubjectPathValue))
                    {
                        if (String.Equals(first.ArtifactExt, second.ArtifactExt))
                        {
                            if (String.Equals(first.ArtifactPathValue, second.ArtifactPathValue))
                            {
                                // DurationMsValue is compared with == on its value, so the
                                // comparer has no say in this field.
                                if (first.DurationMsValue == second.DurationMsValue)
                                {
                                    // Milestone JSON is compared as raw text. Two documents with
                                    // the same content but different spacing or key order count as
                                    // different.
                                    if (String.Equals(first.MilestonesJsonValue, second.MilestonesJsonValue))
                                    {
                                        if (String.Equals(first.SourceProviderValue, second.SourceProviderValue))
                                        {
                                            // ParserVersionValue must match exactly, so two
                                            // records from different parser versions are never the
                                            // same, even when all their data agrees.
                                            if (first.ParserVersionValue == second.ParserVersionValue)
                                            {
                                                // Every field at this stage has matched, so the next
                                                // two stages decide the result.
                                                result = OperationRecordTimingEqual(first, second, comparer, null);
                                            }
                                            else
                                            {
                                                result = false;
                                            }
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Hashes an attribution by folding 21 values, each through the comparer-aware F# generic
        /// hash. It starts with the four optional attributed values and moves through Quality,
        /// PhaseKey, the counters, CpuMs, the descriptive strings, RecordRevision, OperationId and
        /// Id, ending with the unknown fields. The attribution must be non-null.
        /// </summary>
        internal static int GetOperationAttributionHash(IEqualityComparer comparer, OperationAttribution attribution, Microsoft.FSharp.Core.Unit unit)
        {
            // F# structural hash: the fields are folded last to first, the unknown-field set last.
            int num = 0;
            // The fold starts from 0, so this first step is the constant plus the hash of the
            // optional creation time.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<string>>(comparer, attribution.AttributedCreationTimeFileTime) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<int>>(comparer, attribution.AttributedProcessId) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<double>>(comparer, attribution.AttributedWaitWithinDurationMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpValueOption<double>>(comparer, attribution.AttributedWaitMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.Quality) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.PhaseKey) + ((num << 6) + (num >> 2)));
            // The uint counters are hashed by value through the generic hash, not by cast; their
            // full value takes part.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<uint>(comparer, attribution.ArtifactTouchCount) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<uint>(comparer, attribution.SpawnCount) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<uint>(comparer, attribution.NetEventCount) + ((num << 6) + (num >> 2)));
            // For IoBytes, a ulong, the generic hash uses both halves of the 64-bit value, so byte
            // counts that differ only above 32 bits can still hash differently.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ulong>(comparer, attribution.IoBytes) + ((num << 6) + (num >> 2)));
            // CpuMs is a double, hashed through the generic hash with the comparer.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, attribution.CpuMs) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.EvidenceClass) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.AttributedPublisher) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.AttributedName) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.AttributedKind) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.AnchorType) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.OccurredAt) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<uint>(comparer, attribution.RecordRevision) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.OperationId) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comparer, attribution.Id) + ((num << 6) + (num >> 2)));
            // Unknown fields go last, as in the other hashes in this class.
            num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Google.Protobuf.UnknownFieldSet>(comparer, attribution._UnknownFields) + ((num << 6) + (num >> 2)));
            return num;
        }

        /// <summary>
        /// The second stage of the attribution check. It compares AttributedNameValue with ==,
        /// AttributedPublisherValue and EvidenceClassValue with String.Equals, and then the
        /// optional wait times, process id and creation time through the comparer. The first pair
        /// that differs gives false.
        /// </summary>
        internal static bool OperationAttributionMetricsEqual(OperationAttribution first, OperationAttribution second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            bool result;
            // AttributedNameValue uses ==, so the comparer plays no part in it.
            if (first.AttributedNameValue == second.AttributedNameValue)
            {
                if (String.Equals(first.AttributedPublisherValue, second.AttributedPublisherValue))
                {
                    if (String.Equals(first.EvidenceClassValue, second.EvidenceClassValue))
                    {
                        // The two optional wait times share one pair of double-option locals. Each
                        // must match in presence as well as value, so ValueNone against ValueSome
                        // 0.0 gives false.
                        Microsoft.FSharp.Core.FSharpValueOption<double> firstValue = first.AttributedWaitMsValue;
                        Microsoft.FSharp.Core.FSharpValueOption<double> secondValue = second.AttributedWaitMsValue;
                        if (firstValue.Equals(secondValue, comparer))
                        {
                            firstValue = first.AttributedWaitWithinDurationMsValue;
                            secondValue = second.AttributedWaitWithinDurationMsValue;
                            if (firstValue.Equals(secondValue, comparer))
                            {
                                // Process id and creation time are compared last, each as an
                                // option, through the comparer.
                                Microsoft.FSharp.Core.FSharpValueOption<int> firstProcessId = first.AttributedProcessIdValue;
                                Microsoft.FSharp.Core.FSharpValueOption<int> secondProcessId = second.AttributedProcessIdValue;
                                if (firstProcessId.Equals(secondProcessId, comparer))
                                {
                                    Microsoft.FSharp.Core.FSharpValueOption<string> firstCreationTime = first.AttributedCreationTimeFileTimeValue;
                                    Microsoft.FSharp.Core.FSharpValueOption<string> secondCreationTime = second.AttributedCreationTimeFileTimeValue;
                                    result = firstCreationTime.Equals(secondCreationTime, comparer);
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            // True only when all seven checks in this stage passed.
            return result;
        }

        /// <summary>
        /// The entry check for two attributions. It compares the attributed publisher, kind and
        /// name and the evidence class by ordinal String.Equals, then CpuMs, IoBytes, NetEventCount
        /// and SpawnCount with ==, and finally passes to OperationAttributionMetricsEqual. The
        /// comparer is only passed down. Both attributions are read without a null check.
        /// </summary>
        internal static bool IsSameOperationAttribution(OperationAttribution first, OperationAttribution second, IEqualityComparer comparer, Microsoft.FSharp.Core.Unit unit)
        {
            bool result;
            if (String.Equals(first.AttributedPublisher, second.AttributedPublisher))
            {
                if (String.Equals(first.AttributedKind, second.AttributedKind))
                {
                    if (String.Equals(first.AttributedName, second.AttributedName))
                    {
                        if (String.Equals(first.AttributedPublisher, second.AttributedPublisher))
                        {
                            if (String.Equals(first.EvidenceClass, second.EvidenceClass))
                            {
                                // CpuMs is a double compared with ==. Under that operator NaN
                                // equals nothing, not even itself, so an attribution whose CpuMs
                                // is NaN never passes this check.
                                if (first.CpuMs == second.CpuMs)
                                {
                                    // IoBytes and the two counts are compared exactly. For
                                    // example, 4096 bytes against 4097 gives false.
                                    if (first.IoBytes == second.IoBytes)
                                    {
                                        if (first.NetEventCount == second.NetEventCount)
                                        {
                                            if (first.SpawnCount == second.SpawnCount)
                                            {
                                                // All nine checks above passed, so the metrics stage
                                                // decides the result.
                                                result = OperationAttributionMetricsEqual(first, second, comparer, null);
                                            }
                                            else
                                            {
                                                result = false;
                                            }
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Compares two collector statuses field by field without a comparer. Counters and
        /// millisecond values use ==, and the time and error texts use ordinal String.Equals.
        /// LastAttemptTime is compared last, and its result is returned once every earlier field
        /// has matched. Both statuses are read without a null check.
        /// </summary>
        internal static bool IsSameCollectorStatus(BraveBex.CollectorStatus first, BraveBex.CollectorStatus second, Microsoft.FSharp.Core.Unit unit)
        {
            bool result;
            // The counters come first. For example, SuccessCount 10 against 11 gives false before
            // any text is compared.
            if (first.SuccessCount == second.SuccessCount)
            {
                if (first.ConsecutiveFailureCount == second.ConsecutiveFailureCount)
                {
                    if (first.ActiveWorkMs == second.ActiveWorkMs)
                    {
                        if (first.ScheduleDelayMs == second.ScheduleDelayMs)
                        {
                            if (first.SkippedTickCount == second.SkippedTickCount)
                            {
                                // The time is compared with String.Equals, so the same moment
                                // written two different ways counts as different.
                                if (String.Equals(first.LastSuccessTime, second.LastSuccessTime))
                                {
                                    // Any change in the error text, even in wording alone, makes
                                    // the statuses differ. A null error text matches only another
                                    // null.
                                    if (String.Equals(first.LastErrorText, second.LastErrorText))
                                    {
                                        // InitializationMs and RetryCount are compared with plain
                                        // == on their values.
                                        if (first.InitializationMs == second.InitializationMs)
                                        {
                                            if (first.RetryCount == second.RetryCount)
                                            {
                                                // Every other field has matched by this point, so
                                                // this final text comparison is the result.
                                                result = String.Equals(first.LastAttemptTime, second.LastAttemptTime);
                                            }
                                            else
                                            {
                                                result = false;
                                            }
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
    }
}
