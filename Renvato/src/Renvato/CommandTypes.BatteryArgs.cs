/*
 * Defines the battery command's arguments for the Argu parser as a tagged union with six cases,
 * numbered 0 to 5 by an integer tag held in the base class. Cases that carry a value are nested
 * subclasses that add one readonly field. The two flag cases, Submit and AgentAccount, are shared
 * static instances. Equality, hashing and ordering all test the tag first and only look at the
 * payload when both tags match, so two values of different cases are never equal. The Usage
 * property maps each tag to its help text, and debugger proxies show the payload fields when
 * inspecting values.
 */
using Argu;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class CommandTypes
{
    public partial class AppTestArgs : IEquatable<AppTestArgs>, IStructuralEquatable, IComparable<AppTestArgs>, IComparable, IStructuralComparable, IArgParserTemplate
    {
        internal partial class ValidateDebugProxy
        {
            /// <summary>
            /// Debugger view of the Validate case of AppTestArgs; it shows the wrapped object's
            /// path field as a property so the debugger lists it by name.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            [DebuggerNonUserCode]
            public string path
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj._path;
                }
            }
        }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [ArguAttributes.NoAppSettings]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public partial class BatteryArgs : IEquatable<BatteryArgs>, IStructuralEquatable, IComparable<BatteryArgs>, IComparable, IStructuralComparable, IArgParserTemplate
    {
        /// <summary>
        /// Case discriminator, set once in the constructor: 0 StopThreshold, 1 MaxDurationMinutes,
        /// 2 BatteryOutput, 3 Submit, 4 AgentAccount, 5 TeamContext. Every Is* property, Usage, and
        /// the switches in equality, hashing and comparison read this value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Submit has no payload, so the public Submit property always hands out this one instance
        /// instead of allocating a new one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BatteryArgs _unique_Submit = new BatteryArgs(3);

        /// <summary>
        /// Single shared instance for the payload-free AgentAccount case, returned by the
        /// AgentAccount property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BatteryArgs _unique_AgentAccount = new BatteryArgs(4);

        /// <summary>
        /// Internal so that only the factory methods, the nested case classes and the two
        /// singletons can set a tag. Callers go through New* or the static properties, which keeps
        /// each tag paired with the matching subclass.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BatteryArgs))]
        [DebuggerNonUserCode]
        internal BatteryArgs(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Argu accepts "-t" as a short alias for this option. The int is stored on a StopThreshold
        /// instance with tag 0.
        /// </summary>
        [ArguAttributes.AltCommandLine("-t")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode]
        public static BatteryArgs NewStopThreshold(int _threshold)
        {
            return new StopThreshold(_threshold);
        }

        /// <summary>
        /// True when this value is the StopThreshold case; it only compares the tag and does not
        /// look at the runtime subclass.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsStopThreshold
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        /// <summary>
        /// Builds the tag-1 case holding a minute count; "-m" is its short command-line alias.
        /// </summary>
        [ArguAttributes.AltCommandLine("-m")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        public static BatteryArgs NewMaxDurationMinutes(int _minutes)
        {
            return new MaxDurationMinutes(_minutes);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsMaxDurationMinutes
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        /// <summary>
        /// Builds the tag-2 case carrying an OutputType; "-o" is the short alias on the command
        /// line.
        /// </summary>
        [ArguAttributes.AltCommandLine("-o")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        public static BatteryArgs NewBatteryOutput(CommandTypes.OutputType _format)
        {
            return new BatteryOutput(_format);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsBatteryOutput
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 2;
            }
        }

        /// <summary>
        /// Flag case with tag 3, reachable on the command line as "-s". The getter returns the
        /// shared instance, so every Submit value is the same reference.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static BatteryArgs Submit
        {
            [ArguAttributes.AltCommandLine("-s")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_Submit;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSubmit
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 3;
            }
        }

        /// <summary>
        /// Flag case with tag 4. Argu hides it from usage output and matches it under the custom
        /// name "--agent" instead of the default name.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static BatteryArgs AgentAccount
        {
            [ArguAttributes.Hidden]
            [ArguAttributes.CustomCommandLine("--agent")]
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_AgentAccount;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsAgentAccount
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 4;
            }
        }

        /// <summary>
        /// Tag-5 case carrying a raw string, also accepted as "--team-context" and hidden from help
        /// output. The string is stored as given; nothing here parses or checks it as JSON.
        /// </summary>
        [ArguAttributes.Hidden]
        [ArguAttributes.AltCommandLine("--team-context")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
        [DebuggerNonUserCode]
        public static BatteryArgs NewTeamContext(string _teamContextJson)
        {
            return new TeamContext(_teamContextJson);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsTeamContext
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 5;
            }
        }

        /// <summary>
        /// Public read of _tag; the switches below dispatch on this value.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Text shown in the debugger display column. It formats this value through an F# printf
        /// format string fetched from resources.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryArgs, string>>(new PrintfFormat<FSharpFunc<BatteryArgs, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        /// <summary>
        /// Uses the same resource-backed printf formatting path as the debugger display, but with a
        /// different format string.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BatteryArgs, string>>(new PrintfFormat<FSharpFunc<BatteryArgs, string>, Unit, string, string, BatteryArgs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders values by tag first, then by payload. Two values of the same case compare by
        /// their field: ints numerically, OutputType via the generic comparer, and strings by
        /// ordinal. The flag cases always compare equal to themselves.
        /// </summary>
        public int CompareTo(BatteryArgs obj)
        {
            if (this is BatteryArgs left)
            {
                if (obj is BatteryArgs right)
                {
                    int num = 0;
                    int num2 = _tag;
                    int tag = right._tag;
                    // Different cases order by the difference of their tags. For example, Submit
                    // (3) compared with StopThreshold (0) returns 3, so Submit sorts after.
                    if (num2 == tag)
                    {
                        switch (Tag)
                        {
                            case 0: {
                            BatteryArgs.StopThreshold obj4 = (BatteryArgs.StopThreshold)(object)left;
                            BatteryArgs.StopThreshold obj5 = (BatteryArgs.StopThreshold)(object)right;
                            int threshold = obj4._threshold;
                            int threshold2 = obj5._threshold;
                            // Three-way comparison instead of subtraction, so extreme thresholds
                            // such as int.MinValue and int.MaxValue cannot overflow into the wrong
                            // sign.
                            return (threshold > threshold2) ? 1 : ((threshold < threshold2) ? (-1) : 0);
                        }
                            case 1: {
                            BatteryArgs.MaxDurationMinutes obj6 = (BatteryArgs.MaxDurationMinutes)(object)left;
                            BatteryArgs.MaxDurationMinutes obj7 = (BatteryArgs.MaxDurationMinutes)(object)right;
                            int minutes = obj6._minutes;
                            int minutes2 = obj7._minutes;
                            return (minutes > minutes2) ? 1 : ((minutes < minutes2) ? (-1) : 0);
                        }
                            case 2: {
                            BatteryArgs.BatteryOutput obj2 = (BatteryArgs.BatteryOutput)(object)left;
                            BatteryArgs.BatteryOutput obj3 = (BatteryArgs.BatteryOutput)(object)right;
                            IComparer genericComparer4 = LanguagePrimitives.GenericComparer;
                            OutputType format = obj2._format;
                            OutputType format2 = obj3._format;
                            // This overload has no comparer parameter, so OutputType is compared
                            // with F#'s generic comparer.
                            return format.CompareTo(format2, genericComparer4);
                        }
                            // Submit and AgentAccount carry no data, so two values with the same
                            // tag compare as 0.
                            case 3:
                            case 4: {
                            return num;
                        }
                            // Tag 5 lands here. The ordinal comparison treats a null JSON string
                            // as less than any non-null one, and two nulls as equal.
                            default: {
                            BatteryArgs.TeamContext teamContext = (BatteryArgs.TeamContext)(object)left;
                            BatteryArgs.TeamContext teamContext2 = (BatteryArgs.TeamContext)(object)right;
                            string teamContextJson = teamContext._teamContextJson;
                            string teamContextJson2 = teamContext2._teamContextJson;
                            return string.CompareOrdinal(teamContextJson, teamContextJson2);
                        }
                        }
                    }
                    // Only reached when the tags differ, so the result is never zero. Because tags
                    // are 0 to 5, the difference always fits in an int.
                    return num2 - tag;
                }
                // A non-null value compared with null returns 1, so null sorts before every case.
                return 1;
            }
            return (obj != null) ? (-1) : 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is some other type; a null obj passes
        /// through and compares as greater than null.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((BatteryArgs)obj);
        }

        /// <summary>
        /// Same ordering as CompareTo(BatteryArgs), except that the supplied comparer is passed
        /// down for the OutputType payload. The cast fails on values of another type.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            BatteryArgs obj2 = (BatteryArgs)obj;
            if (this is BatteryArgs left)
            {
                if (obj2 is BatteryArgs right)
                {
                    int num = 0;
                    int num2 = _tag;
                    int tag = right._tag;
                    if (num2 == tag)
                    {
                        switch (Tag)
                        {
                            case 0: {
                            BatteryArgs.StopThreshold obj4 = (BatteryArgs.StopThreshold)(object)left;
                            BatteryArgs.StopThreshold obj5 = (BatteryArgs.StopThreshold)(object)right;
                            int threshold = obj4._threshold;
                            int threshold2 = obj5._threshold;
                            return (threshold > threshold2) ? 1 : ((threshold < threshold2) ? (-1) : 0);
                        }
                            case 1: {
                            BatteryArgs.MaxDurationMinutes obj6 = (BatteryArgs.MaxDurationMinutes)(object)left;
                            BatteryArgs.MaxDurationMinutes obj7 = (BatteryArgs.MaxDurationMinutes)(object)right;
                            int minutes = obj6._minutes;
                            int minutes2 = obj7._minutes;
                            return (minutes > minutes2) ? 1 : ((minutes < minutes2) ? (-1) : 0);
                        }
                            case 2: {
                            BatteryArgs.BatteryOutput batteryOutput = (BatteryArgs.BatteryOutput)(object)left;
                            BatteryArgs.BatteryOutput batteryOutput2 = (BatteryArgs.BatteryOutput)(object)right;
                            OutputType format = batteryOutput._format;
                            OutputType format2 = batteryOutput2._format;
                            // Unlike the single-argument overload, this uses the caller's comparer
                            // rather than the generic one, so structural comparison can customise
                            // how formats compare.
                            return format.CompareTo(format2, comp);
                        }
                            case 3:
                            case 4: {
                            return num;
                        }
                            default: {
                            BatteryArgs.TeamContext teamContext = (BatteryArgs.TeamContext)(object)left;
                            BatteryArgs.TeamContext teamContext2 = (BatteryArgs.TeamContext)(object)right;
                            string teamContextJson = teamContext._teamContextJson;
                            string teamContextJson2 = teamContext2._teamContextJson;
                            return string.CompareOrdinal(teamContextJson, teamContextJson2);
                        }
                        }
                    }
                    return num2 - tag;
                }
                return 1;
            }
            return (obj2 != null) ? (-1) : 0;
        }

        /// <summary>
        /// Mixes the case number into a seed and adds the payload's hash. For each payload case the
        /// seed starts at the tag, is shifted and added to a fixed constant plus the field's hash.
        /// Arithmetic wraps on overflow, which is harmless for a hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this is BatteryArgs source)
            {
                // Reset in every branch before use; this initial value is never returned as is.
                int num = 0;
                switch (Tag)
                {
                    case 0:
                    {
                        BatteryArgs.StopThreshold stopThreshold = (BatteryArgs.StopThreshold)(object)source;
                        num = 0;
                        int num2 = -1640531527;
                        int threshold = stopThreshold._threshold;
                        // With seed 0 the shift terms vanish. For example, a threshold of 20
                        // hashes to the constant plus 20.
                        num = num2 + (threshold + ((num << 6) + (num >> 2)));
                        break;
                    }
                    case 1:
                    {
                        BatteryArgs.MaxDurationMinutes maxDurationMinutes = (BatteryArgs.MaxDurationMinutes)(object)source;
                        num = 1;
                        int num4 = -1640531527;
                        int minutes = maxDurationMinutes._minutes;
                        // With seed 1, (1 << 6) + (1 >> 2) is 64 + 0 = 64. For example, minutes =
                        // 30 hashes to the constant plus 94.
                        num = num4 + (minutes + ((num << 6) + (num >> 2)));
                        break;
                    }
                    case 2:
                    {
                        BatteryArgs.BatteryOutput batteryOutput = (BatteryArgs.BatteryOutput)(object)source;
                        num = 2;
                        int num5 = -1640531527;
                        int hashCode = batteryOutput._format.GetHashCode(comp);
                        num = num5 + (hashCode + ((num << 6) + (num >> 2)));
                        break;
                    }
                    // Flag cases hash to their tag, 3 or 4. That matches Equals, which treats any
                    // two values with the same flag tag as equal.
                    case 3:
                    case 4:
                        num = _tag;
                        break;
                    default:
                    {
                        BatteryArgs.TeamContext teamContext = (BatteryArgs.TeamContext)(object)source;
                        num = 5;
                        int num6 = -1640531527;
                        string teamContextJson = teamContext._teamContextJson;
                        int num7;
                        // A null JSON string hashes as 0 instead of throwing. The seed for tag 5
                        // adds (5 << 6) + (5 >> 2) = 321 before the constant.
                        if (teamContextJson == null)
                        {
                            num7 = 0;
                        }
                        else
                        {
                            string text = teamContextJson;
                            num7 = text.GetHashCode();
                        }

                        // Uses string.GetHashCode, which is consistent with the ordinal
                        // string.Equals used for this case in both Equals overloads.
                        num = num6 + (num7 + ((num << 6) + (num >> 2)));
                        break;
                    }
                }

                return num;
            }

            return 0;
        }

        /// <summary>
        /// Delegates to the comparer overload with F#'s generic equality comparer, so plain hashing
        /// and structural hashing agree.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Structural equality: the tags must match, then the payloads must match. The comparer is
        /// used only for the OutputType payload; int and string fields are compared directly.
        /// </summary>
        public bool Equals(BatteryArgs obj, IEqualityComparer comp)
        {
            if (this is BatteryArgs left)
            {
                if (obj is BatteryArgs right)
                {
                    int num = _tag;
                    int tag = right._tag;
                    if (num == tag)
                    {
                        switch (Tag)
                        {
                            case 0: {
                            BatteryArgs.StopThreshold obj4 = (BatteryArgs.StopThreshold)(object)left;
                            BatteryArgs.StopThreshold obj5 = (BatteryArgs.StopThreshold)(object)right;
                            return obj4._threshold == obj5._threshold;
                        }
                            case 1: {
                            BatteryArgs.MaxDurationMinutes obj6 = (BatteryArgs.MaxDurationMinutes)(object)left;
                            BatteryArgs.MaxDurationMinutes obj7 = (BatteryArgs.MaxDurationMinutes)(object)right;
                            return obj6._minutes == obj7._minutes;
                        }
                            case 2: {
                            BatteryArgs.BatteryOutput obj2 = (BatteryArgs.BatteryOutput)(object)left;
                            BatteryArgs.BatteryOutput obj3 = (BatteryArgs.BatteryOutput)(object)right;
                            OutputType format = obj2._format;
                            OutputType format2 = obj3._format;
                            return format.Equals(format2, comp);
                        }
                            case 3:
                            case 4: {
                            return true;
                        }
                            default: {
                            BatteryArgs.TeamContext teamContext = (BatteryArgs.TeamContext)(object)left;
                            BatteryArgs.TeamContext teamContext2 = (BatteryArgs.TeamContext)(object)right;
                            // The static string.Equals is ordinal and null-aware, so two null JSON
                            // strings are equal and null never equals a non-null string.
                            return string.Equals(teamContext._teamContextJson, teamContext2._teamContextJson);
                        }
                        }
                    }
                    return false;
                }
                return false;
            }
            // Only hit when this is not a BatteryArgs, which an instance method cannot be. The
            // expression keeps the pattern complete: null equals null.
            return obj is null;
        }

        /// <summary>
        /// Any argument that is not a BatteryArgs, including null, is unequal to this value.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is BatteryArgs value)
            {
                return Equals(value, comp);
            }

            return false;
        }

        /// <summary>
        /// Help text that Argu shows for each case, looked up by tag from resources. AgentAccount
        /// and TeamContext still return strings even though their Hidden attributes keep them out
        /// of printed usage.
        /// </summary>
        string IArgParserTemplate.Usage
        {
            get
            {
                switch (Tag)
                {
                    case 0:
                        return ResourceDecoder.LookupString(-1293156885);
                    case 1:
                        return ResourceDecoder.LookupString(-1293157059);
                    case 2:
                        return ResourceDecoder.LookupString(-1293158695);
                    case 3:
                        return ResourceDecoder.LookupString(-1293158047);
                    case 4:
                        return ResourceDecoder.LookupString(-1293158264);
                    case 5:
                        return ResourceDecoder.LookupString(-1293158304);
                    // A tag outside 0 to 5 cannot come from the constructors above; if one did, it
                    // would get the StopThreshold text.
                    default:
                        return ResourceDecoder.LookupString(-1293156885);
                }
            }
        }

        /// <summary>
        /// Same rules as the comparer overload, except that OutputType uses its own Equals(object).
        /// It backs IEquatable and the Equals(object) override.
        /// </summary>
        public bool Equals(BatteryArgs obj)
        {
            if (this is BatteryArgs left)
            {
                if (obj is BatteryArgs right)
                {
                    int num = _tag;
                    int tag = right._tag;
                    if (num == tag)
                    {
                        switch (Tag)
                        {
                            case 0: {
                            BatteryArgs.StopThreshold obj4 = (BatteryArgs.StopThreshold)(object)left;
                            BatteryArgs.StopThreshold obj5 = (BatteryArgs.StopThreshold)(object)right;
                            return obj4._threshold == obj5._threshold;
                        }
                            case 1: {
                            BatteryArgs.MaxDurationMinutes obj6 = (BatteryArgs.MaxDurationMinutes)(object)left;
                            BatteryArgs.MaxDurationMinutes obj7 = (BatteryArgs.MaxDurationMinutes)(object)right;
                            return obj6._minutes == obj7._minutes;
                        }
                            case 2: {
                            BatteryArgs.BatteryOutput obj2 = (BatteryArgs.BatteryOutput)(object)left;
                            BatteryArgs.BatteryOutput obj3 = (BatteryArgs.BatteryOutput)(object)right;
                            // No comparer is passed here, so this relies on OutputType's default
                            // equality rather than a supplied IEqualityComparer.
                            return obj2._format.Equals(obj3._format);
                        }
                            case 3:
                            case 4: {
                            return true;
                        }
                            default: {
                            BatteryArgs.TeamContext teamContext = (BatteryArgs.TeamContext)(object)left;
                            BatteryArgs.TeamContext teamContext2 = (BatteryArgs.TeamContext)(object)right;
                            return string.Equals(teamContext._teamContextJson, teamContext2._teamContextJson);
                        }
                        }
                    }
                    return false;
                }
                return false;
            }
            // Reached only if the pattern match on this fails; it reports equality only when both
            // sides are null.
            return obj is null;
        }

        /// <summary>
        /// Sealed, and paired with the sealed GetHashCode, so subclasses cannot change equality and
        /// break dictionary or set lookups keyed on these values.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is BatteryArgs value)
            {
                return Equals(value);
            }

            return false;
        }

        /// <summary>
        /// Tag-2 case class; the base constructor call fixes its tag at 2, and its readonly format
        /// field is the only state it adds.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(BatteryOutputDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class BatteryOutput : BatteryArgs
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly OutputType _format;

            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BatteryArgs))]
            [DebuggerNonUserCode]
            internal BatteryOutput(OutputType _format)
                : base(2)
            {
                this._format = _format;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public OutputType format
            {
                [DebuggerNonUserCode]
                get
                {
                    return _format;
                }
            }
        }

        /// <summary>
        /// Debugger type proxy for BatteryOutput. It shows the wrapped value's format as a named
        /// property in the debugger.
        /// </summary>
        [SpecialName]
        internal class BatteryOutputDebugProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal BatteryArgs.BatteryOutput _obj;

            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BatteryArgs))]
            [DebuggerNonUserCode]
            public BatteryOutputDebugProxy(BatteryArgs.BatteryOutput obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public OutputType format
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj._format;
                }
            }
        }

        /// <summary>
        /// Tag-1 case holding a minute count. Its base call pins the tag to 1, and the readonly
        /// field cannot change after construction.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(MaxDurationMinutesDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class MaxDurationMinutes : BatteryArgs
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _minutes;

            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BatteryArgs))]
            [DebuggerNonUserCode]
            internal MaxDurationMinutes(int _minutes)
                : base(1)
            {
                this._minutes = _minutes;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public int minutes
            {
                [DebuggerNonUserCode]
                get
                {
                    return _minutes;
                }
            }
        }

        /// <summary>
        /// Debugger type proxy for MaxDurationMinutes. It surfaces the minutes field of the wrapped
        /// instance under its public name.
        /// </summary>
        [SpecialName]
        internal class MaxDurationMinutesDebugProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal BatteryArgs.MaxDurationMinutes _obj;

            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BatteryArgs))]
            [DebuggerNonUserCode]
            public MaxDurationMinutesDebugProxy(BatteryArgs.MaxDurationMinutes obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public int minutes
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj._minutes;
                }
            }
        }
    }
}
