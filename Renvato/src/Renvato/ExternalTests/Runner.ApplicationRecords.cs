/*
 * Gives equality, ordering and hashing to the runner's record types: a test scenario, the
 * application it targets, that application's per-platform detection settings, and a config that
 * pairs a version and date with a test suite. Each equality and comparison method walks the fields
 * in declaration order and returns at the first difference. The overloads that take a comparer
 * pass it down to nested records and options, while the parameterless ones use the library's
 * defaults. Application and ApplicationDetection also implement ordering, and Application,
 * ApplicationDetection and Config fold their fields from last to first into a hash using the same
 * seed-and-shift step.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests;

public static partial class Runner
{
    public sealed partial class AppTestScenario : IEquatable<AppTestScenario>, System.Collections.IStructuralEquatable
    {
        /// <summary>
        /// Structural equality with a caller-supplied comparer. It checks the scenario id and
        /// display name with ordinal string equality, then description, localizations, duration,
        /// enabled flag and suite resources, and finally the execution value. It returns false at
        /// the first field that differs, so later fields are never examined.
        /// </summary>
        public bool Equals(AppTestScenario obj, System.Collections.IEqualityComparer comp)
        {
            // When the method is called on an instance this branch is taken; the else arm keeps
            // the rule that two nulls count as equal.
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(scenarioId2, obj.scenarioId2))
                    {
                        if (string.Equals(displayName, obj.displayName))
                        {
                            // Nested and optional fields go through the library's generic equality
                            // with the same comparer, so a custom comparer also reaches values
                            // held inside options and collections.
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, scenarioDescription, obj.scenarioDescription))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, localizations, obj.localizations))
                                {
                                    // Plain == on the duration, so comp is not consulted for this
                                    // field.
                                    if (durationSeconds3 == obj.durationSeconds3)
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, isEnabled, obj.isEnabled))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, suiteResources, obj.suiteResources))
                                            {
                                                Renvato.ExternalTests.Runner.ScenarioExecution a = scenarioExecution;
                                                Renvato.ExternalTests.Runner.ScenarioExecution b = obj.scenarioExecution;

                                                // The cast to object selects the execution value's
                                                // comparer-aware Equals overload. This last
                                                // comparison decides the result once all earlier
                                                // fields have matched.
                                                return a.Equals((object)b, comp);
                                            }
                                            else
                                            
                                                return false;
                                            
                                        }
                                        else
                                        
                                            return false;
                                        
                                    }
                                    else
                                    
                                        return false;
                                    
                                }
                                else
                                
                                    return false;
                                
                            }
                            else
                            
                                return false;
                            
                        }
                        else
                        
                            return false;
                        
                    }
                    else
                    
                        return false;
                    
                }
                else
                
                    return false;
                
            }
            else
            
                return obj == null;
            
        }

        /// <summary>
        /// IStructuralEquatable entry point: an argument of another type, or null, yields false
        /// rather than throwing, because the cast uses as.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            AppTestScenario a = obj as AppTestScenario;

            if (a != null)
            {
                return this.Equals(a, comp);
            }
            else
            
                return false;
            
        }

        /// <summary>
        /// Same field order as the comparer overload, but nested values use the library's
        /// equivalence-relation equality, under which a value always equals itself. The execution
        /// value uses its plain Equals.
        /// </summary>
        public bool Equals(AppTestScenario obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(scenarioId2, obj.scenarioId2))
                    {
                        if (string.Equals(displayName, obj.displayName))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(scenarioDescription, obj.scenarioDescription))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(localizations, obj.localizations))
                                {
                                    if (durationSeconds3 == obj.durationSeconds3)
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(isEnabled, obj.isEnabled))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(suiteResources, obj.suiteResources))
                                            
                                                return scenarioExecution.Equals(obj.scenarioExecution);
                                            
                                            // Reached only when the suite resources differ.
                                            return false;
                                            
                                        }
                                        else
                                        
                                            return false;
                                        
                                    }
                                    else
                                    
                                        return false;
                                    
                                }
                                else
                                
                                    return false;
                                
                            }
                            else
                            
                                return false;
                            
                        }
                        else
                        
                            return false;
                        
                    }
                    else
                    
                        return false;
                    
                }
                else
                
                    return false;
                
            }
            else
            
                return obj == null;
            
        }

        /// <summary>
        /// Object override used by hash-based collections; after the as cast it delegates to the
        /// typed Equals, so non-scenario arguments give false.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            AppTestScenario a = obj as AppTestScenario;

            if (a != null)
            {
                return this.Equals(a);
            }
            else
            
                return false;
            
        }
    }

    /// <summary>
    /// Immutable record naming an application, how to detect it and, optionally, how to detect its
    /// version. The fields are set once in the constructor and read through read-only properties.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Application : IEquatable<Application>, System.Collections.IStructuralEquatable,
        IComparable<Application>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Backing field for name; it is compared first in CompareTo and hashed last in
        /// GetHashCode.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string applicationName;

        /// <summary>
        /// Its CompareTo, Equals and GetHashCode are called directly, so this must be non-null for
        /// comparison, equality and hashing to work.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal ApplicationDetection applicationDetection;

        /// <summary>
        /// An absent FSharpOption is represented as null, and the generic helpers used below accept
        /// that without a separate null check here.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<VersionDetection> versionDetectionOption;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Application))]
        public Application(string name, ApplicationDetection detection, FSharpOption<VersionDetection> version_detection)
        {
            // Values are stored without validation. A null name is tolerated by string.Equals and
            // by the hash, which gives it 0, but a null detection would throw wherever its members
            // are called.
            this.applicationName = name;
            this.applicationDetection = detection;
            this.versionDetectionOption = version_detection;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string name
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return applicationName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public ApplicationDetection detection
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return applicationDetection;
            }
        }

        /// <summary>
        /// Routes Json.NET serialization of this optional value through VersionDetectionConverter
        /// instead of the default handling for FSharpOption.
        /// </summary>
        [Newtonsoft.Json.JsonConverterAttribute(typeof(VersionDetectionConverter))]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<VersionDetection> version_detection
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return versionDetectionOption;
            }
        }

        public override string ToString()
        {
            // "%+A" is the structured printer that includes field names, so the text shows all
            // three fields and their nested values.
            return ExtraTopLevelOperators
                .PrintFormatToString(new PrintfFormat<FSharpFunc<Application, string>, Unit, string, string>("%+A")).Invoke(this
                );
        }

        /// <summary>
        /// Orders by name with ordinal (case-sensitive) comparison, then by detection, then by the
        /// optional version detection. The first nonzero result is returned unchanged, so callers
        /// should test its sign rather than expect exactly -1 or 1. For example, "App" against
        /// "app" compares 'A' (65) with 'a' (97), which is negative, so "App" sorts first whatever
        /// the other fields hold.
        /// </summary>
        public int CompareTo(Application obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num;
                    System.Collections.IComparer comparer = LanguagePrimitives.GenericComparer;

                    num = string.CompareOrdinal(applicationName, obj.applicationName);
                    if (num < 0)
                    
                        return num;
                    
                    if (num > 0)
                    
                        return num;
                    
                    comparer = LanguagePrimitives.GenericComparer;
                    ApplicationDetection a = applicationDetection;
                    ApplicationDetection b = obj.applicationDetection;
                    int num2;

                    // Delegates to the detection's comparer-aware CompareTo, which in turn
                    // compares its four platform options in order.
                    num2 = a.CompareTo(b, comparer);
                    if (num2 < 0)
                    
                        return num2;
                    
                    if (num2 > 0)
                    
                        return num2;
                    
                    // Last tie-breaker: once name and detection are equal, the version options
                    // decide, and two absent options compare as 0.
                    return LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, versionDetectionOption, obj.versionDetectionOption);
                }
                else
                
                    return 1;
                
            }
            else
            

                return obj == null ? 0 : -1;
            
        }

        public int CompareTo(object obj)
        {
            // Hard cast: an argument that is not an Application throws InvalidCastException, while
            // null reaches the typed overload and gets 1.
            return this.CompareTo((Application)obj);
        }

        /// <summary>
        /// IStructuralComparable version. It uses the same field order as the typed CompareTo but
        /// forwards comp into the detection and version comparisons instead of the library default.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            // The cast happens before any null check, so a wrong-typed argument throws here while
            // null passes through.
            Application a = (Application)obj;

            if (this != null)
            {
                if ((Application)obj != null)
                {
                    int num = string.CompareOrdinal(applicationName, a.applicationName);

                    if (num < 0)
                    
                        return num;
                    
                    if (num > 0)
                    
                        return num;
                    
                    int num2;
                    ApplicationDetection detection = applicationDetection;
                    ApplicationDetection b = a.applicationDetection;

                    num2 = detection.CompareTo(b, comp);
                    if (num2 < 0)
                    
                        return num2;
                    
                    if (num2 > 0)
                    
                        return num2;
                    
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, versionDetectionOption, a.versionDetectionOption);
                }
                else
                
                    return 1;
                
            }
            else
            {
                if ((Application)obj != null)
                
                    return -1;
                
                return 0;
            }
        }

        /// <summary>
        /// Folds the three field hashes in reverse order: version option, then detection, then
        /// name. Each step computes seed + (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)), so
        /// the running value is spread by the shifts before the next field is added. Overflow wraps
        /// in the default unchecked context.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;

                // num starts at 0, so the shifts add nothing here and num becomes the seed plus
                // the version option's hash.
                num = -1640531527 +
                      (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, versionDetectionOption) +
                       ((num << 6) + (num >> 2)));
                // detection.GetHashCode(comp) is called directly, so a null detection throws here.
                num = -1640531527 + (applicationDetection.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                int seed = -1640531527;
                string text = applicationName;
                int nameHash;

                // A null name contributes 0 instead of throwing, which agrees with string.Equals
                // treating two nulls as equal.
                if (text == null)
                {
                    nameHash = 0;
                }
                else
                {
                    nameHash = text.GetHashCode();
                }

                // The name hash is added unshifted in this final step, while the two earlier
                // fields have already been through the shifts.
                num = seed + (nameHash + ((num << 6) + (num >> 2)));
                return num;
            }
            else
            
                return 0;
            
        }

        /// <summary>
        /// Routes the default hash through the comparer overload with the library's generic
        /// equality comparer, covering the same three fields as Equals.
        /// </summary>
        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares the name by ordinal string equality, then the detection through its
        /// comparer-aware Equals, then the version options through the generic helper with comp. It
        /// stops at the first mismatch.
        /// </summary>
        public bool Equals(Application obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(applicationName, obj.applicationName))
                    {
                        ApplicationDetection a = applicationDetection;
                        ApplicationDetection b = obj.applicationDetection;

                        // The cast to object picks the IStructuralEquatable overload, so comp is
                        // forwarded into the detection's options.
                        if (a.Equals((object)b, comp))
                        
                            return LanguagePrimitives.HashCompare
                                .GenericEqualityWithComparerIntrinsic(comp, versionDetectionOption, obj.versionDetectionOption);
                        
                        return false;
                    }
                    else
                    
                        return false;
                    
                }
                else
                
                    return false;
                
            }
            else
            
                return obj == null;
            
        }

        /// <summary>
        /// IStructuralEquatable entry point: an argument of another type, or null, gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            Application a = obj as Application;

            if (a != null)
            {
                return this.Equals(a, comp);
            }
            else
            
                return false;
            
        }

        /// <summary>
        /// Same order as the comparer overload, but it uses the detection's typed Equals and the
        /// library's equivalence-relation equality for the version option.
        /// </summary>
        public bool Equals(Application obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(applicationName, obj.applicationName))
                    {
                        // Calls ApplicationDetection.Equals(ApplicationDetection) directly, which
                        // throws if this record's detection is null.
                        if (applicationDetection.Equals(obj.applicationDetection))
                        
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(versionDetectionOption, obj.versionDetectionOption);
                        
                        return false;
                    }
                    else
                    
                        return false;
                    
                }
                else
                
                    return false;
                
            }
            else
            
                return obj == null;
            
        }

        /// <summary>
        /// Object override with an as cast: null or a non-Application argument gives false.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            Application a = obj as Application;

            if (a != null)
            {
                return this.Equals(a);
            }
            else
            
                return false;
            
        }
    }

    /// <summary>
    /// Immutable record of four optional detection settings: a built-in flag and separate entries
    /// for Windows, macOS and Linux. macOS and Linux share the PlatformDetection type, and all four
    /// fields take part in equality, ordering and hashing.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ApplicationDetection : IEquatable<ApplicationDetection>, System.Collections.IStructuralEquatable,
        IComparable<ApplicationDetection>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Optional flag, so an absent value and Some false are different values for equality,
        /// ordering and hashing.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> builtInFlag;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<WindowsDetection> windowsDetection;

        /// <summary>
        /// macOS and Linux share a type, so swapping the values between these two fields produces a
        /// different record.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<PlatformDetection> macosDetection;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<PlatformDetection> linuxDetection;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApplicationDetection))]
        public ApplicationDetection(FSharpOption<bool> built_in, FSharpOption<WindowsDetection> windows,
            FSharpOption<PlatformDetection> macos, FSharpOption<PlatformDetection> linux)
        {
            // Options are stored as given. Absent (null) options are fine because every use goes
            // through the library's generic helpers.
            this.builtInFlag = built_in;
            this.windowsDetection = windows;
            this.macosDetection = macos;
            this.linuxDetection = linux;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<bool> built_in
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return builtInFlag;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<WindowsDetection> windows
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return windowsDetection;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<PlatformDetection> macos
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return macosDetection;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<PlatformDetection> linux
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return linuxDetection;
            }
        }

        /// <summary>
        /// "%+A" lists each option with its field name.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators
                .PrintFormatToString(new PrintfFormat<FSharpFunc<ApplicationDetection, string>, Unit, string, string>(
                    "%+A")).Invoke(this);
        }

        /// <summary>
        /// Lexicographic order over built_in, windows, macos and linux with the library's default
        /// comparer, where any nonzero result ends the comparison. For two records that differ only
        /// in that one lacks windows, the one without it sorts first, since an absent option ranks
        /// below a present one.
        /// </summary>
        public int CompareTo(ApplicationDetection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // For the bool option this gives the order absent, then Some false, then Some
                    // true.
                    int num = LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, builtInFlag, obj.builtInFlag);
                    if (num < 0)
                    
                        return num;
                    
                    if (num > 0)
                    
                        return num;
                    
                    int num2 = LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, windowsDetection, obj.windowsDetection);
                    if (num2 < 0)
                    
                        return num2;
                    
                    if (num2 > 0)
                    
                        return num2;
                    
                    int num3 = LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, macosDetection, obj.macosDetection);
                    if (num3 < 0)
                    
                        return num3;
                    
                    if (num3 > 0)
                    
                        return num3;
                    
                    // Linux decides only when the first three fields compare equal.
                    return LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, linuxDetection, obj.linuxDetection);
                }
                else
                
                    return 1;
                
            }
            else

                return obj == null ? 0 : -1;
            
        }

        /// <summary>
        /// Hard cast: a wrong-typed argument throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((ApplicationDetection)obj);
        }

        /// <summary>
        /// Same ordering as the typed CompareTo, but comp is passed to each option comparison.
        /// Application.CompareTo calls this overload.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            ApplicationDetection a = (ApplicationDetection)obj;

            if (this != null)
            {
                // A null argument makes this record sort after it, returning 1.
                if ((ApplicationDetection)obj != null)
                {
                    int num = LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(comp, builtInFlag, a.builtInFlag);

                    if (num < 0)
                    
                        return num;
                    
                    if (num > 0)
                    
                        return num;
                    
                    int num2 = LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(comp, windowsDetection, a.windowsDetection);

                    if (num2 < 0)
                    
                        return num2;
                    
                    if (num2 > 0)
                    
                        return num2;
                    
                    int num3 = LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(comp, macosDetection, a.macosDetection);

                    if (num3 < 0)
                    
                        return num3;
                    
                    if (num3 > 0)
                    
                        return num3;
                    
                    return LanguagePrimitives.HashCompare
                        .GenericComparisonWithComparerIntrinsic(comp, linuxDetection, a.linuxDetection);
                }
                else
                
                    return 1;
                
            }
            else

                return (ApplicationDetection)obj == null ? 0 : -1;
            
        }

        /// <summary>
        /// Mixes the four option hashes from linux back to built_in with the same seed-and-shift
        /// step as Application. Every field goes through the generic hash helper with comp, so
        /// absent options need no special case. As a trace, a linux hash L gives num = seed + L,
        /// then a macOS hash M gives seed + (M + (num &lt;&lt; 6) + (num &gt;&gt; 2)).
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;

                num = -1640531527 +
                      (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, linuxDetection) +
                       ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, macosDetection) +
                    ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, windowsDetection) +
                    ((num << 6) + (num >> 2)));
                // built_in is folded last, so its hash is added to a value that has already been
                // mixed three times.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, builtInFlag) +
                    ((num << 6) + (num >> 2)));
                return num;
            }
            else
            
                return 0;
            
        }

        /// <summary>
        /// Default hash routed through the comparer overload with the library's generic equality
        /// comparer.
        /// </summary>
        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Field-by-field equality in declaration order with comp forwarded. No field is
        /// dereferenced directly, so absent options never throw here.
        /// </summary>
        public bool Equals(ApplicationDetection obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, builtInFlag, obj.builtInFlag))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, windowsDetection, obj.windowsDetection))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, macosDetection, obj.macosDetection))
                            
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, linuxDetection,
                                    obj.linuxDetection);
                            
                            return false;
                        }
                        else

                            return false;
                    }
                    else
                    
                        return false;
                    
                }
                else
                
                    return false;
                
            }
            else
            
                return obj == null;
            
        }

        /// <summary>
        /// IStructuralEquatable entry point: a wrong type or null gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            ApplicationDetection a = obj as ApplicationDetection;

            if (a != null)
            {
                return this.Equals(a, comp);
            }
            else
            
                return false;
            
        }

        /// <summary>
        /// Typed equality that applies the library's equivalence-relation semantics to each option,
        /// in the same order as the comparer overload.
        /// </summary>
        public bool Equals(ApplicationDetection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(builtInFlag, obj.builtInFlag))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(windowsDetection, obj.windowsDetection))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(macosDetection, obj.macosDetection))
                            
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(linuxDetection, obj.linuxDetection);
                            
                            return false;
                        }
                        else

                            return false;
                    }
                    else
                    
                        return false;
                    
                }
                else
                
                    return false;
                
            }
            else

                return obj == null;
            
        }

        /// <summary>
        /// Object override with an as cast that delegates to the typed Equals.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            ApplicationDetection a = obj as ApplicationDetection;

            if (a != null)
            {
                return this.Equals(a);
            }
            else
            
                return false;
            
        }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class Config : IEquatable<Config>, System.Collections.IStructuralEquatable
    {
        /// <summary>
        /// Holds the value passed as version and returned by the version property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string Key;

        /// <summary>
        /// Holds the value passed as date and returned by the date property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string Value;

        /// <summary>
        /// Hashed and compared through its own comparer-aware members, so it must be non-null when
        /// those run.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal TestSuiteConfig Suite;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Config))]
        public Config(string version, string date, TestSuiteConfig test_suite)
        {
            // Parameters map by position: version to Key, date to Value, and test_suite to Suite.
            this.Key = version;
            this.Value = date;
            this.Suite = test_suite;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string version
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return Key;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string date
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return Value;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public TestSuiteConfig test_suite
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return Suite;
            }
        }

        /// <summary>
        /// "%+A" prints the record together with its field names.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators
                .PrintFormatToString(new PrintfFormat<FSharpFunc<Config, string>, Unit, string, string>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Hashes the test suite first, then the date, then the version, with the same
        /// seed-and-shift step as the other records. Null strings contribute 0, but a null Suite
        /// throws when its GetHashCode is called.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;

                // With num at 0 this is simply the seed plus the suite hash.
                num = -1640531527 + (Suite.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                int dateSeed = -1640531527;
                string text = Value;
                int dateHash;

                if (text == null)
                {
                    dateHash = 0;
                }
                else
                {
                    dateHash = text.GetHashCode();
                }

                // The date is mixed in after the suite's contribution has been shifted once.
                num = dateSeed + (dateHash + ((num << 6) + (num >> 2)));
                int versionSeed = -1640531527;

                text = Key;
                int versionHash;

                if (text == null)
                {
                    versionHash = 0;
                }
                else
                {
                    versionHash = text.GetHashCode();
                }

                // The version hash is added last and unshifted.
                num = versionSeed + (versionHash + ((num << 6) + (num >> 2)));
                return num;
            }
            else
            
                return 0;
            
        }

        /// <summary>
        /// Default hash goes through the comparer overload with the library's generic equality
        /// comparer.
        /// </summary>
        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares version (Key) and date (Value) by string equality, then the suite through its
        /// comparer-aware Equals. It stops at the first mismatch.
        /// </summary>
        public bool Equals(Config obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(Key, obj.Key))
                    {
                        if (string.Equals(Value, obj.Value))
                        {
                            TestSuiteConfig a = Suite;
                            TestSuiteConfig b = obj.Suite;

                            // The cast to object picks the IStructuralEquatable overload, so comp
                            // reaches the nested suite config.
                            return a.Equals((object)b, comp);
                        }
                        else
                        
                            return false;
                    }
                    else
                    
                        return false;
                    
                }
                else

                    return false;
            }
            else
            
                return obj == null;
            
        }

        /// <summary>
        /// IStructuralEquatable entry point: a non-Config argument or null returns false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            Config a = obj as Config;

            if (a != null)
            {
                return this.Equals(a, comp);
            }
            else
            
                return false;
            
        }
    }
}
