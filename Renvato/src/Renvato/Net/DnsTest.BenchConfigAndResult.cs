/*
 * Defines immutable record-style types that carry DNS benchmark settings and results, each with
 * structural equality, ordering and hashing, plus the part of DnsBenchmarkRunner that assembles a
 * finished result. A runner holds a DnsBenchConfig. BuildResult reads that config and maps each
 * configured server, with its index, through ServerResultMapper over the native query and
 * reverse-lookup arrays. It also repackages several config values into a DnsBenchmarkConfig. The
 * DnsBenchmarkResult it returns bundles the per-server array, that config and the elapsed
 * milliseconds. Equality and hashing on each record type fold in every stored field, so values
 * built from equal inputs compare equal and hash alike.
 */
using System;
using Renvato;

namespace Renvato.Net
{
    using System;

    public static partial class DnsTest
    {
        public sealed partial class DnsBenchConfig : global::System.IEquatable<DnsBenchConfig>, global::System.Collections.IStructuralEquatable, global::System.IComparable<DnsBenchConfig>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Stores each argument unchanged and performs no checks, so null lists or negative
            /// counts pass straight through. Several arguments land in fields whose names differ
            /// from the parameters, and the properties below read those fields back. The
            /// DynamicDependency attribute keeps this type's fields and properties from being
            /// trimmed when they are reached only through reflection.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Net.DnsTest.DnsBenchConfig))]
            public DnsBenchConfig(global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo> servers, global::Microsoft.FSharp.Collections.FSharpList<string> domains, int attempts, int queryCount, bool recursive, int concurrency, global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<string>> extraDomains)
            {
                this.RawServers = servers;
                this.Domains = domains;
                this.RawAttempts = attempts;
                this.QueryCount = queryCount;
                this.RawRecursive = recursive;
                // The concurrency argument is kept in RawTimeout, which the Concurrency property
                // returns. The extraDomains argument is kept in RawCustomDomains, which
                // ExtraDomains returns.
                this.RawTimeout = concurrency;
                this.RawCustomDomains = extraDomains;
            }
            /// <summary>
            /// CompilationMapping with a field index marks each property as the F# record field at
            /// that position, 0 through 6 here. F# reflection uses these indexes to order fields,
            /// and they follow the constructor's parameter order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo> Servers
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.RawServers;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public global::Microsoft.FSharp.Collections.FSharpList<string> Domains2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Domains2 exposes the Domains field, which holds the constructor's domains
                    // argument.
                    return this.Domains;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public int Attempts
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.RawAttempts;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public int TimeoutMs2
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Returns the constructor's queryCount argument, which is stored in the
                    // QueryCount field.
                    return this.QueryCount;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public bool Recursive
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.RawRecursive;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public int Concurrency
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Returns RawTimeout, which holds the value passed as the constructor's
                    // concurrency argument.
                    return this.RawTimeout;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<string>> ExtraDomains
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // In F#, an absent option (None) is represented as null at runtime. C# callers
                    // must therefore treat a null result as "no extra domains" rather than as an
                    // error.
                    return this.RawCustomDomains;
                }
            }
            public override string ToString()
            {
                // Formats the record through F# sprintf-style printing. The format string is
                // fetched by key from ResourceDecoder.LookupString, and all three ToString
                // overrides in this file pass the same key.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Net.DnsTest.DnsBenchConfig, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Net.DnsTest.DnsBenchConfig, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Net.DnsTest.DnsBenchConfig>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders configs by Servers, then Domains, then Attempts, and hands any remaining
            /// decision to CompareBenchConfigs. A null argument sorts before any instance, so this
            /// returns 1.
            /// </summary>
            public int CompareTo(global::Renvato.Net.DnsTest.DnsBenchConfig obj)
            {
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    // F# lists compare element by element with the given comparer. When one list
                    // is a prefix of the other, the shorter list sorts first. Because Servers is
                    // checked before Domains, server order dominates the result.
                    int num = this.RawServers.CompareTo(obj.RawServers, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                    if (num != 0)
                    {
                        return num;
                    }
                    int num2 = this.Domains.CompareTo(obj.Domains, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                    if (num2 != 0)
                    {
                        return num2;
                    }
                    // Attempts is compared as a plain int. For example, 2 against 5 yields a
                    // negative value and returns immediately.
                    int num3 = this.RawAttempts.CompareTo(obj.RawAttempts);
                    // Only a negative attempts result returns here. Zero or positive results fall
                    // through and are passed as num3 to CompareBenchConfigs together with both
                    // configs, and that method decides the final ordering.
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    return global::Renvato.Net.DnsTest.CompareBenchConfigs(this, obj, num3, null);
                }
            }
            /// <summary>
            /// The argument is cast without a type test. A non-null argument of another type throws
            /// InvalidCastException, while null becomes a null config and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((DnsBenchConfig)obj);
            }
            /// <summary>
            /// This is the IStructuralComparable form, which threads the caller's comparer through
            /// the list comparisons instead of using F#'s generic comparer.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                var tobj = (DnsBenchConfig)obj;
                if (this == null)
                {
                    return tobj == null ? 0 : -1;
                }
                else if (tobj == null)
                {
                    return 1;
                }
                else
                {
                    int num = this.RawServers.CompareTo(tobj.RawServers, comp);
                    if (num != 0)
                    {
                        return num;
                    }
                    int num2 = this.Domains.CompareTo(tobj.Domains, comp);
                    if (num2 != 0)
                    {
                        return num2;
                    }
                    // Unlike the typed overload, Attempts is not compared here. Every field after
                    // Domains is left to CompareBenchConfigsWith, which receives the caller's
                    // comparer.
                    return global::Renvato.Net.DnsTest.CompareBenchConfigsWith(comp, this, tobj, null);
                }
            }
            /// <summary>
            /// Folds all seven fields into one hash, starting from the last declared field and
            /// ending with Servers. List and option fields are hashed through the supplied
            /// comparer, so this hash lines up with EqualsWithComparer when the same comparer is
            /// used.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int num = 0;
                    // Each step computes num = K + (h + (num << 6) + (num >> 2)), where K is the
                    // fixed constant and h is the field's hash. For example, if num were 4, the
                    // shift part would be 256 + 1 = 257. Sums wrap around silently in unchecked
                    // arithmetic, which is the C# default, so large values do not throw.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<string>>>(comp, this.RawCustomDomains) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this.RawTimeout + ((num << 6) + (num >> 2)));
                    // A bool contributes 1 for true and 0 for false before it is mixed in.
                    num = -1640531527 + ((this.RawRecursive ? 1 : 0) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this.QueryCount + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this.RawAttempts + ((num << 6) + (num >> 2)));
                    // Both lists are hashed element by element through comp, so lists with equal
                    // contents give equal hashes.
                    num = -1640531527 + (this.Domains.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this.RawServers.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                }
            }
            public override int GetHashCode()
            {
                // Uses F#'s generic equality comparer, so the parameterless hash is derived from
                // the same field walk as the structural overload.
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            public bool EqualsWithComparer(global::Renvato.Net.DnsTest.DnsBenchConfig obj, global::System.Collections.IEqualityComparer comp) {
                // Compares fields in declaration order and stops at the first mismatch. Servers
                // and Domains are compared through comp, the four scalar fields by value, and the
                // optional extra domains through comp as well, with two absent values counting as
                // equal.
                return this == null ? obj == null : (obj != null && this.RawServers.Equals(obj.RawServers, comp) && this.Domains.Equals(obj.Domains, comp) && (this.RawAttempts == obj.RawAttempts) && (this.QueryCount == obj.QueryCount) && (this.RawRecursive == obj.RawRecursive) && (this.RawTimeout == obj.RawTimeout) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<string>>>(comp, this.RawCustomDomains, obj.RawCustomDomains));
            }
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                object other = obj;
                var tobj = other as DnsBenchConfig;
                // Returns false for null and for any object that is not a DnsBenchConfig;
                // otherwise it defers to EqualsWithComparer.
                return tobj != null && this.EqualsWithComparer(tobj, comp);
            }
            public bool Equals(global::Renvato.Net.DnsTest.DnsBenchConfig obj) {
                // Uses F#'s ER (equivalence-relation) equality, under which NaN values nested
                // anywhere in the compared data equal themselves. The comparer-taking overloads
                // instead follow whatever comparer is passed.
                return this == null ? obj == null : (obj != null && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo>>(this.RawServers, obj.RawServers) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<string>>(this.Domains, obj.Domains) && (this.RawAttempts == obj.RawAttempts) && (this.QueryCount == obj.QueryCount) && (this.RawRecursive == obj.RawRecursive) && (this.RawTimeout == obj.RawTimeout) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpList<string>>>(this.RawCustomDomains, obj.RawCustomDomains));
            }
            public override bool Equals(object obj) {
                var tobj = obj as DnsBenchConfig;
                // A null argument or an object of another type is never equal, so the method
                // returns false without comparing any fields.
                if (tobj == null)
                {
                    return false;
                }
                else
                {
                    return this.Equals(tobj);
                }
            }
        }

        /// <summary>
        /// A record of five read-only values describing a benchmark run as it appears in results;
        /// BuildResult fills it from a DnsBenchConfig. Its two arrays are stored by reference, so
        /// changes made by anyone holding those arrays show through this record.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        [global::System.Serializable]
        public sealed class DnsBenchmarkConfig : global::System.IEquatable<DnsBenchmarkConfig>, global::System.Collections.IStructuralEquatable, global::System.IComparable<DnsBenchmarkConfig>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The backing fields are hidden from the debugger's variable view, so inspection goes
            /// through the lower-case properties below.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _queriesPerPass;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _interQueryDelayMs;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string[] _protocols;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool RawDnssecEnabled;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string[] _recordTypes;
            /// <summary>
            /// Assigns each argument to its matching backing field without validation or copying,
            /// including the two arrays.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Net.DnsTest.DnsBenchmarkConfig))]
            public DnsBenchmarkConfig(int queriesPerPass, int interQueryDelayMs, string[] protocols, bool dnssecEnabled, string[] recordTypes)
            {
                this._queriesPerPass = queriesPerPass;
                this._interQueryDelayMs = interQueryDelayMs;
                this._protocols = protocols;
                this.RawDnssecEnabled = dnssecEnabled;
                this._recordTypes = recordTypes;
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public int queriesPerPass
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this._queriesPerPass;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public int interQueryDelayMs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this._interQueryDelayMs;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string[] protocols
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this._protocols;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public bool dnssecEnabled
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.RawDnssecEnabled;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public string[] recordTypes
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this._recordTypes;
                }
            }
            public override string ToString()
            {
                // Uses the same format-string key as the other records' ToString overrides.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Net.DnsTest.DnsBenchmarkConfig, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Net.DnsTest.DnsBenchmarkConfig, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Net.DnsTest.DnsBenchmarkConfig>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            public int CompareTo(global::Renvato.Net.DnsTest.DnsBenchmarkConfig obj)
            {
                // A null argument sorts before this instance and yields 1. Otherwise the whole
                // field-by-field ordering is delegated to CompareBenchmarkConfigs, with null
                // passed as its last argument.
                return this == null ? (obj == null ? 0 : -1) : (obj == null ? 1 : global::Renvato.Net.DnsTest.CompareBenchmarkConfigs(this, obj, null));
            }
            public int CompareTo(object obj)
            {
                return this.CompareTo((DnsBenchmarkConfig)obj);
            }
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                var tobj = (DnsBenchmarkConfig)obj;
                // Casts without a type test, so a non-null argument of another type throws.
                // Ordering is delegated to CompareBenchmarkConfigsWith with the caller's comparer.
                return this == null ? (tobj == null ? 0 : -1) : (tobj == null ? 1 : global::Renvato.Net.DnsTest.CompareBenchmarkConfigsWith(comp, this, tobj, null));
            }
            /// <summary>
            /// Mixes the fields in reverse order, from recordTypes back to queriesPerPass, using
            /// the same shift-and-add step as DnsBenchConfig. The two arrays are hashed by content
            /// through comp rather than by reference.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int num = 0;
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, this._recordTypes) + ((num << 6) + (num >> 2)));
                    // The dnssecEnabled flag contributes 1 or 0 to the hash.
                    num = -1640531527 + ((this.RawDnssecEnabled ? 1 : 0) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, this._protocols) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this._interQueryDelayMs + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this._queriesPerPass + ((num << 6) + (num >> 2)));
                    return num;
                }
            }
            public override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            public bool Equals(global::Renvato.Net.DnsTest.DnsBenchmarkConfig obj, global::System.Collections.IEqualityComparer comp) {
                // Compares the two ints first, then the protocols array element by element through
                // comp, then the flag, then recordTypes. The method stops at the first difference.
                return this == null ? obj == null : (obj != null && (this._queriesPerPass == obj._queriesPerPass) && (this._interQueryDelayMs == obj._interQueryDelayMs) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, this._protocols, obj._protocols) && (this.RawDnssecEnabled == obj.RawDnssecEnabled) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, this._recordTypes, obj._recordTypes));
            }
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                object other = obj;
                var tobj = other as DnsBenchmarkConfig;
                // Returns false for null or a foreign type instead of throwing.
                return tobj != null && this.Equals(tobj, comp);
            }
            public bool Equals(global::Renvato.Net.DnsTest.DnsBenchmarkConfig obj) {
                // The arrays are compared by contents under F# ER equality. Two separately built
                // arrays holding the same strings in the same order are therefore equal.
                return this == null ? obj == null : (obj != null && (this._queriesPerPass == obj._queriesPerPass) && (this._interQueryDelayMs == obj._interQueryDelayMs) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this._protocols, obj._protocols) && (this.RawDnssecEnabled == obj.RawDnssecEnabled) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this._recordTypes, obj._recordTypes));
            }
            public override bool Equals(object obj) {
                var tobj = obj as DnsBenchmarkConfig;
                if (tobj == null)
                {
                    return false;
                }
                else
                {
                    return this.Equals(tobj);
                }
            }
        }

        /// <summary>
        /// A record pairing the per-server results with the DnsBenchmarkConfig that describes the
        /// run and the total elapsed time in milliseconds.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        [global::System.Serializable]
        public sealed class DnsBenchmarkResult : global::System.IEquatable<DnsBenchmarkResult>, global::System.Collections.IStructuralEquatable, global::System.IComparable<DnsBenchmarkResult>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::Renvato.Net.DnsTest.DnsServerResult[] RawServers;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::Renvato.Net.DnsTest.DnsBenchmarkConfig _config;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly long _durationMs;
            /// <summary>
            /// Stores the servers array and config by reference and durationMs as given, with no
            /// checks.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Net.DnsTest.DnsBenchmarkResult))]
            public DnsBenchmarkResult(global::Renvato.Net.DnsTest.DnsServerResult[] servers, global::Renvato.Net.DnsTest.DnsBenchmarkConfig config, long durationMs)
            {
                this.RawServers = servers;
                this._config = config;
                this._durationMs = durationMs;
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public global::Renvato.Net.DnsTest.DnsServerResult[] servers
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.RawServers;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public global::Renvato.Net.DnsTest.DnsBenchmarkConfig config
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this._config;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public long durationMs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this._durationMs;
                }
            }
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Net.DnsTest.DnsBenchmarkResult, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Net.DnsTest.DnsBenchmarkResult, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Net.DnsTest.DnsBenchmarkResult>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders results by the servers array first, then by config, then by duration. A null
            /// argument sorts before this instance and yields 1.
            /// </summary>
            public int CompareTo(global::Renvato.Net.DnsTest.DnsBenchmarkResult obj)
            {
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else if (obj == null)
                {
                    return 1;
                }
                else
                {
                    // F# generic comparison of arrays compares lengths first, so a result with
                    // fewer servers sorts before one with more. Arrays of equal length are then
                    // compared element by element.
                    int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.Net.DnsTest.DnsServerResult[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.RawServers, obj.RawServers);
                    // Any nonzero result, whether negative or positive, is returned as is. Only
                    // equal server arrays go on to compare the config.
                    if (num < 0)
                    {
                        return num;
                    }
                    else if (num > 0)
                    {
                        return num;
                    }
                    else
                    {
                        // _config is dereferenced directly, so it must be non-null for the
                        // comparison to proceed. This call routes through DnsBenchmarkConfig's
                        // structural CompareTo and on to CompareBenchmarkConfigsWith.
                        int num2 = this._config.CompareTo(obj._config, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        if (num2 != 0)
                        {
                            return num2;
                        }
                        // Duration is compared last as a long. For example, 120 against 95 gives a
                        // positive result.
                        return this._durationMs.CompareTo(obj._durationMs);
                    }
                }
            }
            public int CompareTo(object obj)
            {
                return this.CompareTo((DnsBenchmarkResult)obj);
            }
            /// <summary>
            /// Matches the typed overload but threads the caller's comparer into both the array
            /// comparison and the config comparison. The duration still uses plain long ordering.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                var tobj = (DnsBenchmarkResult)obj;
                if (this == null)
                {
                    return tobj == null ? 0 : -1;
                }
                else if (tobj == null)
                {
                    return 1;
                }
                else
                {
                    int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.Net.DnsTest.DnsServerResult[]>(comp, this.RawServers, tobj.RawServers);
                    if (num < 0)
                    {
                        return num;
                    }
                    else if (num > 0)
                    {
                        return num;
                    }
                    else
                    {
                        int num2 = this._config.CompareTo(tobj._config, comp);
                        if (num2 != 0)
                        {
                            return num2;
                        }
                        return this._durationMs.CompareTo(tobj._durationMs);
                    }
                }
            }
            /// <summary>
            /// Mixes durationMs, then the config's structural hash, then the servers array hashed
            /// by content, using the same shift-and-add step as the other records.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int num = 0;
                    // The duration is hashed with long.GetHashCode, which folds its 64 bits into
                    // an int before mixing.
                    num = -1640531527 + (this._durationMs.GetHashCode() + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (this._config.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Renvato.Net.DnsTest.DnsServerResult[]>(comp, this.RawServers) + ((num << 6) + (num >> 2)));
                    return num;
                }
            }
            public override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            public bool Equals(global::Renvato.Net.DnsTest.DnsBenchmarkResult obj, global::System.Collections.IEqualityComparer comp) {
                // Compares the servers array through comp, then the config through its structural
                // Equals, then the duration, stopping at the first difference.
                return this == null ? obj == null : (obj != null && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.Net.DnsTest.DnsServerResult[]>(comp, this.RawServers, obj.RawServers) && this._config.Equals(obj._config, comp) && (this._durationMs == obj._durationMs));
            }
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                object other = obj;
                var tobj = other as DnsBenchmarkResult;
                return tobj != null && this.Equals(tobj, comp);
            }
            public bool Equals(global::Renvato.Net.DnsTest.DnsBenchmarkResult obj) {
                // Uses ER equality for the array and the typed Equals of DnsBenchmarkConfig for
                // the config. Both results must therefore match field by field to be equal.
                return this == null ? obj == null : (obj != null && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.Net.DnsTest.DnsServerResult[]>(this.RawServers, obj.RawServers) && this._config.Equals(obj._config) && (this._durationMs == obj._durationMs));
            }
            public override bool Equals(object obj) {
                var tobj = obj as DnsBenchmarkResult;
                if (tobj == null)
                {
                    return false;
                }
                else
                {
                    return this.Equals(tobj);
                }
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
        [global::System.Serializable]
        public sealed partial class DnsBenchmarkRunner : global::System.IDisposable
        {
            /// <summary>
            /// These are the settings the runner was created with. BuildResult reads the server
            /// list and several values from them to build each result.
            /// </summary>
            internal DnsTest.DnsBenchConfig config;
            internal bool disposed;
            /// <summary>
            /// handle and the fields below are native-sized integers. Each field ending in Ptrs is
            /// an array paired with a single nint whose name ends in Array; the pairs cover server
            /// IPs, protocols, server names, server owners and popular domains. serverIsSystemArray
            /// has no Ptrs partner.
            /// </summary>
            internal nint handle;
            internal nint[] serverIpPtrs;
            internal nint serverIpArray;
            internal nint[] protocolPtrs;
            internal nint protocolArray;
            internal nint[] serverNamePtrs;
            internal nint serverNameArray;
            internal nint[] serverOwnerPtrs;
            internal nint serverOwnerArray;
            internal nint serverIsSystemArray;
            internal nint[] popularDomainPtrs;
            internal nint popularDomainArray;
            /// <summary>
            /// CompilationArgumentCounts marks three separate curried arguments for F# callers. The
            /// method combines the native query results, the native reverse-lookup results and the
            /// elapsed time with this runner's config into one DnsBenchmarkResult.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new[] { 1, 1, 1, })]
            internal DnsTest.DnsBenchmarkResult BuildResult(DnsTest.DnsQueryResultNative[] native, DnsTest.DnsServerReverseDnsNative[] nativeReverse, long durationMs)
            {
                // MapIndexed walks config.RawServers in order, passing each index and server to a
                // ServerResultMapper that also holds this runner and both native arrays. The
                // resulting array has one DnsServerResult per configured server, in the same
                // order. The DnsBenchmarkConfig is filled positionally: RawAttempts becomes
                // queriesPerPass, QueryCount becomes interQueryDelayMs, Domains turned into an
                // array becomes protocols, and RawRecursive becomes dnssecEnabled. recordTypes is
                // a new five-entry array of strings looked up from ResourceDecoder, and durationMs
                // is passed through unchanged.
                return new global::Renvato.Net.DnsTest.DnsBenchmarkResult(global::Microsoft.FSharp.Collections.ListModule.ToArray<global::Renvato.Net.DnsTest.DnsServerResult>(global::Microsoft.FSharp.Collections.ListModule.MapIndexed<global::Renvato.Net.DnsTest.DnsServerInfo, global::Renvato.Net.DnsTest.DnsServerResult>(new global::Renvato.Net.DnsTest.ServerResultMapper(this, native, nativeReverse), this.config.RawServers)), new global::Renvato.Net.DnsTest.DnsBenchmarkConfig(this.config.RawAttempts, this.config.QueryCount, global::Microsoft.FSharp.Collections.ListModule.ToArray<string>(this.config.Domains), this.config.RawRecursive, new[]{ global::ResourceDecoder.LookupString(-1293372301), global::ResourceDecoder.LookupString(-1293372293), global::ResourceDecoder.LookupString(-1293372314), global::ResourceDecoder.LookupString(-1293372305), global::ResourceDecoder.LookupString(-1293372332) }), durationMs);
            }
        }
    }
}
