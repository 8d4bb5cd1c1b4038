using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

#nullable enable
namespace Renvato
{
    public static partial class ServerTypes
    {
        public sealed partial class BatteryStatusResponse : global::System.IEquatable<global::Renvato.ServerTypes.BatteryStatusResponse>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.BatteryStatusResponse>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Field index 12 in the record's declared order; the getter hands back the stored
            /// errorValue option, so an absent error is F# None, which is null at runtime, rather
            /// than a string.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
            public FSharpOption<string> error
            {
                [DebuggerNonUserCode]
                get
                {
                    return errorValue;
                }
            }

            /// <summary>
            /// Renders the record through an F# printf format whose text comes from
            /// ResourceDecoder.LookupString with a fixed key. The other records here call it with
            /// the same key, so they share one format pattern. PrintfFormat turns the format into a
            /// function from record to string, and Invoke(this) applies it.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.BatteryStatusResponse, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.BatteryStatusResponse>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders two responses. A null argument ranks below any instance, so a non-null obj is
            /// needed before the fields are compared. When both are present, the result comes from
            /// CompareBatteryStatusPrimary, called with null as its third argument.
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.BatteryStatusResponse? obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return global::Renvato.ServerTypes.CompareBatteryStatusPrimary(this, obj, null);
                    }
                    // A null obj counts as smaller, so this instance is greater.
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                // Two nulls compare as equal.
                return 0;
            }

            /// <summary>
            /// The direct cast throws InvalidCastException when obj is some other type, unlike
            /// Equals(object), which uses as and returns false. A null obj casts to null and the
            /// typed overload returns 1.
            /// </summary>
            public int CompareTo(object? obj)
            {
                return CompareTo((global::Renvato.ServerTypes.BatteryStatusResponse)obj);
            }

            /// <summary>
            /// Structural comparison that forwards the caller's comparer to
            /// CompareBatteryStatusWithComparer. Null ordering is the same as in the typed
            /// CompareTo: null is below any instance and two nulls tie.
            /// </summary>
            public int CompareTo(object? obj, global::System.Collections.IComparer? comp)
            {
                // The cast happens before any null check, so a wrong-typed argument throws here
                // even when it would otherwise have ranked as greater or smaller.
                global::Renvato.ServerTypes.BatteryStatusResponse y = (global::Renvato.ServerTypes.BatteryStatusResponse)obj;
                if (this != null)
                {
                    if ((global::Renvato.ServerTypes.BatteryStatusResponse)obj != null)
                    {
                        return global::Renvato.ServerTypes.CompareBatteryStatusWithComparer(comp, this, y, null);
                    }
                    return 1;
                }

                if ((global::Renvato.ServerTypes.BatteryStatusResponse)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The hash comes from GetBatteryStatusHash with the given comparer. It has to agree
            /// with the comparer-taking Equals, so records that compare equal produce the same
            /// value.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer? comp)
            {
                if (this != null)
                {
                    return global::Renvato.ServerTypes.GetBatteryStatusHash(comp, this, null);
                }

                return 0;
            }

            /// <summary>
            /// The parameterless hash runs the structural hash with F#'s GenericEqualityComparer,
            /// so dictionary and hash-set lookups follow F# generic equality semantics.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the three plain fields with == first, so a cheap mismatch returns false
            /// before any delegated work. Next comes currentScenarioValue, and after that the
            /// remaining fields are handed to BatteryStatusEqualsWithComparer. The first check that
            /// fails ends the method with false.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.BatteryStatusResponse? obj, global::System.Collections.IEqualityComparer? comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (isRunningValue == obj.isRunningValue)
                        {
                            if (currentBatteryLevelValue == obj.currentBatteryLevelValue)
                            {
                                if (elapsedSecondsValue == obj.elapsedSecondsValue)
                                {
                                    // The scenario option is compared with F# generic equality
                                    // through comp. Two None values are equal, and when both are
                                    // Some the inner strings are compared.
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, currentScenarioValue, obj.currentScenarioValue))
                                    {
                                        return global::Renvato.ServerTypes.BatteryStatusEqualsWithComparer(this, obj, comp, null);
                                    }

                                    return false;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                // Reached only when this is null; it is then equal just to a null argument.
                return obj == null;
            }

            public bool Equals(object? obj, global::System.Collections.IEqualityComparer? comp)
            {
                return Equals(obj as global::Renvato.ServerTypes.BatteryStatusResponse, comp);
            }

            /// <summary>
            /// Checks the same three plain fields with ==, but unlike the comparer overload it runs
            /// no separate currentScenarioValue check before delegating the rest to
            /// BatteryStatusEquals.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.BatteryStatusResponse? obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (isRunningValue == obj.isRunningValue)
                        {
                            if (currentBatteryLevelValue == obj.currentBatteryLevelValue)
                            {
                                if (elapsedSecondsValue == obj.elapsedSecondsValue)
                                {
                                    return global::Renvato.ServerTypes.BatteryStatusEquals(this, obj, null);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// The as-cast turns a null or different-typed obj into null, which the typed Equals
            /// reports as not equal.
            /// </summary>
            public sealed override bool Equals(object? obj)
            {
                return Equals(obj as global::Renvato.ServerTypes.BatteryStatusResponse);
            }
        }

        /// <summary>
        /// A record holding a single boolean. Its equality, hash and ordering all depend only on
        /// that flag.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class CrashCaptureRequest : global::System.IEquatable<global::Renvato.ServerTypes.CrashCaptureRequest>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.CrashCaptureRequest>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backs the public enable property; the constructor sets it once and nothing here
            /// changes it afterwards.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool enabled;

            /// <summary>
            /// DynamicDependency tells the trimmer to keep every public and non-public property and
            /// field of this type, so reflection over them still finds the members in a trimmed
            /// build.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(global::Renvato.ServerTypes.CrashCaptureRequest))]
            public CrashCaptureRequest(bool enable)
            {
                enabled = enable;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public bool enable
            {
                [DebuggerNonUserCode]
                get
                {
                    return enabled;
                }
            }

            public override string ToString()
            {
                // Uses the same shared format lookup as the other records' ToString.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.CrashCaptureRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.CrashCaptureRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by the flag, with false below true. For example, this false and obj true
            /// gives 0 - 1 = -1, and equal flags give 0. A null obj ranks below this instance.
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.CrashCaptureRequest? obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        bool flag = enabled;
                        bool flag2 = obj.enabled;
                        return (flag ? 1 : 0) - (flag2 ? 1 : 0);
                    }
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object? obj)
            {
                // A direct cast: a different type throws, and null yields 1 from the typed
                // overload.
                return CompareTo((global::Renvato.ServerTypes.CrashCaptureRequest)obj);
            }

            /// <summary>
            /// comp is never used, so the result is identical to the typed CompareTo for any
            /// comparer.
            /// </summary>
            public int CompareTo(object? obj, global::System.Collections.IComparer? comp)
            {
                global::Renvato.ServerTypes.CrashCaptureRequest crashCaptureRequest = (global::Renvato.ServerTypes.CrashCaptureRequest)obj;
                if (this != null)
                {
                    if ((global::Renvato.ServerTypes.CrashCaptureRequest)obj != null)
                    {
                        bool flag = enabled;
                        bool flag2 = crashCaptureRequest.enabled;
                        return (flag ? 1 : 0) - (flag2 ? 1 : 0);
                    }
                    return 1;
                }

                if ((global::Renvato.ServerTypes.CrashCaptureRequest)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// comp is ignored. Because num starts at 0, both shifts add 0, so false hashes to
            /// -1640531527 and true to -1640531526. Only these two values occur, which matches
            /// Equals comparing just the flag.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer? comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + ((enabled ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// comp plays no part; two requests are equal exactly when their flags match, and null
            /// is equal only to null.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.CrashCaptureRequest? obj, global::System.Collections.IEqualityComparer? comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return enabled == obj.enabled;
                    }

                    return false;
                }

                return obj == null;
            }

            public bool Equals(object? obj, global::System.Collections.IEqualityComparer? comp)
            {
                // Calls the typed overload on the current instance through a local, with the
                // argument as-cast to this type, so a different type counts as unequal.
                global::Renvato.ServerTypes.CrashCaptureRequest crashCaptureRequest = this;
                return crashCaptureRequest.Equals(obj as global::Renvato.ServerTypes.CrashCaptureRequest, comp);
            }

            public bool Equals(global::Renvato.ServerTypes.CrashCaptureRequest? obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return enabled == obj.enabled;
                    }

                    return false;
                }

                return obj == null;
            }

            public sealed override bool Equals(object? obj)
            {
                return Equals(obj as global::Renvato.ServerTypes.CrashCaptureRequest);
            }
        }

        /// <summary>
        /// A status record with four fields: state, dumpFolder, dumpCount and error. The strings
        /// are plain strings, not options. Comparison, equality and hashing all handle null strings
        /// without throwing.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class CrashCaptureStatusDto : global::System.IEquatable<global::Renvato.ServerTypes.CrashCaptureStatusDto>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.CrashCaptureStatusDto>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string stateValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string dumpFolderPath;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int dumpCountValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string errorValue;

            /// <summary>
            /// Stores the arguments exactly as given, without validation. dumpCount may be any int,
            /// negative included, and the strings may be null.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(global::Renvato.ServerTypes.CrashCaptureStatusDto))]
            public CrashCaptureStatusDto(string state, string dumpFolder, int dumpCount, string error)
            {
                stateValue = state;
                dumpFolderPath = dumpFolder;
                dumpCountValue = dumpCount;
                errorValue = error;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string state
            {
                [DebuggerNonUserCode]
                get
                {
                    return stateValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string dumpFolder
            {
                [DebuggerNonUserCode]
                get
                {
                    return dumpFolderPath;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public int dumpCount
            {
                [DebuggerNonUserCode]
                get
                {
                    return dumpCountValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public string error
            {
                [DebuggerNonUserCode]
                get
                {
                    return errorValue;
                }
            }

            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.CrashCaptureStatusDto, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.CrashCaptureStatusDto>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Lexicographic order over the fields in declaration order: state, then dumpFolder,
            /// then dumpCount, then error. The first nonzero result wins. String steps are ordinal,
            /// so for example "Z" (90) sorts before "a" (97). CompareOrdinal's magnitude is passed
            /// through, so callers should test only the sign.
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.CrashCaptureStatusDto? obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        // Ordinal comparison: a null string ranks below any non-null string, and
                        // two nulls tie, which moves the decision on to the next field.
                        int num = global::System.String.CompareOrdinal(stateValue, obj.stateValue);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        // dumpFolder is consulted only when the state strings are ordinally
                        // identical.
                        int num2 = global::System.String.CompareOrdinal(dumpFolderPath, obj.dumpFolderPath);
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        int num3;
                        int num4 = dumpCountValue;
                        int num5 = obj.dumpCountValue;
                        // The sign comes from two comparisons rather than a subtraction, so
                        // extreme values cannot overflow. With int.MaxValue against -1 this gives
                        // 1 - 0 = 1, whereas MaxValue - (-1) would wrap to a negative number.
                        num3 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
                        if (num3 < 0)
                        {
                            return num3;
                        }

                        if (num3 > 0)
                        {
                            return num3;
                        }

                        _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        // error breaks ties only after the other three fields all match, and its
                        // raw ordinal result is returned.
                        return global::System.String.CompareOrdinal(errorValue, obj.errorValue);
                    }
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object? obj)
            {
                return CompareTo((global::Renvato.ServerTypes.CrashCaptureStatusDto)obj);
            }

            /// <summary>
            /// comp is ignored, so this gives the same ordering, with the same field sequence and
            /// ordinal string rules, as the typed CompareTo.
            /// </summary>
            public int CompareTo(object? obj, global::System.Collections.IComparer? comp)
            {
                global::Renvato.ServerTypes.CrashCaptureStatusDto crashCaptureStatusDto = (global::Renvato.ServerTypes.CrashCaptureStatusDto)obj;
                if (this != null)
                {
                    if ((global::Renvato.ServerTypes.CrashCaptureStatusDto)obj != null)
                    {
                        int num = global::System.String.CompareOrdinal(stateValue, crashCaptureStatusDto.stateValue);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        int num2 = global::System.String.CompareOrdinal(dumpFolderPath, crashCaptureStatusDto.dumpFolderPath);
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        int num3;
                        int num4 = dumpCountValue;
                        int num5 = crashCaptureStatusDto.dumpCountValue;
                        num3 = ((num4 > num5) ? 1 : 0) - ((num4 < num5) ? 1 : 0);
                        if (num3 < 0)
                        {
                            return num3;
                        }

                        if (num3 > 0)
                        {
                            return num3;
                        }

                        return global::System.String.CompareOrdinal(errorValue, crashCaptureStatusDto.errorValue);
                    }
                    return 1;
                }

                if ((global::Renvato.ServerTypes.CrashCaptureStatusDto)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// comp is ignored. The fields are folded in reverse declaration order (error,
            /// dumpCount, dumpFolder, state), each step computing num = -1640531527 + (fieldHash +
            /// (num &lt;&lt; 6) + (num &gt;&gt; 2)). A null string contributes 0.
            /// string.GetHashCode agrees with the ordinal String.Equals used by Equals, so equal
            /// records hash alike.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer? comp)
            {
                if (this != null)
                {
                    int num = 0;
                    int num2 = -1640531527;
                    string text = errorValue;
                    // First fold step: num is still 0, so the result is -1640531527 plus error's
                    // hash, or just -1640531527 when error is null.
                    num = num2 + (((text == null) ? 0 : text.GetHashCode()) + ((num << 6) + (num >> 2)));
                    // dumpCount enters the mix as its raw int value.
                    num = -1640531527 + (dumpCountValue + ((num << 6) + (num >> 2)));
                    int num3 = -1640531527;
                    text = dumpFolderPath;
                    num = num3 + (((text == null) ? 0 : text.GetHashCode()) + ((num << 6) + (num >> 2)));
                    int num4 = -1640531527;
                    text = stateValue;
                    num = num4 + (((text == null) ? 0 : text.GetHashCode()) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// comp is not consulted. Each string is compared with ordinal String.Equals, under
            /// which null equals only null, and the checks run in the same field order as
            /// CompareTo; the first mismatch returns false.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.CrashCaptureStatusDto? obj, global::System.Collections.IEqualityComparer? comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (global::System.String.Equals(stateValue, obj.stateValue))
                        {
                            if (global::System.String.Equals(dumpFolderPath, obj.dumpFolderPath))
                            {
                                if (dumpCountValue == obj.dumpCountValue)
                                {
                                    return global::System.String.Equals(errorValue, obj.errorValue);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            public bool Equals(object? obj, global::System.Collections.IEqualityComparer? comp)
            {
                // Forwards through a local copy of this to the typed overload, with the argument
                // as-cast to this type, so any other type is unequal.
                global::Renvato.ServerTypes.CrashCaptureStatusDto crashCaptureStatusDto = this;
                return crashCaptureStatusDto.Equals(obj as global::Renvato.ServerTypes.CrashCaptureStatusDto, comp);
            }

            public bool Equals(global::Renvato.ServerTypes.CrashCaptureStatusDto? obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (global::System.String.Equals(stateValue, obj.stateValue))
                        {
                            if (global::System.String.Equals(dumpFolderPath, obj.dumpFolderPath))
                            {
                                if (dumpCountValue == obj.dumpCountValue)
                                {
                                    return global::System.String.Equals(errorValue, obj.errorValue);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// The as-cast turns a wrong type or null into null, giving false.
            /// </summary>
            public sealed override bool Equals(object? obj)
            {
                return Equals(obj as global::Renvato.ServerTypes.CrashCaptureStatusDto);
            }
        }

        /// <summary>
        /// A record with a single forceRefresh flag. Its ordering, hash and equality follow the
        /// same one-boolean rules as CrashCaptureRequest.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class CrashesRequest : global::System.IEquatable<global::Renvato.ServerTypes.CrashesRequest>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.CrashesRequest>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backs forceRefresh; the constructor sets it and nothing here writes it again.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool forceRefreshValue;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(global::Renvato.ServerTypes.CrashesRequest))]
            public CrashesRequest(bool forceRefresh)
            {
                forceRefreshValue = forceRefresh;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public bool forceRefresh
            {
                [DebuggerNonUserCode]
                get
                {
                    return forceRefreshValue;
                }
            }

            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.CrashesRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.CrashesRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// false sorts below true. For example, this true and obj false gives 1 - 0 = 1, and a
            /// null obj also yields 1.
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.CrashesRequest? obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        bool flag = forceRefreshValue;
                        bool flag2 = obj.forceRefreshValue;
                        return (flag ? 1 : 0) - (flag2 ? 1 : 0);
                    }
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object? obj)
            {
                return CompareTo((global::Renvato.ServerTypes.CrashesRequest)obj);
            }

            /// <summary>
            /// comp is unused; a wrong-typed obj throws at the cast before any comparison.
            /// </summary>
            public int CompareTo(object? obj, global::System.Collections.IComparer? comp)
            {
                global::Renvato.ServerTypes.CrashesRequest crashesRequest = (global::Renvato.ServerTypes.CrashesRequest)obj;
                if (this != null)
                {
                    if ((global::Renvato.ServerTypes.CrashesRequest)obj != null)
                    {
                        bool flag = forceRefreshValue;
                        bool flag2 = crashesRequest.forceRefreshValue;
                        return (flag ? 1 : 0) - (flag2 ? 1 : 0);
                    }
                    return 1;
                }

                if ((global::Renvato.ServerTypes.CrashesRequest)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// comp is unused. With num starting at 0, false hashes to -1640531527 and true to
            /// -1640531526.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer? comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = -1640531527 + ((forceRefreshValue ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal exactly when both flags match; comp has no effect.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.CrashesRequest? obj, global::System.Collections.IEqualityComparer? comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return forceRefreshValue == obj.forceRefreshValue;
                    }

                    return false;
                }

                return obj == null;
            }

            public bool Equals(object? obj, global::System.Collections.IEqualityComparer? comp)
            {
                global::Renvato.ServerTypes.CrashesRequest crashesRequest = this;
                return crashesRequest.Equals(obj as global::Renvato.ServerTypes.CrashesRequest, comp);
            }

            public bool Equals(global::Renvato.ServerTypes.CrashesRequest? obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return forceRefreshValue == obj.forceRefreshValue;
                    }

                    return false;
                }

                return obj == null;
            }

            public sealed override bool Equals(object? obj)
            {
                return Equals(obj as global::Renvato.ServerTypes.CrashesRequest);
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class DeviceWarrantyResponse : global::System.IEquatable<global::Renvato.ServerTypes.DeviceWarrantyResponse>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ServerTypes.DeviceWarrantyResponse>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing field for the id property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string idValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceValue;

            /// <summary>
            /// Backs the public sourceVersion property, despite the different field name.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> sourceRevision;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> deviceIdentifierValue;

            /// <summary>
            /// Backs the public productFamily property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> familyName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> vendorLastRefreshedValue;

            /// <summary>
            /// Held as a plain string, so no date format is parsed or checked here.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string collectedAtValue;

            /// <summary>
            /// Holds the very array instance handed to the constructor. Arrays are reference types,
            /// so later changes to that array by the caller show through this record.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal WarrantyEntitlementResponse[] entitlementList;

            /// <summary>
            /// None when no reason is recorded, as with the other option fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> unavailableReasonValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string updatedAtValue;

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string id
            {
                [DebuggerNonUserCode]
                get
                {
                    return idValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string source
            {
                [DebuggerNonUserCode]
                get
                {
                    return sourceValue;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public FSharpOption<string> sourceVersion
            {
                [DebuggerNonUserCode]
                get
                {
                    return sourceRevision;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public FSharpOption<string> deviceIdentifier
            {
                [DebuggerNonUserCode]
                get
                {
                    return deviceIdentifierValue;
                }
            }

            /// <summary>
            /// Reads familyName, the field that stores the constructor's productFamily argument.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public FSharpOption<string> productFamily
            {
                [DebuggerNonUserCode]
                get
                {
                    return familyName;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public FSharpOption<string> vendorLastRefreshed
            {
                [DebuggerNonUserCode]
                get
                {
                    return vendorLastRefreshedValue;
                }
            }

            /// <summary>
            /// Copies each argument straight into its backing field, with no null checks or
            /// validation. sourceVersion is stored as sourceRevision, productFamily as familyName
            /// and entitlements as entitlementList.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(global::Renvato.ServerTypes.DeviceWarrantyResponse))]
            public DeviceWarrantyResponse(string id, string source, FSharpOption<string> sourceVersion, FSharpOption<string> deviceIdentifier, FSharpOption<string> productFamily, FSharpOption<string> vendorLastRefreshed, string collectedAt, WarrantyEntitlementResponse[] entitlements, FSharpOption<string> unavailableReason, string updatedAt)
            {
                idValue = id;
                sourceValue = source;
                sourceRevision = sourceVersion;
                deviceIdentifierValue = deviceIdentifier;
                familyName = productFamily;
                vendorLastRefreshedValue = vendorLastRefreshed;
                collectedAtValue = collectedAt;
                // Only the array reference is stored; no copy is made, so the caller and this
                // record share one array.
                entitlementList = entitlements;
                unavailableReasonValue = unavailableReason;
                updatedAtValue = updatedAt;
            }
        }
    }
}
