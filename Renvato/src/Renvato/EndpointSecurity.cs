/*
 * Turns raw integer settings into optional labels and action categories, taking every label text
 * from ResourceDecoder.LookupString. ParseFlags splits a packed uint into two byte fields.
 * ParseAction maps integer codes onto the three-case AsrAction union, and SummarizeActions folds a
 * sequence of codes through TallyFoldClosure and ActionTally to count each case before formatting
 * a summary. DescribeRule, DescribeStatus, DescribeCode and NormalizeValue each map an input to an
 * optional label, returning null, the F# None, for inputs they do not recognize. The nested
 * FSharpFunc classes carry only the values passed to their constructors, for the fold and for the
 * curried format call.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
namespace Renvato;

/// <summary>
/// Holds no fields of its own, so its static functions can be called in any order.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class EndpointSecurity {
    /// <summary>
    /// Reads bits 16–23 as a profile code and bits 8–15 as a mode code; bits 0–7 and 24–31 are
    /// ignored. For example, 0x00110000 gives profile code 17, which matches the second inner case,
    /// and mode code 0, which gives Some(true).
    /// </summary>
    public static Tuple<FSharpOption<string>, FSharpOption<bool>> ParseFlags(uint platform) {
        // Shift binds tighter than &, so this is (platform >> 16) & 255 and always falls in
        // 0..255.
        var portableType = (int)(platform >> 16 & 255u);
        var modeCode = (int)(platform >> 8 & 255u);
        FSharpOption<string> profile;
        switch (portableType) {
            case 0:
                profile = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293270019));
                break;
            case 1:
                profile = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411434));
                break;
            default:
                // Codes 16 and 17 land on cases 0 and 1 here. Every code other than 0, 1, 16 and
                // 17 leaves the profile as None.
                switch (portableType - 16) {
                    case 0:
                        profile = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411456));
                        break;
                    case 1:
                        profile = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411447));
                        break;
                    default:
                        profile = null;
                        break;
                }
                break;
        }
        // The profile passes through the mode switch unchanged: every branch assigns it back to
        // the same value, so the mode code never affects it.
        var profile2 = profile;
        var profile1 = profile2;
        FSharpOption<string> profile0;
        FSharpOption<bool> detected;
        // Mode 0 gives Some(true), mode 16 gives Some(false), and any other mode gives None,
        // independent of whether the profile was recognized.
        switch (modeCode) {
            case 0:
                profile0 = profile1;
                profile = profile0;
                detected = FSharpOption<bool>.Some(true);
                break;
            default:
                switch (modeCode - 16) {
                    case 0:
                        profile0 = profile1;
                        profile = profile0;
                        detected = FSharpOption<bool>.Some(false);
                        break;
                    default:
                        profile0 = profile1;
                        profile = profile0;
                        detected = null;
                        break;
                }
                break;
        }
        return new Tuple<FSharpOption<string>, FSharpOption<bool>>(profile, detected);
    }

    /// <summary>
    /// Codes 2 and 6 both count as Audit, 1 is Block, and every other value, including 0 and
    /// negatives, falls to Disabled.
    /// </summary>
    public static AsrAction ParseAction(int value) {
        switch (value) {
            case 1:
                return AsrAction.Block;
            case 2:
            case 6:
                return AsrAction.Audit;
            default:
                return AsrAction.Disabled;
        }
    }

    /// <summary>
    /// Materializes the sequence once into an array, so it is enumerated a single time and its
    /// length gives the total. An empty input yields None instead of a summary with zero counts.
    /// </summary>
    public static FSharpOption<string> SummarizeActions(IEnumerable<int> values) {
        var actions = SeqModule.ToArray(values);
        if (actions.Length == 0) {
            return null;
        }

        // The fold starts at (0, 0, 0). For each code, the curried closure first receives the
        // running (block, audit, disabled) tuple and then the code, and returns a new tuple with
        // one count raised.
        var tupledArg = ArrayModule.Fold<int, Tuple<int, int, int>>(TallyFoldClosure.Instance, new Tuple<int, int, int>(0, 0, 0), actions);
        int block;
        int audit;
        block = tupledArg.Item1;
        audit = tupledArg.Item2;
        var disabled = tupledArg.Item3;
        var total = actions.Length;
        // Ties go to Block first, then Audit, then Disabled. For example, codes [1, 2, 6, 0] tally
        // to block 1, audit 2 and disabled 1, so the Audit label is chosen. Block 2 and audit 2
        // would pick the Block label.
        var primary = block >= audit && block >= disabled ? ResourceDecoder.LookupString(-1293411333) : (audit >= disabled ? ResourceDecoder.LookupString(-1293411353) : ResourceDecoder.LookupString(-1293196879));
        // The format text is looked up at run time, and its type arguments declare a curried int →
        // int → string → string. The text must therefore hold placeholders for two ints and then a
        // string, in that order.
        var format = PrintfModule.PrintFormatToStringThen<FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, string>>>>(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, string>>>, Unit, string, string, Tuple<int, int, string>>(ResourceDecoder.LookupString(-1293411373)));
        // Passes block + audit as the first value, the total as the second, and the chosen label
        // as the third. With [1, 2, 6, 0] that is 3, 4 and the Audit label.
        return FSharpOption<string>.Some(FSharpFunc<int, int>.InvokeFast<string, string>(new FormatClosure(format), block + audit, total, primary));
    }

    /// <summary>
    /// A mode of Some 0 overrides everything else. Otherwise only the active value decides the
    /// result, and probe is consulted only when active is 2 or 5. A probe of None counts as "not
    /// zero". An active value of None, or any value other than 0, 1, 2 or 5, gives None.
    /// </summary>
    public static FSharpOption<string> DescribeRule(FSharpOption<int> mode, FSharpOption<int> active, FSharpOption<int> probe) {
        if (mode != null) {
            var anon1 = mode;
            var s = anon1.Value;
            if (s == 0) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293196879));
            }
        }

        if (active != null) {
            var anon2 = active;
            var s = anon2.Value;
            if (s == 0) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411391));
            }

            if (s == 1) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411544));
            } else
            if (s == 2) {
                // Active 2 with probe 0 shares its label with active 5 with probe 0. Without that
                // probe, active 2 reports the same label as active 1.
                if (probe != null && probe.Value == 0) {
                    return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411532));
                }

                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411544));
            } else
            if (s == 5) {
                if (probe != null && probe.Value == 0) {
                    return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411532));
                }

                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293198020));
            } else {
                return null;
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns None for None, for Some(null) and for text that is empty after trimming. Otherwise
    /// it compares the trimmed, invariant-lowercased text against lookup strings, collapsing
    /// several aliases onto one canonical label each.
    /// </summary>
    public static FSharpOption<string> NormalizeValue(FSharpOption<string> value) {
        if (value == null) {
            return null;
        }

        var tupledArg = value;
        var value1 = tupledArg.Value;
        string text;
        if (value1 == null) {
            text = "";
        } else {
            var text2 = value1;
            text = text2.Trim();
        }

        var text1 = text;
        if (string.IsNullOrEmpty(text1)) {
            return null;
        }

        var text0 = text1.ToLowerInvariant();
        // string.Equals is an ordinal comparison with the raw lookup result, so an alias matches
        // only if the looked-up text is itself lowercase.
        if (string.Equals(text0, ResourceDecoder.LookupString(-1293411333))) {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411333));
        } else
        if (string.Equals(text0, ResourceDecoder.LookupString(-1293411556)) || string.Equals(text0, ResourceDecoder.LookupString(-1293411573))) {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411556));
        } else
        if (string.Equals(text0, ResourceDecoder.LookupString(-1293270019)) || string.Equals(text0, ResourceDecoder.LookupString(-1293196879))) {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293270019));
        } else
        if (string.Equals(text0, ResourceDecoder.LookupString(-1293411468))) {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411556));
        } else
        if (string.Equals(text0, ResourceDecoder.LookupString(-1293411484))) {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411333));
        } else {
            // Unrecognized text passes through trimmed and lowercased, so the result is never None
            // once the input has non-whitespace content.
            return FSharpOption<string>.Some(text1.ToLowerInvariant());
        }
    }

    /// <summary>
    /// None stays None. A value of 0 gives one label, and any other value, including negatives,
    /// gives the second label. These two lookups use the same keys as ParseFlags' profile codes 0
    /// and 16.
    /// </summary>
    public static FSharpOption<string> DescribeStatus(FSharpOption<int> active) {
        if (active == null) {
            return null;
        }

        var tupledArg = active;
        var anon1 = tupledArg;
        if (anon1.Value == 0) {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293270019));
        } else {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411456));
        }
    }

    /// <summary>
    /// Only 2 and 4 produce labels: 2 reaches case 0 of the first switch, and 4 reaches case 0 of
    /// the nested one. Every other value gives None.
    /// </summary>
    public static FSharpOption<string> DescribeCode(int value) {
        switch (value - 2) {
        case 0:
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411493));
        default:
            switch (value - 4) {
            case 0:
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411333));
            default:
                return null;
            }
        }
    }

    /// <summary>
    /// A three-case union without data. Each case is a shared singleton, and equality, hashing and
    /// ordering all depend only on _tag, so instances compare by value regardless of identity.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class AsrAction : System.IEquatable<AsrAction>, System.Collections.IStructuralEquatable, IComparable<AsrAction>, IComparable, System.Collections.IStructuralComparable {
        /// <summary>
        /// 0 = Disabled, 1 = Block, 2 = Audit. ActionTally's switch on Tag relies on these numbers.
        /// </summary>
        internal readonly int _tag;
        /// <summary>
        /// Created once, so each of the Disabled, Block and Audit properties returns the same
        /// instance on every call.
        /// </summary>
        internal static readonly AsrAction DisabledCase = new AsrAction(0);
        internal static readonly AsrAction BlockCase = new AsrAction(1);
        internal static readonly AsrAction AuditCase = new AsrAction(2);
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AsrAction))]
        [System.Diagnostics.DebuggerNonUserCode]
        internal AsrAction(int tag) {
            _tag = tag;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static AsrAction Disabled {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0), System.Diagnostics.DebuggerNonUserCode]
            get {
                return DisabledCase;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDisabled {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return this._tag == 0;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static AsrAction Block {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1), System.Diagnostics.DebuggerNonUserCode]
            get {
                return BlockCase;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsBlock {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return this._tag == 1;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static AsrAction Audit {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2), System.Diagnostics.DebuggerNonUserCode]
            get {
                return AuditCase;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAudit {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return this._tag == 2;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return this._tag;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Runtime.CompilerServices.SpecialName]
        internal object __DebugDisplay() {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<AsrAction, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<AsrAction, string>, Unit, string, string, AsrAction>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// A null argument sorts before any case. Otherwise the order follows the tag, Disabled
        /// &lt; Block &lt; Audit, and the tag difference stays within -2..2.
        /// </summary>
        public int CompareTo(AsrAction another) {
            if (another == null) {
                return 1;
            }

            if (this._tag == another._tag) {
                return 0;
            } else {
                return this._tag - another._tag;
            }
        }

        public int CompareTo(object obj) {
            // The cast throws InvalidCastException when obj is a non-null value of another type.
            return this.CompareTo((AsrAction)obj);
        }

        /// <summary>
        /// Ignores comp and gives the same ordering as the typed CompareTo.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
            var anon1 = (AsrAction)obj;
            if (anon1 == null) {
                return 1;
            }

            if (this._tag == anon1._tag) {
                return 0;
            } else {
                return this._tag - anon1._tag;
            }
        }

        /// <summary>
        /// The hash is the tag itself (0..2), which stays consistent with equality on _tag.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) {
            return this._tag;
        }

        public sealed override int GetHashCode() {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool EqualsCore(AsrAction obj, System.Collections.IEqualityComparer comp) {
            if (obj == null) {
                return false;
            }

            return this._tag == obj._tag;
        }

        /// <summary>
        /// Any obj that is not an AsrAction, including null, is unequal.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            var anon = this;
            var anon1 = obj as AsrAction;
            if (anon1 != null) {
                return anon.EqualsCore(anon1, comp);
            }

            return false;
        }

        public bool Equals(AsrAction obj) {
            if (obj == null) {
                return false;
            }

            return this._tag == obj._tag;
        }

        public sealed override bool Equals(object obj) {
            var anon = obj as AsrAction;
            if (anon != null) {
                return this.Equals(anon);
            }

            return false;
        }
    }

    /// <summary>
    /// A stateless singleton. Applying it to the accumulator returns an ActionTally that captures
    /// the three counts, waiting for the next code.
    /// </summary>
    [Serializable]
    internal sealed class TallyFoldClosure : FSharpFunc<Tuple<int, int, int>, FSharpFunc<int, Tuple<int, int, int>>> {
        internal TallyFoldClosure() {
        }

        internal static readonly TallyFoldClosure Instance = new TallyFoldClosure();

        public override FSharpFunc<int, Tuple<int, int, int>> Invoke(Tuple<int, int, int> tupledArg) {
            var block = tupledArg.Item1;
            var audit = tupledArg.Item2;
            var disabled = tupledArg.Item3;
            return new ActionTally(block, audit, disabled);
        }
    }

    [Serializable]
    internal sealed class ActionTally : FSharpFunc<int, Tuple<int, int, int>> {
        public int block;
        public int audit;
        public int disabled;

        [System.Diagnostics.DebuggerNonUserCode]
        internal ActionTally(int block, int audit, int disabled) {
            this.block = block;
            this.audit = audit;
            this.disabled = disabled;
        }

        /// <summary>
        /// Increments exactly one count according to ParseAction's tag. Tag 2 (Audit) falls to the
        /// default branch. For example, state (1, 0, 0) with code 6 becomes (1, 1, 0).
        /// </summary>
        public override Tuple<int, int, int> Invoke(int value) {
            switch (EndpointSecurity.ParseAction(value).Tag) {
                case 0:
                    return new Tuple<int, int, int>(this.block, this.audit, this.disabled + 1);
                case 1:
                    return new Tuple<int, int, int>(this.block + 1, this.audit, this.disabled);
                default:
                    return new Tuple<int, int, int>(this.block, this.audit + 1, this.disabled);
            }
        }
    }

    /// <summary>
    /// Wraps the curried format function. Each Invoke applies one argument to the wrapped function
    /// and wraps the partial result in the next layer, ending in FormatResultClosure, which returns
    /// the finished string.
    /// </summary>
    [Serializable]
    internal sealed class FormatClosure : FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, string>>> {
        public FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, string>>> Inner;

        [System.Diagnostics.DebuggerNonUserCode]
        internal FormatClosure(FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, string>>> inner) {
            this.Inner = inner;
        }

        public override FSharpFunc<int, FSharpFunc<string, string>> Invoke(int x) {
            var next = this.Inner.Invoke(x);
            return new FormatArgClosure(next);
        }
    }

    [Serializable]
    internal sealed class FormatArgClosure : FSharpFunc<int, FSharpFunc<string, string>> {
        public FSharpFunc<int, FSharpFunc<string, string>> Inner;

        [System.Diagnostics.DebuggerNonUserCode]
        internal FormatArgClosure(FSharpFunc<int, FSharpFunc<string, string>> inner) {
            this.Inner = inner;
        }

        /// <summary>
        /// Applies the second int, then hands the remaining string-taking function to
        /// FormatResultClosure.
        /// </summary>
        public override FSharpFunc<string, string> Invoke(int x) {
            var next = this.Inner.Invoke(x);
            return new FormatResultClosure(next);
        }
    }

    [Serializable]
    internal sealed class FormatResultClosure : FSharpFunc<string, string> {
        public FSharpFunc<string, string> Inner;

        [System.Diagnostics.DebuggerNonUserCode]
        internal FormatResultClosure(FSharpFunc<string, string> inner) {
            this.Inner = inner;
        }

        /// <summary>
        /// Applies the final string argument and returns the formatted text unchanged.
        /// </summary>
        public override string Invoke(string x) {
            return this.Inner.Invoke(x);
        }
    }
}
