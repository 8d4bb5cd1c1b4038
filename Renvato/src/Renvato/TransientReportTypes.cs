/*
 * Supplies field-by-field hashing, equality and ordering for three record types: memory profiles,
 * memory modules and memory sections. Each hash function folds field hashes into one running int
 * with the same shift-and-add step, so the order of the fields fixes the result. Equality and
 * comparison run as chains that stop at the first field that differs. Ordering is split into
 * pairs: a "Then" method first honours a positive earlier result, checks a first group of keys,
 * and then calls its partner for the remaining keys. "With" variants thread a caller's IComparer
 * or IEqualityComparer into every option and array, while the others use the F# generic comparer
 * or ER equality.
 */
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class TransientReportTypes
{
    /// <summary>
    /// Builds a profile hash from ten fields, from RevisionField through ProfileTypeField. Each
    /// step computes num = constant + (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)), wrapping
    /// silently on overflow in the default unchecked context. Because the previous value is shifted
    /// before the next field is added, swapping two fields changes the result. For example, if num
    /// were 8, the carried term would be 512 + 2 = 514.
    /// </summary>
    internal static int HashMemoryProfile(IEqualityComparer comp, MemoryProfile record, Unit unitVar) {
        var num = 0;
        // num starts at 0, so after this first step it is just the constant plus the hash of
        // RevisionField. Option fields are hashed through the generic primitive with comp, so the
        // caller's comparer governs the wrapped values.
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, record.RevisionField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, record.VoltageField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, record.TRcField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, record.TRasField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, record.TRpField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, record.TRcdField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, record.CasLatencyField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, record.FrequencyField) + ((num << 6) + (num >> 2)));
        // ProfileIndexField is added as its own hash value, with no comparer call.
        num = -1640531527 + (record.ProfileIndexField + ((num << 6) + (num >> 2)));
        // ProfileTypeField is hashed by its own GetHashCode rather than through comp. A null value
        // contributes 0, so the step still runs and the field position is kept.
        var hashArg = -1640531527;
        var matchValue = record.ProfileTypeField;
        int arg;
        if (matchValue == null) {
            arg = 0;
        } else {
            arg = matchValue.GetHashCode();
        }
        // This is the same mixing step as above, written with the constant held in hashArg.
        num = hashArg + (arg + ((num << 6) + (num >> 2)));
        return num;
    }
    /// <summary>
    /// Tests two profiles for equality and returns false at the first mismatch. ProfileIndex,
    /// Frequency and CasLatency are checked first with the == operator. The optional timing,
    /// voltage and revision fields are then checked through the caller's comparer.
    /// </summary>
    internal static bool EqualMemoryProfiles(MemoryProfile x, MemoryProfile y, IEqualityComparer comp, Unit unitVar) {
        if (x.ProfileIndexField == y.ProfileIndexField) {
            // Plain double == is used here, so a NaN frequency or CAS latency never matches, not
            // even against the same profile.
            if (x.FrequencyField == y.FrequencyField) {
                if (x.CasLatencyField == y.CasLatencyField) {
                    // From this point each option pair goes to the generic equality primitive with
                    // comp, which decides how None and the wrapped doubles match.
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.TRcdField, y.TRcdField)) {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.TRpField, y.TRpField)) {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.TRasField, y.TRasField)) {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.TRcField, y.TRcField)) {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, x.VoltageField, y.VoltageField)) {
                                        // RevisionField is the last check, and its result is the
                                        // method's result.
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, x.RevisionField, y.RevisionField);
                                    } else {
                                        return false;
                                    }
                                } else {
                                    return false;
                                }
                            } else {
                                return false;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                return false;
            }
        } else {
            return false;
        }
    }
    /// <summary>
    /// Tests equivalence between profiles without a comparer. It covers Frequency, CasLatency, the
    /// optional timings, voltage and revision. Unlike EqualMemoryProfiles, it treats two NaN
    /// doubles as matching, so a profile is always equivalent to itself.
    /// </summary>
    internal static bool EquivalentMemoryProfiles(MemoryProfile x, MemoryProfile y, Unit unitVar) {
        var num = x.FrequencyField;
        var num2 = y.FrequencyField;
        bool flag;
        // An exact match succeeds. Otherwise num != num is true only when num is NaN, and then the
        // pair matches only if num2 is NaN too. For example, NaN against NaN gives true, NaN
        // against 3200 gives false, and 3200 against 3600 reaches the else branch and gives false.
        if (num == num2) {
            flag = true;
        } else if (num != num) {
            flag = num2 != num2;
        } else {
            flag = false;
        }
        if (flag) {
            num = x.CasLatencyField;
            num2 = y.CasLatencyField;
            bool flag2;
            // The same NaN-aware test is applied to CasLatencyField, and the method continues only
            // if it passes.
            if (num == num2) {
                flag2 = true;
            } else if (num != num) {
                flag2 = num2 != num2;
            } else {
                flag2 = false;
            }
            if (flag2) {
                // The ER form of generic equality is used for the options, under which NaN inside
                // Some also matches NaN. This keeps the whole method consistent with the explicit
                // NaN handling above.
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.TRcdField, y.TRcdField)) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.TRpField, y.TRpField)) {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.TRasField, y.TRasField)) {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.TRcField, y.TRcField)) {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(x.VoltageField, y.VoltageField)) {
                                    // The RevisionField equivalence is the final answer once every
                                    // earlier field has matched.
                                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(x.RevisionField, y.RevisionField);
                                } else {
                                    return false;
                                }
                            } else {
                                return false;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                return false;
            }
        } else {
            return false;
        }
    }
    /// <summary>
    /// Provides the second stage of module ordering with the default F# generic comparer. The keys
    /// are compared in order: maxFrequency, DataWidth, TotalWidth, Ecc, then the profile array. The
    /// first nonzero result is returned as it is, not clamped to -1 or 1, so callers should test
    /// only its sign.
    /// </summary>
    internal static int CompareMemoryModules(MemoryModule x, MemoryModule y, Unit unitVar) {
        // Under F# generic comparison an option None sorts before any Some value. A module with no
        // maxFrequency therefore orders first on this key.
        var num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.maxFrequency, y.maxFrequency);
        if (num < 0) {
            return num;
        }
        if (num > 0) {
            return num;
        }
        var num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.DataWidthField, y.DataWidthField);
        if (num2 < 0) {
            return num2;
        }
        if (num2 > 0) {
            return num2;
        }
        var num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.TotalWidthField, y.TotalWidthField);
        if (num3 < 0) {
            return num3;
        }
        if (num3 > 0) {
            return num3;
        }
        // The Ecc option compares None first, then Some false, then Some true.
        var num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.EccField, y.EccField);
        if (num4 < 0) {
            return num4;
        }
        if (num4 > 0) {
            return num4;
        }
        // When every scalar key ties, the profile arrays are handed to the generic comparer, and
        // that result is final.
        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<MemoryProfile[]>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.ProfilesField, y.ProfilesField);
    }
    /// <summary>
    /// Provides the first stage of module ordering. The keys are format, manufacturer, PartNumber
    /// and configuredSpeed, after which it delegates to CompareMemoryModules.
    /// </summary>
    internal static int CompareMemoryModulesThen(MemoryModule x, MemoryModule y, int yorder, Unit unitVar) {
        // A positive yorder is returned at once. A zero or negative yorder is dropped and the keys
        // below decide, so yorder = -1 can still yield 0 or 1.
        if (yorder > 0) {
            return yorder;
        }
        // The string options are ordered with None first, then by the generic comparison of the
        // strings.
        var num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.format, y.format);
        if (num < 0) {
            return num;
        }
        if (num > 0) {
            return num;
        }
        var num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.manufacturer, y.manufacturer);
        if (num2 < 0) {
            return num2;
        }
        if (num2 > 0) {
            return num2;
        }
        var num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.PartNumberField, y.PartNumberField);
        if (num3 < 0) {
            return num3;
        }
        if (num3 > 0) {
            return num3;
        }
        // configuredSpeed is the last key checked in this stage before the hand-off.
        var num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.configuredSpeed, y.configuredSpeed);
        if (num4 < 0) {
            return num4;
        }
        if (num4 > 0) {
            return num4;
        }
        // All four first-stage keys tied, so the remaining five keys are compared with the default
        // comparer.
        return CompareMemoryModules(x, y, null);
    }
    /// <summary>
    /// Mirrors CompareMemoryModules, except that the caller's comparer is passed to every option
    /// and to the profile array. A custom comparer therefore also applies inside nested values.
    /// </summary>
    internal static int CompareMemoryModulesWith(IComparer comp, MemoryModule x, MemoryModule y, Unit unitVar) {
        var num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, x.maxFrequency, y.maxFrequency);
        if (num < 0) {
            return num;
        }
        if (num > 0) {
            return num;
        }
        var num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, x.DataWidthField, y.DataWidthField);
        if (num2 < 0) {
            return num2;
        }
        if (num2 > 0) {
            return num2;
        }
        var num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, x.TotalWidthField, y.TotalWidthField);
        if (num3 < 0) {
            return num3;
        }
        if (num3 > 0) {
            return num3;
        }
        var num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, x.EccField, y.EccField);
        if (num4 < 0) {
            return num4;
        }
        if (num4 > 0) {
            return num4;
        }
        // The profile arrays are compared with comp, so the caller's comparer reaches the nested
        // elements.
        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<MemoryProfile[]>(comp, x.ProfilesField, y.ProfilesField);
    }
    /// <summary>
    /// Mirrors CompareMemoryModulesThen with comp, keeping the same positive-yorder short-cut and
    /// the same key order.
    /// </summary>
    internal static int CompareMemoryModulesThenWith(IComparer comp, MemoryModule x, MemoryModule y, int yorder, Unit unitVar) {
        if (yorder > 0) {
            return yorder;
        }
        var num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.format, y.format);
        if (num < 0) {
            return num;
        }
        if (num > 0) {
            return num;
        }
        var num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.manufacturer, y.manufacturer);
        if (num2 < 0) {
            return num2;
        }
        if (num2 > 0) {
            return num2;
        }
        var num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.PartNumberField, y.PartNumberField);
        if (num3 < 0) {
            return num3;
        }
        if (num3 > 0) {
            return num3;
        }
        var num4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, x.configuredSpeed, y.configuredSpeed);
        if (num4 < 0) {
            return num4;
        }
        if (num4 > 0) {
            return num4;
        }
        // comp is carried into the second stage, so both stages use one comparer.
        return CompareMemoryModulesWith(comp, x, y, null);
    }
    /// <summary>
    /// Builds a module hash from ten fields with the same mixing step as the profile hash, starting
    /// with ProfilesField and ending with DesignationField. Every field goes through comp,
    /// including the profile array.
    /// </summary>
    internal static int HashMemoryModule(IEqualityComparer comp, MemoryModule record, Unit unitVar) {
        var num = 0;
        // num is still 0 here, so the array hash plus the constant becomes the seed for all later
        // fields.
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<MemoryProfile[]>(comp, record.ProfilesField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, record.EccField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, record.TotalWidthField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, record.DataWidthField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, record.MaxFrequencyField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, record.ConfiguredSpeedField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, record.PartNumberField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, record.ManufacturerField) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, record.FormatField) + ((num << 6) + (num >> 2)));
        // DesignationField is mixed in last, and the value after this step is the returned hash.
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, record.DesignationField) + ((num << 6) + (num >> 2)));
        return num;
    }
    /// <summary>
    /// Tests module equality through the caller's comparer. The checks run in order over
    /// manufacturer, PartNumber, configuredSpeed, maxFrequency, DataWidth, TotalWidth, Ecc and
    /// finally the profile arrays, returning false at the first difference.
    /// </summary>
    internal static bool EqualMemoryModulesWith(MemoryModule x, MemoryModule y, IEqualityComparer comp, Unit unitVar) {
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.manufacturer, y.manufacturer)) {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.PartNumberField, y.PartNumberField)) {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, x.configuredSpeed, y.configuredSpeed)) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, x.maxFrequency, y.maxFrequency)) {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, x.DataWidthField, y.DataWidthField)) {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, x.TotalWidthField, y.TotalWidthField)) {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, x.EccField, y.EccField)) {
                                    // Only the profile-array comparison remains once all scalar
                                    // fields have matched, and its result is returned.
                                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<MemoryProfile[]>(comp, x.ProfilesField, y.ProfilesField);
                                } else {
                                    return false;
                                }
                            } else {
                                return false;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                return false;
            }
        } else {
            return false;
        }
    }
    /// <summary>
    /// Tests module equality without a comparer, using ER equality for every field. The order is
    /// designation, format, manufacturer, PartNumber, configuredSpeed, maxFrequency, DataWidth,
    /// TotalWidth, Ecc, then profiles.
    /// </summary>
    internal static bool EqualMemoryModules(MemoryModule x, MemoryModule y, Unit unitVar) {
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.designation, y.designation)) {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.format, y.format)) {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.manufacturer, y.manufacturer)) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.PartNumberField, y.PartNumberField)) {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(x.configuredSpeed, y.configuredSpeed)) {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(x.maxFrequency, y.maxFrequency)) {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(x.DataWidthField, y.DataWidthField)) {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(x.TotalWidthField, y.TotalWidthField)) {
                                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(x.EccField, y.EccField)) {
                                            // The profile arrays are compared last with ER generic
                                            // equality.
                                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<MemoryProfile[]>(x.ProfilesField, y.ProfilesField);
                                        } else {
                                            return false;
                                        }
                                    } else {
                                        return false;
                                    }
                                } else {
                                    return false;
                                }
                            } else {
                                return false;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                return false;
            }
        } else {
            return false;
        }
    }
    /// <summary>
    /// Provides the second stage of section ordering. A positive yorder is returned outright.
    /// Otherwise the keys pagefilePeakMb, swapCapacityMb, the optional timings and the module array
    /// are compared in that order with the default comparer.
    /// </summary>
    internal static int CompareMemorySections(MemorySection x, MemorySection y, int yorder, Unit unitVar) {
        if (yorder > 0) {
            return yorder;
        }
        int compareRes;
        var copyOfStruct = x.pagefilePeakMb;
        var copyOfStruct2 = y.pagefilePeakMb;
        // The sign is computed from two comparisons instead of subtracting, so extreme ints cannot
        // overflow. For example, 5 against 9 gives 0 - 1 = -1, 9 against 5 gives 1 - 0 = 1, and
        // equal values give 0.
        compareRes = (copyOfStruct > copyOfStruct2 ? 1 : 0) - (copyOfStruct < copyOfStruct2 ? 1 : 0);
        if (compareRes < 0) {
            return compareRes;
        }
        if (compareRes > 0) {
            return compareRes;
        }
        // The int locals are reused: copyOfStruct now holds the swapCapacityMb sign result.
        copyOfStruct2 = x.swapCapacityMb;
        var copyOfStruct3 = y.swapCapacityMb;
        copyOfStruct = (copyOfStruct2 > copyOfStruct3 ? 1 : 0) - (copyOfStruct2 < copyOfStruct3 ? 1 : 0);
        if (copyOfStruct < 0) {
            return copyOfStruct;
        }
        if (copyOfStruct > 0) {
            return copyOfStruct;
        }
        // The timing data option orders None before Some. Two Some values are compared by the
        // generic comparer.
        var num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryTimings>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.timingData, y.timingData);
        if (num < 0) {
            return num;
        }
        if (num > 0) {
            return num;
        }
        // The module arrays break the last tie, and their comparison result is returned as it is.
        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<MemoryModule[]>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.moduleList, y.moduleList);
    }
    /// <summary>
    /// Provides the first stage of section ordering with the default comparer. The keys are
    /// kindInferred, unifiedFlag, eccFlag, then pagefileAllocMb, after which it delegates to
    /// CompareMemorySections for the rest.
    /// </summary>
    internal static int CompareMemorySectionsThen(MemorySection x, MemorySection y, int yorder, Unit unitVar) {
        if (yorder > 0) {
            return yorder;
        }
        int compareRes;
        bool copyOfStruct = x.kindInferred;
        bool copyOfStruct2 = y.kindInferred;
        // The bools are mapped to 1 and 0 and subtracted, so false sorts before true. For example,
        // false against true gives 0 - 1 = -1.
        compareRes = (copyOfStruct ? 1 : 0) - (copyOfStruct2 ? 1 : 0);
        if (compareRes < 0) {
            return compareRes;
        }
        if (compareRes > 0) {
            return compareRes;
        }
        var num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.unifiedFlag, y.unifiedFlag);
        if (num < 0) {
            return num;
        }
        if (num > 0) {
            return num;
        }
        // eccFlag uses the same None-first option ordering as unifiedFlag above.
        var num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, x.eccFlag, y.eccFlag);
        if (num2 < 0) {
            return num2;
        }
        if (num2 > 0) {
            return num2;
        }
        // The pagefileAllocMb sign is computed with the overflow-free form.
        var num3 = x.pagefileAllocMb;
        var num4 = y.pagefileAllocMb;
        var num5 = (num3 > num4 ? 1 : 0) - (num3 < num4 ? 1 : 0);
        // Only a negative result returns here. A result of 1 travels as yorder to
        // CompareMemorySections, which returns it immediately, and 0 lets the later keys decide.
        // For example, 2048 against 1024 gives num5 = 1, and the final result is 1.
        if (num5 < 0) {
            return num5;
        }
        return CompareMemorySections(x, y, num5, null);
    }
    /// <summary>
    /// Provides the second stage of section ordering with the caller's comparer. The keys run
    /// pagefileAllocMb, pagefilePeakMb, swapCapacityMb, timing data, then modules. This stage takes
    /// no yorder, so all five keys are always reached unless one differs.
    /// </summary>
    internal static int CompareMemorySectionsWith(IComparer comp, MemorySection x, MemorySection y, Unit unitVar) {
        int compareRes;
        var copyOfStruct = x.pagefileAllocMb;
        var copyOfStruct2 = y.pagefileAllocMb;
        compareRes = (copyOfStruct > copyOfStruct2 ? 1 : 0) - (copyOfStruct < copyOfStruct2 ? 1 : 0);
        if (compareRes < 0) {
            return compareRes;
        }
        if (compareRes > 0) {
            return compareRes;
        }
        // copyOfStruct is reused for the pagefilePeakMb sign once the allocation sizes have tied.
        copyOfStruct2 = x.pagefilePeakMb;
        var copyOfStruct3 = y.pagefilePeakMb;
        copyOfStruct = (copyOfStruct2 > copyOfStruct3 ? 1 : 0) - (copyOfStruct2 < copyOfStruct3 ? 1 : 0);
        if (copyOfStruct < 0) {
            return copyOfStruct;
        }
        if (copyOfStruct > 0) {
            return copyOfStruct;
        }
        copyOfStruct3 = x.swapCapacityMb;
        var copyOfStruct4 = y.swapCapacityMb;
        copyOfStruct2 = (copyOfStruct3 > copyOfStruct4 ? 1 : 0) - (copyOfStruct3 < copyOfStruct4 ? 1 : 0);
        if (copyOfStruct2 < 0) {
            return copyOfStruct2;
        }
        if (copyOfStruct2 > 0) {
            return copyOfStruct2;
        }
        // copyOfStruct4 first held swapCapacityMb and now holds the comparer result for the timing
        // options.
        copyOfStruct4 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryTimings>>(comp, x.timingData, y.timingData);
        if (copyOfStruct4 < 0) {
            return copyOfStruct4;
        }
        if (copyOfStruct4 > 0) {
            return copyOfStruct4;
        }
        // The module arrays are compared with comp, so a custom comparer applies inside each
        // module.
        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<MemoryModule[]>(comp, x.moduleList, y.moduleList);
    }
    /// <summary>
    /// Provides the first stage with the caller's comparer. The keys are memoryKind, kindInferred,
    /// unifiedFlag and eccFlag, after which it hands off to CompareMemorySectionsWith. A positive
    /// yorder short-circuits as in the other Then methods.
    /// </summary>
    internal static int CompareMemorySectionsThenWith(IComparer comp, MemorySection x, MemorySection y, int yorder, Unit unitVar) {
        if (yorder > 0) {
            return yorder;
        }
        // memoryKind is the leading key in this variant, with None ordered before Some.
        var num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.memoryKind, y.memoryKind);
        if (num < 0) {
            return num;
        }
        if (num > 0) {
            return num;
        }
        int compareRes;
        bool copyOfStruct = x.kindInferred;
        bool copyOfStruct2 = y.kindInferred;
        // kindInferred is compared as 1 or 0, so an inferred kind sorts after an explicit one.
        compareRes = (copyOfStruct ? 1 : 0) - (copyOfStruct2 ? 1 : 0);
        if (compareRes < 0) {
            return compareRes;
        }
        if (compareRes > 0) {
            return compareRes;
        }
        var num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, x.unifiedFlag, y.unifiedFlag);
        if (num2 < 0) {
            return num2;
        }
        if (num2 > 0) {
            return num2;
        }
        var num3 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, x.eccFlag, y.eccFlag);
        if (num3 < 0) {
            return num3;
        }
        if (num3 > 0) {
            return num3;
        }
        // With comp carried through, the allocation, peak, swap, timing and module keys decide
        // what remains.
        return CompareMemorySectionsWith(comp, x, y, null);
    }
    /// <summary>
    /// Builds a section hash from ten fields with the same shift-and-add step, from moduleList
    /// first to capacityMb2 last. The int fields are added directly, and the options and array go
    /// through comp.
    /// </summary>
    internal static int HashMemorySection(IEqualityComparer comp, MemorySection record, Unit unitVar) {
        var num = 0;
        // This first step seeds num with the module array hash plus the constant, because num is
        // still 0.
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<MemoryModule[]>(comp, record.moduleList) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<MemoryTimings>>(comp, record.timingData) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (record.swapCapacityMb + ((num << 6) + (num >> 2)));
        num = -1640531527 + (record.pagefilePeakMb + ((num << 6) + (num >> 2)));
        num = -1640531527 + (record.pagefileAllocMb + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, record.eccFlag) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, record.unifiedFlag) + ((num << 6) + (num >> 2)));
        // kindInferred contributes 1 or 0.
        num = -1640531527 + ((record.kindInferred ? 1 : 0) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, record.memoryKind) + ((num << 6) + (num >> 2)));
        // capacityMb2 is mixed in last, and its value is added directly with no comparer call.
        num = -1640531527 + (record.capacityMb2 + ((num << 6) + (num >> 2)));
        return num;
    }
    /// <summary>
    /// Tests section equality through the caller's comparer and returns false at the first
    /// difference. The checks run over memoryKind, kindInferred, the two flags, the three megabyte
    /// counts, the timing data, then modules.
    /// </summary>
    internal static bool EqualMemorySectionsWith(MemorySection x, MemorySection y, IEqualityComparer comp, Unit unitVar) {
        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.memoryKind, y.memoryKind)) {
            if (x.kindInferred == y.kindInferred) {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, x.unifiedFlag, y.unifiedFlag)) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, x.eccFlag, y.eccFlag)) {
                        // The three megabyte counts are compared with plain int equality, not
                        // through comp.
                        if (x.pagefileAllocMb == y.pagefileAllocMb) {
                            if (x.pagefilePeakMb == y.pagefilePeakMb) {
                                if (x.swapCapacityMb == y.swapCapacityMb) {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<MemoryTimings>>(comp, x.timingData, y.timingData)) {
                                        // The module arrays are compared last with comp, and that
                                        // result is returned.
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<MemoryModule[]>(comp, x.moduleList, y.moduleList);
                                    } else {
                                        return false;
                                    }
                                } else {
                                    return false;
                                }
                            } else {
                                return false;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            } else {
                return false;
            }
        } else {
            return false;
        }
    }
}
