/*
 * Defines two immutable F#-style record types for probing. ProbeResult ties a ProbeSpec to the
 * ProbeOutcome it produced, the ProbeContext it ran in and a details string, and gives these four
 * values structural equality, hashing and a field-by-field ordering. ProbeRunners groups, under a
 * Platform and a name, a deferred policy loader and a string-keyed map of curried runner functions
 * that turn a ProbeSpec and an optional PolicyExport into a ProbeOutcome. Both types only store
 * what their constructors receive and expose it through read-only properties; nothing here invokes
 * the loader or any runner.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato.Probes;

/// <summary>
/// Immutable result of one probe; the RecordType mapping attribute makes F# code see it as a
/// record, and the Field indexes on the properties give its field order.
/// </summary>
[System.Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class ProbeResult : System.IEquatable<ProbeResult>, System.Collections.IStructuralEquatable, System.IComparable<ProbeResult>, System.IComparable, System.Collections.IStructuralComparable
{
    /// <summary>
    /// Backing fields are hidden from the debugger so that only the matching public properties
    /// appear when inspecting an instance.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly ProbeSpec spec;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly ProbeOutcome outcome;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly ProbeContext context;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string details;
    /// <summary>
    /// DynamicDependency keeps every public and non-public field and property of the type when the
    /// app is trimmed, so reflection over these members still finds them.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependency(
        System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(ProbeResult))]
    public ProbeResult(ProbeSpec spec, ProbeOutcome outcome, ProbeContext context, string details)
    {
        // Values are stored exactly as passed, with no null checks; details may be null, and the
        // comparison, hashing and equality code below all handle a null details string.
        this.spec = spec;
        this.outcome = outcome;
        this.context = context;
        this.details = details;
    }
    
    /// <summary>
    /// The Field index fixes the record position: spec 0, outcome 1, context 2, details 3, which is
    /// also the order CompareTo and Equals walk.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public ProbeSpec Spec
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return spec;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public ProbeOutcome Outcome
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return outcome;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public ProbeContext Context
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return context;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string Details
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return details;
        }
    }
    
    public override string ToString()
    {
        // Builds a printf-style format from a string fetched through ResourceDecoder by a fixed
        // number and applies it to this instance; ProbeRunners.ToString uses the same lookup
        // number.
        return
        Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ProbeResult,string>>(
            new
            Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Renvato.Probes.ProbeResult, 
            string>, 
            Microsoft.FSharp.Core.Unit, 
            string, 
            string, 
            Renvato.Probes.ProbeResult>(
              ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    
    /// <summary>
    /// Orders results lexicographically: spec first, then outcome, then context, then details,
    /// returning the first non-zero result. For example, with equal specs and a negative outcome
    /// comparison, the result is that negative value and context and details are never compared.
    /// </summary>
    public int CompareTo(ProbeResult other)
    {
        // Null handling gives a total order: an instance against null returns 1, null against an
        // instance returns -1, and two nulls return 0.
        if(this != null)
        {
            if(other != null)
            {
                // The F# generic comparer is handed to each component's CompareTo, so nested
                // values are ordered by F# structural comparison rather than by a caller-supplied
                // comparer.
                var comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                int specOrder, outcomeOrder, contextOrder;
                var ownSpec = spec;
                var otherSpec = other.spec;
                specOrder = ownSpec.CompareTo(otherSpec, comparer);
                if(specOrder < 0)
                {
                    return specOrder;
                }
                else
                {
                    if(specOrder > 0)
                    {
                        return specOrder;
                    }
                    else
                    {
                        comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        var ownOutcome = outcome;
                        var otherOutcome = other.outcome;
                        outcomeOrder = ownOutcome.CompareTo(otherOutcome, comparer);
                        if(outcomeOrder < 0)
                        {
                            return outcomeOrder;
                        }
                        else
                        {
                            if(outcomeOrder > 0)
                            {
                                return outcomeOrder;
                            }
                            else
                            {
                                comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                                var ownContext = context;
                                var otherContext = other.context;
                                contextOrder = ownContext.CompareTo(otherContext, comparer);
                                if(contextOrder < 0)
                                {
                                    return contextOrder;
                                }
                                else
                                {
                                    if(contextOrder > 0)
                                    {
                                        return contextOrder;
                                    }
                                    else
                                    {
                                        // Details break the final tie ordinally, by UTF-16 code
                                        // unit, case-sensitive and culture-independent: "Apple"
                                        // sorts before "apple" because 'A' (65) is below 'a' (97),
                                        // and a null details string sorts before any non-null one.
                                        return string.CompareOrdinal(details, other.details);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                return 1;
            }
        }
        else
        {
            if(other != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
    }
    
    /// <summary>
    /// The cast throws InvalidCastException when obj is not a ProbeResult; a null obj casts to null
    /// and reaches the branch that returns 1.
    /// </summary>
    public int CompareTo(object obj)
    {
        return CompareTo((ProbeResult) obj);
    }
    
    /// <summary>
    /// Same spec, outcome, context, details order as the typed overload, but the caller's comparer
    /// is passed to the three component comparisons, so a custom IComparer changes how those fields
    /// are ordered; details are still compared ordinally.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comparer)
    {
        var other = (ProbeResult) obj;
        if(this != null)
        {
            if((ProbeResult) obj != null)
            {
                int specOrder, outcomeOrder, contextOrder;
                var ownSpec = spec;
                var otherSpec = other.spec;
                specOrder = ownSpec.CompareTo(otherSpec, comparer);
                if(specOrder < 0)
                {
                    return specOrder;
                }
                else
                {
                    if(specOrder > 0)
                    {
                        return specOrder;
                    }
                    else
                    {
                        var ownOutcome = outcome;
                        var otherOutcome = other.outcome;
                        outcomeOrder = ownOutcome.CompareTo(otherOutcome, comparer);
                        if(outcomeOrder < 0)
                        {
                            return outcomeOrder;
                        }
                        else
                        {
                            if(outcomeOrder > 0)
                            {
                                return outcomeOrder;
                            }
                            else
                            {
                                var ownContext = context;
                                var otherContext = other.context;
                                contextOrder = ownContext.CompareTo(otherContext, comparer);
                                if(contextOrder < 0)
                                {
                                    return contextOrder;
                                }
                                else
                                {
                                    if(contextOrder > 0)
                                    {
                                        return contextOrder;
                                    }
                                    else
                                    {
                                        return string.CompareOrdinal(details, other.details);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                return 1;
            }
        }
        else
        {
            if((ProbeResult) obj != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
    }
    
    /// <summary>
    /// Combines field hashes in reverse record order, details first and spec last, each step adding
    /// the field's hash plus (hash &lt;&lt; 6) + (hash &gt;&gt; 2) to a fixed constant. With null
    /// details the first step sees a field hash of 0 and a running hash of 0, so it yields the
    /// constant itself. The additions and shifts wrap on overflow in the default unchecked context.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comparer)
    {
        if(this != null)
        {
            var hash = 0;
            var seed = -1640531527;
            var text = details;
            int textHash;
            if(text == null)
            {
                textHash = 0;
            }
            else
            {
                // Details use string.GetHashCode rather than the supplied comparer; .NET string
                // hashes can differ between processes, so these values fit in-memory tables only
                // and should not be persisted.
                textHash = text.GetHashCode();
            }
            hash = seed + (textHash + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (context.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (outcome.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (spec.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
            return hash;
        }
        else
        {
            return 0;
        }
    }
    
    /// <summary>
    /// Routes through the F# generic equality comparer so the plain hash is built from the same
    /// per-field hashes as the comparer-based overload.
    /// </summary>
    public sealed override int GetHashCode()
    {
        return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    
    /// <summary>
    /// Compares fields in record order and stops at the first mismatch; spec, outcome and context
    /// use the supplied comparer, while details use string.Equals, which is ordinal, case-sensitive
    /// and treats two nulls as equal.
    /// </summary>
    public bool EqualsWithComparer(ProbeResult other, System.Collections.IEqualityComparer comparer)
    {
        if(this != null)
        {
            if(other != null)
            {
                var ownSpec = spec;
                var otherSpec = other.spec;
                if(ownSpec.EqualsWithComparer(otherSpec, comparer))
                {
                    var ownOutcome = outcome;
                    var otherOutcome = other.outcome;
                    if(ownOutcome.StructurallyEquals(otherOutcome, comparer))
                    {
                        var ownContext = context;
                        var otherContext = other.context;
                        // Context equality goes through MatchesTag with the comparer, not through
                        // ProbeContext.Equals as the typed Equals overload does.
                        if(ownContext.MatchesTag(otherContext, comparer))
                        {
                            return string.Equals(details, other.details);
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
            // Reached only when this is null; the result is true only when other is also null.
            return !(other != null);
        }
    }
    
    /// <summary>
    /// The 'as' cast yields null both for a null obj and for an object of another type, and both
    /// cases return false without consulting the comparer.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comparer)
    {
        var self = this;
        var other = obj as ProbeResult;
        if(other != null)
        {
            return self.EqualsWithComparer(other, comparer);
        }
        else
        {
            return false;
        }
    }
    
    /// <summary>
    /// Uses each component's own Equals with no comparer, so this overload and EqualsWithComparer
    /// can disagree when a custom comparer treats values differently.
    /// </summary>
    public bool Equals(ProbeResult other)
    {
        if(this != null)
        {
            if(other != null)
            {
                if(spec.Equals(other.spec))
                {
                    if(outcome.Equals(other.outcome))
                    {
                        if(context.Equals(other.context))
                        {
                            return string.Equals(details, other.details);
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
            return !(other != null);
        }
    }
    
    /// <summary>
    /// Accepts any object; anything that is not a ProbeResult, including null, is unequal.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
        var self = this;
        var other = obj as ProbeResult;
        if(other != null)
        {
            return self.Equals(other);
        }
        else
        {
            return false;
        }
    }
}

/// <summary>
/// Configuration record for a set of probe runners on one Platform. It declares no equality or
/// comparison members of its own, so Equals and GetHashCode use object's reference-based defaults.
/// </summary>
[System.Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class ProbeRunners
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly Platform targetPlatform;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string name;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpFunc<Microsoft.FSharp.Core.Unit, 
    FSharpResult<PolicyExport, string>> loadPolicy;
    /// <summary>
    /// Runners keyed by string; each value is curried: Invoke(spec) returns a function that takes
    /// an optional PolicyExport and returns the ProbeOutcome. An F# map holds one value per key and
    /// orders string keys ordinally.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpMap<string, FSharpFunc<ProbeSpec, 
    Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Renvato.Probes.PolicyExport>, 
    ProbeOutcome>>> runners;
    [System.Diagnostics.CodeAnalysis.DynamicDependency(
        System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties
        | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(ProbeRunners))]
    public ProbeRunners(Platform targetPlatform, string name, FSharpFunc<
    Microsoft.FSharp.Core.Unit, FSharpResult<PolicyExport, string>> loadPolicy, FSharpMap<
    string, Microsoft.FSharp.Core.FSharpFunc<ProbeSpec, Microsoft.FSharp.Core.FSharpFunc<
    Microsoft.FSharp.Core.FSharpOption<Renvato.Probes.PolicyExport>, ProbeOutcome>>> runners)
    {
        // References are stored as given, with no null checks, so the map and functions are shared
        // with the caller; FSharpMap is immutable, so sharing cannot change this record's
        // contents.
        this.targetPlatform = targetPlatform;
        this.name = name;
        this.loadPolicy = loadPolicy;
        this.runners = runners;
    }
    
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public Platform TargetPlatform
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return targetPlatform;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Name
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return name;
        }
    }
    
    /// <summary>
    /// Exposes the loader itself rather than a loaded policy; every Invoke runs it again, and C#
    /// callers pass null as the F# unit argument.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpFunc<Microsoft.FSharp.Core.Unit, 
    Microsoft.FSharp.Core.FSharpResult<Renvato.Probes.PolicyExport, string>> LoadPolicy
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return loadPolicy;
        }
    }
    
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpMap<string, FSharpFunc<ProbeSpec, 
    Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Renvato.Probes.PolicyExport>, 
    ProbeOutcome>>> Runners
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return runners;
        }
    }
    
    /// <summary>
    /// Formats with the same looked-up string as ProbeResult.ToString, applied to this ProbeRunners
    /// instance.
    /// </summary>
    public override string ToString()
    {
        return
        Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ProbeRunners,string>>(
            new
            Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Renvato.Probes.ProbeRunners, 
            string>, 
            Microsoft.FSharp.Core.Unit, 
            string, 
            string, 
            Renvato.Probes.ProbeRunners>(
              ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
}
