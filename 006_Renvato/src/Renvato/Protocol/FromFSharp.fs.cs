using System.Collections;
using Microsoft.FSharp.Core;
using BraveBex;
using Google.Protobuf;

namespace Renvato.Protocol;

internal static partial class DefaultFactories
{
    /// <summary>
    /// Combines every field of an EventLogs into one int. Each step is hash = -1640531527 + (field
    /// + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)), so the result depends on field order; reordering
    /// lines changes every stored or compared hash. Arithmetic wraps silently in the default
    /// unchecked context, so overflow is expected rather than an error.
    /// </summary>
    internal static int HashEventLogs(IEqualityComparer comparer, EventLogs value, Unit unit)
    {
        int hash = 0;
        // Starting from hash = 0, the first step reduces to -1640531527 + fieldHash, because both
        // shift terms are zero. A null reference field contributes 0, so null and any value whose
        // own hash is 0 land on the same result.
        hash = -1640531527 + ((value.atda == null ? 0 : value.atda.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.xml == null ? 0 : value.xml.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // Int fields feed their value directly: an atcy of 5 on a zero seed gives -1640531527 + 5
        // = -1640531522.
        hash = -1640531527 + (value.atcy + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.processPath == null ? 0 : value.processPath.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.processName == null ? 0 : value.processName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // eventLevel is added as a raw int. Equal values always hash equally; distinct values can
        // still collide after mixing.
        hash = -1640531527 + (value.eventLevel + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atcu == null ? 0 : value.atcu.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atct == null ? 0 : value.atct.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atcs == null ? 0 : value.atcs.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // The enum-like atcr is cast to int so its underlying number is what gets mixed.
        hash = -1640531527 + ((int)value.atcr + ((hash << 6) + (hash >> 2)));
        // unknownFields is hashed through the supplied comparer, so two records hash the same only
        // if the comparer treats their unknown-field sets as equal.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.unknownFields) + ((hash << 6) + (hash >> 2)));
        return hash;
    }
        
    /// <summary>
    /// Compares fields in the reverse of the hash order, stopping at the first mismatch. It never
    /// looks at atcr or unknownFields even though the hash includes them, so two records equal here
    /// can still hash differently. The parameters are dereferenced without a null check, so a null
    /// left or right throws.
    /// </summary>
    internal static bool EqualEventLogs(EventLogs left, EventLogs right, Unit unit)
    {
        // String fields use ==, which for string is ordinal value equality and treats two nulls as
        // equal.
        if (left.atcs == right.atcs)
        {
            if (left.atct == right.atct)
            {
                if (left.atcu == right.atcu)
                {
                    if (left.eventLevel == right.eventLevel)
                    {
                        if (left.processName == right.processName)
                        {
                            if (left.processPath == right.processPath)
                            {
                                if (left.atcy == right.atcy)
                                {
                                    if (left.xml == right.xml)
                                    {
                                        // Last field checked: once every earlier pair matched,
                                        // this one decides the whole result.
                                        return left.atda == right.atda;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Hashes a PresentMetrics in a fixed order. Optional and floating-point fields go through the
    /// comparer, long counters are folded to 32 bits, and unknown fields come last.
    /// </summary>
    internal static int HashPresentMetrics(IEqualityComparer comparer, PresentMetrics value, Unit unit)
    {
        int hash = 0;
        // Generic hashing through the comparer lets the comparer control how these values hash,
        // including floating-point special values, instead of using their own GetHashCode.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atoa) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.AnimationErrorSumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atny) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuLatencySumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuBusySumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuWaitSumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.CpuWaitSumMsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atnt) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atns) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atnr) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.InputLatencyMaxValue) + ((hash << 6) + (hash >> 2)));
        // A 64-bit count is folded by XORing its low and high halves. For example, 0x1_0000_0002
        // gives 2 ^ 1 = 3. Values that differ only in ways that cancel under XOR produce the same
        // fold.
        hash = -1640531527 + (((int)value.InputFrameCountValue ^ (int)(value.InputFrameCountValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atno ^ (int)(value.atno >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atnn ^ (int)(value.atnn >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.FrametimeMaxValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.IdleGapCountValue ^ (int)(value.IdleGapCountValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atnk ^ (int)(value.atnk >> 32)) + ((hash << 6) + (hash >> 2)));
        // Unknown fields are mixed in last, so two messages whose known fields agree but whose
        // unknown fields differ usually hash differently.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.UnknownFieldsValue) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Second half of PresentMetrics equality, covering the fields EqualPresentMetrics does not
    /// check itself. It is only reached after those checks pass and does not look at unknown
    /// fields.
    /// </summary>
    internal static bool EqualPresentMetricsValues(PresentMetrics left, PresentMetrics right, Unit unit)
    {
        // Fields are compared with ==. For floating-point fields, NaN is never equal to NaN here,
        // even though the comparer-based hash may treat two NaNs alike.
        if (left.atns == right.atns)
        {
            if (left.atnt == right.atnt)
            {
                if (left.CpuWaitSumMsValue == right.CpuWaitSumMsValue)
                {
                    if (left.GpuWaitSumMsValue == right.GpuWaitSumMsValue)
                    {
                        if (left.GpuBusySumMsValue == right.GpuBusySumMsValue)
                        {
                            if (left.GpuLatencySumMsValue == right.GpuLatencySumMsValue)
                            {
                                if (left.atny == right.atny)
                                {
                                    if (left.AnimationErrorSumMsValue == right.AnimationErrorSumMsValue)
                                    {
                                        // atoa is the last field of the chain, and its result
                                        // becomes the result of the whole comparison.
                                        return left.atoa == right.atoa;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Full PresentMetrics equality: unknown fields through the comparer first, then the counters
    /// and maxima, then EqualPresentMetricsValues for the rest. Splitting it this way keeps each
    /// method's nesting bounded, and every field in the hash is covered across the two methods.
    /// </summary>
    internal static bool EqualPresentMetrics(PresentMetrics left, PresentMetrics right, IEqualityComparer comparer, Unit unit)
    {
        // Unknown fields are compared through the same comparer the hash uses, so records equal
        // under that comparer stay consistent with their hashes for this field.
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.UnknownFieldsValue, right.UnknownFieldsValue))
        {
            if (left.atnk == right.atnk)
            {
                if (left.IdleGapCountValue == right.IdleGapCountValue)
                {
                    if (left.FrametimeMaxValue == right.FrametimeMaxValue)
                    {
                        if (left.atnn == right.atnn)
                        {
                            if (left.atno == right.atno)
                            {
                                if (left.InputFrameCountValue == right.InputFrameCountValue)
                                {
                                    if (left.InputLatencyMaxValue == right.InputLatencyMaxValue)
                                    {
                                        if (left.atnr == right.atnr)
                                        {
                                            // Unit is passed as null because the callee never
                                            // reads it; it is only a placeholder parameter.
                                            return EqualPresentMetricsValues(left, right, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Hashes ProcessMetrics over about forty fields in a fixed order, including the nested
    /// PresentMetricsValue. Any change to field order or membership changes every result.
    /// </summary>
    internal static int HashProcessMetrics(IEqualityComparer comparer, ProcessMetrics value, Unit unit)
    {
        int hash = 0;
        hash = -1640531527 + ((value.GpuAdapterKindValue == null ? 0 : value.GpuAdapterKindValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.HostedServiceValue == null ? 0 : value.HostedServiceValue.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atpy) + ((hash << 6) + (hash >> 2)));
        // Byte counters are longs and are folded with high ^ low before mixing, as in the other
        // long fields.
        hash = -1640531527 + (((int)value.MemoryPeakBytesValue ^ (int)(value.MemoryPeakBytesValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.NetworkReceivedBytesValue ^ (int)(value.NetworkReceivedBytesValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.NetworkSentBytesValue ^ (int)(value.NetworkSentBytesValue >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atpu ^ (int)(value.atpu >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atpt ^ (int)(value.atpt >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atps) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atpr) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.GpuMemoryByteSecondsValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atpp) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atpo) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atpn) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atpm) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atpl) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atpk) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.UserInputDelayValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atpi == null ? 0 : value.atpi.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atph == null ? 0 : value.atph.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atpg == null ? 0 : value.atpg.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.ForegroundDurationValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atpe == null ? 0 : value.atpe.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((int)value.atpd + ((hash << 6) + (hash >> 2)));
        // bool fields contribute 1 or 0.
        hash = -1640531527 + ((value.atpc ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        // The nested metrics are hashed through their comparer-aware GetHashCode. This
        // dereferences PresentMetricsValue with no null check, so a null value throws here.
        hash = -1640531527 + (value.PresentMetricsValue.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atpa == null ? 0 : value.atpa.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atoz ^ (int)(value.atoz >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atoy ^ (int)(value.atoy >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atox ^ (int)(value.atox >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atow == null ? 0 : value.atow.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atov == null ? 0 : value.atov.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atou == null ? 0 : value.atou.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atot == null ? 0 : value.atot.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atos == null ? 0 : value.atos.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.ator == null ? 0 : value.ator.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atoq) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atop) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Innermost ProcessMetrics check: counters, byte totals, atpy through the comparer, and the
    /// two kind strings. It is reached only through EqualProcessMetricsCounters.
    /// </summary>
    internal static bool EqualProcessMetricsCore(ProcessMetrics left, ProcessMetrics right, IEqualityComparer comparer, Unit unit)
    {
        if (left.atps == right.atps)
        {
            if (left.atpt == right.atpt)
            {
                if (left.atpu == right.atpu)
                {
                    if (left.NetworkSentBytesValue == right.NetworkSentBytesValue)
                    {
                        if (left.NetworkReceivedBytesValue == right.NetworkReceivedBytesValue)
                        {
                            if (left.MemoryPeakBytesValue == right.MemoryPeakBytesValue)
                            {
                                // atpy uses the comparer rather than ==, matching how the hash
                                // treats it.
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.atpy, right.atpy))
                                {
                                    if (left.HostedServiceValue == right.HostedServiceValue)
                                    {
                                        return left.GpuAdapterKindValue == right.GpuAdapterKindValue;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
    
    /// <summary>
    /// Middle stage, comparing the delay and timing fields with == before handing off to
    /// EqualProcessMetricsCore. The comparer is passed down unchanged.
    /// </summary>
    internal static bool EqualProcessMetricsCounters(ProcessMetrics left, ProcessMetrics right, IEqualityComparer comparer, Unit unit)
    {
        if (left.UserInputDelayValue == right.UserInputDelayValue)
        {
            if (left.atpk == right.atpk)
            {
                if (left.atpl == right.atpl)
                {
                    if (left.atpm == right.atpm)
                    {
                        if (left.atpn == right.atpn)
                        {
                            if (left.atpo == right.atpo)
                            {
                                if (left.atpp == right.atpp)
                                {
                                    if (left.GpuMemoryByteSecondsValue == right.GpuMemoryByteSecondsValue)
                                    {
                                        if (left.atpr == right.atpr)
                                        {
                                            return EqualProcessMetricsCore(left, right, comparer, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Compares the nested PresentMetrics first, as the most expensive check, then the flag, the
    /// enum and the identifying strings, before the counter stages.
    /// </summary>
    internal static bool EqualProcessMetricsStrings(ProcessMetrics left, ProcessMetrics right, IEqualityComparer comparer, Unit unit)
    {
        // Calls the comparer-aware Equals on the left's nested value, so a null left
        // PresentMetricsValue throws while a null right one is handled by that Equals.
        if (left.PresentMetricsValue.Equals((object)right.PresentMetricsValue, comparer))
        {
            if (left.atpc == right.atpc)
            {
                if (left.atpd == right.atpd)
                {
                    if (left.atpe == right.atpe)
                    {
                        if (left.ForegroundDurationValue == right.ForegroundDurationValue)
                        {
                            if (left.atpg == right.atpg)
                            {
                                if (left.atph == right.atph)
                                {
                                    if (left.atpi == right.atpi)
                                    {
                                        return EqualProcessMetricsCounters(left, right, comparer, null);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Entry point for ProcessMetrics equality. It starts with the string and long identity fields,
    /// then chains through Strings, Counters and Core. Together the four stages cover the fields
    /// the hash mixes, except atoq and atop, which no stage compares.
    /// </summary>
    internal static bool EqualProcessMetrics(ProcessMetrics left, ProcessMetrics right, IEqualityComparer comparer, Unit unit)
    {
        if (left.atos == right.atos)
        {
            if (left.atot == right.atot)
            {
                if (left.atou == right.atou)
                {
                    if (left.atov == right.atov)
                    {
                        if (left.atow == right.atow)
                        {
                            if (left.atox == right.atox)
                            {
                                if (left.atoy == right.atoy)
                                {
                                    if (left.atoz == right.atoz)
                                    {
                                        if (left.atpa == right.atpa)
                                        {
                                            return EqualProcessMetricsStrings(left, right, comparer, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Hashes SoftwareInfo from its last field to its first, ending with atta through the comparer.
    /// </summary>
    internal static int HashSoftwareInfo(IEqualityComparer comparer, SoftwareInfo value, Unit unit)
    {
        int hash = 0;
        hash = -1640531527 + ((value.atth == null ? 0 : value.atth.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.attg == null ? 0 : value.attg.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.attf == null ? 0 : value.attf.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atte == null ? 0 : value.atte.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.attd == null ? 0 : value.attd.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.attc == null ? 0 : value.attc.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.attb == null ? 0 : value.attb.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.atta) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Single-expression equality in which the &amp;&amp; chain short-circuits. A null right
    /// returns false instead of throwing, but a null left still throws when its fields are read.
    /// </summary>
    internal static bool EqualSoftwareInfo(SoftwareInfo left, SoftwareInfo right, IEqualityComparer comparer, Unit unit)
    {
        // atta is compared through the comparer, consistent with the hash. The rest are == on
        // strings.
        return right is not null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, left.atta, right.atta) && left.attb == right.attb && left.attc == right.attc && left.attd == right.attd && left.atte == right.atte && left.attf == right.attf && left.attg == right.attg && left.atth == right.atth;
    }

    /// <summary>
    /// Hashes a DriverInfo over all its fields, with atbg, atbe and atbd added as raw ints, atbn
    /// and atbh folded from 64 bits, and ataz through the comparer.
    /// </summary>
    internal static int HashDriverInfo(IEqualityComparer comparer, DriverInfo value, Unit unit)
    {
        int hash = 0;
        hash = -1640531527 + ((value.RawDriverSignatureType == null ? 0 : value.RawDriverSignatureType.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // bool fields map to 1 or 0, so a false flag leaves only the shifted seed, plus the
        // constant, in the mix.
        hash = -1640531527 + ((value.RawDriverIsSignedKnown ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbu == null ? 0 : value.atbu.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbt == null ? 0 : value.atbt.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbs ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbr == null ? 0 : value.atbr.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.RawDriverInfFile == null ? 0 : value.RawDriverInfFile.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.RawDriverDate == null ? 0 : value.RawDriverDate.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbo ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atbn ^ (int)(value.atbn >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbm == null ? 0 : value.atbm.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbl == null ? 0 : value.atbl.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.RawFileDescription == null ? 0 : value.RawFileDescription.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbj == null ? 0 : value.atbj.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbi == null ? 0 : value.atbi.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (((int)value.atbh ^ (int)(value.atbh >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (value.atbg + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbf == null ? 0 : value.atbf.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (value.atbe + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (value.atbd + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbc == null ? 0 : value.atbc.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atbb == null ? 0 : value.atbb.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((value.atba == null ? 0 : value.atba.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, value.ataz) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Second half of DriverInfo equality, covering atbo through the signature type. ataz, atba,
    /// atbb, atbc, atbd and atbe take part in the hash but are not compared here or in
    /// EqualDriverInfo.
    /// </summary>
    internal static bool EqualDriverInfoValues(DriverInfo left, DriverInfo right, Unit unit)
    {
        if (left.atbo == right.atbo)
        {
            if (left.RawDriverDate == right.RawDriverDate)
            {
                if (left.RawDriverInfFile == right.RawDriverInfFile)
                {
                    if (left.atbr == right.atbr)
                    {
                        if (left.atbs == right.atbs)
                        {
                            if (left.atbt == right.atbt)
                            {
                                if (left.atbu == right.atbu)
                                {
                                    if (left.RawDriverIsSignedKnown == right.RawDriverIsSignedKnown)
                                    {
                                        return left.RawDriverSignatureType == right.RawDriverSignatureType;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Entry for DriverInfo equality. It checks atbf through atbn, then defers to
    /// EqualDriverInfoValues. It takes no comparer, so every field here uses plain ==.
    /// </summary>
    internal static bool EqualDriverInfo(DriverInfo left, DriverInfo right, Unit unit)
    {
        if (left.atbf == right.atbf)
        {
            if (left.atbg == right.atbg)
            {
                if (left.atbh == right.atbh)
                {
                    if (left.atbi == right.atbi)
                    {
                        if (left.atbj == right.atbj)
                        {
                            if (left.RawFileDescription == right.RawFileDescription)
                            {
                                if (left.atbl == right.atbl)
                                {
                                    if (left.atbm == right.atbm)
                                    {
                                        // atbn is a long compared exactly; the hash only sees its
                                        // XOR fold.
                                        if (left.atbn == right.atbn)
                                        {
                                            return EqualDriverInfoValues(left, right, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
}
