/*
 * Defines three F# record types for a report: an operating-system section, one security-center
 * product entry, and a security section with optional Windows and macOS parts. Each constructor
 * copies its arguments into internal fields, and get-only properties hand those values back under
 * fixed Newtonsoft.Json key names. OsSection and SecurityCenterProduct implement structural
 * equality, hashing and ordering. SecurityCenterProduct does all of this work inline over its
 * three fields, while OsSection checks some fields itself and then defers to helper methods on
 * TransientReportTypes. Both ToString methods format through F# printf, using a format string
 * fetched from ResourceDecoder.
 */
using System;

namespace Renvato
{
    public static partial class TransientReportTypes
    {
        /// <summary>
        /// Marked as an F# record, so F# reflection and printing treat the properties as record
        /// fields in the order of their CompilationMapping indices. Equality and ordering compare
        /// contents through the methods below rather than by reference.
        /// </summary>
        [Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class OsSection :
            IEquatable<TransientReportTypes.OsSection>, System.Collections.IStructuralEquatable,
            IComparable<TransientReportTypes.OsSection>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing fields are hidden from the debugger so each value shows once, through its
            /// property. They are internal rather than private, so other code in the assembly can
            /// read them without going through the properties.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string OsName;

            /// <summary>
            /// BuildInfo and the other FSharpOption fields hold null for None. An absent value is
            /// therefore a null reference here, not an empty string.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> BuildInfo;

            /// <summary>
            /// ArchitectureName, like OsName, is a plain string with no option wrapper. The
            /// constructor still accepts null for it without any check.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string ArchitectureName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> LocaleName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> TimezoneName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> ServicingChannelName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> OsInstallDateText;

            /// <summary>
            /// The day count is stored exactly as the caller supplied it. Nothing in this type
            /// derives it from OsInstallDateText or keeps the two values consistent.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<int> DaysSinceOsInstallValue;

            /// <summary>
            /// This optional flag is set only through the constructor. No member of this type reads
            /// it except the equality, hashing, ordering and formatting paths.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<bool> InstallDateConfidenceLowFlag;

            /// <summary>
            /// An optional long, so uptime values beyond the int range fit. The type does no
            /// conversion or bounds checking on it.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<long> UptimeSecondsValue;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> BootReasonText;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<bool> FastStartupEnabledFlag;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> RsrStateText;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<bool> IsOnDomainFlag;

            /// <summary>
            /// Parameters follow the field order given by CompilationMapping indices 0 to 13. F#
            /// reflection builds records by passing values in index order, so a reordering here
            /// must be matched in the property indices. DynamicDependency keeps every field and
            /// property of the type when the application is trimmed, because JSON serialization and
            /// F# printing reach them only by reflection at run time.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TransientReportTypes.OsSection))]
            public OsSection(string os, Microsoft.FSharp.Core.FSharpOption<string> build, string architecture,
                Microsoft.FSharp.Core.FSharpOption<string> locale, Microsoft.FSharp.Core.FSharpOption<string> timezone,
                Microsoft.FSharp.Core.FSharpOption<string> servicingChannel,
                Microsoft.FSharp.Core.FSharpOption<string> osInstallDate,
                Microsoft.FSharp.Core.FSharpOption<int> daysSinceOsInstall,
                Microsoft.FSharp.Core.FSharpOption<bool> installDateConfidenceLow,
                Microsoft.FSharp.Core.FSharpOption<long> uptimeSeconds,
                Microsoft.FSharp.Core.FSharpOption<string> bootReason,
                Microsoft.FSharp.Core.FSharpOption<bool> fastStartupEnabled,
                Microsoft.FSharp.Core.FSharpOption<string> rsrState,
                Microsoft.FSharp.Core.FSharpOption<bool> isOnDomain)
            {
                // Each argument is stored as given, with no null check and no copy. The strings
                // and options are shared references with the caller.
                OsName = os;
                BuildInfo = build;
                ArchitectureName = architecture;
                LocaleName = locale;
                TimezoneName = timezone;
                ServicingChannelName = servicingChannel;
                OsInstallDateText = osInstallDate;
                DaysSinceOsInstallValue = daysSinceOsInstall;
                InstallDateConfidenceLowFlag = installDateConfidenceLow;
                UptimeSecondsValue = uptimeSeconds;
                BootReasonText = bootReason;
                FastStartupEnabledFlag = fastStartupEnabled;
                RsrStateText = rsrState;
                IsOnDomainFlag = isOnDomain;
            }

            /// <summary>
            /// The JsonProperty string, not the C# property name, fixes the serialized key, so
            /// renaming the property leaves the JSON unchanged while editing the attribute changes
            /// it. The CompilationMapping index gives the field's position for F# reflection.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("os")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string os { [System.Diagnostics.DebuggerNonUserCode] get { return OsName; } }

            /// <summary>
            /// Option-typed properties return null for None. C# callers must test for null before
            /// reading Value.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("build")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public Microsoft.FSharp.Core.FSharpOption<string> build { [System.Diagnostics.DebuggerNonUserCode] get { return BuildInfo; } }

            [Newtonsoft.Json.JsonProperty("architecture")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string architecture { [System.Diagnostics.DebuggerNonUserCode] get { return ArchitectureName; } }

            [Newtonsoft.Json.JsonProperty("locale")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public Microsoft.FSharp.Core.FSharpOption<string> locale { [System.Diagnostics.DebuggerNonUserCode] get { return LocaleName; } }

            [Newtonsoft.Json.JsonProperty("timezone")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public Microsoft.FSharp.Core.FSharpOption<string> timezone { [System.Diagnostics.DebuggerNonUserCode] get { return TimezoneName; } }

            [Newtonsoft.Json.JsonProperty("servicingChannel")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public Microsoft.FSharp.Core.FSharpOption<string> servicingChannel { [System.Diagnostics.DebuggerNonUserCode] get { return ServicingChannelName; } }

            [Newtonsoft.Json.JsonProperty("osInstallDate")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public Microsoft.FSharp.Core.FSharpOption<string> osInstallDate { [System.Diagnostics.DebuggerNonUserCode] get { return OsInstallDateText; } }

            [Newtonsoft.Json.JsonProperty("daysSinceOsInstall")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public Microsoft.FSharp.Core.FSharpOption<int> daysSinceOsInstall { [System.Diagnostics.DebuggerNonUserCode] get { return DaysSinceOsInstallValue; } }

            [Newtonsoft.Json.JsonProperty("installDateConfidenceLow")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
            public Microsoft.FSharp.Core.FSharpOption<bool> installDateConfidenceLow { [System.Diagnostics.DebuggerNonUserCode] get { return InstallDateConfidenceLowFlag; } }

            [Newtonsoft.Json.JsonProperty("uptimeSeconds")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
            public Microsoft.FSharp.Core.FSharpOption<long> uptimeSeconds { [System.Diagnostics.DebuggerNonUserCode] get { return UptimeSecondsValue; } }

            [Newtonsoft.Json.JsonProperty("bootReason")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
            public Microsoft.FSharp.Core.FSharpOption<string> bootReason { [System.Diagnostics.DebuggerNonUserCode] get { return BootReasonText; } }

            [Newtonsoft.Json.JsonProperty("fastStartupEnabled")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
            public Microsoft.FSharp.Core.FSharpOption<bool> fastStartupEnabled { [System.Diagnostics.DebuggerNonUserCode] get { return FastStartupEnabledFlag; } }

            [Newtonsoft.Json.JsonProperty("rsrState")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
            public Microsoft.FSharp.Core.FSharpOption<string> rsrState { [System.Diagnostics.DebuggerNonUserCode] get { return RsrStateText; } }

            [Newtonsoft.Json.JsonProperty("isOnDomain")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
            public Microsoft.FSharp.Core.FSharpOption<bool> isOnDomain { [System.Diagnostics.DebuggerNonUserCode] get { return IsOnDomainFlag; } }

            /// <summary>
            /// Builds an F# printf format from text looked up through ResourceDecoder on every
            /// call, turns it into a function from OsSection to string, and applies it to this
            /// instance. The output depends entirely on that looked-up format text.
            /// </summary>
            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<TransientReportTypes.OsSection, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TransientReportTypes.OsSection, string>, Microsoft.FSharp.Core.Unit, string, string, TransientReportTypes.OsSection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Typed ordering used by sorting. A null argument always sorts below this instance.
            /// Otherwise the sign comes straight from CompareOsSectionsOrdinal, and its value is
            /// returned unchanged.
            /// </summary>
            public Int32 CompareTo(TransientReportTypes.OsSection obj)
            {
                if ((this == null))
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    // Example: an instance compared with null gives 1, so in an ascending sort any
                    // null entries come first.
                    if (obj == null)
                    {
                        return 1;
                    }
                    else
                    {
                        // The third argument to the helper is passed as null.
                        return TransientReportTypes.CompareOsSectionsOrdinal(this, obj, null);
                    }
                }
            }

            /// <summary>
            /// The argument is cast before delegating, so an object of another type throws
            /// InvalidCastException. A null argument stays null through the cast and yields 1 from
            /// the typed overload.
            /// </summary>
            public Int32 CompareTo(System.Object obj)
            {
                return CompareTo((TransientReportTypes.OsSection)obj);
            }

            /// <summary>
            /// Comparer-aware ordering for IStructuralComparable. It keeps the same null rules as
            /// the typed overload but passes the caller's comparer through, so nested values
            /// compare the way that comparer decides.
            /// </summary>
            public Int32 CompareTo(System.Object obj, System.Collections.IComparer comp)
            {
                // A direct cast, not an as-test, so a wrong type throws instead of returning a
                // sign.
                TransientReportTypes.OsSection osSection = (TransientReportTypes.OsSection)obj;
                if ((this == null))
                {
                    if (osSection == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (osSection == null)
                    {
                        return 1;
                    }
                    else
                    {
                        // The comparer goes first in this helper's argument list, unlike the typed
                        // overload's helper, which takes no comparer at all.
                        return TransientReportTypes.CompareOsSectionsOrdinalWithComparer(comp, this, osSection, null);
                    }
                }
            }

            /// <summary>
            /// Structural hash for IStructuralEquatable. F# generic hashing calls this overload
            /// with its own comparer, and the parameterless GetHashCode routes through it as well.
            /// </summary>
            public Int32 GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if ((this == null))
                {
                    return 0;
                }
                else
                {
                    // All field mixing happens in HashOsSection. The comparer is passed on so that
                    // option contents hash the same way that comparer treats them.
                    return TransientReportTypes.HashOsSection(comp, this, null);
                }
            }

            /// <summary>
            /// Supplies F#'s GenericEqualityComparer, so the default hash follows the same
            /// structural path as the comparer-aware overload. Dictionary and HashSet therefore key
            /// OsSection by content, not by reference.
            /// </summary>
            public override Int32 GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Comparer-aware equality. It checks OsName, BuildInfo, ArchitectureName, LocaleName,
            /// TimezoneName and ServicingChannelName in that order and returns false at the first
            /// field that differs. Only when all six match does it return what
            /// EqualOsSectionsWithComparer decides.
            /// </summary>
            public Boolean Equals(TransientReportTypes.OsSection obj, System.Collections.IEqualityComparer comp)
            {
                if ((this == null))
                {
                    return obj == null;
                }
                else
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    else
                    {
                        // The static String.Equals compares ordinally and accepts nulls. Two null
                        // names count as equal, and values differing only in case count as
                        // different.
                        if (String.Equals(OsName, obj.OsName))
                        {
                            // Option fields compare through the supplied comparer. Two None values
                            // are both null and match, while None against Some does not.
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, BuildInfo, obj.BuildInfo))
                            {
                                if (String.Equals(ArchitectureName, obj.ArchitectureName))
                                {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, LocaleName, obj.LocaleName))
                                    {
                                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, TimezoneName, obj.TimezoneName))
                                        {
                                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, ServicingChannelName, obj.ServicingChannelName))
                                            {
                                                // Reached only when all six fields checked above are
                                                // equal.
                                                return TransientReportTypes.EqualOsSectionsWithComparer(this, obj, comp, null);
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
            }

            /// <summary>
            /// Uses an as-test, so a null or differently typed argument returns false instead of
            /// throwing, unlike the cast in CompareTo(object).
            /// </summary>
            public Boolean Equals(System.Object obj, System.Collections.IEqualityComparer comp)
            {
                TransientReportTypes.OsSection objOfType = obj as TransientReportTypes.OsSection;
                if ((objOfType == null))
                {
                    return false;
                }
                else
                {
                    return Equals(objOfType, comp);
                }
            }

            /// <summary>
            /// IEquatable equality with no comparer. It uses the ER form of F# generic equality for
            /// option fields and checks OsName, BuildInfo, ArchitectureName and LocaleName in turn,
            /// stopping at the first mismatch.
            /// </summary>
            public Boolean Equals(TransientReportTypes.OsSection obj)
            {
                if ((this == null))
                {
                    return obj == null;
                }
                else
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (String.Equals(OsName, obj.OsName))
                        {
                            // ER-mode equality needs no comparer argument. For a string option,
                            // two None values are equal, and two Some values are equal when their
                            // strings match ordinally.
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(BuildInfo, obj.BuildInfo))
                            {
                                if (String.Equals(ArchitectureName, obj.ArchitectureName))
                                {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(LocaleName, obj.LocaleName))
                                    {
                                        // Reached only when the four fields above match. The final
                                        // answer is whatever EqualOsSections returns.
                                        return TransientReportTypes.EqualOsSections(this, obj, null);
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
            }

            /// <summary>
            /// Object equality as used by Dictionary, HashSet and Contains. Null and non-OsSection
            /// arguments give false.
            /// </summary>
            public override Boolean Equals(System.Object obj)
            {
                TransientReportTypes.OsSection osSection = obj as TransientReportTypes.OsSection;
                if ((osSection == null))
                {
                    return false;
                }
                else
                {
                    return Equals(osSection);
                }
            }
        }

        /// <summary>
        /// One security-center product entry. All three values are optional. Equality, ordering and
        /// hashing are written inline over the three fields, so adding a field means updating both
        /// CompareTo bodies, both typed Equals overloads and GetHashCode(IEqualityComparer)
        /// together.
        /// </summary>
        [Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class SecurityCenterProduct :
            IEquatable<TransientReportTypes.SecurityCenterProduct>, System.Collections.IStructuralEquatable,
            IComparable<TransientReportTypes.SecurityCenterProduct>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Every field is an option, so an entry with all values missing is valid and has three
            /// null fields.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> ProductName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> ProductState;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<bool> SignaturesCurrentFlag;

            /// <summary>
            /// Stores the three values as given, with no checks. DynamicDependency keeps the fields
            /// and properties through trimming for reflection-based serialization and printing.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TransientReportTypes.SecurityCenterProduct))]
            public SecurityCenterProduct(Microsoft.FSharp.Core.FSharpOption<string> name,
                Microsoft.FSharp.Core.FSharpOption<string> state,
                Microsoft.FSharp.Core.FSharpOption<bool> signaturesCurrent)
            {
                ProductName = name;
                ProductState = state;
                SignaturesCurrentFlag = signaturesCurrent;
            }

            /// <summary>
            /// The serialized keys are name, state and signaturesCurrent. Indices 0 to 2 match the
            /// constructor's parameter order, which F# reflection relies on.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("name")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public Microsoft.FSharp.Core.FSharpOption<string> name { [System.Diagnostics.DebuggerNonUserCode] get { return ProductName; } }

            [Newtonsoft.Json.JsonProperty("state")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public Microsoft.FSharp.Core.FSharpOption<string> state { [System.Diagnostics.DebuggerNonUserCode] get { return ProductState; } }

            [Newtonsoft.Json.JsonProperty("signaturesCurrent")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public Microsoft.FSharp.Core.FSharpOption<bool> signaturesCurrent { [System.Diagnostics.DebuggerNonUserCode] get { return SignaturesCurrentFlag; } }

            /// <summary>
            /// Uses the same ResourceDecoder key as OsSection.ToString, so both types apply one
            /// looked-up printf format, each to its own record.
            /// </summary>
            public override string ToString()
            {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<TransientReportTypes.SecurityCenterProduct, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TransientReportTypes.SecurityCenterProduct, string>, Microsoft.FSharp.Core.Unit, string, string, TransientReportTypes.SecurityCenterProduct>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Lexicographic order. ProductName decides first; ProductState counts only when the
            /// names tie; SignaturesCurrentFlag counts only when both tie. A null argument gives 1.
            /// This overload always uses F#'s GenericComparer and takes no comparer from the
            /// caller.
            /// </summary>
            public Int32 CompareTo(TransientReportTypes.SecurityCenterProduct obj)
            {
                if ((this == null))
                {
                    if (obj == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        return 1;
                    }
                    else
                    {
                        // Example: comparing entries with names Some "A" and Some "A", and states
                        // Some "On" and Some "Off". The names tie at 0, and the result is the sign
                        // of comparing "On" with "Off" ordinally: 'n' (110) against 'f' (102) is
                        // positive. The flags are never examined.
                        Int32 num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, ProductName, obj.ProductName);
                        if (num == 0)
                        {
                            Int32 num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, ProductState, obj.ProductState);
                            if (num2 == 0)
                            {
                                // Reached only when both name and state tie, so the flag alone
                                // decides the result.
                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<Boolean>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, SignaturesCurrentFlag, obj.SignaturesCurrentFlag);
                            }
                            else
                            {
                                return num2;
                            }
                        }
                        else
                        {
                            return num;
                        }
                    }
                }
            }

            /// <summary>
            /// The cast throws InvalidCastException for other types. A null argument passes through
            /// the cast and yields 1.
            /// </summary>
            public Int32 CompareTo(System.Object obj)
            {
                return CompareTo((TransientReportTypes.SecurityCenterProduct)obj);
            }

            /// <summary>
            /// Same lexicographic order as the typed overload, but every field comparison goes
            /// through the caller's comparer. A structural comparison of a containing collection
            /// can therefore pass its own comparer down.
            /// </summary>
            public Int32 CompareTo(System.Object obj, System.Collections.IComparer comp)
            {
                TransientReportTypes.SecurityCenterProduct securityCenterProduct = (TransientReportTypes.SecurityCenterProduct)obj;
                if ((this == null))
                {
                    if (securityCenterProduct == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (securityCenterProduct == null)
                    {
                        return 1;
                    }
                    else
                    {
                        // A zero result falls through to the next field. Any nonzero value is
                        // returned as is, not clamped to -1 or 1.
                        Int32 num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, ProductName, securityCenterProduct.ProductName);
                        if (num == 0)
                        {
                            Int32 num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, ProductState, securityCenterProduct.ProductState);
                            if (num2 == 0)
                            {
                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<Boolean>>(comp, SignaturesCurrentFlag, securityCenterProduct.SignaturesCurrentFlag);
                            }
                            else
                            {
                                return num2;
                            }
                        }
                        else
                        {
                            return num;
                        }
                    }
                }
            }

            /// <summary>
            /// A null instance hashes to 0. Otherwise the field hashes are combined starting from
            /// 0, in reverse field order: flag first, then state, then name. Each step adds a
            /// constant, the field's hash and a shifted copy of the running value, so the same
            /// values in different fields give different results.
            /// </summary>
            public Int32 GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if ((this == null))
                {
                    return 0;
                }
                else
                {
                    // The running value must start at 0, so that the first step adds no shift
                    // term.
                    Int32 num = 0;
                    // With num equal to 0, (num << 6) + (num >> 2) is 0, so after this step num is
                    // the constant plus the flag's hash. In the default unchecked context, the
                    // additions wrap on overflow instead of throwing.
                    num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<Boolean>>(comp, SignaturesCurrentFlag) + ((num << 6) + (num >> 2)));
                    // Example of the shift term: if num were 64, (64 << 6) + (64 >> 2) is 4096 +
                    // 16, which is 4112. That is added to the state's hash and the constant. For a
                    // negative num, the right shift keeps the sign bit.
                    num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, ProductState) + ((num << 6) + (num >> 2)));
                    // The name's hash is added last and is not itself shifted, yet it still
                    // changes the returned value directly.
                    num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, ProductName) + ((num << 6) + (num >> 2)));
                    return num;
                }
            }

            /// <summary>
            /// Uses F#'s GenericEqualityComparer, so the default hash covers the same three fields
            /// that both typed Equals overloads compare.
            /// </summary>
            public override Int32 GetHashCode()
            {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Comparer-aware equality over name, state and flag, in that order. It returns false
            /// at the first mismatch and otherwise returns the flag comparison.
            /// </summary>
            public Boolean Equals(TransientReportTypes.SecurityCenterProduct obj, System.Collections.IEqualityComparer comp)
            {
                if ((this == null))
                {
                    return obj == null;
                }
                else
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    else
                    {
                        // Two None names are both null and match, so entries with no name can
                        // still be equal when the other fields agree.
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, ProductName, obj.ProductName))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(comp, ProductState, obj.ProductState))
                            {
                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<Boolean>>(comp, SignaturesCurrentFlag, obj.SignaturesCurrentFlag);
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
            }

            /// <summary>
            /// Uses an as-test, so null or another type gives false rather than an exception.
            /// </summary>
            public Boolean Equals(System.Object obj, System.Collections.IEqualityComparer comp)
            {
                TransientReportTypes.SecurityCenterProduct objOfType = obj as TransientReportTypes.SecurityCenterProduct;
                if ((objOfType == null))
                {
                    return false;
                }
                else
                {
                    return Equals(objOfType, comp);
                }
            }

            /// <summary>
            /// The same three-field check, using the ER form of F# generic equality with no
            /// comparer. For these string and bool options, two None values count as equal.
            /// </summary>
            public Boolean Equals(TransientReportTypes.SecurityCenterProduct obj)
            {
                if ((this == null))
                {
                    return obj == null;
                }
                else
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    else
                    {
                        // Names are checked first, so entries with different names return false
                        // without evaluating state or flag.
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(ProductName, obj.ProductName))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<String>>(ProductState, obj.ProductState))
                            {
                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<Boolean>>(SignaturesCurrentFlag, obj.SignaturesCurrentFlag);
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
            }

            /// <summary>
            /// Object equality for collections. Null and non-SecurityCenterProduct arguments give
            /// false; anything else goes to the typed overload.
            /// </summary>
            public override Boolean Equals(System.Object obj)
            {
                TransientReportTypes.SecurityCenterProduct securityCenterProduct = obj as TransientReportTypes.SecurityCenterProduct;
                if ((securityCenterProduct == null))
                {
                    return false;
                }
                else
                {
                    return Equals(securityCenterProduct);
                }
            }
        }

        [Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class SecuritySection :
            IEquatable<TransientReportTypes.SecuritySection>, System.Collections.IStructuralEquatable,
            IComparable<TransientReportTypes.SecuritySection>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Optional Windows part of the security section. It holds null when absent, since None
            /// is represented as null.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<TransientReportTypes.WindowsSecuritySection> WindowsSection;

            /// <summary>
            /// Optional macOS part. The constructor places no constraint between the two parts, so
            /// both, either or neither may be present.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<TransientReportTypes.MacSecuritySection> MacSection;

            /// <summary>
            /// Stores both options as given, with no checks. DynamicDependency keeps the fields and
            /// properties through trimming, for reflection-based access.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TransientReportTypes.SecuritySection))]
            public SecuritySection(Microsoft.FSharp.Core.FSharpOption<TransientReportTypes.WindowsSecuritySection> windows,
                Microsoft.FSharp.Core.FSharpOption<TransientReportTypes.MacSecuritySection> macos)
            {
                WindowsSection = windows;
                MacSection = macos;
            }

            /// <summary>
            /// Serialized under the windows and macos keys. Indices 0 and 1 match the constructor's
            /// parameter order, which F# reflection relies on.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("windows")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public Microsoft.FSharp.Core.FSharpOption<TransientReportTypes.WindowsSecuritySection> windows { [System.Diagnostics.DebuggerNonUserCode] get { return WindowsSection; } }

            [Newtonsoft.Json.JsonProperty("macos")]
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public Microsoft.FSharp.Core.FSharpOption<TransientReportTypes.MacSecuritySection> macos { [System.Diagnostics.DebuggerNonUserCode] get { return MacSection; } }
        }
    }
}
